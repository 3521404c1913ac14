#pragma warning disable 1591

namespace Personal_TAX
{
    partial class frmSelfEmployedIncome2022
    {
        private void InitializeComponentPart15()
        {
            panel15.Controls.Add(txt_pswtDeductions_cy);
            panel15.Controls.Add(txt_pswtPayment_cy);
            panel15.Controls.Add(label171);
            panel15.Controls.Add(label65);
            panel15.Location = new System.Drawing.Point(633, 69);
            panel15.Name = "panel15";
            panel15.Size = new System.Drawing.Size(128, 143);
            panel15.TabIndex = 201;
            // 
            // label456
            // 
            label456.AutoSize = true;
            label456.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label456.ForeColor = System.Drawing.Color.Green;
            label456.Location = new System.Drawing.Point(2, 119);
            label456.Name = "label456";
            label456.Size = new System.Drawing.Size(13, 13);
            label456.TabIndex = 206;
            label456.Text = "€";
            // 
            // label455
            // 
            label455.AutoSize = true;
            label455.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label455.ForeColor = System.Drawing.Color.Green;
            label455.Location = new System.Drawing.Point(2, 93);
            label455.Name = "label455";
            label455.Size = new System.Drawing.Size(13, 13);
            label455.TabIndex = 205;
            label455.Text = "€";
            // 
            // label454
            // 
            label454.AutoSize = true;
            label454.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label454.ForeColor = System.Drawing.Color.Green;
            label454.Location = new System.Drawing.Point(2, 51);
            label454.Name = "label454";
            label454.Size = new System.Drawing.Size(13, 13);
            label454.TabIndex = 204;
            label454.Text = "€";
            // 
            // txt_pswtRemainingRefunds_cy
            // 
            txt_pswtRemainingRefunds_cy.Location = new System.Drawing.Point(15, 119);
            txt_pswtRemainingRefunds_cy.Name = "txt_pswtRemainingRefunds_cy";
            txt_pswtRemainingRefunds_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_pswtRemainingRefunds_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_pswtRemainingRefunds_cy.Properties.DisplayFormat.FormatString = "{#,###,###,##0.00}";
            txt_pswtRemainingRefunds_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_pswtRemainingRefunds_cy.Properties.EditFormat.FormatString = "{#,###,###,##0.00}";
            txt_pswtRemainingRefunds_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_pswtRemainingRefunds_cy.Properties.Mask.EditMask = "#,###,###,##0.00";
            txt_pswtRemainingRefunds_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_pswtRemainingRefunds_cy.Properties.Mask.PlaceHolder = ' ';
            txt_pswtRemainingRefunds_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_pswtRemainingRefunds_cy.Properties.MaxLength = 11;
            txt_pswtRemainingRefunds_cy.Size = new System.Drawing.Size(112, 20);
            txt_pswtRemainingRefunds_cy.TabIndex = 3;
            txt_pswtRemainingRefunds_cy.Spin += txt_pswtPayment_cy_Spin;
            txt_pswtRemainingRefunds_cy.KeyPress += txt_pswtRemainingRefunds_cy_KeyPress;
            txt_pswtRemainingRefunds_cy.Leave += txt_pswtRemainingRefunds_cy_Leave;
            txt_pswtRemainingRefunds_cy.TextChanged += txt_pswtPayment_cy_TextChanged;
            // 
            // txt_pswtInterimRefunds_cy
            // 
            txt_pswtInterimRefunds_cy.Location = new System.Drawing.Point(15, 92);
            txt_pswtInterimRefunds_cy.Name = "txt_pswtInterimRefunds_cy";
            txt_pswtInterimRefunds_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_pswtInterimRefunds_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_pswtInterimRefunds_cy.Properties.DisplayFormat.FormatString = "{#,###,###,##0.00}";
            txt_pswtInterimRefunds_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_pswtInterimRefunds_cy.Properties.EditFormat.FormatString = "{#,###,###,##0.00}";
            txt_pswtInterimRefunds_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_pswtInterimRefunds_cy.Properties.Mask.EditMask = "#,###,###,##0.00";
            txt_pswtInterimRefunds_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_pswtInterimRefunds_cy.Properties.Mask.PlaceHolder = ' ';
            txt_pswtInterimRefunds_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_pswtInterimRefunds_cy.Properties.MaxLength = 11;
            txt_pswtInterimRefunds_cy.Size = new System.Drawing.Size(112, 20);
            txt_pswtInterimRefunds_cy.TabIndex = 2;
            txt_pswtInterimRefunds_cy.Spin += txt_pswtPayment_cy_Spin;
            txt_pswtInterimRefunds_cy.KeyPress += txt_pswtInterimRefunds_cy_KeyPress;
            txt_pswtInterimRefunds_cy.Leave += txt_pswtRemainingRefunds_cy_Leave;
            txt_pswtInterimRefunds_cy.TextChanged += txt_pswtPayment_cy_TextChanged;
            // 
            // txt_pswtDeductions_cy
            // 
            txt_pswtDeductions_cy.Location = new System.Drawing.Point(15, 50);
            txt_pswtDeductions_cy.Name = "txt_pswtDeductions_cy";
            txt_pswtDeductions_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_pswtDeductions_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_pswtDeductions_cy.Properties.DisplayFormat.FormatString = "{#,###,###,##0.00}";
            txt_pswtDeductions_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_pswtDeductions_cy.Properties.EditFormat.FormatString = "{#,###,###,##0.00}";
            txt_pswtDeductions_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_pswtDeductions_cy.Properties.Mask.EditMask = "#,###,###,##0.00";
            txt_pswtDeductions_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_pswtDeductions_cy.Properties.Mask.PlaceHolder = ' ';
            txt_pswtDeductions_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_pswtDeductions_cy.Properties.MaxLength = 11;
            txt_pswtDeductions_cy.Size = new System.Drawing.Size(112, 20);
            txt_pswtDeductions_cy.TabIndex = 1;
            txt_pswtDeductions_cy.Spin += txt_pswtPayment_cy_Spin;
            txt_pswtDeductions_cy.KeyPress += txt_pswtDeductions_cy_KeyPress;
            txt_pswtDeductions_cy.Leave += txt_pswtRemainingRefunds_cy_Leave;
            txt_pswtDeductions_cy.TextChanged += txt_pswtPayment_cy_TextChanged;
            // 
            // txt_pswtPayment_cy
            // 
            txt_pswtPayment_cy.Location = new System.Drawing.Point(15, 23);
            txt_pswtPayment_cy.Name = "txt_pswtPayment_cy";
            txt_pswtPayment_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_pswtPayment_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_pswtPayment_cy.Properties.DisplayFormat.FormatString = "{#,###,###,##0.00}";
            txt_pswtPayment_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_pswtPayment_cy.Properties.EditFormat.FormatString = "{#,###,###,##0.00}";
            txt_pswtPayment_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_pswtPayment_cy.Properties.Mask.EditMask = "#,###,###,##0.00";
            txt_pswtPayment_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_pswtPayment_cy.Properties.Mask.PlaceHolder = ' ';
            txt_pswtPayment_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_pswtPayment_cy.Properties.MaxLength = 11;
            txt_pswtPayment_cy.Size = new System.Drawing.Size(112, 20);
            txt_pswtPayment_cy.TabIndex = 0;
            txt_pswtPayment_cy.Spin += txt_pswtPayment_cy_Spin;
            txt_pswtPayment_cy.KeyPress += txt_pswtPayment_cy_KeyPress;
            txt_pswtPayment_cy.Leave += txt_pswtRemainingRefunds_cy_Leave;
            txt_pswtPayment_cy.TextChanged += txt_pswtPayment_cy_TextChanged;
            // 
            // label171
            // 
            label171.AutoSize = true;
            label171.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label171.ForeColor = System.Drawing.Color.Black;
            label171.Location = new System.Drawing.Point(13, 2);
            label171.Name = "label171";
            label171.Size = new System.Drawing.Size(79, 13);
            label171.TabIndex = 199;
            label171.Text = "Current Year";
            // 
            // label65
            // 
            label65.AutoSize = true;
            label65.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label65.ForeColor = System.Drawing.Color.Green;
            label65.Location = new System.Drawing.Point(2, 24);
            label65.Name = "label65";
            label65.Size = new System.Drawing.Size(13, 13);
            label65.TabIndex = 110;
            label65.Text = "€";
            // 
            // panel14
            // 
            panel14.Controls.Add(label453);
            panel14.Controls.Add(label452);
            panel14.Controls.Add(label451);
            panel14.Controls.Add(txt_pswtRemainingRefunds_ly);
            panel14.Controls.Add(txt_pswtInterimRefunds_ly);
            panel14.Controls.Add(txt_pswtDeductions_ly);
            panel14.Controls.Add(txt_pswtPayment_ly);
            panel14.Controls.Add(label172);
            panel14.Controls.Add(label170);
            panel14.Location = new System.Drawing.Point(502, 69);
            panel14.Name = "panel14";
            panel14.Size = new System.Drawing.Size(130, 143);
            panel14.TabIndex = 200;
            // 
            // label453
            // 
            label453.AutoSize = true;
            label453.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label453.ForeColor = System.Drawing.Color.Green;
            label453.Location = new System.Drawing.Point(4, 120);
            label453.Name = "label453";
            label453.Size = new System.Drawing.Size(13, 13);
            label453.TabIndex = 205;
            label453.Text = "€";
            // 
            // label452
            // 
            label452.AutoSize = true;
            label452.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label452.ForeColor = System.Drawing.Color.Green;
            label452.Location = new System.Drawing.Point(4, 93);
            label452.Name = "label452";
            label452.Size = new System.Drawing.Size(13, 13);
            label452.TabIndex = 204;
            label452.Text = "€";
            // 
            // label451
            // 
            label451.AutoSize = true;
            label451.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label451.ForeColor = System.Drawing.Color.Green;
            label451.Location = new System.Drawing.Point(4, 51);
            label451.Name = "label451";
            label451.Size = new System.Drawing.Size(13, 13);
            label451.TabIndex = 203;
            label451.Text = "€";
            // 
            // txt_pswtRemainingRefunds_ly
            // 
            txt_pswtRemainingRefunds_ly.Location = new System.Drawing.Point(16, 119);
            txt_pswtRemainingRefunds_ly.Name = "txt_pswtRemainingRefunds_ly";
            txt_pswtRemainingRefunds_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_pswtRemainingRefunds_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_pswtRemainingRefunds_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_pswtRemainingRefunds_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_pswtRemainingRefunds_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_pswtRemainingRefunds_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_pswtRemainingRefunds_ly.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_pswtRemainingRefunds_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_pswtRemainingRefunds_ly.Properties.Mask.EditMask = "#,###,###,##0";
            txt_pswtRemainingRefunds_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_pswtRemainingRefunds_ly.Properties.ReadOnly = true;
            txt_pswtRemainingRefunds_ly.Size = new System.Drawing.Size(112, 20);
            txt_pswtRemainingRefunds_ly.TabIndex = 202;
            txt_pswtRemainingRefunds_ly.TabStop = false;
            // 
            // txt_pswtInterimRefunds_ly
            // 
            txt_pswtInterimRefunds_ly.Location = new System.Drawing.Point(16, 92);
            txt_pswtInterimRefunds_ly.Name = "txt_pswtInterimRefunds_ly";
            txt_pswtInterimRefunds_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_pswtInterimRefunds_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_pswtInterimRefunds_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_pswtInterimRefunds_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_pswtInterimRefunds_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_pswtInterimRefunds_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_pswtInterimRefunds_ly.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_pswtInterimRefunds_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_pswtInterimRefunds_ly.Properties.Mask.EditMask = "#,###,###,##0";
            txt_pswtInterimRefunds_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_pswtInterimRefunds_ly.Properties.ReadOnly = true;
            txt_pswtInterimRefunds_ly.Size = new System.Drawing.Size(112, 20);
            txt_pswtInterimRefunds_ly.TabIndex = 201;
            txt_pswtInterimRefunds_ly.TabStop = false;
            // 
            // txt_pswtDeductions_ly
            // 
            txt_pswtDeductions_ly.Location = new System.Drawing.Point(16, 50);
            txt_pswtDeductions_ly.Name = "txt_pswtDeductions_ly";
            txt_pswtDeductions_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_pswtDeductions_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_pswtDeductions_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_pswtDeductions_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_pswtDeductions_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_pswtDeductions_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_pswtDeductions_ly.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_pswtDeductions_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_pswtDeductions_ly.Properties.Mask.EditMask = "#,###,###,##0";
            txt_pswtDeductions_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_pswtDeductions_ly.Properties.ReadOnly = true;
            txt_pswtDeductions_ly.Size = new System.Drawing.Size(112, 20);
            txt_pswtDeductions_ly.TabIndex = 200;
            txt_pswtDeductions_ly.TabStop = false;
            // 
            // txt_pswtPayment_ly
            // 
            txt_pswtPayment_ly.Location = new System.Drawing.Point(16, 23);
            txt_pswtPayment_ly.Name = "txt_pswtPayment_ly";
            txt_pswtPayment_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_pswtPayment_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_pswtPayment_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_pswtPayment_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_pswtPayment_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_pswtPayment_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_pswtPayment_ly.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_pswtPayment_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_pswtPayment_ly.Properties.Mask.EditMask = "#,###,###,##0";
            txt_pswtPayment_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_pswtPayment_ly.Properties.ReadOnly = true;
            txt_pswtPayment_ly.Size = new System.Drawing.Size(112, 20);
            txt_pswtPayment_ly.TabIndex = 199;
            txt_pswtPayment_ly.TabStop = false;
            // 
            // label172
            // 
            label172.AutoSize = true;
            label172.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label172.ForeColor = System.Drawing.Color.Black;
            label172.Location = new System.Drawing.Point(15, 2);
            label172.Name = "label172";
            label172.Size = new System.Drawing.Size(60, 13);
            label172.TabIndex = 198;
            label172.Text = "Last Year";
            // 
            // label170
            // 
            label170.AutoSize = true;
            label170.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label170.ForeColor = System.Drawing.Color.Green;
            label170.Location = new System.Drawing.Point(4, 24);
            label170.Name = "label170";
            label170.Size = new System.Drawing.Size(13, 13);
            label170.TabIndex = 110;
            label170.Text = "€";
            // 
            // panelControl4
            // 
            panelControl4.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            panelControl4.Appearance.BackColor2 = System.Drawing.Color.Navy;
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;
            panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl4.Controls.Add(panel13);
            panelControl4.Controls.Add(label56);
            panelControl4.Location = new System.Drawing.Point(2, 2);
            panelControl4.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            panelControl4.LookAndFeel.UseDefaultLookAndFeel = false;
            panelControl4.Name = "panelControl4";
            panelControl4.Size = new System.Drawing.Size(780, 24);
            panelControl4.TabIndex = 197;
            panelControl4.VisibleChanged += panelControl13_VisibleChanged;
            // 
            // panel13
            // 
            panel13.Location = new System.Drawing.Point(433, 23);
            panel13.Name = "panel13";
            panel13.Size = new System.Drawing.Size(130, 46);
            panel13.TabIndex = 94;
            // 
            // label56
            // 
            label56.BackColor = System.Drawing.Color.Transparent;
            label56.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label56.ForeColor = System.Drawing.Color.White;
            label56.Location = new System.Drawing.Point(5, 2);
            label56.Name = "label56";
            label56.Size = new System.Drawing.Size(375, 19);
            label56.TabIndex = 93;
            label56.Text = "Credit for Professional Services Withholding Tax (PSWT)                           " + "                                                           ";
            // 
            // txt_pswt_cy
            // 
            txt_pswt_cy.Location = new System.Drawing.Point(314, 211);
            txt_pswt_cy.Name = "txt_pswt_cy";
            txt_pswt_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_pswt_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_pswt_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,###0.##}";
            txt_pswt_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_pswt_cy.Properties.EditFormat.FormatString = "{0:#,###,###,###0.##}";
            txt_pswt_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_pswt_cy.Properties.Mask.EditMask = "#,###,###,###0.##";
            txt_pswt_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_pswt_cy.Properties.Mask.PlaceHolder = ' ';
            txt_pswt_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_pswt_cy.Size = new System.Drawing.Size(112, 20);
            txt_pswt_cy.TabIndex = 9;
            txt_pswt_cy.Visible = false;
            txt_pswt_cy.Spin += txt_adjustednetprofit_cy_Spin;
            txt_pswt_cy.KeyPress += txt_machinery_cy_KeyPress;
            txt_pswt_cy.Leave += txt_profityear_cy_Leave;
            txt_pswt_cy.TextChanged += txt_adjustednetprofit_cy_TextChanged;
            // 
            // txt_pswt_ly
            // 
            txt_pswt_ly.Location = new System.Drawing.Point(181, 211);
            txt_pswt_ly.Name = "txt_pswt_ly";
            txt_pswt_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_pswt_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_pswt_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_pswt_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_pswt_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###0.000}";
            txt_pswt_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_pswt_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###0.000}";
            txt_pswt_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_pswt_ly.Properties.Mask.EditMask = "#,###,###,###0.000";
            txt_pswt_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_pswt_ly.Properties.ReadOnly = true;
            txt_pswt_ly.Size = new System.Drawing.Size(112, 20);
            txt_pswt_ly.TabIndex = 109;
            txt_pswt_ly.TabStop = false;
            txt_pswt_ly.Visible = false;
            // 
            // label66
            // 
            label66.AutoSize = true;
            label66.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label66.ForeColor = System.Drawing.Color.Black;
            label66.Location = new System.Drawing.Point(22, 92);
            label66.Name = "label66";
            label66.Size = new System.Drawing.Size(335, 13);
            label66.TabIndex = 108;
            label66.Text = "Gross value of payments subjected to PSWT in basis period for 2022";
            // 
            // label64
            // 
            label64.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label64.ForeColor = System.Drawing.Color.Black;
            label64.Location = new System.Drawing.Point(22, 35);
            label64.Name = "label64";
            label64.Size = new System.Drawing.Size(732, 31);
            label64.TabIndex = 108;
            label64.Text = "The following figures are as per the ePSWT payment notifications received and int" + "erim refunds already claimed by you for all trades. All figures must be entered" + " into the relevant fields below:";
            // 
            // pnl_ReviewIncomeTax2006
            // 
            pnl_ReviewIncomeTax2006.Controls.Add(label59);
            pnl_ReviewIncomeTax2006.Controls.Add(label57);
            pnl_ReviewIncomeTax2006.Controls.Add(label63);
            pnl_ReviewIncomeTax2006.Controls.Add(label61);
            pnl_ReviewIncomeTax2006.Controls.Add(txt_adjustedprofits);
            pnl_ReviewIncomeTax2006.Controls.Add(txt_profitsassessed);
            pnl_ReviewIncomeTax2006.Controls.Add(label62);
            pnl_ReviewIncomeTax2006.Controls.Add(label60);
            pnl_ReviewIncomeTax2006.Controls.Add(chk_cessationoftrade);
            pnl_ReviewIncomeTax2006.Controls.Add(chk_havechangedperiod);
            pnl_ReviewIncomeTax2006.Controls.Add(panelControl3);
            pnl_ReviewIncomeTax2006.Location = new System.Drawing.Point(6, 2422);
            pnl_ReviewIncomeTax2006.Name = "pnl_ReviewIncomeTax2006";
            pnl_ReviewIncomeTax2006.Size = new System.Drawing.Size(763, 133);
            pnl_ReviewIncomeTax2006.TabIndex = 200;
            pnl_ReviewIncomeTax2006.Visible = false;
            // 
            // label59
            // 
            label59.AutoSize = true;
            label59.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label59.ForeColor = System.Drawing.Color.Black;
            label59.Location = new System.Drawing.Point(22, 64);
            label59.Name = "label59";
            label59.Size = new System.Drawing.Size(364, 13);
            label59.TabIndex = 112;
            label59.Text = "Tick the box if a cessation of trade took place in 2015 (Section 67(1)(a)(ii))";
            // 
            // label57
            // 
            label57.AutoSize = true;
            label57.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label57.ForeColor = System.Drawing.Color.Black;
            label57.Location = new System.Drawing.Point(22, 45);
            label57.Name = "label57";
            label57.Size = new System.Drawing.Size(357, 13);
            label57.TabIndex = 112;
            label57.Text = "Tick the box if there was a change in the accounting date (Section 65(3))";
            // 
            // label63
            // 
            label63.AutoSize = true;
            label63.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label63.ForeColor = System.Drawing.Color.Green;
            label63.Location = new System.Drawing.Point(635, 116);
            label63.Name = "label63";
            label63.Size = new System.Drawing.Size(13, 13);
            label63.TabIndex = 110;
            label63.Text = "€";
            // 
            // label61
            // 
            label61.AutoSize = true;
            label61.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label61.ForeColor = System.Drawing.Color.Green;
            label61.Location = new System.Drawing.Point(635, 90);
            label61.Name = "label61";
            label61.Size = new System.Drawing.Size(13, 13);
            label61.TabIndex = 110;
            label61.Text = "€";
            // 
            // txt_adjustedprofits
            // 
            txt_adjustedprofits.Location = new System.Drawing.Point(648, 112);
            txt_adjustedprofits.Name = "txt_adjustedprofits";
            txt_adjustedprofits.Properties.Appearance.Options.UseTextOptions = true;
            txt_adjustedprofits.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_adjustedprofits.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_adjustedprofits.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_adjustedprofits.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_adjustedprofits.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_adjustedprofits.Properties.Mask.EditMask = "#,###,###,##0";
            txt_adjustedprofits.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_adjustedprofits.Properties.Mask.PlaceHolder = ' ';
            txt_adjustedprofits.Properties.Mask.ShowPlaceHolders = false;
            txt_adjustedprofits.Properties.MaxLength = 8;
            txt_adjustedprofits.Size = new System.Drawing.Size(112, 20);
            txt_adjustedprofits.TabIndex = 8;
            txt_adjustedprofits.Spin += txt_adjustednetprofit_cy_Spin;
            txt_adjustedprofits.KeyPress += txt_machinery_cy_KeyPress;
            txt_adjustedprofits.Leave += txt_profityear_cy_Leave;
            txt_adjustedprofits.TextChanged += txt_adjustednetprofit_cy_TextChanged;
            // 
            // txt_profitsassessed
            // 
            txt_profitsassessed.Location = new System.Drawing.Point(648, 86);
            txt_profitsassessed.Name = "txt_profitsassessed";
            txt_profitsassessed.Properties.Appearance.Options.UseTextOptions = true;
            txt_profitsassessed.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_profitsassessed.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_profitsassessed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_profitsassessed.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_profitsassessed.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_profitsassessed.Properties.Mask.EditMask = "#,###,###,##0";
            txt_profitsassessed.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_profitsassessed.Properties.Mask.PlaceHolder = ' ';
            txt_profitsassessed.Properties.Mask.ShowPlaceHolders = false;
            txt_profitsassessed.Properties.MaxLength = 8;
            txt_profitsassessed.Size = new System.Drawing.Size(112, 20);
            txt_profitsassessed.TabIndex = 7;
            txt_profitsassessed.Spin += txt_adjustednetprofit_cy_Spin;
            txt_profitsassessed.KeyPress += txt_machinery_cy_KeyPress;
            txt_profitsassessed.Leave += txt_profityear_cy_Leave;
            txt_profitsassessed.TextChanged += txt_adjustednetprofit_cy_TextChanged;
            // 
            // label62
            // 
            label62.AutoSize = true;
            label62.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label62.ForeColor = System.Drawing.Color.Black;
            label62.Location = new System.Drawing.Point(22, 112);
            label62.Name = "label62";
            label62.Size = new System.Drawing.Size(269, 13);
            label62.TabIndex = 108;
            label62.Text = "Revised profits assessable in 2014 year of assessment";
            // 
            // label60
            // 
            label60.AutoSize = true;
            label60.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label60.ForeColor = System.Drawing.Color.Black;
            label60.Location = new System.Drawing.Point(22, 86);
            label60.Name = "label60";
            label60.Size = new System.Drawing.Size(223, 13);
            label60.TabIndex = 108;
            label60.Text = "Profits assessed in 2014 year of assessment ";
            // 
            // chk_cessationoftrade
            // 
            chk_cessationoftrade.Location = new System.Drawing.Point(646, 63);
            chk_cessationoftrade.Name = "chk_cessationoftrade";
            chk_cessationoftrade.Properties.Caption = "";
            chk_cessationoftrade.Size = new System.Drawing.Size(17, 19);
            chk_cessationoftrade.TabIndex = 6;
            chk_cessationoftrade.CheckedChanged += txt_adjustednetprofit_cy_TextChanged;
            chk_cessationoftrade.TextChanged += txt_adjustednetprofit_cy_TextChanged;
            // 
            // chk_havechangedperiod
            // 
            chk_havechangedperiod.Location = new System.Drawing.Point(646, 44);
            chk_havechangedperiod.Name = "chk_havechangedperiod";
            chk_havechangedperiod.Properties.Caption = "";
            chk_havechangedperiod.Size = new System.Drawing.Size(17, 19);
            chk_havechangedperiod.TabIndex = 5;
            chk_havechangedperiod.CheckedChanged += txt_adjustednetprofit_cy_TextChanged;
            chk_havechangedperiod.TextChanged += txt_adjustednetprofit_cy_TextChanged;
            // 
            // panelControl3
            // 
            panelControl3.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            panelControl3.Appearance.BackColor2 = System.Drawing.Color.Navy;
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;
            panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl3.Controls.Add(label67);
            panelControl3.Location = new System.Drawing.Point(2, 3);
            panelControl3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            panelControl3.LookAndFeel.UseDefaultLookAndFeel = false;
            panelControl3.Name = "panelControl3";
            panelControl3.Size = new System.Drawing.Size(763, 24);
            panelControl3.TabIndex = 196;
            panelControl3.VisibleChanged += panelControl13_VisibleChanged;
            // 
            // label67
            // 
            label67.BackColor = System.Drawing.Color.Transparent;
            label67.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label67.ForeColor = System.Drawing.Color.White;
            label67.Location = new System.Drawing.Point(4, 3);
            label67.Name = "label67";
            label67.Size = new System.Drawing.Size(606, 17);
            label67.TabIndex = 93;
            label67.Text = "Review of Income Tax Year 2014 (Only complete this section if a review of 2014 is" + " required)                ";
            // 
            // pnl_CapitalAllowances2007
            // 
            pnl_CapitalAllowances2007.Controls.Add(linkLabel22);
            pnl_CapitalAllowances2007.Controls.Add(label439);
            pnl_CapitalAllowances2007.Controls.Add(label377);
            pnl_CapitalAllowances2007.Controls.Add(label374);
            pnl_CapitalAllowances2007.Controls.Add(label371);
            pnl_CapitalAllowances2007.Controls.Add(label364);
            pnl_CapitalAllowances2007.Controls.Add(label236);
            pnl_CapitalAllowances2007.Controls.Add(label259);
            pnl_CapitalAllowances2007.Controls.Add(linkLabel19);
            pnl_CapitalAllowances2007.Controls.Add(lnklbl_CapitalAllowancesSchedule);
            pnl_CapitalAllowances2007.Controls.Add(panel12);
            pnl_CapitalAllowances2007.Controls.Add(panel11);
            pnl_CapitalAllowances2007.Controls.Add(panelControl2);
            pnl_CapitalAllowances2007.Controls.Add(label26);
            pnl_CapitalAllowances2007.Controls.Add(label25);
            pnl_CapitalAllowances2007.Controls.Add(label263);
            pnl_CapitalAllowances2007.Controls.Add(label260);
            pnl_CapitalAllowances2007.Controls.Add(label31);
            pnl_CapitalAllowances2007.Controls.Add(label251);
            pnl_CapitalAllowances2007.Controls.Add(label29);
            pnl_CapitalAllowances2007.Controls.Add(label53);
            pnl_CapitalAllowances2007.Controls.Add(label27);
            pnl_CapitalAllowances2007.Controls.Add(chk_propertyincentive);
            pnl_CapitalAllowances2007.Location = new System.Drawing.Point(2, 900);
            pnl_CapitalAllowances2007.Name = "pnl_CapitalAllowances2007";
            pnl_CapitalAllowances2007.Size = new System.Drawing.Size(766, 597);
            pnl_CapitalAllowances2007.TabIndex = 199;
            pnl_CapitalAllowances2007.Visible = false;
            // 
            // linkLabel22
            // 
            linkLabel22.AutoSize = true;
            linkLabel22.Cursor = System.Windows.Forms.Cursors.Hand;
            linkLabel22.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            linkLabel22.LinkColor = System.Drawing.Color.Blue;
            linkLabel22.Location = new System.Drawing.Point(22, 256);
            linkLabel22.Name = "linkLabel22";
            linkLabel22.Size = new System.Drawing.Size(162, 13);
            linkLabel22.TabIndex = 209;
            linkLabel22.TabStop = true;
            linkLabel22.Tag = "6";
            linkLabel22.Text = "Details of additional Certificates ";
            linkLabel22.LinkClicked += linkLabel22_LinkClicked;
            // 
            // label439
            // 
            label439.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label439.ForeColor = System.Drawing.Color.Black;
            label439.Location = new System.Drawing.Point(22, 223);
            label439.Name = "label439";
            label439.Size = new System.Drawing.Size(404, 30);
            label439.TabIndex = 208;
            label439.Text = "If any amount entered above refers to ‘farm safety equipment’ under S285D entr" + "e that amount here and provide the following ";
            // 
            // label377
            // 
            label377.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label377.ForeColor = System.Drawing.Color.Black;
            label377.Location = new System.Drawing.Point(22, 502);
            label377.Name = "label377";
            label377.Size = new System.Drawing.Size(427, 28);
            label377.TabIndex = 207;
            label377.Text = "Building used for the purposes of providing childcare services or a fitness cen" + "tre to employees (S 843B)\r\n";
            // 
            // label374
            // 
            label374.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label374.ForeColor = System.Drawing.Color.Black;
            label374.Location = new System.Drawing.Point(22, 188);
            label374.Name = "label374";
            label374.Size = new System.Drawing.Size(404, 30);
            label374.TabIndex = 206;
            label374.Text = "If any amount entered above refers to ‘gas vehicles and refuelling and equipmen" + "t’ under section 285C enter that amount here";
            // 
            // label371
            // 
            label371.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label371.ForeColor = System.Drawing.Color.Black;
            label371.Location = new System.Drawing.Point(22, 157);
            label371.Name = "label371";
            label371.Size = new System.Drawing.Size(404, 30);
            label371.TabIndex = 205;
            label371.Text = "If any amount entered above refers to ‘childcare and fitness centre equipment’" + " under section 285B enter that amount here";
            // 
            // label364
            // 
            label364.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label364.ForeColor = System.Drawing.Color.Black;
            label364.Location = new System.Drawing.Point(22, 123);
            label364.Name = "label364";
            label364.Size = new System.Drawing.Size(404, 30);
            label364.TabIndex = 204;
            label364.Text = "If any amount entered above refers to ‘energy-efficient equipment’ under Sectio" + "n 285A TCA 1997 enter that amount here";
            // 
            // label236
            // 
            label236.AutoSize = true;
            label236.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label236.ForeColor = System.Drawing.Color.Black;
            label236.Location = new System.Drawing.Point(22, 479);
            label236.Name = "label236";
            label236.Size = new System.Drawing.Size(125, 13);
            label236.TabIndex = 203;
            label236.Text = "Aviation Services Facility";
            // 
            // label259
            // 
            label259.AutoSize = true;
            label259.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label259.ForeColor = System.Drawing.Color.Black;
            label259.Location = new System.Drawing.Point(24, 455);
            label259.Name = "label259";
            label259.Size = new System.Drawing.Size(101, 13);
            label259.TabIndex = 202;
            label259.Text = "Living City Initiative";
            // 
            // linkLabel19
            // 
            linkLabel19.AutoSize = true;
            linkLabel19.Cursor = System.Windows.Forms.Cursors.Hand;
            linkLabel19.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            linkLabel19.LinkColor = System.Drawing.Color.Blue;
            linkLabel19.Location = new System.Drawing.Point(22, 400);
            linkLabel19.Name = "linkLabel19";
            linkLabel19.Size = new System.Drawing.Size(282, 13);
            linkLabel19.TabIndex = 201;
            linkLabel19.TabStop = true;
            linkLabel19.Tag = "6";
            linkLabel19.Text = "Specified Relief Capital allowances (as set out in Sch 25B)";
            linkLabel19.LinkClicked += linkLabel19_LinkClicked;
            // 
            // lnklbl_CapitalAllowancesSchedule
            // 
            lnklbl_CapitalAllowancesSchedule.AutoSize = true;
            lnklbl_CapitalAllowancesSchedule.Cursor = System.Windows.Forms.Cursors.Hand;
            lnklbl_CapitalAllowancesSchedule.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lnklbl_CapitalAllowancesSchedule.LinkColor = System.Drawing.Color.Blue;
            lnklbl_CapitalAllowancesSchedule.Location = new System.Drawing.Point(22, 75);
            lnklbl_CapitalAllowancesSchedule.Name = "lnklbl_CapitalAllowancesSchedule";
            lnklbl_CapitalAllowancesSchedule.Size = new System.Drawing.Size(142, 13);
            lnklbl_CapitalAllowancesSchedule.TabIndex = 200;
            lnklbl_CapitalAllowancesSchedule.TabStop = true;
            lnklbl_CapitalAllowancesSchedule.Tag = "6";
            lnklbl_CapitalAllowancesSchedule.Text = "Capital Allowances Schedule";
            lnklbl_CapitalAllowancesSchedule.LinkClicked += lnklbl_CapitalAllowancesSchedule_LinkClicked;
            // 
            // panel12
            // 
            panel12.Controls.Add(label441);
            panel12.Controls.Add(txt_farmsafetyequip_cy);
            panel12.Controls.Add(txt_childCareOrFitnessBuildCap_cy);
            panel12.Controls.Add(label379);
            panel12.Controls.Add(label376);
            panel12.Controls.Add(txt_machinerygasrefuelcentreequip_cy);
            panel12.Controls.Add(label373);
            panel12.Controls.Add(txt_machinerychildfitnesscentreequip_cy);
            panel12.Controls.Add(label366);
            panel12.Controls.Add(txt_energyefficientequipment_cy);
            panel12.Controls.Add(txt_aviationservicesfacility_cy);
            panel12.Controls.Add(label337);
            panel12.Controls.Add(label324);
            panel12.Controls.Add(txt_livingCity_cy);
            panel12.Controls.Add(label169);
            panel12.Controls.Add(label32);
            panel12.Controls.Add(label265);
            panel12.Controls.Add(label262);
            panel12.Controls.Add(label30);
            panel12.Controls.Add(label242);
            panel12.Controls.Add(label28);
            panel12.Controls.Add(txt_other_cy);
            panel12.Controls.Add(txt_CAotherspecreliefcap_cy);
            panel12.Controls.Add(txt_CAspecreliefcap_cy);
            panel12.Controls.Add(txt_farmnitrates_cy);
            panel12.Controls.Add(txt_machinery_cy);
            panel12.Controls.Add(txt_industrial_cy);
            panel12.Location = new System.Drawing.Point(633, 80);
            panel12.Name = "panel12";
            panel12.Size = new System.Drawing.Size(128, 508);
            panel12.TabIndex = 198;
            // 
            // label441
            // 
            label441.AutoSize = true;
            label441.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label441.ForeColor = System.Drawing.Color.Green;
            label441.Location = new System.Drawing.Point(1, 152);
            label441.Name = "label441";
            label441.Size = new System.Drawing.Size(13, 13);
            label441.TabIndex = 127;
            label441.Text = "€";
            // 
            // txt_farmsafetyequip_cy
            // 
            txt_farmsafetyequip_cy.Location = new System.Drawing.Point(14, 149);
            txt_farmsafetyequip_cy.Name = "txt_farmsafetyequip_cy";
            txt_farmsafetyequip_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_farmsafetyequip_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_farmsafetyequip_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_farmsafetyequip_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_farmsafetyequip_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_farmsafetyequip_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_farmsafetyequip_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_farmsafetyequip_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_farmsafetyequip_cy.Properties.Mask.PlaceHolder = ' ';
            txt_farmsafetyequip_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_farmsafetyequip_cy.Size = new System.Drawing.Size(112, 20);
            txt_farmsafetyequip_cy.TabIndex = 126;
            txt_farmsafetyequip_cy.Spin += txt_adjustednetprofit_cy_Spin;
            txt_farmsafetyequip_cy.KeyPress += txt_machinery_cy_KeyPress;
            txt_farmsafetyequip_cy.TextChanged += txt_adjustednetprofit_cy_TextChanged;
            // 
            // txt_childCareOrFitnessBuildCap_cy
            // 
            txt_childCareOrFitnessBuildCap_cy.Location = new System.Drawing.Point(14, 419);
            txt_childCareOrFitnessBuildCap_cy.Name = "txt_childCareOrFitnessBuildCap_cy";
            txt_childCareOrFitnessBuildCap_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_childCareOrFitnessBuildCap_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_childCareOrFitnessBuildCap_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_childCareOrFitnessBuildCap_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_childCareOrFitnessBuildCap_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_childCareOrFitnessBuildCap_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_childCareOrFitnessBuildCap_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_childCareOrFitnessBuildCap_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_childCareOrFitnessBuildCap_cy.Properties.Mask.PlaceHolder = ' ';
            txt_childCareOrFitnessBuildCap_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_childCareOrFitnessBuildCap_cy.Properties.ReadOnly = true;
            txt_childCareOrFitnessBuildCap_cy.Size = new System.Drawing.Size(112, 20);
            txt_childCareOrFitnessBuildCap_cy.TabIndex = 125;
            txt_childCareOrFitnessBuildCap_cy.Spin += txt_adjustednetprofit_cy_Spin;
            txt_childCareOrFitnessBuildCap_cy.KeyPress += txt_machinery_cy_KeyPress;
            txt_childCareOrFitnessBuildCap_cy.TextChanged += txt_adjustednetprofit_cy_TextChanged;
            // 
            // label379
            // 
            label379.AutoSize = true;
            label379.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label379.ForeColor = System.Drawing.Color.Green;
            label379.Location = new System.Drawing.Point(1, 421);
            label379.Name = "label379";
            label379.Size = new System.Drawing.Size(13, 13);
            label379.TabIndex = 124;
            label379.Text = "€";
            // 
            // label376
            // 
            label376.AutoSize = true;
            label376.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label376.ForeColor = System.Drawing.Color.Green;
            label376.Location = new System.Drawing.Point(1, 117);
            label376.Name = "label376";
            label376.Size = new System.Drawing.Size(13, 13);
            label376.TabIndex = 123;
            label376.Text = "€";
            // 
            // txt_machinerygasrefuelcentreequip_cy
            // 
            txt_machinerygasrefuelcentreequip_cy.Location = new System.Drawing.Point(14, 114);
            txt_machinerygasrefuelcentreequip_cy.Name = "txt_machinerygasrefuelcentreequip_cy";
            txt_machinerygasrefuelcentreequip_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_machinerygasrefuelcentreequip_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_machinerygasrefuelcentreequip_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
        }
    }

    #pragma warning restore 1591
}
