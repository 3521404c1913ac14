/*
 * Builds two side-by-side columns of euro-labelled numeric editors: editable current-year fields
 * sharing handlers, and read-only, untabbable last-year fields.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2017 : frm_Master
    {
        private void InitializeComponentPart9()
        {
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
            this.txt_clientaccbalancedebit_cy.Properties.Mask.MaskType = MaskType.Numeric;
            this.txt_clientaccbalancedebit_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_clientaccbalancedebit_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_clientaccbalancedebit_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_clientaccbalancedebit_cy.TabIndex = 9;
            this.txt_clientaccbalancedebit_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_clientaccbalancedebit_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_clientaccbalancedebit_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_clientaccbalancedebit_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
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
            this.txt_taxcreditors_cy.Properties.Mask.MaskType = MaskType.Numeric;
            this.txt_taxcreditors_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_taxcreditors_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_taxcreditors_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_taxcreditors_cy.TabIndex = 12;
            this.txt_taxcreditors_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_taxcreditors_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_taxcreditors_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_taxcreditors_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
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
            this.txt_bankcredit_cy.Properties.Mask.MaskType = MaskType.Numeric;
            this.txt_bankcredit_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_bankcredit_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_bankcredit_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_bankcredit_cy.TabIndex = 8;
            this.txt_bankcredit_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_bankcredit_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_bankcredit_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_bankcredit_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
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
            this.txt_creditorsaccruals_cy.Properties.Mask.MaskType = MaskType.Numeric;
            this.txt_creditorsaccruals_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_creditorsaccruals_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_creditorsaccruals_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_creditorsaccruals_cy.TabIndex = 11;
            this.txt_creditorsaccruals_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_creditorsaccruals_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_creditorsaccruals_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_creditorsaccruals_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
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
            this.txt_assets_cy.Properties.Mask.MaskType = MaskType.Numeric;
            this.txt_assets_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_assets_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_assets_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_assets_cy.TabIndex = 13;
            this.txt_assets_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_assets_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_assets_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_assets_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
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
            this.txt_clientaccbalancecredit_cy.Properties.Mask.MaskType = MaskType.Numeric;
            this.txt_clientaccbalancecredit_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_clientaccbalancecredit_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_clientaccbalancecredit_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_clientaccbalancecredit_cy.TabIndex = 10;
            this.txt_clientaccbalancecredit_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_clientaccbalancecredit_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_clientaccbalancecredit_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_clientaccbalancecredit_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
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
            this.txt_assetsneg_cy.Properties.Mask.MaskType = MaskType.Numeric;
            this.txt_assetsneg_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_assetsneg_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_assetsneg_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_assetsneg_cy.TabIndex = 14;
            this.txt_assetsneg_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_assetsneg_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_assetsneg_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_assetsneg_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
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
            this.txt_debtors_cy.Properties.Mask.MaskType = MaskType.Numeric;
            this.txt_debtors_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_debtors_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_debtors_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_debtors_cy.TabIndex = 6;
            this.txt_debtors_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_debtors_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_debtors_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_debtors_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            // 
            // txt_closingbalance_cy
            // 
            this.txt_closingbalance_cy.Location = new System.Drawing.Point(14, 66);
            this.txt_closingbalance_cy.Name = "txt_closingbalance_cy";
            this.txt_closingbalance_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_closingbalance_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_closingbalance_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_closingbalance_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_closingbalance_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_closingbalance_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_closingbalance_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_closingbalance_cy.Properties.Mask.MaskType = MaskType.Numeric;
            this.txt_closingbalance_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_closingbalance_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_closingbalance_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_closingbalance_cy.TabIndex = 3;
            this.txt_closingbalance_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_closingbalance_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_closingbalance_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_closingbalance_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            // 
            // txt_stock_cy
            // 
            this.txt_stock_cy.Location = new System.Drawing.Point(14, 111);
            this.txt_stock_cy.Name = "txt_stock_cy";
            this.txt_stock_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_stock_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_stock_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_stock_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_stock_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_stock_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_stock_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_stock_cy.Properties.Mask.MaskType = MaskType.Numeric;
            this.txt_stock_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_stock_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_stock_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_stock_cy.TabIndex = 5;
            this.txt_stock_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_stock_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_stock_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_stock_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            // 
            // txt_drawings_cy
            // 
            this.txt_drawings_cy.Location = new System.Drawing.Point(14, 44);
            this.txt_drawings_cy.Name = "txt_drawings_cy";
            this.txt_drawings_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_drawings_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_drawings_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_drawings_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_drawings_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_drawings_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_drawings_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_drawings_cy.Properties.Mask.MaskType = MaskType.Numeric;
            this.txt_drawings_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_drawings_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_drawings_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_drawings_cy.TabIndex = 2;
            this.txt_drawings_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_drawings_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_drawings_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_drawings_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            // 
            // txt_bankdebit_cy
            // 
            this.txt_bankdebit_cy.Location = new System.Drawing.Point(14, 155);
            this.txt_bankdebit_cy.Name = "txt_bankdebit_cy";
            this.txt_bankdebit_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_bankdebit_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_bankdebit_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_bankdebit_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_bankdebit_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_bankdebit_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_bankdebit_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_bankdebit_cy.Properties.Mask.MaskType = MaskType.Numeric;
            this.txt_bankdebit_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_bankdebit_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_bankdebit_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_bankdebit_cy.TabIndex = 7;
            this.txt_bankdebit_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_bankdebit_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_bankdebit_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_bankdebit_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            // 
            // txt_closingbalanceneg_cy
            // 
            this.txt_closingbalanceneg_cy.Location = new System.Drawing.Point(14, 89);
            this.txt_closingbalanceneg_cy.Name = "txt_closingbalanceneg_cy";
            this.txt_closingbalanceneg_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_closingbalanceneg_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_closingbalanceneg_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_closingbalanceneg_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_closingbalanceneg_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_closingbalanceneg_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_closingbalanceneg_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_closingbalanceneg_cy.Properties.Mask.MaskType = MaskType.Numeric;
            this.txt_closingbalanceneg_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_closingbalanceneg_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_closingbalanceneg_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_closingbalanceneg_cy.TabIndex = 4;
            this.txt_closingbalanceneg_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_closingbalanceneg_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_closingbalanceneg_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_closingbalanceneg_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            // 
            // txt_capitalintroduced_cy
            // 
            this.txt_capitalintroduced_cy.Location = new System.Drawing.Point(14, 22);
            this.txt_capitalintroduced_cy.Name = "txt_capitalintroduced_cy";
            this.txt_capitalintroduced_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_capitalintroduced_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_capitalintroduced_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_capitalintroduced_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_capitalintroduced_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_capitalintroduced_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_capitalintroduced_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_capitalintroduced_cy.Properties.Mask.MaskType = MaskType.Numeric;
            this.txt_capitalintroduced_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_capitalintroduced_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_capitalintroduced_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_capitalintroduced_cy.TabIndex = 1;
            this.txt_capitalintroduced_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_capitalintroduced_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_capitalintroduced_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_capitalintroduced_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            // 
            // label230
            // 
            this.label230.AutoSize = true;
            this.label230.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label230.ForeColor = System.Drawing.Color.Black;
            this.label230.Location = new System.Drawing.Point(7, 212);
            this.label230.Name = "label230";
            this.label230.Size = new System.Drawing.Size(13, 13);
            this.label230.TabIndex = 205;
            this.label230.Text = "*";
            // 
            // label229
            // 
            this.label229.AutoSize = true;
            this.label229.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label229.ForeColor = System.Drawing.Color.Black;
            this.label229.Location = new System.Drawing.Point(7, 190);
            this.label229.Name = "label229";
            this.label229.Size = new System.Drawing.Size(13, 13);
            this.label229.TabIndex = 204;
            this.label229.Text = "*";
            // 
            // label228
            // 
            this.label228.AutoSize = true;
            this.label228.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label228.ForeColor = System.Drawing.Color.Black;
            this.label228.Location = new System.Drawing.Point(7, 78);
            this.label228.Name = "label228";
            this.label228.Size = new System.Drawing.Size(13, 13);
            this.label228.TabIndex = 203;
            this.label228.Text = "*";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label207);
            this.panel3.Controls.Add(this.label206);
            this.panel3.Controls.Add(this.label205);
            this.panel3.Controls.Add(this.label204);
            this.panel3.Controls.Add(this.label203);
            this.panel3.Controls.Add(this.label202);
            this.panel3.Controls.Add(this.label201);
            this.panel3.Controls.Add(this.label200);
            this.panel3.Controls.Add(this.label199);
            this.panel3.Controls.Add(this.label198);
            this.panel3.Controls.Add(this.label197);
            this.panel3.Controls.Add(this.label196);
            this.panel3.Controls.Add(this.label195);
            this.panel3.Controls.Add(this.label194);
            this.panel3.Controls.Add(this.label193);
            this.panel3.Controls.Add(this.txt_clientaccbalancedebit_ly);
            this.panel3.Controls.Add(this.txt_debtors_ly);
            this.panel3.Controls.Add(this.txt_taxcreditors_ly);
            this.panel3.Controls.Add(this.txt_closingbalance_ly);
            this.panel3.Controls.Add(this.txt_bankcredit_ly);
            this.panel3.Controls.Add(this.txt_assetsneg_ly);
            this.panel3.Controls.Add(this.txt_stock_ly);
            this.panel3.Controls.Add(this.txt_creditorsaccruals_ly);
            this.panel3.Controls.Add(this.txt_drawings_ly);
            this.panel3.Controls.Add(this.txt_bankdebit_ly);
            this.panel3.Controls.Add(this.txt_assets_ly);
            this.panel3.Controls.Add(this.txt_closingbalanceneg_ly);
            this.panel3.Controls.Add(this.txt_clientaccbalancecredit_ly);
            this.panel3.Controls.Add(this.txt_capitalintroduced_ly);
            this.panel3.Location = new System.Drawing.Point(484, 32);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(144, 335);
            this.panel3.TabIndex = 202;
            // 
            // label207
            // 
            this.label207.AutoSize = true;
            this.label207.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label207.ForeColor = System.Drawing.Color.Black;
            this.label207.Location = new System.Drawing.Point(23, 5);
            this.label207.Name = "label207";
            this.label207.Size = new System.Drawing.Size(60, 13);
            this.label207.TabIndex = 200;
            this.label207.Text = "Last Year";
            // 
            // label206
            // 
            this.label206.AutoSize = true;
            this.label206.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label206.ForeColor = System.Drawing.Color.Green;
            this.label206.Location = new System.Drawing.Point(13, 204);
            this.label206.Name = "label206";
            this.label206.Size = new System.Drawing.Size(13, 13);
            this.label206.TabIndex = 110;
            this.label206.Text = "€";
            // 
            // label205
            // 
            this.label205.AutoSize = true;
            this.label205.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label205.ForeColor = System.Drawing.Color.Green;
            this.label205.Location = new System.Drawing.Point(13, 138);
            this.label205.Name = "label205";
            this.label205.Size = new System.Drawing.Size(13, 13);
            this.label205.TabIndex = 110;
            this.label205.Text = "€";
            // 
            // label204
            // 
            this.label204.AutoSize = true;
            this.label204.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label204.ForeColor = System.Drawing.Color.Green;
            this.label204.Location = new System.Drawing.Point(13, 270);
            this.label204.Name = "label204";
            this.label204.Size = new System.Drawing.Size(13, 13);
            this.label204.TabIndex = 110;
            this.label204.Text = "€";
            // 
            // label203
            // 
            this.label203.AutoSize = true;
            this.label203.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label203.ForeColor = System.Drawing.Color.Green;
            this.label203.Location = new System.Drawing.Point(13, 71);
            this.label203.Name = "label203";
            this.label203.Size = new System.Drawing.Size(13, 13);
            this.label203.TabIndex = 110;
            this.label203.Text = "€";
            // 
            // label202
            // 
            this.label202.AutoSize = true;
            this.label202.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label202.ForeColor = System.Drawing.Color.Green;
            this.label202.Location = new System.Drawing.Point(13, 182);
            this.label202.Name = "label202";
            this.label202.Size = new System.Drawing.Size(13, 13);
            this.label202.TabIndex = 110;
            this.label202.Text = "€";
            // 
            // label201
            // 
            this.label201.AutoSize = true;
            this.label201.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label201.ForeColor = System.Drawing.Color.Green;
            this.label201.Location = new System.Drawing.Point(13, 314);
            this.label201.Name = "label201";
            this.label201.Size = new System.Drawing.Size(13, 13);
            this.label201.TabIndex = 110;
            this.label201.Text = "€";
            // 
            // label200
            // 
            this.label200.AutoSize = true;
            this.label200.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label200.ForeColor = System.Drawing.Color.Green;
            this.label200.Location = new System.Drawing.Point(13, 116);
            this.label200.Name = "label200";
            this.label200.Size = new System.Drawing.Size(13, 13);
            this.label200.TabIndex = 110;
            this.label200.Text = "€";
            // 
            // label199
            // 
            this.label199.AutoSize = true;
            this.label199.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label199.ForeColor = System.Drawing.Color.Green;
            this.label199.Location = new System.Drawing.Point(13, 248);
            this.label199.Name = "label199";
            this.label199.Size = new System.Drawing.Size(13, 13);
            this.label199.TabIndex = 110;
            this.label199.Text = "€";
            // 
            // label198
            // 
            this.label198.AutoSize = true;
            this.label198.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label198.ForeColor = System.Drawing.Color.Green;
            this.label198.Location = new System.Drawing.Point(13, 49);
            this.label198.Name = "label198";
            this.label198.Size = new System.Drawing.Size(13, 13);
            this.label198.TabIndex = 110;
            this.label198.Text = "€";
            // 
            // label197
            // 
            this.label197.AutoSize = true;
            this.label197.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label197.ForeColor = System.Drawing.Color.Green;
            this.label197.Location = new System.Drawing.Point(13, 160);
            this.label197.Name = "label197";
            this.label197.Size = new System.Drawing.Size(13, 13);
            this.label197.TabIndex = 110;
            this.label197.Text = "€";
            // 
            // label196
            // 
            this.label196.AutoSize = true;
            this.label196.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label196.ForeColor = System.Drawing.Color.Green;
            this.label196.Location = new System.Drawing.Point(13, 292);
            this.label196.Name = "label196";
            this.label196.Size = new System.Drawing.Size(13, 13);
            this.label196.TabIndex = 110;
            this.label196.Text = "€";
            // 
            // label195
            // 
            this.label195.AutoSize = true;
            this.label195.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label195.ForeColor = System.Drawing.Color.Green;
            this.label195.Location = new System.Drawing.Point(13, 94);
            this.label195.Name = "label195";
            this.label195.Size = new System.Drawing.Size(13, 13);
            this.label195.TabIndex = 110;
            this.label195.Text = "€";
            // 
            // label194
            // 
            this.label194.AutoSize = true;
            this.label194.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label194.ForeColor = System.Drawing.Color.Green;
            this.label194.Location = new System.Drawing.Point(13, 226);
            this.label194.Name = "label194";
            this.label194.Size = new System.Drawing.Size(13, 13);
            this.label194.TabIndex = 110;
            this.label194.Text = "€";
            // 
            // label193
            // 
            this.label193.AutoSize = true;
            this.label193.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label193.ForeColor = System.Drawing.Color.Green;
            this.label193.Location = new System.Drawing.Point(13, 27);
            this.label193.Name = "label193";
            this.label193.Size = new System.Drawing.Size(13, 13);
            this.label193.TabIndex = 110;
            this.label193.Text = "€";
            // 
            // txt_clientaccbalancedebit_ly
            // 
            this.txt_clientaccbalancedebit_ly.Location = new System.Drawing.Point(26, 200);
            this.txt_clientaccbalancedebit_ly.Name = "txt_clientaccbalancedebit_ly";
            this.txt_clientaccbalancedebit_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_clientaccbalancedebit_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_clientaccbalancedebit_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_clientaccbalancedebit_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_clientaccbalancedebit_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_clientaccbalancedebit_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_clientaccbalancedebit_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_clientaccbalancedebit_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_clientaccbalancedebit_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_clientaccbalancedebit_ly.Properties.Mask.MaskType = MaskType.Numeric;
            this.txt_clientaccbalancedebit_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_clientaccbalancedebit_ly.Properties.ReadOnly = true;
            this.txt_clientaccbalancedebit_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_clientaccbalancedebit_ly.TabIndex = 109;
            this.txt_clientaccbalancedebit_ly.TabStop = false;
            // 
            // txt_debtors_ly
            // 
            this.txt_debtors_ly.Location = new System.Drawing.Point(26, 134);
            this.txt_debtors_ly.Name = "txt_debtors_ly";
            this.txt_debtors_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_debtors_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_debtors_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_debtors_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_debtors_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_debtors_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_debtors_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_debtors_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_debtors_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_debtors_ly.Properties.Mask.MaskType = MaskType.Numeric;
            this.txt_debtors_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_debtors_ly.Properties.ReadOnly = true;
            this.txt_debtors_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_debtors_ly.TabIndex = 109;
            this.txt_debtors_ly.TabStop = false;
            // 
            // txt_taxcreditors_ly
            // 
            this.txt_taxcreditors_ly.Location = new System.Drawing.Point(26, 266);
            this.txt_taxcreditors_ly.Name = "txt_taxcreditors_ly";
            this.txt_taxcreditors_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_taxcreditors_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_taxcreditors_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_taxcreditors_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_taxcreditors_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_taxcreditors_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_taxcreditors_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_taxcreditors_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_taxcreditors_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_taxcreditors_ly.Properties.Mask.MaskType = MaskType.Numeric;
            this.txt_taxcreditors_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_taxcreditors_ly.Properties.ReadOnly = true;
            this.txt_taxcreditors_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_taxcreditors_ly.TabIndex = 109;
            this.txt_taxcreditors_ly.TabStop = false;
            // 
            // txt_closingbalance_ly
            // 
            this.txt_closingbalance_ly.Location = new System.Drawing.Point(26, 67);
            this.txt_closingbalance_ly.Name = "txt_closingbalance_ly";
            this.txt_closingbalance_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_closingbalance_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_closingbalance_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_closingbalance_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_closingbalance_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_closingbalance_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_closingbalance_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_closingbalance_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_closingbalance_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_closingbalance_ly.Properties.Mask.MaskType = MaskType.Numeric;
            this.txt_closingbalance_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_closingbalance_ly.Properties.ReadOnly = true;
            this.txt_closingbalance_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_closingbalance_ly.TabIndex = 109;
            this.txt_closingbalance_ly.TabStop = false;
            // 
            // txt_bankcredit_ly
            // 
            this.txt_bankcredit_ly.Location = new System.Drawing.Point(26, 178);
            this.txt_bankcredit_ly.Name = "txt_bankcredit_ly";
            this.txt_bankcredit_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_bankcredit_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_bankcredit_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_bankcredit_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_bankcredit_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_bankcredit_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_bankcredit_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_bankcredit_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_bankcredit_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_bankcredit_ly.Properties.Mask.MaskType = MaskType.Numeric;
            this.txt_bankcredit_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_bankcredit_ly.Properties.ReadOnly = true;
            this.txt_bankcredit_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_bankcredit_ly.TabIndex = 109;
            this.txt_bankcredit_ly.TabStop = false;
            // 
            // txt_assetsneg_ly
            // 
            this.txt_assetsneg_ly.Location = new System.Drawing.Point(26, 310);
            this.txt_assetsneg_ly.Name = "txt_assetsneg_ly";
            this.txt_assetsneg_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_assetsneg_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_assetsneg_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_assetsneg_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
        }
    }
}
