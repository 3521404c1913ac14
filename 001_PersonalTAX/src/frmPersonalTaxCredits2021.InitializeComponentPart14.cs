/*
 * Builds the hidden Seafarer Allowance and Tuition Fees panels and wires their editors and
 * checkboxes to shared change handlers.
 */
namespace Personal_TAX
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using PT_WinDataLayer;
    using PT_BusinessLayer;

    public partial class frmPersonalTaxCredits2021
    {
        /// <summary>
        /// Seafarer last-year editors are read-only and skipped by Tab, so only the current-year
        /// columns take typed amounts.
        /// </summary>
        private void InitializeComponentPart14()
        {
            pnl_SeafarerAllowance.Controls.Add(panel78);
            pnl_SeafarerAllowance.Controls.Add(panel26);
            pnl_SeafarerAllowance.Controls.Add(panel25);
            pnl_SeafarerAllowance.Controls.Add(panel24);
            pnl_SeafarerAllowance.Controls.Add(panel23);
            pnl_SeafarerAllowance.Controls.Add(label127);
            pnl_SeafarerAllowance.Controls.Add(label140);
            pnl_SeafarerAllowance.Controls.Add(label133);
            pnl_SeafarerAllowance.Controls.Add(label132);
            pnl_SeafarerAllowance.Controls.Add(panelControl19);
            pnl_SeafarerAllowance.Controls.Add(label136);
            pnl_SeafarerAllowance.Location = new System.Drawing.Point(12, 3902);
            pnl_SeafarerAllowance.Name = "pnl_SeafarerAllowance";
            pnl_SeafarerAllowance.Size = new System.Drawing.Size(760, 150);
            pnl_SeafarerAllowance.TabIndex = 200;
            pnl_SeafarerAllowance.Visible = false;
            panel79.Controls.Add(label258);
            panel79.Controls.Add(label257);
            panel79.Location = new System.Drawing.Point(502, 102);
            panel79.Name = "panel79";
            panel79.Size = new System.Drawing.Size(16, 42);
            panel79.TabIndex = 210;
            label258.AutoSize = true;
            label258.ForeColor = System.Drawing.Color.Green;
            label258.Location = new System.Drawing.Point(4, 26);
            label258.Name = "label258";
            label258.Size = new System.Drawing.Size(13, 13);
            label258.TabIndex = 209;
            label258.Text = "€";
            label257.AutoSize = true;
            label257.ForeColor = System.Drawing.Color.Green;
            label257.Location = new System.Drawing.Point(4, 0);
            label257.Name = "label257";
            label257.Size = new System.Drawing.Size(13, 13);
            label257.TabIndex = 208;
            label257.Text = "€";
            panel78.Controls.Add(label260);
            panel78.Controls.Add(label259);
            panel78.Location = new System.Drawing.Point(240, 101);
            panel78.Name = "panel78";
            panel78.Size = new System.Drawing.Size(14, 46);
            panel78.TabIndex = 207;
            label260.AutoSize = true;
            label260.ForeColor = System.Drawing.Color.Green;
            label260.Location = new System.Drawing.Point(2, 27);
            label260.Name = "label260";
            label260.Size = new System.Drawing.Size(13, 13);
            label260.TabIndex = 200;
            label260.Text = "€";
            label259.AutoSize = true;
            label259.ForeColor = System.Drawing.Color.Green;
            label259.Location = new System.Drawing.Point(2, 1);
            label259.Name = "label259";
            label259.Size = new System.Drawing.Size(13, 13);
            label259.TabIndex = 200;
            label259.Text = "€";
            panel26.Controls.Add(txt_seaclaimspouse_cy);
            panel26.Controls.Add(txt_seasalaryspouse_cy);
            panel26.Controls.Add(label264);
            panel26.Controls.Add(txt_seanodaysspouse_cy);
            panel26.Location = new System.Drawing.Point(641, 51);
            panel26.Name = "panel26";
            panel26.Size = new System.Drawing.Size(116, 97);
            panel26.TabIndex = 206;
            // 
            // txt_seaclaimspouse_cy
            // 
            txt_seaclaimspouse_cy.Location = new System.Drawing.Point(3, 74);
            txt_seaclaimspouse_cy.Name = "txt_seaclaimspouse_cy";
            txt_seaclaimspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_seaclaimspouse_cy.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            txt_seaclaimspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_seaclaimspouse_cy.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            txt_seaclaimspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_seaclaimspouse_cy.Properties.EditFormat.FormatType = FormatType.Numeric;
            txt_seaclaimspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_seaclaimspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_seaclaimspouse_cy.Properties.Mask.PlaceHolder = ' ';
            txt_seaclaimspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_seaclaimspouse_cy.Size = new System.Drawing.Size(112, 20);
            txt_seaclaimspouse_cy.TabIndex = 17;
            txt_seaclaimspouse_cy.Spin += new SpinEventHandler(this.txt_relativeallow_cy_Spin);
            txt_seaclaimspouse_cy.TextChanged += new EventHandler(this.txt_approvedbodies_cy_TextChanged);
            txt_seaclaimspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            txt_seaclaimspouse_cy.Leave += new EventHandler(this.txt_amount_Leave);
            // 
            // txt_seasalaryspouse_cy
            // 
            txt_seasalaryspouse_cy.Location = new System.Drawing.Point(3, 48);
            txt_seasalaryspouse_cy.Name = "txt_seasalaryspouse_cy";
            txt_seasalaryspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_seasalaryspouse_cy.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            txt_seasalaryspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_seasalaryspouse_cy.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            txt_seasalaryspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_seasalaryspouse_cy.Properties.EditFormat.FormatType = FormatType.Numeric;
            txt_seasalaryspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_seasalaryspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_seasalaryspouse_cy.Properties.Mask.PlaceHolder = ' ';
            txt_seasalaryspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_seasalaryspouse_cy.Size = new System.Drawing.Size(112, 20);
            txt_seasalaryspouse_cy.TabIndex = 16;
            txt_seasalaryspouse_cy.Spin += new SpinEventHandler(this.txt_relativeallow_cy_Spin);
            txt_seasalaryspouse_cy.TextChanged += new EventHandler(this.txt_approvedbodies_cy_TextChanged);
            txt_seasalaryspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            txt_seasalaryspouse_cy.Leave += new EventHandler(this.txt_amount_Leave);
            // 
            // label264
            // 
            label264.AutoSize = true;
            label264.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label264.Location = new System.Drawing.Point(0, 2);
            label264.Name = "label264";
            label264.Size = new System.Drawing.Size(79, 13);
            label264.TabIndex = 200;
            label264.Text = "Current Year";
            // 
            // txt_seanodaysspouse_cy
            // 
            txt_seanodaysspouse_cy.Location = new System.Drawing.Point(3, 22);
            txt_seanodaysspouse_cy.Name = "txt_seanodaysspouse_cy";
            txt_seanodaysspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_seanodaysspouse_cy.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            txt_seanodaysspouse_cy.Properties.DisplayFormat.FormatString = "{0:##0}";
            txt_seanodaysspouse_cy.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            txt_seanodaysspouse_cy.Properties.EditFormat.FormatString = "{0:##0}";
            txt_seanodaysspouse_cy.Properties.EditFormat.FormatType = FormatType.Numeric;
            txt_seanodaysspouse_cy.Properties.Mask.EditMask = "##0";
            txt_seanodaysspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_seanodaysspouse_cy.Properties.Mask.PlaceHolder = ' ';
            txt_seanodaysspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_seanodaysspouse_cy.Size = new System.Drawing.Size(112, 20);
            txt_seanodaysspouse_cy.TabIndex = 15;
            txt_seanodaysspouse_cy.Spin += new SpinEventHandler(this.txt_relativeallow_cy_Spin);
            txt_seanodaysspouse_cy.TextChanged += new EventHandler(this.txt_approvedbodies_cy_TextChanged);
            txt_seanodaysspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            panel25.Controls.Add(txt_seaclaimspouse_ly);
            panel25.Controls.Add(txt_seasalaryspouse_ly);
            panel25.Controls.Add(label263);
            panel25.Controls.Add(txt_seanodaysspouse_ly);
            panel25.Location = new System.Drawing.Point(520, 51);
            panel25.Name = "panel25";
            panel25.Size = new System.Drawing.Size(116, 97);
            panel25.TabIndex = 205;
            // 
            // txt_seaclaimspouse_ly
            // 
            txt_seaclaimspouse_ly.Location = new System.Drawing.Point(2, 74);
            txt_seaclaimspouse_ly.Name = "txt_seaclaimspouse_ly";
            txt_seaclaimspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_seaclaimspouse_ly.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            txt_seaclaimspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_seaclaimspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_seaclaimspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_seaclaimspouse_ly.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            txt_seaclaimspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_seaclaimspouse_ly.Properties.EditFormat.FormatType = FormatType.Numeric;
            txt_seaclaimspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_seaclaimspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_seaclaimspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_seaclaimspouse_ly.Properties.ReadOnly = true;
            txt_seaclaimspouse_ly.Size = new System.Drawing.Size(112, 20);
            txt_seaclaimspouse_ly.TabIndex = 202;
            txt_seaclaimspouse_ly.TabStop = false;
            // 
            // txt_seasalaryspouse_ly
            // 
            txt_seasalaryspouse_ly.Location = new System.Drawing.Point(2, 48);
            txt_seasalaryspouse_ly.Name = "txt_seasalaryspouse_ly";
            txt_seasalaryspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_seasalaryspouse_ly.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            txt_seasalaryspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_seasalaryspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_seasalaryspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_seasalaryspouse_ly.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            txt_seasalaryspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_seasalaryspouse_ly.Properties.EditFormat.FormatType = FormatType.Numeric;
            txt_seasalaryspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_seasalaryspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_seasalaryspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_seasalaryspouse_ly.Properties.ReadOnly = true;
            txt_seasalaryspouse_ly.Size = new System.Drawing.Size(112, 20);
            txt_seasalaryspouse_ly.TabIndex = 202;
            txt_seasalaryspouse_ly.TabStop = false;
            // 
            // label263
            // 
            label263.AutoSize = true;
            label263.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label263.Location = new System.Drawing.Point(0, 2);
            label263.Name = "label263";
            label263.Size = new System.Drawing.Size(60, 13);
            label263.TabIndex = 200;
            label263.Text = "Last Year";
            // 
            // txt_seanodaysspouse_ly
            // 
            txt_seanodaysspouse_ly.Location = new System.Drawing.Point(2, 22);
            txt_seanodaysspouse_ly.Name = "txt_seanodaysspouse_ly";
            txt_seanodaysspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_seanodaysspouse_ly.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            txt_seanodaysspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_seanodaysspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_seanodaysspouse_ly.Properties.ReadOnly = true;
            txt_seanodaysspouse_ly.Size = new System.Drawing.Size(112, 20);
            txt_seanodaysspouse_ly.TabIndex = 202;
            txt_seanodaysspouse_ly.TabStop = false;
            panel24.Controls.Add(txt_seaclaimself_cy);
            panel24.Controls.Add(txt_seasalaryself_cy);
            panel24.Controls.Add(txt_seanodaysself_cy);
            panel24.Controls.Add(label262);
            panel24.Location = new System.Drawing.Point(379, 51);
            panel24.Name = "panel24";
            panel24.Size = new System.Drawing.Size(117, 96);
            panel24.TabIndex = 204;
            // 
            // txt_seaclaimself_cy
            // 
            txt_seaclaimself_cy.Location = new System.Drawing.Point(3, 74);
            txt_seaclaimself_cy.Name = "txt_seaclaimself_cy";
            txt_seaclaimself_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_seaclaimself_cy.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            txt_seaclaimself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_seaclaimself_cy.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            txt_seaclaimself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_seaclaimself_cy.Properties.EditFormat.FormatType = FormatType.Numeric;
            txt_seaclaimself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_seaclaimself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_seaclaimself_cy.Properties.Mask.PlaceHolder = ' ';
            txt_seaclaimself_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_seaclaimself_cy.Size = new System.Drawing.Size(112, 20);
            txt_seaclaimself_cy.TabIndex = 4;
            txt_seaclaimself_cy.Spin += new SpinEventHandler(this.txt_relativeallow_cy_Spin);
            txt_seaclaimself_cy.TextChanged += new EventHandler(this.txt_approvedbodies_cy_TextChanged);
            txt_seaclaimself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            txt_seaclaimself_cy.Leave += new EventHandler(this.txt_amount_Leave);
            // 
            // txt_seasalaryself_cy
            // 
            txt_seasalaryself_cy.Location = new System.Drawing.Point(3, 48);
            txt_seasalaryself_cy.Name = "txt_seasalaryself_cy";
            txt_seasalaryself_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_seasalaryself_cy.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            txt_seasalaryself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_seasalaryself_cy.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            txt_seasalaryself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_seasalaryself_cy.Properties.EditFormat.FormatType = FormatType.Numeric;
            txt_seasalaryself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_seasalaryself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_seasalaryself_cy.Properties.Mask.PlaceHolder = ' ';
            txt_seasalaryself_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_seasalaryself_cy.Size = new System.Drawing.Size(112, 20);
            txt_seasalaryself_cy.TabIndex = 3;
            txt_seasalaryself_cy.Spin += new SpinEventHandler(this.txt_relativeallow_cy_Spin);
            txt_seasalaryself_cy.TextChanged += new EventHandler(this.txt_approvedbodies_cy_TextChanged);
            txt_seasalaryself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            txt_seasalaryself_cy.Leave += new EventHandler(this.txt_amount_Leave);
            // 
            // txt_seanodaysself_cy
            // 
            txt_seanodaysself_cy.Location = new System.Drawing.Point(3, 22);
            txt_seanodaysself_cy.Name = "txt_seanodaysself_cy";
            txt_seanodaysself_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_seanodaysself_cy.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            txt_seanodaysself_cy.Properties.DisplayFormat.FormatString = "{0:##0}";
            txt_seanodaysself_cy.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            txt_seanodaysself_cy.Properties.EditFormat.FormatString = "{0:##0}";
            txt_seanodaysself_cy.Properties.EditFormat.FormatType = FormatType.Numeric;
            txt_seanodaysself_cy.Properties.Mask.EditMask = "##0";
            txt_seanodaysself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_seanodaysself_cy.Properties.Mask.PlaceHolder = ' ';
            txt_seanodaysself_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_seanodaysself_cy.Size = new System.Drawing.Size(112, 20);
            txt_seanodaysself_cy.TabIndex = 2;
            txt_seanodaysself_cy.Spin += new SpinEventHandler(this.txt_relativeallow_cy_Spin);
            txt_seanodaysself_cy.TextChanged += new EventHandler(this.txt_approvedbodies_cy_TextChanged);
            txt_seanodaysself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            txt_seanodaysself_cy.Leave += new EventHandler(this.txt_seanodaysself_cy_Leave);
            // 
            // label262
            // 
            label262.AutoSize = true;
            label262.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label262.Location = new System.Drawing.Point(0, 1);
            label262.Name = "label262";
            label262.Size = new System.Drawing.Size(79, 13);
            label262.TabIndex = 200;
            label262.Text = "Current Year";
            panel23.Controls.Add(txt_seaclaimself_ly);
            panel23.Controls.Add(txt_seasalaryself_ly);
            panel23.Controls.Add(txt_seanodaysself_ly);
            panel23.Controls.Add(label261);
            panel23.Location = new System.Drawing.Point(255, 52);
            panel23.Name = "panel23";
            panel23.Size = new System.Drawing.Size(116, 95);
            panel23.TabIndex = 203;
            // 
            // txt_seaclaimself_ly
            // 
            txt_seaclaimself_ly.Location = new System.Drawing.Point(2, 74);
            txt_seaclaimself_ly.Name = "txt_seaclaimself_ly";
            txt_seaclaimself_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_seaclaimself_ly.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            txt_seaclaimself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_seaclaimself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_seaclaimself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_seaclaimself_ly.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            txt_seaclaimself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_seaclaimself_ly.Properties.EditFormat.FormatType = FormatType.Numeric;
            txt_seaclaimself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_seaclaimself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_seaclaimself_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_seaclaimself_ly.Properties.ReadOnly = true;
            txt_seaclaimself_ly.Size = new System.Drawing.Size(112, 20);
            txt_seaclaimself_ly.TabIndex = 202;
            txt_seaclaimself_ly.TabStop = false;
            // 
            // txt_seasalaryself_ly
            // 
            txt_seasalaryself_ly.Location = new System.Drawing.Point(2, 48);
            txt_seasalaryself_ly.Name = "txt_seasalaryself_ly";
            txt_seasalaryself_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_seasalaryself_ly.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            txt_seasalaryself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_seasalaryself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_seasalaryself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_seasalaryself_ly.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            txt_seasalaryself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_seasalaryself_ly.Properties.EditFormat.FormatType = FormatType.Numeric;
            txt_seasalaryself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_seasalaryself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_seasalaryself_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_seasalaryself_ly.Properties.ReadOnly = true;
            txt_seasalaryself_ly.Size = new System.Drawing.Size(112, 20);
            txt_seasalaryself_ly.TabIndex = 202;
            txt_seasalaryself_ly.TabStop = false;
            // 
            // txt_seanodaysself_ly
            // 
            txt_seanodaysself_ly.Location = new System.Drawing.Point(2, 22);
            txt_seanodaysself_ly.Name = "txt_seanodaysself_ly";
            txt_seanodaysself_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_seanodaysself_ly.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            txt_seanodaysself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_seanodaysself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_seanodaysself_ly.Properties.ReadOnly = true;
            txt_seanodaysself_ly.Size = new System.Drawing.Size(112, 20);
            txt_seanodaysself_ly.TabIndex = 202;
            txt_seanodaysself_ly.TabStop = false;
            // 
            // label261
            // 
            label261.AutoSize = true;
            label261.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label261.Location = new System.Drawing.Point(0, 1);
            label261.Name = "label261";
            label261.Size = new System.Drawing.Size(60, 13);
            label261.TabIndex = 200;
            label261.Text = "Last Year";
            // 
            // label127
            // 
            label127.AutoSize = true;
            label127.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label127.Location = new System.Drawing.Point(576, 31);
            label127.Name = "label127";
            label127.Size = new System.Drawing.Size(123, 13);
            label127.TabIndex = 200;
            label127.Text = "Spouse/Civil Partner";
            // 
            // label140
            // 
            label140.AutoSize = true;
            label140.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label140.Location = new System.Drawing.Point(10, 128);
            label140.Name = "label140";
            label140.Size = new System.Drawing.Size(82, 13);
            label140.TabIndex = 200;
            label140.Text = "Amount claimed";
            // 
            // label133
            // 
            label133.AutoSize = true;
            label133.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label133.Location = new System.Drawing.Point(10, 102);
            label133.Name = "label133";
            label133.Size = new System.Drawing.Size(187, 13);
            label133.TabIndex = 200;
            label133.Text = "Amount of salary for this employment";
            // 
            // label132
            // 
            label132.AutoSize = true;
            label132.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label132.Location = new System.Drawing.Point(10, 76);
            label132.Name = "label132";
            label132.Size = new System.Drawing.Size(163, 13);
            label132.TabIndex = 200;
            label132.Text = "Number of days out of the State";
            // 
            // panelControl19
            // 
            panelControl19.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            panelControl19.Appearance.BackColor2 = System.Drawing.Color.Navy;
            panelControl19.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl19.Appearance.Options.UseBackColor = true;
            panelControl19.BorderStyle = BorderStyles.NoBorder;
            panelControl19.Controls.Add(label135);
            panelControl19.Location = new System.Drawing.Point(3, 2);
            panelControl19.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            panelControl19.LookAndFeel.UseDefaultLookAndFeel = false;
            panelControl19.Name = "panelControl19";
            panelControl19.Size = new System.Drawing.Size(821, 24);
            panelControl19.TabIndex = 199;
            panelControl19.VisibleChanged += new EventHandler(this.panelControl2_VisibleChanged);
            // 
            // label135
            // 
            label135.BackColor = System.Drawing.Color.Transparent;
            label135.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label135.ForeColor = System.Drawing.Color.White;
            label135.Location = new System.Drawing.Point(3, 2);
            label135.Name = "label135";
            label135.Size = new System.Drawing.Size(447, 20);
            label135.TabIndex = 93;
            label135.Text = "Seafarer Allowance";
            // 
            // label136
            // 
            label136.AutoSize = true;
            label136.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label136.Location = new System.Drawing.Point(362, 31);
            label136.Name = "label136";
            label136.Size = new System.Drawing.Size(28, 13);
            label136.TabIndex = 200;
            label136.Text = "Self";
            pnl_TutionFees.Controls.Add(panel44);
            pnl_TutionFees.Controls.Add(panel5);
            pnl_TutionFees.Controls.Add(panel4);
            pnl_TutionFees.Controls.Add(label137);
            pnl_TutionFees.Controls.Add(panel3);
            pnl_TutionFees.Controls.Add(label131);
            pnl_TutionFees.Controls.Add(label31);
            pnl_TutionFees.Controls.Add(label134);
            pnl_TutionFees.Controls.Add(label65);
            pnl_TutionFees.Controls.Add(label70);
            pnl_TutionFees.Controls.Add(label73);
            pnl_TutionFees.Controls.Add(panelControl11);
            pnl_TutionFees.Location = new System.Drawing.Point(5, 6758);
            pnl_TutionFees.Name = "pnl_TutionFees";
            pnl_TutionFees.Size = new System.Drawing.Size(760, 334);
            pnl_TutionFees.TabIndex = 200;
            pnl_TutionFees.Visible = false;
            panel44.Controls.Add(chk_trainingcourse10);
            panel44.Controls.Add(chk_trainingcourse9);
            panel44.Controls.Add(chk_trainingcourse8);
            panel44.Controls.Add(chk_trainingcourse7);
            panel44.Controls.Add(chk_trainingcourse6);
            panel44.Controls.Add(chk_trainingcourse5);
            panel44.Controls.Add(chk_trainingcourse4);
            panel44.Controls.Add(chk_trainingcourse3);
            panel44.Controls.Add(chk_trainingcourse2);
            panel44.Controls.Add(chk_trainingcourse1);
            panel44.Location = new System.Drawing.Point(658, 70);
            panel44.Name = "panel44";
            panel44.Size = new System.Drawing.Size(68, 260);
            panel44.TabIndex = 209;
            // 
            // chk_trainingcourse10
            // 
            chk_trainingcourse10.Location = new System.Drawing.Point(23, 238);
            chk_trainingcourse10.Name = "chk_trainingcourse10";
            chk_trainingcourse10.Properties.Caption = "";
            chk_trainingcourse10.Size = new System.Drawing.Size(18, 19);
            chk_trainingcourse10.TabIndex = 2;
            chk_trainingcourse10.CheckedChanged += new EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // chk_trainingcourse9
            // 
            chk_trainingcourse9.Location = new System.Drawing.Point(23, 212);
            chk_trainingcourse9.Name = "chk_trainingcourse9";
            chk_trainingcourse9.Properties.Caption = "";
            chk_trainingcourse9.Size = new System.Drawing.Size(18, 19);
            chk_trainingcourse9.TabIndex = 2;
            chk_trainingcourse9.CheckedChanged += new EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // chk_trainingcourse8
            // 
            chk_trainingcourse8.Location = new System.Drawing.Point(23, 186);
            chk_trainingcourse8.Name = "chk_trainingcourse8";
            chk_trainingcourse8.Properties.Caption = "";
            chk_trainingcourse8.Size = new System.Drawing.Size(18, 19);
            chk_trainingcourse8.TabIndex = 2;
            chk_trainingcourse8.CheckedChanged += new EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // chk_trainingcourse7
            // 
            chk_trainingcourse7.Location = new System.Drawing.Point(23, 160);
            chk_trainingcourse7.Name = "chk_trainingcourse7";
            chk_trainingcourse7.Properties.Caption = "";
            chk_trainingcourse7.Size = new System.Drawing.Size(18, 19);
            chk_trainingcourse7.TabIndex = 2;
            chk_trainingcourse7.CheckedChanged += new EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // chk_trainingcourse6
            // 
            chk_trainingcourse6.Location = new System.Drawing.Point(23, 134);
            chk_trainingcourse6.Name = "chk_trainingcourse6";
            chk_trainingcourse6.Properties.Caption = "";
            chk_trainingcourse6.Size = new System.Drawing.Size(18, 19);
            chk_trainingcourse6.TabIndex = 2;
            chk_trainingcourse6.CheckedChanged += new EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // chk_trainingcourse5
            // 
            chk_trainingcourse5.Location = new System.Drawing.Point(23, 108);
            chk_trainingcourse5.Name = "chk_trainingcourse5";
            chk_trainingcourse5.Properties.Caption = "";
            chk_trainingcourse5.Size = new System.Drawing.Size(18, 19);
            chk_trainingcourse5.TabIndex = 2;
            chk_trainingcourse5.CheckedChanged += new EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // chk_trainingcourse4
            // 
            chk_trainingcourse4.Location = new System.Drawing.Point(23, 82);
            chk_trainingcourse4.Name = "chk_trainingcourse4";
            chk_trainingcourse4.Properties.Caption = "";
            chk_trainingcourse4.Size = new System.Drawing.Size(18, 19);
            chk_trainingcourse4.TabIndex = 2;
            chk_trainingcourse4.CheckedChanged += new EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // chk_trainingcourse3
            // 
            chk_trainingcourse3.Location = new System.Drawing.Point(23, 56);
            chk_trainingcourse3.Name = "chk_trainingcourse3";
            chk_trainingcourse3.Properties.Caption = "";
            chk_trainingcourse3.Size = new System.Drawing.Size(18, 19);
            chk_trainingcourse3.TabIndex = 2;
            chk_trainingcourse3.CheckedChanged += new EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // chk_trainingcourse2
            // 
            chk_trainingcourse2.Location = new System.Drawing.Point(23, 30);
            chk_trainingcourse2.Name = "chk_trainingcourse2";
            chk_trainingcourse2.Properties.Caption = "";
            chk_trainingcourse2.Size = new System.Drawing.Size(18, 19);
            chk_trainingcourse2.TabIndex = 2;
            chk_trainingcourse2.CheckedChanged += new EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // chk_trainingcourse1
            // 
            chk_trainingcourse1.Location = new System.Drawing.Point(23, 4);
            chk_trainingcourse1.Name = "chk_trainingcourse1";
            chk_trainingcourse1.Properties.Caption = "";
            chk_trainingcourse1.Size = new System.Drawing.Size(18, 19);
            chk_trainingcourse1.TabIndex = 2;
            chk_trainingcourse1.CheckedChanged += new EventHandler(this.txt_approvedbodies_cy_TextChanged);
            panel5.Controls.Add(chk_parttimecourse10);
            panel5.Controls.Add(chk_parttimecourse9);
            panel5.Controls.Add(chk_parttimecourse8);
            panel5.Controls.Add(chk_parttimecourse7);
            panel5.Controls.Add(chk_parttimecourse6);
            panel5.Controls.Add(chk_parttimecourse5);
            panel5.Controls.Add(chk_parttimecourse4);
            panel5.Controls.Add(chk_parttimecourse3);
            panel5.Controls.Add(chk_parttimecourse2);
            panel5.Controls.Add(chk_parttimecourse1);
            panel5.Location = new System.Drawing.Point(526, 70);
            panel5.Name = "panel5";
            panel5.Size = new System.Drawing.Size(68, 260);
            panel5.TabIndex = 209;
            // 
            // chk_parttimecourse10
            // 
            chk_parttimecourse10.Location = new System.Drawing.Point(23, 238);
            chk_parttimecourse10.Name = "chk_parttimecourse10";
            chk_parttimecourse10.Properties.Caption = "";
            chk_parttimecourse10.Size = new System.Drawing.Size(18, 19);
            chk_parttimecourse10.TabIndex = 2;
            chk_parttimecourse10.CheckedChanged += new EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // chk_parttimecourse9
            // 
            chk_parttimecourse9.Location = new System.Drawing.Point(23, 212);
            chk_parttimecourse9.Name = "chk_parttimecourse9";
            chk_parttimecourse9.Properties.Caption = "";
            chk_parttimecourse9.Size = new System.Drawing.Size(18, 19);
            chk_parttimecourse9.TabIndex = 2;
            chk_parttimecourse9.CheckedChanged += new EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // chk_parttimecourse8
            // 
            chk_parttimecourse8.Location = new System.Drawing.Point(23, 186);
            chk_parttimecourse8.Name = "chk_parttimecourse8";
            chk_parttimecourse8.Properties.Caption = "";
            chk_parttimecourse8.Size = new System.Drawing.Size(18, 19);
            chk_parttimecourse8.TabIndex = 2;
            chk_parttimecourse8.CheckedChanged += new EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // chk_parttimecourse7
            // 
            chk_parttimecourse7.Location = new System.Drawing.Point(23, 160);
            chk_parttimecourse7.Name = "chk_parttimecourse7";
            chk_parttimecourse7.Properties.Caption = "";
            chk_parttimecourse7.Size = new System.Drawing.Size(18, 19);
            chk_parttimecourse7.TabIndex = 2;
            chk_parttimecourse7.CheckedChanged += new EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // chk_parttimecourse6
            // 
            chk_parttimecourse6.Location = new System.Drawing.Point(23, 134);
            chk_parttimecourse6.Name = "chk_parttimecourse6";
            chk_parttimecourse6.Properties.Caption = "";
            chk_parttimecourse6.Size = new System.Drawing.Size(18, 19);
            chk_parttimecourse6.TabIndex = 2;
            chk_parttimecourse6.CheckedChanged += new EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // chk_parttimecourse5
            // 
            chk_parttimecourse5.Location = new System.Drawing.Point(23, 108);
            chk_parttimecourse5.Name = "chk_parttimecourse5";
            chk_parttimecourse5.Properties.Caption = "";
            chk_parttimecourse5.Size = new System.Drawing.Size(18, 19);
            chk_parttimecourse5.TabIndex = 2;
            chk_parttimecourse5.CheckedChanged += new EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // chk_parttimecourse4
            // 
            chk_parttimecourse4.Location = new System.Drawing.Point(23, 82);
            chk_parttimecourse4.Name = "chk_parttimecourse4";
            chk_parttimecourse4.Properties.Caption = "";
            chk_parttimecourse4.Size = new System.Drawing.Size(18, 19);
            chk_parttimecourse4.TabIndex = 2;
            chk_parttimecourse4.CheckedChanged += new EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // chk_parttimecourse3
            // 
            chk_parttimecourse3.Location = new System.Drawing.Point(23, 56);
            chk_parttimecourse3.Name = "chk_parttimecourse3";
            chk_parttimecourse3.Properties.Caption = "";
            chk_parttimecourse3.Size = new System.Drawing.Size(18, 19);
            chk_parttimecourse3.TabIndex = 2;
            chk_parttimecourse3.CheckedChanged += new EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // chk_parttimecourse2
            // 
            chk_parttimecourse2.Location = new System.Drawing.Point(23, 30);
            chk_parttimecourse2.Name = "chk_parttimecourse2";
            chk_parttimecourse2.Properties.Caption = "";
            chk_parttimecourse2.Size = new System.Drawing.Size(18, 19);
            chk_parttimecourse2.TabIndex = 2;
            chk_parttimecourse2.CheckedChanged += new EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // chk_parttimecourse1
            // 
            chk_parttimecourse1.Location = new System.Drawing.Point(23, 4);
            chk_parttimecourse1.Name = "chk_parttimecourse1";
            chk_parttimecourse1.Properties.Caption = "";
            chk_parttimecourse1.Size = new System.Drawing.Size(18, 19);
            chk_parttimecourse1.TabIndex = 2;
            chk_parttimecourse1.CheckedChanged += new EventHandler(this.txt_approvedbodies_cy_TextChanged);
            panel4.Location = new System.Drawing.Point(493, 70);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(24, 260);
            panel4.TabIndex = 12;
            label137.AutoSize = true;
            label137.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label137.Location = new System.Drawing.Point(647, 47);
            label137.Name = "label137";
            label137.Size = new System.Drawing.Size(92, 13);
            label137.TabIndex = 200;
            label137.Text = "course (S. 476)";
            panel3.Controls.Add(txt_amountpercourse10);
            panel3.Controls.Add(label112);
            panel3.Controls.Add(txt_nameofstudent10);
            panel3.Controls.Add(txt_amountpercourse9);
            panel3.Controls.Add(txt_nameofstudent9);
            panel3.Controls.Add(label110);
            panel3.Controls.Add(txt_nameofstudent8);
            panel3.Controls.Add(txt_amountpercourse8);
            panel3.Controls.Add(txt_nameofstudent7);
            panel3.Controls.Add(label106);
            panel3.Controls.Add(txt_nameofstudent6);
            panel3.Controls.Add(txt_amountpercourse7);
            panel3.Controls.Add(txt_nameofstudent5);
            panel3.Controls.Add(label104);
            panel3.Controls.Add(txt_nameofstudent4);
            panel3.Controls.Add(txt_amountpercourse6);
            panel3.Controls.Add(txt_nameofstudent3);
            panel3.Controls.Add(label103);
            panel3.Controls.Add(txt_nameofstudent2);
            panel3.Controls.Add(txt_amountpercourse5);
            panel3.Controls.Add(txt_nameofstudent1);
            panel3.Controls.Add(label98);
            panel3.Controls.Add(label86);
            panel3.Controls.Add(txt_amountpercourse4);
            panel3.Controls.Add(txt_amountpercourse1);
            panel3.Controls.Add(label97);
            panel3.Controls.Add(label90);
            panel3.Controls.Add(txt_amountpercourse3);
            panel3.Controls.Add(txt_amountpercourse2);
            panel3.Controls.Add(label95);
            panel3.Location = new System.Drawing.Point(10, 70);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(477, 260);
            panel3.TabIndex = 209;
            // 
            // txt_amountpercourse10
            // 
            txt_amountpercourse10.Location = new System.Drawing.Point(306, 237);
            txt_amountpercourse10.Name = "txt_amountpercourse10";
            txt_amountpercourse10.Properties.Appearance.Options.UseTextOptions = true;
            txt_amountpercourse10.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            txt_amountpercourse10.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_amountpercourse10.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            txt_amountpercourse10.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_amountpercourse10.Properties.EditFormat.FormatType = FormatType.Numeric;
            txt_amountpercourse10.Properties.Mask.EditMask = "#,###,###,##0";
            txt_amountpercourse10.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_amountpercourse10.Properties.Mask.PlaceHolder = ' ';
            txt_amountpercourse10.Properties.Mask.ShowPlaceHolders = false;
            txt_amountpercourse10.Size = new System.Drawing.Size(112, 20);
            txt_amountpercourse10.TabIndex = 20;
            txt_amountpercourse10.Spin += new SpinEventHandler(this.txt_claim_Spin);
            txt_amountpercourse10.TextChanged += new EventHandler(this.txt_approvedbodies_cy_TextChanged);
            txt_amountpercourse10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            label112.AutoSize = true;
            label112.ForeColor = System.Drawing.Color.Green;
            label112.Location = new System.Drawing.Point(291, 240);
            label112.Name = "label112";
            label112.Size = new System.Drawing.Size(13, 13);
            label112.TabIndex = 202;
            label112.Text = "€";
            // 
            // txt_nameofstudent10
            // 
            txt_nameofstudent10.Location = new System.Drawing.Point(3, 237);
            txt_nameofstudent10.Name = "txt_nameofstudent10";
            txt_nameofstudent10.Properties.Appearance.Options.UseTextOptions = true;
            txt_nameofstudent10.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            txt_nameofstudent10.Properties.Mask.PlaceHolder = ' ';
            txt_nameofstudent10.Properties.Mask.ShowPlaceHolders = false;
            txt_nameofstudent10.Size = new System.Drawing.Size(195, 20);
            txt_nameofstudent10.TabIndex = 19;
            txt_nameofstudent10.Spin += new SpinEventHandler(this.txt_claim_Spin);
            txt_nameofstudent10.TextChanged += new EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_amountpercourse9
            // 
            txt_amountpercourse9.Location = new System.Drawing.Point(306, 211);
            txt_amountpercourse9.Name = "txt_amountpercourse9";
            txt_amountpercourse9.Properties.Appearance.Options.UseTextOptions = true;
            txt_amountpercourse9.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            txt_amountpercourse9.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_amountpercourse9.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            txt_amountpercourse9.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_amountpercourse9.Properties.EditFormat.FormatType = FormatType.Numeric;
            txt_amountpercourse9.Properties.Mask.EditMask = "#,###,###,##0";
            txt_amountpercourse9.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_amountpercourse9.Properties.Mask.PlaceHolder = ' ';
            txt_amountpercourse9.Properties.Mask.ShowPlaceHolders = false;
            txt_amountpercourse9.Size = new System.Drawing.Size(112, 20);
            txt_amountpercourse9.TabIndex = 18;
            txt_amountpercourse9.Spin += new SpinEventHandler(this.txt_claim_Spin);
            txt_amountpercourse9.TextChanged += new EventHandler(this.txt_approvedbodies_cy_TextChanged);
            txt_amountpercourse9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_nameofstudent9
            // 
            txt_nameofstudent9.Location = new System.Drawing.Point(3, 211);
            txt_nameofstudent9.Name = "txt_nameofstudent9";
            txt_nameofstudent9.Properties.Appearance.Options.UseTextOptions = true;
            txt_nameofstudent9.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            txt_nameofstudent9.Properties.Mask.PlaceHolder = ' ';
            txt_nameofstudent9.Properties.Mask.ShowPlaceHolders = false;
            txt_nameofstudent9.Size = new System.Drawing.Size(195, 20);
            txt_nameofstudent9.TabIndex = 17;
            txt_nameofstudent9.Spin += new SpinEventHandler(this.txt_claim_Spin);
            txt_nameofstudent9.TextChanged += new EventHandler(this.txt_approvedbodies_cy_TextChanged);
            label110.AutoSize = true;
            label110.ForeColor = System.Drawing.Color.Green;
            label110.Location = new System.Drawing.Point(291, 214);
            label110.Name = "label110";
            label110.Size = new System.Drawing.Size(13, 13);
            label110.TabIndex = 202;
            label110.Text = "€";
            // 
            // txt_nameofstudent8
            // 
            txt_nameofstudent8.Location = new System.Drawing.Point(3, 185);
        }
    }
}
