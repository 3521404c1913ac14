using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Personal_TAX
{
    partial class frmSelfEmployedIncome2022
    {
        /// <summary>
        /// Layout of controls that this form creates but whose designer code was lost: for each,
        /// the statements of the nearest sibling year form that has a control of the same name
        /// and type.
        /// </summary>
        private void InitializeComponentPart6()
        {
            // label272 (as in frmSelfEmployedIncome2024)
            this.label272.AutoSize = true;
            this.label272.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label272.ForeColor = System.Drawing.Color.Green;
            this.label272.Location = new System.Drawing.Point(1, 271);
            this.label272.Name = "label272";
            this.label272.Size = new System.Drawing.Size(13, 13);
            this.label272.TabIndex = 208;
            this.label272.Text = "€";
            // label271 (as in frmSelfEmployedIncome2024)
            this.label271.AutoSize = true;
            this.label271.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label271.ForeColor = System.Drawing.Color.Green;
            this.label271.Location = new System.Drawing.Point(1, 248);
            this.label271.Name = "label271";
            this.label271.Size = new System.Drawing.Size(13, 13);
            this.label271.TabIndex = 208;
            this.label271.Text = "€";
            // label36 (as in frmSelfEmployedIncome2024)
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.ForeColor = System.Drawing.Color.Green;
            this.label36.Location = new System.Drawing.Point(1, 206);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(13, 13);
            this.label36.TabIndex = 208;
            this.label36.Text = "€";
            // label38 (as in frmSelfEmployedIncome2024)
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.ForeColor = System.Drawing.Color.Green;
            this.label38.Location = new System.Drawing.Point(1, 294);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(13, 13);
            this.label38.TabIndex = 209;
            this.label38.Text = "€";
            // txt_currentloss_cy (as in frmSelfEmployedIncome2024)
            this.txt_currentloss_cy.Location = new System.Drawing.Point(14, 26);
            this.txt_currentloss_cy.Name = "txt_currentloss_cy";
            this.txt_currentloss_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_currentloss_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_currentloss_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_currentloss_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_currentloss_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_currentloss_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_currentloss_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_currentloss_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_currentloss_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_currentloss_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_currentloss_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_currentloss_cy.TabIndex = 5;
            this.txt_currentloss_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_currentloss_cy.TextChanged += new System.EventHandler(this.txt_currentloss_cy_TextChanged);
            this.txt_currentloss_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_currentloss_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            // txt_Lotherspecreliefcap_cy (as in frmSelfEmployedIncome2024)
            this.txt_Lotherspecreliefcap_cy.Location = new System.Drawing.Point(14, 268);
            this.txt_Lotherspecreliefcap_cy.Name = "txt_Lotherspecreliefcap_cy";
            this.txt_Lotherspecreliefcap_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Lotherspecreliefcap_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Lotherspecreliefcap_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_Lotherspecreliefcap_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Lotherspecreliefcap_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_Lotherspecreliefcap_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Lotherspecreliefcap_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_Lotherspecreliefcap_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_Lotherspecreliefcap_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_Lotherspecreliefcap_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Lotherspecreliefcap_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_Lotherspecreliefcap_cy.TabIndex = 10;
            this.txt_Lotherspecreliefcap_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_Lotherspecreliefcap_cy.TextChanged += new System.EventHandler(this.txt_currentloss_cy_TextChanged);
            this.txt_Lotherspecreliefcap_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_Lotherspecreliefcap_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            // txt_Lspecreliefcap_cy (as in frmSelfEmployedIncome2024)
            this.txt_Lspecreliefcap_cy.Location = new System.Drawing.Point(14, 245);
            this.txt_Lspecreliefcap_cy.Name = "txt_Lspecreliefcap_cy";
            this.txt_Lspecreliefcap_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Lspecreliefcap_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Lspecreliefcap_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_Lspecreliefcap_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Lspecreliefcap_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_Lspecreliefcap_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Lspecreliefcap_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_Lspecreliefcap_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_Lspecreliefcap_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_Lspecreliefcap_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Lspecreliefcap_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_Lspecreliefcap_cy.TabIndex = 9;
            this.txt_Lspecreliefcap_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_Lspecreliefcap_cy.TextChanged += new System.EventHandler(this.txt_currentloss_cy_TextChanged);
            this.txt_Lspecreliefcap_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_Lspecreliefcap_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            // txt_totalloss_cy (as in frmSelfEmployedIncome2024)
            this.txt_totalloss_cy.Location = new System.Drawing.Point(14, 291);
            this.txt_totalloss_cy.Name = "txt_totalloss_cy";
            this.txt_totalloss_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_totalloss_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_totalloss_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_totalloss_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_totalloss_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_totalloss_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_totalloss_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_totalloss_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_totalloss_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_totalloss_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_totalloss_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_totalloss_cy.TabIndex = 11;
            this.txt_totalloss_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_totalloss_cy.TextChanged += new System.EventHandler(this.txt_currentloss_cy_TextChanged);
            this.txt_totalloss_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_totalloss_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            // label237 (as in frmSelfEmployedIncome2024)
            this.label237.AutoSize = true;
            this.label237.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label237.ForeColor = System.Drawing.Color.Black;
            this.label237.Location = new System.Drawing.Point(13, 5);
            this.label237.Name = "label237";
            this.label237.Size = new System.Drawing.Size(79, 13);
            this.label237.TabIndex = 203;
            this.label237.Text = "Current Year";
            // panel23 (as in frmSelfEmployedIncome2024)
            this.panel23.Location = new System.Drawing.Point(496, 32);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(130, 316);
            this.panel23.TabIndex = 204;
            // label333 (as in frmSelfEmployedIncome2024)
            this.label333.AutoSize = true;
            this.label333.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label333.ForeColor = System.Drawing.Color.Green;
            this.label333.Location = new System.Drawing.Point(3, 120);
            this.label333.Name = "label333";
            this.label333.Size = new System.Drawing.Size(13, 13);
            this.label333.TabIndex = 212;
            this.label333.Text = "€";
            this.panel23.Controls.Add(this.label333);
            // txt_currentRelevantLossUsed_ly (as in frmSelfEmployedIncome2021)
            this.panel23.Controls.Add(this.txt_currentRelevantLossUsed_ly);
            // label326 (as in frmSelfEmployedIncome2024)
            this.label326.AutoSize = true;
            this.label326.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label326.ForeColor = System.Drawing.Color.Green;
            this.label326.Location = new System.Drawing.Point(3, 75);
            this.label326.Name = "label326";
            this.label326.Size = new System.Drawing.Size(13, 13);
            this.label326.TabIndex = 210;
            this.label326.Text = "€";
            this.panel23.Controls.Add(this.label326);
            // txt_currentRelevantLoss_ly (as in frmSelfEmployedIncome2021)
            this.panel23.Controls.Add(this.txt_currentRelevantLoss_ly);
            // label167 (as in frmSelfEmployedIncome2024)
            this.label167.AutoSize = true;
            this.label167.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label167.ForeColor = System.Drawing.Color.Green;
            this.label167.Location = new System.Drawing.Point(3, 29);
            this.label167.Name = "label167";
            this.label167.Size = new System.Drawing.Size(13, 13);
            this.label167.TabIndex = 206;
            this.label167.Text = "€";
            this.panel23.Controls.Add(this.label167);
            // label270 (as in frmSelfEmployedIncome2024)
            this.label270.AutoSize = true;
            this.label270.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label270.ForeColor = System.Drawing.Color.Green;
            this.label270.Location = new System.Drawing.Point(3, 271);
            this.label270.Name = "label270";
            this.label270.Size = new System.Drawing.Size(13, 13);
            this.label270.TabIndex = 207;
            this.label270.Text = "€";
            this.panel23.Controls.Add(this.label270);
            // label269 (as in frmSelfEmployedIncome2024)
            this.label269.AutoSize = true;
            this.label269.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label269.ForeColor = System.Drawing.Color.Green;
            this.label269.Location = new System.Drawing.Point(3, 248);
            this.label269.Name = "label269";
            this.label269.Size = new System.Drawing.Size(13, 13);
            this.label269.TabIndex = 207;
            this.label269.Text = "€";
            this.panel23.Controls.Add(this.label269);
            // label166 (as in frmSelfEmployedIncome2024)
            this.label166.AutoSize = true;
            this.label166.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label166.ForeColor = System.Drawing.Color.Green;
            this.label166.Location = new System.Drawing.Point(3, 206);
            this.label166.Name = "label166";
            this.label166.Size = new System.Drawing.Size(13, 13);
            this.label166.TabIndex = 207;
            this.label166.Text = "€";
            this.panel23.Controls.Add(this.label166);
            // label164 (as in frmSelfEmployedIncome2024)
            this.label164.AutoSize = true;
            this.label164.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label164.ForeColor = System.Drawing.Color.Green;
            this.label164.Location = new System.Drawing.Point(3, 294);
            this.label164.Name = "label164";
            this.label164.Size = new System.Drawing.Size(13, 13);
            this.label164.TabIndex = 208;
            this.label164.Text = "€";
            this.panel23.Controls.Add(this.label164);
            // txt_currentloss_ly (as in frmSelfEmployedIncome2021)
            this.panel23.Controls.Add(this.txt_currentloss_ly);
            // txt_Lotherspecreliefcap_ly (as in frmSelfEmployedIncome2021)
            this.panel23.Controls.Add(this.txt_Lotherspecreliefcap_ly);
            // txt_Lspecreliefcap_ly (as in frmSelfEmployedIncome2021)
            this.panel23.Controls.Add(this.txt_Lspecreliefcap_ly);
            // txt_addunused_ly (as in frmSelfEmployedIncome2021)
            this.panel23.Controls.Add(this.txt_addunused_ly);
            // txt_totalloss_ly (as in frmSelfEmployedIncome2021)
            this.panel23.Controls.Add(this.txt_totalloss_ly);
            // label239 (as in frmSelfEmployedIncome2024)
            this.label239.AutoSize = true;
            this.label239.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label239.ForeColor = System.Drawing.Color.Black;
            this.label239.Location = new System.Drawing.Point(16, 5);
            this.label239.Name = "label239";
            this.label239.Size = new System.Drawing.Size(60, 13);
            this.label239.TabIndex = 202;
            this.label239.Text = "Last Year";
            this.panel23.Controls.Add(this.label239);
            // The loss captions, the unused capital allowances and the read-only last-year column of
            // pnl_Losses (as in frmSelfEmployedIncome2024; the captions' text is the tax year's).
            this.label243.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label243.ForeColor = System.Drawing.Color.Black;
            this.label243.Location = new System.Drawing.Point(22, 55);
            this.label243.Name = "label243";
            this.label243.Size = new System.Drawing.Size(436, 43);
            this.label243.TabIndex = 199;
            this.label244.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label244.ForeColor = System.Drawing.Color.Black;
            this.label244.Location = new System.Drawing.Point(22, 191);
            this.label244.Name = "label244";
            this.label244.Size = new System.Drawing.Size(445, 43);
            this.label244.TabIndex = 197;
            this.txt_addunused_cy.Location = new System.Drawing.Point(14, 203);
            this.txt_addunused_cy.Name = "txt_addunused_cy";
            this.txt_addunused_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_addunused_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_addunused_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_addunused_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_addunused_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_addunused_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_addunused_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_addunused_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_addunused_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_addunused_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_addunused_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_addunused_cy.TabIndex = 8;
            this.txt_addunused_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_addunused_cy.TextChanged += new System.EventHandler(this.txt_currentloss_cy_TextChanged);
            this.txt_addunused_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_addunused_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            void LastYear(TextEdit txt, string name, int top, int tabIndex)
            {
                txt.Location = new System.Drawing.Point(16, top);
                txt.Name = name;
                txt.Properties.Appearance.Options.UseTextOptions = true;
                txt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                txt.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
                txt.Properties.AppearanceReadOnly.Options.UseBackColor = true;
                txt.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
                txt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                txt.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
                txt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                txt.Properties.Mask.EditMask = "#,###,##,#0";
                txt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                txt.Properties.Mask.ShowPlaceHolders = false;
                txt.Properties.ReadOnly = true;
                txt.Size = new System.Drawing.Size(112, 20);
                txt.TabIndex = tabIndex;
                txt.TabStop = false;
            }
            LastYear(this.txt_currentloss_ly, "txt_currentloss_ly", 26, 204);
            LastYear(this.txt_currentRelevantLoss_ly, "txt_currentRelevantLoss_ly", 72, 210);
            LastYear(this.txt_currentRelevantLossUsed_ly, "txt_currentRelevantLossUsed_ly", 117, 211);
            LastYear(this.txt_addunused_ly, "txt_addunused_ly", 203, 207);
            LastYear(this.txt_Lspecreliefcap_ly, "txt_Lspecreliefcap_ly", 245, 208);
            LastYear(this.txt_Lotherspecreliefcap_ly, "txt_Lotherspecreliefcap_ly", 268, 209);
            LastYear(this.txt_totalloss_ly, "txt_totalloss_ly", 291, 205);
            // label273 (as in frmSelfEmployedIncome2024)
            this.label273.AutoSize = true;
            this.label273.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label273.ForeColor = System.Drawing.Color.Black;
            this.label273.Location = new System.Drawing.Point(22, 303);
            this.label273.Name = "label273";
            this.label273.Size = new System.Drawing.Size(211, 13);
            this.label273.TabIndex = 203;
            this.label273.Text = "All other specified relief capital allowances ";
            // label268 (as in frmSelfEmployedIncome2024)
            this.label268.AutoSize = true;
            this.label268.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label268.ForeColor = System.Drawing.Color.Black;
            this.label268.Location = new System.Drawing.Point(22, 280);
            this.label268.Name = "label268";
            this.label268.Size = new System.Drawing.Size(329, 13);
            this.label268.TabIndex = 203;
            this.label268.Text = "Specified property relief capital allowances, as defined in S 531AAE";
            // label267 (as in frmSelfEmployedIncome2024)
            this.label267.AutoSize = true;
            this.label267.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label267.ForeColor = System.Drawing.Color.Black;
            this.label267.Location = new System.Drawing.Point(22, 260);
            this.label267.Name = "label267";
            this.label267.Size = new System.Drawing.Size(282, 13);
            this.label267.TabIndex = 203;
            this.label267.Text = "Specified Relief Capital allowances (as set out in Sch 25B)";
            // label266 (as in frmSelfEmployedIncome2024)
            this.label266.AutoSize = true;
            this.label266.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label266.ForeColor = System.Drawing.Color.Black;
            this.label266.Location = new System.Drawing.Point(22, 238);
            this.label266.Name = "label266";
            this.label266.Size = new System.Drawing.Size(328, 13);
            this.label266.TabIndex = 203;
            this.label266.Text = "Non-specified relief capital allowances (i.e. not included in Sch 25B)";
            // label241 (as in frmSelfEmployedIncome2024)
            this.label241.AutoSize = true;
            this.label241.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label241.ForeColor = System.Drawing.Color.Black;
            this.label241.Location = new System.Drawing.Point(22, 326);
            this.label241.Name = "label241";
            this.label241.Size = new System.Drawing.Size(374, 13);
            this.label241.TabIndex = 203;
            this.label241.Text = "Total loss for offset against other income (by virtue of S. 381 and/or S. 392)";
            // panelControl14 (as in frmSelfEmployedIncome2024)
            this.panelControl14.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl14.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl14.Appearance.Options.UseBackColor = true;
            this.panelControl14.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl14.Location = new System.Drawing.Point(2, 3);
            this.panelControl14.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl14.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl14.Name = "panelControl14";
            this.panelControl14.Size = new System.Drawing.Size(763, 24);
            this.panelControl14.TabIndex = 196;
            this.panelControl14.VisibleChanged += new System.EventHandler(this.panelControl13_VisibleChanged);
            // label238 (as in frmSelfEmployedIncome2024)
            this.label238.BackColor = System.Drawing.Color.Transparent;
            this.label238.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label238.ForeColor = System.Drawing.Color.White;
            this.label238.Location = new System.Drawing.Point(2, 2);
            this.label238.Name = "label238";
            this.label238.Size = new System.Drawing.Size(134, 18);
            this.label238.TabIndex = 93;
            this.label238.Text = "Losses";
            this.panelControl14.Controls.Add(this.label238);
            // gridControl1 (as in frmSelfEmployedIncome2017)
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridControl1.Location = new System.Drawing.Point(0, 26);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(765, 218);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.Click += new System.EventHandler(this.gridControl1_Click);
            this.pnl_TradeBrowse.Controls.Add(this.gridControl1);
            // pnl_TradeBrowse (as in frmSelfEmployedIncome2024)
            this.pnl_TradeBrowse.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnl_TradeBrowse.Appearance.Options.UseBackColor = true;
            this.pnl_TradeBrowse.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnl_TradeBrowse.Location = new System.Drawing.Point(11, 6013);
            this.pnl_TradeBrowse.Name = "pnl_TradeBrowse";
            this.pnl_TradeBrowse.Size = new System.Drawing.Size(765, 247);
            this.pnl_TradeBrowse.TabIndex = 211;
            // gridView1 (as in frmSelfEmployedIncome2021)
            this.gridView1.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_TradeDescription,
            this.col_AdjNetProfit,
            this.col_AdjNetLoss,
            this.col_FromDate,
            this.col_ToDate,
            this.col_NetProfit,
            this.col_NetLoss,
            this.col_TradeNo});
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.PaintStyleName = "Skin";
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // col_TradeDescription (as in frmSelfEmployedIncome2021)
            this.col_TradeDescription.Visible = true;
            this.col_TradeDescription.VisibleIndex = 0;
            this.col_TradeDescription.Caption = "Trade Name";
            this.col_TradeDescription.FieldName = "tradedes";
            this.col_TradeDescription.Name = "col_TradeDescription";
            // col_AdjNetProfit (as in frmSelfEmployedIncome2021)
            this.col_AdjNetProfit.Caption = "Adjusted Net Profit";
            this.col_AdjNetProfit.DisplayFormat.FormatString = "n";
            this.col_AdjNetProfit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_AdjNetProfit.FieldName = "adjustednetprofit";
            this.col_AdjNetProfit.Name = "col_AdjNetProfit";
            this.col_AdjNetProfit.Visible = true;
            this.col_AdjNetProfit.VisibleIndex = 1;
            // col_AdjNetLoss (as in frmSelfEmployedIncome2021)
            this.col_AdjNetLoss.Caption = "Adjusted Net Loss";
            this.col_AdjNetLoss.DisplayFormat.FormatString = "n";
            this.col_AdjNetLoss.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_AdjNetLoss.FieldName = "adjustednetloss";
            this.col_AdjNetLoss.Name = "col_AdjNetLoss";
            this.col_AdjNetLoss.Visible = true;
            this.col_AdjNetLoss.VisibleIndex = 2;
            // col_FromDate (as in frmSelfEmployedIncome2021)
            this.col_FromDate.Caption = "Extracts From Date";
            this.col_FromDate.FieldName = "accountsfrom";
            this.col_FromDate.Name = "col_FromDate";
            this.col_FromDate.Visible = true;
            this.col_FromDate.VisibleIndex = 3;
            // col_ToDate (as in frmSelfEmployedIncome2021)
            this.col_ToDate.Caption = "Extracts To Date";
            this.col_ToDate.FieldName = "accountsto";
            this.col_ToDate.Name = "col_ToDate";
            this.col_ToDate.Visible = true;
            this.col_ToDate.VisibleIndex = 4;
            // col_NetProfit (as in frmSelfEmployedIncome2021)
            this.col_NetProfit.Caption = "Net Profit";
            this.col_NetProfit.DisplayFormat.FormatString = "n";
            this.col_NetProfit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_NetProfit.FieldName = "profit";
            this.col_NetProfit.Name = "col_NetProfit";
            this.col_NetProfit.Visible = true;
            this.col_NetProfit.VisibleIndex = 5;
            // col_NetLoss (as in frmSelfEmployedIncome2021)
            this.col_NetLoss.Caption = "Net Loss";
            this.col_NetLoss.DisplayFormat.FormatString = "n";
            this.col_NetLoss.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_NetLoss.FieldName = "loss";
            this.col_NetLoss.Name = "col_NetLoss";
            this.col_NetLoss.Visible = true;
            this.col_NetLoss.VisibleIndex = 6;
            // col_TradeNo (as in frmSelfEmployedIncome2021)
            this.col_TradeNo.Caption = "Trade No";
            this.col_TradeNo.FieldName = "tradeno";
            this.col_TradeNo.Name = "col_TradeNo";
            // pnl_Buttons (as in frmSelfEmployedIncome2024)
            this.pnl_TradeBrowse.Controls.Add(this.pnl_Buttons);
            this.pnl_Buttons.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Buttons.Location = new System.Drawing.Point(0, 0);
            this.pnl_Buttons.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pnl_Buttons.LookAndFeel.UseWindowsXPTheme = true;
            this.pnl_Buttons.Name = "pnl_Buttons";
            this.pnl_Buttons.Size = new System.Drawing.Size(765, 25);
            this.pnl_Buttons.TabIndex = 0;
            // btnCapitalAllowances (as in frmSelfEmployedIncome2024)
            this.btnCapitalAllowances.Location = new System.Drawing.Point(247, 1);
            this.btnCapitalAllowances.Name = "btnCapitalAllowances";
            this.btnCapitalAllowances.Size = new System.Drawing.Size(107, 23);
            this.btnCapitalAllowances.TabIndex = 1;
            this.btnCapitalAllowances.Text = "Capital Allowances";
            this.btnCapitalAllowances.Click += new System.EventHandler(this.btnCapitalAllowances_Click);
            this.pnl_Buttons.Controls.Add(this.btnCapitalAllowances);
            // btnDelete (as in frmSelfEmployedIncome2024)
            this.btnDelete.Location = new System.Drawing.Point(165, 1);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(80, 23);
            this.btnDelete.TabIndex = 1;
            this.btnDelete.Text = "Delete Trade";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.pnl_Buttons.Controls.Add(this.btnDelete);
            // btnEdit (as in frmSelfEmployedIncome2024)
            this.btnEdit.Location = new System.Drawing.Point(83, 1);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(80, 23);
            this.btnEdit.TabIndex = 0;
            this.btnEdit.Text = "Edit Trade";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            this.pnl_Buttons.Controls.Add(this.btnEdit);
            // btnAdd (as in frmSelfEmployedIncome2024)
            this.btnAdd.Appearance.Options.UseImage = true;
            this.btnAdd.Appearance.Options.UseTextOptions = true;
            this.btnAdd.Location = new System.Drawing.Point(1, 1);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(80, 23);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "Add Trade";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.pnl_Buttons.Controls.Add(this.btnAdd);
            // label225 (as in frmSelfEmployedIncome2024)
            this.pnl_TerminalLossRelief.Controls.Add(this.label225);
            this.label225.AutoSize = true;
            this.label225.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label225.ForeColor = System.Drawing.Color.Black;
            this.label225.Location = new System.Drawing.Point(23, 30);
            this.label225.Name = "label225";
            this.label225.Size = new System.Drawing.Size(170, 13);
            this.label225.TabIndex = 228;
            this.label225.Text = "Terminal Loss arising in 2019";
            // label401 (as in frmSelfEmployedIncome2024)
            this.label401.AutoSize = true;
            this.label401.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label401.ForeColor = System.Drawing.Color.Green;
            this.label401.Location = new System.Drawing.Point(635, 591);
            this.label401.Name = "label401";
            this.label401.Size = new System.Drawing.Size(13, 13);
            this.label401.TabIndex = 227;
            this.label401.Text = "€";
            this.pnl_TerminalLossRelief.Controls.Add(this.label401);
            // txt_amountofsubsequentlossrelief_cy (as in frmSelfEmployedIncome2024)
            this.txt_amountofsubsequentlossrelief_cy.Location = new System.Drawing.Point(648, 589);
            this.txt_amountofsubsequentlossrelief_cy.Name = "txt_amountofsubsequentlossrelief_cy";
            this.txt_amountofsubsequentlossrelief_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amountofsubsequentlossrelief_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amountofsubsequentlossrelief_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountofsubsequentlossrelief_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountofsubsequentlossrelief_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountofsubsequentlossrelief_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountofsubsequentlossrelief_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amountofsubsequentlossrelief_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amountofsubsequentlossrelief_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_amountofsubsequentlossrelief_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amountofsubsequentlossrelief_cy.Properties.MaxLength = 8;
            this.txt_amountofsubsequentlossrelief_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_amountofsubsequentlossrelief_cy.TabIndex = 9;
            this.txt_amountofsubsequentlossrelief_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amountofsubsequentlossrelief_cy_Spin);
            this.txt_amountofsubsequentlossrelief_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_amountofsubsequentlossrelief_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amountofprsipaid_cy_KeyPress);
            this.pnl_TerminalLossRelief.Controls.Add(this.txt_amountofsubsequentlossrelief_cy);
            // label400 (as in frmSelfEmployedIncome2024)
            this.pnl_TerminalLossRelief.Controls.Add(this.label400);
            this.label400.AutoSize = true;
            this.label400.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label400.ForeColor = System.Drawing.Color.Black;
            this.label400.Location = new System.Drawing.Point(21, 590);
            this.label400.Name = "label400";
            this.label400.Size = new System.Drawing.Size(344, 13);
            this.label400.TabIndex = 225;
            this.label400.Text = "(b)(iii)(ll) State the amount of the terminal loss relief available for 2019";
            // chk_claiminterimreliefsubsequentyrtwo_cy (as in frmSelfEmployedIncome2024)
            this.chk_claiminterimreliefsubsequentyrtwo_cy.Location = new System.Drawing.Point(648, 497);
            this.chk_claiminterimreliefsubsequentyrtwo_cy.Name = "chk_claiminterimreliefsubsequentyrtwo_cy";
            this.chk_claiminterimreliefsubsequentyrtwo_cy.Properties.Caption = "";
            this.chk_claiminterimreliefsubsequentyrtwo_cy.Size = new System.Drawing.Size(17, 19);
            this.chk_claiminterimreliefsubsequentyrtwo_cy.TabIndex = 224;
            this.chk_claiminterimreliefsubsequentyrtwo_cy.CheckedChanged += new System.EventHandler(this.chk_claiminterimreliefsubsequentyrone_cy_CheckedChanged);
            this.pnl_TerminalLossRelief.Controls.Add(this.chk_claiminterimreliefsubsequentyrtwo_cy);
            // label399 (as in frmSelfEmployedIncome2024)
            this.label399.AutoSize = true;
            this.label399.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label399.ForeColor = System.Drawing.Color.Black;
            this.label399.Location = new System.Drawing.Point(38, 542);
            this.label399.Name = "label399";
            this.label399.Size = new System.Drawing.Size(519, 13);
            this.label399.TabIndex = 223;
            this.label399.Text = "You are tax compliant if your tax affairs are up to date and there are no returns or payments outstanding.";
            this.pnl_TerminalLossRelief.Controls.Add(this.label399);
            // label398 (as in frmSelfEmployedIncome2024)
            this.label398.AutoSize = true;
            this.label398.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label398.ForeColor = System.Drawing.Color.Black;
            this.label398.Location = new System.Drawing.Point(33, 524);
            this.label398.Name = "label398";
            this.label398.Size = new System.Drawing.Size(465, 13);
            this.label398.TabIndex = 222;
            this.label398.Text = "(b)(ii)(V) Tick this box to confirm that you are tax compliant within the meaning" + " of Section 395B.";
            this.pnl_TerminalLossRelief.Controls.Add(this.label398);
            // chk_taxsec395bsubsequentyrtwo_cy (as in frmSelfEmployedIncome2024)
            this.chk_taxsec395bsubsequentyrtwo_cy.Location = new System.Drawing.Point(647, 518);
            this.chk_taxsec395bsubsequentyrtwo_cy.Name = "chk_taxsec395bsubsequentyrtwo_cy";
            this.chk_taxsec395bsubsequentyrtwo_cy.Properties.Caption = "";
            this.chk_taxsec395bsubsequentyrtwo_cy.Size = new System.Drawing.Size(17, 19);
            this.chk_taxsec395bsubsequentyrtwo_cy.TabIndex = 221;
            this.chk_taxsec395bsubsequentyrtwo_cy.CheckedChanged += new System.EventHandler(this.chk_claiminterimreliefsubsequentyrone_cy_CheckedChanged);
            this.pnl_TerminalLossRelief.Controls.Add(this.chk_taxsec395bsubsequentyrtwo_cy);
            // label397 (as in frmSelfEmployedIncome2024)
            this.label397.AutoSize = true;
            this.label397.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label397.ForeColor = System.Drawing.Color.Black;
            this.label397.Location = new System.Drawing.Point(33, 498);
            this.label397.Name = "label397";
            this.label397.Size = new System.Drawing.Size(254, 13);
            this.label397.TabIndex = 220;
            this.label397.Text = "(b)(ii)(lV) Tick this box if the claim is for interim relief";
            this.pnl_TerminalLossRelief.Controls.Add(this.label397);
            // label396 (as in frmSelfEmployedIncome2024)
            this.label396.AutoSize = true;
            this.label396.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label396.ForeColor = System.Drawing.Color.Green;
            this.label396.Location = new System.Drawing.Point(634, 471);
            this.label396.Name = "label396";
            this.label396.Size = new System.Drawing.Size(13, 13);
            this.label396.TabIndex = 219;
            this.label396.Text = "€";
            this.pnl_TerminalLossRelief.Controls.Add(this.label396);
            // txt_cacarriedbacksubsequentyrtwo_cy (as in frmSelfEmployedIncome2024)
            this.pnl_TerminalLossRelief.Controls.Add(this.txt_cacarriedbacksubsequentyrtwo_cy);
            this.txt_cacarriedbacksubsequentyrtwo_cy.Location = new System.Drawing.Point(647, 469);
            this.txt_cacarriedbacksubsequentyrtwo_cy.Name = "txt_cacarriedbacksubsequentyrtwo_cy";
            this.txt_cacarriedbacksubsequentyrtwo_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_cacarriedbacksubsequentyrtwo_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_cacarriedbacksubsequentyrtwo_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_cacarriedbacksubsequentyrtwo_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_cacarriedbacksubsequentyrtwo_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_cacarriedbacksubsequentyrtwo_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_cacarriedbacksubsequentyrtwo_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_cacarriedbacksubsequentyrtwo_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_cacarriedbacksubsequentyrtwo_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_cacarriedbacksubsequentyrtwo_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_cacarriedbacksubsequentyrtwo_cy.Properties.MaxLength = 8;
            this.txt_cacarriedbacksubsequentyrtwo_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_cacarriedbacksubsequentyrtwo_cy.TabIndex = 7;
            this.txt_cacarriedbacksubsequentyrtwo_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amountofsubsequentlossrelief_cy_Spin);
            this.txt_cacarriedbacksubsequentyrtwo_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_cacarriedbacksubsequentyrtwo_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amountofprsipaid_cy_KeyPress);
            // label395 (as in frmSelfEmployedIncome2021)
            this.pnl_TerminalLossRelief.Controls.Add(this.label395);
            // label394 (as in frmSelfEmployedIncome2021)
            this.pnl_TerminalLossRelief.Controls.Add(this.label394);
            // txt_lossescarriedbacksubsequentyrtwo_cy (as in frmSelfEmployedIncome2021)
            this.pnl_TerminalLossRelief.Controls.Add(this.txt_lossescarriedbacksubsequentyrtwo_cy);
            // label393 (as in frmSelfEmployedIncome2021)
            this.pnl_TerminalLossRelief.Controls.Add(this.label393);
            // chk_losssubsequentyrtwo_cy (as in frmSelfEmployedIncome2021)
            this.pnl_TerminalLossRelief.Controls.Add(this.chk_losssubsequentyrtwo_cy);
            // label392 (as in frmSelfEmployedIncome2021)
            this.pnl_TerminalLossRelief.Controls.Add(this.label392);
            // label391 (as in frmSelfEmployedIncome2021)
            this.pnl_TerminalLossRelief.Controls.Add(this.label391);
            // label390 (as in frmSelfEmployedIncome2021)
            this.pnl_TerminalLossRelief.Controls.Add(this.label390);
            // chk_taxsec395bsubsequentyrone_cy (as in frmSelfEmployedIncome2021)
            this.pnl_TerminalLossRelief.Controls.Add(this.chk_taxsec395bsubsequentyrone_cy);
            // label389 (as in frmSelfEmployedIncome2021)
            this.pnl_TerminalLossRelief.Controls.Add(this.label389);
            // chk_claiminterimreliefsubsequentyrone_cy (as in frmSelfEmployedIncome2021)
            this.pnl_TerminalLossRelief.Controls.Add(this.chk_claiminterimreliefsubsequentyrone_cy);
            // label388 (as in frmSelfEmployedIncome2021)
            this.pnl_TerminalLossRelief.Controls.Add(this.label388);
            // label387 (as in frmSelfEmployedIncome2021)
            this.pnl_TerminalLossRelief.Controls.Add(this.label387);
            // txt_cacarriedbacksubsequentyrone_cy (as in frmSelfEmployedIncome2021)
            this.pnl_TerminalLossRelief.Controls.Add(this.txt_cacarriedbacksubsequentyrone_cy);
            // label386 (as in frmSelfEmployedIncome2021)
            this.pnl_TerminalLossRelief.Controls.Add(this.label386);
        }

        /// <summary>
        /// Layout of controls that this form creates but whose designer code was lost: for each,
        /// the statements of the nearest sibling year form that has a control of the same name
        /// and type.
        /// </summary>
        private void InitializeComponentPart9()
        {
            // label385 (as in frmSelfEmployedIncome2021)
            this.pnl_TerminalLossRelief.Controls.Add(this.label385);
            // txt_lossescarriedbacksubsequentyrone_cy (as in frmSelfEmployedIncome2021)
            this.pnl_TerminalLossRelief.Controls.Add(this.txt_lossescarriedbacksubsequentyrone_cy);
            // label384 (as in frmSelfEmployedIncome2021)
            this.pnl_TerminalLossRelief.Controls.Add(this.label384);
            // chk_losssubsequentyrone_cy (as in frmSelfEmployedIncome2021)
            this.pnl_TerminalLossRelief.Controls.Add(this.chk_losssubsequentyrone_cy);
            // label232 (as in frmSelfEmployedIncome2021)
            this.pnl_TerminalLossRelief.Controls.Add(this.label232);
            // label231 (as in frmSelfEmployedIncome2021)
            this.pnl_TerminalLossRelief.Controls.Add(this.label231);
            // dt_datetradeceased_cy (as in frmSelfEmployedIncome2021)
            this.pnl_TerminalLossRelief.Controls.Add(this.dt_datetradeceased_cy);
            // label299 (as in frmSelfEmployedIncome2021)
            this.pnl_TerminalLossRelief.Controls.Add(this.label299);
            // label296 (as in frmSelfEmployedIncome2021)
            this.pnl_TerminalLossRelief.Controls.Add(this.label296);
            // label303 (as in frmSelfEmployedIncome2021)
            this.pnl_TerminalLossRelief.Controls.Add(this.label303);
            // label298 (as in frmSelfEmployedIncome2021)
            this.pnl_TerminalLossRelief.Controls.Add(this.label298);
            // label297 (as in frmSelfEmployedIncome2021)
            this.pnl_TerminalLossRelief.Controls.Add(this.label297);
            // label301 (as in frmSelfEmployedIncome2021)
            this.pnl_TerminalLossRelief.Controls.Add(this.label301);
            // label292 (as in frmSelfEmployedIncome2021)
            this.pnl_TerminalLossRelief.Controls.Add(this.label292);
            // label300 (as in frmSelfEmployedIncome2021)
            this.pnl_TerminalLossRelief.Controls.Add(this.label300);
            // txt_amountofunusedcapallw_cy (as in frmSelfEmployedIncome2021)
            this.pnl_TerminalLossRelief.Controls.Add(this.txt_amountofunusedcapallw_cy);
            // txt_amountoflossrelief_cy (as in frmSelfEmployedIncome2021)
            this.pnl_TerminalLossRelief.Controls.Add(this.txt_amountoflossrelief_cy);
            // label294 (as in frmSelfEmployedIncome2021)
            this.pnl_TerminalLossRelief.Controls.Add(this.label294);
            // txt_amountofunusedloss_cy (as in frmSelfEmployedIncome2021)
            this.pnl_TerminalLossRelief.Controls.Add(this.txt_amountofunusedloss_cy);
            // panelControl18 (as in frmSelfEmployedIncome2021)
            this.pnl_TerminalLossRelief.Controls.Add(this.panelControl18);
            // pnl_TerminalLossRelief (as in frmSelfEmployedIncome2024)
            this.pnl_TerminalLossRelief.Location = new System.Drawing.Point(6, 2734);
            this.pnl_TerminalLossRelief.Name = "pnl_TerminalLossRelief";
            this.pnl_TerminalLossRelief.Size = new System.Drawing.Size(763, 633);
            this.pnl_TerminalLossRelief.TabIndex = 200;
            this.pnl_TerminalLossRelief.Visible = false;
            // linkLabel20 (as in frmSelfEmployedIncome2024)
            this.linkLabel20.AutoSize = true;
            this.linkLabel20.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel20.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel20.Location = new System.Drawing.Point(10, 33);
            this.linkLabel20.Name = "linkLabel20";
            this.linkLabel20.Size = new System.Drawing.Size(148, 16);
            this.linkLabel20.TabIndex = 5;
            this.linkLabel20.TabStop = true;
            this.linkLabel20.Tag = "3";
            this.linkLabel20.Text = "Farm Partnership Details";
            this.linkLabel20.Click += new System.EventHandler(this.linkLabel1_Click);
            // linkLabel16 (as in frmSelfEmployedIncome2024)
            this.linkLabel16.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel16.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel16.Location = new System.Drawing.Point(347, 12);
            this.linkLabel16.Name = "linkLabel16";
            this.linkLabel16.Size = new System.Drawing.Size(96, 16);
            this.linkLabel16.TabIndex = 2;
            this.linkLabel16.TabStop = true;
            this.linkLabel16.Tag = "3";
            this.linkLabel16.Text = "PRSI paid";
            this.linkLabel16.Click += new System.EventHandler(this.linkLabel3_Click);
            // linkLabel10 (as in frmSelfEmployedIncome2017)
            this.linkLabel10.AutoSize = true;
            this.linkLabel10.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.linkLabel10.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel10.Location = new System.Drawing.Point(353, 120);
            this.linkLabel10.Name = "linkLabel10";
            this.linkLabel10.Size = new System.Drawing.Size(246, 16);
            this.linkLabel10.TabIndex = 0;
            this.linkLabel10.TabStop = true;
            this.linkLabel10.Tag = "5";
            this.linkLabel10.Text = "Capital Account and Balance Sheet Items ";
            this.linkLabel10.Click += new System.EventHandler(this.linkLabel6_Click);
            // linkLabel18 (as in frmSelfEmployedIncome2017)
            this.linkLabel18.AutoSize = true;
            this.linkLabel18.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.linkLabel18.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel18.Location = new System.Drawing.Point(10, 144);
            this.linkLabel18.Name = "linkLabel18";
            this.linkLabel18.Size = new System.Drawing.Size(124, 16);
            this.linkLabel18.TabIndex = 0;
            this.linkLabel18.TabStop = true;
            this.linkLabel18.Tag = "2";
            this.linkLabel18.Text = "Terminal Loss Relief";
            this.linkLabel18.Click += new System.EventHandler(this.linkLabel3_Click);
            // linkLabel15 (as in frmSelfEmployedIncome2017)
            this.linkLabel15.AutoSize = true;
            this.linkLabel15.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.linkLabel15.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel15.Location = new System.Drawing.Point(10, 122);
            this.linkLabel15.Name = "linkLabel15";
            this.linkLabel15.Size = new System.Drawing.Size(191, 16);
            this.linkLabel15.TabIndex = 0;
            this.linkLabel15.TabStop = true;
            this.linkLabel15.Tag = "2";
            this.linkLabel15.Text = "Unused losses from a prior year";
            this.linkLabel15.Click += new System.EventHandler(this.linkLabel2_Click);
            // linkLabel14 (as in frmSelfEmployedIncome2017)
            this.linkLabel14.AutoSize = true;
            this.linkLabel14.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.linkLabel14.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel14.Location = new System.Drawing.Point(10, 101);
            this.linkLabel14.Name = "linkLabel14";
            this.linkLabel14.Size = new System.Drawing.Size(46, 16);
            this.linkLabel14.TabIndex = 0;
            this.linkLabel14.TabStop = true;
            this.linkLabel14.Tag = "2";
            this.linkLabel14.Text = "Losses";
            this.linkLabel14.Click += new System.EventHandler(this.linkLabel2_Click);
            // linkLabel12 (as in frmSelfEmployedIncome2017)
            this.linkLabel12.AutoSize = true;
            this.linkLabel12.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.linkLabel12.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel12.Location = new System.Drawing.Point(353, 164);
            this.linkLabel12.Name = "linkLabel12";
            this.linkLabel12.Size = new System.Drawing.Size(79, 16);
            this.linkLabel12.TabIndex = 0;
            this.linkLabel12.TabStop = true;
            this.linkLabel12.Tag = "6";
            this.linkLabel12.Text = "Adjustments";
            this.linkLabel12.Click += new System.EventHandler(this.linkLabel5_Click);
            // linkLabel13 (as in frmSelfEmployedIncome2017)
            this.linkLabel13.AutoSize = true;
            this.linkLabel13.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.linkLabel13.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel13.Location = new System.Drawing.Point(353, 185);
            this.linkLabel13.Name = "linkLabel13";
            this.linkLabel13.Size = new System.Drawing.Size(100, 16);
            this.linkLabel13.TabIndex = 0;
            this.linkLabel13.TabStop = true;
            this.linkLabel13.Tag = "6";
            this.linkLabel13.Text = "Additional Notes";
            this.linkLabel13.Click += new System.EventHandler(this.linkLabel6_Click);
            // linkLabel11 (as in frmSelfEmployedIncome2024)
            this.pnl_Link.Controls.Add(this.linkLabel11);
            // linkLabel9 (as in frmSelfEmployedIncome2024)
            this.pnl_Link.Controls.Add(this.linkLabel9);
            // linkLabel8 (as in frmSelfEmployedIncome2024)
            this.pnl_Link.Controls.Add(this.linkLabel8);
            // linkLabel5 (as in frmSelfEmployedIncome2024)
            this.pnl_Link.Controls.Add(this.linkLabel5);
            // linkLabel6 (as in frmSelfEmployedIncome2024)
            this.pnl_Link.Controls.Add(this.linkLabel6);
            // linkLabel7 (as in frmSelfEmployedIncome2024)
            this.pnl_Link.Controls.Add(this.linkLabel7);
            // linkLabel4 (as in frmSelfEmployedIncome2024)
            this.pnl_Link.Controls.Add(this.linkLabel4);
            // linkLabel2 (as in frmSelfEmployedIncome2024)
            this.pnl_Link.Controls.Add(this.linkLabel2);
            // linkLabel1 (as in frmSelfEmployedIncome2024)
            this.pnl_Link.Controls.Add(this.linkLabel1);
            // pnl_Link (as in frmSelfEmployedIncome2017, whose link layout its links have)
            this.pnl_Link.Location = new System.Drawing.Point(6, 10);
            this.pnl_Link.Name = "pnl_Link";
            this.pnl_Link.Size = new System.Drawing.Size(699, 216);
            this.pnl_Link.TabIndex = 210;
            // The links and status marks that pnl_Link holds without a place, as in
            // frmSelfEmployedIncome2017: each mark is a 16 x 16 picture beside its link, hidden until
            // its section holds figures.
            void Link(LinkLabel link, string name, int x, int y, string tag, string text, EventHandler click)
            {
                link.AutoSize = true;
                link.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                link.LinkColor = System.Drawing.Color.Blue;
                link.Location = new System.Drawing.Point(x, y);
                link.Name = name;
                link.TabStop = true;
                link.Tag = tag;
                link.Text = text;
                link.Click += click;
            }
            void Mark(PictureEdit pic, string name, int x, int y)
            {
                pic.Location = new System.Drawing.Point(x, y);
                pic.Name = name;
                pic.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                pic.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
                pic.Size = new System.Drawing.Size(16, 16);
                pic.Visible = false;
            }
            Link(this.linkLabel1, "linkLabel1", 10, 12, "1", "Trade Details", this.linkLabel1_Click);
            Link(this.linkLabel2, "linkLabel2", 10, 57, "1", "Profit assessable in 2017", this.linkLabel1_Click);
            Link(this.linkLabel3, "linkLabel3", 10, 79, "2", "Capital Allowances for the year 2017", this.linkLabel2_Click);
            Link(this.linkLabel5, "linkLabel5", 10, 166, "3", "PSWT", this.linkLabel3_Click);
            Link(this.linkLabel4, "linkLabel4", 10, 188, "3", "Review of Income Tax Year 2017", this.linkLabel3_Click);
            this.linkLabel4.Visible = false;
            Link(this.linkLabel6, "linkLabel6", 353, 33, "3", "Extracts From Accounts", this.linkLabel3_Click);
            Link(this.linkLabel7, "linkLabel7", 353, 55, "4", "Income", this.linkLabel4_Click);
            Link(this.linkLabel8, "linkLabel8", 353, 77, "4", "Trading Account Items", this.linkLabel4_Click);
            Link(this.linkLabel9, "linkLabel9", 353, 98, "4", "Expenses and Deductions", this.linkLabel4_Click);
            Link(this.linkLabel11, "linkLabel11", 353, 142, "6", "Extracts from Adjusted Profit Computation", this.linkLabel5_Click);
            Mark(this.pic1, "pic1", 278, 12);
            Mark(this.pic20, "pic20", 278, 33);
            Mark(this.pic2, "pic2", 278, 57);
            Mark(this.pic22, "pic22", 300, 57);
            Mark(this.pic3, "pic3", 278, 79);
            Mark(this.pic33, "pic33", 300, 79);
            Mark(this.pic15, "pic15", 278, 98);
            Mark(this.pic150, "pic150", 300, 98);
            Mark(this.pic16, "pic16", 278, 122);
            Mark(this.pic160, "pic160", 300, 122);
            Mark(this.pictureEdit1, "pictureEdit1", 278, 144);
            Mark(this.pictureEdit2, "pictureEdit2", 300, 144);
            Mark(this.pic5, "pic5", 278, 166);
            Mark(this.pic55, "pic55", 300, 166);
            Mark(this.pic4, "pic4", 278, 189);
            Mark(this.pic19, "pic19", 644, 12);
            Mark(this.pic190, "pic190", 666, 11);
            Mark(this.pic6, "pic6", 644, 33);
            Mark(this.pic7, "pic7", 644, 55);
            Mark(this.pic77, "pic77", 666, 55);
            Mark(this.pic8, "pic8", 644, 77);
            Mark(this.pic88, "pic88", 666, 77);
            Mark(this.pic9, "pic9", 644, 98);
            Mark(this.pic99, "pic99", 666, 98);
            Mark(this.pic10, "pic10", 644, 120);
            Mark(this.pic110, "pic110", 666, 120);
            Mark(this.pic12, "pic12", 644, 142);
            Mark(this.pic122, "pic122", 666, 142);
            Mark(this.pic13, "pic13", 644, 164);
            Mark(this.pic133, "pic133", 666, 164);
            Mark(this.pic14, "pic14", 644, 185);
            // pnl_AdditionalNotes and medit_additionalnotetext (as in frmSelfEmployedIncome2017)
            this.pnl_AdditionalNotes.Controls.Add(this.medit_additionalnotetext);
            this.pnl_AdditionalNotes.Location = new System.Drawing.Point(6, 3514);
            this.pnl_AdditionalNotes.Name = "pnl_AdditionalNotes";
            this.pnl_AdditionalNotes.Size = new System.Drawing.Size(763, 210);
            this.pnl_AdditionalNotes.TabIndex = 209;
            this.pnl_AdditionalNotes.Visible = false;
            this.medit_additionalnotetext.Location = new System.Drawing.Point(29, 57);
            this.medit_additionalnotetext.Name = "medit_additionalnotetext";
            this.medit_additionalnotetext.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.medit_additionalnotetext.Properties.Appearance.Options.UseForeColor = true;
            this.medit_additionalnotetext.Properties.MaxLength = 500;
            this.medit_additionalnotetext.Properties.Enter += new System.EventHandler(this.medit_additionalnotetext_Properties_Enter);
            this.medit_additionalnotetext.Size = new System.Drawing.Size(461, 136);
            this.medit_additionalnotetext.TabIndex = 8;
            this.medit_additionalnotetext.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // label152 (as in frmSelfEmployedIncome2017)
            this.label152.AutoSize = true;
            this.label152.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label152.ForeColor = System.Drawing.Color.Black;
            this.label152.Location = new System.Drawing.Point(22, 39);
            this.label152.Name = "label152";
            this.label152.Size = new System.Drawing.Size(281, 13);
            this.label152.TabIndex = 108;
            this.label152.Text = "If required, please enter any additional information here.";
            this.pnl_AdditionalNotes.Controls.Add(this.label152);
            // panelControl12 (as in frmSelfEmployedIncome2017)
            this.panelControl12.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl12.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl12.Appearance.Options.UseBackColor = true;
            this.panelControl12.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl12.Location = new System.Drawing.Point(2, 5);
            this.panelControl12.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl12.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl12.Name = "panelControl12";
            this.panelControl12.Size = new System.Drawing.Size(763, 24);
            this.panelControl12.TabIndex = 196;
            this.panelControl12.VisibleChanged += new System.EventHandler(this.panelControl13_VisibleChanged);
            this.pnl_AdditionalNotes.Controls.Add(this.panelControl12);
            // label151 (as in frmSelfEmployedIncome2017)
            this.label151.BackColor = System.Drawing.Color.Transparent;
            this.label151.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label151.ForeColor = System.Drawing.Color.White;
            this.label151.Location = new System.Drawing.Point(2, 2);
            this.label151.Name = "label151";
            this.label151.Size = new System.Drawing.Size(134, 18);
            this.label151.TabIndex = 93;
            this.label151.Text = "Additional Notes";
            this.panelControl12.Controls.Add(this.label151);
            // lbl_DetailAdjProfitSchedule (as in frmSelfEmployedIncome2017)
            this.lbl_DetailAdjProfitSchedule.AutoSize = true;
            this.lbl_DetailAdjProfitSchedule.ContextMenuStrip = this.popupClearSchedule;
            this.lbl_DetailAdjProfitSchedule.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_DetailAdjProfitSchedule.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbl_DetailAdjProfitSchedule.LinkColor = System.Drawing.Color.Blue;
            this.lbl_DetailAdjProfitSchedule.Location = new System.Drawing.Point(22, 34);
            this.lbl_DetailAdjProfitSchedule.Name = "lbl_DetailAdjProfitSchedule";
            this.lbl_DetailAdjProfitSchedule.Size = new System.Drawing.Size(167, 13);
            this.lbl_DetailAdjProfitSchedule.TabIndex = 206;
            this.lbl_DetailAdjProfitSchedule.TabStop = true;
            this.lbl_DetailAdjProfitSchedule.Tag = "6";
            this.lbl_DetailAdjProfitSchedule.Text = "Detailed Adjusted Profit Schedule";
            this.lbl_DetailAdjProfitSchedule.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbl_DetailAdjProfitSchedule_LinkClicked);
            this.pnl_Adjustments.Controls.Add(this.lbl_DetailAdjProfitSchedule);
            // popupClearSchedule (as in frmSelfEmployedIncome2017)
            this.popupClearSchedule.Name = "popupClearSchedule";
            this.popupClearSchedule.Size = new System.Drawing.Size(153, 48);
            this.popupClearSchedule.Click += new System.EventHandler(this.popupClearSchedule_Click);
            // PrintSchedule (as in frmSelfEmployedIncome2017)
            this.PrintSchedule.Name = "PrintSchedule";
            this.PrintSchedule.Size = new System.Drawing.Size(152, 22);
            this.PrintSchedule.Text = "Print Schedule";
            this.PrintSchedule.Click += new System.EventHandler(this.PrintSchedule_Click);
            // ClearSchedule (as in frmSelfEmployedIncome2017)
            this.ClearSchedule.Name = "ClearSchedule";
            this.ClearSchedule.Size = new System.Drawing.Size(152, 22);
            this.ClearSchedule.Text = "Clear Schedule";
            this.ClearSchedule.Click += new System.EventHandler(this.ClearSchedule_Click);
            // panel21 (as in frmSelfEmployedIncome2024): as tall as the last-year column (panel1)
            this.panel21.Location = new System.Drawing.Point(635, 34);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(126, 289);
            this.panel21.TabIndex = 205;
            this.pnl_Adjustments.Controls.Add(this.panel21);
            // The current-year column of pnl_Adjustments (as in frmSelfEmployedIncome2024, whose
            // column this form's designer shares): "Current Year", the no-adjustments tick and, row
            // for row beside the last-year column (panel1), each amount with its € sign.
            this.label219.AutoSize = true;
            this.label219.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label219.ForeColor = System.Drawing.Color.Black;
            this.label219.Location = new System.Drawing.Point(13, 8);
            this.label219.Name = "label219";
            this.label219.TabIndex = 203;
            this.label219.Text = "Current Year";
            this.panel21.Controls.Add(this.label219);
            this.chk_norequiredajusttoprofit_cy.Location = new System.Drawing.Point(15, 30);
            this.chk_norequiredajusttoprofit_cy.Name = "chk_norequiredajusttoprofit_cy";
            this.chk_norequiredajusttoprofit_cy.Properties.Caption = "";
            this.chk_norequiredajusttoprofit_cy.Size = new System.Drawing.Size(17, 19);
            this.chk_norequiredajusttoprofit_cy.TabIndex = 2;
            this.chk_norequiredajusttoprofit_cy.CheckedChanged += new System.EventHandler(this.chk_employeeofanpost_CheckedChanged);
            this.panel21.Controls.Add(this.chk_norequiredajusttoprofit_cy);
            void Euro(Label euro, string name, int top)
            {
                euro.AutoSize = true;
                euro.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                euro.ForeColor = System.Drawing.Color.Green;
                euro.Location = new System.Drawing.Point(0, top + 3);
                euro.Name = name;
                euro.Text = "€";
                this.panel21.Controls.Add(euro);
            }
            Euro(this.label146, "label146", 56);
            Euro(this.label148, "label148", 78);
            Euro(this.label150, "label150", 100);
            Euro(this.label147, "label147", 122);
            Euro(this.label149, "label149", 144);
            Euro(this.label276, "label276", 166);
            Euro(this.label277, "label277", 188);
            Euro(this.label405, "label405", 211);
            Euro(this.label408, "label408", 234);
            Euro(this.label411, "label411", 257);
            void Amount(TextEdit txt, string name, int top, int tabIndex, KeyPressEventHandler keyPress)
            {
                txt.Location = new System.Drawing.Point(14, top);
                txt.Name = name;
                txt.Properties.Appearance.Options.UseTextOptions = true;
                txt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                txt.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
                txt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                txt.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
                txt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                txt.Properties.Mask.EditMask = "#,###,###,##0";
                txt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                txt.Properties.Mask.PlaceHolder = ' ';
                txt.Properties.Mask.ShowPlaceHolders = false;
                txt.Size = new System.Drawing.Size(112, 20);
                txt.TabIndex = tabIndex;
                txt.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
                if (keyPress != null)
                {
                    txt.TextChanged += new System.EventHandler(this.txt_loss_cy_TextChanged);
                    txt.KeyPress += keyPress;
                }
                this.panel21.Controls.Add(txt);
            }
            // light, heat and phone has its text and key handlers in InitializeComponentPart10
            Amount(this.txt_lightheatphoneless250_cy, "txt_lightheatphoneless250_cy", 100, 5, null);
            Amount(this.txt_deductionforincreasecarbontax_cy, "txt_deductionforincreasecarbontax_cy", 211, 10, this.txt_amountofprsipaid_cy_KeyPress);
            Amount(this.txt_otheraddbacks_cy, "txt_otheraddbacks_cy", 234, 11, this.txt_machinery_cy_KeyPress);
            Amount(this.txt_otherdeductions_cy, "txt_otherdeductions_cy", 257, 12, this.txt_machinery_cy_KeyPress);
            void Caption(Label label, string name, int top, string text)
            {
                label.AutoSize = true;
                label.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                label.ForeColor = System.Drawing.Color.Black;
                label.Location = new System.Drawing.Point(22, top);
                label.Name = name;
                label.Text = text;
                this.pnl_Adjustments.Controls.Add(label);
            }
            Caption(this.label402, "label402", 67, "No adjustments to the profit or loss are required");
            Caption(this.label403, "label403", 248, "Deduction for the increase in carbon tax");
            Caption(this.label406, "label406", 271, "Other add-backs");
            Caption(this.label409, "label409", 294, "Other deductions");
            // pnl_Adjustments (as in frmSelfEmployedIncome2024)
            this.pnl_Adjustments.Location = new System.Drawing.Point(6, 5342);
            this.pnl_Adjustments.Name = "pnl_Adjustments";
            this.pnl_Adjustments.Size = new System.Drawing.Size(764, 333);
            this.pnl_Adjustments.TabIndex = 208;
            this.pnl_Adjustments.Visible = false;
            // txt_lightheatphoneless250_cy (as in frmSelfEmployedIncome2017)
            this.panel21.Controls.Add(this.txt_lightheatphoneless250_cy);
            // txt_stockrelief667B_cy (as in frmSelfEmployedIncome2017)
            this.panel21.Controls.Add(this.txt_stockrelief667B_cy);
            // txt_stockrelief666_cy (as in frmSelfEmployedIncome2017)
            this.panel21.Controls.Add(this.txt_stockrelief666_cy);
            // txt_losssaleassets_cy (as in frmSelfEmployedIncome2017)
            this.panel21.Controls.Add(this.txt_losssaleassets_cy);
            // txt_donation_cy (as in frmSelfEmployedIncome2017)
            this.panel21.Controls.Add(this.txt_donation_cy);
            // txt_gainssaleassets_cy (as in frmSelfEmployedIncome2017)
            this.panel21.Controls.Add(this.txt_gainssaleassets_cy);
            // txt_motorexpenseless250_cy (as in frmSelfEmployedIncome2017)
            this.panel21.Controls.Add(this.txt_motorexpenseless250_cy);
            // panel1 (as in frmSelfEmployedIncome2017)
            this.pnl_Adjustments.Controls.Add(this.panel1);
            // label145 (as in frmSelfEmployedIncome2017)
            this.pnl_Adjustments.Controls.Add(this.label145);
            // label280 (as in frmSelfEmployedIncome2017)
            this.pnl_Adjustments.Controls.Add(this.label280);
            // label279 (as in frmSelfEmployedIncome2017)
            this.pnl_Adjustments.Controls.Add(this.label279);
            // label144 (as in frmSelfEmployedIncome2017)
            this.pnl_Adjustments.Controls.Add(this.label144);
            // label143 (as in frmSelfEmployedIncome2017)
            this.pnl_Adjustments.Controls.Add(this.label143);
            // panelControl11 (as in frmSelfEmployedIncome2017)
            this.pnl_Adjustments.Controls.Add(this.panelControl11);
            // label142 (as in frmSelfEmployedIncome2017)
            this.pnl_Adjustments.Controls.Add(this.label142);
            // label141 (as in frmSelfEmployedIncome2017)
            this.pnl_Adjustments.Controls.Add(this.label141);
        }
    }
}
