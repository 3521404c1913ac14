using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraReports.UI;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2023
    {
        private void InitializeComponentPart22()
        {
            this.panel98.Controls.Add(this.label61);
            this.panel98.Controls.Add(this.label66);
            this.panel98.Controls.Add(this.label67);
            this.panel98.Controls.Add(this.label71);
            this.panel98.Location = new System.Drawing.Point(451, 72);
            this.panel98.Name = "panel98";
            this.panel98.Size = new System.Drawing.Size(15, 262);
            this.panel98.TabIndex = 210;
            //
            // label58
            //
            this.label58.AutoSize = true;
            this.label58.ForeColor = System.Drawing.Color.Green;
            this.label58.Location = new System.Drawing.Point(1, 240);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(13, 13);
            this.label58.TabIndex = 204;
            this.label58.Text = "€";
            //
            // label60
            //
            this.label60.AutoSize = true;
            this.label60.ForeColor = System.Drawing.Color.Green;
            this.label60.Location = new System.Drawing.Point(1, 217);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(13, 13);
            this.label60.TabIndex = 205;
            this.label60.Text = "€";
            //
            // label61
            //
            this.label61.AutoSize = true;
            this.label61.ForeColor = System.Drawing.Color.Green;
            this.label61.Location = new System.Drawing.Point(1, 195);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(13, 13);
            this.label61.TabIndex = 203;
            this.label61.Text = "€";
            //
            // label66
            //
            this.label66.AutoSize = true;
            this.label66.ForeColor = System.Drawing.Color.Green;
            this.label66.Location = new System.Drawing.Point(1, 173);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(13, 13);
            this.label66.TabIndex = 201;
            this.label66.Text = "€";
            //
            // label67
            //
            this.label67.AutoSize = true;
            this.label67.ForeColor = System.Drawing.Color.Green;
            this.label67.Location = new System.Drawing.Point(1, 151);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(13, 13);
            this.label67.TabIndex = 202;
            this.label67.Text = "€";
            //
            // label71
            //
            this.label71.AutoSize = true;
            this.label71.ForeColor = System.Drawing.Color.Green;
            this.label71.Location = new System.Drawing.Point(1, 2);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(13, 13);
            this.label71.TabIndex = 200;
            this.label71.Text = "€";
            //
            // panel103
            //
            this.panel103.Controls.Add(this.txt_amtnursingexpenses_cy);
            this.panel103.Controls.Add(this.txt_totaldeductions_cy);
            this.panel103.Controls.Add(this.txt_compensation_cy);
            this.panel103.Controls.Add(this.txt_insdeduction_cy);
            this.panel103.Controls.Add(this.txt_publicdeduction_cy);
            this.panel103.Controls.Add(this.medit_nursinghome1_cy);
            this.panel103.Controls.Add(this.label102);
            this.panel103.Controls.Add(this.txt_nursinghomeexpenses_cy);
            this.panel103.Location = new System.Drawing.Point(639, 51);
            this.panel103.Name = "panel103";
            this.panel103.Size = new System.Drawing.Size(118, 283);
            this.panel103.TabIndex = 205;
            //
            // txt_amtnursingexpenses_cy
            //
            this.txt_amtnursingexpenses_cy.Location = new System.Drawing.Point(3, 258);
            this.txt_amtnursingexpenses_cy.Name = "txt_amtnursingexpenses_cy";
            this.txt_amtnursingexpenses_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtnursingexpenses_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtnursingexpenses_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtnursingexpenses_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtnursingexpenses_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtnursingexpenses_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtnursingexpenses_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amtnursingexpenses_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtnursingexpenses_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtnursingexpenses_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtnursingexpenses_cy.Properties.ReadOnly = true;
            this.txt_amtnursingexpenses_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_amtnursingexpenses_cy.TabIndex = 7;
            this.txt_amtnursingexpenses_cy.TabStop = false;
            //
            // txt_totaldeductions_cy
            //
            this.txt_totaldeductions_cy.Location = new System.Drawing.Point(3, 235);
            this.txt_totaldeductions_cy.Name = "txt_totaldeductions_cy";
            this.txt_totaldeductions_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_totaldeductions_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_totaldeductions_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_totaldeductions_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_totaldeductions_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_totaldeductions_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_totaldeductions_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_totaldeductions_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_totaldeductions_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_totaldeductions_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_totaldeductions_cy.Properties.ReadOnly = true;
            this.txt_totaldeductions_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_totaldeductions_cy.TabIndex = 6;
            this.txt_totaldeductions_cy.TabStop = false;
            //
            // txt_compensation_cy
            //
            this.txt_compensation_cy.Location = new System.Drawing.Point(3, 213);
            this.txt_compensation_cy.Name = "txt_compensation_cy";
            this.txt_compensation_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_compensation_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_compensation_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_compensation_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_compensation_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_compensation_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_compensation_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_compensation_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_compensation_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_compensation_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_compensation_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_compensation_cy.TabIndex = 5;
            this.txt_compensation_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_compensation_cy.TextChanged += new System.EventHandler(this.txt_nursinghomeexpenses_cy_TextChanged);
            this.txt_compensation_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            //
            // txt_insdeduction_cy
            //
            this.txt_insdeduction_cy.Location = new System.Drawing.Point(3, 191);
            this.txt_insdeduction_cy.Name = "txt_insdeduction_cy";
            this.txt_insdeduction_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_insdeduction_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_insdeduction_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_insdeduction_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_insdeduction_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_insdeduction_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_insdeduction_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_insdeduction_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_insdeduction_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_insdeduction_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_insdeduction_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_insdeduction_cy.TabIndex = 4;
            this.txt_insdeduction_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_insdeduction_cy.TextChanged += new System.EventHandler(this.txt_nursinghomeexpenses_cy_TextChanged);
            this.txt_insdeduction_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            //
            // txt_publicdeduction_cy
            //
            this.txt_publicdeduction_cy.Location = new System.Drawing.Point(3, 169);
            this.txt_publicdeduction_cy.Name = "txt_publicdeduction_cy";
            this.txt_publicdeduction_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_publicdeduction_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_publicdeduction_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_publicdeduction_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_publicdeduction_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_publicdeduction_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_publicdeduction_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_publicdeduction_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_publicdeduction_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_publicdeduction_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_publicdeduction_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_publicdeduction_cy.TabIndex = 3;
            this.txt_publicdeduction_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_publicdeduction_cy.TextChanged += new System.EventHandler(this.txt_nursinghomeexpenses_cy_TextChanged);
            this.txt_publicdeduction_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            //
            // medit_nursinghome1_cy
            //
            this.medit_nursinghome1_cy.Location = new System.Drawing.Point(4, 50);
            this.medit_nursinghome1_cy.Name = "medit_nursinghome1_cy";
            this.medit_nursinghome1_cy.Properties.MaxLength = 170;
            this.medit_nursinghome1_cy.Properties.Enter += new System.EventHandler(this.medit_nursinghome1_cy_Properties_Enter);
            this.medit_nursinghome1_cy.Size = new System.Drawing.Size(112, 87);
            this.medit_nursinghome1_cy.TabIndex = 2;
            this.medit_nursinghome1_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            //
            // label102
            //
            this.label102.AutoSize = true;
            this.label102.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label102.Location = new System.Drawing.Point(1, 1);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(79, 13);
            this.label102.TabIndex = 200;
            this.label102.Text = "Current Year";
            //
            // txt_nursinghomeexpenses_cy
            //
            this.txt_nursinghomeexpenses_cy.Location = new System.Drawing.Point(4, 20);
            this.txt_nursinghomeexpenses_cy.Name = "txt_nursinghomeexpenses_cy";
            this.txt_nursinghomeexpenses_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_nursinghomeexpenses_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_nursinghomeexpenses_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_nursinghomeexpenses_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_nursinghomeexpenses_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_nursinghomeexpenses_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_nursinghomeexpenses_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_nursinghomeexpenses_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_nursinghomeexpenses_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_nursinghomeexpenses_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_nursinghomeexpenses_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_nursinghomeexpenses_cy.TabIndex = 1;
            this.txt_nursinghomeexpenses_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_nursinghomeexpenses_cy.TextChanged += new System.EventHandler(this.txt_nursinghomeexpenses_cy_TextChanged);
            this.txt_nursinghomeexpenses_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_nursinghomeexpenses_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            //
            // panel104
            //
            this.panel104.Controls.Add(this.txt_amtnursingexpenses_ly);
            this.panel104.Controls.Add(this.txt_totaldeductions_ly);
            this.panel104.Controls.Add(this.txt_compensation_ly);
            this.panel104.Controls.Add(this.txt_insdeduction_ly);
            this.panel104.Controls.Add(this.txt_publicdeduction_ly);
            this.panel104.Controls.Add(this.medit_nursinghome1_ly);
            this.panel104.Controls.Add(this.label107);
            this.panel104.Controls.Add(this.txt_nursinghomeexpenses_ly);
            this.panel104.Location = new System.Drawing.Point(465, 51);
            this.panel104.Name = "panel104";
            this.panel104.Size = new System.Drawing.Size(117, 283);
            this.panel104.TabIndex = 204;
            //
            // txt_amtnursingexpenses_ly
            //
            this.txt_amtnursingexpenses_ly.Location = new System.Drawing.Point(2, 258);
            this.txt_amtnursingexpenses_ly.Name = "txt_amtnursingexpenses_ly";
            this.txt_amtnursingexpenses_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtnursingexpenses_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtnursingexpenses_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_amtnursingexpenses_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_amtnursingexpenses_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtnursingexpenses_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtnursingexpenses_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtnursingexpenses_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtnursingexpenses_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_amtnursingexpenses_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtnursingexpenses_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtnursingexpenses_ly.Properties.ReadOnly = true;
            this.txt_amtnursingexpenses_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_amtnursingexpenses_ly.TabIndex = 207;
            this.txt_amtnursingexpenses_ly.TabStop = false;
            //
            // txt_totaldeductions_ly
            //
            this.txt_totaldeductions_ly.Location = new System.Drawing.Point(2, 235);
            this.txt_totaldeductions_ly.Name = "txt_totaldeductions_ly";
            this.txt_totaldeductions_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_totaldeductions_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_totaldeductions_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_totaldeductions_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_totaldeductions_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_totaldeductions_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_totaldeductions_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_totaldeductions_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_totaldeductions_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_totaldeductions_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_totaldeductions_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_totaldeductions_ly.Properties.ReadOnly = true;
            this.txt_totaldeductions_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_totaldeductions_ly.TabIndex = 208;
            this.txt_totaldeductions_ly.TabStop = false;
            //
            // txt_compensation_ly
            //
            this.txt_compensation_ly.Location = new System.Drawing.Point(2, 213);
            this.txt_compensation_ly.Name = "txt_compensation_ly";
            this.txt_compensation_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_compensation_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_compensation_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_compensation_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_compensation_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_compensation_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_compensation_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_compensation_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_compensation_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_compensation_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_compensation_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_compensation_ly.Properties.ReadOnly = true;
            this.txt_compensation_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_compensation_ly.TabIndex = 206;
            this.txt_compensation_ly.TabStop = false;
            //
            // txt_insdeduction_ly
            //
            this.txt_insdeduction_ly.Location = new System.Drawing.Point(2, 191);
            this.txt_insdeduction_ly.Name = "txt_insdeduction_ly";
            this.txt_insdeduction_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_insdeduction_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_insdeduction_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_insdeduction_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_insdeduction_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_insdeduction_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_insdeduction_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_insdeduction_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_insdeduction_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_insdeduction_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_insdeduction_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_insdeduction_ly.Properties.ReadOnly = true;
            this.txt_insdeduction_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_insdeduction_ly.TabIndex = 204;
            this.txt_insdeduction_ly.TabStop = false;
            //
            // txt_publicdeduction_ly
            //
            this.txt_publicdeduction_ly.Location = new System.Drawing.Point(2, 169);
            this.txt_publicdeduction_ly.Name = "txt_publicdeduction_ly";
            this.txt_publicdeduction_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_publicdeduction_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_publicdeduction_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_publicdeduction_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_publicdeduction_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_publicdeduction_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_publicdeduction_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_publicdeduction_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_publicdeduction_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_publicdeduction_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_publicdeduction_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_publicdeduction_ly.Properties.ReadOnly = true;
            this.txt_publicdeduction_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_publicdeduction_ly.TabIndex = 205;
            this.txt_publicdeduction_ly.TabStop = false;
            //
            // medit_nursinghome1_ly
            //
            this.medit_nursinghome1_ly.Location = new System.Drawing.Point(3, 50);
            this.medit_nursinghome1_ly.Name = "medit_nursinghome1_ly";
            this.medit_nursinghome1_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.medit_nursinghome1_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.medit_nursinghome1_ly.Properties.ReadOnly = true;
            this.medit_nursinghome1_ly.Size = new System.Drawing.Size(112, 87);
            this.medit_nursinghome1_ly.TabIndex = 203;
            this.medit_nursinghome1_ly.TabStop = false;
            //
            // label107
            //
            this.label107.AutoSize = true;
            this.label107.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label107.Location = new System.Drawing.Point(0, 1);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(60, 13);
            this.label107.TabIndex = 200;
            this.label107.Text = "Last Year";
            //
            // txt_nursinghomeexpenses_ly
            //
            this.txt_nursinghomeexpenses_ly.Location = new System.Drawing.Point(3, 20);
            this.txt_nursinghomeexpenses_ly.Name = "txt_nursinghomeexpenses_ly";
            this.txt_nursinghomeexpenses_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_nursinghomeexpenses_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_nursinghomeexpenses_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_nursinghomeexpenses_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_nursinghomeexpenses_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_nursinghomeexpenses_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_nursinghomeexpenses_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_nursinghomeexpenses_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_nursinghomeexpenses_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_nursinghomeexpenses_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_nursinghomeexpenses_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_nursinghomeexpenses_ly.Properties.ReadOnly = true;
            this.txt_nursinghomeexpenses_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_nursinghomeexpenses_ly.TabIndex = 202;
            this.txt_nursinghomeexpenses_ly.TabStop = false;
            //
            // label111
            //
            this.label111.AutoSize = true;
            this.label111.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label111.Location = new System.Drawing.Point(10, 104);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(178, 13);
            this.label111.TabIndex = 200;
            this.label111.Text = "Name and address of Nursing Home";
            //
            // label68
            //
            this.label68.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label68.Location = new System.Drawing.Point(10, 309);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(342, 29);
            this.label68.TabIndex = 200;
            this.label68.Text = "Net Amount of Nursing Home expenses on which tax relief is claimed";
            //
            // label80
            //
            this.label80.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label80.Location = new System.Drawing.Point(10, 188);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(416, 28);
            this.label80.TabIndex = 200;
            this.label80.Text = "Deductions (Sums received/receivable in respect of Nursing Home expenses)";
            //
            // label117
            //
            this.label117.AutoSize = true;
            this.label117.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label117.Location = new System.Drawing.Point(10, 289);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(277, 13);
            this.label117.TabIndex = 200;
            this.label117.Text = "Total Deductions (Nursing Home expenses only)";
            //
            // label120
            //
            this.label120.AutoSize = true;
            this.label120.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label120.Location = new System.Drawing.Point(10, 267);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(123, 13);
            this.label120.TabIndex = 200;
            this.label120.Text = "Compensation claim etc.";
            //
            // label122
            //
            this.label122.AutoSize = true;
            this.label122.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label122.Location = new System.Drawing.Point(10, 245);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(187, 13);
            this.label122.TabIndex = 200;
            this.label122.Text = "Under any policy of medical insurance";
            //
            // label123
            //
            this.label123.AutoSize = true;
            this.label123.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label123.Location = new System.Drawing.Point(10, 223);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(284, 13);
            this.label123.TabIndex = 200;
            this.label123.Text = "From any public / local authority (e.g. Local Health Office)";
            //
            // label128
            //
            this.label128.AutoSize = true;
            this.label128.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label128.Location = new System.Drawing.Point(10, 74);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(110, 13);
            this.label128.TabIndex = 200;
            this.label128.Text = "Amount of expenses:";
            //
            // label159
            //
            this.label159.AutoSize = true;
            this.label159.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label159.Location = new System.Drawing.Point(10, 32);
            this.label159.Name = "label159";
            this.label159.Size = new System.Drawing.Size(527, 13);
            this.label159.TabIndex = 200;
            this.label159.Text = "Health Expenses incurred by you in relation to maintenance/treatment in an Approv" + "ed Nursing Home in 2017";
            //
            // panelControl24
            //
            this.panelControl24.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl24.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl24.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl24.Appearance.Options.UseBackColor = true;
            this.panelControl24.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl24.Controls.Add(this.label162);
            this.panelControl24.Location = new System.Drawing.Point(3, 3);
            this.panelControl24.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl24.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl24.Name = "panelControl24";
            this.panelControl24.Size = new System.Drawing.Size(756, 24);
            this.panelControl24.TabIndex = 199;
            this.panelControl24.VisibleChanged += new System.EventHandler(this.panelControl2_VisibleChanged);
            //
            // label162
            //
            this.label162.BackColor = System.Drawing.Color.Transparent;
            this.label162.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label162.ForeColor = System.Drawing.Color.White;
            this.label162.Location = new System.Drawing.Point(3, 2);
            this.label162.Name = "label162";
            this.label162.Size = new System.Drawing.Size(447, 20);
            this.label162.TabIndex = 93;
            this.label162.Text = "Nursing Home Expenses";
            //
            // pnl_OtherHealthExpenses
            //
            this.pnl_OtherHealthExpenses.Controls.Add(this.label146);
            this.pnl_OtherHealthExpenses.Controls.Add(this.label505);
            this.pnl_OtherHealthExpenses.Controls.Add(this.panel73);
            this.pnl_OtherHealthExpenses.Controls.Add(this.panel2);
            this.pnl_OtherHealthExpenses.Controls.Add(this.panel1);
            this.pnl_OtherHealthExpenses.Controls.Add(this.label72);
            this.pnl_OtherHealthExpenses.Controls.Add(this.label186);
            this.pnl_OtherHealthExpenses.Controls.Add(this.label183);
            this.pnl_OtherHealthExpenses.Controls.Add(this.label177);
            this.pnl_OtherHealthExpenses.Controls.Add(this.label178);
            this.pnl_OtherHealthExpenses.Controls.Add(this.label79);
            this.pnl_OtherHealthExpenses.Controls.Add(this.label179);
            this.pnl_OtherHealthExpenses.Controls.Add(this.panelControl23);
            this.pnl_OtherHealthExpenses.Location = new System.Drawing.Point(7, 5422);
            this.pnl_OtherHealthExpenses.Name = "pnl_OtherHealthExpenses";
            this.pnl_OtherHealthExpenses.Size = new System.Drawing.Size(760, 311);
            this.pnl_OtherHealthExpenses.TabIndex = 200;
            this.pnl_OtherHealthExpenses.Visible = false;
            //
            // label146
            //
            this.label146.AutoSize = true;
            this.label146.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label146.Location = new System.Drawing.Point(10, 99);
            this.label146.Name = "label146";
            this.label146.Size = new System.Drawing.Size(356, 13);
            this.label146.TabIndex = 212;
            this.label146.Text = "Real Time Health Expenses already Claimed via Real Time Credits in 2022";
            //
            // label505
            //
            this.label505.AutoSize = true;
            this.label505.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label505.Location = new System.Drawing.Point(10, 75);
            this.label505.Name = "label505";
            this.label505.Size = new System.Drawing.Size(150, 13);
            this.label505.TabIndex = 211;
            this.label505.Text = "Non-Routine Dental Expenses";
            //
            // panel73
            //
            this.panel73.Controls.Add(this.label415);
            this.panel73.Controls.Add(this.label506);
            this.panel73.Controls.Add(this.label69);
            this.panel73.Controls.Add(this.label220);
            this.panel73.Controls.Add(this.label219);
            this.panel73.Controls.Add(this.label218);
            this.panel73.Controls.Add(this.label217);
            this.panel73.Controls.Add(this.label216);
            this.panel73.Location = new System.Drawing.Point(449, 65);
            this.panel73.Name = "panel73";
            this.panel73.Size = new System.Drawing.Size(15, 242);
            this.panel73.TabIndex = 210;
            //
            // label415
            //
            this.label415.AutoSize = true;
            this.label415.ForeColor = System.Drawing.Color.Green;
            this.label415.Location = new System.Drawing.Point(2, 35);
            this.label415.Name = "label415";
            this.label415.Size = new System.Drawing.Size(13, 13);
            this.label415.TabIndex = 202;
            this.label415.Text = "€";
            //
            // label506
            //
            this.label506.AutoSize = true;
            this.label506.ForeColor = System.Drawing.Color.Green;
            this.label506.Location = new System.Drawing.Point(2, 11);
            this.label506.Name = "label506";
            this.label506.Size = new System.Drawing.Size(13, 13);
            this.label506.TabIndex = 201;
            this.label506.Text = "€";
            //
            // label69
            //
            this.label69.AutoSize = true;
            this.label69.ForeColor = System.Drawing.Color.Green;
            this.label69.Location = new System.Drawing.Point(2, 213);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(13, 13);
            this.label69.TabIndex = 200;
            this.label69.Text = "€";
            //
            // label220
            //
            this.label220.AutoSize = true;
            this.label220.ForeColor = System.Drawing.Color.Green;
            this.label220.Location = new System.Drawing.Point(2, 187);
            this.label220.Name = "label220";
            this.label220.Size = new System.Drawing.Size(13, 13);
            this.label220.TabIndex = 200;
            this.label220.Text = "€";
            //
            // label219
            //
            this.label219.AutoSize = true;
            this.label219.ForeColor = System.Drawing.Color.Green;
            this.label219.Location = new System.Drawing.Point(2, 161);
            this.label219.Name = "label219";
            this.label219.Size = new System.Drawing.Size(13, 13);
            this.label219.TabIndex = 200;
            this.label219.Text = "€";
            //
            // label218
            //
            this.label218.AutoSize = true;
            this.label218.ForeColor = System.Drawing.Color.Green;
            this.label218.Location = new System.Drawing.Point(2, 135);
            this.label218.Name = "label218";
            this.label218.Size = new System.Drawing.Size(13, 13);
            this.label218.TabIndex = 200;
            this.label218.Text = "€";
            //
            // label217
            //
            this.label217.AutoSize = true;
            this.label217.ForeColor = System.Drawing.Color.Green;
            this.label217.Location = new System.Drawing.Point(2, 109);
            this.label217.Name = "label217";
            this.label217.Size = new System.Drawing.Size(13, 13);
            this.label217.TabIndex = 200;
            this.label217.Text = "€";
            //
            // label216
            //
            this.label216.AutoSize = true;
            this.label216.ForeColor = System.Drawing.Color.Green;
            this.label216.Location = new System.Drawing.Point(2, 58);
            this.label216.Name = "label216";
            this.label216.Size = new System.Drawing.Size(13, 13);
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
            this.panel2.Location = new System.Drawing.Point(639, 51);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(118, 249);
            this.panel2.TabIndex = 205;
            //
            // txt_realtimeclaimed_cy
            //
            this.txt_realtimeclaimed_cy.Location = new System.Drawing.Point(4, 46);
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
            this.txt_realtimeclaimed_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_realtimeclaimed_cy.TabIndex = 1;
            this.txt_realtimeclaimed_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_realtimeclaimed_cy_Spin);
            this.txt_realtimeclaimed_cy.TextChanged += new System.EventHandler(this.txt_realtimeclaimed_cy_TextChanged);
            this.txt_realtimeclaimed_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_realtimeclaimed_cy_KeyPress);
            //
            // txt_nonroutinedentalexpenses_cy
            //
            this.txt_nonroutinedentalexpenses_cy.Location = new System.Drawing.Point(4, 23);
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
            this.txt_nonroutinedentalexpenses_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_nonroutinedentalexpenses_cy.TabIndex = 0;
            this.txt_nonroutinedentalexpenses_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_nonroutinedentalexpenses_cy.TextChanged += new System.EventHandler(this.txt_totalexpenses_cy_TextChanged);
            this.txt_nonroutinedentalexpenses_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            //
            // txt_amtmedexpenses_cy
            //
            this.txt_amtmedexpenses_cy.Location = new System.Drawing.Point(4, 226);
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
            this.txt_amtmedexpenses_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_amtmedexpenses_cy.TabIndex = 7;
            this.txt_amtmedexpenses_cy.TabStop = false;
            //
            // label235
            //
            this.label235.AutoSize = true;
            this.label235.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label235.Location = new System.Drawing.Point(1, 1);
            this.label235.Name = "label235";
            this.label235.Size = new System.Drawing.Size(79, 13);
            this.label235.TabIndex = 200;
            this.label235.Text = "Current Year";
            //
            // txt_totaldeductionsO_cy
            //
            this.txt_totaldeductionsO_cy.Location = new System.Drawing.Point(4, 200);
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
            this.txt_totaldeductionsO_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_totaldeductionsO_cy.TabIndex = 6;
            this.txt_totaldeductionsO_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_totaldeductionsO_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_totaldeductionsO_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_totaldeductionsO_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            //
            // txt_compensationO_cy
            //
            this.txt_compensationO_cy.Location = new System.Drawing.Point(4, 174);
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
            this.txt_compensationO_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_compensationO_cy.TabIndex = 5;
            this.txt_compensationO_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_compensationO_cy.TextChanged += new System.EventHandler(this.txt_totalexpenses_cy_TextChanged);
            this.txt_compensationO_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_compensationO_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            //
            // txt_insdeductionO_cy
            //
            this.txt_insdeductionO_cy.Location = new System.Drawing.Point(4, 148);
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
            this.txt_insdeductionO_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_insdeductionO_cy.TabIndex = 4;
            this.txt_insdeductionO_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_insdeductionO_cy.TextChanged += new System.EventHandler(this.txt_totalexpenses_cy_TextChanged);
            this.txt_insdeductionO_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_insdeductionO_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            //
            // txt_publicdeductionO_cy
            //
            this.txt_publicdeductionO_cy.Location = new System.Drawing.Point(4, 122);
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
            this.txt_publicdeductionO_cy.TabIndex = 3;
            this.txt_publicdeductionO_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_publicdeductionO_cy.TextChanged += new System.EventHandler(this.txt_totalexpenses_cy_TextChanged);
            this.txt_publicdeductionO_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_publicdeductionO_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            //
            // txt_totalexpenses_cy
            //
            this.txt_totalexpenses_cy.Location = new System.Drawing.Point(4, 72);
            this.txt_totalexpenses_cy.Name = "txt_totalexpenses_cy";
            this.txt_totalexpenses_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_totalexpenses_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_totalexpenses_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_totalexpenses_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        }
    }
}
