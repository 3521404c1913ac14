namespace Personal_TAX {
    public partial class frmPersonalTaxCredits2014 : frm_Master {
        private void InitializeComponentPart9() {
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
            this.label179.Text = "Enter total of \'Other\' Health Expenses incurred in 2014";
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
            //
            // pnl_ApprovedBodies
            //
            this.pnl_ApprovedBodies.Controls.Add(this.label76);
            this.pnl_ApprovedBodies.Controls.Add(this.panel12);
            this.pnl_ApprovedBodies.Controls.Add(this.panel11);
            this.pnl_ApprovedBodies.Controls.Add(this.panel10);
            this.pnl_ApprovedBodies.Controls.Add(this.panel9);
            this.pnl_ApprovedBodies.Controls.Add(this.panel8);
            this.pnl_ApprovedBodies.Controls.Add(this.panel7);
            this.pnl_ApprovedBodies.Controls.Add(this.label154);
            this.pnl_ApprovedBodies.Controls.Add(this.label173);
            this.pnl_ApprovedBodies.Controls.Add(this.panelControl22);
            this.pnl_ApprovedBodies.Controls.Add(this.label167);
            this.pnl_ApprovedBodies.Location = new System.Drawing.Point(6, 3795);
            this.pnl_ApprovedBodies.Name = "pnl_ApprovedBodies";
            this.pnl_ApprovedBodies.Size = new System.Drawing.Size(760, 204);
            this.pnl_ApprovedBodies.TabIndex = 200;
            this.pnl_ApprovedBodies.Visible = false;
            //
            // label76
            //
            this.label76.BackColor = System.Drawing.Color.Transparent;
            this.label76.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label76.Location = new System.Drawing.Point(11, 110);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(194, 32);
            this.label76.TabIndex = 209;
            this.label76.Text = "Name and address of Approved Sports Body/Bodies.";
            //
            // panel12
            //
            this.panel12.Controls.Add(this.medit_approvedsportsbodiesnameaddressspouse_cy);
            this.panel12.Controls.Add(this.label243);
            this.panel12.Controls.Add(this.txt_approvedsportbodiesspouse_cy);
            this.panel12.Location = new System.Drawing.Point(642, 55);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(116, 135);
            this.panel12.TabIndex = 208;
            //
            // medit_approvedsportsbodiesnameaddressspouse_cy
            //
            this.medit_approvedsportsbodiesnameaddressspouse_cy.Location = new System.Drawing.Point(3, 52);
            this.medit_approvedsportsbodiesnameaddressspouse_cy.Name = "medit_approvedsportsbodiesnameaddressspouse_cy";
            this.medit_approvedsportsbodiesnameaddressspouse_cy.Properties.MaxLength = 500;
            this.medit_approvedsportsbodiesnameaddressspouse_cy.Properties.Enter += new System.EventHandler(this.medit_nursinghome1_cy_Properties_Enter);
            this.medit_approvedsportsbodiesnameaddressspouse_cy.Size = new System.Drawing.Size(112, 71);
            this.medit_approvedsportsbodiesnameaddressspouse_cy.TabIndex = 8;
            this.medit_approvedsportsbodiesnameaddressspouse_cy.TextChanged += new System.EventHandler(this.medit_approvedsportsbodiesnameaddressspouse_cy_TextChanged);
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
            this.txt_approvedsportbodiesspouse_cy.TabIndex = 7;
            this.txt_approvedsportbodiesspouse_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_approvedsportbodiesspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_approvedsportbodiesspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_approvedsportbodiesspouse_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            //
            // panel11
            //
            this.panel11.Controls.Add(this.label237);
            this.panel11.Location = new System.Drawing.Point(506, 78);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(15, 93);
            this.panel11.TabIndex = 207;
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
            // panel10
            //
            this.panel10.Controls.Add(this.medit_approvedsportsbodiesnameaddressspouse_ly);
            this.panel10.Controls.Add(this.label242);
            this.panel10.Controls.Add(this.txt_approvedsportbodiesspouse_ly);
            this.panel10.Location = new System.Drawing.Point(519, 55);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(117, 135);
            this.panel10.TabIndex = 206;
            //
            // medit_approvedsportsbodiesnameaddressspouse_ly
            //
            this.medit_approvedsportsbodiesnameaddressspouse_ly.Location = new System.Drawing.Point(4, 53);
            this.medit_approvedsportsbodiesnameaddressspouse_ly.Name = "medit_approvedsportsbodiesnameaddressspouse_ly";
            this.medit_approvedsportsbodiesnameaddressspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.medit_approvedsportsbodiesnameaddressspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.medit_approvedsportsbodiesnameaddressspouse_ly.Properties.MaxLength = 500;
            this.medit_approvedsportsbodiesnameaddressspouse_ly.Properties.ReadOnly = true;
            this.medit_approvedsportsbodiesnameaddressspouse_ly.Size = new System.Drawing.Size(112, 71);
            this.medit_approvedsportsbodiesnameaddressspouse_ly.TabIndex = 205;
            this.medit_approvedsportsbodiesnameaddressspouse_ly.TabStop = false;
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
            // panel9
            //
            this.panel9.Controls.Add(this.medit_approvedsportsbodiesnameaddress_cy);
            this.panel9.Controls.Add(this.txt_approvedsportbodies_cy);
            this.panel9.Controls.Add(this.label241);
            this.panel9.Location = new System.Drawing.Point(381, 55);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(116, 135);
            this.panel9.TabIndex = 205;
            //
            // medit_approvedsportsbodiesnameaddress_cy
            //
            this.medit_approvedsportsbodiesnameaddress_cy.Location = new System.Drawing.Point(2, 53);
            this.medit_approvedsportsbodiesnameaddress_cy.Name = "medit_approvedsportsbodiesnameaddress_cy";
            this.medit_approvedsportsbodiesnameaddress_cy.Properties.MaxLength = 500;
            this.medit_approvedsportsbodiesnameaddress_cy.Properties.Enter += new System.EventHandler(this.medit_nursinghome1_cy_Properties_Enter);
            this.medit_approvedsportsbodiesnameaddress_cy.Size = new System.Drawing.Size(112, 71);
            this.medit_approvedsportsbodiesnameaddress_cy.TabIndex = 6;
            this.medit_approvedsportsbodiesnameaddress_cy.TextChanged += new System.EventHandler(this.medit_approvedsportsbodiesnameaddress_cy_TextChanged);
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
            this.panel8.Controls.Add(this.label239);
            this.panel8.Location = new System.Drawing.Point(244, 73);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(16, 98);
            this.panel8.TabIndex = 204;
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
            // panel7
            //
            this.panel7.Controls.Add(this.medit_approvedsportsbodiesnameaddress_ly);
            this.panel7.Controls.Add(this.txt_approvedsportbodies_ly);
            this.panel7.Controls.Add(this.label240);
            this.panel7.Location = new System.Drawing.Point(259, 55);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(116, 135);
            this.panel7.TabIndex = 203;
            //
            // medit_approvedsportsbodiesnameaddress_ly
            //
            this.medit_approvedsportsbodiesnameaddress_ly.Location = new System.Drawing.Point(2, 53);
            this.medit_approvedsportsbodiesnameaddress_ly.Name = "medit_approvedsportsbodiesnameaddress_ly";
            this.medit_approvedsportsbodiesnameaddress_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.medit_approvedsportsbodiesnameaddress_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.medit_approvedsportsbodiesnameaddress_ly.Properties.MaxLength = 500;
            this.medit_approvedsportsbodiesnameaddress_ly.Properties.ReadOnly = true;
            this.medit_approvedsportsbodiesnameaddress_ly.Size = new System.Drawing.Size(112, 71);
            this.medit_approvedsportsbodiesnameaddress_ly.TabIndex = 204;
            this.medit_approvedsportsbodiesnameaddress_ly.TabStop = false;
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
            // label173
            //
            this.label173.BackColor = System.Drawing.Color.Transparent;
            this.label173.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label173.Location = new System.Drawing.Point(10, 72);
            this.label173.Name = "label173";
            this.label173.Size = new System.Drawing.Size(194, 32);
            this.label173.TabIndex = 200;
            this.label173.Text = "Amount of Donations to Approved Sports Bodies in 2014";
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
            this.panelControl22.Size = new System.Drawing.Size(823, 24);
            this.panelControl22.TabIndex = 199;
            //
            // label166
            //
            this.label166.BackColor = System.Drawing.Color.Transparent;
            this.label166.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label166.ForeColor = System.Drawing.Color.White;
            this.label166.Location = new System.Drawing.Point(3, 2);
            this.label166.Name = "label166";
            this.label166.Size = new System.Drawing.Size(447, 20);
            this.label166.TabIndex = 93;
            this.label166.Text = "Donations to Approved Sports Bodies";
            //
            // label167
            //
            this.label167.AutoSize = true;
            this.label167.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label167.Location = new System.Drawing.Point(362, 35);
            this.label167.Name = "label167";
            this.label167.Size = new System.Drawing.Size(28, 13);
            this.label167.TabIndex = 200;
            this.label167.Text = "Self";
            //
            // pnl_JobAssistAllowance
            //
            this.pnl_JobAssistAllowance.Controls.Add(this.panel77);
            this.pnl_JobAssistAllowance.Controls.Add(this.panel76);
            this.pnl_JobAssistAllowance.Controls.Add(this.panel30);
            this.pnl_JobAssistAllowance.Controls.Add(this.panel29);
            this.pnl_JobAssistAllowance.Controls.Add(this.panel28);
            this.pnl_JobAssistAllowance.Controls.Add(this.panel27);
            this.pnl_JobAssistAllowance.Controls.Add(this.label124);
            this.pnl_JobAssistAllowance.Controls.Add(this.label125);
            this.pnl_JobAssistAllowance.Controls.Add(this.panelControl18);
            this.pnl_JobAssistAllowance.Controls.Add(this.label130);
            this.pnl_JobAssistAllowance.Location = new System.Drawing.Point(6, 2947);
            this.pnl_JobAssistAllowance.Name = "pnl_JobAssistAllowance";
            this.pnl_JobAssistAllowance.Size = new System.Drawing.Size(760, 95);
            this.pnl_JobAssistAllowance.TabIndex = 200;
            this.pnl_JobAssistAllowance.Visible = false;
            //
            // panel77
            //
            this.panel77.Controls.Add(this.label265);
            this.panel77.Location = new System.Drawing.Point(505, 73);
            this.panel77.Name = "panel77";
            this.panel77.Size = new System.Drawing.Size(15, 16);
            this.panel77.TabIndex = 209;
            //
            // label265
            //
            this.label265.AutoSize = true;
            this.label265.ForeColor = System.Drawing.Color.Green;
            this.label265.Location = new System.Drawing.Point(1, 1);
            this.label265.Name = "label265";
            this.label265.Size = new System.Drawing.Size(13, 13);
            this.label265.TabIndex = 208;
            this.label265.Text = "€";
            //
            // panel76
            //
            this.panel76.Controls.Add(this.label266);
            this.panel76.Location = new System.Drawing.Point(242, 72);
            this.panel76.Name = "panel76";
            this.panel76.Size = new System.Drawing.Size(13, 18);
            this.panel76.TabIndex = 207;
            //
            // label266
            //
            this.label266.AutoSize = true;
            this.label266.ForeColor = System.Drawing.Color.Green;
            this.label266.Location = new System.Drawing.Point(2, 2);
            this.label266.Name = "label266";
            this.label266.Size = new System.Drawing.Size(13, 13);
            this.label266.TabIndex = 200;
            this.label266.Text = "€";
            //
            // panel30
            //
            this.panel30.Controls.Add(this.txt_amtjobclaimspouse_cy);
            this.panel30.Controls.Add(this.label270);
            this.panel30.Location = new System.Drawing.Point(641, 53);
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(117, 41);
            this.panel30.TabIndex = 206;
            //
            // txt_amtjobclaimspouse_cy
            //
            this.txt_amtjobclaimspouse_cy.Location = new System.Drawing.Point(3, 18);
            this.txt_amtjobclaimspouse_cy.Name = "txt_amtjobclaimspouse_cy";
            this.txt_amtjobclaimspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtjobclaimspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtjobclaimspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtjobclaimspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtjobclaimspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtjobclaimspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtjobclaimspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amtjobclaimspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtjobclaimspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtjobclaimspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtjobclaimspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_amtjobclaimspouse_cy.TabIndex = 14;
            this.txt_amtjobclaimspouse_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_amtjobclaimspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_amtjobclaimspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_amtjobclaimspouse_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            //
            // label270
            //
            this.label270.AutoSize = true;
            this.label270.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label270.Location = new System.Drawing.Point(0, 0);
            this.label270.Name = "label270";
            this.label270.Size = new System.Drawing.Size(79, 13);
            this.label270.TabIndex = 200;
            this.label270.Text = "Current Year";
            //
            // panel29
            //
            this.panel29.Controls.Add(this.txt_amtjobclaimspouse_ly);
            this.panel29.Controls.Add(this.label269);
            this.panel29.Location = new System.Drawing.Point(520, 53);
            this.panel29.Name = "panel29";
            this.panel29.Size = new System.Drawing.Size(116, 40);
            this.panel29.TabIndex = 205;
            //
            // txt_amtjobclaimspouse_ly
            //
            this.txt_amtjobclaimspouse_ly.Location = new System.Drawing.Point(2, 18);
            this.txt_amtjobclaimspouse_ly.Name = "txt_amtjobclaimspouse_ly";
            this.txt_amtjobclaimspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtjobclaimspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtjobclaimspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_amtjobclaimspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_amtjobclaimspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtjobclaimspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtjobclaimspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtjobclaimspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtjobclaimspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_amtjobclaimspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtjobclaimspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtjobclaimspouse_ly.Properties.ReadOnly = true;
            this.txt_amtjobclaimspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_amtjobclaimspouse_ly.TabIndex = 202;
            this.txt_amtjobclaimspouse_ly.TabStop = false;
            //
            // label269
            //
            this.label269.AutoSize = true;
            this.label269.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label269.Location = new System.Drawing.Point(-1, 0);
            this.label269.Name = "label269";
            this.label269.Size = new System.Drawing.Size(60, 13);
            this.label269.TabIndex = 200;
            this.label269.Text = "Last Year";
            //
            // panel28
            //
            this.panel28.Controls.Add(this.txt_amtjobclaimself_cy);
            this.panel28.Controls.Add(this.label268);
            this.panel28.Location = new System.Drawing.Point(379, 53);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(116, 40);
            this.panel28.TabIndex = 204;
            //
            // txt_amtjobclaimself_cy
            //
            this.txt_amtjobclaimself_cy.Location = new System.Drawing.Point(2, 18);
            this.txt_amtjobclaimself_cy.Name = "txt_amtjobclaimself_cy";
            this.txt_amtjobclaimself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtjobclaimself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtjobclaimself_cy.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txt_amtjobclaimself_cy.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_amtjobclaimself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtjobclaimself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtjobclaimself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtjobclaimself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtjobclaimself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amtjobclaimself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtjobclaimself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtjobclaimself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtjobclaimself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_amtjobclaimself_cy.TabIndex = 1;
            this.txt_amtjobclaimself_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_amtjobclaimself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_amtjobclaimself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_amtjobclaimself_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            //
            // label268
            //
            this.label268.AutoSize = true;
            this.label268.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label268.Location = new System.Drawing.Point(0, 0);
            this.label268.Name = "label268";
            this.label268.Size = new System.Drawing.Size(79, 13);
            this.label268.TabIndex = 200;
            this.label268.Text = "Current Year";
            //
            // panel27
            //
            this.panel27.Controls.Add(this.txt_amtjobclaimself_ly);
            this.panel27.Controls.Add(this.label267);
            this.panel27.Location = new System.Drawing.Point(255, 53);
            this.panel27.Name = "panel27";
            this.panel27.Size = new System.Drawing.Size(116, 40);
            this.panel27.TabIndex = 203;
            //
            // txt_amtjobclaimself_ly
            //
            this.txt_amtjobclaimself_ly.Location = new System.Drawing.Point(2, 18);
            this.txt_amtjobclaimself_ly.Name = "txt_amtjobclaimself_ly";
            this.txt_amtjobclaimself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtjobclaimself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtjobclaimself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_amtjobclaimself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_amtjobclaimself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtjobclaimself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtjobclaimself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtjobclaimself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtjobclaimself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_amtjobclaimself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtjobclaimself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtjobclaimself_ly.Properties.ReadOnly = true;
            this.txt_amtjobclaimself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_amtjobclaimself_ly.TabIndex = 202;
            this.txt_amtjobclaimself_ly.TabStop = false;
            //
            // label267
            //
            this.label267.AutoSize = true;
            this.label267.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label267.Location = new System.Drawing.Point(0, 0);
            this.label267.Name = "label267";
            this.label267.Size = new System.Drawing.Size(60, 13);
            this.label267.TabIndex = 200;
            this.label267.Text = "Last Year";
            //
            // label124
            //
            this.label124.AutoSize = true;
            this.label124.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label124.Location = new System.Drawing.Point(577, 30);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(123, 13);
            this.label124.TabIndex = 200;
            this.label124.Text = "Spouse/Civil Partner";
            //
            // label125
            //
            this.label125.AutoSize = true;
            this.label125.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label125.Location = new System.Drawing.Point(10, 74);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(190, 13);
            this.label125.TabIndex = 200;
            this.label125.Text = "Job Assist Allowance - amount claimed";
            //
            // panelControl18
            //
            this.panelControl18.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl18.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl18.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl18.Appearance.Options.UseBackColor = true;
            this.panelControl18.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl18.Controls.Add(this.label129);
            this.panelControl18.Location = new System.Drawing.Point(3, 2);
            this.panelControl18.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl18.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl18.Name = "panelControl18";
            this.panelControl18.Size = new System.Drawing.Size(821, 24);
            this.panelControl18.TabIndex = 199;
            //
            // label129
            //
            this.label129.BackColor = System.Drawing.Color.Transparent;
            this.label129.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label129.ForeColor = System.Drawing.Color.White;
            this.label129.Location = new System.Drawing.Point(3, 2);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(447, 20);
            this.label129.TabIndex = 93;
            this.label129.Text = "Job Assist Allowance";
            //
            // label130
            //
            this.label130.AutoSize = true;
            this.label130.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label130.Location = new System.Drawing.Point(362, 30);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(28, 13);
            this.label130.TabIndex = 200;
            this.label130.Text = "Self";
            //
            // pnl_MedicalInsurance
            //
            this.pnl_MedicalInsurance.Controls.Add(this.panel72);
            this.pnl_MedicalInsurance.Controls.Add(this.panel32);
            this.pnl_MedicalInsurance.Controls.Add(this.panel71);
            this.pnl_MedicalInsurance.Controls.Add(this.panel39);
            this.pnl_MedicalInsurance.Controls.Add(this.panel70);
            this.pnl_MedicalInsurance.Controls.Add(this.panel38);
            this.pnl_MedicalInsurance.Controls.Add(this.panel69);
            this.pnl_MedicalInsurance.Controls.Add(this.panel31);
            this.pnl_MedicalInsurance.Controls.Add(this.panel66);
            this.pnl_MedicalInsurance.Controls.Add(this.panel35);
            this.pnl_MedicalInsurance.Controls.Add(this.panel43);
            this.pnl_MedicalInsurance.Controls.Add(this.panel89);
            this.pnl_MedicalInsurance.Controls.Add(this.panel40);
            this.pnl_MedicalInsurance.Controls.Add(this.panel37);
            this.pnl_MedicalInsurance.Controls.Add(this.label230);
            this.pnl_MedicalInsurance.Controls.Add(this.label199);
            this.pnl_MedicalInsurance.Controls.Add(this.label229);
            this.pnl_MedicalInsurance.Controls.Add(this.label223);
            this.pnl_MedicalInsurance.Controls.Add(this.label228);
            this.pnl_MedicalInsurance.Controls.Add(this.label200);
            this.pnl_MedicalInsurance.Controls.Add(this.label227);
            this.pnl_MedicalInsurance.Controls.Add(this.label198);
            this.pnl_MedicalInsurance.Controls.Add(this.label226);
            this.pnl_MedicalInsurance.Controls.Add(this.label94);
            this.pnl_MedicalInsurance.Controls.Add(this.label225);
            this.pnl_MedicalInsurance.Controls.Add(this.label43);
            this.pnl_MedicalInsurance.Controls.Add(this.label224);
            this.pnl_MedicalInsurance.Controls.Add(this.label42);
            this.pnl_MedicalInsurance.Controls.Add(this.panelControl14);
            this.pnl_MedicalInsurance.Location = new System.Drawing.Point(6, 1713);
            this.pnl_MedicalInsurance.Name = "pnl_MedicalInsurance";
            this.pnl_MedicalInsurance.Size = new System.Drawing.Size(760, 1040);
            this.pnl_MedicalInsurance.TabIndex = 200;
            this.pnl_MedicalInsurance.Visible = false;
            //
            // panel72
            //
            this.panel72.Controls.Add(this.chk_medischildspouse16_cy);
            this.panel72.Controls.Add(this.chk_medischildspouse15_cy);
            this.panel72.Controls.Add(this.chk_medischildspouse14_cy);
            this.panel72.Controls.Add(this.chk_medischildspouse13_cy);
            this.panel72.Controls.Add(this.chk_medischildspouse12_cy);
            this.panel72.Controls.Add(this.chk_medischildspouse11_cy);
            this.panel72.Controls.Add(this.chk_medischildspouse10_cy);
            this.panel72.Controls.Add(this.chk_medischildspouse9_cy);
            this.panel72.Controls.Add(this.chk_medischildspouse8_cy);
            this.panel72.Controls.Add(this.chk_medischildspouse7_cy);
            this.panel72.Controls.Add(this.chk_medischildspouse6_cy);
            this.panel72.Controls.Add(this.chk_medischildspouse5_cy);
            this.panel72.Controls.Add(this.chk_medischildspouse4_cy);
            this.panel72.Controls.Add(this.chk_medischildspouse3_cy);
            this.panel72.Controls.Add(this.chk_medischildspouse2_cy);
            this.panel72.Controls.Add(this.chk_medischildspouse1_cy);
            this.panel72.Location = new System.Drawing.Point(334, 648);
            this.panel72.Name = "panel72";
            this.panel72.Size = new System.Drawing.Size(68, 382);
            this.panel72.TabIndex = 211;
            //
            // chk_medischildspouse16_cy
            //
            this.chk_medischildspouse16_cy.Location = new System.Drawing.Point(23, 354);
            this.chk_medischildspouse16_cy.Name = "chk_medischildspouse16_cy";
            this.chk_medischildspouse16_cy.Properties.Caption = "";
            this.chk_medischildspouse16_cy.Size = new System.Drawing.Size(18, 19);
            this.chk_medischildspouse16_cy.TabIndex = 158;
            //
            // chk_medischildspouse15_cy
            //
            this.chk_medischildspouse15_cy.Location = new System.Drawing.Point(23, 330);
            this.chk_medischildspouse15_cy.Name = "chk_medischildspouse15_cy";
            this.chk_medischildspouse15_cy.Properties.Caption = "";
            this.chk_medischildspouse15_cy.Size = new System.Drawing.Size(18, 19);
            this.chk_medischildspouse15_cy.TabIndex = 153;
            //
            // chk_medischildspouse14_cy
            //
            this.chk_medischildspouse14_cy.Location = new System.Drawing.Point(23, 307);
            this.chk_medischildspouse14_cy.Name = "chk_medischildspouse14_cy";
            this.chk_medischildspouse14_cy.Properties.Caption = "";
            this.chk_medischildspouse14_cy.Size = new System.Drawing.Size(18, 19);
            this.chk_medischildspouse14_cy.TabIndex = 148;
            //
            // chk_medischildspouse13_cy
            //
            this.chk_medischildspouse13_cy.Location = new System.Drawing.Point(23, 284);
            this.chk_medischildspouse13_cy.Name = "chk_medischildspouse13_cy";
            this.chk_medischildspouse13_cy.Properties.Caption = "";
        }
    }
}
