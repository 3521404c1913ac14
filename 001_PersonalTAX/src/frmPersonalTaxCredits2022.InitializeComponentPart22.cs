using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace Personal_TAX
{
    partial class frmPersonalTaxCredits2022
    {
        private void InitializeComponentPart22()
        {
            // 
            // panel73
            // 
            this.panel73.Location = new System.Drawing.Point(674, 105);
            this.panel73.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel73.Name = "panel73";
            this.panel73.Size = new System.Drawing.Size(22, 390);
            this.panel73.TabIndex = 210;
            // 
            // label415
            // 
            this.label415.AutoSize = true;
            this.label415.ForeColor = System.Drawing.Color.Green;
            this.label415.Location = new System.Drawing.Point(2, 57);
            this.label415.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label415.Name = "label415";
            this.label415.Size = new System.Drawing.Size(19, 21);
            this.label415.TabIndex = 202;
            this.label415.Text = "€";
            // 
            // label506
            // 
            this.label506.AutoSize = true;
            this.label506.ForeColor = System.Drawing.Color.Green;
            this.label506.Location = new System.Drawing.Point(2, 17);
            this.label506.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label506.Name = "label506";
            this.label506.Size = new System.Drawing.Size(19, 21);
            this.label506.TabIndex = 201;
            this.label506.Text = "€";
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.ForeColor = System.Drawing.Color.Green;
            this.label69.Location = new System.Drawing.Point(2, 345);
            this.label69.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(19, 21);
            this.label69.TabIndex = 200;
            this.label69.Text = "€";
            // 
            // label220
            // 
            this.label220.AutoSize = true;
            this.label220.ForeColor = System.Drawing.Color.Green;
            this.label220.Location = new System.Drawing.Point(2, 303);
            this.label220.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label220.Name = "label220";
            this.label220.Size = new System.Drawing.Size(19, 21);
            this.label220.TabIndex = 200;
            this.label220.Text = "€";
            // 
            // label219
            // 
            this.label219.AutoSize = true;
            this.label219.ForeColor = System.Drawing.Color.Green;
            this.label219.Location = new System.Drawing.Point(2, 261);
            this.label219.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label219.Name = "label219";
            this.label219.Size = new System.Drawing.Size(19, 21);
            this.label219.TabIndex = 200;
            this.label219.Text = "€";
            // 
            // label218
            // 
            this.label218.AutoSize = true;
            this.label218.ForeColor = System.Drawing.Color.Green;
            this.label218.Location = new System.Drawing.Point(2, 219);
            this.label218.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label218.Name = "label218";
            this.label218.Size = new System.Drawing.Size(19, 21);
            this.label218.TabIndex = 200;
            this.label218.Text = "€";
            // 
            // label217
            // 
            this.label217.AutoSize = true;
            this.label217.ForeColor = System.Drawing.Color.Green;
            this.label217.Location = new System.Drawing.Point(2, 177);
            this.label217.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label217.Name = "label217";
            this.label217.Size = new System.Drawing.Size(19, 21);
            this.label217.TabIndex = 200;
            this.label217.Text = "€";
            // 
            // label216
            // 
            this.label216.AutoSize = true;
            this.label216.ForeColor = System.Drawing.Color.Green;
            this.label216.Location = new System.Drawing.Point(2, 94);
            this.label216.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label216.Name = "label216";
            this.label216.Size = new System.Drawing.Size(19, 21);
            this.label216.TabIndex = 200;
            this.label216.Text = "€";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txt_realtimeclaimed_cy);
            this.panel2.Controls.Add(this.txt_nonroutinedentalexpenses_cy);
            this.panel2.Controls.Add(this.txt_amtmedexpenses_cy);
            this.panel2.Controls.Add(this.label235);
            this.panel2.Controls.Add(this.txt_totaldeductionsO_cy);
            this.panel2.Controls.Add(this.txt_compensationO_cy);
            this.panel2.Controls.Add(this.txt_insdeductionO_cy);
            this.panel2.Controls.Add(this.txt_publicdeductionO_cy);
            this.panel2.Controls.Add(this.txt_totalexpenses_cy);
            this.panel2.Location = new System.Drawing.Point(958, 83);
            this.panel2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(177, 403);
            this.panel2.TabIndex = 205;
            // 
            // txt_realtimeclaimed_cy
            // 
            this.txt_realtimeclaimed_cy.Location = new System.Drawing.Point(6, 74);
            this.txt_realtimeclaimed_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_realtimeclaimed_cy.Name = "txt_realtimeclaimed_cy";
            this.txt_realtimeclaimed_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_realtimeclaimed_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_realtimeclaimed_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_realtimeclaimed_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_realtimeclaimed_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_realtimeclaimed_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_realtimeclaimed_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_realtimeclaimed_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_realtimeclaimed_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_realtimeclaimed_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_realtimeclaimed_cy.Size = new System.Drawing.Size(168, 26);
            this.txt_realtimeclaimed_cy.TabIndex = 1;
            this.txt_realtimeclaimed_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_realtimeclaimed_cy_Spin);
            this.txt_realtimeclaimed_cy.TextChanged += new System.EventHandler(this.txt_realtimeclaimed_cy_TextChanged);
            this.txt_realtimeclaimed_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_realtimeclaimed_cy_KeyPress);
            // 
            // txt_nonroutinedentalexpenses_cy
            // 
            this.txt_nonroutinedentalexpenses_cy.Location = new System.Drawing.Point(6, 37);
            this.txt_nonroutinedentalexpenses_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_nonroutinedentalexpenses_cy.Name = "txt_nonroutinedentalexpenses_cy";
            this.txt_nonroutinedentalexpenses_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_nonroutinedentalexpenses_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_nonroutinedentalexpenses_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_nonroutinedentalexpenses_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_nonroutinedentalexpenses_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_nonroutinedentalexpenses_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_nonroutinedentalexpenses_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_nonroutinedentalexpenses_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_nonroutinedentalexpenses_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_nonroutinedentalexpenses_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_nonroutinedentalexpenses_cy.Size = new System.Drawing.Size(168, 26);
            this.txt_nonroutinedentalexpenses_cy.TabIndex = 0;
            this.txt_nonroutinedentalexpenses_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_nonroutinedentalexpenses_cy.TextChanged += new System.EventHandler(this.txt_totalexpenses_cy_TextChanged);
            this.txt_nonroutinedentalexpenses_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_amtmedexpenses_cy
            // 
            this.txt_amtmedexpenses_cy.Location = new System.Drawing.Point(6, 366);
            this.txt_amtmedexpenses_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_amtmedexpenses_cy.Name = "txt_amtmedexpenses_cy";
            this.txt_amtmedexpenses_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtmedexpenses_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtmedexpenses_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtmedexpenses_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedexpenses_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtmedexpenses_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedexpenses_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amtmedexpenses_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtmedexpenses_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtmedexpenses_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtmedexpenses_cy.Properties.ReadOnly = true;
            this.txt_amtmedexpenses_cy.Size = new System.Drawing.Size(168, 26);
            this.txt_amtmedexpenses_cy.TabIndex = 7;
            this.txt_amtmedexpenses_cy.TabStop = false;
            // 
            // label235
            // 
            this.label235.AutoSize = true;
            this.label235.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label235.Location = new System.Drawing.Point(1, 1);
            this.label235.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label235.Name = "label235";
            this.label235.Size = new System.Drawing.Size(117, 21);
            this.label235.TabIndex = 200;
            this.label235.Text = "Current Year";
            // 
            // txt_totaldeductionsO_cy
            // 
            this.txt_totaldeductionsO_cy.Location = new System.Drawing.Point(6, 324);
            this.txt_totaldeductionsO_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_totaldeductionsO_cy.Name = "txt_totaldeductionsO_cy";
            this.txt_totaldeductionsO_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_totaldeductionsO_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_totaldeductionsO_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_totaldeductionsO_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_totaldeductionsO_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_totaldeductionsO_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_totaldeductionsO_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_totaldeductionsO_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_totaldeductionsO_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_totaldeductionsO_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_totaldeductionsO_cy.Properties.ReadOnly = true;
            this.txt_totaldeductionsO_cy.Size = new System.Drawing.Size(168, 26);
            this.txt_totaldeductionsO_cy.TabIndex = 6;
            this.txt_totaldeductionsO_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_totaldeductionsO_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_totaldeductionsO_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_totaldeductionsO_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            // 
            // txt_compensationO_cy
            // 
            this.txt_compensationO_cy.Location = new System.Drawing.Point(6, 282);
            this.txt_compensationO_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_compensationO_cy.Name = "txt_compensationO_cy";
            this.txt_compensationO_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_compensationO_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_compensationO_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_compensationO_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_compensationO_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_compensationO_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_compensationO_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_compensationO_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_compensationO_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_compensationO_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_compensationO_cy.Size = new System.Drawing.Size(168, 26);
            this.txt_compensationO_cy.TabIndex = 5;
            this.txt_compensationO_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_compensationO_cy.TextChanged += new System.EventHandler(this.txt_totalexpenses_cy_TextChanged);
            this.txt_compensationO_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_compensationO_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            // 
            // txt_insdeductionO_cy
            // 
            this.txt_insdeductionO_cy.Location = new System.Drawing.Point(6, 240);
            this.txt_insdeductionO_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_insdeductionO_cy.Name = "txt_insdeductionO_cy";
            this.txt_insdeductionO_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_insdeductionO_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_insdeductionO_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_insdeductionO_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_insdeductionO_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_insdeductionO_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_insdeductionO_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_insdeductionO_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_insdeductionO_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_insdeductionO_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_insdeductionO_cy.Size = new System.Drawing.Size(168, 26);
            this.txt_insdeductionO_cy.TabIndex = 4;
            this.txt_insdeductionO_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_insdeductionO_cy.TextChanged += new System.EventHandler(this.txt_totalexpenses_cy_TextChanged);
            this.txt_insdeductionO_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_insdeductionO_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            // 
            // txt_publicdeductionO_cy
            // 
            this.txt_publicdeductionO_cy.Location = new System.Drawing.Point(6, 198);
            this.txt_publicdeductionO_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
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
            this.txt_publicdeductionO_cy.Size = new System.Drawing.Size(168, 26);
            this.txt_publicdeductionO_cy.TabIndex = 3;
            this.txt_publicdeductionO_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_publicdeductionO_cy.TextChanged += new System.EventHandler(this.txt_totalexpenses_cy_TextChanged);
            this.txt_publicdeductionO_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_publicdeductionO_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            // 
            // txt_totalexpenses_cy
            // 
            this.txt_totalexpenses_cy.Location = new System.Drawing.Point(6, 116);
            this.txt_totalexpenses_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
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
            this.txt_totalexpenses_cy.Size = new System.Drawing.Size(168, 26);
            this.txt_totalexpenses_cy.TabIndex = 2;
            this.txt_totalexpenses_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_totalexpenses_cy.TextChanged += new System.EventHandler(this.txt_totalexpenses_cy_TextChanged);
            this.txt_totalexpenses_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_totalexpenses_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txt_realtimeclaimed_ly);
            this.panel1.Controls.Add(this.txt_nonroutinedentalexpenses_ly);
            this.panel1.Controls.Add(this.txt_amtmedexpenses_ly);
            this.panel1.Controls.Add(this.label234);
            this.panel1.Controls.Add(this.txt_totaldeductionsO_ly);
            this.panel1.Controls.Add(this.txt_compensationO_ly);
            this.panel1.Controls.Add(this.txt_insdeductionO_ly);
            this.panel1.Controls.Add(this.txt_publicdeductionO_ly);
            this.panel1.Controls.Add(this.txt_totalexpenses_ly);
            this.panel1.Location = new System.Drawing.Point(698, 83);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(176, 413);
            this.panel1.TabIndex = 204;
            // 
            // txt_realtimeclaimed_ly
            // 
            this.txt_realtimeclaimed_ly.Location = new System.Drawing.Point(4, 77);
            this.txt_realtimeclaimed_ly.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_realtimeclaimed_ly.Name = "txt_realtimeclaimed_ly";
            this.txt_realtimeclaimed_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_realtimeclaimed_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_realtimeclaimed_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_realtimeclaimed_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_realtimeclaimed_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_realtimeclaimed_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_realtimeclaimed_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_realtimeclaimed_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_realtimeclaimed_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_realtimeclaimed_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_realtimeclaimed_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_realtimeclaimed_ly.Properties.ReadOnly = true;
            this.txt_realtimeclaimed_ly.Size = new System.Drawing.Size(168, 26);
            this.txt_realtimeclaimed_ly.TabIndex = 205;
            this.txt_realtimeclaimed_ly.TabStop = false;
            // 
            // txt_nonroutinedentalexpenses_ly
            // 
            this.txt_nonroutinedentalexpenses_ly.Location = new System.Drawing.Point(4, 37);
            this.txt_nonroutinedentalexpenses_ly.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_nonroutinedentalexpenses_ly.Name = "txt_nonroutinedentalexpenses_ly";
            this.txt_nonroutinedentalexpenses_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_nonroutinedentalexpenses_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_nonroutinedentalexpenses_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_nonroutinedentalexpenses_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_nonroutinedentalexpenses_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_nonroutinedentalexpenses_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_nonroutinedentalexpenses_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_nonroutinedentalexpenses_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_nonroutinedentalexpenses_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_nonroutinedentalexpenses_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_nonroutinedentalexpenses_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_nonroutinedentalexpenses_ly.Properties.ReadOnly = true;
            this.txt_nonroutinedentalexpenses_ly.Size = new System.Drawing.Size(168, 26);
            this.txt_nonroutinedentalexpenses_ly.TabIndex = 204;
            this.txt_nonroutinedentalexpenses_ly.TabStop = false;
            // 
            // txt_amtmedexpenses_ly
            // 
            this.txt_amtmedexpenses_ly.Location = new System.Drawing.Point(4, 366);
            this.txt_amtmedexpenses_ly.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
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
            this.txt_amtmedexpenses_ly.Size = new System.Drawing.Size(168, 26);
            this.txt_amtmedexpenses_ly.TabIndex = 203;
            this.txt_amtmedexpenses_ly.TabStop = false;
            // 
            // label234
            // 
            this.label234.AutoSize = true;
            this.label234.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label234.Location = new System.Drawing.Point(0, 1);
            this.label234.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label234.Name = "label234";
            this.label234.Size = new System.Drawing.Size(89, 21);
            this.label234.TabIndex = 200;
            this.label234.Text = "Last Year";
            // 
            // txt_totaldeductionsO_ly
            // 
            this.txt_totaldeductionsO_ly.Location = new System.Drawing.Point(4, 324);
            this.txt_totaldeductionsO_ly.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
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
            this.txt_totaldeductionsO_ly.Size = new System.Drawing.Size(168, 26);
            this.txt_totaldeductionsO_ly.TabIndex = 202;
            this.txt_totaldeductionsO_ly.TabStop = false;
            // 
            // txt_compensationO_ly
            // 
            this.txt_compensationO_ly.Location = new System.Drawing.Point(4, 282);
            this.txt_compensationO_ly.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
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
            this.txt_compensationO_ly.Size = new System.Drawing.Size(168, 26);
            this.txt_compensationO_ly.TabIndex = 202;
            this.txt_compensationO_ly.TabStop = false;
            // 
            // txt_insdeductionO_ly
            // 
            this.txt_insdeductionO_ly.Location = new System.Drawing.Point(4, 240);
            this.txt_insdeductionO_ly.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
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
            this.txt_insdeductionO_ly.Size = new System.Drawing.Size(168, 26);
            this.txt_insdeductionO_ly.TabIndex = 202;
            this.txt_insdeductionO_ly.TabStop = false;
            // 
            // txt_publicdeductionO_ly
            // 
            this.txt_publicdeductionO_ly.Location = new System.Drawing.Point(4, 198);
            this.txt_publicdeductionO_ly.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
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
            this.txt_publicdeductionO_ly.Size = new System.Drawing.Size(168, 26);
            this.txt_publicdeductionO_ly.TabIndex = 202;
            this.txt_publicdeductionO_ly.TabStop = false;
            // 
            // txt_totalexpenses_ly
            // 
            this.txt_totalexpenses_ly.Location = new System.Drawing.Point(4, 116);
            this.txt_totalexpenses_ly.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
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
            this.txt_totalexpenses_ly.Size = new System.Drawing.Size(168, 26);
            this.txt_totalexpenses_ly.TabIndex = 202;
            this.txt_totalexpenses_ly.TabStop = false;
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label72.Location = new System.Drawing.Point(15, 452);
            this.label72.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(599, 21);
            this.label72.TabIndex = 200;
            this.label72.Text = "Net Amount of \'Other\' Health Expenses on which tax relief is claimed";
            // 
            // label186
            // 
            this.label186.AutoSize = true;
            this.label186.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label186.Location = new System.Drawing.Point(15, 410);
            this.label186.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label186.Name = "label186";
            this.label186.Size = new System.Drawing.Size(420, 21);
            this.label186.TabIndex = 200;
            this.label186.Text = "Total Deductions (\'Other\' health expenses only)";
            // 
            // label183
            // 
            this.label183.AutoSize = true;
            this.label183.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label183.Location = new System.Drawing.Point(15, 368);
            this.label183.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label183.Name = "label183";
            this.label183.Size = new System.Drawing.Size(192, 21);
            this.label183.TabIndex = 200;
            this.label183.Text = "Compensation claim etc.";
            // 
            // label177
            // 
            this.label177.AutoSize = true;
            this.label177.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label177.Location = new System.Drawing.Point(15, 326);
            this.label177.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label177.Name = "label177";
            this.label177.Size = new System.Drawing.Size(289, 21);
            this.label177.TabIndex = 200;
            this.label177.Text = "Under any policy of medical insurance";
            // 
            // label178
            // 
            this.label178.AutoSize = true;
            this.label178.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label178.Location = new System.Drawing.Point(15, 284);
            this.label178.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label178.Name = "label178";
            this.label178.Size = new System.Drawing.Size(440, 21);
            this.label178.TabIndex = 200;
            this.label178.Text = "From any public / local authority (e.g. Local Health Office)";
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label79.Location = new System.Drawing.Point(15, 241);
            this.label79.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(666, 21);
            this.label79.TabIndex = 200;
            this.label79.Text = "Deductions (Sums received/receivable in respect of \'other\' health expenses)";
            // 
            // label179
            // 
            this.label179.AutoSize = true;
            this.label179.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label179.Location = new System.Drawing.Point(15, 203);
            this.label179.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label179.Name = "label179";
            this.label179.Size = new System.Drawing.Size(478, 21);
            this.label179.TabIndex = 200;
            this.label179.Text = "Enter total of \'Other\' Health Expenses incurred in 2017";
            // 
            // panelControl23
            // 
            this.panelControl23.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl23.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl23.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl23.Appearance.Options.UseBackColor = true;
            this.panelControl23.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl23.Controls.Add(this.label184);
            this.panelControl23.Location = new System.Drawing.Point(4, 5);
            this.panelControl23.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl23.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl23.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelControl23.Name = "panelControl23";
            this.panelControl23.Size = new System.Drawing.Size(1134, 38);
            this.panelControl23.TabIndex = 199;
            this.panelControl23.VisibleChanged += new System.EventHandler(this.panelControl2_VisibleChanged);
            // 
            // label184
            // 
            this.label184.BackColor = System.Drawing.Color.Transparent;
            this.label184.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label184.ForeColor = System.Drawing.Color.White;
            this.label184.Location = new System.Drawing.Point(4, 4);
            this.label184.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label184.Name = "label184";
            this.label184.Size = new System.Drawing.Size(670, 32);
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
            this.pnl_ApprovedBodies.Location = new System.Drawing.Point(14, 7902);
            this.pnl_ApprovedBodies.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pnl_ApprovedBodies.Name = "pnl_ApprovedBodies";
            this.pnl_ApprovedBodies.Size = new System.Drawing.Size(1140, 330);
            this.pnl_ApprovedBodies.TabIndex = 200;
            this.pnl_ApprovedBodies.Visible = false;
            // 
            // label76
            // 
            this.label76.BackColor = System.Drawing.Color.Transparent;
            this.label76.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label76.Location = new System.Drawing.Point(17, 178);
            this.label76.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(291, 52);
            this.label76.TabIndex = 209;
            this.label76.Text = "Name and address of Approved Sports Body/Bodies.";
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.medit_approvedsportsbodiesnameaddressspouse_cy);
            this.panel12.Controls.Add(this.label243);
            this.panel12.Controls.Add(this.txt_approvedsportbodiesspouse_cy);
            this.panel12.Location = new System.Drawing.Point(963, 89);
            this.panel12.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(174, 219);
            this.panel12.TabIndex = 208;
            // 
            // medit_approvedsportsbodiesnameaddressspouse_cy
            // 
            this.medit_approvedsportsbodiesnameaddressspouse_cy.Location = new System.Drawing.Point(4, 84);
            this.medit_approvedsportsbodiesnameaddressspouse_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.medit_approvedsportsbodiesnameaddressspouse_cy.Name = "medit_approvedsportsbodiesnameaddressspouse_cy";
            this.medit_approvedsportsbodiesnameaddressspouse_cy.Properties.MaxLength = 500;
            this.medit_approvedsportsbodiesnameaddressspouse_cy.Properties.Enter += new System.EventHandler(this.medit_nursinghome1_cy_Properties_Enter);
            this.medit_approvedsportsbodiesnameaddressspouse_cy.Size = new System.Drawing.Size(168, 115);
            this.medit_approvedsportsbodiesnameaddressspouse_cy.TabIndex = 8;
            this.medit_approvedsportsbodiesnameaddressspouse_cy.TextChanged += new System.EventHandler(this.medit_approvedsportsbodiesnameaddressspouse_cy_TextChanged);
            // 
            // label243
            // 
            this.label243.AutoSize = true;
            this.label243.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label243.Location = new System.Drawing.Point(0, 1);
            this.label243.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label243.Name = "label243";
            this.label243.Size = new System.Drawing.Size(117, 21);
            this.label243.TabIndex = 200;
            this.label243.Text = "Current Year";
            // 
            // txt_approvedsportbodiesspouse_cy
            // 
            this.txt_approvedsportbodiesspouse_cy.Location = new System.Drawing.Point(4, 32);
            this.txt_approvedsportbodiesspouse_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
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
            this.txt_approvedsportbodiesspouse_cy.Size = new System.Drawing.Size(168, 26);
            this.txt_approvedsportbodiesspouse_cy.TabIndex = 7;
            this.txt_approvedsportbodiesspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_approvedsportbodiesspouse_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_approvedsportbodiesspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_approvedsportbodiesspouse_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.label237);
            this.panel11.Location = new System.Drawing.Point(759, 126);
            this.panel11.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(22, 151);
            this.panel11.TabIndex = 207;
            // 
            // label237
            // 
            this.label237.AutoSize = true;
            this.label237.ForeColor = System.Drawing.Color.Green;
            this.label237.Location = new System.Drawing.Point(1, 1);
            this.label237.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label237.Name = "label237";
            this.label237.Size = new System.Drawing.Size(19, 21);
            this.label237.TabIndex = 200;
            this.label237.Text = "€";
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.medit_approvedsportsbodiesnameaddressspouse_ly);
            this.panel10.Controls.Add(this.label242);
            this.panel10.Controls.Add(this.txt_approvedsportbodiesspouse_ly);
            this.panel10.Location = new System.Drawing.Point(778, 89);
            this.panel10.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(176, 219);
            this.panel10.TabIndex = 206;
            // 
            // medit_approvedsportsbodiesnameaddressspouse_ly
            // 
            this.medit_approvedsportsbodiesnameaddressspouse_ly.Location = new System.Drawing.Point(6, 85);
            this.medit_approvedsportsbodiesnameaddressspouse_ly.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.medit_approvedsportsbodiesnameaddressspouse_ly.Name = "medit_approvedsportsbodiesnameaddressspouse_ly";
            this.medit_approvedsportsbodiesnameaddressspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.medit_approvedsportsbodiesnameaddressspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.medit_approvedsportsbodiesnameaddressspouse_ly.Properties.MaxLength = 500;
            this.medit_approvedsportsbodiesnameaddressspouse_ly.Properties.ReadOnly = true;
            this.medit_approvedsportsbodiesnameaddressspouse_ly.Size = new System.Drawing.Size(168, 115);
            this.medit_approvedsportsbodiesnameaddressspouse_ly.TabIndex = 205;
            this.medit_approvedsportsbodiesnameaddressspouse_ly.TabStop = false;
            // 
            // label242
            // 
            this.label242.AutoSize = true;
            this.label242.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label242.Location = new System.Drawing.Point(0, 1);
            this.label242.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label242.Name = "label242";
            this.label242.Size = new System.Drawing.Size(89, 21);
            this.label242.TabIndex = 200;
            this.label242.Text = "Last Year";
            // 
            // txt_approvedsportbodiesspouse_ly
            // 
            this.txt_approvedsportbodiesspouse_ly.Location = new System.Drawing.Point(4, 32);
            this.txt_approvedsportbodiesspouse_ly.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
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
        }
    }
}
