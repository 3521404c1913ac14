/*
 * Lays out the director remuneration, wage subsidy, foreign tax, research credit and SARP input
 * fields, and wires their editors to the form's handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace Personal_TAX
{
    public partial class frmPAYEBIKPension1_2020 : frm_Master
    {
        /// <summary>
        /// Most amount editors share one whole-number grouped mask and the txt_amtit_Spin and
        /// txt_amtit_KeyPress handlers.
        /// </summary>
        private void InitializeComponentPart6()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPAYEBIKPension1_2020));
            this.pnl_DirectorRenumeration.Controls.Add(this.txt_amtitincomeearnedfutureyear);
            this.pnl_DirectorRenumeration.Controls.Add(this.label65);
            this.pnl_DirectorRenumeration.Location = new System.Drawing.Point(14, 569);
            this.pnl_DirectorRenumeration.Margin = new System.Windows.Forms.Padding(2);
            this.pnl_DirectorRenumeration.Name = "pnl_DirectorRenumeration";
            this.pnl_DirectorRenumeration.Size = new System.Drawing.Size(736, 401);
            this.pnl_DirectorRenumeration.TabIndex = 301;

            // 
            // label53
            // 
            this.label53.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label53.ForeColor = System.Drawing.Color.Black;
            this.label53.Location = new System.Drawing.Point(14, 3);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(242, 18);
            this.label53.TabIndex = 254;
            this.label53.Text = "Director Remuneration";
            // 
            // label55
            // 
            this.label55.BackColor = System.Drawing.Color.Transparent;
            this.label55.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label55.Location = new System.Drawing.Point(14, 23);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(380, 31);
            this.label55.TabIndex = 271;
            this.label55.Text = "In arriving at the \"Gross amount of taxable income for this employment/pension\" and the \"Net tax deducted/refunded\" state:";
            // 
            // label57
            // 
            this.label57.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label57.Location = new System.Drawing.Point(14, 61);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(355, 36);
            this.label57.TabIndex = 272;
            this.label57.Text = "The amount of taxable income paid in 2020 which was earned in the year 2019 and was brought back to that year";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label56.ForeColor = System.Drawing.Color.Green;
            this.label56.Location = new System.Drawing.Point(416, 67);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(14, 13);
            this.label56.TabIndex = 273;
            this.label56.Text = "€";
            // 
            // txt_amtitincomeearnedprioryear
            // 
            this.txt_amtitincomeearnedprioryear.Location = new System.Drawing.Point(434, 63);
            this.txt_amtitincomeearnedprioryear.Name = "txt_amtitincomeearnedprioryear";
            this.txt_amtitincomeearnedprioryear.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtitincomeearnedprioryear.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtitincomeearnedprioryear.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtitincomeearnedprioryear.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtitincomeearnedprioryear.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtitincomeearnedprioryear.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtitincomeearnedprioryear.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amtitincomeearnedprioryear.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtitincomeearnedprioryear.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtitincomeearnedprioryear.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtitincomeearnedprioryear.Size = new System.Drawing.Size(125, 20);
            this.txt_amtitincomeearnedprioryear.TabIndex = 7;
            this.txt_amtitincomeearnedprioryear.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_amtit_Spin);
            this.txt_amtitincomeearnedprioryear.TextChanged += new System.EventHandler(this.txt_empp1number_TextChanged);
            this.txt_amtitincomeearnedprioryear.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amtit_KeyPress);
            // 
            // txt_empincomeforuscearnedfutureyear
            // 
            this.txt_empincomeforuscearnedfutureyear.Location = new System.Drawing.Point(434, 305);
            this.txt_empincomeforuscearnedfutureyear.Name = "txt_empincomeforuscearnedfutureyear";
            this.txt_empincomeforuscearnedfutureyear.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_empincomeforuscearnedfutureyear.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_empincomeforuscearnedfutureyear.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_empincomeforuscearnedfutureyear.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_empincomeforuscearnedfutureyear.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_empincomeforuscearnedfutureyear.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_empincomeforuscearnedfutureyear.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_empincomeforuscearnedfutureyear.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_empincomeforuscearnedfutureyear.Properties.Mask.PlaceHolder = ' ';
            this.txt_empincomeforuscearnedfutureyear.Properties.Mask.ShowPlaceHolders = false;
            this.txt_empincomeforuscearnedfutureyear.Size = new System.Drawing.Size(125, 20);
            this.txt_empincomeforuscearnedfutureyear.TabIndex = 13;
            this.txt_empincomeforuscearnedfutureyear.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_amtit_Spin);
            this.txt_empincomeforuscearnedfutureyear.TextChanged += new System.EventHandler(this.txt_empp1number_TextChanged);
            this.txt_empincomeforuscearnedfutureyear.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amtit_KeyPress);
            // 
            // label59
            // 
            this.label59.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label59.Location = new System.Drawing.Point(15, 100);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(355, 33);
            this.label59.TabIndex = 275;
            this.label59.Text = "The amount of tax paid in respect of that amount of income brought back to 2019";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label70.ForeColor = System.Drawing.Color.Green;
            this.label70.Location = new System.Drawing.Point(416, 369);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(14, 13);
            this.label70.TabIndex = 294;
            this.label70.Text = "€";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label58.ForeColor = System.Drawing.Color.Green;
            this.label58.Location = new System.Drawing.Point(416, 106);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(14, 13);
            this.label58.TabIndex = 276;
            this.label58.Text = "€";
            // 
            // txt_payedeductedearnedprioryear
            // 
            this.txt_payedeductedearnedprioryear.Location = new System.Drawing.Point(435, 102);
            this.txt_payedeductedearnedprioryear.Name = "txt_payedeductedearnedprioryear";
            this.txt_payedeductedearnedprioryear.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_payedeductedearnedprioryear.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_payedeductedearnedprioryear.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_payedeductedearnedprioryear.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_payedeductedearnedprioryear.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_payedeductedearnedprioryear.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_payedeductedearnedprioryear.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_payedeductedearnedprioryear.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_payedeductedearnedprioryear.Properties.Mask.PlaceHolder = ' ';
            this.txt_payedeductedearnedprioryear.Properties.Mask.ShowPlaceHolders = false;
            this.txt_payedeductedearnedprioryear.Size = new System.Drawing.Size(125, 20);
            this.txt_payedeductedearnedprioryear.TabIndex = 8;
            this.txt_payedeductedearnedprioryear.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_amtit_Spin);
            this.txt_payedeductedearnedprioryear.TextChanged += new System.EventHandler(this.txt_empp1number_TextChanged);
            this.txt_payedeductedearnedprioryear.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amtit_KeyPress);
            // 
            // label71
            // 
            this.label71.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label71.Location = new System.Drawing.Point(15, 364);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(355, 36);
            this.label71.TabIndex = 293;
            this.label71.Text = "The amount of USC paid in respect of that amount of income brought back to 2020";
            // 
            // label61
            // 
            this.label61.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label61.Location = new System.Drawing.Point(14, 136);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(355, 44);
            this.label61.TabIndex = 278;
            this.label61.Text = "The amount of gross income for USC purposes paid in 2020 which was earned in the y" +
                "ear 2019 and was brought back to that year ";
            // 
            // txt_uscdeductedearnedfutureyear
            // 
            this.txt_uscdeductedearnedfutureyear.Location = new System.Drawing.Point(434, 368);
            this.txt_uscdeductedearnedfutureyear.Name = "txt_uscdeductedearnedfutureyear";
            this.txt_uscdeductedearnedfutureyear.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_uscdeductedearnedfutureyear.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_uscdeductedearnedfutureyear.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_uscdeductedearnedfutureyear.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_uscdeductedearnedfutureyear.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_uscdeductedearnedfutureyear.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_uscdeductedearnedfutureyear.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_uscdeductedearnedfutureyear.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_uscdeductedearnedfutureyear.Properties.Mask.PlaceHolder = ' ';
            this.txt_uscdeductedearnedfutureyear.Properties.Mask.ShowPlaceHolders = false;
            this.txt_uscdeductedearnedfutureyear.Size = new System.Drawing.Size(125, 20);
            this.txt_uscdeductedearnedfutureyear.TabIndex = 14;
            this.txt_uscdeductedearnedfutureyear.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_amtit_Spin);
            this.txt_uscdeductedearnedfutureyear.TextChanged += new System.EventHandler(this.txt_empp1number_TextChanged);
            this.txt_uscdeductedearnedfutureyear.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amtit_KeyPress);
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label60.ForeColor = System.Drawing.Color.Green;
            this.label60.Location = new System.Drawing.Point(416, 141);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(14, 13);
            this.label60.TabIndex = 279;
            this.label60.Text = "€";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label68.ForeColor = System.Drawing.Color.Green;
            this.label68.Location = new System.Drawing.Point(416, 307);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(14, 13);
            this.label68.TabIndex = 291;
            this.label68.Text = "€";
            // 
            // txt_empincomeforuscearnedprioryear
            // 
            this.txt_empincomeforuscearnedprioryear.Location = new System.Drawing.Point(434, 138);
            this.txt_empincomeforuscearnedprioryear.Name = "txt_empincomeforuscearnedprioryear";
            this.txt_empincomeforuscearnedprioryear.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_empincomeforuscearnedprioryear.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_empincomeforuscearnedprioryear.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_empincomeforuscearnedprioryear.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_empincomeforuscearnedprioryear.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_empincomeforuscearnedprioryear.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_empincomeforuscearnedprioryear.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_empincomeforuscearnedprioryear.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_empincomeforuscearnedprioryear.Properties.Mask.PlaceHolder = ' ';
            this.txt_empincomeforuscearnedprioryear.Properties.Mask.ShowPlaceHolders = false;
            this.txt_empincomeforuscearnedprioryear.Size = new System.Drawing.Size(125, 20);
            this.txt_empincomeforuscearnedprioryear.TabIndex = 9;
            this.txt_empincomeforuscearnedprioryear.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_amtit_Spin);
            this.txt_empincomeforuscearnedprioryear.TextChanged += new System.EventHandler(this.txt_empp1number_TextChanged);
            this.txt_empincomeforuscearnedprioryear.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amtit_KeyPress);
            // 
            // label69
            // 
            this.label69.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label69.Location = new System.Drawing.Point(15, 302);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(355, 60);
            this.label69.TabIndex = 290;
            this.label69.Text = resources.GetString("label69.Text");
            // 
            // label63
            // 
            this.label63.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label63.Location = new System.Drawing.Point(15, 177);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(355, 36);
            this.label63.TabIndex = 281;
            this.label63.Text = "The amount of USC paid in respect of that amount of income brought back to 2019";
            // 
            // txt_payedeductedearnedfutureyear
            // 
            this.txt_payedeductedearnedfutureyear.Location = new System.Drawing.Point(434, 267);
            this.txt_payedeductedearnedfutureyear.Name = "txt_payedeductedearnedfutureyear";
            this.txt_payedeductedearnedfutureyear.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_payedeductedearnedfutureyear.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_payedeductedearnedfutureyear.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_payedeductedearnedfutureyear.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_payedeductedearnedfutureyear.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_payedeductedearnedfutureyear.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_payedeductedearnedfutureyear.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_payedeductedearnedfutureyear.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_payedeductedearnedfutureyear.Properties.Mask.PlaceHolder = ' ';
            this.txt_payedeductedearnedfutureyear.Properties.Mask.ShowPlaceHolders = false;
            this.txt_payedeductedearnedfutureyear.Size = new System.Drawing.Size(125, 20);
            this.txt_payedeductedearnedfutureyear.TabIndex = 12;
            this.txt_payedeductedearnedfutureyear.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_amtit_Spin);
            this.txt_payedeductedearnedfutureyear.TextChanged += new System.EventHandler(this.txt_empp1number_TextChanged);
            this.txt_payedeductedearnedfutureyear.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amtit_KeyPress);
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label62.ForeColor = System.Drawing.Color.Green;
            this.label62.Location = new System.Drawing.Point(416, 178);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(14, 13);
            this.label62.TabIndex = 282;
            this.label62.Text = "€";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label66.ForeColor = System.Drawing.Color.Green;
            this.label66.Location = new System.Drawing.Point(416, 271);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(14, 13);
            this.label66.TabIndex = 288;
            this.label66.Text = "€";
            // 
            // txt_uscdeductedearnedprioryear
            // 
            this.txt_uscdeductedearnedprioryear.Location = new System.Drawing.Point(435, 179);
            this.txt_uscdeductedearnedprioryear.Name = "txt_uscdeductedearnedprioryear";
            this.txt_uscdeductedearnedprioryear.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_uscdeductedearnedprioryear.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_uscdeductedearnedprioryear.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_uscdeductedearnedprioryear.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_uscdeductedearnedprioryear.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_uscdeductedearnedprioryear.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_uscdeductedearnedprioryear.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_uscdeductedearnedprioryear.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_uscdeductedearnedprioryear.Properties.Mask.PlaceHolder = ' ';
            this.txt_uscdeductedearnedprioryear.Properties.Mask.ShowPlaceHolders = false;
            this.txt_uscdeductedearnedprioryear.Size = new System.Drawing.Size(125, 20);
            this.txt_uscdeductedearnedprioryear.TabIndex = 10;
            this.txt_uscdeductedearnedprioryear.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_amtit_Spin);
            this.txt_uscdeductedearnedprioryear.TextChanged += new System.EventHandler(this.txt_empp1number_TextChanged);
            this.txt_uscdeductedearnedprioryear.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amtit_KeyPress);
            // 
            // label67
            // 
            this.label67.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label67.Location = new System.Drawing.Point(14, 265);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(355, 36);
            this.label67.TabIndex = 287;
            this.label67.Text = "The amount of tax paid in respect of that amount of income brought back to 2020";
            // 
            // label64
            // 
            this.label64.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label64.Location = new System.Drawing.Point(15, 213);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(355, 44);
            this.label64.TabIndex = 284;
            this.label64.Text = "The amount of income paid in the year 2021 which was earned in the year 2020 and has been brought back to 2020 and included in the Gross amount of taxable income above";
            // 
            // txt_amtitincomeearnedfutureyear
            // 
            this.txt_amtitincomeearnedfutureyear.Location = new System.Drawing.Point(434, 219);
            this.txt_amtitincomeearnedfutureyear.Name = "txt_amtitincomeearnedfutureyear";
            this.txt_amtitincomeearnedfutureyear.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtitincomeearnedfutureyear.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtitincomeearnedfutureyear.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtitincomeearnedfutureyear.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtitincomeearnedfutureyear.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtitincomeearnedfutureyear.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtitincomeearnedfutureyear.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amtitincomeearnedfutureyear.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtitincomeearnedfutureyear.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtitincomeearnedfutureyear.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtitincomeearnedfutureyear.Size = new System.Drawing.Size(125, 20);
            this.txt_amtitincomeearnedfutureyear.TabIndex = 11;
            this.txt_amtitincomeearnedfutureyear.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_amtit_Spin);
            this.txt_amtitincomeearnedfutureyear.TextChanged += new System.EventHandler(this.txt_empp1number_TextChanged);
            this.txt_amtitincomeearnedfutureyear.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amtit_KeyPress);
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label65.ForeColor = System.Drawing.Color.Green;
            this.label65.Location = new System.Drawing.Point(416, 220);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(14, 13);
            this.label65.TabIndex = 285;
            this.label65.Text = "€";
            // 
            // txt_dtwss
            // 
            this.txt_dtwss.Location = new System.Drawing.Point(448, 1236);
            this.txt_dtwss.Name = "txt_dtwss";
            this.txt_dtwss.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_dtwss.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_dtwss.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_dtwss.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_dtwss.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_dtwss.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_dtwss.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_dtwss.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_dtwss.Properties.Mask.PlaceHolder = ' ';
            this.txt_dtwss.Properties.Mask.ShowPlaceHolders = false;
            this.txt_dtwss.Size = new System.Drawing.Size(125, 20);
            this.txt_dtwss.TabIndex = 22;
            this.txt_dtwss.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_amtit_Spin);
            this.txt_dtwss.TextChanged += new System.EventHandler(this.txt_salarypayeself_cy_TextChanged);
            this.txt_dtwss.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amtit_KeyPress);
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label72.ForeColor = System.Drawing.Color.Green;
            this.label72.Location = new System.Drawing.Point(428, 1240);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(14, 13);
            this.label72.TabIndex = 297;
            this.label72.Text = "€";
            // 
            // label75
            // 
            this.label75.BackColor = System.Drawing.Color.Transparent;
            this.label75.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label75.Location = new System.Drawing.Point(28, 1233);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(380, 17);
            this.label75.TabIndex = 296;
            this.label75.Text = "Direct Temporary Wage Subsidy received for this employment";
            // 
            // txt_twss_cy
            // 
            this.txt_twss_cy.Location = new System.Drawing.Point(448, 1208);
            this.txt_twss_cy.Name = "txt_twss_cy";
            this.txt_twss_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_twss_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_twss_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_twss_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_twss_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_twss_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_twss_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_twss_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_twss_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_twss_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_twss_cy.Size = new System.Drawing.Size(125, 20);
            this.txt_twss_cy.TabIndex = 21;
            this.txt_twss_cy.Visible = false;
            this.txt_twss_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_twss_cy_Spin);
            this.txt_twss_cy.TextChanged += new System.EventHandler(this.txt_twss_cy_TextChanged);
            this.txt_twss_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amtit_KeyPress);
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label51.ForeColor = System.Drawing.Color.Green;
            this.label51.Location = new System.Drawing.Point(429, 1213);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(14, 13);
            this.label51.TabIndex = 269;
            this.label51.Text = "€";
            this.label51.Visible = false;
            // 
            // label52
            // 
            this.label52.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label52.Location = new System.Drawing.Point(28, 1207);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(382, 22);
            this.label52.TabIndex = 268;
            this.label52.Text = "Temporary Wage Subsidy Scheme Payments received for this employment";
            this.label52.Visible = false;
            // 
            // txt_employername1
            // 
            this.txt_employername1.Location = new System.Drawing.Point(684, 326);
            this.txt_employername1.Name = "txt_employername1";
            this.txt_employername1.Properties.MaxLength = 70;
            this.txt_employername1.Size = new System.Drawing.Size(30, 20);
            this.txt_employername1.TabIndex = 226;
            this.txt_employername1.Visible = false;
            // 
            // label50
            // 
            this.label50.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label50.Location = new System.Drawing.Point(30, 376);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(89, 17);
            this.label50.TabIndex = 267;
            this.label50.Text = "Employer Name";
            // 
            // btnCancel1
            // 
            this.btnCancel1.Appearance.Options.UseImage = true;
            this.btnCancel1.Appearance.Options.UseTextOptions = true;
            this.btnCancel1.Location = new System.Drawing.Point(659, 292);
            this.btnCancel1.Name = "btnCancel1";
            this.btnCancel1.Size = new System.Drawing.Size(80, 23);
            this.btnCancel1.TabIndex = 37;
            this.btnCancel1.Text = "Cancel";
            this.btnCancel1.Click += new System.EventHandler(this.btnCancel1_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.Options.UseImage = true;
            this.btnCancel.Appearance.Options.UseTextOptions = true;
            this.btnCancel.Location = new System.Drawing.Point(669, 1754);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 23);
            this.btnCancel.TabIndex = 33;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Appearance.Options.UseImage = true;
            this.btnAdd.Appearance.Options.UseTextOptions = true;
            this.btnAdd.Location = new System.Drawing.Point(585, 1754);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(80, 23);
            this.btnAdd.TabIndex = 32;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btn_Week53EmploymentAdd_Click);
            // 
            // txt_nonrefundableforeigntax
            // 
            this.txt_nonrefundableforeigntax.Location = new System.Drawing.Point(450, 1705);
            this.txt_nonrefundableforeigntax.Name = "txt_nonrefundableforeigntax";
            this.txt_nonrefundableforeigntax.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_nonrefundableforeigntax.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_nonrefundableforeigntax.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_nonrefundableforeigntax.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_nonrefundableforeigntax.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_nonrefundableforeigntax.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_nonrefundableforeigntax.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_nonrefundableforeigntax.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_nonrefundableforeigntax.Properties.Mask.PlaceHolder = ' ';
            this.txt_nonrefundableforeigntax.Properties.Mask.ShowPlaceHolders = false;
            this.txt_nonrefundableforeigntax.Size = new System.Drawing.Size(125, 20);
            this.txt_nonrefundableforeigntax.TabIndex = 31;
            this.txt_nonrefundableforeigntax.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtit_Spin);
            this.txt_nonrefundableforeigntax.TextChanged += new System.EventHandler(this.txt_empp1number_TextChanged);
            this.txt_nonrefundableforeigntax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtit_KeyPress);
            this.txt_nonrefundableforeigntax.Leave += new System.EventHandler(this.txt_nonrefundableforeigntax_Leave);
            // 
            // txt_foreigntaxintreatystate
            // 
            this.txt_foreigntaxintreatystate.Location = new System.Drawing.Point(450, 1662);
            this.txt_foreigntaxintreatystate.Name = "txt_foreigntaxintreatystate";
            this.txt_foreigntaxintreatystate.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_foreigntaxintreatystate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_foreigntaxintreatystate.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_foreigntaxintreatystate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_foreigntaxintreatystate.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_foreigntaxintreatystate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_foreigntaxintreatystate.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_foreigntaxintreatystate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_foreigntaxintreatystate.Properties.Mask.PlaceHolder = ' ';
            this.txt_foreigntaxintreatystate.Properties.Mask.ShowPlaceHolders = false;
            this.txt_foreigntaxintreatystate.Size = new System.Drawing.Size(125, 20);
            this.txt_foreigntaxintreatystate.TabIndex = 30;
            this.txt_foreigntaxintreatystate.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtit_Spin);
            this.txt_foreigntaxintreatystate.TextChanged += new System.EventHandler(this.txt_empp1number_TextChanged);
            this.txt_foreigntaxintreatystate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtit_KeyPress);
            this.txt_foreigntaxintreatystate.Leave += new System.EventHandler(this.txt_foreigntaxintreatystate_Leave);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.Color.Green;
            this.label28.Location = new System.Drawing.Point(430, 1666);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(14, 13);
            this.label28.TabIndex = 259;
            this.label28.Text = "€";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.ForeColor = System.Drawing.Color.Green;
            this.label30.Location = new System.Drawing.Point(430, 1709);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(14, 13);
            this.label30.TabIndex = 262;
            this.label30.Text = "€";
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.Color.Transparent;
            this.label29.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new System.Drawing.Point(30, 1661);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(380, 36);
            this.label29.TabIndex = 258;
            this.label29.Text = "Amount of income included above, if any, that has been subjected to foreign tax in a treaty state";
            // 
            // txt_rdunused
            // 
            this.txt_rdunused.Location = new System.Drawing.Point(451, 1631);
            this.txt_rdunused.Name = "txt_rdunused";
            this.txt_rdunused.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rdunused.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rdunused.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rdunused.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rdunused.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rdunused.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rdunused.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_rdunused.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rdunused.Properties.Mask.PlaceHolder = ' ';
            this.txt_rdunused.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rdunused.Size = new System.Drawing.Size(125, 20);
            this.txt_rdunused.TabIndex = 29;
            this.txt_rdunused.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_amtit_Spin);
            this.txt_rdunused.TextChanged += new System.EventHandler(this.txt_empp1number_TextChanged);
            this.txt_rdunused.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amtit_KeyPress);
            // 
            // label31
            // 
            this.label31.BackColor = System.Drawing.Color.Transparent;
            this.label31.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.Location = new System.Drawing.Point(30, 1703);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(380, 17);
            this.label31.TabIndex = 261;
            this.label31.Text = "Amount of non-refundable foreign tax paid on this income";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.ForeColor = System.Drawing.Color.Green;
            this.label26.Location = new System.Drawing.Point(431, 1635);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(14, 13);
            this.label26.TabIndex = 256;
            this.label26.Text = "€";
            // 
            // label27
            // 
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(31, 1630);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(398, 24);
            this.label27.TabIndex = 255;
            this.label27.Text = "Amount of unused credit carried forward under S.472D(4) from previous year";
            // 
            // label25
            // 
            this.label25.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(30, 1581);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(720, 33);
            this.label25.TabIndex = 254;
            this.label25.Text = "Note: Please enter the full amount surrendered by your employer to you under S.766" +
                "(2A)(a) which is relevant to the employers accounting period for the year ending" +
                " 2015";
            // 
            // txt_rdcredit
            // 
            this.txt_rdcredit.Location = new System.Drawing.Point(450, 1542);
            this.txt_rdcredit.Name = "txt_rdcredit";
            this.txt_rdcredit.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rdcredit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rdcredit.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rdcredit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rdcredit.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rdcredit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rdcredit.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_rdcredit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rdcredit.Properties.Mask.PlaceHolder = ' ';
            this.txt_rdcredit.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rdcredit.Size = new System.Drawing.Size(125, 20);
            this.txt_rdcredit.TabIndex = 28;
            this.txt_rdcredit.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_amtit_Spin);
            this.txt_rdcredit.TextChanged += new System.EventHandler(this.txt_empp1number_TextChanged);
            this.txt_rdcredit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amtit_KeyPress);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = System.Drawing.Color.Green;
            this.label23.Location = new System.Drawing.Point(430, 1545);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(14, 13);
            this.label23.TabIndex = 246;
            this.label23.Text = "€";
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(30, 1543);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(380, 25);
            this.label24.TabIndex = 245;
            this.label24.Text = "Amount of research and development credit claimed under S. 472D for 2016";
            // 
            // pnl_SARP
            // 
            this.pnl_SARP.Controls.Add(this.label22);
            this.pnl_SARP.Controls.Add(this.txt_s825noofdays);
            this.pnl_SARP.Controls.Add(this.label21);
            this.pnl_SARP.Controls.Add(this.opt_s825cindicatoryes);
            this.pnl_SARP.Controls.Add(this.label20);
            this.pnl_SARP.Controls.Add(this.txt_s825cafterded);
            this.pnl_SARP.Controls.Add(this.label18);
            this.pnl_SARP.Controls.Add(this.label19);
            this.pnl_SARP.Controls.Add(this.txt_s825crelief);
            this.pnl_SARP.Controls.Add(this.label16);
            this.pnl_SARP.Controls.Add(this.label17);
            this.pnl_SARP.Controls.Add(this.txt_s825cincome);
            this.pnl_SARP.Controls.Add(this.label14);
            this.pnl_SARP.Controls.Add(this.label15);
            this.pnl_SARP.Controls.Add(this.label7);
            this.pnl_SARP.Controls.Add(this.label54);
            this.pnl_SARP.Location = new System.Drawing.Point(9, 1261);
            this.pnl_SARP.Name = "pnl_SARP";
            this.pnl_SARP.Size = new System.Drawing.Size(753, 269);
            this.pnl_SARP.TabIndex = 244;
            // 
            // label22
            // 
            this.label22.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(21, 232);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(720, 33);
            this.label22.TabIndex = 253;
            this.label22.Text = "Note: If you have not been granted SARP relief through payroll by your employer, a" +
                "nd if you have not already done so, you must submit a Form SARP 1A in support of" +
                " your claim.";
            // 
            // txt_s825noofdays
            // 
            this.txt_s825noofdays.Location = new System.Drawing.Point(441, 202);
            this.txt_s825noofdays.Name = "txt_s825noofdays";
            this.txt_s825noofdays.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_s825noofdays.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_s825noofdays.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_s825noofdays.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_s825noofdays.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_s825noofdays.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_s825noofdays.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_s825noofdays.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_s825noofdays.Properties.Mask.PlaceHolder = ' ';
            this.txt_s825noofdays.Properties.Mask.ShowPlaceHolders = false;
            this.txt_s825noofdays.Size = new System.Drawing.Size(125, 20);
            this.txt_s825noofdays.TabIndex = 27;
            this.txt_s825noofdays.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtit_Spin);
            this.txt_s825noofdays.TextChanged += new System.EventHandler(this.txt_empp1number_TextChanged);
            this.txt_s825noofdays.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtit_KeyPress);
            this.txt_s825noofdays.Leave += new System.EventHandler(this.txt_s825noofdays_Leave);
            // 
            // label21
            // 
            this.label21.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(21, 199);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(354, 33);
            this.label21.TabIndex = 251;
            this.label21.Text = "If the employment was not for a full year, state the number of days for which you " +
                "were entitled to the relief";
            // 
            // opt_s825cindicatoryes
            // 
            this.opt_s825cindicatoryes.EditValue = true;
            this.opt_s825cindicatoryes.Location = new System.Drawing.Point(442, 159);
            this.opt_s825cindicatoryes.Name = "opt_s825cindicatoryes";
            this.opt_s825cindicatoryes.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.opt_s825cindicatoryes.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "No"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Yes")});
            this.opt_s825cindicatoryes.Properties.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.op_indicatorselforspouse_Properties_MouseWheel);
            this.opt_s825cindicatoryes.Size = new System.Drawing.Size(113, 30);
            this.opt_s825cindicatoryes.TabIndex = 26;
            this.opt_s825cindicatoryes.SelectedIndexChanged += new System.EventHandler(this.opt_indicatorweek53_SelectedIndexChanged);
            // 
            // label20
            // 
            this.label20.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(22, 159);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(286, 30);
            this.label20.TabIndex = 249;
            this.label20.Text = "Has SARP relief been granted through payroll by your employer?";
            // 
            // txt_s825cafterded
            // 
            this.txt_s825cafterded.Location = new System.Drawing.Point(442, 128);
            this.txt_s825cafterded.Name = "txt_s825cafterded";
            this.txt_s825cafterded.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_s825cafterded.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_s825cafterded.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_s825cafterded.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_s825cafterded.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_s825cafterded.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_s825cafterded.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_s825cafterded.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_s825cafterded.Properties.Mask.PlaceHolder = ' ';
            this.txt_s825cafterded.Properties.Mask.ShowPlaceHolders = false;
            this.txt_s825cafterded.Size = new System.Drawing.Size(125, 20);
            this.txt_s825cafterded.TabIndex = 25;
            this.txt_s825cafterded.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtit_Spin);
            this.txt_s825cafterded.TextChanged += new System.EventHandler(this.txt_empp1number_TextChanged);
            this.txt_s825cafterded.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtit_KeyPress);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.Green;
            this.label18.Location = new System.Drawing.Point(422, 132);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(14, 13);
            this.label18.TabIndex = 247;
            this.label18.Text = "€";
            // 
            // label19
            // 
            this.label19.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(22, 126);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(354, 33);
            this.label19.TabIndex = 246;
            this.label19.Text = "Amount of income from employment after deduction of SARP relief claimed";
            // 
            // txt_s825crelief
            // 
            this.txt_s825crelief.Location = new System.Drawing.Point(441, 93);
            this.txt_s825crelief.Name = "txt_s825crelief";
            this.txt_s825crelief.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_s825crelief.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_s825crelief.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_s825crelief.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_s825crelief.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_s825crelief.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_s825crelief.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_s825crelief.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_s825crelief.Properties.Mask.PlaceHolder = ' ';
            this.txt_s825crelief.Properties.Mask.ShowPlaceHolders = false;
            this.txt_s825crelief.Size = new System.Drawing.Size(125, 20);
            this.txt_s825crelief.TabIndex = 24;
            this.txt_s825crelief.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtit_Spin);
            this.txt_s825crelief.TextChanged += new System.EventHandler(this.txt_empp1number_TextChanged);
            this.txt_s825crelief.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtit_KeyPress);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.Green;
            this.label16.Location = new System.Drawing.Point(421, 97);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(14, 13);
            this.label16.TabIndex = 244;
            this.label16.Text = "€";
            // 
            // label17
            // 
            this.label17.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(21, 91);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(354, 44);
            this.label17.TabIndex = 243;
            this.label17.Text = "Amount of SARP relief claimed through payroll or now claimed on this Form 11";
            // 
            // txt_s825cincome
            // 
            this.txt_s825cincome.Location = new System.Drawing.Point(441, 52);
            this.txt_s825cincome.Name = "txt_s825cincome";
            this.txt_s825cincome.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_s825cincome.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_s825cincome.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_s825cincome.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_s825cincome.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_s825cincome.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_s825cincome.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_s825cincome.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_s825cincome.Properties.Mask.PlaceHolder = ' ';
            this.txt_s825cincome.Properties.Mask.ShowPlaceHolders = false;
            this.txt_s825cincome.Size = new System.Drawing.Size(125, 20);
            this.txt_s825cincome.TabIndex = 23;
        }
    }
}
