namespace Personal_TAX
{
    #region Using Directives

    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Mask;
    using DevExpress.XtraEditors.Repository;

    #endregion

    /// <summary>
    /// Personal Tax Credits
    /// </summary>
    public partial class frmPersonalTaxCredits2020
    {
        #region Methods

        private void InitializeComponentPart15()
        {
            txt_rentpaid_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;

            txt_rentpaid_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_rentpaid_ly.Properties.Mask.MaskType = MaskType.Numeric;
            txt_rentpaid_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_rentpaid_ly.Properties.ReadOnly = true;
            txt_rentpaid_ly.Size = new Size(112, 20);
            txt_rentpaid_ly.TabIndex = 202;
            txt_rentpaid_ly.TabStop = false;
            // 
            // label141 - Spouse/Civil Partner
            // 
            this.label141.AutoSize = true;
            this.label141.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label141.Location = new System.Drawing.Point(577, 57);
            this.label141.Name = "label141";
            this.label141.Size = new System.Drawing.Size(123, 13);
            this.label141.TabIndex = 200;
            this.label141.Text = "Spouse/Civil Partner";
            // 
            // label148 - PPS No. of landlord
            // 
            this.label148.AutoSize = true;
            this.label148.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label148.Location = new System.Drawing.Point(10, 328);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(99, 13);
            this.label148.TabIndex = 200;
            this.label148.Text = "PPS No. of landlord";
            // 
            // label145 - Name and address of landlord / agency rent is paid to
            // 
            this.label145.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label145.Location = new System.Drawing.Point(10, 251);
            this.label145.Name = "label145";
            this.label145.Size = new System.Drawing.Size(217, 27);
            this.label145.TabIndex = 200;
            this.label145.Text = "Name and address of landlord / agency rent is paid to";
            // 
            // label142 - Address of Rented Property
            // 
            this.label142.AutoSize = true;
            this.label142.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label142.Location = new System.Drawing.Point(10, 185);
            this.label142.Name = "label142";
            this.label142.Size = new System.Drawing.Size(142, 13);
            this.label142.TabIndex = 200;
            this.label142.Text = "Address of Rented Property";
            // 
            // label143 - Amount of rent paid if 55 years of age or over in 2017
            // 
            this.label143.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label143.Location = new System.Drawing.Point(10, 156);
            this.label143.Name = "label143";
            this.label143.Size = new System.Drawing.Size(202, 26);
            this.label143.TabIndex = 200;
            this.label143.Text = "Amount of rent paid if 55 years of age or over in 2017";
            // 
            // label139 - Note: No relief is due unless the claimant was...
            // 
            this.label139.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label139.Location = new System.Drawing.Point(10, 31);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(569, 20);
            this.label139.TabIndex = 200;
            this.label139.Text = "Note: No relief is due unless the claimant was, on the 7 December 2010, paying re" +
    "nt under a tenancy";
            // 
            // label149 - I confirm that I was paying rent under a tenancy on the 7 December 2010
            // 
            this.label149.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label149.Location = new System.Drawing.Point(10, 94);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(227, 26);
            this.label149.TabIndex = 200;
            this.label149.Text = "I confirm that I was paying rent under a tenancy on the 7 December 2010";
            // 
            // label144 - Amount of rent paid if under 55 years of age in 2017
            // 
            this.label144.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label144.Location = new System.Drawing.Point(10, 129);
            this.label144.Name = "label144";
            this.label144.Size = new System.Drawing.Size(194, 26);
            this.label144.TabIndex = 200;
            this.label144.Text = "Amount of rent paid if under 55 years of age in 2017";
            // 
            // panelControl20 - Rent Tax Credit header panel
            // 
            this.panelControl20.Appearance.BackColor = Color.LightSkyBlue;
            this.panelControl20.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl20.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl20.Appearance.Options.UseBackColor = true;
            this.panelControl20.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl20.Controls.Add(this.label147);
            this.panelControl20.Location = new System.Drawing.Point(3, 2);
            this.panelControl20.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl20.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl20.Name = "panelControl20";
            this.panelControl20.Size = new System.Drawing.Size(821, 24);
            this.panelControl20.TabIndex = 199;
            this.panelControl20.VisibleChanged += new System.EventHandler(this.panelControl2_VisibleChanged);
            // 
            // label147 - Rent Tax Credit
            // 
            this.label147.BackColor = System.Drawing.Color.Transparent;
            this.label147.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label147.ForeColor = System.Drawing.Color.White;
            this.label147.Location = new System.Drawing.Point(3, 2);
            this.label147.Name = "label147";
            this.label147.Size = new System.Drawing.Size(447, 20);
            this.label147.TabIndex = 93;
            this.label147.Text = "Rent Tax Credit";
            // 
            // label150 - Self
            // 
            this.label150.AutoSize = true;
            this.label150.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label150.Location = new System.Drawing.Point(363, 57);
            this.label150.Name = "label150";
            this.label150.Size = new System.Drawing.Size(28, 13);
            this.label150.TabIndex = 200;
            this.label150.Text = "Self";
            // 
            // pnl_SeafarerAllowance
            // 
            this.pnl_SeafarerAllowance.Controls.Add(this.panel79);
            this.pnl_SeafarerAllowance.Controls.Add(this.panel78);
            this.pnl_SeafarerAllowance.Controls.Add(this.panel26);
            this.pnl_SeafarerAllowance.Controls.Add(this.panel25);
            this.pnl_SeafarerAllowance.Controls.Add(this.panel24);
            this.pnl_SeafarerAllowance.Controls.Add(this.panel23);
            this.pnl_SeafarerAllowance.Controls.Add(this.label127);
            this.pnl_SeafarerAllowance.Controls.Add(this.label140);
            this.pnl_SeafarerAllowance.Controls.Add(this.label133);
            this.pnl_SeafarerAllowance.Controls.Add(this.label132);
            this.pnl_SeafarerAllowance.Controls.Add(this.panelControl19);
            this.pnl_SeafarerAllowance.Controls.Add(this.label136);
            this.pnl_SeafarerAllowance.Location = new System.Drawing.Point(12, 3843);
            this.pnl_SeafarerAllowance.Name = "pnl_SeafarerAllowance";
            this.pnl_SeafarerAllowance.Size = new System.Drawing.Size(760, 150);
            this.pnl_SeafarerAllowance.TabIndex = 200;
            this.pnl_SeafarerAllowance.Visible = false;
            // 
            // panel79
            // 
            this.panel79.Controls.Add(this.label258);
            this.panel79.Controls.Add(this.label257);
            this.panel79.Location = new System.Drawing.Point(502, 102);
            this.panel79.Name = "panel79";
            this.panel79.Size = new System.Drawing.Size(16, 42);
            this.panel79.TabIndex = 210;
            // 
            // label258
            // 
            this.label258.AutoSize = true;
            this.label258.ForeColor = System.Drawing.Color.Green;
            this.label258.Location = new System.Drawing.Point(4, 26);
            this.label258.Name = "label258";
            this.label258.Size = new System.Drawing.Size(13, 13);
            this.label258.TabIndex = 209;
            this.label258.Text = "€";
            // 
            // label257
            // 
            this.label257.AutoSize = true;
            this.label257.ForeColor = System.Drawing.Color.Green;
            this.label257.Location = new System.Drawing.Point(4, 0);
            this.label257.Name = "label257";
            this.label257.Size = new System.Drawing.Size(13, 13);
            this.label257.TabIndex = 208;
            this.label257.Text = "€";
            // 
            // panel78
            // 
            this.panel78.Controls.Add(this.label260);
            this.panel78.Controls.Add(this.label259);
            this.panel78.Location = new System.Drawing.Point(240, 101);
            this.panel78.Name = "panel78";
            this.panel78.Size = new System.Drawing.Size(14, 46);
            this.panel78.TabIndex = 207;
            // 
            // label260
            // 
            this.label260.AutoSize = true;
            this.label260.ForeColor = System.Drawing.Color.Green;
            this.label260.Location = new System.Drawing.Point(2, 27);
            this.label260.Name = "label260";
            this.label260.Size = new System.Drawing.Size(13, 13);
            this.label260.TabIndex = 200;
            this.label260.Text = "€";
            // 
            // label259
            // 
            this.label259.AutoSize = true;
            this.label259.ForeColor = System.Drawing.Color.Green;
            this.label259.Location = new System.Drawing.Point(2, 1);
            this.label259.Name = "label259";
            this.label259.Size = new System.Drawing.Size(13, 13);
            this.label259.TabIndex = 200;
            this.label259.Text = "€";
            // 
            // panel26
            // 
            this.panel26.Controls.Add(this.txt_seaclaimspouse_cy);
            this.panel26.Controls.Add(this.txt_seasalaryspouse_cy);
            this.panel26.Controls.Add(this.label264);
            this.panel26.Controls.Add(this.txt_seanodaysspouse_cy);
            this.panel26.Location = new System.Drawing.Point(641, 51);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(116, 97);
            this.panel26.TabIndex = 206;
            // 
            // txt_seaclaimspouse_cy
            // 
            this.txt_seaclaimspouse_cy.Location = new System.Drawing.Point(3, 74);
            this.txt_seaclaimspouse_cy.Name = "txt_seaclaimspouse_cy";
            this.txt_seaclaimspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_seaclaimspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_seaclaimspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_seaclaimspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_seaclaimspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_seaclaimspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_seaclaimspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_seaclaimspouse_cy.Properties.Mask.MaskType = MaskType.Numeric;
            this.txt_seaclaimspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_seaclaimspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_seaclaimspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_seaclaimspouse_cy.TabIndex = 17;
            this.txt_seaclaimspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_seaclaimspouse_cy.TextChanged += new EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_seaclaimspouse_cy.KeyPress += new KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_seaclaimspouse_cy.Leave += new EventHandler(this.txt_amount_Leave);
            // 
            // txt_seasalaryspouse_cy
            // 
            this.txt_seasalaryspouse_cy.Location = new System.Drawing.Point(3, 48);
            this.txt_seasalaryspouse_cy.Name = "txt_seasalaryspouse_cy";
            this.txt_seasalaryspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_seasalaryspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_seasalaryspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_seasalaryspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_seasalaryspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_seasalaryspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_seasalaryspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_seasalaryspouse_cy.Properties.Mask.MaskType = MaskType.Numeric;
            this.txt_seasalaryspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_seasalaryspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_seasalaryspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_seasalaryspouse_cy.TabIndex = 16;
            this.txt_seasalaryspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_seasalaryspouse_cy.TextChanged += new EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_seasalaryspouse_cy.KeyPress += new KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_seasalaryspouse_cy.Leave += new EventHandler(this.txt_amount_Leave);
            // 
            // label264
            // 
            this.label264.AutoSize = true;
            this.label264.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label264.Location = new System.Drawing.Point(0, 2);
            this.label264.Name = "label264";
            this.label264.Size = new System.Drawing.Size(79, 13);
            this.label264.TabIndex = 200;
            this.label264.Text = "Current Year";
            // 
            // txt_seanodaysspouse_cy
            // 
            this.txt_seanodaysspouse_cy.Location = new System.Drawing.Point(3, 22);
            this.txt_seanodaysspouse_cy.Name = "txt_seanodaysspouse_cy";
            this.txt_seanodaysspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_seanodaysspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_seanodaysspouse_cy.Properties.DisplayFormat.FormatString = "{0:##0}";
            this.txt_seanodaysspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_seanodaysspouse_cy.Properties.EditFormat.FormatString = "{0:##0}";
            this.txt_seanodaysspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_seanodaysspouse_cy.Properties.Mask.EditMask = "##0";
            this.txt_seanodaysspouse_cy.Properties.Mask.MaskType = MaskType.Numeric;
            this.txt_seanodaysspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_seanodaysspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_seanodaysspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_seanodaysspouse_cy.TabIndex = 15;
            this.txt_seanodaysspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_seanodaysspouse_cy.TextChanged += new EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_seanodaysspouse_cy.KeyPress += new KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // panel25
            // 
            this.panel25.Controls.Add(this.txt_seaclaimspouse_ly);
            this.panel25.Controls.Add(this.txt_seasalaryspouse_ly);
            this.panel25.Controls.Add(this.label263);
            this.panel25.Controls.Add(this.txt_seanodaysspouse_ly);
            this.panel25.Location = new System.Drawing.Point(520, 51);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(116, 97);
            this.panel25.TabIndex = 205;
            // 
            // txt_seaclaimspouse_ly (read-only)
            // 
            this.txt_seaclaimspouse_ly.Location = new System.Drawing.Point(2, 74);
            this.txt_seaclaimspouse_ly.Name = "txt_seaclaimspouse_ly";
            this.txt_seaclaimspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_seaclaimspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_seaclaimspouse_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
            this.txt_seaclaimspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_seaclaimspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_seaclaimspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_seaclaimspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_seaclaimspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_seaclaimspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_seaclaimspouse_ly.Properties.Mask.MaskType = MaskType.Numeric;
            this.txt_seaclaimspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_seaclaimspouse_ly.Properties.ReadOnly = true;
            this.txt_seaclaimspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_seaclaimspouse_ly.TabIndex = 202;
            this.txt_seaclaimspouse_ly.TabStop = false;
            // 
            // txt_seasalaryspouse_ly (read-only)
            // 
            this.txt_seasalaryspouse_ly.Location = new System.Drawing.Point(2, 48);
            this.txt_seasalaryspouse_ly.Name = "txt_seasalaryspouse_ly";
            this.txt_seasalaryspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_seasalaryspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_seasalaryspouse_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
            this.txt_seasalaryspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_seasalaryspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_seasalaryspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_seasalaryspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_seasalaryspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_seasalaryspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_seasalaryspouse_ly.Properties.Mask.MaskType = MaskType.Numeric;
            this.txt_seasalaryspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_seasalaryspouse_ly.Properties.ReadOnly = true;
            this.txt_seasalaryspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_seasalaryspouse_ly.TabIndex = 202;
            this.txt_seasalaryspouse_ly.TabStop = false;
            // 
            // label263
            // 
            this.label263.AutoSize = true;
            this.label263.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label263.Location = new System.Drawing.Point(0, 2);
            this.label263.Name = "label263";
            this.label263.Size = new System.Drawing.Size(60, 13);
            this.label263.TabIndex = 200;
            this.label263.Text = "Last Year";
            // 
            // txt_seanodaysspouse_ly (read-only)
            // 
            this.txt_seanodaysspouse_ly.Location = new System.Drawing.Point(2, 22);
            this.txt_seanodaysspouse_ly.Name = "txt_seanodaysspouse_ly";
            this.txt_seanodaysspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_seanodaysspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_seanodaysspouse_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
            this.txt_seanodaysspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_seanodaysspouse_ly.Properties.ReadOnly = true;
            this.txt_seanodaysspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_seanodaysspouse_ly.TabIndex = 202;
            this.txt_seanodaysspouse_ly.TabStop = false;
            // 
            // panel24
            // 
            this.panel24.Controls.Add(this.txt_seaclaimself_cy);
            this.panel24.Controls.Add(this.txt_seasalaryself_cy);
            this.panel24.Controls.Add(this.txt_seanodaysself_cy);
            this.panel24.Controls.Add(this.label262);
            this.panel24.Location = new System.Drawing.Point(379, 51);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(117, 96);
            this.panel24.TabIndex = 204;
            // 
            // txt_seaclaimself_cy
            // 
            this.txt_seaclaimself_cy.Location = new System.Drawing.Point(3, 74);
            this.txt_seaclaimself_cy.Name = "txt_seaclaimself_cy";
            this.txt_seaclaimself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_seaclaimself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_seaclaimself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_seaclaimself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_seaclaimself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_seaclaimself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_seaclaimself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_seaclaimself_cy.Properties.Mask.MaskType = MaskType.Numeric;
            this.txt_seaclaimself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_seaclaimself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_seaclaimself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_seaclaimself_cy.TabIndex = 4;
            this.txt_seaclaimself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_seaclaimself_cy.TextChanged += new EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_seaclaimself_cy.KeyPress += new KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_seaclaimself_cy.Leave += new EventHandler(this.txt_amount_Leave);
            // 
            // txt_seasalaryself_cy
            // 
            this.txt_seasalaryself_cy.Location = new System.Drawing.Point(3, 48);
            this.txt_seasalaryself_cy.Name = "txt_seasalaryself_cy";
            this.txt_seasalaryself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_seasalaryself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_seasalaryself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_seasalaryself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_seasalaryself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_seasalaryself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_seasalaryself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_seasalaryself_cy.Properties.Mask.MaskType = MaskType.Numeric;
            this.txt_seasalaryself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_seasalaryself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_seasalaryself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_seasalaryself_cy.TabIndex = 3;
            this.txt_seasalaryself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_seasalaryself_cy.TextChanged += new EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_seasalaryself_cy.KeyPress += new KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_seasalaryself_cy.Leave += new EventHandler(this.txt_amount_Leave);
            // 
            // txt_seanodaysself_cy
            // 
            this.txt_seanodaysself_cy.Location = new System.Drawing.Point(3, 22);
            this.txt_seanodaysself_cy.Name = "txt_seanodaysself_cy";
            this.txt_seanodaysself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_seanodaysself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_seanodaysself_cy.Properties.DisplayFormat.FormatString = "{0:##0}";
            this.txt_seanodaysself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_seanodaysself_cy.Properties.EditFormat.FormatString = "{0:##0}";
            this.txt_seanodaysself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_seanodaysself_cy.Properties.Mask.EditMask = "##0";
            this.txt_seanodaysself_cy.Properties.Mask.MaskType = MaskType.Numeric;
            this.txt_seanodaysself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_seanodaysself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_seanodaysself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_seanodaysself_cy.TabIndex = 2;
            this.txt_seanodaysself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_seanodaysself_cy.TextChanged += new EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_seanodaysself_cy.KeyPress += new KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_seanodaysself_cy.Leave += new EventHandler(this.txt_seanodaysself_cy_Leave);
            // 
            // label262
            // 
            this.label262.AutoSize = true;
            this.label262.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label262.Location = new System.Drawing.Point(0, 1);
            this.label262.Name = "label262";
            this.label262.Size = new System.Drawing.Size(79, 13);
            this.label262.TabIndex = 200;
            this.label262.Text = "Current Year";
            // 
            // panel23
            // 
            this.panel23.Controls.Add(this.txt_seaclaimself_ly);
            this.panel23.Controls.Add(this.txt_seasalaryself_ly);
            this.panel23.Controls.Add(this.txt_seanodaysself_ly);
            this.panel23.Controls.Add(this.label261);
            this.panel23.Location = new System.Drawing.Point(255, 52);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(116, 95);
            this.panel23.TabIndex = 203;
            // 
            // txt_seaclaimself_ly (read-only)
            // 
            this.txt_seaclaimself_ly.Location = new System.Drawing.Point(2, 74);
            this.txt_seaclaimself_ly.Name = "txt_seaclaimself_ly";
            this.txt_seaclaimself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_seaclaimself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_seaclaimself_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
            this.txt_seaclaimself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_seaclaimself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_seaclaimself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_seaclaimself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_seaclaimself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_seaclaimself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_seaclaimself_ly.Properties.Mask.MaskType = MaskType.Numeric;
            this.txt_seaclaimself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_seaclaimself_ly.Properties.ReadOnly = true;
            this.txt_seaclaimself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_seaclaimself_ly.TabIndex = 202;
            this.txt_seaclaimself_ly.TabStop = false;
            // 
            // txt_seasalaryself_ly (read-only)
            // 
            this.txt_seasalaryself_ly.Location = new System.Drawing.Point(2, 48);
            this.txt_seasalaryself_ly.Name = "txt_seasalaryself_ly";
            this.txt_seasalaryself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_seasalaryself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_seasalaryself_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
            this.txt_seasalaryself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_seasalaryself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_seasalaryself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_seasalaryself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_seasalaryself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_seasalaryself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_seasalaryself_ly.Properties.Mask.MaskType = MaskType.Numeric;
            this.txt_seasalaryself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_seasalaryself_ly.Properties.ReadOnly = true;
            this.txt_seasalaryself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_seasalaryself_ly.TabIndex = 202;
            this.txt_seasalaryself_ly.TabStop = false;
            // 
            // txt_seanodaysself_ly (read-only)
            // 
            this.txt_seanodaysself_ly.Location = new System.Drawing.Point(2, 22);
            this.txt_seanodaysself_ly.Name = "txt_seanodaysself_ly";
            this.txt_seanodaysself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_seanodaysself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_seanodaysself_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
            this.txt_seanodaysself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_seanodaysself_ly.Properties.ReadOnly = true;
            this.txt_seanodaysself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_seanodaysself_ly.TabIndex = 202;
            this.txt_seanodaysself_ly.TabStop = false;
            // 
            // label261
            // 
            this.label261.AutoSize = true;
            this.label261.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label261.Location = new System.Drawing.Point(0, 1);
            this.label261.Name = "label261";
            this.label261.Size = new System.Drawing.Size(60, 13);
            this.label261.TabIndex = 200;
            this.label261.Text = "Last Year";
            // 
            // label127 - Spouse/Civil Partner
            // 
            this.label127.AutoSize = true;
            this.label127.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label127.Location = new System.Drawing.Point(576, 31);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(123, 13);
            this.label127.TabIndex = 200;
            this.label127.Text = "Spouse/Civil Partner";
            // 
            // label140 - Amount claimed
            // 
            this.label140.AutoSize = true;
            this.label140.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label140.Location = new System.Drawing.Point(10, 128);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(82, 13);
            this.label140.TabIndex = 200;
            this.label140.Text = "Amount claimed";
            // 
            // label133 - Amount of salary for this employment
            // 
            this.label133.AutoSize = true;
            this.label133.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label133.Location = new System.Drawing.Point(10, 102);
            this.label133.Name = "label133";
            this.label133.Size = new System.Drawing.Size(187, 13);
            this.label133.TabIndex = 200;
            this.label133.Text = "Amount of salary for this employment";
            // 
            // label132 - Number of days out of the State
            // 
            this.label132.AutoSize = true;
            this.label132.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label132.Location = new System.Drawing.Point(10, 76);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(163, 13);
            this.label132.TabIndex = 200;
            this.label132.Text = "Number of days out of the State";
            // 
            // panelControl19 - Seafarer Allowance header
            // 
            this.panelControl19.Appearance.BackColor = Color.LightSkyBlue;
            this.panelControl19.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl19.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl19.Appearance.Options.UseBackColor = true;
            this.panelControl19.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl19.Controls.Add(this.label135);
            this.panelControl19.Location = new System.Drawing.Point(3, 2);
            this.panelControl19.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl19.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl19.Name = "panelControl19";
            this.panelControl19.Size = new System.Drawing.Size(821, 24);
            this.panelControl19.TabIndex = 199;
            this.panelControl19.VisibleChanged += new System.EventHandler(this.panelControl2_VisibleChanged);
            // 
            // label135 - Seafarer Allowance
            // 
            this.label135.BackColor = System.Drawing.Color.Transparent;
            this.label135.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label135.ForeColor = System.Drawing.Color.White;
            this.label135.Location = new System.Drawing.Point(3, 2);
            this.label135.Name = "label135";
            this.label135.Size = new System.Drawing.Size(447, 20);
            this.label135.TabIndex = 93;
            this.label135.Text = "Seafarer Allowance";
            // 
            // label136 - Self
            // 
            this.label136.AutoSize = true;
            this.label136.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label136.Location = new System.Drawing.Point(362, 31);
            this.label136.Name = "label136";
            this.label136.Size = new System.Drawing.Size(28, 13);
            this.label136.TabIndex = 200;
            this.label136.Text = "Self";
            // 
            // pnl_TutionFees
            // 
            this.pnl_TutionFees.Controls.Add(this.panel44);
            this.pnl_TutionFees.Controls.Add(this.panel5);
            this.pnl_TutionFees.Controls.Add(this.panel4);
            this.pnl_TutionFees.Controls.Add(this.label137);
            this.pnl_TutionFees.Controls.Add(this.panel3);
            this.pnl_TutionFees.Controls.Add(this.label131);
            this.pnl_TutionFees.Controls.Add(this.label31);
            this.pnl_TutionFees.Controls.Add(this.label134);
            this.pnl_TutionFees.Controls.Add(this.label65);
            this.pnl_TutionFees.Controls.Add(this.label70);
            this.pnl_TutionFees.Controls.Add(this.label73);
            this.pnl_TutionFees.Controls.Add(this.panelControl11);
            this.pnl_TutionFees.Location = new System.Drawing.Point(5, 6758);
            this.pnl_TutionFees.Name = "pnl_TutionFees";
            this.pnl_TutionFees.Size = new System.Drawing.Size(760, 334);
            this.pnl_TutionFees.TabIndex = 200;
            this.pnl_TutionFees.Visible = false;
            // 
            // panel44 (training course checkboxes)
            // 
            this.panel44.Controls.Add(this.chk_trainingcourse10);
            this.panel44.Controls.Add(this.chk_trainingcourse9);
            this.panel44.Controls.Add(this.chk_trainingcourse8);
            this.panel44.Controls.Add(this.chk_trainingcourse7);
            this.panel44.Controls.Add(this.chk_trainingcourse6);
            this.panel44.Controls.Add(this.chk_trainingcourse5);
            this.panel44.Controls.Add(this.chk_trainingcourse4);
            this.panel44.Controls.Add(this.chk_trainingcourse3);
            this.panel44.Controls.Add(this.chk_trainingcourse2);
            this.panel44.Controls.Add(this.chk_trainingcourse1);
            this.panel44.Location = new System.Drawing.Point(658, 70);
            this.panel44.Name = "panel44";
            this.panel44.Size = new System.Drawing.Size(68, 260);
            this.panel44.TabIndex = 209;
            // 
            // chk_trainingcourse10
            // 
            this.chk_trainingcourse10.Location = new System.Drawing.Point(23, 238);
            this.chk_trainingcourse10.Name = "chk_trainingcourse10";
            this.chk_trainingcourse10.Properties.Caption = "";
            this.chk_trainingcourse10.Size = new System.Drawing.Size(18, 19);
            this.chk_trainingcourse10.TabIndex = 2;
            this.chk_trainingcourse10.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // chk_trainingcourse9
            // 
            this.chk_trainingcourse9.Location = new System.Drawing.Point(23, 212);
            this.chk_trainingcourse9.Name = "chk_trainingcourse9";
            this.chk_trainingcourse9.Properties.Caption = "";
            this.chk_trainingcourse9.Size = new System.Drawing.Size(18, 19);
            this.chk_trainingcourse9.TabIndex = 2;
            this.chk_trainingcourse9.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // chk_trainingcourse8
            // 
            this.chk_trainingcourse8.Location = new System.Drawing.Point(23, 186);
            this.chk_trainingcourse8.Name = "chk_trainingcourse8";
            this.chk_trainingcourse8.Properties.Caption = "";
            this.chk_trainingcourse8.Size = new System.Drawing.Size(18, 19);
            this.chk_trainingcourse8.TabIndex = 2;
            this.chk_trainingcourse8.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // chk_trainingcourse7
            // 
            this.chk_trainingcourse7.Location = new System.Drawing.Point(23, 160);
            this.chk_trainingcourse7.Name = "chk_trainingcourse7";
            this.chk_trainingcourse7.Properties.Caption = "";
            this.chk_trainingcourse7.Size = new System.Drawing.Size(18, 19);
            this.chk_trainingcourse7.TabIndex = 2;
            this.chk_trainingcourse7.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // chk_trainingcourse6
            // 
            this.chk_trainingcourse6.Location = new System.Drawing.Point(23, 134);
            this.chk_trainingcourse6.Name = "chk_trainingcourse6";
            this.chk_trainingcourse6.Properties.Caption = "";
            this.chk_trainingcourse6.Size = new System.Drawing.Size(18, 19);
            this.chk_trainingcourse6.TabIndex = 2;
            this.chk_trainingcourse6.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // chk_trainingcourse5
            // 
            this.chk_trainingcourse5.Location = new System.Drawing.Point(23, 108);
            this.chk_trainingcourse5.Name = "chk_trainingcourse5";
            this.chk_trainingcourse5.Properties.Caption = "";
            this.chk_trainingcourse5.Size = new System.Drawing.Size(18, 19);
            this.chk_trainingcourse5.TabIndex = 2;
            this.chk_trainingcourse5.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // chk_trainingcourse4
            // 
            this.chk_trainingcourse4.Location = new System.Drawing.Point(23, 82);
            this.chk_trainingcourse4.Name = "chk_trainingcourse4";
            this.chk_trainingcourse4.Properties.Caption = "";
            this.chk_trainingcourse4.Size = new System.Drawing.Size(18, 19);
            this.chk_trainingcourse4.TabIndex = 2;
            this.chk_trainingcourse4.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // chk_trainingcourse3
            // 
            this.chk_trainingcourse3.Location = new System.Drawing.Point(23, 56);
            this.chk_trainingcourse3.Name = "chk_trainingcourse3";
            this.chk_trainingcourse3.Properties.Caption = "";
            this.chk_trainingcourse3.Size = new System.Drawing.Size(18, 19);
            this.chk_trainingcourse3.TabIndex = 2;
            this.chk_trainingcourse3.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // chk_trainingcourse2
            // 
            this.chk_trainingcourse2.Location = new System.Drawing.Point(23, 30);
            this.chk_trainingcourse2.Name = "chk_trainingcourse2";
            this.chk_trainingcourse2.Properties.Caption = "";
            this.chk_trainingcourse2.Size = new System.Drawing.Size(18, 19);
            this.chk_trainingcourse2.TabIndex = 2;
            this.chk_trainingcourse2.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // chk_trainingcourse1
            // 
            this.chk_trainingcourse1.Location = new System.Drawing.Point(23, 4);
            this.chk_trainingcourse1.Name = "chk_trainingcourse1";
            this.chk_trainingcourse1.Properties.Caption = "";
            this.chk_trainingcourse1.Size = new System.Drawing.Size(18, 19);
            this.chk_trainingcourse1.TabIndex = 2;
            this.chk_trainingcourse1.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // panel5 (part-time checkboxes)
            // 
            this.panel5.Controls.Add(this.chk_parttimecourse10);
            this.panel5.Controls.Add(this.chk_parttimecourse9);
            this.panel5.Controls.Add(this.chk_parttimecourse8);
            this.panel5.Controls.Add(this.chk_parttimecourse7);
            this.panel5.Controls.Add(this.chk_parttimecourse6);
            this.panel5.Controls.Add(this.chk_parttimecourse5);
            this.panel5.Controls.Add(this.chk_parttimecourse4);
            this.panel5.Controls.Add(this.chk_parttimecourse3);
            this.panel5.Controls.Add(this.chk_parttimecourse2);
            this.panel5.Controls.Add(this.chk_parttimecourse1);
            this.panel5.Location = new System.Drawing.Point(526, 70);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(68, 260);
            this.panel5.TabIndex = 209;
            // 
            // chk_parttimecourse10
            // 
            this.chk_parttimecourse10.Location = new System.Drawing.Point(23, 238);
            this.chk_parttimecourse10.Name = "chk_parttimecourse10";
            this.chk_parttimecourse10.Properties.Caption = "";
            this.chk_parttimecourse10.Size = new System.Drawing.Size(18, 19);
            this.chk_parttimecourse10.TabIndex = 2;
            this.chk_parttimecourse10.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // chk_parttimecourse9
            // 
            this.chk_parttimecourse9.Location = new System.Drawing.Point(23, 212);
            this.chk_parttimecourse9.Name = "chk_parttimecourse9";
            this.chk_parttimecourse9.Properties.Caption = "";
            this.chk_parttimecourse9.Size = new System.Drawing.Size(18, 19);
            this.chk_parttimecourse9.TabIndex = 2;
            this.chk_parttimecourse9.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // chk_parttimecourse8
            // 
            this.chk_parttimecourse8.Location = new System.Drawing.Point(23, 186);
            this.chk_parttimecourse8.Name = "chk_parttimecourse8";
            this.chk_parttimecourse8.Properties.Caption = "";
            this.chk_parttimecourse8.Size = new System.Drawing.Size(18, 19);
            this.chk_parttimecourse8.TabIndex = 2;
            this.chk_parttimecourse8.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // chk_parttimecourse7
            // 
            this.chk_parttimecourse7.Location = new System.Drawing.Point(23, 160);
            this.chk_parttimecourse7.Name = "chk_parttimecourse7";
            this.chk_parttimecourse7.Properties.Caption = "";
            this.chk_parttimecourse7.Size = new System.Drawing.Size(18, 19);
            this.chk_parttimecourse7.TabIndex = 2;
            this.chk_parttimecourse7.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // chk_parttimecourse6
            // 
            this.chk_parttimecourse6.Location = new System.Drawing.Point(23, 134);
            this.chk_parttimecourse6.Name = "chk_parttimecourse6";
            this.chk_parttimecourse6.Properties.Caption = "";
            this.chk_parttimecourse6.Size = new System.Drawing.Size(18, 19);
            this.chk_parttimecourse6.TabIndex = 2;
            this.chk_parttimecourse6.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // chk_parttimecourse5
            // 
            this.chk_parttimecourse5.Location = new System.Drawing.Point(23, 108);
            this.chk_parttimecourse5.Name = "chk_parttimecourse5";
            this.chk_parttimecourse5.Properties.Caption = "";
            this.chk_parttimecourse5.Size = new System.Drawing.Size(18, 19);
            this.chk_parttimecourse5.TabIndex = 2;
            this.chk_parttimecourse5.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // chk_parttimecourse4
            // 
            this.chk_parttimecourse4.Location = new System.Drawing.Point(23, 82);
            this.chk_parttimecourse4.Name = "chk_parttimecourse4";
            this.chk_parttimecourse4.Properties.Caption = "";
            this.chk_parttimecourse4.Size = new System.Drawing.Size(18, 19);
            this.chk_parttimecourse4.TabIndex = 2;
            this.chk_parttimecourse4.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // chk_parttimecourse3
            // 
            this.chk_parttimecourse3.Location = new System.Drawing.Point(23, 56);
            this.chk_parttimecourse3.Name = "chk_parttimecourse3";
            this.chk_parttimecourse3.Properties.Caption = "";
            this.chk_parttimecourse3.Size = new System.Drawing.Size(18, 19);
            this.chk_parttimecourse3.TabIndex = 2;
            this.chk_parttimecourse3.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // chk_parttimecourse2
            // 
            this.chk_parttimecourse2.Location = new System.Drawing.Point(23, 30);
            this.chk_parttimecourse2.Name = "chk_parttimecourse2";
            this.chk_parttimecourse2.Properties.Caption = "";
            this.chk_parttimecourse2.Size = new System.Drawing.Size(18, 19);
            this.chk_parttimecourse2.TabIndex = 2;
            this.chk_parttimecourse2.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // chk_parttimecourse1
            // 
            this.chk_parttimecourse1.Location = new System.Drawing.Point(23, 4);
            this.chk_parttimecourse1.Name = "chk_parttimecourse1";
            this.chk_parttimecourse1.Properties.Caption = "";
            this.chk_parttimecourse1.Size = new System.Drawing.Size(18, 19);
            this.chk_parttimecourse1.TabIndex = 2;
            this.chk_parttimecourse1.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // panel4
            // 
            this.panel4.Location = new System.Drawing.Point(493, 70);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(24, 260);
            this.panel4.TabIndex = 12;
            // 
            // label137 - course (S. 476)
            // 
            this.label137.AutoSize = true;
            this.label137.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label137.Location = new System.Drawing.Point(647, 47);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(92, 13);
            this.label137.TabIndex = 200;
            this.label137.Text = "course (S. 476)";
            // 
            // panel3 (student entry rows)
            // 
            this.panel3.Controls.Add(this.txt_amountpercourse10);
            this.panel3.Controls.Add(this.label112);
            this.panel3.Controls.Add(this.txt_nameofstudent10);
            this.panel3.Controls.Add(this.txt_amountpercourse9);
            this.panel3.Controls.Add(this.txt_nameofstudent9);
            this.panel3.Controls.Add(this.label110);
            this.panel3.Controls.Add(this.txt_nameofstudent8);
            this.panel3.Controls.Add(this.txt_amountpercourse8);
            this.panel3.Controls.Add(this.txt_nameofstudent7);
            this.panel3.Controls.Add(this.label106);
            this.panel3.Controls.Add(this.txt_nameofstudent6);
            this.panel3.Controls.Add(this.txt_amountpercourse7);
            this.panel3.Controls.Add(this.txt_nameofstudent5);
            this.panel3.Controls.Add(this.label104);
            this.panel3.Controls.Add(this.txt_nameofstudent4);
            this.panel3.Controls.Add(this.txt_amountpercourse6);
            this.panel3.Controls.Add(this.txt_nameofstudent3);
            this.panel3.Controls.Add(this.label103);
            this.panel3.Controls.Add(this.txt_nameofstudent2);
            this.panel3.Controls.Add(this.txt_amountpercourse5);
            this.panel3.Controls.Add(this.txt_nameofstudent1);
            this.panel3.Controls.Add(this.label98);
            this.panel3.Controls.Add(this.label86);
            this.panel3.Controls.Add(this.txt_amountpercourse4);
            this.panel3.Controls.Add(this.txt_amountpercourse1);
            this.panel3.Controls.Add(this.label97);
            this.panel3.Controls.Add(this.label90);
            this.panel3.Controls.Add(this.txt_amountpercourse3);
            this.panel3.Controls.Add(this.txt_amountpercourse2);
            this.panel3.Controls.Add(this.label95);
            this.panel3.Location = new System.Drawing.Point(10, 70);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(477, 260);
            this.panel3.TabIndex = 209;
            // 
            // txt_amountpercourse10
            // 
            this.txt_amountpercourse10.Location = new System.Drawing.Point(306, 237);
            this.txt_amountpercourse10.Name = "txt_amountpercourse10";
        }
        #endregion
    }
}
