namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2013 : frm_Master
    {
        private void InitializeComponentPart7()
        {
            panel73.Location = new System.Drawing.Point(451, 72);
            panel73.Name = "panel73";
            panel73.Size = new System.Drawing.Size(15, 184);
            panel73.TabIndex = 210;
            // 
            // label69
            // 
            label69.AutoSize = true;
            label69.ForeColor = System.Drawing.Color.Green;
            label69.Location = new System.Drawing.Point(4, 164);
            label69.Name = "label69";
            label69.Size = new System.Drawing.Size(13, 13);
            label69.TabIndex = 200;
            label69.Text = "€";
            // 
            // label220
            // 
            label220.AutoSize = true;
            label220.ForeColor = System.Drawing.Color.Green;
            label220.Location = new System.Drawing.Point(4, 138);
            label220.Name = "label220";
            label220.Size = new System.Drawing.Size(13, 13);
            label220.TabIndex = 200;
            label220.Text = "€";
            // 
            // label219
            // 
            label219.AutoSize = true;
            label219.ForeColor = System.Drawing.Color.Green;
            label219.Location = new System.Drawing.Point(4, 112);
            label219.Name = "label219";
            label219.Size = new System.Drawing.Size(13, 13);
            label219.TabIndex = 200;
            label219.Text = "€";
            // 
            // label218
            // 
            label218.AutoSize = true;
            label218.ForeColor = System.Drawing.Color.Green;
            label218.Location = new System.Drawing.Point(4, 86);
            label218.Name = "label218";
            label218.Size = new System.Drawing.Size(13, 13);
            label218.TabIndex = 200;
            label218.Text = "€";
            // 
            // label217
            // 
            label217.AutoSize = true;
            label217.ForeColor = System.Drawing.Color.Green;
            label217.Location = new System.Drawing.Point(4, 60);
            label217.Name = "label217";
            label217.Size = new System.Drawing.Size(13, 13);
            label217.TabIndex = 200;
            label217.Text = "€";
            // 
            // label216
            // 
            label216.AutoSize = true;
            label216.ForeColor = System.Drawing.Color.Green;
            label216.Location = new System.Drawing.Point(4, 2);
            label216.Name = "label216";
            label216.Size = new System.Drawing.Size(13, 13);
            label216.TabIndex = 200;
            label216.Text = "€";
            // 
            // panel2
            // 
            panel2.Controls.Add(txt_amtmedexpenses_cy);
            panel2.Controls.Add(label235);
            panel2.Controls.Add(txt_totaldeductionsO_cy);
            panel2.Controls.Add(txt_compensationO_cy);
            panel2.Controls.Add(txt_insdeductionO_cy);
            panel2.Controls.Add(txt_publicdeductionO_cy);
            panel2.Controls.Add(txt_totalexpenses_cy);
            panel2.Location = new System.Drawing.Point(639, 51);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(118, 205);
            panel2.TabIndex = 205;
            // 
            // txt_amtmedexpenses_cy
            // 
            txt_amtmedexpenses_cy.Location = new System.Drawing.Point(4, 182);
            txt_amtmedexpenses_cy.Name = "txt_amtmedexpenses_cy";
            txt_amtmedexpenses_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_amtmedexpenses_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_amtmedexpenses_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_amtmedexpenses_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amtmedexpenses_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_amtmedexpenses_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amtmedexpenses_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_amtmedexpenses_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_amtmedexpenses_cy.Properties.Mask.PlaceHolder = ' ';
            txt_amtmedexpenses_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_amtmedexpenses_cy.Properties.ReadOnly = true;
            txt_amtmedexpenses_cy.Size = new System.Drawing.Size(112, 20);
            txt_amtmedexpenses_cy.TabIndex = 13;
            txt_amtmedexpenses_cy.TabStop = false;
            // 
            // label235
            // 
            label235.AutoSize = true;
            label235.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label235.Location = new System.Drawing.Point(1, 1);
            label235.Name = "label235";
            label235.Size = new System.Drawing.Size(79, 13);
            label235.TabIndex = 200;
            label235.Text = "Current Year";
            // 
            // txt_totaldeductionsO_cy
            // 
            txt_totaldeductionsO_cy.Location = new System.Drawing.Point(4, 156);
            txt_totaldeductionsO_cy.Name = "txt_totaldeductionsO_cy";
            txt_totaldeductionsO_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_totaldeductionsO_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_totaldeductionsO_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_totaldeductionsO_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_totaldeductionsO_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_totaldeductionsO_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_totaldeductionsO_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_totaldeductionsO_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_totaldeductionsO_cy.Properties.Mask.PlaceHolder = ' ';
            txt_totaldeductionsO_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_totaldeductionsO_cy.Properties.ReadOnly = true;
            txt_totaldeductionsO_cy.Size = new System.Drawing.Size(112, 20);
            txt_totaldeductionsO_cy.TabIndex = 12;
            txt_totaldeductionsO_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            txt_totaldeductionsO_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            txt_totaldeductionsO_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            txt_totaldeductionsO_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_compensationO_cy
            // 
            txt_compensationO_cy.Location = new System.Drawing.Point(4, 130);
            txt_compensationO_cy.Name = "txt_compensationO_cy";
            txt_compensationO_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_compensationO_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_compensationO_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_compensationO_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_compensationO_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_compensationO_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_compensationO_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_compensationO_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_compensationO_cy.Properties.Mask.PlaceHolder = ' ';
            txt_compensationO_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_compensationO_cy.Size = new System.Drawing.Size(112, 20);
            txt_compensationO_cy.TabIndex = 11;
            txt_compensationO_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            txt_compensationO_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            txt_compensationO_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            txt_compensationO_cy.TextChanged += new System.EventHandler(this.txt_totalexpenses_cy_TextChanged);
            // 
            // txt_insdeductionO_cy
            // 
            txt_insdeductionO_cy.Location = new System.Drawing.Point(4, 104);
            txt_insdeductionO_cy.Name = "txt_insdeductionO_cy";
            txt_insdeductionO_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_insdeductionO_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_insdeductionO_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_insdeductionO_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_insdeductionO_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_insdeductionO_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_insdeductionO_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_insdeductionO_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_insdeductionO_cy.Properties.Mask.PlaceHolder = ' ';
            txt_insdeductionO_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_insdeductionO_cy.Size = new System.Drawing.Size(112, 20);
            txt_insdeductionO_cy.TabIndex = 10;
            txt_insdeductionO_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            txt_insdeductionO_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            txt_insdeductionO_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            txt_insdeductionO_cy.TextChanged += new System.EventHandler(this.txt_totalexpenses_cy_TextChanged);
            // 
            // txt_publicdeductionO_cy
            // 
            txt_publicdeductionO_cy.Location = new System.Drawing.Point(4, 78);
            txt_publicdeductionO_cy.Name = "txt_publicdeductionO_cy";
            txt_publicdeductionO_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_publicdeductionO_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_publicdeductionO_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_publicdeductionO_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_publicdeductionO_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_publicdeductionO_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_publicdeductionO_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_publicdeductionO_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_publicdeductionO_cy.Properties.Mask.PlaceHolder = ' ';
            txt_publicdeductionO_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_publicdeductionO_cy.Size = new System.Drawing.Size(112, 20);
            txt_publicdeductionO_cy.TabIndex = 9;
            txt_publicdeductionO_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            txt_publicdeductionO_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            txt_publicdeductionO_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            txt_publicdeductionO_cy.TextChanged += new System.EventHandler(this.txt_totalexpenses_cy_TextChanged);
            // 
            // txt_totalexpenses_cy
            // 
            txt_totalexpenses_cy.Location = new System.Drawing.Point(4, 20);
            txt_totalexpenses_cy.Name = "txt_totalexpenses_cy";
            txt_totalexpenses_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_totalexpenses_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_totalexpenses_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_totalexpenses_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_totalexpenses_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_totalexpenses_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_totalexpenses_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_totalexpenses_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_totalexpenses_cy.Properties.Mask.PlaceHolder = ' ';
            txt_totalexpenses_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_totalexpenses_cy.Size = new System.Drawing.Size(112, 20);
            txt_totalexpenses_cy.TabIndex = 8;
            txt_totalexpenses_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            txt_totalexpenses_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            txt_totalexpenses_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            txt_totalexpenses_cy.TextChanged += new System.EventHandler(this.txt_totalexpenses_cy_TextChanged);
            // 
            // panel1
            // 
            panel1.Controls.Add(txt_amtmedexpenses_ly);
            panel1.Controls.Add(label234);
            panel1.Controls.Add(txt_totaldeductionsO_ly);
            panel1.Controls.Add(txt_compensationO_ly);
            panel1.Controls.Add(txt_insdeductionO_ly);
            panel1.Controls.Add(txt_publicdeductionO_ly);
            panel1.Controls.Add(txt_totalexpenses_ly);
            panel1.Location = new System.Drawing.Point(465, 51);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(117, 205);
            panel1.TabIndex = 204;
            // 
            // txt_amtmedexpenses_ly
            // 
            txt_amtmedexpenses_ly.Location = new System.Drawing.Point(3, 182);
            txt_amtmedexpenses_ly.Name = "txt_amtmedexpenses_ly";
            txt_amtmedexpenses_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_amtmedexpenses_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_amtmedexpenses_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_amtmedexpenses_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_amtmedexpenses_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_amtmedexpenses_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amtmedexpenses_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_amtmedexpenses_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amtmedexpenses_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_amtmedexpenses_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_amtmedexpenses_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_amtmedexpenses_ly.Properties.ReadOnly = true;
            txt_amtmedexpenses_ly.Size = new System.Drawing.Size(112, 20);
            txt_amtmedexpenses_ly.TabIndex = 203;
            txt_amtmedexpenses_ly.TabStop = false;
            // 
            // label234
            // 
            label234.AutoSize = true;
            label234.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label234.Location = new System.Drawing.Point(0, 1);
            label234.Name = "label234";
            label234.Size = new System.Drawing.Size(60, 13);
            label234.TabIndex = 200;
            label234.Text = "Last Year";
            // 
            // txt_totaldeductionsO_ly
            // 
            txt_totaldeductionsO_ly.Location = new System.Drawing.Point(3, 156);
            txt_totaldeductionsO_ly.Name = "txt_totaldeductionsO_ly";
            txt_totaldeductionsO_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_totaldeductionsO_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_totaldeductionsO_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_totaldeductionsO_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_totaldeductionsO_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_totaldeductionsO_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_totaldeductionsO_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_totaldeductionsO_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_totaldeductionsO_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_totaldeductionsO_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_totaldeductionsO_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_totaldeductionsO_ly.Properties.ReadOnly = true;
            txt_totaldeductionsO_ly.Size = new System.Drawing.Size(112, 20);
            txt_totaldeductionsO_ly.TabIndex = 202;
            txt_totaldeductionsO_ly.TabStop = false;
            // 
            // txt_compensationO_ly
            // 
            txt_compensationO_ly.Location = new System.Drawing.Point(3, 130);
            txt_compensationO_ly.Name = "txt_compensationO_ly";
            txt_compensationO_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_compensationO_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_compensationO_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_compensationO_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_compensationO_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_compensationO_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_compensationO_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_compensationO_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_compensationO_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_compensationO_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_compensationO_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_compensationO_ly.Properties.ReadOnly = true;
            txt_compensationO_ly.Size = new System.Drawing.Size(112, 20);
            txt_compensationO_ly.TabIndex = 202;
            txt_compensationO_ly.TabStop = false;
            // 
            // txt_insdeductionO_ly
            // 
            txt_insdeductionO_ly.Location = new System.Drawing.Point(3, 104);
            txt_insdeductionO_ly.Name = "txt_insdeductionO_ly";
            txt_insdeductionO_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_insdeductionO_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_insdeductionO_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_insdeductionO_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_insdeductionO_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_insdeductionO_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_insdeductionO_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_insdeductionO_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_insdeductionO_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_insdeductionO_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_insdeductionO_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_insdeductionO_ly.Properties.ReadOnly = true;
            txt_insdeductionO_ly.Size = new System.Drawing.Size(112, 20);
            txt_insdeductionO_ly.TabIndex = 202;
            txt_insdeductionO_ly.TabStop = false;
            // 
            // txt_publicdeductionO_ly
            // 
            txt_publicdeductionO_ly.Location = new System.Drawing.Point(3, 78);
            txt_publicdeductionO_ly.Name = "txt_publicdeductionO_ly";
            txt_publicdeductionO_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_publicdeductionO_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_publicdeductionO_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_publicdeductionO_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_publicdeductionO_ly.Properties.DisplayFormat.FormatString = "{0:#,###}";
            txt_publicdeductionO_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_publicdeductionO_ly.Properties.EditFormat.FormatString = "{0:#,###}";
            txt_publicdeductionO_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_publicdeductionO_ly.Properties.Mask.EditMask = "#,###";
            txt_publicdeductionO_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_publicdeductionO_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_publicdeductionO_ly.Properties.ReadOnly = true;
            txt_publicdeductionO_ly.Size = new System.Drawing.Size(112, 20);
            txt_publicdeductionO_ly.TabIndex = 202;
            txt_publicdeductionO_ly.TabStop = false;
            // 
            // txt_totalexpenses_ly
            // 
            txt_totalexpenses_ly.Location = new System.Drawing.Point(3, 20);
            txt_totalexpenses_ly.Name = "txt_totalexpenses_ly";
            txt_totalexpenses_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_totalexpenses_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_totalexpenses_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_totalexpenses_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_totalexpenses_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_totalexpenses_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_totalexpenses_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_totalexpenses_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_totalexpenses_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_totalexpenses_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_totalexpenses_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_totalexpenses_ly.Properties.ReadOnly = true;
            txt_totalexpenses_ly.Size = new System.Drawing.Size(112, 20);
            txt_totalexpenses_ly.TabIndex = 202;
            txt_totalexpenses_ly.TabStop = false;
            // 
            // label72
            // 
            label72.AutoSize = true;
            label72.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label72.Location = new System.Drawing.Point(10, 236);
            label72.Name = "label72";
            label72.Size = new System.Drawing.Size(390, 13);
            label72.TabIndex = 200;
            label72.Text = "Net Amount of \'Other\' Health Expenses on which tax relief is claimed";
            // 
            // label186
            // 
            label186.AutoSize = true;
            label186.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label186.Location = new System.Drawing.Point(10, 210);
            label186.Name = "label186";
            label186.Size = new System.Drawing.Size(276, 13);
            label186.TabIndex = 200;
            label186.Text = "Total Deductions (\'Other\' health expenses only)";
            // 
            // label183
            // 
            label183.AutoSize = true;
            label183.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label183.Location = new System.Drawing.Point(10, 184);
            label183.Name = "label183";
            label183.Size = new System.Drawing.Size(123, 13);
            label183.TabIndex = 200;
            label183.Text = "Compensation claim etc.";
            // 
            // label177
            // 
            label177.AutoSize = true;
            label177.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label177.Location = new System.Drawing.Point(10, 158);
            label177.Name = "label177";
            label177.Size = new System.Drawing.Size(187, 13);
            label177.TabIndex = 200;
            label177.Text = "Under any policy of medical insurance";
            // 
            // label178
            // 
            label178.AutoSize = true;
            label178.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label178.Location = new System.Drawing.Point(10, 132);
            label178.Name = "label178";
            label178.Size = new System.Drawing.Size(284, 13);
            label178.TabIndex = 200;
            label178.Text = "From any public / local authority (e.g. Local Health Office)";
            // 
            // label79
            // 
            label79.AutoSize = true;
            label79.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label79.Location = new System.Drawing.Point(10, 103);
            label79.Name = "label79";
            label79.Size = new System.Drawing.Size(440, 13);
            label79.TabIndex = 200;
            label79.Text = "Deductions (Sums received/receivable in respect of \'other\' health expenses)";
            // 
            // label179
            // 
            label179.AutoSize = true;
            label179.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label179.Location = new System.Drawing.Point(10, 74);
            label179.Name = "label179";
            label179.Size = new System.Drawing.Size(312, 13);
            label179.TabIndex = 200;
            label179.Text = "Enter total of \'Other\' Health Expenses incurred in 2013";
            // 
            // panelControl23
            // 
            panelControl23.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            panelControl23.Appearance.BackColor2 = System.Drawing.Color.Navy;
            panelControl23.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl23.Appearance.Options.UseBackColor = true;
            panelControl23.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl23.Controls.Add(label184);
            panelControl23.Location = new System.Drawing.Point(3, 3);
            panelControl23.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            panelControl23.LookAndFeel.UseDefaultLookAndFeel = false;
            panelControl23.Name = "panelControl23";
            panelControl23.Size = new System.Drawing.Size(768, 24);
            panelControl23.TabIndex = 199;
            // 
            // label184
            // 
            label184.BackColor = System.Drawing.Color.Transparent;
            label184.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label184.ForeColor = System.Drawing.Color.White;
            label184.Location = new System.Drawing.Point(3, 2);
            label184.Name = "label184";
            label184.Size = new System.Drawing.Size(447, 20);
            label184.TabIndex = 93;
            label184.Text = "\'Other\' Health Expenses";
            // 
            // pnl_ApprovedBodies
            // 
            pnl_ApprovedBodies.Controls.Add(panel12);
            pnl_ApprovedBodies.Controls.Add(panel11);
            pnl_ApprovedBodies.Controls.Add(panel10);
            pnl_ApprovedBodies.Controls.Add(panel9);
            pnl_ApprovedBodies.Controls.Add(panel8);
            pnl_ApprovedBodies.Controls.Add(panel7);
            pnl_ApprovedBodies.Controls.Add(label154);
            pnl_ApprovedBodies.Controls.Add(label44);
            pnl_ApprovedBodies.Controls.Add(label173);
            pnl_ApprovedBodies.Controls.Add(label163);
            pnl_ApprovedBodies.Controls.Add(panelControl22);
            pnl_ApprovedBodies.Controls.Add(label167);
            pnl_ApprovedBodies.Location = new System.Drawing.Point(6, 3010);
            pnl_ApprovedBodies.Name = "pnl_ApprovedBodies";
            pnl_ApprovedBodies.Size = new System.Drawing.Size(760, 180);
            pnl_ApprovedBodies.TabIndex = 200;
            pnl_ApprovedBodies.Visible = false;
            // 
            // panel12
            // 
            panel12.Controls.Add(label243);
            panel12.Controls.Add(txt_approvedcharitiesspouse_cy);
            panel12.Controls.Add(txt_approvedsportbodiesspouse_cy);
            panel12.Controls.Add(txt_approvedbodiesspouse_cy);
            panel12.Location = new System.Drawing.Point(642, 55);
            panel12.Name = "panel12";
            panel12.Size = new System.Drawing.Size(116, 116);
            panel12.TabIndex = 208;
            // 
            // label243
            // 
            label243.AutoSize = true;
            label243.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label243.Location = new System.Drawing.Point(0, 1);
            label243.Name = "label243";
            label243.Size = new System.Drawing.Size(79, 13);
            label243.TabIndex = 200;
            label243.Text = "Current Year";
            // 
            // txt_approvedcharitiesspouse_cy
            // 
            txt_approvedcharitiesspouse_cy.Location = new System.Drawing.Point(3, 54);
            txt_approvedcharitiesspouse_cy.Name = "txt_approvedcharitiesspouse_cy";
            txt_approvedcharitiesspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_approvedcharitiesspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_approvedcharitiesspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_approvedcharitiesspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_approvedcharitiesspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_approvedcharitiesspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_approvedcharitiesspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_approvedcharitiesspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_approvedcharitiesspouse_cy.Properties.Mask.PlaceHolder = ' ';
            txt_approvedcharitiesspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_approvedcharitiesspouse_cy.Size = new System.Drawing.Size(112, 20);
            txt_approvedcharitiesspouse_cy.TabIndex = 9;
            txt_approvedcharitiesspouse_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            txt_approvedcharitiesspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            txt_approvedcharitiesspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            txt_approvedcharitiesspouse_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_approvedsportbodiesspouse_cy
            // 
            txt_approvedsportbodiesspouse_cy.Location = new System.Drawing.Point(3, 20);
            txt_approvedsportbodiesspouse_cy.Name = "txt_approvedsportbodiesspouse_cy";
            txt_approvedsportbodiesspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_approvedsportbodiesspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_approvedsportbodiesspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_approvedsportbodiesspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_approvedsportbodiesspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_approvedsportbodiesspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_approvedsportbodiesspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_approvedsportbodiesspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_approvedsportbodiesspouse_cy.Properties.Mask.PlaceHolder = ' ';
            txt_approvedsportbodiesspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_approvedsportbodiesspouse_cy.Size = new System.Drawing.Size(112, 20);
            txt_approvedsportbodiesspouse_cy.TabIndex = 8;
            txt_approvedsportbodiesspouse_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            txt_approvedsportbodiesspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            txt_approvedsportbodiesspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            txt_approvedsportbodiesspouse_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_approvedbodiesspouse_cy
            // 
            txt_approvedbodiesspouse_cy.Location = new System.Drawing.Point(3, 90);
            txt_approvedbodiesspouse_cy.Name = "txt_approvedbodiesspouse_cy";
            txt_approvedbodiesspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_approvedbodiesspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_approvedbodiesspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_approvedbodiesspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_approvedbodiesspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_approvedbodiesspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_approvedbodiesspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_approvedbodiesspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_approvedbodiesspouse_cy.Properties.Mask.PlaceHolder = ' ';
            txt_approvedbodiesspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_approvedbodiesspouse_cy.Size = new System.Drawing.Size(112, 20);
            txt_approvedbodiesspouse_cy.TabIndex = 10;
            txt_approvedbodiesspouse_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            txt_approvedbodiesspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            txt_approvedbodiesspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            txt_approvedbodiesspouse_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // panel11
            // 
            panel11.Controls.Add(label51);
            panel11.Controls.Add(label237);
            panel11.Controls.Add(label236);
            panel11.Location = new System.Drawing.Point(506, 78);
            panel11.Name = "panel11";
            panel11.Size = new System.Drawing.Size(15, 93);
            panel11.TabIndex = 207;
            // 
            // label51
            // 
            label51.AutoSize = true;
            label51.ForeColor = System.Drawing.Color.Green;
            label51.Location = new System.Drawing.Point(1, 34);
            label51.Name = "label51";
            label51.Size = new System.Drawing.Size(13, 13);
            label51.TabIndex = 200;
            label51.Text = "€";
            // 
            // label237
            // 
            label237.AutoSize = true;
            label237.ForeColor = System.Drawing.Color.Green;
            label237.Location = new System.Drawing.Point(1, 1);
            label237.Name = "label237";
            label237.Size = new System.Drawing.Size(13, 13);
            label237.TabIndex = 200;
            label237.Text = "€";
            // 
            // label236
            // 
            label236.AutoSize = true;
            label236.ForeColor = System.Drawing.Color.Green;
            label236.Location = new System.Drawing.Point(1, 70);
            label236.Name = "label236";
            label236.Size = new System.Drawing.Size(13, 13);
            label236.TabIndex = 200;
            label236.Text = "€";
            // 
            // panel10
            // 
            panel10.Controls.Add(label242);
            panel10.Controls.Add(txt_approvedcharitiesspouse_ly);
            panel10.Controls.Add(txt_approvedsportbodiesspouse_ly);
            panel10.Controls.Add(txt_approvedbodiesspouse_ly);
            panel10.Location = new System.Drawing.Point(519, 55);
            panel10.Name = "panel10";
            panel10.Size = new System.Drawing.Size(117, 116);
            panel10.TabIndex = 206;
            // 
            // label242
            // 
            label242.AutoSize = true;
            label242.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label242.Location = new System.Drawing.Point(0, 1);
            label242.Name = "label242";
            label242.Size = new System.Drawing.Size(60, 13);
            label242.TabIndex = 200;
            label242.Text = "Last Year";
            // 
            // txt_approvedcharitiesspouse_ly
            // 
            txt_approvedcharitiesspouse_ly.Location = new System.Drawing.Point(3, 54);
            txt_approvedcharitiesspouse_ly.Name = "txt_approvedcharitiesspouse_ly";
            txt_approvedcharitiesspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_approvedcharitiesspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_approvedcharitiesspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_approvedcharitiesspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_approvedcharitiesspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_approvedcharitiesspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_approvedcharitiesspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_approvedcharitiesspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_approvedcharitiesspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_approvedcharitiesspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_approvedcharitiesspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_approvedcharitiesspouse_ly.Properties.ReadOnly = true;
            txt_approvedcharitiesspouse_ly.Size = new System.Drawing.Size(112, 20);
            txt_approvedcharitiesspouse_ly.TabIndex = 202;
            txt_approvedcharitiesspouse_ly.TabStop = false;
            // 
            // txt_approvedsportbodiesspouse_ly
            // 
            txt_approvedsportbodiesspouse_ly.Location = new System.Drawing.Point(3, 20);
            txt_approvedsportbodiesspouse_ly.Name = "txt_approvedsportbodiesspouse_ly";
            txt_approvedsportbodiesspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_approvedsportbodiesspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_approvedsportbodiesspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_approvedsportbodiesspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_approvedsportbodiesspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_approvedsportbodiesspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_approvedsportbodiesspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_approvedsportbodiesspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_approvedsportbodiesspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_approvedsportbodiesspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_approvedsportbodiesspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_approvedsportbodiesspouse_ly.Properties.ReadOnly = true;
            txt_approvedsportbodiesspouse_ly.Size = new System.Drawing.Size(112, 20);
            txt_approvedsportbodiesspouse_ly.TabIndex = 202;
            txt_approvedsportbodiesspouse_ly.TabStop = false;
            // 
            // txt_approvedbodiesspouse_ly
            // 
            txt_approvedbodiesspouse_ly.Location = new System.Drawing.Point(3, 90);
            txt_approvedbodiesspouse_ly.Name = "txt_approvedbodiesspouse_ly";
            txt_approvedbodiesspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_approvedbodiesspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_approvedbodiesspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_approvedbodiesspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_approvedbodiesspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_approvedbodiesspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_approvedbodiesspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_approvedbodiesspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_approvedbodiesspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_approvedbodiesspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_approvedbodiesspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_approvedbodiesspouse_ly.Properties.ReadOnly = true;
            txt_approvedbodiesspouse_ly.Size = new System.Drawing.Size(112, 20);
            txt_approvedbodiesspouse_ly.TabIndex = 202;
            txt_approvedbodiesspouse_ly.TabStop = false;
            // 
            // panel9
            // 
            panel9.Controls.Add(txt_approvedcharities_cy);
            panel9.Controls.Add(txt_approvedsportbodies_cy);
            panel9.Controls.Add(txt_approvedbodies_cy);
            panel9.Controls.Add(label241);
            panel9.Location = new System.Drawing.Point(381, 55);
            panel9.Name = "panel9";
            panel9.Size = new System.Drawing.Size(116, 116);
            panel9.TabIndex = 205;
            // 
            // txt_approvedcharities_cy
            // 
            txt_approvedcharities_cy.Location = new System.Drawing.Point(2, 54);
            txt_approvedcharities_cy.Name = "txt_approvedcharities_cy";
            txt_approvedcharities_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_approvedcharities_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_approvedcharities_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_approvedcharities_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_approvedcharities_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_approvedcharities_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_approvedcharities_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_approvedcharities_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_approvedcharities_cy.Properties.Mask.PlaceHolder = ' ';
            txt_approvedcharities_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_approvedcharities_cy.Size = new System.Drawing.Size(112, 20);
            txt_approvedcharities_cy.TabIndex = 6;
            txt_approvedcharities_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            txt_approvedcharities_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            txt_approvedcharities_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            txt_approvedcharities_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_approvedsportbodies_cy
            // 
            txt_approvedsportbodies_cy.Location = new System.Drawing.Point(2, 19);
            txt_approvedsportbodies_cy.Name = "txt_approvedsportbodies_cy";
            txt_approvedsportbodies_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_approvedsportbodies_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_approvedsportbodies_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_approvedsportbodies_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_approvedsportbodies_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_approvedsportbodies_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_approvedsportbodies_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_approvedsportbodies_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_approvedsportbodies_cy.Properties.Mask.PlaceHolder = ' ';
            txt_approvedsportbodies_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_approvedsportbodies_cy.Size = new System.Drawing.Size(112, 20);
            txt_approvedsportbodies_cy.TabIndex = 5;
            txt_approvedsportbodies_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            txt_approvedsportbodies_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            txt_approvedsportbodies_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            txt_approvedsportbodies_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_approvedbodies_cy
            // 
            txt_approvedbodies_cy.Location = new System.Drawing.Point(2, 89);
            txt_approvedbodies_cy.Name = "txt_approvedbodies_cy";
            txt_approvedbodies_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_approvedbodies_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_approvedbodies_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_approvedbodies_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_approvedbodies_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_approvedbodies_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_approvedbodies_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_approvedbodies_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_approvedbodies_cy.Properties.Mask.PlaceHolder = ' ';
            txt_approvedbodies_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_approvedbodies_cy.Size = new System.Drawing.Size(112, 20);
            txt_approvedbodies_cy.TabIndex = 7;
            txt_approvedbodies_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            txt_approvedbodies_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            txt_approvedbodies_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            txt_approvedbodies_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // label241
            // 
            label241.AutoSize = true;
            label241.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label241.Location = new System.Drawing.Point(-1, 0);
            label241.Name = "label241";
            label241.Size = new System.Drawing.Size(79, 13);
            label241.TabIndex = 200;
            label241.Text = "Current Year";
            // 
            // panel8
            // 
            panel8.Controls.Add(label53);
            panel8.Controls.Add(label239);
            panel8.Controls.Add(label238);
            panel8.Location = new System.Drawing.Point(244, 73);
            panel8.Name = "panel8";
            panel8.Size = new System.Drawing.Size(16, 98);
            panel8.TabIndex = 204;
            // 
            // label53
            // 
            label53.AutoSize = true;
        }
    }
}
