namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2012
    {
        private void InitializeComponentPart7()
        {
            this.txt_insdeductionO_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_insdeductionO_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_insdeductionO_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_insdeductionO_cy.TextChanged += new System.EventHandler(this.txt_totalexpenses_cy_TextChanged);
            // 
            // txt_publicdeductionO_cy
            // 
            this.txt_publicdeductionO_cy.Location = new System.Drawing.Point(4, 78);
            this.txt_publicdeductionO_cy.Name = "txt_publicdeductionO_cy";
            this.txt_publicdeductionO_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_publicdeductionO_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_publicdeductionO_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_publicdeductionO_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_publicdeductionO_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_publicdeductionO_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_publicdeductionO_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_publicdeductionO_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_publicdeductionO_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_publicdeductionO_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_publicdeductionO_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_publicdeductionO_cy.TabIndex = 9;
            this.txt_publicdeductionO_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_publicdeductionO_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_publicdeductionO_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_publicdeductionO_cy.TextChanged += new System.EventHandler(this.txt_totalexpenses_cy_TextChanged);
            // 
            // txt_totalexpenses_cy
            // 
            this.txt_totalexpenses_cy.Location = new System.Drawing.Point(4, 20);
            this.txt_totalexpenses_cy.Name = "txt_totalexpenses_cy";
            this.txt_totalexpenses_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_totalexpenses_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_totalexpenses_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_totalexpenses_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_totalexpenses_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_totalexpenses_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_totalexpenses_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_totalexpenses_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_totalexpenses_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_totalexpenses_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_totalexpenses_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_totalexpenses_cy.TabIndex = 8;
            this.txt_totalexpenses_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_totalexpenses_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_totalexpenses_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_totalexpenses_cy.TextChanged += new System.EventHandler(this.txt_totalexpenses_cy_TextChanged);

            this.panel1.Controls.Add(this.txt_amtmedexpenses_ly);
            this.panel1.Controls.Add(this.label234);
            this.panel1.Controls.Add(this.txt_totaldeductionsO_ly);
            this.panel1.Controls.Add(this.txt_compensationO_ly);
            this.panel1.Controls.Add(this.txt_insdeductionO_ly);
            this.panel1.Controls.Add(this.txt_publicdeductionO_ly);
            this.panel1.Controls.Add(this.txt_totalexpenses_ly);
            this.panel1.Location = new System.Drawing.Point(465, 51);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(117, 205);
            this.panel1.TabIndex = 204;
            // 
            // txt_amtmedexpenses_ly
            // 
            this.txt_amtmedexpenses_ly.Location = new System.Drawing.Point(3, 182);
            this.txt_amtmedexpenses_ly.Name = "txt_amtmedexpenses_ly";
            this.txt_amtmedexpenses_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtmedexpenses_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtmedexpenses_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_amtmedexpenses_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_amtmedexpenses_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedexpenses_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedexpenses_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedexpenses_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedexpenses_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_amtmedexpenses_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtmedexpenses_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtmedexpenses_ly.Properties.ReadOnly = true;
            this.txt_amtmedexpenses_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_amtmedexpenses_ly.TabIndex = 203;
            this.txt_amtmedexpenses_ly.TabStop = false;
            // 
            // label234
            // 
            this.label234.AutoSize = true;
            this.label234.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label234.Location = new System.Drawing.Point(0, 1);
            this.label234.Name = "label234";
            this.label234.Size = new System.Drawing.Size(60, 13);
            this.label234.TabIndex = 200;
            this.label234.Text = "Last Year";
            // 
            // txt_totaldeductionsO_ly
            // 
            this.txt_totaldeductionsO_ly.Location = new System.Drawing.Point(3, 156);
            this.txt_totaldeductionsO_ly.Name = "txt_totaldeductionsO_ly";
            this.txt_totaldeductionsO_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_totaldeductionsO_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_totaldeductionsO_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_totaldeductionsO_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_totaldeductionsO_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_totaldeductionsO_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_totaldeductionsO_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_totaldeductionsO_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_totaldeductionsO_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_totaldeductionsO_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_totaldeductionsO_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_totaldeductionsO_ly.Properties.ReadOnly = true;
            this.txt_totaldeductionsO_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_totaldeductionsO_ly.TabIndex = 202;
            this.txt_totaldeductionsO_ly.TabStop = false;
            // 
            // txt_compensationO_ly
            // 
            this.txt_compensationO_ly.Location = new System.Drawing.Point(3, 130);
            this.txt_compensationO_ly.Name = "txt_compensationO_ly";
            this.txt_compensationO_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_compensationO_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_compensationO_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_compensationO_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_compensationO_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_compensationO_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_compensationO_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_compensationO_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_compensationO_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_compensationO_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_compensationO_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_compensationO_ly.Properties.ReadOnly = true;
            this.txt_compensationO_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_compensationO_ly.TabIndex = 202;
            this.txt_compensationO_ly.TabStop = false;
            // 
            // txt_insdeductionO_ly
            // 
            this.txt_insdeductionO_ly.Location = new System.Drawing.Point(3, 104);
            this.txt_insdeductionO_ly.Name = "txt_insdeductionO_ly";
            this.txt_insdeductionO_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_insdeductionO_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_insdeductionO_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_insdeductionO_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_insdeductionO_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_insdeductionO_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_insdeductionO_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_insdeductionO_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_insdeductionO_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_insdeductionO_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_insdeductionO_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_insdeductionO_ly.Properties.ReadOnly = true;
            this.txt_insdeductionO_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_insdeductionO_ly.TabIndex = 202;
            this.txt_insdeductionO_ly.TabStop = false;
            // 
            // txt_publicdeductionO_ly
            // 
            this.txt_publicdeductionO_ly.Location = new System.Drawing.Point(3, 78);
            this.txt_publicdeductionO_ly.Name = "txt_publicdeductionO_ly";
            this.txt_publicdeductionO_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_publicdeductionO_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_publicdeductionO_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_publicdeductionO_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_publicdeductionO_ly.Properties.DisplayFormat.FormatString = "{0:#,###}";
            this.txt_publicdeductionO_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_publicdeductionO_ly.Properties.EditFormat.FormatString = "{0:#,###}";
            this.txt_publicdeductionO_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_publicdeductionO_ly.Properties.Mask.EditMask = "#,###";
            this.txt_publicdeductionO_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_publicdeductionO_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_publicdeductionO_ly.Properties.ReadOnly = true;
            this.txt_publicdeductionO_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_publicdeductionO_ly.TabIndex = 202;
            this.txt_publicdeductionO_ly.TabStop = false;
            // 
            // txt_totalexpenses_ly
            // 
            this.txt_totalexpenses_ly.Location = new System.Drawing.Point(3, 20);
            this.txt_totalexpenses_ly.Name = "txt_totalexpenses_ly";
            this.txt_totalexpenses_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_totalexpenses_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_totalexpenses_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_totalexpenses_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_totalexpenses_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_totalexpenses_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_totalexpenses_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_totalexpenses_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_totalexpenses_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_totalexpenses_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_totalexpenses_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_totalexpenses_ly.Properties.ReadOnly = true;
            this.txt_totalexpenses_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_totalexpenses_ly.TabIndex = 202;
            this.txt_totalexpenses_ly.TabStop = false;
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label72.Location = new System.Drawing.Point(10, 236);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(390, 13);
            this.label72.TabIndex = 200;
            this.label72.Text = "Net Amount of \'Other\' Health Expenses on which tax relief is claimed";
            // 
            // label186
            // 
            this.label186.AutoSize = true;
            this.label186.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label186.Location = new System.Drawing.Point(10, 210);
            this.label186.Name = "label186";
            this.label186.Size = new System.Drawing.Size(276, 13);
            this.label186.TabIndex = 200;
            this.label186.Text = "Total Deductions (\'Other\' health expenses only)";
            // 
            // label183
            // 
            this.label183.AutoSize = true;
            this.label183.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label183.Location = new System.Drawing.Point(10, 184);
            this.label183.Name = "label183";
            this.label183.Size = new System.Drawing.Size(123, 13);
            this.label183.TabIndex = 200;
            this.label183.Text = "Compensation claim etc.";
            // 
            // label177
            // 
            this.label177.AutoSize = true;
            this.label177.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label177.Location = new System.Drawing.Point(10, 158);
            this.label177.Name = "label177";
            this.label177.Size = new System.Drawing.Size(187, 13);
            this.label177.TabIndex = 200;
            this.label177.Text = "Under any policy of medical insurance";
            // 
            // label178
            // 
            this.label178.AutoSize = true;
            this.label178.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label178.Location = new System.Drawing.Point(10, 132);
            this.label178.Name = "label178";
            this.label178.Size = new System.Drawing.Size(284, 13);
            this.label178.TabIndex = 200;
            this.label178.Text = "From any public / local authority (e.g. Local Health Office)";
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label79.Location = new System.Drawing.Point(10, 103);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(440, 13);
            this.label79.TabIndex = 200;
            this.label79.Text = "Deductions (Sums received/receivable in respect of \'other\' health expenses)";
            // 
            // label179
            // 
            this.label179.AutoSize = true;
            this.label179.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label179.Location = new System.Drawing.Point(10, 74);
            this.label179.Name = "label179";
            this.label179.Size = new System.Drawing.Size(312, 13);
            this.label179.TabIndex = 200;
            this.label179.Text = "Enter total of \'Other\' Health Expenses incurred in 2012";
            // 
            // panelControl23
            // 
            this.panelControl23.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl23.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl23.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl23.Appearance.Options.UseBackColor = true;
            this.panelControl23.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl23.Controls.Add(this.label184);
            this.panelControl23.Location = new System.Drawing.Point(3, 3);
            this.panelControl23.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl23.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl23.Name = "panelControl23";
            this.panelControl23.Size = new System.Drawing.Size(768, 24);
            this.panelControl23.TabIndex = 199;
            // 
            // label184
            // 
            this.label184.BackColor = System.Drawing.Color.Transparent;
            this.label184.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label184.ForeColor = System.Drawing.Color.White;
            this.label184.Location = new System.Drawing.Point(3, 2);
            this.label184.Name = "label184";
            this.label184.Size = new System.Drawing.Size(447, 20);
            this.label184.TabIndex = 93;
            this.label184.Text = "\'Other\' Health Expenses";

            this.pnl_ApprovedBodies.Controls.Add(this.panel12);
            this.pnl_ApprovedBodies.Controls.Add(this.panel11);
            this.pnl_ApprovedBodies.Controls.Add(this.panel10);
            this.pnl_ApprovedBodies.Controls.Add(this.panel9);
            this.pnl_ApprovedBodies.Controls.Add(this.panel8);
            this.pnl_ApprovedBodies.Controls.Add(this.panel7);
            this.pnl_ApprovedBodies.Controls.Add(this.label154);
            this.pnl_ApprovedBodies.Controls.Add(this.label44);
            this.pnl_ApprovedBodies.Controls.Add(this.label173);
            this.pnl_ApprovedBodies.Controls.Add(this.label163);
            this.pnl_ApprovedBodies.Controls.Add(this.panelControl22);
            this.pnl_ApprovedBodies.Controls.Add(this.label167);
            this.pnl_ApprovedBodies.Location = new System.Drawing.Point(6, 3010);
            this.pnl_ApprovedBodies.Name = "pnl_ApprovedBodies";
            this.pnl_ApprovedBodies.Size = new System.Drawing.Size(760, 180);
            this.pnl_ApprovedBodies.TabIndex = 200;
            this.pnl_ApprovedBodies.Visible = false;
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.label243);
            this.panel12.Controls.Add(this.txt_approvedcharitiesspouse_cy);
            this.panel12.Controls.Add(this.txt_approvedsportbodiesspouse_cy);
            this.panel12.Controls.Add(this.txt_approvedbodiesspouse_cy);
            this.panel12.Location = new System.Drawing.Point(642, 55);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(116, 116);
            this.panel12.TabIndex = 208;
            // 
            // label243
            // 
            this.label243.AutoSize = true;
            this.label243.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label243.Location = new System.Drawing.Point(0, 1);
            this.label243.Name = "label243";
            this.label243.Size = new System.Drawing.Size(79, 13);
            this.label243.TabIndex = 200;
            this.label243.Text = "Current Year";
            // 
            // txt_approvedcharitiesspouse_cy
            // 
            this.txt_approvedcharitiesspouse_cy.Location = new System.Drawing.Point(3, 54);
            this.txt_approvedcharitiesspouse_cy.Name = "txt_approvedcharitiesspouse_cy";
            this.txt_approvedcharitiesspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_approvedcharitiesspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_approvedcharitiesspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_approvedcharitiesspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_approvedcharitiesspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_approvedcharitiesspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_approvedcharitiesspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_approvedcharitiesspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_approvedcharitiesspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_approvedcharitiesspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_approvedcharitiesspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_approvedcharitiesspouse_cy.TabIndex = 9;
            this.txt_approvedcharitiesspouse_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_approvedcharitiesspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_approvedcharitiesspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_approvedcharitiesspouse_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_approvedsportbodiesspouse_cy
            // 
            this.txt_approvedsportbodiesspouse_cy.Location = new System.Drawing.Point(3, 20);
            this.txt_approvedsportbodiesspouse_cy.Name = "txt_approvedsportbodiesspouse_cy";
            this.txt_approvedsportbodiesspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_approvedsportbodiesspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_approvedsportbodiesspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_approvedsportbodiesspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_approvedsportbodiesspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_approvedsportbodiesspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_approvedsportbodiesspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_approvedsportbodiesspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_approvedsportbodiesspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_approvedsportbodiesspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_approvedsportbodiesspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_approvedsportbodiesspouse_cy.TabIndex = 8;
            this.txt_approvedsportbodiesspouse_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_approvedsportbodiesspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_approvedsportbodiesspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_approvedsportbodiesspouse_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_approvedbodiesspouse_cy
            // 
            this.txt_approvedbodiesspouse_cy.Location = new System.Drawing.Point(3, 90);
            this.txt_approvedbodiesspouse_cy.Name = "txt_approvedbodiesspouse_cy";
            this.txt_approvedbodiesspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_approvedbodiesspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_approvedbodiesspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_approvedbodiesspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_approvedbodiesspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_approvedbodiesspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_approvedbodiesspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_approvedbodiesspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_approvedbodiesspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_approvedbodiesspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_approvedbodiesspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_approvedbodiesspouse_cy.TabIndex = 10;
            this.txt_approvedbodiesspouse_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_approvedbodiesspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_approvedbodiesspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_approvedbodiesspouse_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.label51);
            this.panel11.Controls.Add(this.label237);
            this.panel11.Controls.Add(this.label236);
            this.panel11.Location = new System.Drawing.Point(506, 78);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(15, 93);
            this.panel11.TabIndex = 207;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.ForeColor = System.Drawing.Color.Green;
            this.label51.Location = new System.Drawing.Point(1, 34);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(13, 13);
            this.label51.TabIndex = 200;
            this.label51.Text = "€";
            // 
            // label237
            // 
            this.label237.AutoSize = true;
            this.label237.ForeColor = System.Drawing.Color.Green;
            this.label237.Location = new System.Drawing.Point(1, 1);
            this.label237.Name = "label237";
            this.label237.Size = new System.Drawing.Size(13, 13);
            this.label237.TabIndex = 200;
            this.label237.Text = "€";
            // 
            // label236
            // 
            this.label236.AutoSize = true;
            this.label236.ForeColor = System.Drawing.Color.Green;
            this.label236.Location = new System.Drawing.Point(1, 70);
            this.label236.Name = "label236";
            this.label236.Size = new System.Drawing.Size(13, 13);
            this.label236.TabIndex = 200;
            this.label236.Text = "€";
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.label242);
            this.panel10.Controls.Add(this.txt_approvedcharitiesspouse_ly);
            this.panel10.Controls.Add(this.txt_approvedsportbodiesspouse_ly);
            this.panel10.Controls.Add(this.txt_approvedbodiesspouse_ly);
            this.panel10.Location = new System.Drawing.Point(519, 55);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(117, 116);
            this.panel10.TabIndex = 206;
            // 
            // label242
            // 
            this.label242.AutoSize = true;
            this.label242.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label242.Location = new System.Drawing.Point(0, 1);
            this.label242.Name = "label242";
            this.label242.Size = new System.Drawing.Size(60, 13);
            this.label242.TabIndex = 200;
            this.label242.Text = "Last Year";
            // 
            // txt_approvedcharitiesspouse_ly
            // 
            this.txt_approvedcharitiesspouse_ly.Location = new System.Drawing.Point(3, 54);
            this.txt_approvedcharitiesspouse_ly.Name = "txt_approvedcharitiesspouse_ly";
            this.txt_approvedcharitiesspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_approvedcharitiesspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_approvedcharitiesspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_approvedcharitiesspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_approvedcharitiesspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_approvedcharitiesspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_approvedcharitiesspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_approvedcharitiesspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_approvedcharitiesspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_approvedcharitiesspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_approvedcharitiesspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_approvedcharitiesspouse_ly.Properties.ReadOnly = true;
            this.txt_approvedcharitiesspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_approvedcharitiesspouse_ly.TabIndex = 202;
            this.txt_approvedcharitiesspouse_ly.TabStop = false;
            // 
            // txt_approvedsportbodiesspouse_ly
            // 
            this.txt_approvedsportbodiesspouse_ly.Location = new System.Drawing.Point(3, 20);
            this.txt_approvedsportbodiesspouse_ly.Name = "txt_approvedsportbodiesspouse_ly";
            this.txt_approvedsportbodiesspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_approvedsportbodiesspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_approvedsportbodiesspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_approvedsportbodiesspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_approvedsportbodiesspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_approvedsportbodiesspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_approvedsportbodiesspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_approvedsportbodiesspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_approvedsportbodiesspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_approvedsportbodiesspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_approvedsportbodiesspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_approvedsportbodiesspouse_ly.Properties.ReadOnly = true;
            this.txt_approvedsportbodiesspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_approvedsportbodiesspouse_ly.TabIndex = 202;
            this.txt_approvedsportbodiesspouse_ly.TabStop = false;
            // 
            // txt_approvedbodiesspouse_ly
            // 
            this.txt_approvedbodiesspouse_ly.Location = new System.Drawing.Point(3, 90);
            this.txt_approvedbodiesspouse_ly.Name = "txt_approvedbodiesspouse_ly";
            this.txt_approvedbodiesspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_approvedbodiesspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_approvedbodiesspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_approvedbodiesspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_approvedbodiesspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_approvedbodiesspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_approvedbodiesspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_approvedbodiesspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_approvedbodiesspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_approvedbodiesspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_approvedbodiesspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_approvedbodiesspouse_ly.Properties.ReadOnly = true;
            this.txt_approvedbodiesspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_approvedbodiesspouse_ly.TabIndex = 202;
            this.txt_approvedbodiesspouse_ly.TabStop = false;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.txt_approvedcharities_cy);
            this.panel9.Controls.Add(this.txt_approvedsportbodies_cy);
            this.panel9.Controls.Add(this.txt_approvedbodies_cy);
            this.panel9.Controls.Add(this.label241);
            this.panel9.Location = new System.Drawing.Point(381, 55);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(116, 116);
            this.panel9.TabIndex = 205;
            // 
            // txt_approvedcharities_cy
            // 
            this.txt_approvedcharities_cy.Location = new System.Drawing.Point(2, 54);
            this.txt_approvedcharities_cy.Name = "txt_approvedcharities_cy";
            this.txt_approvedcharities_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_approvedcharities_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_approvedcharities_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_approvedcharities_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_approvedcharities_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_approvedcharities_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_approvedcharities_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_approvedcharities_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_approvedcharities_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_approvedcharities_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_approvedcharities_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_approvedcharities_cy.TabIndex = 6;
            this.txt_approvedcharities_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_approvedcharities_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_approvedcharities_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_approvedcharities_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_approvedsportbodies_cy
            // 
            this.txt_approvedsportbodies_cy.Location = new System.Drawing.Point(2, 19);
            this.txt_approvedsportbodies_cy.Name = "txt_approvedsportbodies_cy";
            this.txt_approvedsportbodies_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_approvedsportbodies_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_approvedsportbodies_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_approvedsportbodies_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_approvedsportbodies_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_approvedsportbodies_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_approvedsportbodies_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_approvedsportbodies_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_approvedsportbodies_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_approvedsportbodies_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_approvedsportbodies_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_approvedsportbodies_cy.TabIndex = 5;
            this.txt_approvedsportbodies_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_approvedsportbodies_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_approvedsportbodies_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_approvedsportbodies_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_approvedbodies_cy
            // 
            this.txt_approvedbodies_cy.Location = new System.Drawing.Point(2, 89);
            this.txt_approvedbodies_cy.Name = "txt_approvedbodies_cy";
            this.txt_approvedbodies_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_approvedbodies_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_approvedbodies_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_approvedbodies_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_approvedbodies_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_approvedbodies_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_approvedbodies_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_approvedbodies_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_approvedbodies_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_approvedbodies_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_approvedbodies_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_approvedbodies_cy.TabIndex = 7;
            this.txt_approvedbodies_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_approvedbodies_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_approvedbodies_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_approvedbodies_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // label241
            // 
            this.label241.AutoSize = true;
            this.label241.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label241.Location = new System.Drawing.Point(-1, 0);
            this.label241.Name = "label241";
            this.label241.Size = new System.Drawing.Size(79, 13);
            this.label241.TabIndex = 200;
            this.label241.Text = "Current Year";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.label53);
            this.panel8.Controls.Add(this.label239);
            this.panel8.Controls.Add(this.label238);
            this.panel8.Location = new System.Drawing.Point(244, 73);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(16, 98);
            this.panel8.TabIndex = 204;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.ForeColor = System.Drawing.Color.Green;
            this.label53.Location = new System.Drawing.Point(1, 39);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(13, 13);
            this.label53.TabIndex = 200;
            this.label53.Text = "€";
            // 
            // label239
            // 
            this.label239.AutoSize = true;
            this.label239.ForeColor = System.Drawing.Color.Green;
            this.label239.Location = new System.Drawing.Point(1, 5);
            this.label239.Name = "label239";
            this.label239.Size = new System.Drawing.Size(13, 13);
            this.label239.TabIndex = 200;
            this.label239.Text = "€";
            // 
            // label238
            // 
            this.label238.AutoSize = true;
            this.label238.ForeColor = System.Drawing.Color.Green;
            this.label238.Location = new System.Drawing.Point(1, 75);
            this.label238.Name = "label238";
            this.label238.Size = new System.Drawing.Size(13, 13);
            this.label238.TabIndex = 200;
            this.label238.Text = "€";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.txt_approvedcharities_ly);
            this.panel7.Controls.Add(this.txt_approvedsportbodies_ly);
            this.panel7.Controls.Add(this.txt_approvedbodies_ly);
            this.panel7.Controls.Add(this.label240);
            this.panel7.Location = new System.Drawing.Point(259, 55);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(116, 116);
            this.panel7.TabIndex = 203;
            // 
            // txt_approvedcharities_ly
            // 
            this.txt_approvedcharities_ly.Location = new System.Drawing.Point(2, 54);
            this.txt_approvedcharities_ly.Name = "txt_approvedcharities_ly";
            this.txt_approvedcharities_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_approvedcharities_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_approvedcharities_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_approvedcharities_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_approvedcharities_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_approvedcharities_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_approvedcharities_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_approvedcharities_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_approvedcharities_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_approvedcharities_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_approvedcharities_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_approvedcharities_ly.Properties.ReadOnly = true;
            this.txt_approvedcharities_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_approvedcharities_ly.TabIndex = 202;
            this.txt_approvedcharities_ly.TabStop = false;
            // 
            // txt_approvedsportbodies_ly
            // 
            this.txt_approvedsportbodies_ly.Location = new System.Drawing.Point(2, 19);
            this.txt_approvedsportbodies_ly.Name = "txt_approvedsportbodies_ly";
            this.txt_approvedsportbodies_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_approvedsportbodies_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_approvedsportbodies_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_approvedsportbodies_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_approvedsportbodies_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_approvedsportbodies_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_approvedsportbodies_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_approvedsportbodies_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_approvedsportbodies_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_approvedsportbodies_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_approvedsportbodies_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_approvedsportbodies_ly.Properties.ReadOnly = true;
            this.txt_approvedsportbodies_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_approvedsportbodies_ly.TabIndex = 202;
            this.txt_approvedsportbodies_ly.TabStop = false;
            // 
            // txt_approvedbodies_ly
            // 
            this.txt_approvedbodies_ly.Location = new System.Drawing.Point(2, 89);
            this.txt_approvedbodies_ly.Name = "txt_approvedbodies_ly";
            this.txt_approvedbodies_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_approvedbodies_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_approvedbodies_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_approvedbodies_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_approvedbodies_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_approvedbodies_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_approvedbodies_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_approvedbodies_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_approvedbodies_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_approvedbodies_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_approvedbodies_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_approvedbodies_ly.Properties.ReadOnly = true;
            this.txt_approvedbodies_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_approvedbodies_ly.TabIndex = 202;
            this.txt_approvedbodies_ly.TabStop = false;
            // 
            // label240
            // 
            this.label240.AutoSize = true;
            this.label240.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label240.Location = new System.Drawing.Point(0, 0);
            this.label240.Name = "label240";
            this.label240.Size = new System.Drawing.Size(60, 13);
            this.label240.TabIndex = 200;
            this.label240.Text = "Last Year";
            // 
            // label154
            // 
            this.label154.AutoSize = true;
            this.label154.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label154.Location = new System.Drawing.Point(576, 36);
            this.label154.Name = "label154";
            this.label154.Size = new System.Drawing.Size(123, 13);
            this.label154.TabIndex = 200;
            this.label154.Text = "Spouse/Civil Partner";
            // 
            // label44
            // 
            this.label44.BackColor = System.Drawing.Color.Transparent;
            this.label44.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.Location = new System.Drawing.Point(10, 106);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(194, 32);
            this.label44.TabIndex = 200;
            this.label44.Text = "Approved Charities - Amount of Donations made in 2012";
            // 
            // label173
            // 
            this.label173.BackColor = System.Drawing.Color.Transparent;
            this.label173.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label173.Location = new System.Drawing.Point(10, 72);
            this.label173.Name = "label173";
            this.label173.Size = new System.Drawing.Size(194, 32);
            this.label173.TabIndex = 200;
            this.label173.Text = "Approved Sports Bodies - Amount of Donations made in 2012";
            // 
            // label163
            // 
            this.label163.BackColor = System.Drawing.Color.Transparent;
            this.label163.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label163.Location = new System.Drawing.Point(10, 142);
            this.label163.Name = "label163";
            this.label163.Size = new System.Drawing.Size(183, 30);
            this.label163.TabIndex = 200;
            this.label163.Text = "Other Approved Bodies - Amount of Donations made in 2012";
            // 
            // panelControl22
            // 
            this.panelControl22.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl22.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl22.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl22.Appearance.Options.UseBackColor = true;
            this.panelControl22.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl22.Controls.Add(this.label166);
            this.panelControl22.Location = new System.Drawing.Point(3, 3);
            this.panelControl22.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl22.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl22.Name = "panelControl22";
        }
    }
}
