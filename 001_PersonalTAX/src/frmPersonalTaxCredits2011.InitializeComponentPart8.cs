/*
 * Sets up current-year input boxes that share event handlers beside read-only last-year boxes.
 */
namespace Personal_TAX
{
    using System;

    public partial class frmPersonalTaxCredits2011 : frm_Master
    {
        private void InitializeComponentPart8()
        {
            //
            // txt_amtjobclaimself_cy
            //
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
            // pnl_PurchaseNewCompanyShares
            //
            this.pnl_PurchaseNewCompanyShares.Controls.Add(this.panel93);
            this.pnl_PurchaseNewCompanyShares.Controls.Add(this.panel91);
            this.pnl_PurchaseNewCompanyShares.Controls.Add(this.panel43);
            this.pnl_PurchaseNewCompanyShares.Controls.Add(this.panel39);
            this.pnl_PurchaseNewCompanyShares.Controls.Add(this.panel35);
            this.pnl_PurchaseNewCompanyShares.Controls.Add(this.panel32);
            this.pnl_PurchaseNewCompanyShares.Controls.Add(this.label100);
            this.pnl_PurchaseNewCompanyShares.Controls.Add(this.label105);
            this.pnl_PurchaseNewCompanyShares.Controls.Add(this.panelControl16);
            this.pnl_PurchaseNewCompanyShares.Controls.Add(this.label109);
            this.pnl_PurchaseNewCompanyShares.Location = new System.Drawing.Point(6, 1963);
            this.pnl_PurchaseNewCompanyShares.Name = "pnl_PurchaseNewCompanyShares";
            this.pnl_PurchaseNewCompanyShares.Size = new System.Drawing.Size(760, 114);
            this.pnl_PurchaseNewCompanyShares.TabIndex = 200;
            this.pnl_PurchaseNewCompanyShares.Visible = false;
            //
            // panel93
            //
            this.panel93.Controls.Add(this.label8);
            this.panel93.Location = new System.Drawing.Point(504, 76);
            this.panel93.Name = "panel93";
            this.panel93.Size = new System.Drawing.Size(16, 18);
            this.panel93.TabIndex = 209;
            //
            // label8
            //
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Green;
            this.label8.Location = new System.Drawing.Point(1, 2);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(13, 13);
            this.label8.TabIndex = 208;
            this.label8.Text = "€";
            //
            // panel91
            //
            this.panel91.Controls.Add(this.label277);
            this.panel91.Location = new System.Drawing.Point(235, 75);
            this.panel91.Name = "panel91";
            this.panel91.Size = new System.Drawing.Size(16, 21);
            this.panel91.TabIndex = 207;
            //
            // label277
            //
            this.label277.AutoSize = true;
            this.label277.ForeColor = System.Drawing.Color.Green;
            this.label277.Location = new System.Drawing.Point(3, 3);
            this.label277.Name = "label277";
            this.label277.Size = new System.Drawing.Size(13, 13);
            this.label277.TabIndex = 200;
            this.label277.Text = "€";
            //
            // panel43
            //
            this.panel43.Controls.Add(this.txt_amtsharespouse_cy);
            this.panel43.Controls.Add(this.label282);
            this.panel43.Location = new System.Drawing.Point(641, 53);
            this.panel43.Name = "panel43";
            this.panel43.Size = new System.Drawing.Size(116, 44);
            this.panel43.TabIndex = 206;
            //
            // txt_amtsharespouse_cy
            //
            this.txt_amtsharespouse_cy.Location = new System.Drawing.Point(2, 21);
            this.txt_amtsharespouse_cy.Name = "txt_amtsharespouse_cy";
            this.txt_amtsharespouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtsharespouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtsharespouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtsharespouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtsharespouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtsharespouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtsharespouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amtsharespouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtsharespouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtsharespouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtsharespouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_amtsharespouse_cy.TabIndex = 12;
            this.txt_amtsharespouse_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_amtsharespouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_amtsharespouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_amtsharespouse_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            //
            // label282
            //
            this.label282.AutoSize = true;
            this.label282.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label282.Location = new System.Drawing.Point(-1, 2);
            this.label282.Name = "label282";
            this.label282.Size = new System.Drawing.Size(79, 13);
            this.label282.TabIndex = 200;
            this.label282.Text = "Current Year";
            //
            // panel39
            //
            this.panel39.Controls.Add(this.txt_amtsharespouse_ly);
            this.panel39.Controls.Add(this.label281);
            this.panel39.Location = new System.Drawing.Point(520, 53);
            this.panel39.Name = "panel39";
            this.panel39.Size = new System.Drawing.Size(116, 44);
            this.panel39.TabIndex = 205;
            //
            // txt_amtsharespouse_ly
            //
            this.txt_amtsharespouse_ly.Location = new System.Drawing.Point(2, 21);
            this.txt_amtsharespouse_ly.Name = "txt_amtsharespouse_ly";
            this.txt_amtsharespouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtsharespouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtsharespouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_amtsharespouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_amtsharespouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtsharespouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtsharespouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtsharespouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtsharespouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_amtsharespouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtsharespouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtsharespouse_ly.Properties.ReadOnly = true;
            this.txt_amtsharespouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_amtsharespouse_ly.TabIndex = 202;
            this.txt_amtsharespouse_ly.TabStop = false;
            //
            // label281
            //
            this.label281.AutoSize = true;
            this.label281.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label281.Location = new System.Drawing.Point(0, 2);
            this.label281.Name = "label281";
            this.label281.Size = new System.Drawing.Size(60, 13);
            this.label281.TabIndex = 200;
            this.label281.Text = "Last Year";
            //
            // panel35
            //
            this.panel35.Controls.Add(this.txt_amtshareself_cy);
            this.panel35.Controls.Add(this.label280);
            this.panel35.Location = new System.Drawing.Point(379, 54);
            this.panel35.Name = "panel35";
            this.panel35.Size = new System.Drawing.Size(118, 43);
            this.panel35.TabIndex = 204;
            //
            // txt_amtshareself_cy
            //
            this.txt_amtshareself_cy.Location = new System.Drawing.Point(4, 21);
            this.txt_amtshareself_cy.Name = "txt_amtshareself_cy";
            this.txt_amtshareself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtshareself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtshareself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtshareself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtshareself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtshareself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtshareself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amtshareself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtshareself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtshareself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtshareself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_amtshareself_cy.TabIndex = 5;
            this.txt_amtshareself_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_amtshareself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_amtshareself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_amtshareself_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            //
            // label280
            //
            this.label280.AutoSize = true;
            this.label280.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label280.Location = new System.Drawing.Point(1, 2);
            this.label280.Name = "label280";
            this.label280.Size = new System.Drawing.Size(79, 13);
            this.label280.TabIndex = 200;
            this.label280.Text = "Current Year";
            //
            // panel32
            //
            this.panel32.Controls.Add(this.txt_amtshareself_ly);
            this.panel32.Controls.Add(this.label279);
            this.panel32.Location = new System.Drawing.Point(254, 54);
            this.panel32.Name = "panel32";
            this.panel32.Size = new System.Drawing.Size(117, 44);
            this.panel32.TabIndex = 203;
            //
            // txt_amtshareself_ly
            //
            this.txt_amtshareself_ly.Location = new System.Drawing.Point(2, 21);
            this.txt_amtshareself_ly.Name = "txt_amtshareself_ly";
            this.txt_amtshareself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtshareself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtshareself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_amtshareself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_amtshareself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtshareself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtshareself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtshareself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtshareself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_amtshareself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtshareself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtshareself_ly.Properties.ReadOnly = true;
            this.txt_amtshareself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_amtshareself_ly.TabIndex = 202;
            this.txt_amtshareself_ly.TabStop = false;
            //
            // label279
            //
            this.label279.AutoSize = true;
            this.label279.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label279.Location = new System.Drawing.Point(0, 2);
            this.label279.Name = "label279";
            this.label279.Size = new System.Drawing.Size(60, 13);
            this.label279.TabIndex = 200;
            this.label279.Text = "Last Year";
            //
            // label100
            //
            this.label100.AutoSize = true;
            this.label100.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label100.Location = new System.Drawing.Point(577, 31);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(123, 13);
            this.label100.TabIndex = 200;
            this.label100.Text = "Spouse/Civil Partner";
            //
            // label105
            //
            this.label105.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label105.Location = new System.Drawing.Point(10, 67);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(173, 41);
            this.label105.TabIndex = 200;
            this.label105.Text = "Purchase of New Shares in a Company by an Employee - Amount of relief claimed";
            //
            // panelControl16
            //
            this.panelControl16.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl16.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl16.Appearance.Options.UseBackColor = true;
            this.panelControl16.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl16.Controls.Add(this.label108);
            this.panelControl16.Location = new System.Drawing.Point(3, 2);
            this.panelControl16.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl16.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl16.Name = "panelControl16";
            this.panelControl16.Size = new System.Drawing.Size(791, 24);
            this.panelControl16.TabIndex = 199;
            //
            // label108
            //
            this.label108.BackColor = System.Drawing.Color.Transparent;
            this.label108.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label108.ForeColor = System.Drawing.Color.White;
            this.label108.Location = new System.Drawing.Point(3, 2);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(447, 20);
            this.label108.TabIndex = 93;
            this.label108.Text = "Purchase of New Shares in a Company by an Employee";
            //
            // label109
            //
            this.label109.AutoSize = true;
            this.label109.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label109.Location = new System.Drawing.Point(362, 31);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(28, 13);
            this.label109.TabIndex = 200;
            this.label109.Text = "Self";
            //
            // pnl_MedicalInsurance
            //
            this.pnl_MedicalInsurance.Controls.Add(this.panel90);
            this.pnl_MedicalInsurance.Controls.Add(this.panel89);
            this.pnl_MedicalInsurance.Controls.Add(this.panel40);
            this.pnl_MedicalInsurance.Controls.Add(this.panel38);
            this.pnl_MedicalInsurance.Controls.Add(this.panel37);
            this.pnl_MedicalInsurance.Controls.Add(this.panel31);
            this.pnl_MedicalInsurance.Controls.Add(this.label94);
            this.pnl_MedicalInsurance.Controls.Add(this.label41);
            this.pnl_MedicalInsurance.Controls.Add(this.label34);
            this.pnl_MedicalInsurance.Controls.Add(this.label43);
            this.pnl_MedicalInsurance.Controls.Add(this.label42);
            this.pnl_MedicalInsurance.Controls.Add(this.label96);
            this.pnl_MedicalInsurance.Controls.Add(this.panelControl14);
            this.pnl_MedicalInsurance.Controls.Add(this.label101);
            this.pnl_MedicalInsurance.Location = new System.Drawing.Point(6, 1615);
            this.pnl_MedicalInsurance.Name = "pnl_MedicalInsurance";
            this.pnl_MedicalInsurance.Size = new System.Drawing.Size(760, 235);
            this.pnl_MedicalInsurance.TabIndex = 200;
            this.pnl_MedicalInsurance.Visible = false;
            //
            // panel90
            //
            this.panel90.Controls.Add(this.label36);
            this.panel90.Controls.Add(this.label32);
            this.panel90.Controls.Add(this.label286);
            this.panel90.Location = new System.Drawing.Point(504, 138);
            this.panel90.Name = "panel90";
            this.panel90.Size = new System.Drawing.Size(15, 87);
            this.panel90.TabIndex = 211;
            //
            // label36
            //
            this.label36.AutoSize = true;
            this.label36.ForeColor = System.Drawing.Color.Green;
            this.label36.Location = new System.Drawing.Point(2, 65);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(13, 13);
            this.label36.TabIndex = 210;
            this.label36.Text = "€";
            //
            // label32
            //
            this.label32.AutoSize = true;
            this.label32.ForeColor = System.Drawing.Color.Green;
            this.label32.Location = new System.Drawing.Point(2, 31);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(13, 13);
            this.label32.TabIndex = 210;
            this.label32.Text = "€";
            //
            // label286
            //
            this.label286.AutoSize = true;
            this.label286.ForeColor = System.Drawing.Color.Green;
            this.label286.Location = new System.Drawing.Point(2, 0);
            this.label286.Name = "label286";
            this.label286.Size = new System.Drawing.Size(13, 13);
            this.label286.TabIndex = 210;
            this.label286.Text = "€";
            //
            // panel89
            //
            this.panel89.Controls.Add(this.label35);
            this.panel89.Controls.Add(this.label33);
            this.panel89.Controls.Add(this.label287);
            this.panel89.Location = new System.Drawing.Point(235, 134);
            this.panel89.Name = "panel89";
            this.panel89.Size = new System.Drawing.Size(18, 92);
            this.panel89.TabIndex = 209;
            //
            // label35
            //
            this.label35.AutoSize = true;
            this.label35.ForeColor = System.Drawing.Color.Green;
            this.label35.Location = new System.Drawing.Point(4, 69);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(13, 13);
            this.label35.TabIndex = 200;
            this.label35.Text = "€";
            //
            // label33
            //
            this.label33.AutoSize = true;
            this.label33.ForeColor = System.Drawing.Color.Green;
            this.label33.Location = new System.Drawing.Point(4, 35);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(13, 13);
            this.label33.TabIndex = 200;
            this.label33.Text = "€";
            //
            // label287
            //
            this.label287.AutoSize = true;
            this.label287.ForeColor = System.Drawing.Color.Green;
            this.label287.Location = new System.Drawing.Point(4, 4);
            this.label287.Name = "label287";
            this.label287.Size = new System.Drawing.Size(13, 13);
            this.label287.TabIndex = 200;
            this.label287.Text = "€";
            //
            // panel40
            //
            this.panel40.Controls.Add(this.label291);
            this.panel40.Controls.Add(this.txt_amtmedcontribspouse_cy);
            this.panel40.Controls.Add(this.txt_amtmedagetaxspouse_cy);
            this.panel40.Controls.Add(this.txt_amtmedinsurancespouse_cy);
            this.panel40.Location = new System.Drawing.Point(641, 106);
            this.panel40.Name = "panel40";
            this.panel40.Size = new System.Drawing.Size(115, 119);
            this.panel40.TabIndex = 208;
            //
            // label291
            //
            this.label291.AutoSize = true;
            this.label291.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label291.Location = new System.Drawing.Point(0, 1);
            this.label291.Name = "label291";
            this.label291.Size = new System.Drawing.Size(79, 13);
            this.label291.TabIndex = 204;
            this.label291.Text = "Current Year";
            //
            // txt_amtmedcontribspouse_cy
            //
            this.txt_amtmedcontribspouse_cy.Location = new System.Drawing.Point(2, 94);
            this.txt_amtmedcontribspouse_cy.Name = "txt_amtmedcontribspouse_cy";
            this.txt_amtmedcontribspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtmedcontribspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtmedcontribspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedcontribspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedcontribspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedcontribspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedcontribspouse_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_amtmedcontribspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtmedcontribspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtmedcontribspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtmedcontribspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_amtmedcontribspouse_cy.TabIndex = 10;
            this.txt_amtmedcontribspouse_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_amtmedcontribspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_amtmedcontribspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_amtmedcontribspouse_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            //
            // txt_amtmedagetaxspouse_cy
            //
            this.txt_amtmedagetaxspouse_cy.Location = new System.Drawing.Point(2, 60);
            this.txt_amtmedagetaxspouse_cy.Name = "txt_amtmedagetaxspouse_cy";
            this.txt_amtmedagetaxspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtmedagetaxspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtmedagetaxspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedagetaxspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedagetaxspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedagetaxspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedagetaxspouse_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_amtmedagetaxspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtmedagetaxspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtmedagetaxspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtmedagetaxspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_amtmedagetaxspouse_cy.TabIndex = 9;
            this.txt_amtmedagetaxspouse_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_amtmedagetaxspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_amtmedagetaxspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_amtmedagetaxspouse_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            //
            // txt_amtmedinsurancespouse_cy
            //
            this.txt_amtmedinsurancespouse_cy.Location = new System.Drawing.Point(2, 29);
            this.txt_amtmedinsurancespouse_cy.Name = "txt_amtmedinsurancespouse_cy";
            this.txt_amtmedinsurancespouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtmedinsurancespouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtmedinsurancespouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedinsurancespouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedinsurancespouse_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedinsurancespouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedinsurancespouse_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_amtmedinsurancespouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtmedinsurancespouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtmedinsurancespouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtmedinsurancespouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_amtmedinsurancespouse_cy.TabIndex = 8;
            this.txt_amtmedinsurancespouse_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_amtmedinsurancespouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_amtmedinsurancespouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_amtmedinsurancespouse_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            //
            // panel38
            //
            this.panel38.Controls.Add(this.label290);
            this.panel38.Controls.Add(this.txt_amtmedcontribspouse_ly);
            this.panel38.Controls.Add(this.txt_amtmedagetaxspouse_ly);
            this.panel38.Controls.Add(this.txt_amtmedinsurancespouse_ly);
            this.panel38.Location = new System.Drawing.Point(520, 106);
            this.panel38.Name = "panel38";
            this.panel38.Size = new System.Drawing.Size(116, 119);
            this.panel38.TabIndex = 207;
            //
            // label290
            //
            this.label290.AutoSize = true;
            this.label290.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label290.Location = new System.Drawing.Point(0, 1);
            this.label290.Name = "label290";
            this.label290.Size = new System.Drawing.Size(60, 13);
            this.label290.TabIndex = 203;
            this.label290.Text = "Last Year";
            //
            // txt_amtmedcontribspouse_ly
            //
            this.txt_amtmedcontribspouse_ly.Location = new System.Drawing.Point(2, 94);
            this.txt_amtmedcontribspouse_ly.Name = "txt_amtmedcontribspouse_ly";
            this.txt_amtmedcontribspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtmedcontribspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtmedcontribspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_amtmedcontribspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_amtmedcontribspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedcontribspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedcontribspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedcontribspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedcontribspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_amtmedcontribspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtmedcontribspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtmedcontribspouse_ly.Properties.ReadOnly = true;
            this.txt_amtmedcontribspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_amtmedcontribspouse_ly.TabIndex = 202;
            this.txt_amtmedcontribspouse_ly.TabStop = false;
            //
            // txt_amtmedagetaxspouse_ly
            //
            this.txt_amtmedagetaxspouse_ly.Location = new System.Drawing.Point(2, 60);
            this.txt_amtmedagetaxspouse_ly.Name = "txt_amtmedagetaxspouse_ly";
            this.txt_amtmedagetaxspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtmedagetaxspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtmedagetaxspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_amtmedagetaxspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_amtmedagetaxspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedagetaxspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedagetaxspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedagetaxspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedagetaxspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_amtmedagetaxspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtmedagetaxspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtmedagetaxspouse_ly.Properties.ReadOnly = true;
            this.txt_amtmedagetaxspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_amtmedagetaxspouse_ly.TabIndex = 202;
            this.txt_amtmedagetaxspouse_ly.TabStop = false;
            //
            // txt_amtmedinsurancespouse_ly
            //
            this.txt_amtmedinsurancespouse_ly.Location = new System.Drawing.Point(2, 29);
            this.txt_amtmedinsurancespouse_ly.Name = "txt_amtmedinsurancespouse_ly";
            this.txt_amtmedinsurancespouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtmedinsurancespouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtmedinsurancespouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_amtmedinsurancespouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_amtmedinsurancespouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedinsurancespouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedinsurancespouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedinsurancespouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedinsurancespouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_amtmedinsurancespouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtmedinsurancespouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtmedinsurancespouse_ly.Properties.ReadOnly = true;
            this.txt_amtmedinsurancespouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_amtmedinsurancespouse_ly.TabIndex = 202;
            this.txt_amtmedinsurancespouse_ly.TabStop = false;
            //
            // panel37
            //
            this.panel37.Controls.Add(this.label288);
            this.panel37.Controls.Add(this.txt_amtmedcontribself_cy);
            this.panel37.Controls.Add(this.txt_amtmedagetaxself_cy);
            this.panel37.Controls.Add(this.txt_amtmedinsuranceself_cy);
            this.panel37.Location = new System.Drawing.Point(379, 106);
            this.panel37.Name = "panel37";
            this.panel37.Size = new System.Drawing.Size(118, 120);
            this.panel37.TabIndex = 206;
            //
            // label288
            //
            this.label288.AutoSize = true;
            this.label288.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label288.Location = new System.Drawing.Point(1, 1);
            this.label288.Name = "label288";
            this.label288.Size = new System.Drawing.Size(79, 13);
            this.label288.TabIndex = 204;
            this.label288.Text = "Current Year";
            //
            // txt_amtmedcontribself_cy
            //
            this.txt_amtmedcontribself_cy.Location = new System.Drawing.Point(3, 94);
            this.txt_amtmedcontribself_cy.Name = "txt_amtmedcontribself_cy";
            this.txt_amtmedcontribself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtmedcontribself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtmedcontribself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedcontribself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedcontribself_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedcontribself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedcontribself_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_amtmedcontribself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtmedcontribself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtmedcontribself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtmedcontribself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_amtmedcontribself_cy.TabIndex = 3;
            this.txt_amtmedcontribself_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_amtmedcontribself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_amtmedcontribself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_amtmedcontribself_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            //
            // txt_amtmedagetaxself_cy
            //
            this.txt_amtmedagetaxself_cy.Location = new System.Drawing.Point(3, 60);
            this.txt_amtmedagetaxself_cy.Name = "txt_amtmedagetaxself_cy";
            this.txt_amtmedagetaxself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtmedagetaxself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtmedagetaxself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedagetaxself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedagetaxself_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedagetaxself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedagetaxself_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_amtmedagetaxself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtmedagetaxself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtmedagetaxself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtmedagetaxself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_amtmedagetaxself_cy.TabIndex = 2;
            this.txt_amtmedagetaxself_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_amtmedagetaxself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_amtmedagetaxself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_amtmedagetaxself_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            //
            // txt_amtmedinsuranceself_cy
            //
            this.txt_amtmedinsuranceself_cy.Location = new System.Drawing.Point(3, 29);
            this.txt_amtmedinsuranceself_cy.Name = "txt_amtmedinsuranceself_cy";
            this.txt_amtmedinsuranceself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtmedinsuranceself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtmedinsuranceself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedinsuranceself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedinsuranceself_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedinsuranceself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedinsuranceself_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_amtmedinsuranceself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtmedinsuranceself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtmedinsuranceself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtmedinsuranceself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_amtmedinsuranceself_cy.TabIndex = 1;
            this.txt_amtmedinsuranceself_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_amtmedinsuranceself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_amtmedinsuranceself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_amtmedinsuranceself_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            //
            // panel31
            //
            this.panel31.Controls.Add(this.label289);
            this.panel31.Controls.Add(this.txt_amtmedcontribself_ly);
            this.panel31.Controls.Add(this.txt_amtmedagetaxself_ly);
            this.panel31.Controls.Add(this.txt_amtmedinsuranceself_ly);
            this.panel31.Location = new System.Drawing.Point(254, 106);
            this.panel31.Name = "panel31";
            this.panel31.Size = new System.Drawing.Size(116, 120);
            this.panel31.TabIndex = 205;
            //
            // label289
            //
            this.label289.AutoSize = true;
            this.label289.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label289.Location = new System.Drawing.Point(0, 1);
            this.label289.Name = "label289";
            this.label289.Size = new System.Drawing.Size(60, 13);
            this.label289.TabIndex = 203;
            this.label289.Text = "Last Year";
            //
            // txt_amtmedcontribself_ly
            //
            this.txt_amtmedcontribself_ly.Location = new System.Drawing.Point(2, 94);
            this.txt_amtmedcontribself_ly.Name = "txt_amtmedcontribself_ly";
            this.txt_amtmedcontribself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtmedcontribself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtmedcontribself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_amtmedcontribself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_amtmedcontribself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedcontribself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedcontribself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedcontribself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedcontribself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_amtmedcontribself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtmedcontribself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtmedcontribself_ly.Properties.ReadOnly = true;
            this.txt_amtmedcontribself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_amtmedcontribself_ly.TabIndex = 202;
            this.txt_amtmedcontribself_ly.TabStop = false;
            //
            // txt_amtmedagetaxself_ly
            //
            this.txt_amtmedagetaxself_ly.Location = new System.Drawing.Point(2, 60);
            this.txt_amtmedagetaxself_ly.Name = "txt_amtmedagetaxself_ly";
            this.txt_amtmedagetaxself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtmedagetaxself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtmedagetaxself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_amtmedagetaxself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_amtmedagetaxself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedagetaxself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedagetaxself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedagetaxself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedagetaxself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_amtmedagetaxself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtmedagetaxself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtmedagetaxself_ly.Properties.ReadOnly = true;
            this.txt_amtmedagetaxself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_amtmedagetaxself_ly.TabIndex = 202;
            this.txt_amtmedagetaxself_ly.TabStop = false;
            //
            // txt_amtmedinsuranceself_ly
            //
            this.txt_amtmedinsuranceself_ly.Location = new System.Drawing.Point(2, 29);
            this.txt_amtmedinsuranceself_ly.Name = "txt_amtmedinsuranceself_ly";
            this.txt_amtmedinsuranceself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtmedinsuranceself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtmedinsuranceself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_amtmedinsuranceself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_amtmedinsuranceself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedinsuranceself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedinsuranceself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedinsuranceself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedinsuranceself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_amtmedinsuranceself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtmedinsuranceself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtmedinsuranceself_ly.Properties.ReadOnly = true;
            this.txt_amtmedinsuranceself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_amtmedinsuranceself_ly.TabIndex = 202;
            this.txt_amtmedinsuranceself_ly.TabStop = false;
            //
            // label94
            //
            this.label94.AutoSize = true;
            this.label94.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label94.Location = new System.Drawing.Point(577, 84);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(123, 13);
            this.label94.TabIndex = 200;
            this.label94.Text = "Spouse/Civil Partner";
            //
            // label41
            //
            this.label41.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label41.Location = new System.Drawing.Point(10, 198);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(192, 30);
            this.label41.TabIndex = 200;
            this.label41.Text = "(c) Amount of any contribution made by you";
            //
            // label34
            //
            this.label34.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.Location = new System.Drawing.Point(10, 164);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(192, 30);
            this.label34.TabIndex = 200;
            this.label34.Text = "(b) Amount of age-related tax credit in respect of this premium";
            //
            // label43
            //
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label43.Location = new System.Drawing.Point(12, 62);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(427, 13);
            this.label43.TabIndex = 200;
            this.label43.Text = "If your Employer paid premiums on your behalf, to an authorised insurer, in 2011 " +
                "state:";
            //
            // label42
            //
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.Location = new System.Drawing.Point(12, 39);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(258, 13);
            this.label42.TabIndex = 200;
            this.label42.Text = "Medical Insurance Premiums - paid by your employer";
            //
            // label96
            //
            this.label96.AutoSize = true;
            this.label96.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label96.Location = new System.Drawing.Point(10, 138);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(165, 13);
            this.label96.TabIndex = 200;
            this.label96.Text = "(a) Amount of the gross premium";
            //
            // panelControl14
            //
            this.panelControl14.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
        }
    }
}
