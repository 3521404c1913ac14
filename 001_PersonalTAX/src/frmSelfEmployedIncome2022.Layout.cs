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
            // label272 (as in frmSelfEmployedIncome2021)
            this.label272.AutoSize = true;
            this.label272.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label272.ForeColor = System.Drawing.Color.Green;
            this.label272.Location = new System.Drawing.Point(1, 354);
            this.label272.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label272.Name = "label272";
            this.label272.Size = new System.Drawing.Size(16, 17);
            this.label272.TabIndex = 208;
            this.label272.Text = "€";
            // label271 (as in frmSelfEmployedIncome2021)
            this.label271.AutoSize = true;
            this.label271.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label271.ForeColor = System.Drawing.Color.Green;
            this.label271.Location = new System.Drawing.Point(1, 324);
            this.label271.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label271.Name = "label271";
            this.label271.Size = new System.Drawing.Size(16, 17);
            this.label271.TabIndex = 208;
            this.label271.Text = "€";
            // label36 (as in frmSelfEmployedIncome2021)
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.ForeColor = System.Drawing.Color.Green;
            this.label36.Location = new System.Drawing.Point(1, 269);
            this.label36.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(16, 17);
            this.label36.TabIndex = 208;
            this.label36.Text = "€";
            // label38 (as in frmSelfEmployedIncome2021)
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.ForeColor = System.Drawing.Color.Green;
            this.label38.Location = new System.Drawing.Point(1, 384);
            this.label38.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(16, 17);
            this.label38.TabIndex = 209;
            this.label38.Text = "€";
            // txt_currentloss_cy (as in frmSelfEmployedIncome2021)
            this.txt_currentloss_cy.Location = new System.Drawing.Point(19, 34);
            this.txt_currentloss_cy.Margin = new System.Windows.Forms.Padding(4);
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
            this.txt_currentloss_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_currentloss_cy.TabIndex = 5;
            this.txt_currentloss_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_currentloss_cy.TextChanged += new System.EventHandler(this.txt_currentloss_cy_TextChanged);
            this.txt_currentloss_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_currentloss_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            // txt_Lotherspecreliefcap_cy (as in frmSelfEmployedIncome2021)
            this.txt_Lotherspecreliefcap_cy.Location = new System.Drawing.Point(19, 350);
            this.txt_Lotherspecreliefcap_cy.Margin = new System.Windows.Forms.Padding(4);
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
            this.txt_Lotherspecreliefcap_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_Lotherspecreliefcap_cy.TabIndex = 10;
            this.txt_Lotherspecreliefcap_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_Lotherspecreliefcap_cy.TextChanged += new System.EventHandler(this.txt_currentloss_cy_TextChanged);
            this.txt_Lotherspecreliefcap_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_Lotherspecreliefcap_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            // txt_Lspecreliefcap_cy (as in frmSelfEmployedIncome2021)
            this.txt_Lspecreliefcap_cy.Location = new System.Drawing.Point(19, 320);
            this.txt_Lspecreliefcap_cy.Margin = new System.Windows.Forms.Padding(4);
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
            this.txt_Lspecreliefcap_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_Lspecreliefcap_cy.TabIndex = 9;
            this.txt_Lspecreliefcap_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_Lspecreliefcap_cy.TextChanged += new System.EventHandler(this.txt_currentloss_cy_TextChanged);
            this.txt_Lspecreliefcap_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_Lspecreliefcap_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            // txt_totalloss_cy (as in frmSelfEmployedIncome2021)
            this.txt_totalloss_cy.Location = new System.Drawing.Point(19, 381);
            this.txt_totalloss_cy.Margin = new System.Windows.Forms.Padding(4);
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
            this.txt_totalloss_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_totalloss_cy.TabIndex = 11;
            this.txt_totalloss_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_totalloss_cy.TextChanged += new System.EventHandler(this.txt_currentloss_cy_TextChanged);
            this.txt_totalloss_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_totalloss_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            // label237 (as in frmSelfEmployedIncome2021)
            this.label237.AutoSize = true;
            this.label237.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label237.ForeColor = System.Drawing.Color.Black;
            this.label237.Location = new System.Drawing.Point(17, 7);
            this.label237.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label237.Name = "label237";
            this.label237.Size = new System.Drawing.Size(97, 17);
            this.label237.TabIndex = 203;
            this.label237.Text = "Current Year";
            // panel23 (as in frmSelfEmployedIncome2021)
            this.panel23.Location = new System.Drawing.Point(661, 42);
            this.panel23.Margin = new System.Windows.Forms.Padding(4);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(173, 413);
            this.panel23.TabIndex = 204;
            // label333 (as in frmSelfEmployedIncome2021)
            this.label333.AutoSize = true;
            this.label333.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label333.ForeColor = System.Drawing.Color.Green;
            this.label333.Location = new System.Drawing.Point(4, 157);
            this.label333.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label333.Name = "label333";
            this.label333.Size = new System.Drawing.Size(16, 17);
            this.label333.TabIndex = 212;
            this.label333.Text = "€";
            this.panel23.Controls.Add(this.label333);
            // txt_currentRelevantLossUsed_ly (as in frmSelfEmployedIncome2021)
            this.panel23.Controls.Add(this.txt_currentRelevantLossUsed_ly);
            // label326 (as in frmSelfEmployedIncome2021)
            this.label326.AutoSize = true;
            this.label326.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label326.ForeColor = System.Drawing.Color.Green;
            this.label326.Location = new System.Drawing.Point(4, 98);
            this.label326.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label326.Name = "label326";
            this.label326.Size = new System.Drawing.Size(16, 17);
            this.label326.TabIndex = 210;
            this.label326.Text = "€";
            this.panel23.Controls.Add(this.label326);
            // txt_currentRelevantLoss_ly (as in frmSelfEmployedIncome2021)
            this.panel23.Controls.Add(this.txt_currentRelevantLoss_ly);
            // label167 (as in frmSelfEmployedIncome2021)
            this.label167.AutoSize = true;
            this.label167.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label167.ForeColor = System.Drawing.Color.Green;
            this.label167.Location = new System.Drawing.Point(4, 38);
            this.label167.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label167.Name = "label167";
            this.label167.Size = new System.Drawing.Size(16, 17);
            this.label167.TabIndex = 206;
            this.label167.Text = "€";
            this.panel23.Controls.Add(this.label167);
            // label270 (as in frmSelfEmployedIncome2021)
            this.label270.AutoSize = true;
            this.label270.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label270.ForeColor = System.Drawing.Color.Green;
            this.label270.Location = new System.Drawing.Point(4, 354);
            this.label270.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label270.Name = "label270";
            this.label270.Size = new System.Drawing.Size(16, 17);
            this.label270.TabIndex = 207;
            this.label270.Text = "€";
            this.panel23.Controls.Add(this.label270);
            // label269 (as in frmSelfEmployedIncome2021)
            this.label269.AutoSize = true;
            this.label269.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label269.ForeColor = System.Drawing.Color.Green;
            this.label269.Location = new System.Drawing.Point(4, 324);
            this.label269.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label269.Name = "label269";
            this.label269.Size = new System.Drawing.Size(16, 17);
            this.label269.TabIndex = 207;
            this.label269.Text = "€";
            this.panel23.Controls.Add(this.label269);
            // label166 (as in frmSelfEmployedIncome2021)
            this.label166.AutoSize = true;
            this.label166.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label166.ForeColor = System.Drawing.Color.Green;
            this.label166.Location = new System.Drawing.Point(4, 269);
            this.label166.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label166.Name = "label166";
            this.label166.Size = new System.Drawing.Size(16, 17);
            this.label166.TabIndex = 207;
            this.label166.Text = "€";
            this.panel23.Controls.Add(this.label166);
            // label164 (as in frmSelfEmployedIncome2021)
            this.label164.AutoSize = true;
            this.label164.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label164.ForeColor = System.Drawing.Color.Green;
            this.label164.Location = new System.Drawing.Point(4, 384);
            this.label164.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label164.Name = "label164";
            this.label164.Size = new System.Drawing.Size(16, 17);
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
            // label239 (as in frmSelfEmployedIncome2021)
            this.label239.AutoSize = true;
            this.label239.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label239.ForeColor = System.Drawing.Color.Black;
            this.label239.Location = new System.Drawing.Point(21, 7);
            this.label239.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label239.Name = "label239";
            this.label239.Size = new System.Drawing.Size(72, 17);
            this.label239.TabIndex = 202;
            this.label239.Text = "Last Year";
            this.panel23.Controls.Add(this.label239);
            // label273 (as in frmSelfEmployedIncome2021)
            this.label273.AutoSize = true;
            this.label273.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label273.ForeColor = System.Drawing.Color.Black;
            this.label273.Location = new System.Drawing.Point(29, 396);
            this.label273.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label273.Name = "label273";
            this.label273.Size = new System.Drawing.Size(257, 17);
            this.label273.TabIndex = 203;
            this.label273.Text = "All other specified relief capital allowances ";
            // label268 (as in frmSelfEmployedIncome2021)
            this.label268.AutoSize = true;
            this.label268.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label268.ForeColor = System.Drawing.Color.Black;
            this.label268.Location = new System.Drawing.Point(29, 366);
            this.label268.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label268.Name = "label268";
            this.label268.Size = new System.Drawing.Size(407, 17);
            this.label268.TabIndex = 203;
            this.label268.Text = "Specified property relief capital allowances, as defined in S 531AAE";
            // label267 (as in frmSelfEmployedIncome2021)
            this.label267.AutoSize = true;
            this.label267.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label267.ForeColor = System.Drawing.Color.Black;
            this.label267.Location = new System.Drawing.Point(29, 340);
            this.label267.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label267.Name = "label267";
            this.label267.Size = new System.Drawing.Size(351, 17);
            this.label267.TabIndex = 203;
            this.label267.Text = "Specified Relief Capital allowances (as set out in Sch 25B)";
            // label266 (as in frmSelfEmployedIncome2021)
            this.label266.AutoSize = true;
            this.label266.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label266.ForeColor = System.Drawing.Color.Black;
            this.label266.Location = new System.Drawing.Point(29, 311);
            this.label266.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label266.Name = "label266";
            this.label266.Size = new System.Drawing.Size(409, 17);
            this.label266.TabIndex = 203;
            this.label266.Text = "Non-specified relief capital allowances (i.e. not included in Sch 25B)";
            // label241 (as in frmSelfEmployedIncome2021)
            this.label241.AutoSize = true;
            this.label241.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label241.ForeColor = System.Drawing.Color.Black;
            this.label241.Location = new System.Drawing.Point(29, 426);
            this.label241.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label241.Name = "label241";
            this.label241.Size = new System.Drawing.Size(473, 17);
            this.label241.TabIndex = 203;
            this.label241.Text = "Total loss for offset against other income (by virtue of S. 381 and/or S. 392)";
            // panelControl14 (as in frmSelfEmployedIncome2021)
            this.panelControl14.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl14.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl14.Appearance.Options.UseBackColor = true;
            this.panelControl14.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl14.Location = new System.Drawing.Point(3, 4);
            this.panelControl14.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl14.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl14.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl14.Name = "panelControl14";
            this.panelControl14.Size = new System.Drawing.Size(1017, 31);
            this.panelControl14.TabIndex = 196;
            this.panelControl14.VisibleChanged += new System.EventHandler(this.panelControl13_VisibleChanged);
            // label238 (as in frmSelfEmployedIncome2021)
            this.label238.BackColor = System.Drawing.Color.Transparent;
            this.label238.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label238.ForeColor = System.Drawing.Color.White;
            this.label238.Location = new System.Drawing.Point(3, 3);
            this.label238.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label238.Name = "label238";
            this.label238.Size = new System.Drawing.Size(179, 24);
            this.label238.TabIndex = 93;
            this.label238.Text = "Losses";
            this.panelControl14.Controls.Add(this.label238);
            // gridControl1 (as in frmSelfEmployedIncome2021)
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridControl1.Location = new System.Drawing.Point(0, 34);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(4);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1020, 285);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.Click += new System.EventHandler(this.gridControl1_Click);
            this.pnl_TradeBrowse.Controls.Add(this.gridControl1);
            // pnl_TradeBrowse (as in frmSelfEmployedIncome2021)
            this.pnl_TradeBrowse.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnl_TradeBrowse.Appearance.Options.UseBackColor = true;
            this.pnl_TradeBrowse.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnl_TradeBrowse.Location = new System.Drawing.Point(15, 6497);
            this.pnl_TradeBrowse.Margin = new System.Windows.Forms.Padding(4);
            this.pnl_TradeBrowse.Name = "pnl_TradeBrowse";
            this.pnl_TradeBrowse.Size = new System.Drawing.Size(1020, 323);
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
            // pnl_Buttons (as in frmSelfEmployedIncome2021)
            this.pnl_TradeBrowse.Controls.Add(this.pnl_Buttons);
            this.pnl_Buttons.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Buttons.Location = new System.Drawing.Point(0, 0);
            this.pnl_Buttons.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pnl_Buttons.LookAndFeel.UseWindowsXPTheme = true;
            this.pnl_Buttons.Margin = new System.Windows.Forms.Padding(4);
            this.pnl_Buttons.Name = "pnl_Buttons";
            this.pnl_Buttons.Size = new System.Drawing.Size(1020, 33);
            this.pnl_Buttons.TabIndex = 0;
            // btnCapitalAllowances (as in frmSelfEmployedIncome2021)
            this.btnCapitalAllowances.Location = new System.Drawing.Point(329, 1);
            this.btnCapitalAllowances.Margin = new System.Windows.Forms.Padding(4);
            this.btnCapitalAllowances.Name = "btnCapitalAllowances";
            this.btnCapitalAllowances.Size = new System.Drawing.Size(143, 30);
            this.btnCapitalAllowances.TabIndex = 1;
            this.btnCapitalAllowances.Text = "Capital Allowances";
            this.btnCapitalAllowances.Click += new System.EventHandler(this.btnCapitalAllowances_Click);
            this.pnl_Buttons.Controls.Add(this.btnCapitalAllowances);
            // btnDelete (as in frmSelfEmployedIncome2021)
            this.btnDelete.Location = new System.Drawing.Point(220, 1);
            this.btnDelete.Margin = new System.Windows.Forms.Padding(4);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(107, 30);
            this.btnDelete.TabIndex = 1;
            this.btnDelete.Text = "Delete Trade";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.pnl_Buttons.Controls.Add(this.btnDelete);
            // btnEdit (as in frmSelfEmployedIncome2021)
            this.btnEdit.Location = new System.Drawing.Point(111, 1);
            this.btnEdit.Margin = new System.Windows.Forms.Padding(4);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(107, 30);
            this.btnEdit.TabIndex = 0;
            this.btnEdit.Text = "Edit Trade";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            this.pnl_Buttons.Controls.Add(this.btnEdit);
            // btnAdd (as in frmSelfEmployedIncome2021)
            this.btnAdd.Appearance.Options.UseImage = true;
            this.btnAdd.Appearance.Options.UseTextOptions = true;
            this.btnAdd.Location = new System.Drawing.Point(1, 1);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(4);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(107, 30);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "Add Trade";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.pnl_Buttons.Controls.Add(this.btnAdd);
            // label225 (as in frmSelfEmployedIncome2021)
            this.pnl_TerminalLossRelief.Controls.Add(this.label225);
            // label401 (as in frmSelfEmployedIncome2021)
            this.label401.AutoSize = true;
            this.label401.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label401.ForeColor = System.Drawing.Color.Green;
            this.label401.Location = new System.Drawing.Point(847, 773);
            this.label401.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label401.Name = "label401";
            this.label401.Size = new System.Drawing.Size(16, 17);
            this.label401.TabIndex = 227;
            this.label401.Text = "€";
            this.pnl_TerminalLossRelief.Controls.Add(this.label401);
            // txt_amountofsubsequentlossrelief_cy (as in frmSelfEmployedIncome2021)
            this.txt_amountofsubsequentlossrelief_cy.Location = new System.Drawing.Point(864, 770);
            this.txt_amountofsubsequentlossrelief_cy.Margin = new System.Windows.Forms.Padding(4);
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
            this.txt_amountofsubsequentlossrelief_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_amountofsubsequentlossrelief_cy.TabIndex = 9;
            this.txt_amountofsubsequentlossrelief_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amountofsubsequentlossrelief_cy_Spin);
            this.txt_amountofsubsequentlossrelief_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_amountofsubsequentlossrelief_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amountofprsipaid_cy_KeyPress);
            this.pnl_TerminalLossRelief.Controls.Add(this.txt_amountofsubsequentlossrelief_cy);
            // label400 (as in frmSelfEmployedIncome2021)
            this.pnl_TerminalLossRelief.Controls.Add(this.label400);
            // chk_claiminterimreliefsubsequentyrtwo_cy (as in frmSelfEmployedIncome2021)
            this.chk_claiminterimreliefsubsequentyrtwo_cy.Location = new System.Drawing.Point(864, 650);
            this.chk_claiminterimreliefsubsequentyrtwo_cy.Margin = new System.Windows.Forms.Padding(4);
            this.chk_claiminterimreliefsubsequentyrtwo_cy.Name = "chk_claiminterimreliefsubsequentyrtwo_cy";
            this.chk_claiminterimreliefsubsequentyrtwo_cy.Properties.Caption = "";
            this.chk_claiminterimreliefsubsequentyrtwo_cy.Size = new System.Drawing.Size(23, 19);
            this.chk_claiminterimreliefsubsequentyrtwo_cy.TabIndex = 224;
            this.chk_claiminterimreliefsubsequentyrtwo_cy.CheckedChanged += new System.EventHandler(this.chk_claiminterimreliefsubsequentyrone_cy_CheckedChanged);
            this.pnl_TerminalLossRelief.Controls.Add(this.chk_claiminterimreliefsubsequentyrtwo_cy);
            // label399 (as in frmSelfEmployedIncome2021)
            this.label399.AutoSize = true;
            this.label399.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label399.ForeColor = System.Drawing.Color.Black;
            this.label399.Location = new System.Drawing.Point(51, 709);
            this.label399.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label399.Name = "label399";
            this.label399.Size = new System.Drawing.Size(656, 17);
            this.label399.TabIndex = 223;
            this.label399.Text = "You are tax compliant if your tax affairs are up to date and there are no returns or payments outstanding.";
            this.pnl_TerminalLossRelief.Controls.Add(this.label399);
            // label398 (as in frmSelfEmployedIncome2021)
            this.label398.AutoSize = true;
            this.label398.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label398.ForeColor = System.Drawing.Color.Black;
            this.label398.Location = new System.Drawing.Point(44, 685);
            this.label398.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label398.Name = "label398";
            this.label398.Size = new System.Drawing.Size(597, 17);
            this.label398.TabIndex = 222;
            this.label398.Text = "(b)(ii)(V) Tick this box to confirm that you are tax compliant within the meaning" + " of Section 395B.";
            this.pnl_TerminalLossRelief.Controls.Add(this.label398);
            // chk_taxsec395bsubsequentyrtwo_cy (as in frmSelfEmployedIncome2021)
            this.chk_taxsec395bsubsequentyrtwo_cy.Location = new System.Drawing.Point(863, 677);
            this.chk_taxsec395bsubsequentyrtwo_cy.Margin = new System.Windows.Forms.Padding(4);
            this.chk_taxsec395bsubsequentyrtwo_cy.Name = "chk_taxsec395bsubsequentyrtwo_cy";
            this.chk_taxsec395bsubsequentyrtwo_cy.Properties.Caption = "";
            this.chk_taxsec395bsubsequentyrtwo_cy.Size = new System.Drawing.Size(23, 19);
            this.chk_taxsec395bsubsequentyrtwo_cy.TabIndex = 221;
            this.chk_taxsec395bsubsequentyrtwo_cy.CheckedChanged += new System.EventHandler(this.chk_claiminterimreliefsubsequentyrone_cy_CheckedChanged);
            this.pnl_TerminalLossRelief.Controls.Add(this.chk_taxsec395bsubsequentyrtwo_cy);
            // label397 (as in frmSelfEmployedIncome2021)
            this.label397.AutoSize = true;
            this.label397.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label397.ForeColor = System.Drawing.Color.Black;
            this.label397.Location = new System.Drawing.Point(44, 651);
            this.label397.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label397.Name = "label397";
            this.label397.Size = new System.Drawing.Size(318, 17);
            this.label397.TabIndex = 220;
            this.label397.Text = "(b)(ii)(lV) Tick this box if the claim is for interim relief";
            this.pnl_TerminalLossRelief.Controls.Add(this.label397);
            // label396 (as in frmSelfEmployedIncome2021)
            this.label396.AutoSize = true;
            this.label396.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label396.ForeColor = System.Drawing.Color.Green;
            this.label396.Location = new System.Drawing.Point(845, 616);
            this.label396.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label396.Name = "label396";
            this.label396.Size = new System.Drawing.Size(16, 17);
            this.label396.TabIndex = 219;
            this.label396.Text = "€";
            this.pnl_TerminalLossRelief.Controls.Add(this.label396);
            // txt_cacarriedbacksubsequentyrtwo_cy (as in frmSelfEmployedIncome2021)
            this.pnl_TerminalLossRelief.Controls.Add(this.txt_cacarriedbacksubsequentyrtwo_cy);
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
            // medit_additionalnotetext (as in frmSelfEmployedIncome2017)
            this.pnl_AdditionalNotes.Controls.Add(this.medit_additionalnotetext);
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
            // panel21 (as in frmSelfEmployedIncome2017)
            this.panel21.Location = new System.Drawing.Point(635, 34);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(126, 189);
            this.panel21.TabIndex = 205;
            this.pnl_Adjustments.Controls.Add(this.panel21);
            // txt_otheraddbacks_cy (as in frmSelfEmployedIncome2020)
            this.txt_otheraddbacks_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_otheraddbacks_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_otheraddbacks_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_otheraddbacks_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_otheraddbacks_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_otheraddbacks_cy.TabIndex = 207;
            this.txt_otheraddbacks_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_otheraddbacks_cy.TextChanged += new System.EventHandler(this.txt_loss_cy_TextChanged);
            this.txt_otheraddbacks_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            // label405 (as in frmSelfEmployedIncome2020)
            this.label405.AutoSize = true;
            this.label405.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label405.ForeColor = System.Drawing.Color.Green;
            this.label405.Location = new System.Drawing.Point(1, 281);
            this.label405.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label405.Name = "label405";
            this.label405.Size = new System.Drawing.Size(16, 17);
            this.label405.TabIndex = 206;
            this.label405.Text = "€";
            // txt_deductionforincreasecarbontax_cy (as in frmSelfEmployedIncome2020)
            this.txt_deductionforincreasecarbontax_cy.Location = new System.Drawing.Point(19, 277);
            this.txt_deductionforincreasecarbontax_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_deductionforincreasecarbontax_cy.Name = "txt_deductionforincreasecarbontax_cy";
            this.txt_deductionforincreasecarbontax_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_deductionforincreasecarbontax_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_deductionforincreasecarbontax_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_deductionforincreasecarbontax_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_deductionforincreasecarbontax_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_deductionforincreasecarbontax_cy.TabIndex = 205;
            this.txt_deductionforincreasecarbontax_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_deductionforincreasecarbontax_cy.TextChanged += new System.EventHandler(this.txt_loss_cy_TextChanged);
            this.txt_deductionforincreasecarbontax_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amountofprsipaid_cy_KeyPress);
            // chk_norequiredajusttoprofit_cy (as in frmSelfEmployedIncome2020)
            this.chk_norequiredajusttoprofit_cy.Location = new System.Drawing.Point(19, 39);
            this.chk_norequiredajusttoprofit_cy.Margin = new System.Windows.Forms.Padding(4);
            this.chk_norequiredajusttoprofit_cy.Name = "chk_norequiredajusttoprofit_cy";
            this.chk_norequiredajusttoprofit_cy.Properties.Caption = "";
            this.chk_norequiredajusttoprofit_cy.Size = new System.Drawing.Size(23, 19);
            this.chk_norequiredajusttoprofit_cy.TabIndex = 204;
            this.chk_norequiredajusttoprofit_cy.CheckedChanged += new System.EventHandler(this.chk_employeeofanpost_CheckedChanged);
            // label219 (as in frmSelfEmployedIncome2020)
            this.label219.AutoSize = true;
            this.label219.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label219.ForeColor = System.Drawing.Color.Black;
            this.label219.Location = new System.Drawing.Point(12, 10);
            this.label219.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label219.Name = "label219";
            this.label219.Size = new System.Drawing.Size(97, 17);
            this.label219.TabIndex = 203;
            this.label219.Text = "Current Year";
            // label150 (as in frmSelfEmployedIncome2020)
            this.label150.AutoSize = true;
            this.label150.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label150.ForeColor = System.Drawing.Color.Green;
            this.label150.Location = new System.Drawing.Point(1, 136);
            this.label150.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label150.Name = "label150";
            this.label150.Size = new System.Drawing.Size(16, 17);
            this.label150.TabIndex = 110;
            this.label150.Text = "€";
            // label277 (as in frmSelfEmployedIncome2020)
            this.label277.AutoSize = true;
            this.label277.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label277.ForeColor = System.Drawing.Color.Green;
            this.label277.Location = new System.Drawing.Point(1, 250);
            this.label277.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label277.Name = "label277";
            this.label277.Size = new System.Drawing.Size(16, 17);
            this.label277.TabIndex = 110;
            this.label277.Text = "€";
            // label276 (as in frmSelfEmployedIncome2020)
            this.label276.AutoSize = true;
            this.label276.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label276.ForeColor = System.Drawing.Color.Green;
            this.label276.Location = new System.Drawing.Point(1, 221);
            this.label276.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label276.Name = "label276";
            this.label276.Size = new System.Drawing.Size(16, 17);
            this.label276.TabIndex = 110;
            this.label276.Text = "€";
            // label149 (as in frmSelfEmployedIncome2020)
            this.label149.AutoSize = true;
            this.label149.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label149.ForeColor = System.Drawing.Color.Green;
            this.label149.Location = new System.Drawing.Point(1, 194);
            this.label149.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(16, 17);
            this.label149.TabIndex = 110;
            this.label149.Text = "€";
            // label148 (as in frmSelfEmployedIncome2020)
            this.label148.AutoSize = true;
            this.label148.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label148.ForeColor = System.Drawing.Color.Green;
            this.label148.Location = new System.Drawing.Point(1, 107);
            this.label148.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(16, 17);
            this.label148.TabIndex = 110;
            this.label148.Text = "€";
            // label147 (as in frmSelfEmployedIncome2020)
            this.label147.AutoSize = true;
            this.label147.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label147.ForeColor = System.Drawing.Color.Green;
            this.label147.Location = new System.Drawing.Point(1, 165);
            this.label147.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label147.Name = "label147";
            this.label147.Size = new System.Drawing.Size(16, 17);
            this.label147.TabIndex = 110;
            this.label147.Text = "€";
            // label146 (as in frmSelfEmployedIncome2020)
            this.label146.AutoSize = true;
            this.label146.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label146.ForeColor = System.Drawing.Color.Green;
            this.label146.Location = new System.Drawing.Point(1, 77);
            this.label146.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label146.Name = "label146";
            this.label146.Size = new System.Drawing.Size(16, 17);
            this.label146.TabIndex = 110;
            this.label146.Text = "€";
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
