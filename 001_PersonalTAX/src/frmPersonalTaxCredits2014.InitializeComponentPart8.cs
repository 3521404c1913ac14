using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2014 : frm_Master
    {
        // ---------------------------------------------------------------
        private void InitializeComponentPart8()
        {
            panel98.Controls.Add(label66);
            panel98.Controls.Add(label67);
            panel98.Controls.Add(label71);
            panel98.Location = new System.Drawing.Point(451, 72);
            panel98.Name = "panel98";
            panel98.Size = new System.Drawing.Size(15, 262);
            panel98.TabIndex = 210;

            label58.AutoSize = true; label58.ForeColor = System.Drawing.Color.Green;
            label58.Location = new System.Drawing.Point(1, 240); label58.Name = "label58";
            label58.Size = new System.Drawing.Size(13, 13); label58.TabIndex = 204; label58.Text = "€";
            label60.AutoSize = true; label60.ForeColor = System.Drawing.Color.Green;
            label60.Location = new System.Drawing.Point(1, 217); label60.Name = "label60";
            label60.Size = new System.Drawing.Size(13, 13); label60.TabIndex = 205; label60.Text = "€";
            label61.AutoSize = true; label61.ForeColor = System.Drawing.Color.Green;
            label61.Location = new System.Drawing.Point(1, 195); label61.Name = "label61";
            label61.Size = new System.Drawing.Size(13, 13); label61.TabIndex = 203; label61.Text = "€";
            label66.AutoSize = true; label66.ForeColor = System.Drawing.Color.Green;
            label66.Location = new System.Drawing.Point(1, 173); label66.Name = "label66";
            label66.Size = new System.Drawing.Size(13, 13); label66.TabIndex = 201; label66.Text = "€";
            label67.AutoSize = true; label67.ForeColor = System.Drawing.Color.Green;
            label67.Location = new System.Drawing.Point(1, 151); label67.Name = "label67";
            label67.Size = new System.Drawing.Size(13, 13); label67.TabIndex = 202; label67.Text = "€";
            label71.AutoSize = true; label71.ForeColor = System.Drawing.Color.Green;
            label71.Location = new System.Drawing.Point(1, 2); label71.Name = "label71";
            label71.Size = new System.Drawing.Size(13, 13); label71.TabIndex = 200; label71.Text = "€";

            // panel103 (current year column)
            panel103.Controls.Add(txt_amtnursingexpenses_cy);
            panel103.Controls.Add(txt_totaldeductions_cy);
            panel103.Controls.Add(txt_compensation_cy);
            panel103.Controls.Add(txt_insdeduction_cy);
            panel103.Controls.Add(txt_publicdeduction_cy);
            panel103.Controls.Add(medit_nursinghome1_cy);
            panel103.Controls.Add(label102);
            panel103.Controls.Add(txt_nursinghomeexpenses_cy);
            panel103.Location = new System.Drawing.Point(639, 51);
            panel103.Name = "panel103";
            panel103.Size = new System.Drawing.Size(118, 283);
            panel103.TabIndex = 205;

            txt_amtnursingexpenses_cy.Location = new System.Drawing.Point(3, 258);
            txt_amtnursingexpenses_cy.Name = "txt_amtnursingexpenses_cy";
            txt_amtnursingexpenses_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_amtnursingexpenses_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_amtnursingexpenses_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_amtnursingexpenses_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amtnursingexpenses_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_amtnursingexpenses_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amtnursingexpenses_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_amtnursingexpenses_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_amtnursingexpenses_cy.Properties.Mask.PlaceHolder = ' ';
            txt_amtnursingexpenses_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_amtnursingexpenses_cy.Properties.ReadOnly = true;
            txt_amtnursingexpenses_cy.Size = new System.Drawing.Size(112, 20); txt_amtnursingexpenses_cy.TabIndex = 7;
            txt_amtnursingexpenses_cy.TabStop = false;

            txt_totaldeductions_cy.Location = new System.Drawing.Point(3, 235);
            txt_totaldeductions_cy.Name = "txt_totaldeductions_cy";
            txt_totaldeductions_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_totaldeductions_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_totaldeductions_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_totaldeductions_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_totaldeductions_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_totaldeductions_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_totaldeductions_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_totaldeductions_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_totaldeductions_cy.Properties.Mask.PlaceHolder = ' ';
            txt_totaldeductions_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_totaldeductions_cy.Properties.ReadOnly = true;
            txt_totaldeductions_cy.Size = new System.Drawing.Size(112, 20); txt_totaldeductions_cy.TabIndex = 6;
            txt_totaldeductions_cy.TabStop = false;

            txt_compensation_cy.Location = new System.Drawing.Point(3, 213);
            txt_compensation_cy.Name = "txt_compensation_cy";
            txt_compensation_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_compensation_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_compensation_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_compensation_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_compensation_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_compensation_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_compensation_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_compensation_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_compensation_cy.Properties.Mask.PlaceHolder = ' ';
            txt_compensation_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_compensation_cy.Size = new System.Drawing.Size(112, 20); txt_compensation_cy.TabIndex = 5;
            txt_compensation_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amount_KeyPress);
            txt_compensation_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_relativeallow_cy_Spin);
            txt_compensation_cy.TextChanged += new System.EventHandler(this.txt_nursinghomeexpenses_cy_TextChanged);

            txt_insdeduction_cy.Location = new System.Drawing.Point(3, 191);
            txt_insdeduction_cy.Name = "txt_insdeduction_cy";
            txt_insdeduction_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_insdeduction_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_insdeduction_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_insdeduction_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_insdeduction_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_insdeduction_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_insdeduction_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_insdeduction_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_insdeduction_cy.Properties.Mask.PlaceHolder = ' ';
            txt_insdeduction_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_insdeduction_cy.Size = new System.Drawing.Size(112, 20); txt_insdeduction_cy.TabIndex = 4;
            txt_insdeduction_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amount_KeyPress);
            txt_insdeduction_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_relativeallow_cy_Spin);
            txt_insdeduction_cy.TextChanged += new System.EventHandler(this.txt_nursinghomeexpenses_cy_TextChanged);

            txt_publicdeduction_cy.Location = new System.Drawing.Point(3, 169);
            txt_publicdeduction_cy.Name = "txt_publicdeduction_cy";
            txt_publicdeduction_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_publicdeduction_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_publicdeduction_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_publicdeduction_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_publicdeduction_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_publicdeduction_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_publicdeduction_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_publicdeduction_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_publicdeduction_cy.Properties.Mask.PlaceHolder = ' ';
            txt_publicdeduction_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_publicdeduction_cy.Size = new System.Drawing.Size(112, 20); txt_publicdeduction_cy.TabIndex = 3;
            txt_publicdeduction_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amount_KeyPress);
            txt_publicdeduction_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_relativeallow_cy_Spin);
            txt_publicdeduction_cy.TextChanged += new System.EventHandler(this.txt_nursinghomeexpenses_cy_TextChanged);

            medit_nursinghome1_cy.Location = new System.Drawing.Point(4, 50);
            medit_nursinghome1_cy.Name = "medit_nursinghome1_cy";
            medit_nursinghome1_cy.Properties.MaxLength = 60;
            medit_nursinghome1_cy.Properties.Enter += new System.EventHandler(this.medit_nursinghome1_cy_Properties_Enter);
            medit_nursinghome1_cy.Size = new System.Drawing.Size(112, 87); medit_nursinghome1_cy.TabIndex = 2;
            medit_nursinghome1_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);

            label102.AutoSize = true; label102.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label102.Location = new System.Drawing.Point(1, 1); label102.Name = "label102"; label102.Size = new System.Drawing.Size(79, 13);
            label102.TabIndex = 200; label102.Text = "Current Year";

            txt_nursinghomeexpenses_cy.Location = new System.Drawing.Point(4, 20);
            txt_nursinghomeexpenses_cy.Name = "txt_nursinghomeexpenses_cy";
            txt_nursinghomeexpenses_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_nursinghomeexpenses_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_nursinghomeexpenses_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_nursinghomeexpenses_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_nursinghomeexpenses_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_nursinghomeexpenses_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_nursinghomeexpenses_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_nursinghomeexpenses_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_nursinghomeexpenses_cy.Properties.Mask.PlaceHolder = ' ';
            txt_nursinghomeexpenses_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_nursinghomeexpenses_cy.Size = new System.Drawing.Size(112, 20); txt_nursinghomeexpenses_cy.TabIndex = 1;
            txt_nursinghomeexpenses_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            txt_nursinghomeexpenses_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amount_KeyPress);
            txt_nursinghomeexpenses_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_relativeallow_cy_Spin);
            txt_nursinghomeexpenses_cy.TextChanged += new System.EventHandler(this.txt_nursinghomeexpenses_cy_TextChanged);

            // panel104 (prior year column)
            panel104.Controls.Add(txt_amtnursingexpenses_ly);
            panel104.Controls.Add(txt_totaldeductions_ly);
            panel104.Controls.Add(txt_compensation_ly);
            panel104.Controls.Add(txt_insdeduction_ly);
            panel104.Controls.Add(txt_publicdeduction_ly);
            panel104.Controls.Add(medit_nursinghome1_ly);
            panel104.Controls.Add(label107);
            panel104.Controls.Add(txt_nursinghomeexpenses_ly);
            panel104.Location = new System.Drawing.Point(465, 51);
            panel104.Name = "panel104";
            panel104.Size = new System.Drawing.Size(117, 283);
            panel104.TabIndex = 204;

            txt_amtnursingexpenses_ly.Location = new System.Drawing.Point(2, 258);
            txt_amtnursingexpenses_ly.Name = "txt_amtnursingexpenses_ly";
            txt_amtnursingexpenses_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_amtnursingexpenses_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_amtnursingexpenses_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_amtnursingexpenses_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_amtnursingexpenses_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_amtnursingexpenses_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amtnursingexpenses_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_amtnursingexpenses_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amtnursingexpenses_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_amtnursingexpenses_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_amtnursingexpenses_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_amtnursingexpenses_ly.Properties.ReadOnly = true;
            txt_amtnursingexpenses_ly.Size = new System.Drawing.Size(112, 20); txt_amtnursingexpenses_ly.TabIndex = 207;
            txt_amtnursingexpenses_ly.TabStop = false;

            txt_totaldeductions_ly.Location = new System.Drawing.Point(2, 235);
            txt_totaldeductions_ly.Name = "txt_totaldeductions_ly";
            txt_totaldeductions_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_totaldeductions_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_totaldeductions_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_totaldeductions_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_totaldeductions_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_totaldeductions_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_totaldeductions_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_totaldeductions_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_totaldeductions_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_totaldeductions_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_totaldeductions_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_totaldeductions_ly.Properties.ReadOnly = true;
            txt_totaldeductions_ly.Size = new System.Drawing.Size(112, 20); txt_totaldeductions_ly.TabIndex = 208;
            txt_totaldeductions_ly.TabStop = false;

            txt_compensation_ly.Location = new System.Drawing.Point(2, 213);
            txt_compensation_ly.Name = "txt_compensation_ly";
            txt_compensation_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_compensation_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_compensation_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_compensation_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_compensation_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_compensation_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_compensation_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_compensation_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_compensation_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_compensation_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_compensation_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_compensation_ly.Properties.ReadOnly = true;
            txt_compensation_ly.Size = new System.Drawing.Size(112, 20); txt_compensation_ly.TabIndex = 206;
            txt_compensation_ly.TabStop = false;

            txt_insdeduction_ly.Location = new System.Drawing.Point(2, 191);
            txt_insdeduction_ly.Name = "txt_insdeduction_ly";
            txt_insdeduction_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_insdeduction_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_insdeduction_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_insdeduction_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_insdeduction_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_insdeduction_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_insdeduction_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_insdeduction_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_insdeduction_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_insdeduction_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_insdeduction_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_insdeduction_ly.Properties.ReadOnly = true;
            txt_insdeduction_ly.Size = new System.Drawing.Size(112, 20); txt_insdeduction_ly.TabIndex = 204;
            txt_insdeduction_ly.TabStop = false;

            txt_publicdeduction_ly.Location = new System.Drawing.Point(2, 169);
            txt_publicdeduction_ly.Name = "txt_publicdeduction_ly";
            txt_publicdeduction_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_publicdeduction_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_publicdeduction_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_publicdeduction_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_publicdeduction_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_publicdeduction_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_publicdeduction_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_publicdeduction_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_publicdeduction_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_publicdeduction_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_publicdeduction_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_publicdeduction_ly.Properties.ReadOnly = true;
            txt_publicdeduction_ly.Size = new System.Drawing.Size(112, 20); txt_publicdeduction_ly.TabIndex = 205;
            txt_publicdeduction_ly.TabStop = false;

            medit_nursinghome1_ly.Location = new System.Drawing.Point(3, 50);
            medit_nursinghome1_ly.Name = "medit_nursinghome1_ly";
            medit_nursinghome1_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            medit_nursinghome1_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            medit_nursinghome1_ly.Properties.ReadOnly = true;
            medit_nursinghome1_ly.Size = new System.Drawing.Size(112, 87); medit_nursinghome1_ly.TabIndex = 203;
            medit_nursinghome1_ly.TabStop = false;

            label107.AutoSize = true; label107.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label107.Location = new System.Drawing.Point(0, 1); label107.Name = "label107"; label107.Size = new System.Drawing.Size(60, 13);
            label107.TabIndex = 200; label107.Text = "Last Year";

            txt_nursinghomeexpenses_ly.Location = new System.Drawing.Point(3, 20);
            txt_nursinghomeexpenses_ly.Name = "txt_nursinghomeexpenses_ly";
            txt_nursinghomeexpenses_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_nursinghomeexpenses_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_nursinghomeexpenses_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_nursinghomeexpenses_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_nursinghomeexpenses_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_nursinghomeexpenses_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_nursinghomeexpenses_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_nursinghomeexpenses_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_nursinghomeexpenses_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_nursinghomeexpenses_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_nursinghomeexpenses_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_nursinghomeexpenses_ly.Properties.ReadOnly = true;
            txt_nursinghomeexpenses_ly.Size = new System.Drawing.Size(112, 20); txt_nursinghomeexpenses_ly.TabIndex = 202;
            txt_nursinghomeexpenses_ly.TabStop = false;

            // Labels
            label111.AutoSize = true; label111.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label111.Location = new System.Drawing.Point(10, 104); label111.Name = "label111"; label111.Size = new System.Drawing.Size(178, 13);
            label111.TabIndex = 200; label111.Text = "Name and address of Nursing Home";

            label68.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label68.Location = new System.Drawing.Point(10, 309); label68.Name = "label68"; label68.Size = new System.Drawing.Size(342, 29);
            label68.TabIndex = 200; label68.Text = "Net Amount of Nursing Home expenses on which tax relief is claimed";

            label80.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label80.Location = new System.Drawing.Point(10, 188); label80.Name = "label80"; label80.Size = new System.Drawing.Size(416, 28);
            label80.TabIndex = 200; label80.Text = "Deductions (Sums received/receivable in respect of Nursing Home expenses)";

            label117.AutoSize = true; label117.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label117.Location = new System.Drawing.Point(10, 289); label117.Name = "label117"; label117.Size = new System.Drawing.Size(277, 13);
            label117.TabIndex = 200; label117.Text = "Total Deductions (Nursing Home expenses only)";

            label120.AutoSize = true; label120.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label120.Location = new System.Drawing.Point(10, 267); label120.Name = "label120"; label120.Size = new System.Drawing.Size(123, 13);
            label120.TabIndex = 200; label120.Text = "Compensation claim etc.";

            label122.AutoSize = true; label122.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label122.Location = new System.Drawing.Point(10, 245); label122.Name = "label122"; label122.Size = new System.Drawing.Size(187, 13);
            label122.TabIndex = 200; label122.Text = "Under any policy of medical insurance";

            label123.AutoSize = true; label123.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label123.Location = new System.Drawing.Point(10, 223); label123.Name = "label123"; label123.Size = new System.Drawing.Size(284, 13);
            label123.TabIndex = 200; label123.Text = "From any public / local authority (e.g. Local Health Office)";

            label128.AutoSize = true; label128.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label128.Location = new System.Drawing.Point(10, 74); label128.Name = "label128"; label128.Size = new System.Drawing.Size(110, 13);
            label128.TabIndex = 200; label128.Text = "Amount of expenses:";

            label159.AutoSize = true; label159.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label159.Location = new System.Drawing.Point(10, 32); label159.Name = "label159"; label159.Size = new System.Drawing.Size(527, 13);
            label159.TabIndex = 200; label159.Text = "Health Expenses incurred by you in relation to maintenance/treatment in an Approved Nursing Home in 2014";

            // panelControl24 (section header)
            panelControl24.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            panelControl24.Appearance.BackColor2 = System.Drawing.Color.Navy;
            panelControl24.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl24.Appearance.Options.UseBackColor = true;
            panelControl24.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl24.Controls.Add(label162);
            panelControl24.Location = new System.Drawing.Point(3, 3);
            panelControl24.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            panelControl24.LookAndFeel.UseDefaultLookAndFeel = false;
            panelControl24.Name = "panelControl24";
            panelControl24.Size = new System.Drawing.Size(768, 24);
            panelControl24.TabIndex = 199;

            label162.BackColor = System.Drawing.Color.Transparent;
            label162.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label162.ForeColor = System.Drawing.Color.White;
            label162.Location = new System.Drawing.Point(3, 2); label162.Name = "label162"; label162.Size = new System.Drawing.Size(447, 20);
            label162.TabIndex = 93; label162.Text = "Nursing Home Expenses";

            // pnl_OtherHealthExpenses
            pnl_OtherHealthExpenses.Controls.Add(panel73);
            pnl_OtherHealthExpenses.Controls.Add(panel2);
            pnl_OtherHealthExpenses.Controls.Add(panel1);
            pnl_OtherHealthExpenses.Controls.Add(label72);
            pnl_OtherHealthExpenses.Controls.Add(label186);
            pnl_OtherHealthExpenses.Controls.Add(label183);
            pnl_OtherHealthExpenses.Controls.Add(label177);
            pnl_OtherHealthExpenses.Controls.Add(label178);
            pnl_OtherHealthExpenses.Controls.Add(label79);
            pnl_OtherHealthExpenses.Controls.Add(label179);
            pnl_OtherHealthExpenses.Controls.Add(panelControl23);
            pnl_OtherHealthExpenses.Location = new System.Drawing.Point(6, 4365);
            pnl_OtherHealthExpenses.Name = "pnl_OtherHealthExpenses";
            pnl_OtherHealthExpenses.Size = new System.Drawing.Size(760, 265);
            pnl_OtherHealthExpenses.TabIndex = 200;
            pnl_OtherHealthExpenses.Visible = false;

            // panel73 euro signs
            panel73.Controls.Add(label69);
            panel73.Controls.Add(label220);
            panel73.Controls.Add(label219);
            panel73.Controls.Add(label218);
            panel73.Controls.Add(label217);
            panel73.Controls.Add(label216);
            panel73.Location = new System.Drawing.Point(451, 72);
            panel73.Name = "panel73";
            panel73.Size = new System.Drawing.Size(15, 184);
            panel73.TabIndex = 210;

            label69.AutoSize = true; label69.ForeColor = System.Drawing.Color.Green;
            label69.Location = new System.Drawing.Point(4, 164); label69.Name = "label69";
            label69.Size = new System.Drawing.Size(13, 13); label69.TabIndex = 200; label69.Text = "€";
            label220.AutoSize = true; label220.ForeColor = System.Drawing.Color.Green;
            label220.Location = new System.Drawing.Point(4, 138); label220.Name = "label220";
            label220.Size = new System.Drawing.Size(13, 13); label220.TabIndex = 200; label220.Text = "€";
            label219.AutoSize = true; label219.ForeColor = System.Drawing.Color.Green;
            label219.Location = new System.Drawing.Point(4, 112); label219.Name = "label219";
            label219.Size = new System.Drawing.Size(13, 13); label219.TabIndex = 200; label219.Text = "€";
            label218.AutoSize = true; label218.ForeColor = System.Drawing.Color.Green;
            label218.Location = new System.Drawing.Point(4, 86); label218.Name = "label218";
            label218.Size = new System.Drawing.Size(13, 13); label218.TabIndex = 200; label218.Text = "€";
            label217.AutoSize = true; label217.ForeColor = System.Drawing.Color.Green;
            label217.Location = new System.Drawing.Point(4, 60); label217.Name = "label217";
            label217.Size = new System.Drawing.Size(13, 13); label217.TabIndex = 200; label217.Text = "€";
            label216.AutoSize = true; label216.ForeColor = System.Drawing.Color.Green;
            label216.Location = new System.Drawing.Point(4, 2); label216.Name = "label216";
            label216.Size = new System.Drawing.Size(13, 13); label216.TabIndex = 200; label216.Text = "€";

            // panel2 current year editors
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
            txt_amtmedexpenses_cy.Size = new System.Drawing.Size(112, 20); txt_amtmedexpenses_cy.TabIndex = 13;
            txt_amtmedexpenses_cy.TabStop = false;

            label235.AutoSize = true; label235.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label235.Location = new System.Drawing.Point(1, 1); label235.Name = "label235"; label235.Size = new System.Drawing.Size(79, 13);
            label235.TabIndex = 200; label235.Text = "Current Year";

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
            txt_totaldeductionsO_cy.Size = new System.Drawing.Size(112, 20); txt_totaldeductionsO_cy.TabIndex = 12;
            txt_totaldeductionsO_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            txt_totaldeductionsO_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amount_KeyPress);
            txt_totaldeductionsO_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_relativeallow_cy_Spin);
            txt_totaldeductionsO_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);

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
            txt_compensationO_cy.Size = new System.Drawing.Size(112, 20); txt_compensationO_cy.TabIndex = 11;
            txt_compensationO_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            txt_compensationO_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amount_KeyPress);
            txt_compensationO_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_relativeallow_cy_Spin);
            txt_compensationO_cy.TextChanged += new System.EventHandler(this.txt_totalexpenses_cy_TextChanged);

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
            txt_insdeductionO_cy.Size = new System.Drawing.Size(112, 20); txt_insdeductionO_cy.TabIndex = 10;
            txt_insdeductionO_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            txt_insdeductionO_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amount_KeyPress);
            txt_insdeductionO_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_relativeallow_cy_Spin);
            txt_insdeductionO_cy.TextChanged += new System.EventHandler(this.txt_totalexpenses_cy_TextChanged);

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
            txt_publicdeductionO_cy.Size = new System.Drawing.Size(112, 20); txt_publicdeductionO_cy.TabIndex = 9;
            txt_publicdeductionO_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            txt_publicdeductionO_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amount_KeyPress);
            txt_publicdeductionO_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_relativeallow_cy_Spin);
            txt_publicdeductionO_cy.TextChanged += new System.EventHandler(this.txt_totalexpenses_cy_TextChanged);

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
            txt_totalexpenses_cy.Size = new System.Drawing.Size(112, 20); txt_totalexpenses_cy.TabIndex = 8;
            txt_totalexpenses_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            txt_totalexpenses_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amount_KeyPress);
            txt_totalexpenses_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_relativeallow_cy_Spin);
            txt_totalexpenses_cy.TextChanged += new System.EventHandler(this.txt_totalexpenses_cy_TextChanged);

            // panel1 last year editors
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
            txt_amtmedexpenses_ly.Size = new System.Drawing.Size(112, 20); txt_amtmedexpenses_ly.TabIndex = 203;
            txt_amtmedexpenses_ly.TabStop = false;

            label234.AutoSize = true; label234.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label234.Location = new System.Drawing.Point(0, 1); label234.Name = "label234"; label234.Size = new System.Drawing.Size(60, 13);
            label234.TabIndex = 200; label234.Text = "Last Year";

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
            txt_totaldeductionsO_ly.Size = new System.Drawing.Size(112, 20); txt_totaldeductionsO_ly.TabIndex = 202;
            txt_totaldeductionsO_ly.TabStop = false;

            txt_compensationO_ly.Location = new System.Drawing.Point(3, 130);
        }
    }
}
