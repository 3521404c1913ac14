/*
 * Lays out expense rows: editable current-year amounts sharing one set of handlers, read-only
 * last-year amounts, and a hidden trading panel.
 */
namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome
    {
        private void InitializeComponentPart5()
        {
            this.txt_consproffees_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_consproffees_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_consproffees_cy.TabIndex = 5;
            this.txt_consproffees_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_consproffees_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_adjustednetprofit_cy_KeyPress);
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
            this.txt_provisionbaddebtsneg_cy.TabIndex = 10;
            this.txt_provisionbaddebtsneg_cy.Leave += new System.EventHandler(this.txt_provisionbaddebtsneg_cy_Leave);
            this.txt_provisionbaddebtsneg_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_adjustednetprofit_cy_KeyPress);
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
            this.txt_repairsrenewals_cy.TabIndex = 7;
            this.txt_repairsrenewals_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_repairsrenewals_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_adjustednetprofit_cy_KeyPress);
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
            this.txt_subcontractors_cy.TabIndex = 4;
            this.txt_subcontractors_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_subcontractors_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_adjustednetprofit_cy_KeyPress);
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
            this.txt_provisionbaddebts_cy.TabIndex = 9;
            this.txt_provisionbaddebts_cy.Leave += new System.EventHandler(this.txt_provisionbaddebts_cy_Leave);
            this.txt_provisionbaddebts_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_adjustednetprofit_cy_KeyPress);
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
            this.txt_motortravelsubsist_cy.TabIndex = 6;
            this.txt_motortravelsubsist_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_motortravelsubsist_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_adjustednetprofit_cy_KeyPress);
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
            this.txt_staffcosts_cy.TabIndex = 3;
            this.txt_staffcosts_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_staffcosts_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_adjustednetprofit_cy_KeyPress);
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
            this.txt_expensesother_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_expensesother_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_expensesother_ly.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_expensesother_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_expensesother_ly.Properties.Mask.EditMask = "#,###,###,##0";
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
            this.txt_depreciation_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_depreciation_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_depreciation_ly.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_depreciation_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_depreciation_ly.Properties.Mask.EditMask = "#,###,###,##0";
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
            this.txt_consproffees_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_consproffees_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_consproffees_ly.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_consproffees_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_consproffees_ly.Properties.Mask.EditMask = "#,###,###,##0";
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
            this.txt_provisionbaddebtsneg_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_provisionbaddebtsneg_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_provisionbaddebtsneg_ly.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_provisionbaddebtsneg_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_provisionbaddebtsneg_ly.Properties.Mask.EditMask = "#,###,###,##0";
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
            this.txt_repairsrenewals_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_repairsrenewals_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_repairsrenewals_ly.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_repairsrenewals_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_repairsrenewals_ly.Properties.Mask.EditMask = "#,###,###,##0";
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
            this.txt_subcontractors_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_subcontractors_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_subcontractors_ly.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_subcontractors_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_subcontractors_ly.Properties.Mask.EditMask = "#,###,###,##0";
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
            this.txt_provisionbaddebts_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_provisionbaddebts_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_provisionbaddebts_ly.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_provisionbaddebts_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_provisionbaddebts_ly.Properties.Mask.EditMask = "#,###,###,##0";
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
            this.txt_motortravelsubsist_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_motortravelsubsist_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_motortravelsubsist_ly.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_motortravelsubsist_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_motortravelsubsist_ly.Properties.Mask.EditMask = "#,###,###,##0";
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
            this.txt_staffcosts_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_staffcosts_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_staffcosts_ly.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_staffcosts_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_staffcosts_ly.Properties.Mask.EditMask = "#,###,###,##0";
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
            this.label100.Size = new System.Drawing.Size(169, 13);
            this.label100.TabIndex = 108;
            this.label100.Text = "(b) If negative state amount here";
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
            this.label99.Location = new System.Drawing.Point(22, 189);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(214, 13);
            this.label99.TabIndex = 108;
            this.label99.Text = "(a) Provisions including bad debts - positive";
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label93.ForeColor = System.Drawing.Color.Black;
            this.label93.Location = new System.Drawing.Point(22, 123);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(153, 13);
            this.label93.TabIndex = 108;
            this.label93.Text = "Motor, Travel and Subsistence";
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label87.ForeColor = System.Drawing.Color.Black;
            this.label87.Location = new System.Drawing.Point(22, 57);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(148, 13);
            this.label87.TabIndex = 108;
            this.label87.Text = "Salaries / Wages, Staff Costs";
            // 
            // pnl_TradingAccountItems
            // 
            this.pnl_TradingAccountItems.Controls.Add(this.panel17);
            this.pnl_TradingAccountItems.Controls.Add(this.label224);
            this.pnl_TradingAccountItems.Controls.Add(this.panel5);
            this.pnl_TradingAccountItems.Controls.Add(this.label83);
            this.pnl_TradingAccountItems.Controls.Add(this.label82);
            this.pnl_TradingAccountItems.Controls.Add(this.panelControl7);
            this.pnl_TradingAccountItems.Location = new System.Drawing.Point(6, 1761);
            this.pnl_TradingAccountItems.Name = "pnl_TradingAccountItems";
            this.pnl_TradingAccountItems.Size = new System.Drawing.Size(763, 91);
            this.pnl_TradingAccountItems.TabIndex = 204;
            this.pnl_TradingAccountItems.Visible = false;
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.label181);
            this.panel17.Controls.Add(this.label85);
            this.panel17.Controls.Add(this.label84);
            this.panel17.Controls.Add(this.txt_tradeprofit_cy);
            this.panel17.Controls.Add(this.txt_purchases_cy);
            this.panel17.Location = new System.Drawing.Point(635, 26);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(126, 68);
            this.panel17.TabIndex = 204;
            // 
            // label181
            // 
            this.label181.AutoSize = true;
            this.label181.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label181.ForeColor = System.Drawing.Color.Black;
            this.label181.Location = new System.Drawing.Point(10, 2);
            this.label181.Name = "label181";
            this.label181.Size = new System.Drawing.Size(79, 13);
            this.label181.TabIndex = 201;
            this.label181.Text = "Current Year";
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label85.ForeColor = System.Drawing.Color.Green;
            this.label85.Location = new System.Drawing.Point(0, 46);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(13, 13);
            this.label85.TabIndex = 110;
            this.label85.Text = "€";
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label84.ForeColor = System.Drawing.Color.Green;
            this.label84.Location = new System.Drawing.Point(0, 24);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(13, 13);
            this.label84.TabIndex = 110;
            this.label84.Text = "€";
            // 
            // txt_tradeprofit_cy
            // 
            this.txt_tradeprofit_cy.Location = new System.Drawing.Point(13, 42);
            this.txt_tradeprofit_cy.Name = "txt_tradeprofit_cy";
            this.txt_tradeprofit_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_tradeprofit_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_tradeprofit_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_tradeprofit_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_tradeprofit_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_tradeprofit_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_tradeprofit_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_tradeprofit_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_tradeprofit_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_tradeprofit_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_tradeprofit_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_tradeprofit_cy.TabIndex = 2;
            this.txt_tradeprofit_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_tradeprofit_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_adjustednetprofit_cy_KeyPress);
            this.txt_tradeprofit_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_tradeprofit_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // txt_purchases_cy
            // 
            this.txt_purchases_cy.Location = new System.Drawing.Point(13, 20);
            this.txt_purchases_cy.Name = "txt_purchases_cy";
            this.txt_purchases_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_purchases_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_purchases_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_purchases_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_purchases_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_purchases_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_purchases_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_purchases_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_purchases_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_purchases_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_purchases_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_purchases_cy.TabIndex = 1;
            this.txt_purchases_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_purchases_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_adjustednetprofit_cy_KeyPress);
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
            this.txt_tradeprofit_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_tradeprofit_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_tradeprofit_ly.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_tradeprofit_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_tradeprofit_ly.Properties.Mask.EditMask = "#,###,###,##0";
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
            this.txt_purchases_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_purchases_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_purchases_ly.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_purchases_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_purchases_ly.Properties.Mask.EditMask = "#,###,###,##0";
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
        }
    }
}
