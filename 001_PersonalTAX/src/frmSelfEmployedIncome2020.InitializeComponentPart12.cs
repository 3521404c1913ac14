/*
 * Lays out balance-sheet inputs, where last-year boxes are read-only and skipped by Tab.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2020 : frm_Master
    {
        private void InitializeComponentPart12()
        {
            txt_closingbalanceneg_cy.KeyPress += txt_machinery_cy_KeyPress;
            txt_closingbalanceneg_cy.Leave += txt_profityear_cy_Leave;

            // txt_capitalintroduced_cy
            txt_capitalintroduced_cy.Location = new System.Drawing.Point(19, 29);
            txt_capitalintroduced_cy.Margin = new Padding(4);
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
            txt_capitalintroduced_cy.Size = new System.Drawing.Size(149, 22);
            txt_capitalintroduced_cy.TabIndex = 1;
            txt_capitalintroduced_cy.Spin += txt_adjustednetprofit_cy_Spin;
            txt_capitalintroduced_cy.TextChanged += txt_adjustednetprofit_cy_TextChanged;
            txt_capitalintroduced_cy.KeyPress += txt_machinery_cy_KeyPress;
            txt_capitalintroduced_cy.Leave += txt_profityear_cy_Leave;

            label230.AutoSize = true;
            label230.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label230.ForeColor = Color.Black;
            label230.Location = new System.Drawing.Point(9, 277);
            label230.Margin = new Padding(4, 0, 4, 0);
            label230.Name = "label230";
            label230.Size = new System.Drawing.Size(16, 17);
            label230.TabIndex = 205;
            label230.Text = "*";

            label229.AutoSize = true;
            label229.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label229.ForeColor = Color.Black;
            label229.Location = new System.Drawing.Point(9, 248);
            label229.Margin = new Padding(4, 0, 4, 0);
            label229.Name = "label229";
            label229.Size = new System.Drawing.Size(16, 17);
            label229.TabIndex = 204;
            label229.Text = "*";

            label228.AutoSize = true;
            label228.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label228.ForeColor = Color.Black;
            label228.Location = new System.Drawing.Point(9, 102);
            label228.Margin = new Padding(4, 0, 4, 0);
            label228.Name = "label228";
            label228.Size = new System.Drawing.Size(16, 17);
            label228.TabIndex = 203;
            label228.Text = "*";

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
            panel3.Location = new System.Drawing.Point(633, 42);
            panel3.Margin = new Padding(4);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(201, 438);
            panel3.TabIndex = 202;

            // label207
            label207.AutoSize = true;
            label207.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label207.ForeColor = Color.Black;
            label207.Location = new System.Drawing.Point(31, 7);
            label207.Margin = new Padding(4, 0, 4, 0);
            label207.Name = "label207";
            label207.Size = new System.Drawing.Size(72, 17);
            label207.TabIndex = 200;
            label207.Text = "Last Year";

            // label206
            label206.AutoSize = true;
            label206.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label206.ForeColor = Color.Green;
            label206.Location = new System.Drawing.Point(17, 267);
            label206.Margin = new Padding(4, 0, 4, 0);
            label206.Name = "label206";
            label206.Size = new System.Drawing.Size(16, 17);
            label206.TabIndex = 110;
            label206.Text = "€";

            // label205
            label205.AutoSize = true;
            label205.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label205.ForeColor = Color.Green;
            label205.Location = new System.Drawing.Point(17, 180);
            label205.Margin = new Padding(4, 0, 4, 0);
            label205.Name = "label205";
            label205.Size = new System.Drawing.Size(16, 17);
            label205.TabIndex = 110;
            label205.Text = "€";

            // label204
            label204.AutoSize = true;
            label204.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label204.ForeColor = Color.Green;
            label204.Location = new System.Drawing.Point(17, 353);
            label204.Margin = new Padding(4, 0, 4, 0);
            label204.Name = "label204";
            label204.Size = new System.Drawing.Size(16, 17);
            label204.TabIndex = 110;
            label204.Text = "€";

            // label203
            label203.AutoSize = true;
            label203.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label203.ForeColor = Color.Green;
            label203.Location = new System.Drawing.Point(17, 93);
            label203.Margin = new Padding(4, 0, 4, 0);
            label203.Name = "label203";
            label203.Size = new System.Drawing.Size(16, 17);
            label203.TabIndex = 110;
            label203.Text = "€";

            // label202
            label202.AutoSize = true;
            label202.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label202.ForeColor = Color.Green;
            label202.Location = new System.Drawing.Point(17, 238);
            label202.Margin = new Padding(4, 0, 4, 0);
            label202.Name = "label202";
            label202.Size = new System.Drawing.Size(16, 17);
            label202.TabIndex = 110;
            label202.Text = "€";

            // label201
            label201.AutoSize = true;
            label201.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label201.ForeColor = Color.Green;
            label201.Location = new System.Drawing.Point(17, 411);
            label201.Margin = new Padding(4, 0, 4, 0);
            label201.Name = "label201";
            label201.Size = new System.Drawing.Size(16, 17);
            label201.TabIndex = 110;
            label201.Text = "€";

            // label200
            label200.AutoSize = true;
            label200.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label200.ForeColor = Color.Green;
            label200.Location = new System.Drawing.Point(17, 152);
            label200.Margin = new Padding(4, 0, 4, 0);
            label200.Name = "label200";
            label200.Size = new System.Drawing.Size(16, 17);
            label200.TabIndex = 110;
            label200.Text = "€";

            // label199
            label199.AutoSize = true;
            label199.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label199.ForeColor = Color.Green;
            label199.Location = new System.Drawing.Point(17, 324);
            label199.Margin = new Padding(4, 0, 4, 0);
            label199.Name = "label199";
            label199.Size = new System.Drawing.Size(16, 17);
            label199.TabIndex = 110;
            label199.Text = "€";

            // label198
            label198.AutoSize = true;
            label198.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label198.ForeColor = Color.Green;
            label198.Location = new System.Drawing.Point(17, 64);
            label198.Margin = new Padding(4, 0, 4, 0);
            label198.Name = "label198";
            label198.Size = new System.Drawing.Size(16, 17);
            label198.TabIndex = 110;
            label198.Text = "€";

            // label197
            label197.AutoSize = true;
            label197.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label197.ForeColor = Color.Green;
            label197.Location = new System.Drawing.Point(17, 209);
            label197.Margin = new Padding(4, 0, 4, 0);
            label197.Name = "label197";
            label197.Size = new System.Drawing.Size(16, 17);
            label197.TabIndex = 110;
            label197.Text = "€";

            // label196
            label196.AutoSize = true;
            label196.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label196.ForeColor = Color.Green;
            label196.Location = new System.Drawing.Point(17, 382);
            label196.Margin = new Padding(4, 0, 4, 0);
            label196.Name = "label196";
            label196.Size = new System.Drawing.Size(16, 17);
            label196.TabIndex = 110;
            label196.Text = "€";

            // label195
            label195.AutoSize = true;
            label195.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label195.ForeColor = Color.Green;
            label195.Location = new System.Drawing.Point(17, 123);
            label195.Margin = new Padding(4, 0, 4, 0);
            label195.Name = "label195";
            label195.Size = new System.Drawing.Size(16, 17);
            label195.TabIndex = 110;
            label195.Text = "€";

            // label194
            label194.AutoSize = true;
            label194.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label194.ForeColor = Color.Green;
            label194.Location = new System.Drawing.Point(17, 296);
            label194.Margin = new Padding(4, 0, 4, 0);
            label194.Name = "label194";
            label194.Size = new System.Drawing.Size(16, 17);
            label194.TabIndex = 110;
            label194.Text = "€";

            // label193
            label193.AutoSize = true;
            label193.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label193.ForeColor = Color.Green;
            label193.Location = new System.Drawing.Point(17, 35);
            label193.Margin = new Padding(4, 0, 4, 0);
            label193.Name = "label193";
            label193.Size = new System.Drawing.Size(16, 17);
            label193.TabIndex = 110;
            label193.Text = "€";

            // txt_clientaccbalancedebit_ly
            txt_clientaccbalancedebit_ly.Location = new System.Drawing.Point(35, 262);
            txt_clientaccbalancedebit_ly.Margin = new Padding(4);
            txt_clientaccbalancedebit_ly.Name = "txt_clientaccbalancedebit_ly";
            txt_clientaccbalancedebit_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_clientaccbalancedebit_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_clientaccbalancedebit_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
            txt_clientaccbalancedebit_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_clientaccbalancedebit_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_clientaccbalancedebit_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_clientaccbalancedebit_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_clientaccbalancedebit_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_clientaccbalancedebit_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_clientaccbalancedebit_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_clientaccbalancedebit_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_clientaccbalancedebit_ly.Properties.ReadOnly = true;
            txt_clientaccbalancedebit_ly.Size = new System.Drawing.Size(149, 22);
            txt_clientaccbalancedebit_ly.TabIndex = 109;
            txt_clientaccbalancedebit_ly.TabStop = false;

            // txt_debtors_ly
            txt_debtors_ly.Location = new System.Drawing.Point(35, 175);
            txt_debtors_ly.Margin = new Padding(4);
            txt_debtors_ly.Name = "txt_debtors_ly";
            txt_debtors_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_debtors_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_debtors_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
            txt_debtors_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_debtors_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_debtors_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_debtors_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_debtors_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_debtors_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_debtors_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_debtors_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_debtors_ly.Properties.ReadOnly = true;
            txt_debtors_ly.Size = new System.Drawing.Size(149, 22);
            txt_debtors_ly.TabIndex = 109;
            txt_debtors_ly.TabStop = false;

            // txt_taxcreditors_ly
            txt_taxcreditors_ly.Location = new System.Drawing.Point(35, 348);
            txt_taxcreditors_ly.Margin = new Padding(4);
            txt_taxcreditors_ly.Name = "txt_taxcreditors_ly";
            txt_taxcreditors_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_taxcreditors_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_taxcreditors_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
            txt_taxcreditors_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_taxcreditors_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_taxcreditors_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_taxcreditors_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_taxcreditors_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_taxcreditors_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_taxcreditors_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_taxcreditors_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_taxcreditors_ly.Properties.ReadOnly = true;
            txt_taxcreditors_ly.Size = new System.Drawing.Size(149, 22);
            txt_taxcreditors_ly.TabIndex = 109;
            txt_taxcreditors_ly.TabStop = false;

            // txt_closingbalance_ly
            txt_closingbalance_ly.Location = new System.Drawing.Point(35, 88);
            txt_closingbalance_ly.Margin = new Padding(4);
            txt_closingbalance_ly.Name = "txt_closingbalance_ly";
            txt_closingbalance_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_closingbalance_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_closingbalance_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
            txt_closingbalance_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_closingbalance_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_closingbalance_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_closingbalance_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_closingbalance_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_closingbalance_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_closingbalance_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_closingbalance_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_closingbalance_ly.Properties.ReadOnly = true;
            txt_closingbalance_ly.Size = new System.Drawing.Size(149, 22);
            txt_closingbalance_ly.TabIndex = 109;
            txt_closingbalance_ly.TabStop = false;

            // txt_bankcredit_ly
            txt_bankcredit_ly.Location = new System.Drawing.Point(35, 233);
            txt_bankcredit_ly.Margin = new Padding(4);
            txt_bankcredit_ly.Name = "txt_bankcredit_ly";
            txt_bankcredit_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_bankcredit_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_bankcredit_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
            txt_bankcredit_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_bankcredit_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_bankcredit_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_bankcredit_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_bankcredit_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_bankcredit_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_bankcredit_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_bankcredit_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_bankcredit_ly.Properties.ReadOnly = true;
            txt_bankcredit_ly.Size = new System.Drawing.Size(149, 22);
            txt_bankcredit_ly.TabIndex = 109;
            txt_bankcredit_ly.TabStop = false;

            // txt_assetsneg_ly
            txt_assetsneg_ly.Location = new System.Drawing.Point(35, 405);
            txt_assetsneg_ly.Margin = new Padding(4);
            txt_assetsneg_ly.Name = "txt_assetsneg_ly";
            txt_assetsneg_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_assetsneg_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_assetsneg_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
            txt_assetsneg_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_assetsneg_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_assetsneg_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_assetsneg_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_assetsneg_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_assetsneg_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_assetsneg_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_assetsneg_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_assetsneg_ly.Properties.ReadOnly = true;
            txt_assetsneg_ly.Size = new System.Drawing.Size(149, 22);
            txt_assetsneg_ly.TabIndex = 109;
            txt_assetsneg_ly.TabStop = false;

            // txt_stock_ly
            txt_stock_ly.Location = new System.Drawing.Point(35, 146);
            txt_stock_ly.Margin = new Padding(4);
            txt_stock_ly.Name = "txt_stock_ly";
            txt_stock_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_stock_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_stock_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
            txt_stock_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_stock_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_stock_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_stock_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_stock_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_stock_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_stock_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_stock_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_stock_ly.Properties.ReadOnly = true;
            txt_stock_ly.Size = new System.Drawing.Size(149, 22);
            txt_stock_ly.TabIndex = 109;
            txt_stock_ly.TabStop = false;

            // txt_creditorsaccruals_ly
            txt_creditorsaccruals_ly.Location = new System.Drawing.Point(35, 319);
            txt_creditorsaccruals_ly.Margin = new Padding(4);
            txt_creditorsaccruals_ly.Name = "txt_creditorsaccruals_ly";
            txt_creditorsaccruals_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_creditorsaccruals_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_creditorsaccruals_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
            txt_creditorsaccruals_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_creditorsaccruals_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_creditorsaccruals_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_creditorsaccruals_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_creditorsaccruals_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_creditorsaccruals_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_creditorsaccruals_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_creditorsaccruals_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_creditorsaccruals_ly.Properties.ReadOnly = true;
            txt_creditorsaccruals_ly.Size = new System.Drawing.Size(149, 22);
            txt_creditorsaccruals_ly.TabIndex = 109;
            txt_creditorsaccruals_ly.TabStop = false;

            // txt_drawings_ly
            txt_drawings_ly.Location = new System.Drawing.Point(35, 59);
            txt_drawings_ly.Margin = new Padding(4);
            txt_drawings_ly.Name = "txt_drawings_ly";
            txt_drawings_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_drawings_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_drawings_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
            txt_drawings_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_drawings_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_drawings_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_drawings_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_drawings_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_drawings_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_drawings_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_drawings_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_drawings_ly.Properties.ReadOnly = true;
            txt_drawings_ly.Size = new System.Drawing.Size(149, 22);
            txt_drawings_ly.TabIndex = 109;
            txt_drawings_ly.TabStop = false;

            // txt_bankdebit_ly
            txt_bankdebit_ly.Location = new System.Drawing.Point(35, 204);
            txt_bankdebit_ly.Margin = new Padding(4);
            txt_bankdebit_ly.Name = "txt_bankdebit_ly";
            txt_bankdebit_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_bankdebit_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_bankdebit_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
            txt_bankdebit_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_bankdebit_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_bankdebit_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_bankdebit_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_bankdebit_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_bankdebit_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_bankdebit_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_bankdebit_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_bankdebit_ly.Properties.ReadOnly = true;
            txt_bankdebit_ly.Size = new System.Drawing.Size(149, 22);
            txt_bankdebit_ly.TabIndex = 109;
            txt_bankdebit_ly.TabStop = false;

            // txt_assets_ly
            txt_assets_ly.Location = new System.Drawing.Point(35, 377);
            txt_assets_ly.Margin = new Padding(4);
            txt_assets_ly.Name = "txt_assets_ly";
            txt_assets_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_assets_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_assets_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
            txt_assets_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_assets_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_assets_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_assets_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_assets_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_assets_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_assets_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_assets_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_assets_ly.Properties.ReadOnly = true;
            txt_assets_ly.Size = new System.Drawing.Size(149, 22);
            txt_assets_ly.TabIndex = 109;
            txt_assets_ly.TabStop = false;

            // txt_closingbalanceneg_ly
            txt_closingbalanceneg_ly.Location = new System.Drawing.Point(35, 118);
            txt_closingbalanceneg_ly.Margin = new Padding(4);
            txt_closingbalanceneg_ly.Name = "txt_closingbalanceneg_ly";
            txt_closingbalanceneg_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_closingbalanceneg_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_closingbalanceneg_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
            txt_closingbalanceneg_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_closingbalanceneg_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_closingbalanceneg_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_closingbalanceneg_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_closingbalanceneg_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_closingbalanceneg_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_closingbalanceneg_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_closingbalanceneg_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_closingbalanceneg_ly.Properties.ReadOnly = true;
            txt_closingbalanceneg_ly.Size = new System.Drawing.Size(149, 22);
            txt_closingbalanceneg_ly.TabIndex = 109;
            txt_closingbalanceneg_ly.TabStop = false;

            // txt_clientaccbalancecredit_ly
            txt_clientaccbalancecredit_ly.Location = new System.Drawing.Point(35, 290);
            txt_clientaccbalancecredit_ly.Margin = new Padding(4);
            txt_clientaccbalancecredit_ly.Name = "txt_clientaccbalancecredit_ly";
            txt_clientaccbalancecredit_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_clientaccbalancecredit_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_clientaccbalancecredit_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
            txt_clientaccbalancecredit_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_clientaccbalancecredit_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_clientaccbalancecredit_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_clientaccbalancecredit_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_clientaccbalancecredit_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_clientaccbalancecredit_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_clientaccbalancecredit_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_clientaccbalancecredit_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_clientaccbalancecredit_ly.Properties.ReadOnly = true;
            txt_clientaccbalancecredit_ly.Size = new System.Drawing.Size(149, 22);
            txt_clientaccbalancecredit_ly.TabIndex = 109;
            txt_clientaccbalancecredit_ly.TabStop = false;

            // txt_capitalintroduced_ly
            txt_capitalintroduced_ly.Location = new System.Drawing.Point(35, 30);
            txt_capitalintroduced_ly.Margin = new Padding(4);
            txt_capitalintroduced_ly.Name = "txt_capitalintroduced_ly";
            txt_capitalintroduced_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_capitalintroduced_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_capitalintroduced_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
            txt_capitalintroduced_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_capitalintroduced_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_capitalintroduced_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_capitalintroduced_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_capitalintroduced_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_capitalintroduced_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_capitalintroduced_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_capitalintroduced_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_capitalintroduced_ly.Properties.ReadOnly = true;
            txt_capitalintroduced_ly.Size = new System.Drawing.Size(149, 22);
            txt_capitalintroduced_ly.TabIndex = 109;
            txt_capitalintroduced_ly.TabStop = false;

            // panelControl9
            panelControl9.Appearance.BackColor = Color.LightSkyBlue;
            panelControl9.Appearance.BackColor2 = Color.Navy;
            panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;
            panelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl9.Controls.Add(label105);
            panelControl9.Location = new System.Drawing.Point(3, 7);
            panelControl9.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            panelControl9.LookAndFeel.UseDefaultLookAndFeel = false;
            panelControl9.Margin = new Padding(4);
            panelControl9.Name = "panelControl9";
            panelControl9.Size = new System.Drawing.Size(1017, 31);
            panelControl9.TabIndex = 196;
            panelControl9.VisibleChanged += panelControl13_VisibleChanged;

            label105.BackColor = Color.Transparent;
            label105.Font = new System.Drawing.Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label105.ForeColor = Color.White;
            label105.Location = new System.Drawing.Point(4, 4);
            label105.Margin = new Padding(4, 0, 4, 0);
            label105.Name = "label105";
            label105.Size = new System.Drawing.Size(409, 20);
            label105.TabIndex = 93;
            label105.Text = "Capital Account and Balance Sheet Items";

            label114.AutoSize = true;
            label114.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label114.ForeColor = Color.Black;
            label114.Location = new System.Drawing.Point(29, 303);
            label114.Margin = new Padding(4, 0, 4, 0);
            label114.Name = "label114";
            label114.Size = new System.Drawing.Size(198, 17);
            label114.TabIndex = 108;
            label114.Text = "Client Account Balances (Debit)";

            label113.AutoSize = true;
            label113.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label113.ForeColor = Color.Black;
            label113.Location = new System.Drawing.Point(29, 217);
            label113.Margin = new Padding(4, 0, 4, 0);
            label113.Name = "label113";
            label113.Size = new System.Drawing.Size(169, 17);
            label113.TabIndex = 108;
            label113.Text = "Debtors and Prepayments";

            label130.AutoSize = true;
            label130.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label130.ForeColor = Color.Black;
            label130.Location = new System.Drawing.Point(29, 390);
            label130.Margin = new Padding(4, 0, 4, 0);
            label130.Name = "label130";
            label130.Size = new System.Drawing.Size(90, 17);
            label130.TabIndex = 108;
            label130.Text = "Tax Creditors";

            label112.AutoSize = true;
            label112.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label112.ForeColor = Color.Black;
            label112.Location = new System.Drawing.Point(29, 129);
            label112.Margin = new Padding(4, 0, 4, 0);
            label112.Name = "label112";
            label112.Size = new System.Drawing.Size(204, 17);
            label112.TabIndex = 108;
            label112.Text = "Closing Capital Balance - positive";

            label111.AutoSize = true;
            label111.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label111.ForeColor = Color.Black;
            label111.Location = new System.Drawing.Point(29, 275);
            label111.Margin = new Padding(4, 0, 4, 0);
            label111.Name = "label111";
            label111.Size = new System.Drawing.Size(193, 17);
            label111.TabIndex = 108;
            label111.Text = "Bank/Loans/Overdraft (Credit)";

            label128.AutoSize = true;
            label128.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label128.ForeColor = Color.Black;
            label128.Location = new System.Drawing.Point(29, 447);
            label128.Margin = new Padding(4, 0, 4, 0);
            label128.Name = "label128";
            label128.Size = new System.Drawing.Size(189, 17);
            label128.TabIndex = 108;
            label128.Text = "If negative state amount here";

            label110.AutoSize = true;
            label110.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label110.ForeColor = Color.Black;
            label110.Location = new System.Drawing.Point(29, 188);
            label110.Margin = new Padding(4, 0, 4, 0);
            label110.Name = "label110";
            label110.Size = new System.Drawing.Size(254, 17);
            label110.TabIndex = 108;
            label110.Text = "Stock, Work in progress, Finished goods";

            label127.AutoSize = true;
            label127.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label127.ForeColor = Color.Black;
            label127.Location = new System.Drawing.Point(29, 361);
            label127.Margin = new Padding(4, 0, 4, 0);
            label127.Name = "label127";
            label127.Size = new System.Drawing.Size(144, 17);
            label127.TabIndex = 108;
            label127.Text = "Creditors and Accruals";

            label109.AutoSize = true;
            label109.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label109.ForeColor = Color.Black;
            label109.Location = new System.Drawing.Point(29, 101);
            label109.Margin = new Padding(4, 0, 4, 0);
            label109.Name = "label109";
            label109.Size = new System.Drawing.Size(304, 17);
            label109.TabIndex = 108;
            label109.Text = "Drawings (Net of Tax and Pension contributions)";

            label108.AutoSize = true;
            label108.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label108.ForeColor = Color.Black;
            label108.Location = new System.Drawing.Point(29, 246);
            label108.Margin = new Padding(4, 0, 4, 0);
            label108.Name = "label108";
            label108.Size = new System.Drawing.Size(119, 17);
            label108.TabIndex = 108;
            label108.Text = "Cash/Bank (Debit)";

            label125.AutoSize = true;
            label125.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label125.ForeColor = Color.Black;
            label125.Location = new System.Drawing.Point(29, 418);
            label125.Margin = new Padding(4, 0, 4, 0);
            label125.Name = "label125";
            label125.Size = new System.Drawing.Size(130, 17);
            label125.TabIndex = 108;
            label125.Text = "Net Assets - positive";

            label107.AutoSize = true;
            label107.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label107.ForeColor = Color.Black;
            label107.Location = new System.Drawing.Point(29, 160);
            label107.Margin = new Padding(4, 0, 4, 0);
            label107.Name = "label107";
            label107.Size = new System.Drawing.Size(189, 17);
            label107.TabIndex = 108;
            label107.Text = "If negative state amount here";

            label124.AutoSize = true;
            label124.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label124.ForeColor = Color.Black;
            label124.Location = new System.Drawing.Point(29, 332);
            label124.Margin = new Padding(4, 0, 4, 0);
            label124.Name = "label124";
            label124.Size = new System.Drawing.Size(202, 17);
            label124.TabIndex = 108;
            label124.Text = "Client Account Balances (Credit)";

            label106.AutoSize = true;
            label106.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label106.ForeColor = Color.Black;
            label106.Location = new System.Drawing.Point(29, 72);
            label106.Margin = new Padding(4, 0, 4, 0);
            label106.Name = "label106";
            label106.Size = new System.Drawing.Size(155, 17);
            label106.TabIndex = 108;
            label106.Text = "Cash/Capital Introduced";

            pnl_ExpensesDeductions.Controls.Add(label432);
            pnl_ExpensesDeductions.Controls.Add(label427);
            pnl_ExpensesDeductions.Controls.Add(label424);
            pnl_ExpensesDeductions.Controls.Add(label420);
            pnl_ExpensesDeductions.Controls.Add(panel18);
            pnl_ExpensesDeductions.Controls.Add(panel4);
            pnl_ExpensesDeductions.Controls.Add(panelControl8);
            pnl_ExpensesDeductions.Controls.Add(label101);
            pnl_ExpensesDeductions.Controls.Add(label95);
            pnl_ExpensesDeductions.Controls.Add(label89);
            pnl_ExpensesDeductions.Controls.Add(label100);
            pnl_ExpensesDeductions.Controls.Add(label94);
            pnl_ExpensesDeductions.Controls.Add(label88);
            pnl_ExpensesDeductions.Controls.Add(label99);
            pnl_ExpensesDeductions.Controls.Add(label93);
            pnl_ExpensesDeductions.Controls.Add(label87);
            pnl_ExpensesDeductions.Location = new System.Drawing.Point(8, 4314);
            pnl_ExpensesDeductions.Margin = new Padding(4);
            pnl_ExpensesDeductions.Name = "pnl_ExpensesDeductions";
            pnl_ExpensesDeductions.Size = new System.Drawing.Size(1023, 535);
            pnl_ExpensesDeductions.TabIndex = 205;
            pnl_ExpensesDeductions.Visible = false;

            label432.AutoSize = true;
            label432.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label432.ForeColor = Color.Black;
            label432.Location = new System.Drawing.Point(16, 438);
            label432.Margin = new Padding(4, 0, 4, 0);
            label432.Name = "label432";
            label432.Size = new System.Drawing.Size(272, 17);
            label432.TabIndex = 210;
            label432.Text = "*  Other Expenses – negative/credit entries";

            label427.AutoSize = true;
            label427.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label427.ForeColor = Color.Black;
            label427.Location = new System.Drawing.Point(16, 290);
            label427.Margin = new Padding(4, 0, 4, 0);
            label427.Name = "label427";
            label427.Size = new System.Drawing.Size(124, 17);
            label427.TabIndex = 209;
            label427.Text = "*  Rental Expenses";

            label424.AutoSize = true;
            label424.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label424.ForeColor = Color.Black;
            label424.Location = new System.Drawing.Point(16, 170);
            label424.Margin = new Padding(4, 0, 4, 0);
            label424.Name = "label424";
            label424.Size = new System.Drawing.Size(179, 17);
            label424.TabIndex = 208;
            label424.Text = "*  Sub- Contractors (Other)";

            label420.AutoSize = true;
            label420.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label420.ForeColor = Color.Black;
            label420.Location = new System.Drawing.Point(16, 109);
            label420.Margin = new Padding(4, 0, 4, 0);
            label420.Name = "label420";
            label420.Size = new System.Drawing.Size(152, 17);
            label420.TabIndex = 207;
            label420.Text = "*  Additional Staff Costs";

            panel18.Controls.Add(label431);
            panel18.Controls.Add(txt_expensesothernegative_cy);
            panel18.Controls.Add(label429);
            panel18.Controls.Add(txt_rentpayable_cy);
            panel18.Controls.Add(label426);
            panel18.Controls.Add(txt_othersubcontractors_cy);
            panel18.Controls.Add(label423);
            panel18.Controls.Add(txt_additionalCosts_cy);
            panel18.Controls.Add(label192);
            panel18.Controls.Add(label104);
            panel18.Controls.Add(label98);
            panel18.Controls.Add(label92);
            panel18.Controls.Add(label103);
            panel18.Controls.Add(label97);
            panel18.Controls.Add(label91);
            panel18.Controls.Add(label102);
            panel18.Controls.Add(label96);
            panel18.Controls.Add(label90);
            panel18.Controls.Add(txt_expensesother_cy);
            panel18.Controls.Add(txt_depreciation_cy);
            panel18.Controls.Add(txt_consproffees_cy);
            panel18.Controls.Add(txt_provisionbaddebtsneg_cy);
            panel18.Controls.Add(txt_repairsrenewals_cy);
        }
    }
}
