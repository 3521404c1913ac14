using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2021 : frm_Master
    {
        private void InitializeComponentPart8()
        {
            this.label54.Text = "Enter the profits or gains attributable to rezoning decisions/relevant planning decisions liable to Income Tax at 80% (S. 644AB)";

            // label163
            this.label163.AutoSize = true;
            this.label163.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label163.ForeColor = System.Drawing.Color.Green;
            this.label163.Location = new System.Drawing.Point(847, 65);
            this.label163.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label163.Name = "label163";
            this.label163.Size = new System.Drawing.Size(16, 17);
            this.label163.TabIndex = 110;
            this.label163.Text = "€";

            // txt_rezoninggains
            this.txt_rezoninggains.Location = new System.Drawing.Point(864, 60);
            this.txt_rezoninggains.Margin = new System.Windows.Forms.Padding(4);
            this.txt_rezoninggains.Name = "txt_rezoninggains";
            this.txt_rezoninggains.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rezoninggains.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rezoninggains.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rezoninggains.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rezoninggains.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rezoninggains.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rezoninggains.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_rezoninggains.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rezoninggains.Properties.Mask.PlaceHolder = ' ';
            this.txt_rezoninggains.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rezoninggains.Properties.MaxLength = 8;
            this.txt_rezoninggains.Size = new System.Drawing.Size(149, 22);
            this.txt_rezoninggains.TabIndex = 4;
            this.txt_rezoninggains.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_rezoninggains.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_rezoninggains.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_rezoninggains.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);

            // panelControl17
            this.panelControl17.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl17.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl17.Appearance.Options.UseBackColor = true;
            this.panelControl17.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl17.Controls.Add(this.label248);
            this.panelControl17.Location = new System.Drawing.Point(3, 4);
            this.panelControl17.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl17.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl17.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl17.Name = "panelControl17";
            this.panelControl17.Size = new System.Drawing.Size(1017, 31);
            this.panelControl17.TabIndex = 196;

            // label248
            this.label248.BackColor = System.Drawing.Color.Transparent;
            this.label248.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label248.ForeColor = System.Drawing.Color.White;
            this.label248.Location = new System.Drawing.Point(5, 4);
            this.label248.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label248.Name = "label248";
            this.label248.Size = new System.Drawing.Size(1003, 22);
            this.label248.TabIndex = 93;
            this.label248.Text = "Profits or gains attributable to rezoning decisions/relevant planning decisions";
            this.label248.VisibleChanged += new System.EventHandler(this.panelControl13_VisibleChanged);

            // pnl_ProfitAssessable2007
            this.pnl_ProfitAssessable2007.Controls.Add(this.label383);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label314);
            this.pnl_ProfitAssessable2007.Controls.Add(this.panel10);
            this.pnl_ProfitAssessable2007.Controls.Add(this.panel9);
            this.pnl_ProfitAssessable2007.Controls.Add(this.panel8);
            this.pnl_ProfitAssessable2007.Controls.Add(this.panel7);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label258);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label253);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label52);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label302);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label282);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label23);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label305);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label304);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label285);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label20);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label246);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label35);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label18);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label233);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label17);
            this.pnl_ProfitAssessable2007.Controls.Add(this.panelControl1);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label15);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label12);
            this.pnl_ProfitAssessable2007.Location = new System.Drawing.Point(7, 996);
            this.pnl_ProfitAssessable2007.Margin = new System.Windows.Forms.Padding(4);
            this.pnl_ProfitAssessable2007.Name = "pnl_ProfitAssessable2007";
            this.pnl_ProfitAssessable2007.Size = new System.Drawing.Size(1019, 775);
            this.pnl_ProfitAssessable2007.TabIndex = 198;
            this.pnl_ProfitAssessable2007.Visible = false;

            // label383
            this.label383.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label383.ForeColor = System.Drawing.Color.Black;
            this.label383.Location = new System.Drawing.Point(33, 413);
            this.label383.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label383.Name = "label383";
            this.label383.Size = new System.Drawing.Size(619, 41);
            this.label383.TabIndex = 202;
            this.label383.Text = "Note: This relief is only available to businesses which commenced on or before 31" +
    " December 2018.";

            // label314
            this.label314.AutoSize = true;
            this.label314.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label314.ForeColor = System.Drawing.Color.Black;
            this.label314.Location = new System.Drawing.Point(29, 361);
            this.label314.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label314.Name = "label314";
            this.label314.Size = new System.Drawing.Size(402, 17);
            this.label314.TabIndex = 201;
            this.label314.Text = "If you are claiming under s.472AA for starting your own business";

            // panel10
            this.panel10.Controls.Add(this.label22);
            this.panel10.Controls.Add(this.txt_unusedcap_cy);
            this.panel10.Controls.Add(this.txt_otherspecreliefcap_cy);
            this.panel10.Controls.Add(this.txt_specreliefcap_cy);
            this.panel10.Controls.Add(this.txt_unusedcapnotded_cy);
            this.panel10.Controls.Add(this.label257);
            this.panel10.Controls.Add(this.label256);
            this.panel10.Controls.Add(this.label250);
            this.panel10.Location = new System.Drawing.Point(844, 541);
            this.panel10.Margin = new System.Windows.Forms.Padding(4);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(171, 213);
            this.panel10.TabIndex = 200;

            // label22
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = System.Drawing.Color.Green;
            this.label22.Location = new System.Drawing.Point(3, 10);
            this.label22.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(16, 17);
            this.label22.TabIndex = 110;
            this.label22.Text = "€";

            // txt_unusedcap_cy
            this.txt_unusedcap_cy.Location = new System.Drawing.Point(20, 7);
            this.txt_unusedcap_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_unusedcap_cy.Name = "txt_unusedcap_cy";
            this.txt_unusedcap_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_unusedcap_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_unusedcap_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_unusedcap_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_unusedcap_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_unusedcap_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_unusedcap_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_unusedcap_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_unusedcap_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_unusedcap_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_unusedcap_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_unusedcap_cy.TabIndex = 14;
            this.txt_unusedcap_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_unusedcap_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_unusedcap_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_unusedcap_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);

            // txt_otherspecreliefcap_cy
            this.txt_otherspecreliefcap_cy.Location = new System.Drawing.Point(20, 183);
            this.txt_otherspecreliefcap_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_otherspecreliefcap_cy.Name = "txt_otherspecreliefcap_cy";
            this.txt_otherspecreliefcap_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_otherspecreliefcap_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_otherspecreliefcap_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_otherspecreliefcap_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_otherspecreliefcap_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_otherspecreliefcap_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_otherspecreliefcap_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_otherspecreliefcap_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_otherspecreliefcap_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_otherspecreliefcap_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_otherspecreliefcap_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_otherspecreliefcap_cy.TabIndex = 17;
            this.txt_otherspecreliefcap_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_otherspecreliefcap_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_otherspecreliefcap_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_otherspecreliefcap_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);

            // txt_specreliefcap_cy
            this.txt_specreliefcap_cy.Location = new System.Drawing.Point(20, 152);
            this.txt_specreliefcap_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_specreliefcap_cy.Name = "txt_specreliefcap_cy";
            this.txt_specreliefcap_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_specreliefcap_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_specreliefcap_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_specreliefcap_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_specreliefcap_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_specreliefcap_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_specreliefcap_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_specreliefcap_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_specreliefcap_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_specreliefcap_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_specreliefcap_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_specreliefcap_cy.TabIndex = 16;
            this.txt_specreliefcap_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_specreliefcap_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_specreliefcap_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_specreliefcap_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);

            // txt_unusedcapnotded_cy
            this.txt_unusedcapnotded_cy.Location = new System.Drawing.Point(20, 80);
            this.txt_unusedcapnotded_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_unusedcapnotded_cy.Name = "txt_unusedcapnotded_cy";
            this.txt_unusedcapnotded_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_unusedcapnotded_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_unusedcapnotded_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_unusedcapnotded_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_unusedcapnotded_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_unusedcapnotded_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_unusedcapnotded_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_unusedcapnotded_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_unusedcapnotded_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_unusedcapnotded_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_unusedcapnotded_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_unusedcapnotded_cy.TabIndex = 15;
            this.txt_unusedcapnotded_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_unusedcapnotded_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_unusedcapnotded_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_unusedcapnotded_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);

            // label257
            this.label257.AutoSize = true;
            this.label257.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label257.ForeColor = System.Drawing.Color.Green;
            this.label257.Location = new System.Drawing.Point(4, 187);
            this.label257.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label257.Name = "label257";
            this.label257.Size = new System.Drawing.Size(16, 17);
            this.label257.TabIndex = 102;
            this.label257.Text = "€";

            // label256
            this.label256.AutoSize = true;
            this.label256.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label256.ForeColor = System.Drawing.Color.Green;
            this.label256.Location = new System.Drawing.Point(3, 156);
            this.label256.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label256.Name = "label256";
            this.label256.Size = new System.Drawing.Size(16, 17);
            this.label256.TabIndex = 102;
            this.label256.Text = "€";

            // label250
            this.label250.AutoSize = true;
            this.label250.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label250.ForeColor = System.Drawing.Color.Green;
            this.label250.Location = new System.Drawing.Point(3, 84);
            this.label250.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label250.Name = "label250";
            this.label250.Size = new System.Drawing.Size(16, 17);
            this.label250.TabIndex = 102;
            this.label250.Text = "€";

            // panel9
            this.panel9.Controls.Add(this.label158);
            this.panel9.Controls.Add(this.txt_otherspecreliefcap_ly);
            this.panel9.Controls.Add(this.txt_specreliefcap_ly);
            this.panel9.Controls.Add(this.textEdit3);
            this.panel9.Controls.Add(this.txt_unusedcapnotded_ly);
            this.panel9.Controls.Add(this.label255);
            this.panel9.Controls.Add(this.label254);
            this.panel9.Controls.Add(this.label249);
            this.panel9.Controls.Add(this.txt_unusedcap_ly);
            this.panel9.Location = new System.Drawing.Point(663, 541);
            this.panel9.Margin = new System.Windows.Forms.Padding(4);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(176, 213);
            this.panel9.TabIndex = 199;

            // label158
            this.label158.AutoSize = true;
            this.label158.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label158.ForeColor = System.Drawing.Color.Green;
            this.label158.Location = new System.Drawing.Point(4, 10);
            this.label158.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label158.Name = "label158";
            this.label158.Size = new System.Drawing.Size(16, 17);
            this.label158.TabIndex = 110;
            this.label158.Text = "€";

            // txt_otherspecreliefcap_ly
            this.txt_otherspecreliefcap_ly.Location = new System.Drawing.Point(21, 183);
            this.txt_otherspecreliefcap_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_otherspecreliefcap_ly.Name = "txt_otherspecreliefcap_ly";
            this.txt_otherspecreliefcap_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_otherspecreliefcap_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_otherspecreliefcap_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_otherspecreliefcap_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_otherspecreliefcap_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_otherspecreliefcap_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_otherspecreliefcap_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_otherspecreliefcap_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_otherspecreliefcap_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_otherspecreliefcap_ly.Properties.ReadOnly = true;
            this.txt_otherspecreliefcap_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_otherspecreliefcap_ly.TabIndex = 101;
            this.txt_otherspecreliefcap_ly.TabStop = false;

            // txt_specreliefcap_ly
            this.txt_specreliefcap_ly.Location = new System.Drawing.Point(21, 152);
            this.txt_specreliefcap_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_specreliefcap_ly.Name = "txt_specreliefcap_ly";
            this.txt_specreliefcap_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_specreliefcap_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_specreliefcap_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_specreliefcap_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_specreliefcap_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_specreliefcap_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_specreliefcap_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_specreliefcap_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_specreliefcap_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_specreliefcap_ly.Properties.ReadOnly = true;
            this.txt_specreliefcap_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_specreliefcap_ly.TabIndex = 101;
            this.txt_specreliefcap_ly.TabStop = false;

            // textEdit3
            this.textEdit3.Location = new System.Drawing.Point(201, 183);
            this.textEdit3.Margin = new System.Windows.Forms.Padding(4);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit3.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.textEdit3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit3.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.textEdit3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit3.Properties.Mask.EditMask = "#,###,###,##0";
            this.textEdit3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit3.Properties.Mask.PlaceHolder = ' ';
            this.textEdit3.Properties.Mask.ShowPlaceHolders = false;
            this.textEdit3.Size = new System.Drawing.Size(149, 22);
            this.textEdit3.TabIndex = 7;
            this.textEdit3.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.textEdit3.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.textEdit3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.textEdit3.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);

            // txt_unusedcapnotded_ly
            this.txt_unusedcapnotded_ly.Location = new System.Drawing.Point(21, 80);
            this.txt_unusedcapnotded_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_unusedcapnotded_ly.Name = "txt_unusedcapnotded_ly";
            this.txt_unusedcapnotded_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_unusedcapnotded_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_unusedcapnotded_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_unusedcapnotded_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_unusedcapnotded_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_unusedcapnotded_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_unusedcapnotded_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_unusedcapnotded_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_unusedcapnotded_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_unusedcapnotded_ly.Properties.ReadOnly = true;
            this.txt_unusedcapnotded_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_unusedcapnotded_ly.TabIndex = 101;
            this.txt_unusedcapnotded_ly.TabStop = false;

            // label255
            this.label255.AutoSize = true;
            this.label255.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label255.ForeColor = System.Drawing.Color.Green;
            this.label255.Location = new System.Drawing.Point(4, 187);
            this.label255.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label255.Name = "label255";
            this.label255.Size = new System.Drawing.Size(16, 17);
            this.label255.TabIndex = 102;
            this.label255.Text = "€";

            // label254
            this.label254.AutoSize = true;
            this.label254.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label254.ForeColor = System.Drawing.Color.Green;
            this.label254.Location = new System.Drawing.Point(4, 156);
            this.label254.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label254.Name = "label254";
            this.label254.Size = new System.Drawing.Size(16, 17);
            this.label254.TabIndex = 102;
            this.label254.Text = "€";

            // label249
            this.label249.AutoSize = true;
            this.label249.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label249.ForeColor = System.Drawing.Color.Green;
            this.label249.Location = new System.Drawing.Point(4, 82);
            this.label249.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label249.Name = "label249";
            this.label249.Size = new System.Drawing.Size(16, 17);
            this.label249.TabIndex = 102;
            this.label249.Text = "€";

            // txt_unusedcap_ly
            this.txt_unusedcap_ly.Location = new System.Drawing.Point(21, 7);
            this.txt_unusedcap_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_unusedcap_ly.Name = "txt_unusedcap_ly";
            this.txt_unusedcap_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_unusedcap_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_unusedcap_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_unusedcap_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_unusedcap_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_unusedcap_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_unusedcap_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_unusedcap_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_unusedcap_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_unusedcap_ly.Properties.ReadOnly = true;
            this.txt_unusedcap_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_unusedcap_ly.TabIndex = 109;
            this.txt_unusedcap_ly.TabStop = false;

            // panel8
            this.panel8.Controls.Add(this.chk_unemployedfortwelvemonths_cy);
            this.panel8.Controls.Add(this.dt_newbusinesscommencementdate_cy);
            this.panel8.Controls.Add(this.label160);
            this.panel8.Controls.Add(this.label284);
            this.panel8.Controls.Add(this.label21);
            this.panel8.Controls.Add(this.txt_balchargesnotrelusc_cy);
            this.panel8.Controls.Add(this.txt_balcharges_cy);
            this.panel8.Controls.Add(this.label16);
            this.panel8.Controls.Add(this.txt_greyhoundfees_cy);
            this.panel8.Controls.Add(this.txt_stallionfees_cy);
            this.panel8.Controls.Add(this.txt_profityear_cy);
            this.panel8.Controls.Add(this.label14);
            this.panel8.Controls.Add(this.txt_adjustednetloss_cy);
            this.panel8.Controls.Add(this.label13);
            this.panel8.Controls.Add(this.txt_adjustednetprofit_cy);
            this.panel8.Location = new System.Drawing.Point(847, 42);
            this.panel8.Margin = new System.Windows.Forms.Padding(4);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(168, 456);
            this.panel8.TabIndex = 198;

            // chk_unemployedfortwelvemonths_cy
            this.chk_unemployedfortwelvemonths_cy.Location = new System.Drawing.Point(15, 422);
            this.chk_unemployedfortwelvemonths_cy.Margin = new System.Windows.Forms.Padding(4);
            this.chk_unemployedfortwelvemonths_cy.Name = "chk_unemployedfortwelvemonths_cy";
            this.chk_unemployedfortwelvemonths_cy.Properties.Caption = "";
            this.chk_unemployedfortwelvemonths_cy.Size = new System.Drawing.Size(23, 19);
            this.chk_unemployedfortwelvemonths_cy.TabIndex = 13;
            this.chk_unemployedfortwelvemonths_cy.CheckedChanged += new System.EventHandler(this.chk_unemployedfortwelvemonths_cy_CheckedChanged);
            this.chk_unemployedfortwelvemonths_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);

            // dt_newbusinesscommencementdate_cy
            this.dt_newbusinesscommencementdate_cy.EditValue = new System.DateTime(2005, 9, 30, 0, 0, 0, 0);
            this.dt_newbusinesscommencementdate_cy.Location = new System.Drawing.Point(17, 340);
            this.dt_newbusinesscommencementdate_cy.Margin = new System.Windows.Forms.Padding(4);
            this.dt_newbusinesscommencementdate_cy.Name = "dt_newbusinesscommencementdate_cy";
            this.dt_newbusinesscommencementdate_cy.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_newbusinesscommencementdate_cy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.dt_newbusinesscommencementdate_cy.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_newbusinesscommencementdate_cy.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_newbusinesscommencementdate_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_newbusinesscommencementdate_cy.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_newbusinesscommencementdate_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_newbusinesscommencementdate_cy.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_newbusinesscommencementdate_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_newbusinesscommencementdate_cy.Properties.Mask.PlaceHolder = ' ';
            this.dt_newbusinesscommencementdate_cy.Properties.Mask.ShowPlaceHolders = false;
            this.dt_newbusinesscommencementdate_cy.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_newbusinesscommencementdate_cy.Size = new System.Drawing.Size(149, 22);
            this.dt_newbusinesscommencementdate_cy.TabIndex = 12;
            this.dt_newbusinesscommencementdate_cy.EditValueChanged += new System.EventHandler(this.dt_newbusinesscommencementdate_cy_EditValueChanged);
            this.dt_newbusinesscommencementdate_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);

            // label160
            this.label160.AutoSize = true;
            this.label160.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label160.ForeColor = System.Drawing.Color.Black;
            this.label160.Location = new System.Drawing.Point(13, 7);
            this.label160.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label160.Name = "label160";
            this.label160.Size = new System.Drawing.Size(97, 17);
            this.label160.TabIndex = 6;
            this.label160.Text = "Current Year";

            // label284
            this.label284.AutoSize = true;
            this.label284.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label284.ForeColor = System.Drawing.Color.Green;
            this.label284.Location = new System.Drawing.Point(0, 250);
            this.label284.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label284.Name = "label284";
            this.label284.Size = new System.Drawing.Size(16, 17);
            this.label284.TabIndex = 107;
            this.label284.Text = "€";

            // label21
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.Color.Green;
            this.label21.Location = new System.Drawing.Point(0, 207);
            this.label21.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(16, 17);
            this.label21.TabIndex = 107;
            this.label21.Text = "€";

            // txt_balchargesnotrelusc_cy
            this.txt_balchargesnotrelusc_cy.Location = new System.Drawing.Point(17, 246);
            this.txt_balchargesnotrelusc_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_balchargesnotrelusc_cy.Name = "txt_balchargesnotrelusc_cy";
            this.txt_balchargesnotrelusc_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_balchargesnotrelusc_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_balchargesnotrelusc_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_balchargesnotrelusc_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_balchargesnotrelusc_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_balchargesnotrelusc_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_balchargesnotrelusc_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_balchargesnotrelusc_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_balchargesnotrelusc_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_balchargesnotrelusc_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_balchargesnotrelusc_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_balchargesnotrelusc_cy.TabIndex = 11;
            this.txt_balchargesnotrelusc_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_balchargesnotrelusc_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_balchargesnotrelusc_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_balchargesnotrelusc_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);

            // txt_balcharges_cy
            this.txt_balcharges_cy.Location = new System.Drawing.Point(17, 203);
            this.txt_balcharges_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_balcharges_cy.Name = "txt_balcharges_cy";
            this.txt_balcharges_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_balcharges_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_balcharges_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_balcharges_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_balcharges_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_balcharges_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_balcharges_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_balcharges_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_balcharges_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_balcharges_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_balcharges_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_balcharges_cy.TabIndex = 10;
            this.txt_balcharges_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_balcharges_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_balcharges_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_balcharges_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);

            // label16
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.Green;
            this.label16.Location = new System.Drawing.Point(0, 90);
            this.label16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(16, 17);
            this.label16.TabIndex = 102;
            this.label16.Text = "€";

            // txt_greyhoundfees_cy
            this.txt_greyhoundfees_cy.Location = new System.Drawing.Point(41, 119);
            this.txt_greyhoundfees_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_greyhoundfees_cy.Name = "txt_greyhoundfees_cy";
            this.txt_greyhoundfees_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_greyhoundfees_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_greyhoundfees_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_greyhoundfees_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_greyhoundfees_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_greyhoundfees_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_greyhoundfees_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_greyhoundfees_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_greyhoundfees_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_greyhoundfees_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_greyhoundfees_cy.Size = new System.Drawing.Size(20, 22);
            this.txt_greyhoundfees_cy.TabIndex = 9;
            this.txt_greyhoundfees_cy.Visible = false;
            this.txt_greyhoundfees_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_greyhoundfees_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_greyhoundfees_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_greyhoundfees_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);

            // txt_stallionfees_cy
            this.txt_stallionfees_cy.Location = new System.Drawing.Point(8, 119);
            this.txt_stallionfees_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_stallionfees_cy.Name = "txt_stallionfees_cy";
            this.txt_stallionfees_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_stallionfees_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_stallionfees_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_stallionfees_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_stallionfees_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_stallionfees_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_stallionfees_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_stallionfees_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_stallionfees_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_stallionfees_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_stallionfees_cy.Size = new System.Drawing.Size(19, 22);
            this.txt_stallionfees_cy.TabIndex = 8;
            this.txt_stallionfees_cy.Visible = false;
            this.txt_stallionfees_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_stallionfees_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_stallionfees_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_stallionfees_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);

            // txt_profityear_cy
            this.txt_profityear_cy.Location = new System.Drawing.Point(17, 85);
            this.txt_profityear_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_profityear_cy.Name = "txt_profityear_cy";
            this.txt_profityear_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_profityear_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_profityear_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_profityear_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_profityear_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_profityear_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_profityear_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_profityear_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_profityear_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_profityear_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_profityear_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_profityear_cy.TabIndex = 6;
            this.txt_profityear_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_profityear_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_profityear_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_profityear_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);

            // label14
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Green;
            this.label14.Location = new System.Drawing.Point(0, 63);
            this.label14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(16, 17);
            this.label14.TabIndex = 99;
            this.label14.Text = "€";

            // txt_adjustednetloss_cy
            this.txt_adjustednetloss_cy.Location = new System.Drawing.Point(17, 58);
            this.txt_adjustednetloss_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_adjustednetloss_cy.Name = "txt_adjustednetloss_cy";
            this.txt_adjustednetloss_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_adjustednetloss_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_adjustednetloss_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_adjustednetloss_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_adjustednetloss_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_adjustednetloss_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_adjustednetloss_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_adjustednetloss_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_adjustednetloss_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_adjustednetloss_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_adjustednetloss_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_adjustednetloss_cy.TabIndex = 5;
            this.txt_adjustednetloss_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_adjustednetloss_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_adjustednetloss_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_adjustednetloss_cy.Leave += new System.EventHandler(this.txt_adjustednetloss_cy_Leave);

            // label13
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Green;
            this.label13.Location = new System.Drawing.Point(0, 35);
            this.label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(16, 17);
            this.label13.TabIndex = 96;
            this.label13.Text = "€";

            // txt_adjustednetprofit_cy
            this.txt_adjustednetprofit_cy.AllowDrop = true;
            this.txt_adjustednetprofit_cy.Location = new System.Drawing.Point(17, 30);
            this.txt_adjustednetprofit_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_adjustednetprofit_cy.Name = "txt_adjustednetprofit_cy";
            this.txt_adjustednetprofit_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_adjustednetprofit_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_adjustednetprofit_cy.Properties.AppearanceFocused.BackColor = System.Drawing.Color.White;
            this.txt_adjustednetprofit_cy.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txt_adjustednetprofit_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_adjustednetprofit_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_adjustednetprofit_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_adjustednetprofit_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_adjustednetprofit_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_adjustednetprofit_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_adjustednetprofit_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_adjustednetprofit_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_adjustednetprofit_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_adjustednetprofit_cy.TabIndex = 4;
            this.txt_adjustednetprofit_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_adjustednetprofit_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_adjustednetprofit_cy.Enter += new System.EventHandler(this.txt_adjustednetprofit_cy_Enter);
            this.txt_adjustednetprofit_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_adjustednetprofit_cy.Leave += new System.EventHandler(this.txt_adjustednetprofit_cy_Leave);

            // panel7
            this.panel7.Controls.Add(this.label159);
            this.panel7.Controls.Add(this.label283);
            this.panel7.Controls.Add(this.label157);
            this.panel7.Controls.Add(this.txt_balchargesnotrelusc_ly);
            this.panel7.Controls.Add(this.txt_balcharges_ly);
            this.panel7.Controls.Add(this.label156);
            this.panel7.Controls.Add(this.txt_greyhoundfees_ly);
            this.panel7.Controls.Add(this.txt_stallionfees_ly);
            this.panel7.Controls.Add(this.txt_profityear_ly);
            this.panel7.Controls.Add(this.label154);
            this.panel7.Controls.Add(this.txt_adjustednetloss_ly);
            this.panel7.Controls.Add(this.label1);
            this.panel7.Controls.Add(this.txt_adjustednetprofit_ly);
            this.panel7.Location = new System.Drawing.Point(665, 48);
            this.panel7.Margin = new System.Windows.Forms.Padding(4);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(176, 451);
            this.panel7.TabIndex = 197;

            // label159
            this.label159.AutoSize = true;
            this.label159.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label159.ForeColor = System.Drawing.Color.Black;
            this.label159.Location = new System.Drawing.Point(15, 0);
            this.label159.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label159.Name = "label159";
            this.label159.Size = new System.Drawing.Size(72, 17);
            this.label159.TabIndex = 6;
            this.label159.Text = "Last Year";

            // label283
            this.label283.AutoSize = true;
        }
    }
}
