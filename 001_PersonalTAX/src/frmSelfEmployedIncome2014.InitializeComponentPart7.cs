/*
 * Builds the hidden expenses panel, with editable current-year boxes beside read-only last-year
 * boxes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2014 : frm_Master
    {
        /// <summary>
        /// The current-year boxes share their handlers, except that both bad-debt boxes have their
        /// own Leave handlers.
        /// </summary>
        private void InitializeComponentPart7()
        {
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(94, 13);
            this.label108.TabIndex = 108;
            this.label108.Text = "Cash/Bank (Debit)";

            // label125
            this.label125.AutoSize = true;
            this.label125.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label125.ForeColor = System.Drawing.Color.Black;
            this.label125.Location = new System.Drawing.Point(22, 320);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(106, 13);
            this.label125.TabIndex = 108;
            this.label125.Text = "Net Assets - positive";

            // label107
            this.label107.AutoSize = true;
            this.label107.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label107.ForeColor = System.Drawing.Color.Black;
            this.label107.Location = new System.Drawing.Point(22, 122);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(152, 13);
            this.label107.TabIndex = 108;
            this.label107.Text = "If negative state amount here";

            // label124
            this.label124.AutoSize = true;
            this.label124.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label124.ForeColor = System.Drawing.Color.Black;
            this.label124.Location = new System.Drawing.Point(22, 254);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(161, 13);
            this.label124.TabIndex = 108;
            this.label124.Text = "Client Account Balances (Credit)";

            // label106
            this.label106.AutoSize = true;
            this.label106.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label106.ForeColor = System.Drawing.Color.Black;
            this.label106.Location = new System.Drawing.Point(22, 55);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(124, 13);
            this.label106.TabIndex = 108;
            this.label106.Text = "Cash/Capital Introduced";

            this.pnl_ExpensesDeductions.Controls.Add(this.panel18);
            this.pnl_ExpensesDeductions.Controls.Add(this.label227);
            this.pnl_ExpensesDeductions.Controls.Add(this.label226);
            this.pnl_ExpensesDeductions.Controls.Add(this.label225);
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
            this.pnl_ExpensesDeductions.Location = new System.Drawing.Point(6, 2422);
            this.pnl_ExpensesDeductions.Name = "pnl_ExpensesDeductions";
            this.pnl_ExpensesDeductions.Size = new System.Drawing.Size(763, 269);
            this.pnl_ExpensesDeductions.TabIndex = 205;
            this.pnl_ExpensesDeductions.Visible = false;
            // 
            // panel18
            // 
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
            this.panel18.Location = new System.Drawing.Point(636, 29);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(127, 232);
            this.panel18.TabIndex = 206;
            // 
            // label192
            // 
            this.label192.AutoSize = true;
            this.label192.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label192.ForeColor = System.Drawing.Color.Black;
            this.label192.Location = new System.Drawing.Point(10, 10);
            this.label192.Name = "label192";
            this.label192.Size = new System.Drawing.Size(79, 13);
            this.label192.TabIndex = 201;
            this.label192.Text = "Current Year";
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label104.ForeColor = System.Drawing.Color.Green;
            this.label104.Location = new System.Drawing.Point(0, 208);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(13, 13);
            this.label104.TabIndex = 110;
            this.label104.Text = "€";
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label98.ForeColor = System.Drawing.Color.Green;
            this.label98.Location = new System.Drawing.Point(0, 142);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(13, 13);
            this.label98.TabIndex = 110;
            this.label98.Text = "€";
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label92.ForeColor = System.Drawing.Color.Green;
            this.label92.Location = new System.Drawing.Point(0, 76);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(13, 13);
            this.label92.TabIndex = 110;
            this.label92.Text = "€";
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label103.ForeColor = System.Drawing.Color.Green;
            this.label103.Location = new System.Drawing.Point(0, 186);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(13, 13);
            this.label103.TabIndex = 110;
            this.label103.Text = "€";
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label97.ForeColor = System.Drawing.Color.Green;
            this.label97.Location = new System.Drawing.Point(0, 120);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(13, 13);
            this.label97.TabIndex = 110;
            this.label97.Text = "€";
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label91.ForeColor = System.Drawing.Color.Green;
            this.label91.Location = new System.Drawing.Point(0, 54);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(13, 13);
            this.label91.TabIndex = 110;
            this.label91.Text = "€";
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label102.ForeColor = System.Drawing.Color.Green;
            this.label102.Location = new System.Drawing.Point(0, 164);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(13, 13);
            this.label102.TabIndex = 110;
            this.label102.Text = "€";
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label96.ForeColor = System.Drawing.Color.Green;
            this.label96.Location = new System.Drawing.Point(0, 98);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(13, 13);
            this.label96.TabIndex = 110;
            this.label96.Text = "€";
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label90.ForeColor = System.Drawing.Color.Green;
            this.label90.Location = new System.Drawing.Point(0, 32);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(13, 13);
            this.label90.TabIndex = 110;
            this.label90.Text = "€";
            // 
            // txt_expensesother_cy
            // 
            this.txt_expensesother_cy.Location = new System.Drawing.Point(13, 204);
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
            this.txt_expensesother_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_expensesother_cy.TabIndex = 14;
            this.txt_expensesother_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_expensesother_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_expensesother_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_expensesother_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // txt_depreciation_cy
            // 
            this.txt_depreciation_cy.Location = new System.Drawing.Point(13, 138);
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
            this.txt_depreciation_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_depreciation_cy.TabIndex = 11;
            this.txt_depreciation_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_depreciation_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_depreciation_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_depreciation_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // txt_consproffees_cy
            // 
            this.txt_consproffees_cy.Location = new System.Drawing.Point(13, 72);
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
            this.txt_consproffees_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_consproffees_cy.TabIndex = 8;
            this.txt_consproffees_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_consproffees_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_consproffees_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_consproffees_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // txt_provisionbaddebtsneg_cy
            // 
            this.txt_provisionbaddebtsneg_cy.Location = new System.Drawing.Point(13, 182);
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
            this.txt_provisionbaddebtsneg_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_provisionbaddebtsneg_cy.TabIndex = 13;
            this.txt_provisionbaddebtsneg_cy.Leave += new System.EventHandler(this.txt_provisionbaddebtsneg_cy_Leave);
            this.txt_provisionbaddebtsneg_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_provisionbaddebtsneg_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_provisionbaddebtsneg_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // txt_repairsrenewals_cy
            // 
            this.txt_repairsrenewals_cy.Location = new System.Drawing.Point(13, 116);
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
            this.txt_repairsrenewals_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_repairsrenewals_cy.TabIndex = 10;
            this.txt_repairsrenewals_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_repairsrenewals_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_repairsrenewals_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_repairsrenewals_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // txt_subcontractors_cy
            // 
            this.txt_subcontractors_cy.Location = new System.Drawing.Point(13, 50);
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
            this.txt_subcontractors_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_subcontractors_cy.TabIndex = 7;
            this.txt_subcontractors_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_subcontractors_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_subcontractors_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_subcontractors_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // txt_provisionbaddebts_cy
            // 
            this.txt_provisionbaddebts_cy.Location = new System.Drawing.Point(13, 160);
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
            this.txt_provisionbaddebts_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_provisionbaddebts_cy.TabIndex = 12;
            this.txt_provisionbaddebts_cy.Leave += new System.EventHandler(this.txt_provisionbaddebts_cy_Leave);
            this.txt_provisionbaddebts_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_provisionbaddebts_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_provisionbaddebts_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // txt_motortravelsubsist_cy
            // 
            this.txt_motortravelsubsist_cy.Location = new System.Drawing.Point(13, 94);
            this.txt_motortravelsubsist_cy.Name = "txt_motortravelsubsist_cy";
            this.txt_motortravelsubsist_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_motortravelsubsist_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_motortravelsubsist_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_motortravelsubsist_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_motortravelsubsist_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_motortravelsubsist_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_motortravelsubsist_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_motortravelsubsist_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_motortravelsubsist_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_motortravelsubsist_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_motortravelsubsist_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_motortravelsubsist_cy.TabIndex = 9;
            this.txt_motortravelsubsist_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_motortravelsubsist_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_motortravelsubsist_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_motortravelsubsist_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // txt_staffcosts_cy
            // 
            this.txt_staffcosts_cy.Location = new System.Drawing.Point(13, 28);
            this.txt_staffcosts_cy.Name = "txt_staffcosts_cy";
            this.txt_staffcosts_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_staffcosts_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_staffcosts_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_staffcosts_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_staffcosts_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_staffcosts_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_staffcosts_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_staffcosts_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_staffcosts_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_staffcosts_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_staffcosts_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_staffcosts_cy.TabIndex = 6;
            this.txt_staffcosts_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_staffcosts_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_staffcosts_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_staffcosts_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // label227
            // 
            this.label227.AutoSize = true;
            this.label227.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label227.ForeColor = System.Drawing.Color.Black;
            this.label227.Location = new System.Drawing.Point(7, 124);
            this.label227.Name = "label227";
            this.label227.Size = new System.Drawing.Size(13, 13);
            this.label227.TabIndex = 205;
            this.label227.Text = "*";
            // 
            // label226
            // 
            this.label226.AutoSize = true;
            this.label226.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label226.ForeColor = System.Drawing.Color.Black;
            this.label226.Location = new System.Drawing.Point(7, 81);
            this.label226.Name = "label226";
            this.label226.Size = new System.Drawing.Size(13, 13);
            this.label226.TabIndex = 204;
            this.label226.Text = "*";
            // 
            // label225
            // 
            this.label225.AutoSize = true;
            this.label225.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label225.ForeColor = System.Drawing.Color.Black;
            this.label225.Location = new System.Drawing.Point(7, 59);
            this.label225.Name = "label225";
            this.label225.Size = new System.Drawing.Size(13, 13);
            this.label225.TabIndex = 203;
            this.label225.Text = "*";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.label191);
            this.panel4.Controls.Add(this.label190);
            this.panel4.Controls.Add(this.label189);
            this.panel4.Controls.Add(this.label188);
            this.panel4.Controls.Add(this.label187);
            this.panel4.Controls.Add(this.label186);
            this.panel4.Controls.Add(this.label185);
            this.panel4.Controls.Add(this.label184);
            this.panel4.Controls.Add(this.label183);
            this.panel4.Controls.Add(this.label182);
            this.panel4.Controls.Add(this.txt_expensesother_ly);
            this.panel4.Controls.Add(this.txt_depreciation_ly);
            this.panel4.Controls.Add(this.txt_consproffees_ly);
            this.panel4.Controls.Add(this.txt_provisionbaddebtsneg_ly);
            this.panel4.Controls.Add(this.txt_repairsrenewals_ly);
            this.panel4.Controls.Add(this.txt_subcontractors_ly);
            this.panel4.Controls.Add(this.txt_provisionbaddebts_ly);
            this.panel4.Controls.Add(this.txt_motortravelsubsist_ly);
            this.panel4.Controls.Add(this.txt_staffcosts_ly);
            this.panel4.Location = new System.Drawing.Point(484, 28);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(146, 234);
            this.panel4.TabIndex = 202;
            // 
            // label191
            // 
            this.label191.AutoSize = true;
            this.label191.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label191.ForeColor = System.Drawing.Color.Black;
            this.label191.Location = new System.Drawing.Point(29, 11);
            this.label191.Name = "label191";
            this.label191.Size = new System.Drawing.Size(60, 13);
            this.label191.TabIndex = 200;
            this.label191.Text = "Last Year";
            // 
            // label190
            // 
            this.label190.AutoSize = true;
            this.label190.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label190.ForeColor = System.Drawing.Color.Green;
            this.label190.Location = new System.Drawing.Point(18, 209);
            this.label190.Name = "label190";
            this.label190.Size = new System.Drawing.Size(13, 13);
            this.label190.TabIndex = 110;
            this.label190.Text = "€";
            // 
            // label189
            // 
            this.label189.AutoSize = true;
            this.label189.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label189.ForeColor = System.Drawing.Color.Green;
            this.label189.Location = new System.Drawing.Point(18, 143);
            this.label189.Name = "label189";
            this.label189.Size = new System.Drawing.Size(13, 13);
            this.label189.TabIndex = 110;
            this.label189.Text = "€";
            // 
            // label188
            // 
            this.label188.AutoSize = true;
            this.label188.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label188.ForeColor = System.Drawing.Color.Green;
            this.label188.Location = new System.Drawing.Point(18, 77);
            this.label188.Name = "label188";
            this.label188.Size = new System.Drawing.Size(13, 13);
            this.label188.TabIndex = 110;
            this.label188.Text = "€";
            // 
            // label187
            // 
            this.label187.AutoSize = true;
            this.label187.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label187.ForeColor = System.Drawing.Color.Green;
            this.label187.Location = new System.Drawing.Point(18, 187);
            this.label187.Name = "label187";
            this.label187.Size = new System.Drawing.Size(13, 13);
            this.label187.TabIndex = 110;
            this.label187.Text = "€";
            // 
            // label186
            // 
            this.label186.AutoSize = true;
            this.label186.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label186.ForeColor = System.Drawing.Color.Green;
            this.label186.Location = new System.Drawing.Point(18, 121);
            this.label186.Name = "label186";
            this.label186.Size = new System.Drawing.Size(13, 13);
            this.label186.TabIndex = 110;
            this.label186.Text = "€";
            // 
            // label185
            // 
            this.label185.AutoSize = true;
            this.label185.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label185.ForeColor = System.Drawing.Color.Green;
            this.label185.Location = new System.Drawing.Point(18, 55);
            this.label185.Name = "label185";
            this.label185.Size = new System.Drawing.Size(13, 13);
            this.label185.TabIndex = 110;
            this.label185.Text = "€";
            // 
            // label184
            // 
            this.label184.AutoSize = true;
            this.label184.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label184.ForeColor = System.Drawing.Color.Green;
            this.label184.Location = new System.Drawing.Point(18, 165);
            this.label184.Name = "label184";
            this.label184.Size = new System.Drawing.Size(13, 13);
            this.label184.TabIndex = 110;
            this.label184.Text = "€";
            // 
            // label183
            // 
            this.label183.AutoSize = true;
            this.label183.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label183.ForeColor = System.Drawing.Color.Green;
            this.label183.Location = new System.Drawing.Point(18, 99);
            this.label183.Name = "label183";
            this.label183.Size = new System.Drawing.Size(13, 13);
            this.label183.TabIndex = 110;
            this.label183.Text = "€";
            // 
            // label182
            // 
            this.label182.AutoSize = true;
            this.label182.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label182.ForeColor = System.Drawing.Color.Green;
            this.label182.Location = new System.Drawing.Point(18, 33);
            this.label182.Name = "label182";
            this.label182.Size = new System.Drawing.Size(13, 13);
            this.label182.TabIndex = 110;
            this.label182.Text = "€";
            // 
            // txt_expensesother_ly
            // 
            this.txt_expensesother_ly.Location = new System.Drawing.Point(31, 205);
            this.txt_expensesother_ly.Name = "txt_expensesother_ly";
            this.txt_expensesother_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_expensesother_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_expensesother_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_expensesother_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_expensesother_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_expensesother_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_expensesother_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_expensesother_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_expensesother_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_expensesother_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_expensesother_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_expensesother_ly.Properties.ReadOnly = true;
            this.txt_expensesother_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_expensesother_ly.TabIndex = 109;
            this.txt_expensesother_ly.TabStop = false;
            // 
            // txt_depreciation_ly
            // 
            this.txt_depreciation_ly.Location = new System.Drawing.Point(31, 139);
            this.txt_depreciation_ly.Name = "txt_depreciation_ly";
            this.txt_depreciation_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_depreciation_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_depreciation_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_depreciation_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_depreciation_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_depreciation_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_depreciation_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_depreciation_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_depreciation_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_depreciation_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_depreciation_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_depreciation_ly.Properties.ReadOnly = true;
            this.txt_depreciation_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_depreciation_ly.TabIndex = 109;
            this.txt_depreciation_ly.TabStop = false;
            // 
            // txt_consproffees_ly
            // 
            this.txt_consproffees_ly.Location = new System.Drawing.Point(31, 73);
            this.txt_consproffees_ly.Name = "txt_consproffees_ly";
            this.txt_consproffees_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_consproffees_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_consproffees_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_consproffees_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_consproffees_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_consproffees_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_consproffees_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_consproffees_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_consproffees_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_consproffees_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_consproffees_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_consproffees_ly.Properties.ReadOnly = true;
            this.txt_consproffees_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_consproffees_ly.TabIndex = 109;
            this.txt_consproffees_ly.TabStop = false;
            // 
            // txt_provisionbaddebtsneg_ly
            // 
            this.txt_provisionbaddebtsneg_ly.Location = new System.Drawing.Point(31, 183);
            this.txt_provisionbaddebtsneg_ly.Name = "txt_provisionbaddebtsneg_ly";
            this.txt_provisionbaddebtsneg_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_provisionbaddebtsneg_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_provisionbaddebtsneg_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_provisionbaddebtsneg_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_provisionbaddebtsneg_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_provisionbaddebtsneg_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_provisionbaddebtsneg_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_provisionbaddebtsneg_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_provisionbaddebtsneg_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_provisionbaddebtsneg_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_provisionbaddebtsneg_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_provisionbaddebtsneg_ly.Properties.ReadOnly = true;
            this.txt_provisionbaddebtsneg_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_provisionbaddebtsneg_ly.TabIndex = 109;
            this.txt_provisionbaddebtsneg_ly.TabStop = false;
            // 
            // txt_repairsrenewals_ly
            // 
            this.txt_repairsrenewals_ly.Location = new System.Drawing.Point(31, 117);
            this.txt_repairsrenewals_ly.Name = "txt_repairsrenewals_ly";
            this.txt_repairsrenewals_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_repairsrenewals_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_repairsrenewals_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_repairsrenewals_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_repairsrenewals_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_repairsrenewals_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_repairsrenewals_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_repairsrenewals_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_repairsrenewals_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_repairsrenewals_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_repairsrenewals_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_repairsrenewals_ly.Properties.ReadOnly = true;
            this.txt_repairsrenewals_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_repairsrenewals_ly.TabIndex = 109;
            this.txt_repairsrenewals_ly.TabStop = false;
            // 
            // txt_subcontractors_ly
            // 
            this.txt_subcontractors_ly.Location = new System.Drawing.Point(31, 51);
            this.txt_subcontractors_ly.Name = "txt_subcontractors_ly";
            this.txt_subcontractors_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_subcontractors_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_subcontractors_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_subcontractors_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_subcontractors_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_subcontractors_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_subcontractors_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_subcontractors_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_subcontractors_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_subcontractors_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_subcontractors_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_subcontractors_ly.Properties.ReadOnly = true;
            this.txt_subcontractors_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_subcontractors_ly.TabIndex = 109;
            this.txt_subcontractors_ly.TabStop = false;
            // 
            // txt_provisionbaddebts_ly
            // 
            this.txt_provisionbaddebts_ly.Location = new System.Drawing.Point(31, 161);
            this.txt_provisionbaddebts_ly.Name = "txt_provisionbaddebts_ly";
            this.txt_provisionbaddebts_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_provisionbaddebts_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_provisionbaddebts_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_provisionbaddebts_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_provisionbaddebts_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_provisionbaddebts_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_provisionbaddebts_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_provisionbaddebts_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_provisionbaddebts_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_provisionbaddebts_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_provisionbaddebts_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_provisionbaddebts_ly.Properties.ReadOnly = true;
            this.txt_provisionbaddebts_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_provisionbaddebts_ly.TabIndex = 109;
            this.txt_provisionbaddebts_ly.TabStop = false;
            // 
            // txt_motortravelsubsist_ly
            // 
            this.txt_motortravelsubsist_ly.Location = new System.Drawing.Point(31, 95);
            this.txt_motortravelsubsist_ly.Name = "txt_motortravelsubsist_ly";
            this.txt_motortravelsubsist_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_motortravelsubsist_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_motortravelsubsist_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_motortravelsubsist_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_motortravelsubsist_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_motortravelsubsist_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_motortravelsubsist_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_motortravelsubsist_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_motortravelsubsist_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_motortravelsubsist_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_motortravelsubsist_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_motortravelsubsist_ly.Properties.ReadOnly = true;
            this.txt_motortravelsubsist_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_motortravelsubsist_ly.TabIndex = 109;
            this.txt_motortravelsubsist_ly.TabStop = false;
            // 
            // txt_staffcosts_ly
            // 
            this.txt_staffcosts_ly.Location = new System.Drawing.Point(31, 29);
            this.txt_staffcosts_ly.Name = "txt_staffcosts_ly";
            this.txt_staffcosts_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_staffcosts_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_staffcosts_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_staffcosts_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_staffcosts_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_staffcosts_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_staffcosts_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_staffcosts_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_staffcosts_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_staffcosts_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_staffcosts_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_staffcosts_ly.Properties.ReadOnly = true;
            this.txt_staffcosts_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_staffcosts_ly.TabIndex = 109;
            this.txt_staffcosts_ly.TabStop = false;
            // 
            // panelControl8
            // 
            this.panelControl8.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl8.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;
            this.panelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl8.Controls.Add(this.label86);
            this.panelControl8.Location = new System.Drawing.Point(2, 3);
            this.panelControl8.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl8.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new System.Drawing.Size(763, 24);
            this.panelControl8.TabIndex = 196;
            // 
            // label86
            // 
            this.label86.BackColor = System.Drawing.Color.Transparent;
            this.label86.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label86.ForeColor = System.Drawing.Color.White;
            this.label86.Location = new System.Drawing.Point(3, 2);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(178, 19);
            this.label86.TabIndex = 93;
            this.label86.Text = "Expenses and Deductions";
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label101.ForeColor = System.Drawing.Color.Black;
            this.label101.Location = new System.Drawing.Point(22, 233);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(119, 13);
            this.label101.TabIndex = 108;
            this.label101.Text = "Other Expenses (Total)";
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label95.ForeColor = System.Drawing.Color.Black;
            this.label95.Location = new System.Drawing.Point(22, 167);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(201, 13);
            this.label95.TabIndex = 108;
            this.label95.Text = "Depreciation, Goodwill / Capital write-off";
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label89.ForeColor = System.Drawing.Color.Black;
            this.label89.Location = new System.Drawing.Point(22, 101);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(157, 13);
            this.label89.TabIndex = 108;
            this.label89.Text = "Consultancy, Professional Fees";
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label100.ForeColor = System.Drawing.Color.Black;
            this.label100.Location = new System.Drawing.Point(22, 211);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(152, 13);
            this.label100.TabIndex = 108;
            this.label100.Text = "If negative state amount here";
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label94.ForeColor = System.Drawing.Color.Black;
            this.label94.Location = new System.Drawing.Point(22, 145);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(99, 13);
            this.label94.TabIndex = 108;
            this.label94.Text = "Repairs / Renewals";
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label88.ForeColor = System.Drawing.Color.Black;
            this.label88.Location = new System.Drawing.Point(22, 79);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(86, 13);
            this.label88.TabIndex = 108;
            this.label88.Text = "Sub-Contractors";
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label99.ForeColor = System.Drawing.Color.Black;
        }
    }
}
