namespace Personal_TAX
{
    partial class frmSelfEmployedIncome2024
    {
        private void InitializeComponentPart9()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelfEmployedIncome2024));
            this.txt_balchargesnotrelusc_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_balchargesnotrelusc_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_balchargesnotrelusc_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_balchargesnotrelusc_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_balchargesnotrelusc_cy.TabIndex = 11;
            this.txt_balchargesnotrelusc_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_balchargesnotrelusc_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_balchargesnotrelusc_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_balchargesnotrelusc_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            // 
            // txt_balcharges_cy
            //
            this.txt_balcharges_cy.Location = new System.Drawing.Point(13, 155);
            this.txt_balcharges_cy.Name = "txt_balcharges_cy";
            this.txt_balcharges_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_balcharges_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_balcharges_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_balcharges_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_balcharges_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_balcharges_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_balcharges_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_balcharges_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_balcharges_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_balcharges_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_balcharges_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_balcharges_cy.TabIndex = 10;
            this.txt_balcharges_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_balcharges_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_balcharges_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_balcharges_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.Green;
            this.label16.Location = new System.Drawing.Point(0, 69);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(13, 13);
            this.label16.TabIndex = 102;
            this.label16.Text = "€";
            // 
            // txt_greyhoundfees_cy
            // 
            this.txt_greyhoundfees_cy.Location = new System.Drawing.Point(31, 91);
            this.txt_greyhoundfees_cy.Name = "txt_greyhoundfees_cy";
            this.txt_greyhoundfees_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_greyhoundfees_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_greyhoundfees_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_greyhoundfees_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_greyhoundfees_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_greyhoundfees_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_greyhoundfees_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_greyhoundfees_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_greyhoundfees_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_greyhoundfees_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_greyhoundfees_cy.Size = new System.Drawing.Size(15, 20);
            this.txt_greyhoundfees_cy.TabIndex = 9;
            this.txt_greyhoundfees_cy.Visible = false;
            this.txt_greyhoundfees_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_greyhoundfees_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_greyhoundfees_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_greyhoundfees_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            // 
            // txt_stallionfees_cy
            // 
            this.txt_stallionfees_cy.Location = new System.Drawing.Point(6, 91);
            this.txt_stallionfees_cy.Name = "txt_stallionfees_cy";
            this.txt_stallionfees_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_stallionfees_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_stallionfees_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_stallionfees_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_stallionfees_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_stallionfees_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_stallionfees_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_stallionfees_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_stallionfees_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_stallionfees_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_stallionfees_cy.Size = new System.Drawing.Size(14, 20);
            this.txt_stallionfees_cy.TabIndex = 8;
            this.txt_stallionfees_cy.Visible = false;
            this.txt_stallionfees_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_stallionfees_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_stallionfees_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_stallionfees_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            // 
            // txt_profityear_cy
            // 
            this.txt_profityear_cy.Location = new System.Drawing.Point(13, 65);
            this.txt_profityear_cy.Name = "txt_profityear_cy";
            this.txt_profityear_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_profityear_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_profityear_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_profityear_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_profityear_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_profityear_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_profityear_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_profityear_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_profityear_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_profityear_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_profityear_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_profityear_cy.TabIndex = 6;
            this.txt_profityear_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_profityear_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_profityear_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_profityear_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Green;
            this.label14.Location = new System.Drawing.Point(0, 48);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(13, 13);
            this.label14.TabIndex = 99;
            this.label14.Text = "€";
            // 
            // txt_adjustednetloss_cy
            // 
            this.txt_adjustednetloss_cy.Location = new System.Drawing.Point(13, 44);
            this.txt_adjustednetloss_cy.Name = "txt_adjustednetloss_cy";
            this.txt_adjustednetloss_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_adjustednetloss_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_adjustednetloss_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_adjustednetloss_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_adjustednetloss_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_adjustednetloss_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_adjustednetloss_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_adjustednetloss_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_adjustednetloss_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_adjustednetloss_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_adjustednetloss_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_adjustednetloss_cy.TabIndex = 5;
            this.txt_adjustednetloss_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_adjustednetloss_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_adjustednetloss_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_adjustednetloss_cy.Leave += new System.EventHandler(this.txt_adjustednetloss_cy_Leave);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Green;
            this.label13.Location = new System.Drawing.Point(0, 27);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(13, 13);
            this.label13.TabIndex = 96;
            this.label13.Text = "€";
            // 
            // txt_adjustednetprofit_cy
            // 
            this.txt_adjustednetprofit_cy.AllowDrop = true;
            this.txt_adjustednetprofit_cy.Location = new System.Drawing.Point(13, 23);
            this.txt_adjustednetprofit_cy.Name = "txt_adjustednetprofit_cy";
            this.txt_adjustednetprofit_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_adjustednetprofit_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_adjustednetprofit_cy.Properties.AppearanceFocused.BackColor = System.Drawing.Color.White;
            this.txt_adjustednetprofit_cy.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txt_adjustednetprofit_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_adjustednetprofit_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_adjustednetprofit_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_adjustednetprofit_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_adjustednetprofit_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_adjustednetprofit_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_adjustednetprofit_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_adjustednetprofit_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_adjustednetprofit_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_adjustednetprofit_cy.TabIndex = 4;
            this.txt_adjustednetprofit_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_adjustednetprofit_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_adjustednetprofit_cy.Enter += new System.EventHandler(this.txt_adjustednetprofit_cy_Enter);
            this.txt_adjustednetprofit_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_adjustednetprofit_cy.Leave += new System.EventHandler(this.txt_adjustednetprofit_cy_Leave);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.label159);
            this.panel7.Controls.Add(this.label283);
            this.panel7.Controls.Add(this.label157);
            this.panel7.Controls.Add(this.txt_balchargesnotrelusc_ly);
            this.panel7.Controls.Add(this.txt_balcharges_ly);
            this.panel7.Controls.Add(this.label156);
            this.panel7.Controls.Add(this.txt_greyhoundfees_ly);
            this.panel7.Controls.Add(this.txt_stallionfees_ly);
            this.panel7.Controls.Add(this.txt_profityear_ly);
            this.panel7.Controls.Add(this.label154);
            this.panel7.Controls.Add(this.txt_adjustednetloss_ly);
            this.panel7.Controls.Add(this.label1);
            this.panel7.Controls.Add(this.txt_adjustednetprofit_ly);
            this.panel7.Location = new System.Drawing.Point(499, 37);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(132, 345);
            this.panel7.TabIndex = 197;
            // 
            // label159
            // 
            this.label159.AutoSize = true;
            this.label159.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label159.ForeColor = System.Drawing.Color.Black;
            this.label159.Location = new System.Drawing.Point(11, 0);
            this.label159.Name = "label159";
            this.label159.Size = new System.Drawing.Size(60, 13);
            this.label159.TabIndex = 6;
            this.label159.Text = "Last Year";
            // 
            // label283
            // 
            this.label283.AutoSize = true;
            this.label283.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label283.ForeColor = System.Drawing.Color.Green;
            this.label283.Location = new System.Drawing.Point(1, 185);
            this.label283.Name = "label283";
            this.label283.Size = new System.Drawing.Size(13, 13);
            this.label283.TabIndex = 107;
            this.label283.Text = "€";
            // 
            // label157
            // 
            this.label157.AutoSize = true;
            this.label157.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label157.ForeColor = System.Drawing.Color.Green;
            this.label157.Location = new System.Drawing.Point(1, 152);
            this.label157.Name = "label157";
            this.label157.Size = new System.Drawing.Size(13, 13);
            this.label157.TabIndex = 107;
            this.label157.Text = "€";
            // 
            // txt_balchargesnotrelusc_ly
            // 
            this.txt_balchargesnotrelusc_ly.Location = new System.Drawing.Point(14, 182);
            this.txt_balchargesnotrelusc_ly.Name = "txt_balchargesnotrelusc_ly";
            this.txt_balchargesnotrelusc_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_balchargesnotrelusc_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_balchargesnotrelusc_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_balchargesnotrelusc_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_balchargesnotrelusc_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_balchargesnotrelusc_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_balchargesnotrelusc_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_balchargesnotrelusc_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_balchargesnotrelusc_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_balchargesnotrelusc_ly.Properties.ReadOnly = true;
            this.txt_balchargesnotrelusc_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_balchargesnotrelusc_ly.TabIndex = 106;
            this.txt_balchargesnotrelusc_ly.TabStop = false;
            // 
            // txt_balcharges_ly
            //
            this.txt_balcharges_ly.Location = new System.Drawing.Point(14, 149);
            this.txt_balcharges_ly.Name = "txt_balcharges_ly";
            this.txt_balcharges_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_balcharges_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_balcharges_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_balcharges_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_balcharges_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_balcharges_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_balcharges_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_balcharges_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_balcharges_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_balcharges_ly.Properties.ReadOnly = true;
            this.txt_balcharges_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_balcharges_ly.TabIndex = 106;
            this.txt_balcharges_ly.TabStop = false;
            // 
            // label156
            // 
            this.label156.AutoSize = true;
            this.label156.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label156.ForeColor = System.Drawing.Color.Green;
            this.label156.Location = new System.Drawing.Point(1, 64);
            this.label156.Name = "label156";
            this.label156.Size = new System.Drawing.Size(13, 13);
            this.label156.TabIndex = 102;
            this.label156.Text = "€";
            // 
            // txt_greyhoundfees_ly
            // 
            this.txt_greyhoundfees_ly.Location = new System.Drawing.Point(32, 94);
            this.txt_greyhoundfees_ly.Name = "txt_greyhoundfees_ly";
            this.txt_greyhoundfees_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_greyhoundfees_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_greyhoundfees_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_greyhoundfees_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_greyhoundfees_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_greyhoundfees_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_greyhoundfees_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_greyhoundfees_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_greyhoundfees_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_greyhoundfees_ly.Properties.ReadOnly = true;
            this.txt_greyhoundfees_ly.Size = new System.Drawing.Size(19, 20);
            this.txt_greyhoundfees_ly.TabIndex = 101;
            this.txt_greyhoundfees_ly.TabStop = false;
            this.txt_greyhoundfees_ly.Visible = false;
            // 
            // txt_stallionfees_ly
            // 
            this.txt_stallionfees_ly.Location = new System.Drawing.Point(9, 94);
            this.txt_stallionfees_ly.Name = "txt_stallionfees_ly";
            this.txt_stallionfees_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_stallionfees_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_stallionfees_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_stallionfees_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_stallionfees_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_stallionfees_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_stallionfees_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_stallionfees_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_stallionfees_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_stallionfees_ly.Properties.ReadOnly = true;
            this.txt_stallionfees_ly.Size = new System.Drawing.Size(19, 20);
            this.txt_stallionfees_ly.TabIndex = 101;
            this.txt_stallionfees_ly.TabStop = false;
            this.txt_stallionfees_ly.Visible = false;
            // 
            // txt_profityear_ly
            // 
            this.txt_profityear_ly.Location = new System.Drawing.Point(14, 60);
            this.txt_profityear_ly.Name = "txt_profityear_ly";
            this.txt_profityear_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_profityear_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_profityear_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_profityear_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_profityear_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_profityear_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_profityear_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_profityear_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_profityear_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_profityear_ly.Properties.ReadOnly = true;
            this.txt_profityear_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_profityear_ly.TabIndex = 101;
            this.txt_profityear_ly.TabStop = false;
            // 
            // label154
            // 
            this.label154.AutoSize = true;
            this.label154.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label154.ForeColor = System.Drawing.Color.Green;
            this.label154.Location = new System.Drawing.Point(1, 43);
            this.label154.Name = "label154";
            this.label154.Size = new System.Drawing.Size(13, 13);
            this.label154.TabIndex = 99;
            this.label154.Text = "€";
            // 
            // txt_adjustednetloss_ly
            // 
            this.txt_adjustednetloss_ly.Location = new System.Drawing.Point(14, 39);
            this.txt_adjustednetloss_ly.Name = "txt_adjustednetloss_ly";
            this.txt_adjustednetloss_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_adjustednetloss_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_adjustednetloss_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_adjustednetloss_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_adjustednetloss_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_adjustednetloss_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_adjustednetloss_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_adjustednetloss_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_adjustednetloss_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_adjustednetloss_ly.Properties.ReadOnly = true;
            this.txt_adjustednetloss_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_adjustednetloss_ly.TabIndex = 98;
            this.txt_adjustednetloss_ly.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Green;
            this.label1.Location = new System.Drawing.Point(1, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(13, 13);
            this.label1.TabIndex = 96;
            this.label1.Text = "€";
            // 
            // txt_adjustednetprofit_ly
            // 
            this.txt_adjustednetprofit_ly.Location = new System.Drawing.Point(14, 18);
            this.txt_adjustednetprofit_ly.Name = "txt_adjustednetprofit_ly";
            this.txt_adjustednetprofit_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_adjustednetprofit_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_adjustednetprofit_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_adjustednetprofit_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_adjustednetprofit_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_adjustednetprofit_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_adjustednetprofit_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_adjustednetprofit_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_adjustednetprofit_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_adjustednetprofit_ly.Properties.ReadOnly = true;
            this.txt_adjustednetprofit_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_adjustednetprofit_ly.TabIndex = 95;
            this.txt_adjustednetprofit_ly.TabStop = false;
            // 
            // label258
            // 
            this.label258.AutoSize = true;
            this.label258.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label258.ForeColor = System.Drawing.Color.Black;
            this.label258.Location = new System.Drawing.Point(22, 557);
            this.label258.Name = "label258";
            this.label258.Size = new System.Drawing.Size(208, 13);
            this.label258.TabIndex = 108;
            this.label258.Text = "All other specified relief capital allowances";
            // 
            // label253
            // 
            this.label253.AutoSize = true;
            this.label253.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label253.ForeColor = System.Drawing.Color.Black;
            this.label253.Location = new System.Drawing.Point(22, 537);
            this.label253.Name = "label253";
            this.label253.Size = new System.Drawing.Size(329, 13);
            this.label253.TabIndex = 108;
            this.label253.Text = "Specified property relief capital allowances, as defined in S 531AAE";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label52.ForeColor = System.Drawing.Color.Black;
            this.label52.Location = new System.Drawing.Point(22, 517);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(282, 13);
            this.label52.TabIndex = 108;
            this.label52.Text = "Specified Relief Capital allowances (as set out in Sch 25B)";
            // 
            // label302
            // 
            this.label302.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label302.ForeColor = System.Drawing.Color.Black;
            this.label302.Location = new System.Drawing.Point(22, 252);
            this.label302.Name = "label302";
            this.label302.Size = new System.Drawing.Size(155, 13);
            this.label302.TabIndex = 108;
            this.label302.Text = "Start Your Own Business Relief\r\n";
            // 
            // label282
            // 
            this.label282.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label282.ForeColor = System.Drawing.Color.Black;
            this.label282.Location = new System.Drawing.Point(22, 221);
            this.label282.Name = "label282";
            this.label282.Size = new System.Drawing.Size(445, 31);
            this.label282.TabIndex = 108;
            this.label282.Text = "Amount arising from capital allowances which were not deductible in arriving at r" +
    "elevant income for USC";
            // 
            // label23
            // 
            this.label23.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = System.Drawing.Color.Black;
            this.label23.Location = new System.Drawing.Point(22, 190);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(445, 31);
            this.label23.TabIndex = 108;
            this.label23.Text = "Amount arising from capital allowances which were deductible in arriving at releva" +
    "nt income for USC";
            // 
            // label305
            // 
            this.label305.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label305.ForeColor = System.Drawing.Color.Black;
            this.label305.Location = new System.Drawing.Point(24, 353);
            this.label305.Name = "label305";
            this.label305.Size = new System.Drawing.Size(464, 32);
            this.label305.TabIndex = 105;
            this.label305.Text = "(b) Confirm that you have been unemployed for 12 months immediately preceding the" +
    " commencement date";
            // 
            // label304
            // 
            this.label304.AutoSize = true;
            this.label304.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label304.ForeColor = System.Drawing.Color.Black;
            this.label304.Location = new System.Drawing.Point(24, 297);
            this.label304.Name = "label304";
            this.label304.Size = new System.Drawing.Size(356, 13);
            this.label304.TabIndex = 105;
            this.label304.Text = "(a) State the date of commencement of the new business (DD/MM/YYYY)";
            // 
            // label285
            // 
            this.label285.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label285.ForeColor = System.Drawing.Color.Black;
            this.label285.Location = new System.Drawing.Point(22, 392);
            this.label285.Name = "label285";
            this.label285.Size = new System.Drawing.Size(223, 13);
            this.label285.TabIndex = 105;
            this.label285.Text = "Unused Capital Allowances from a prior year:";
            // 
            // label20
            // 
            this.label20.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Location = new System.Drawing.Point(22, 166);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(168, 24);
            this.label20.TabIndex = 105;
            this.label20.Text = "Balancing Charges";
            // 
            // label246
            // 
            this.label246.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label246.ForeColor = System.Drawing.Color.Black;
            this.label246.Location = new System.Drawing.Point(22, 470);
            this.label246.Name = "label246";
            this.label246.Size = new System.Drawing.Size(404, 42);
            this.label246.TabIndex = 103;
            this.label246.Text = resources.GetString("label246.Text");
            // 
            // label35
            // 
            this.label35.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.ForeColor = System.Drawing.Color.Black;
            this.label35.Location = new System.Drawing.Point(22, 414);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(424, 59);
            this.label35.TabIndex = 103;
            this.label35.Text = resources.GetString("label35.Text");
            // 
            // label18
            // 
            this.label18.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.Black;
            this.label18.Location = new System.Drawing.Point(22, 134);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(404, 28);
            this.label18.TabIndex = 103;
            this.label18.Text = "This should include income assessable under S. 98A(4), (Reverse Premiums in tradin" +
    "g situations) where appropriate";
            // 
            // label233
            // 
            this.label233.AutoSize = true;
            this.label233.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label233.ForeColor = System.Drawing.Color.Black;
            this.label233.Location = new System.Drawing.Point(7, 103);
            this.label233.Name = "label233";
            this.label233.Size = new System.Drawing.Size(13, 13);
            this.label233.TabIndex = 100;
            this.label233.Text = "*";
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(22, 101);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(394, 27);
            this.label17.TabIndex = 100;
            this.label17.Text = "Enter the assessable profit even if this is the same as the adjusted net profit a" +
    "bove (if a loss enter 0)\r\n";
            //
            // panelControl1
            //
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.label58);
            this.panelControl1.Location = new System.Drawing.Point(2, 3);
            this.panelControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(763, 24);
            this.panelControl1.TabIndex = 196;
            this.panelControl1.VisibleChanged += new System.EventHandler(this.panelControl13_VisibleChanged);
            // 
            // label58
            // 
            this.label58.BackColor = System.Drawing.Color.Transparent;
            this.label58.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label58.ForeColor = System.Drawing.Color.White;
            this.label58.Location = new System.Drawing.Point(3, 2);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(178, 20);
            this.label58.TabIndex = 93;
            this.label58.Text = "Profit assessable in 2019";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(22, 80);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(247, 13);
            this.label15.TabIndex = 97;
            this.label15.Text = "Amount of adjusted net loss for accounting period";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(22, 59);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(255, 13);
            this.label12.TabIndex = 94;
            this.label12.Text = "Amount of adjusted net profit for accounting period";
            // 
            // pnl_Link
            // 
            this.pnl_Link.Controls.Add(this.pic21);
            this.pnl_Link.Controls.Add(this.pic211);
            this.pnl_Link.Controls.Add(this.linkLabel23);
            this.pnl_Link.Controls.Add(this.pic20);
            this.pnl_Link.Controls.Add(this.linkLabel20);
            this.pnl_Link.Controls.Add(this.pic190);
            this.pnl_Link.Controls.Add(this.pic19);
            this.pnl_Link.Controls.Add(this.linkLabel16);
            this.pnl_Link.Controls.Add(this.pic14);
            this.pnl_Link.Controls.Add(this.pic133);
            this.pnl_Link.Controls.Add(this.pic13);
            this.pnl_Link.Controls.Add(this.pic122);
            this.pnl_Link.Controls.Add(this.pic12);
            this.pnl_Link.Controls.Add(this.pic110);
            this.pnl_Link.Controls.Add(this.pic10);
            this.pnl_Link.Controls.Add(this.pic99);
            this.pnl_Link.Controls.Add(this.pic9);
            this.pnl_Link.Controls.Add(this.pic88);
            this.pnl_Link.Controls.Add(this.pic8);
            this.pnl_Link.Controls.Add(this.pic77);
            this.pnl_Link.Controls.Add(this.pic7);
            this.pnl_Link.Controls.Add(this.pic6);
            this.pnl_Link.Controls.Add(this.pic55);
            this.pnl_Link.Controls.Add(this.pic5);
            this.pnl_Link.Controls.Add(this.pic4);
            this.pnl_Link.Controls.Add(this.pictureEdit2);
            this.pnl_Link.Controls.Add(this.pic160);
            this.pnl_Link.Controls.Add(this.pictureEdit1);
            this.pnl_Link.Controls.Add(this.pic16);
            this.pnl_Link.Controls.Add(this.pic150);
            this.pnl_Link.Controls.Add(this.pic15);
            this.pnl_Link.Controls.Add(this.pic33);
            this.pnl_Link.Controls.Add(this.pic3);
            this.pnl_Link.Controls.Add(this.pic22);
            this.pnl_Link.Controls.Add(this.pic2);
            this.pnl_Link.Controls.Add(this.pic1);
            this.pnl_Link.Controls.Add(this.linkLabel10);
            this.pnl_Link.Controls.Add(this.linkLabel18);
            this.pnl_Link.Controls.Add(this.linkLabel15);
            this.pnl_Link.Controls.Add(this.linkLabel14);
            this.pnl_Link.Controls.Add(this.linkLabel3);
            this.pnl_Link.Controls.Add(this.linkLabel12);
            this.pnl_Link.Controls.Add(this.linkLabel13);
            this.pnl_Link.Controls.Add(this.linkLabel11);
            this.pnl_Link.Controls.Add(this.linkLabel9);
            this.pnl_Link.Controls.Add(this.linkLabel8);
            this.pnl_Link.Controls.Add(this.linkLabel5);
            this.pnl_Link.Controls.Add(this.linkLabel6);
            this.pnl_Link.Controls.Add(this.linkLabel7);
            this.pnl_Link.Controls.Add(this.linkLabel4);
            this.pnl_Link.Controls.Add(this.linkLabel2);
            this.pnl_Link.Controls.Add(this.linkLabel1);
            this.pnl_Link.Location = new System.Drawing.Point(6, 10);
            this.pnl_Link.Name = "pnl_Link";
            this.pnl_Link.Size = new System.Drawing.Size(699, 238);
            this.pnl_Link.TabIndex = 210;
            // 
            // pic21
            // 
            this.pic21.EditValue = ((object)(resources.GetObject("pic21.EditValue")));
            this.pic21.Location = new System.Drawing.Point(278, 189);
            this.pic21.Name = "pic21";
            this.pic21.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic21.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic21.Size = new System.Drawing.Size(16, 16);
            this.pic21.TabIndex = 9;
            this.pic21.Visible = false;
            // 
            // pic211
            // 
            this.pic211.EditValue = ((object)(resources.GetObject("pic211.EditValue")));
            this.pic211.Location = new System.Drawing.Point(300, 189);
            this.pic211.Name = "pic211";
            this.pic211.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic211.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic211.Size = new System.Drawing.Size(16, 16);
            this.pic211.TabIndex = 8;
            this.pic211.Visible = false;
            // 
            // linkLabel23
            // 
            this.linkLabel23.AutoSize = true;
            this.linkLabel23.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel23.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel23.Location = new System.Drawing.Point(10, 188);
            this.linkLabel23.Name = "linkLabel23";
            this.linkLabel23.Size = new System.Drawing.Size(110, 16);
            this.linkLabel23.TabIndex = 7;
            this.linkLabel23.TabStop = true;
            this.linkLabel23.Tag = "6";
            this.linkLabel23.Text = "Individual Lessees";
            this.linkLabel23.Click += new System.EventHandler(this.linkLabel23_Click);
            // 
            // pic20
            // 
            this.pic20.EditValue = ((object)(resources.GetObject("pic20.EditValue")));
            this.pic20.Location = new System.Drawing.Point(278, 33);
            this.pic20.Name = "pic20";
            this.pic20.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic20.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic20.Size = new System.Drawing.Size(16, 16);
            this.pic20.TabIndex = 6;
            this.pic20.Visible = false;
            // 
            // linkLabel20
            // 
            this.linkLabel20.AutoSize = true;
            this.linkLabel20.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel20.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel20.Location = new System.Drawing.Point(10, 33);
            this.linkLabel20.Name = "linkLabel20";
            this.linkLabel20.Size = new System.Drawing.Size(148, 16);
            this.linkLabel20.TabIndex = 5;
            this.linkLabel20.TabStop = true;
            this.linkLabel20.Tag = "3";
            this.linkLabel20.Text = "Farm Partnership Details";
            this.linkLabel20.Click += new System.EventHandler(this.linkLabel1_Click);
            // 
            // pic190
            // 
            this.pic190.EditValue = ((object)(resources.GetObject("pic190.EditValue")));
            this.pic190.Location = new System.Drawing.Point(666, 11);
            this.pic190.Name = "pic190";
            this.pic190.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic190.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic190.Size = new System.Drawing.Size(16, 16);
            this.pic190.TabIndex = 3;
            this.pic190.Visible = false;
            // 
            // pic19
            // 
            this.pic19.EditValue = ((object)(resources.GetObject("pic19.EditValue")));
            this.pic19.Location = new System.Drawing.Point(644, 12);
            this.pic19.Name = "pic19";
            this.pic19.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic19.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic19.Size = new System.Drawing.Size(16, 16);
            this.pic19.TabIndex = 4;
            this.pic19.Visible = false;
            // 
            // linkLabel16
            // 
            this.linkLabel16.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel16.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel16.Location = new System.Drawing.Point(347, 12);
            this.linkLabel16.Name = "linkLabel16";
            this.linkLabel16.Size = new System.Drawing.Size(96, 16);
            this.linkLabel16.TabIndex = 2;
            this.linkLabel16.TabStop = true;
            this.linkLabel16.Tag = "3";
            this.linkLabel16.Text = "PRSI paid";
            this.linkLabel16.Click += new System.EventHandler(this.linkLabel3_Click);
            // 
            // pic14
            // 
            this.pic14.EditValue = ((object)(resources.GetObject("pic14.EditValue")));
            this.pic14.Location = new System.Drawing.Point(644, 185);
            this.pic14.Name = "pic14";
            this.pic14.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic14.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic14.Size = new System.Drawing.Size(16, 16);
            this.pic14.TabIndex = 1;
            this.pic14.Visible = false;
            // 
            // pic133
            // 
            this.pic133.EditValue = ((object)(resources.GetObject("pic133.EditValue")));
            this.pic133.Location = new System.Drawing.Point(666, 164);
            this.pic133.Name = "pic133";
            this.pic133.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic133.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic133.Size = new System.Drawing.Size(16, 16);
            this.pic133.TabIndex = 1;
            this.pic133.Visible = false;
            // 
            // pic13
            // 
            this.pic13.EditValue = ((object)(resources.GetObject("pic13.EditValue")));
            this.pic13.Location = new System.Drawing.Point(644, 164);
            this.pic13.Name = "pic13";
            this.pic13.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic13.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic13.Size = new System.Drawing.Size(16, 16);
            this.pic13.TabIndex = 1;
            this.pic13.Visible = false;
            // 
            // pic122
            // 
            this.pic122.EditValue = ((object)(resources.GetObject("pic122.EditValue")));
            this.pic122.Location = new System.Drawing.Point(666, 142);
            this.pic122.Name = "pic122";
            this.pic122.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic122.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic122.Size = new System.Drawing.Size(16, 16);
            this.pic122.TabIndex = 1;
            this.pic122.Visible = false;
            // 
            // pic12
            // 
            this.pic12.EditValue = ((object)(resources.GetObject("pic12.EditValue")));
            this.pic12.Location = new System.Drawing.Point(644, 142);
            this.pic12.Name = "pic12";
            this.pic12.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic12.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic12.Size = new System.Drawing.Size(16, 16);
            this.pic12.TabIndex = 1;
            this.pic12.Visible = false;
            // 
            // pic110
            // 
            this.pic110.EditValue = ((object)(resources.GetObject("pic110.EditValue")));
            this.pic110.Location = new System.Drawing.Point(666, 120);
            this.pic110.Name = "pic110";
            this.pic110.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic110.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic110.Size = new System.Drawing.Size(16, 16);
            this.pic110.TabIndex = 1;
            this.pic110.Visible = false;
            // 
            // pic10
            // 
            this.pic10.EditValue = ((object)(resources.GetObject("pic10.EditValue")));
            this.pic10.Location = new System.Drawing.Point(644, 120);
            this.pic10.Name = "pic10";
            this.pic10.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic10.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic10.Size = new System.Drawing.Size(16, 16);
            this.pic10.TabIndex = 1;
            this.pic10.Visible = false;
            // 
            // pic99
            // 
            this.pic99.EditValue = ((object)(resources.GetObject("pic99.EditValue")));
            this.pic99.Location = new System.Drawing.Point(666, 98);
            this.pic99.Name = "pic99";
            this.pic99.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic99.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic99.Size = new System.Drawing.Size(16, 16);
            this.pic99.TabIndex = 1;
            this.pic99.Visible = false;
            // 
            // pic9
            // 
            this.pic9.EditValue = ((object)(resources.GetObject("pic9.EditValue")));
            this.pic9.Location = new System.Drawing.Point(644, 98);
            this.pic9.Name = "pic9";
            this.pic9.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic9.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic9.Size = new System.Drawing.Size(16, 16);
            this.pic9.TabIndex = 1;
            this.pic9.Visible = false;
            // 
            // pic88
            // 
            this.pic88.EditValue = ((object)(resources.GetObject("pic88.EditValue")));
            this.pic88.Location = new System.Drawing.Point(666, 77);
            this.pic88.Name = "pic88";
            this.pic88.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic88.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic88.Size = new System.Drawing.Size(16, 16);
            this.pic88.TabIndex = 1;
            this.pic88.Visible = false;
            // 
            // pic8
            // 
            this.pic8.EditValue = ((object)(resources.GetObject("pic8.EditValue")));
            this.pic8.Location = new System.Drawing.Point(644, 77);
            this.pic8.Name = "pic8";
            this.pic8.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic8.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic8.Size = new System.Drawing.Size(16, 16);
            this.pic8.TabIndex = 1;
            this.pic8.Visible = false;
            // 
            // pic77
            // 
            this.pic77.EditValue = ((object)(resources.GetObject("pic77.EditValue")));
            this.pic77.Location = new System.Drawing.Point(666, 55);
            this.pic77.Name = "pic77";
            this.pic77.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic77.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic77.Size = new System.Drawing.Size(16, 16);
            this.pic77.TabIndex = 1;
        }
    }
}
