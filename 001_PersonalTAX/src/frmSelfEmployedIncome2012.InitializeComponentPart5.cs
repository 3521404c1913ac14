namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2012
    {
        private void InitializeComponentPart5()
        {
            // panel19
            panel19.Controls.Add(label122);
            panel19.Controls.Add(label119);
            panel19.Controls.Add(txt_assetsneg_cy);
            panel19.Controls.Add(label121);
            panel19.Controls.Add(label118);
            panel19.Controls.Add(label117);
            panel19.Controls.Add(label116);
            panel19.Controls.Add(txt_debtors_cy);
            panel19.Controls.Add(txt_closingbalance_cy);
            panel19.Controls.Add(txt_stock_cy);
            panel19.Controls.Add(txt_drawings_cy);
            panel19.Controls.Add(txt_bankdebit_cy);
            panel19.Controls.Add(txt_closingbalanceneg_cy);
            panel19.Controls.Add(txt_capitalintroduced_cy);
            panel19.Location = new System.Drawing.Point(635, 33);
            panel19.Name = "panel19";
            panel19.Size = new System.Drawing.Size(127, 335);
            panel19.TabIndex = 235;

            // label208
            label208.AutoSize = true;
            label208.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, 0);
            label208.ForeColor = System.Drawing.Color.Black;
            label208.Location = new System.Drawing.Point(11, 3);
            label208.Name = "label208";
            label208.Size = new System.Drawing.Size(79, 13);
            label208.TabIndex = 234;
            label208.Text = "Current Year";

            // label123
            label123.AutoSize = true;
            label123.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            label123.ForeColor = System.Drawing.Color.Green;
            label123.Location = new System.Drawing.Point(1, 203);
            label123.Name = "label123";
            label123.Size = new System.Drawing.Size(13, 13);
            label123.TabIndex = 224;
            label123.Text = "€";

            // label139
            label139.AutoSize = true;
            label139.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            label139.ForeColor = System.Drawing.Color.Green;
            label139.Location = new System.Drawing.Point(1, 269);
            label139.Name = "label139";
            label139.Size = new System.Drawing.Size(13, 13);
            label139.TabIndex = 223;
            label139.Text = "€";

            // label120
            label120.AutoSize = true;
            label120.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            label120.ForeColor = System.Drawing.Color.Green;
            label120.Location = new System.Drawing.Point(1, 181);
            label120.Name = "label120";
            label120.Size = new System.Drawing.Size(13, 13);
            label120.TabIndex = 226;
            label120.Text = "€";

            // label137
            label137.AutoSize = true;
            label137.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            label137.ForeColor = System.Drawing.Color.Green;
            label137.Location = new System.Drawing.Point(1, 313);
            label137.Name = "label137";
            label137.Size = new System.Drawing.Size(13, 13);
            label137.TabIndex = 225;
            label137.Text = "€";

            // label136
            label136.AutoSize = true;
            label136.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            label136.ForeColor = System.Drawing.Color.Green;
            label136.Location = new System.Drawing.Point(1, 247);
            label136.Name = "label136";
            label136.Size = new System.Drawing.Size(13, 13);
            label136.TabIndex = 221;
            label136.Text = "€";

            // label134
            label134.AutoSize = true;
            label134.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            label134.ForeColor = System.Drawing.Color.Green;
            label134.Location = new System.Drawing.Point(1, 291);
            label134.Name = "label134";
            label134.Size = new System.Drawing.Size(13, 13);
            label134.TabIndex = 222;
            label134.Text = "€";

            // label133
            label133.AutoSize = true;
            label133.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            label133.ForeColor = System.Drawing.Color.Green;
            label133.Location = new System.Drawing.Point(1, 225);
            label133.Name = "label133";
            label133.Size = new System.Drawing.Size(13, 13);
            label133.TabIndex = 228;
            label133.Text = "€";

            // label115
            label115.AutoSize = true;
            label115.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            label115.ForeColor = System.Drawing.Color.Green;
            label115.Location = new System.Drawing.Point(1, 26);
            label115.Name = "label115";
            label115.Size = new System.Drawing.Size(13, 13);
            label115.TabIndex = 229;
            label115.Text = "€";

            // txt_clientaccbalancedebit_cy
            txt_clientaccbalancedebit_cy.Location = new System.Drawing.Point(14, 199);
            txt_clientaccbalancedebit_cy.Name = "txt_clientaccbalancedebit_cy";
            txt_clientaccbalancedebit_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_clientaccbalancedebit_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_clientaccbalancedebit_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_clientaccbalancedebit_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_clientaccbalancedebit_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_clientaccbalancedebit_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_clientaccbalancedebit_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_clientaccbalancedebit_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_clientaccbalancedebit_cy.Properties.Mask.PlaceHolder = ' ';
            txt_clientaccbalancedebit_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_clientaccbalancedebit_cy.Size = new System.Drawing.Size(112, 20);
            txt_clientaccbalancedebit_cy.TabIndex = 9;
            txt_clientaccbalancedebit_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            txt_clientaccbalancedebit_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            txt_clientaccbalancedebit_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            txt_clientaccbalancedebit_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);

            // txt_taxcreditors_cy
            txt_taxcreditors_cy.Location = new System.Drawing.Point(14, 265);
            txt_taxcreditors_cy.Name = "txt_taxcreditors_cy";
            txt_taxcreditors_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_taxcreditors_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_taxcreditors_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_taxcreditors_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_taxcreditors_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_taxcreditors_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_taxcreditors_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_taxcreditors_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_taxcreditors_cy.Properties.Mask.PlaceHolder = ' ';
            txt_taxcreditors_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_taxcreditors_cy.Size = new System.Drawing.Size(112, 20);
            txt_taxcreditors_cy.TabIndex = 12;
            txt_taxcreditors_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            txt_taxcreditors_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            txt_taxcreditors_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            txt_taxcreditors_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);

            // txt_bankcredit_cy
            txt_bankcredit_cy.Location = new System.Drawing.Point(14, 177);
            txt_bankcredit_cy.Name = "txt_bankcredit_cy";
            txt_bankcredit_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_bankcredit_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_bankcredit_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_bankcredit_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_bankcredit_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_bankcredit_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_bankcredit_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_bankcredit_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_bankcredit_cy.Properties.Mask.PlaceHolder = ' ';
            txt_bankcredit_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_bankcredit_cy.Size = new System.Drawing.Size(112, 20);
            txt_bankcredit_cy.TabIndex = 8;
            txt_bankcredit_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            txt_bankcredit_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            txt_bankcredit_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            txt_bankcredit_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);

            // txt_creditorsaccruals_cy
            txt_creditorsaccruals_cy.Location = new System.Drawing.Point(14, 243);
            txt_creditorsaccruals_cy.Name = "txt_creditorsaccruals_cy";
            txt_creditorsaccruals_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_creditorsaccruals_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_creditorsaccruals_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_creditorsaccruals_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_creditorsaccruals_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_creditorsaccruals_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_creditorsaccruals_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_creditorsaccruals_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_creditorsaccruals_cy.Properties.Mask.PlaceHolder = ' ';
            txt_creditorsaccruals_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_creditorsaccruals_cy.Size = new System.Drawing.Size(112, 20);
            txt_creditorsaccruals_cy.TabIndex = 11;
            txt_creditorsaccruals_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            txt_creditorsaccruals_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            txt_creditorsaccruals_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            txt_creditorsaccruals_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);

            // txt_assets_cy
            txt_assets_cy.Location = new System.Drawing.Point(14, 287);
            txt_assets_cy.Name = "txt_assets_cy";
            txt_assets_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_assets_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_assets_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_assets_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_assets_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_assets_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_assets_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_assets_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_assets_cy.Properties.Mask.PlaceHolder = ' ';
            txt_assets_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_assets_cy.Size = new System.Drawing.Size(112, 20);
            txt_assets_cy.TabIndex = 13;
            txt_assets_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            txt_assets_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            txt_assets_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            txt_assets_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);

            // txt_clientaccbalancecredit_cy
            txt_clientaccbalancecredit_cy.Location = new System.Drawing.Point(14, 221);
            txt_clientaccbalancecredit_cy.Name = "txt_clientaccbalancecredit_cy";
            txt_clientaccbalancecredit_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_clientaccbalancecredit_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_clientaccbalancecredit_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_clientaccbalancecredit_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_clientaccbalancecredit_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_clientaccbalancecredit_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_clientaccbalancecredit_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_clientaccbalancecredit_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_clientaccbalancecredit_cy.Properties.Mask.PlaceHolder = ' ';
            txt_clientaccbalancecredit_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_clientaccbalancecredit_cy.Size = new System.Drawing.Size(112, 20);
            txt_clientaccbalancecredit_cy.TabIndex = 10;
            txt_clientaccbalancecredit_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            txt_clientaccbalancecredit_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            txt_clientaccbalancecredit_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            txt_clientaccbalancecredit_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);

            // label122
            label122.AutoSize = true;
            label122.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            label122.ForeColor = System.Drawing.Color.Green;
            label122.Location = new System.Drawing.Point(1, 137);
            label122.Name = "label122";
            label122.Size = new System.Drawing.Size(13, 13);
            label122.TabIndex = 227;
            label122.Text = "€";

            // label119
            label119.AutoSize = true;
            label119.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            label119.ForeColor = System.Drawing.Color.Green;
            label119.Location = new System.Drawing.Point(1, 115);
            label119.Name = "label119";
            label119.Size = new System.Drawing.Size(13, 13);
            label119.TabIndex = 230;
            label119.Text = "€";

            // txt_assetsneg_cy
            txt_assetsneg_cy.Location = new System.Drawing.Point(14, 309);
            txt_assetsneg_cy.Name = "txt_assetsneg_cy";
            txt_assetsneg_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_assetsneg_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_assetsneg_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_assetsneg_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_assetsneg_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_assetsneg_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_assetsneg_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_assetsneg_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_assetsneg_cy.Properties.Mask.PlaceHolder = ' ';
            txt_assetsneg_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_assetsneg_cy.Size = new System.Drawing.Size(112, 20);
            txt_assetsneg_cy.TabIndex = 14;
            txt_assetsneg_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            txt_assetsneg_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            txt_assetsneg_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            txt_assetsneg_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);

            // label121
            label121.AutoSize = true;
            label121.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            label121.ForeColor = System.Drawing.Color.Green;
            label121.Location = new System.Drawing.Point(1, 70);
            label121.Name = "label121";
            label121.Size = new System.Drawing.Size(13, 13);
            label121.TabIndex = 233;
            label121.Text = "€";

            // label118
            label118.AutoSize = true;
            label118.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            label118.ForeColor = System.Drawing.Color.Green;
            label118.Location = new System.Drawing.Point(1, 48);
            label118.Name = "label118";
            label118.Size = new System.Drawing.Size(13, 13);
            label118.TabIndex = 232;
            label118.Text = "€";

            // label117
            label117.AutoSize = true;
            label117.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            label117.ForeColor = System.Drawing.Color.Green;
            label117.Location = new System.Drawing.Point(1, 159);
            label117.Name = "label117";
            label117.Size = new System.Drawing.Size(13, 13);
            label117.TabIndex = 231;
            label117.Text = "€";

            // label116
            label116.AutoSize = true;
            label116.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            label116.ForeColor = System.Drawing.Color.Green;
            label116.Location = new System.Drawing.Point(1, 93);
            label116.Name = "label116";
            label116.Size = new System.Drawing.Size(13, 13);
            label116.TabIndex = 220;
            label116.Text = "€";

            // txt_debtors_cy
            txt_debtors_cy.Location = new System.Drawing.Point(14, 133);
            txt_debtors_cy.Name = "txt_debtors_cy";
            txt_debtors_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_debtors_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_debtors_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_debtors_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_debtors_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_debtors_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_debtors_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_debtors_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_debtors_cy.Properties.Mask.PlaceHolder = ' ';
            txt_debtors_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_debtors_cy.Size = new System.Drawing.Size(112, 20);
            txt_debtors_cy.TabIndex = 6;
            txt_debtors_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            txt_debtors_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            txt_debtors_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            txt_debtors_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);

            // txt_closingbalance_cy
            txt_closingbalance_cy.Location = new System.Drawing.Point(14, 66);
            txt_closingbalance_cy.Name = "txt_closingbalance_cy";
            txt_closingbalance_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_closingbalance_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_closingbalance_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_closingbalance_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_closingbalance_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_closingbalance_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_closingbalance_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_closingbalance_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_closingbalance_cy.Properties.Mask.PlaceHolder = ' ';
            txt_closingbalance_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_closingbalance_cy.Size = new System.Drawing.Size(112, 20);
            txt_closingbalance_cy.TabIndex = 3;
            txt_closingbalance_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            txt_closingbalance_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            txt_closingbalance_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            txt_closingbalance_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);

            // txt_stock_cy
            txt_stock_cy.Location = new System.Drawing.Point(14, 111);
            txt_stock_cy.Name = "txt_stock_cy";
            txt_stock_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_stock_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_stock_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_stock_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_stock_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_stock_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_stock_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_stock_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_stock_cy.Properties.Mask.PlaceHolder = ' ';
            txt_stock_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_stock_cy.Size = new System.Drawing.Size(112, 20);
            txt_stock_cy.TabIndex = 5;
            txt_stock_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            txt_stock_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            txt_stock_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            txt_stock_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);

            // txt_drawings_cy
            txt_drawings_cy.Location = new System.Drawing.Point(14, 44);
            txt_drawings_cy.Name = "txt_drawings_cy";
            txt_drawings_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_drawings_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_drawings_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_drawings_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_drawings_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_drawings_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_drawings_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_drawings_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_drawings_cy.Properties.Mask.PlaceHolder = ' ';
            txt_drawings_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_drawings_cy.Size = new System.Drawing.Size(112, 20);
            txt_drawings_cy.TabIndex = 2;
            txt_drawings_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            txt_drawings_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            txt_drawings_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            txt_drawings_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);

            // txt_bankdebit_cy
            txt_bankdebit_cy.Location = new System.Drawing.Point(14, 155);
            txt_bankdebit_cy.Name = "txt_bankdebit_cy";
            txt_bankdebit_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_bankdebit_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_bankdebit_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_bankdebit_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_bankdebit_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_bankdebit_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_bankdebit_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_bankdebit_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_bankdebit_cy.Properties.Mask.PlaceHolder = ' ';
            txt_bankdebit_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_bankdebit_cy.Size = new System.Drawing.Size(112, 20);
            txt_bankdebit_cy.TabIndex = 7;
            txt_bankdebit_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            txt_bankdebit_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            txt_bankdebit_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            txt_bankdebit_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);

            // txt_closingbalanceneg_cy
            txt_closingbalanceneg_cy.Location = new System.Drawing.Point(14, 89);
            txt_closingbalanceneg_cy.Name = "txt_closingbalanceneg_cy";
            txt_closingbalanceneg_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_closingbalanceneg_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_closingbalanceneg_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_closingbalanceneg_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_closingbalanceneg_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_closingbalanceneg_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_closingbalanceneg_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_closingbalanceneg_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_closingbalanceneg_cy.Properties.Mask.PlaceHolder = ' ';
            txt_closingbalanceneg_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_closingbalanceneg_cy.Size = new System.Drawing.Size(112, 20);
            txt_closingbalanceneg_cy.TabIndex = 4;
            txt_closingbalanceneg_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            txt_closingbalanceneg_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            txt_closingbalanceneg_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            txt_closingbalanceneg_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);

            // txt_capitalintroduced_cy
            txt_capitalintroduced_cy.Location = new System.Drawing.Point(14, 22);
            txt_capitalintroduced_cy.Name = "txt_capitalintroduced_cy";
            txt_capitalintroduced_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_capitalintroduced_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_capitalintroduced_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_capitalintroduced_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_capitalintroduced_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_capitalintroduced_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_capitalintroduced_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_capitalintroduced_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_capitalintroduced_cy.Properties.Mask.PlaceHolder = ' ';
            txt_capitalintroduced_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_capitalintroduced_cy.Size = new System.Drawing.Size(112, 20);
            txt_capitalintroduced_cy.TabIndex = 1;
            txt_capitalintroduced_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            txt_capitalintroduced_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            txt_capitalintroduced_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            txt_capitalintroduced_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);

            // label230
            label230.AutoSize = true;
            label230.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            label230.ForeColor = System.Drawing.Color.Black;
            label230.Location = new System.Drawing.Point(7, 212);
            label230.Name = "label230";
            label230.Size = new System.Drawing.Size(13, 13);
            label230.TabIndex = 205;
            label230.Text = "*";

            // label229
            label229.AutoSize = true;
            label229.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            label229.ForeColor = System.Drawing.Color.Black;
            label229.Location = new System.Drawing.Point(7, 190);
            label229.Name = "label229";
            label229.Size = new System.Drawing.Size(13, 13);
            label229.TabIndex = 204;
            label229.Text = "*";

            // label228
            label228.AutoSize = true;
            label228.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            label228.ForeColor = System.Drawing.Color.Black;
            label228.Location = new System.Drawing.Point(7, 78);
            label228.Name = "label228";
            label228.Size = new System.Drawing.Size(13, 13);
            label228.TabIndex = 203;
            label228.Text = "*";

            // panel3
            panel3.Controls.Add(label207);
            panel3.Controls.Add(label206);
            panel3.Controls.Add(label205);
            panel3.Controls.Add(label204);
            panel3.Controls.Add(label203);
            panel3.Controls.Add(label202);
            panel3.Controls.Add(label201);
            panel3.Controls.Add(label200);
            panel3.Controls.Add(label199);
            panel3.Controls.Add(label198);
            panel3.Controls.Add(label197);
            panel3.Controls.Add(label196);
            panel3.Controls.Add(label195);
            panel3.Controls.Add(label194);
            panel3.Controls.Add(label193);
            panel3.Controls.Add(txt_clientaccbalancedebit_ly);
            panel3.Controls.Add(txt_debtors_ly);
            panel3.Controls.Add(txt_taxcreditors_ly);
            panel3.Controls.Add(txt_closingbalance_ly);
            panel3.Controls.Add(txt_bankcredit_ly);
            panel3.Controls.Add(txt_assetsneg_ly);
            panel3.Controls.Add(txt_stock_ly);
            panel3.Controls.Add(txt_creditorsaccruals_ly);
            panel3.Controls.Add(txt_drawings_ly);
            panel3.Controls.Add(txt_bankdebit_ly);
            panel3.Controls.Add(txt_assets_ly);
            panel3.Controls.Add(txt_closingbalanceneg_ly);
            panel3.Controls.Add(txt_clientaccbalancecredit_ly);
            panel3.Controls.Add(txt_capitalintroduced_ly);
            panel3.Location = new System.Drawing.Point(484, 32);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(144, 335);
            panel3.TabIndex = 202;

            // label207
            label207.AutoSize = true;
            label207.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, 0);
            label207.ForeColor = System.Drawing.Color.Black;
            label207.Location = new System.Drawing.Point(23, 5);
            label207.Name = "label207";
            label207.Size = new System.Drawing.Size(60, 13);
            label207.TabIndex = 200;
            label207.Text = "Last Year";

            // Currency labels (€)
            label206.AutoSize = true;
            label206.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            label206.ForeColor = System.Drawing.Color.Green;
            label206.Location = new System.Drawing.Point(13, 204);
            label206.Name = "label206";
            label206.Size = new System.Drawing.Size(13, 13);
            label206.TabIndex = 110;
            label206.Text = "€";

            label205.AutoSize = true;
            label205.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            label205.ForeColor = System.Drawing.Color.Green;
            label205.Location = new System.Drawing.Point(13, 138);
            label205.Name = "label205";
            label205.Size = new System.Drawing.Size(13, 13);
            label205.TabIndex = 110;
            label205.Text = "€";

            label204.AutoSize = true;
            label204.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            label204.ForeColor = System.Drawing.Color.Green;
            label204.Location = new System.Drawing.Point(13, 270);
            label204.Name = "label204";
            label204.Size = new System.Drawing.Size(13, 13);
            label204.TabIndex = 110;
            label204.Text = "€";

            label203.AutoSize = true;
            label203.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            label203.ForeColor = System.Drawing.Color.Green;
            label203.Location = new System.Drawing.Point(13, 71);
            label203.Name = "label203";
            label203.Size = new System.Drawing.Size(13, 13);
            label203.TabIndex = 110;
            label203.Text = "€";

            label202.AutoSize = true;
            label202.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            label202.ForeColor = System.Drawing.Color.Green;
            label202.Location = new System.Drawing.Point(13, 182);
            label202.Name = "label202";
            label202.Size = new System.Drawing.Size(13, 13);
            label202.TabIndex = 110;
            label202.Text = "€";

            label201.AutoSize = true;
            label201.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            label201.ForeColor = System.Drawing.Color.Green;
            label201.Location = new System.Drawing.Point(13, 314);
            label201.Name = "label201";
            label201.Size = new System.Drawing.Size(13, 13);
            label201.TabIndex = 110;
            label201.Text = "€";

            label200.AutoSize = true;
            label200.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            label200.ForeColor = System.Drawing.Color.Green;
            label200.Location = new System.Drawing.Point(13, 116);
            label200.Name = "label200";
            label200.Size = new System.Drawing.Size(13, 13);
            label200.TabIndex = 110;
            label200.Text = "€";

            label199.AutoSize = true;
            label199.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            label199.ForeColor = System.Drawing.Color.Green;
            label199.Location = new System.Drawing.Point(13, 248);
            label199.Name = "label199";
            label199.Size = new System.Drawing.Size(13, 13);
            label199.TabIndex = 110;
            label199.Text = "€";

            label198.AutoSize = true;
            label198.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            label198.ForeColor = System.Drawing.Color.Green;
            label198.Location = new System.Drawing.Point(13, 49);
            label198.Name = "label198";
            label198.Size = new System.Drawing.Size(13, 13);
            label198.TabIndex = 110;
            label198.Text = "€";

            label197.AutoSize = true;
            label197.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            label197.ForeColor = System.Drawing.Color.Green;
            label197.Location = new System.Drawing.Point(13, 160);
            label197.Name = "label197";
            label197.Size = new System.Drawing.Size(13, 13);
            label197.TabIndex = 110;
            label197.Text = "€";

            label196.AutoSize = true;
            label196.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            label196.ForeColor = System.Drawing.Color.Green;
            label196.Location = new System.Drawing.Point(13, 292);
            label196.Name = "label196";
            label196.Size = new System.Drawing.Size(13, 13);
            label196.TabIndex = 110;
            label196.Text = "€";

            label195.AutoSize = true;
            label195.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            label195.ForeColor = System.Drawing.Color.Green;
            label195.Location = new System.Drawing.Point(13, 94);
            label195.Name = "label195";
            label195.Size = new System.Drawing.Size(13, 13);
            label195.TabIndex = 110;
            label195.Text = "€";

            label194.AutoSize = true;
            label194.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            label194.ForeColor = System.Drawing.Color.Green;
            label194.Location = new System.Drawing.Point(13, 226);
            label194.Name = "label194";
            label194.Size = new System.Drawing.Size(13, 13);
            label194.TabIndex = 110;
            label194.Text = "€";

            label193.AutoSize = true;
            label193.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            label193.ForeColor = System.Drawing.Color.Green;
            label193.Location = new System.Drawing.Point(13, 27);
            label193.Name = "label193";
            label193.Size = new System.Drawing.Size(13, 13);
            label193.TabIndex = 110;
            label193.Text = "€";

            // LY txt fields
            txt_clientaccbalancedebit_ly.Location = new System.Drawing.Point(26, 200);
            txt_clientaccbalancedebit_ly.Name = "txt_clientaccbalancedebit_ly";
            txt_clientaccbalancedebit_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_clientaccbalancedebit_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_clientaccbalancedebit_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_clientaccbalancedebit_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_clientaccbalancedebit_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_clientaccbalancedebit_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_clientaccbalancedebit_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_clientaccbalancedebit_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_clientaccbalancedebit_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_clientaccbalancedebit_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_clientaccbalancedebit_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_clientaccbalancedebit_ly.Properties.ReadOnly = true;
            txt_clientaccbalancedebit_ly.Size = new System.Drawing.Size(112, 20);
            txt_clientaccbalancedebit_ly.TabIndex = 109;
            txt_clientaccbalancedebit_ly.TabStop = false;

            txt_debtors_ly.Location = new System.Drawing.Point(26, 134);
            txt_debtors_ly.Name = "txt_debtors_ly";
            txt_debtors_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_debtors_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_debtors_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_debtors_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_debtors_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_debtors_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_debtors_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_debtors_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_debtors_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_debtors_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_debtors_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_debtors_ly.Properties.ReadOnly = true;
            txt_debtors_ly.Size = new System.Drawing.Size(112, 20);
            txt_debtors_ly.TabIndex = 109;
            txt_debtors_ly.TabStop = false;

            txt_taxcreditors_ly.Location = new System.Drawing.Point(26, 266);
            txt_taxcreditors_ly.Name = "txt_taxcreditors_ly";
            txt_taxcreditors_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_taxcreditors_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_taxcreditors_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_taxcreditors_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_taxcreditors_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_taxcreditors_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_taxcreditors_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_taxcreditors_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_taxcreditors_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_taxcreditors_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_taxcreditors_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_taxcreditors_ly.Properties.ReadOnly = true;
            txt_taxcreditors_ly.Size = new System.Drawing.Size(112, 20);
            txt_taxcreditors_ly.TabIndex = 109;
            txt_taxcreditors_ly.TabStop = false;

            txt_closingbalance_ly.Location = new System.Drawing.Point(26, 67);
            txt_closingbalance_ly.Name = "txt_closingbalance_ly";
            txt_closingbalance_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_closingbalance_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_closingbalance_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_closingbalance_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_closingbalance_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_closingbalance_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_closingbalance_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_closingbalance_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_closingbalance_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_closingbalance_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_closingbalance_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_closingbalance_ly.Properties.ReadOnly = true;
            txt_closingbalance_ly.Size = new System.Drawing.Size(112, 20);
            txt_closingbalance_ly.TabIndex = 109;
            txt_closingbalance_ly.TabStop = false;

            txt_bankcredit_ly.Location = new System.Drawing.Point(26, 178);
            txt_bankcredit_ly.Name = "txt_bankcredit_ly";
            txt_bankcredit_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_bankcredit_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_bankcredit_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_bankcredit_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_bankcredit_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_bankcredit_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_bankcredit_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_bankcredit_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_bankcredit_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_bankcredit_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_bankcredit_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_bankcredit_ly.Properties.ReadOnly = true;
            txt_bankcredit_ly.Size = new System.Drawing.Size(112, 20);
            txt_bankcredit_ly.TabIndex = 109;
            txt_bankcredit_ly.TabStop = false;

            txt_assetsneg_ly.Location = new System.Drawing.Point(26, 310);
            txt_assetsneg_ly.Name = "txt_assetsneg_ly";
            txt_assetsneg_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_assetsneg_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_assetsneg_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_assetsneg_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_assetsneg_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_assetsneg_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_assetsneg_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_assetsneg_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_assetsneg_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_assetsneg_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_assetsneg_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_assetsneg_ly.Properties.ReadOnly = true;
            txt_assetsneg_ly.Size = new System.Drawing.Size(112, 20);
        }
    }
}
