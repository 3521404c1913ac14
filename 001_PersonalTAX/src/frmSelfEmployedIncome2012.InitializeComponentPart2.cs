using System;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2012
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelfEmployedIncome2012));

            label33.Name = "label33";
            label33.Size = new System.Drawing.Size(13, 13);
            label33.TabIndex = 207;
            label33.Text = "€";
            // 
            // label34
            // 
            label34.AutoSize = true;
            label34.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label34.ForeColor = System.Drawing.Color.Green;
            label34.Location = new System.Drawing.Point(2, 34);
            label34.Name = "label34";
            label34.Size = new System.Drawing.Size(13, 13);
            label34.TabIndex = 208;
            label34.Text = "€";
            // 
            // label40
            // 
            label40.AutoSize = true;
            label40.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label40.ForeColor = System.Drawing.Color.Green;
            label40.Location = new System.Drawing.Point(2, 107);
            label40.Name = "label40";
            label40.Size = new System.Drawing.Size(13, 13);
            label40.TabIndex = 209;
            label40.Text = "€";
            // 
            // txt_taxpayloss_cy
            // 
            txt_taxpayloss_cy.Location = new System.Drawing.Point(15, 128);
            txt_taxpayloss_cy.Name = "txt_taxpayloss_cy";
            txt_taxpayloss_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_taxpayloss_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_taxpayloss_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_taxpayloss_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_taxpayloss_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_taxpayloss_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_taxpayloss_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_taxpayloss_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_taxpayloss_cy.Properties.Mask.PlaceHolder = ' ';
            txt_taxpayloss_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_taxpayloss_cy.Size = new System.Drawing.Size(112, 20);
            txt_taxpayloss_cy.TabIndex = 10;
            txt_taxpayloss_cy.Leave += new System.EventHandler(txt_profityear_cy_Leave);
            txt_taxpayloss_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_machinery_cy_KeyPress);
            txt_taxpayloss_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_adjustednetprofit_cy_Spin);
            txt_taxpayloss_cy.TextChanged += new System.EventHandler(txt_adjustednetprofit_cy_TextChanged);
            // 
            // txt_priorloss_cy
            // 
            txt_priorloss_cy.Location = new System.Drawing.Point(15, 30);
            txt_priorloss_cy.Name = "txt_priorloss_cy";
            txt_priorloss_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_priorloss_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_priorloss_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_priorloss_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_priorloss_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_priorloss_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_priorloss_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_priorloss_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_priorloss_cy.Properties.Mask.PlaceHolder = ' ';
            txt_priorloss_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_priorloss_cy.Size = new System.Drawing.Size(112, 20);
            txt_priorloss_cy.TabIndex = 8;
            txt_priorloss_cy.Leave += new System.EventHandler(txt_profityear_cy_Leave);
            txt_priorloss_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_machinery_cy_KeyPress);
            txt_priorloss_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_adjustednetprofit_cy_Spin);
            txt_priorloss_cy.TextChanged += new System.EventHandler(txt_adjustednetprofit_cy_TextChanged);
            // 
            // txt_taxcredloss_cy
            // 
            txt_taxcredloss_cy.Location = new System.Drawing.Point(15, 104);
            txt_taxcredloss_cy.Name = "txt_taxcredloss_cy";
            txt_taxcredloss_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_taxcredloss_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_taxcredloss_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_taxcredloss_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_taxcredloss_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_taxcredloss_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_taxcredloss_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_taxcredloss_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_taxcredloss_cy.Properties.Mask.PlaceHolder = ' ';
            txt_taxcredloss_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_taxcredloss_cy.Size = new System.Drawing.Size(112, 20);
            txt_taxcredloss_cy.TabIndex = 9;
            txt_taxcredloss_cy.Leave += new System.EventHandler(txt_profityear_cy_Leave);
            txt_taxcredloss_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_machinery_cy_KeyPress);
            txt_taxcredloss_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_adjustednetprofit_cy_Spin);
            txt_taxcredloss_cy.TextChanged += new System.EventHandler(txt_adjustednetprofit_cy_TextChanged);
            // 
            // label41
            // 
            label41.AutoSize = true;
            label41.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label41.ForeColor = System.Drawing.Color.Black;
            label41.Location = new System.Drawing.Point(13, 5);
            label41.Name = "label41";
            label41.Size = new System.Drawing.Size(79, 13);
            label41.TabIndex = 203;
            label41.Text = "Current Year";
            // 
            // panel28
            // 
            panel28.Controls.Add(label43);
            panel28.Controls.Add(label44);
            panel28.Controls.Add(label45);
            panel28.Controls.Add(txt_taxpayloss_ly);
            panel28.Controls.Add(txt_priorloss_ly);
            panel28.Controls.Add(txt_taxcredloss_ly);
            panel28.Controls.Add(label46);
            panel28.Location = new System.Drawing.Point(496, 32);
            panel28.Name = "panel28";
            panel28.Size = new System.Drawing.Size(130, 151);
            panel28.TabIndex = 204;
            // 
            // label43
            // 
            label43.AutoSize = true;
            label43.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label43.ForeColor = System.Drawing.Color.Green;
            label43.Location = new System.Drawing.Point(3, 131);
            label43.Name = "label43";
            label43.Size = new System.Drawing.Size(13, 13);
            label43.TabIndex = 206;
            label43.Text = "€";
            // 
            // label44
            // 
            label44.AutoSize = true;
            label44.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label44.ForeColor = System.Drawing.Color.Green;
            label44.Location = new System.Drawing.Point(3, 34);
            label44.Name = "label44";
            label44.Size = new System.Drawing.Size(13, 13);
            label44.TabIndex = 207;
            label44.Text = "€";
            // 
            // label45
            // 
            label45.AutoSize = true;
            label45.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label45.ForeColor = System.Drawing.Color.Green;
            label45.Location = new System.Drawing.Point(3, 107);
            label45.Name = "label45";
            label45.Size = new System.Drawing.Size(13, 13);
            label45.TabIndex = 208;
            label45.Text = "€";
            // 
            // txt_taxpayloss_ly
            // 
            txt_taxpayloss_ly.Location = new System.Drawing.Point(16, 128);
            txt_taxpayloss_ly.Name = "txt_taxpayloss_ly";
            txt_taxpayloss_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_taxpayloss_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_taxpayloss_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_taxpayloss_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_taxpayloss_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_taxpayloss_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_taxpayloss_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_taxpayloss_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_taxpayloss_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_taxpayloss_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_taxpayloss_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_taxpayloss_ly.Properties.ReadOnly = true;
            txt_taxpayloss_ly.Size = new System.Drawing.Size(112, 20);
            txt_taxpayloss_ly.TabIndex = 204;
            txt_taxpayloss_ly.TabStop = false;
            // 
            // txt_priorloss_ly
            // 
            txt_priorloss_ly.Location = new System.Drawing.Point(16, 30);
            txt_priorloss_ly.Name = "txt_priorloss_ly";
            txt_priorloss_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_priorloss_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_priorloss_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_priorloss_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_priorloss_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_priorloss_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_priorloss_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_priorloss_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_priorloss_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_priorloss_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_priorloss_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_priorloss_ly.Properties.ReadOnly = true;
            txt_priorloss_ly.Size = new System.Drawing.Size(112, 20);
            txt_priorloss_ly.TabIndex = 203;
            txt_priorloss_ly.TabStop = false;
            // 
            // txt_taxcredloss_ly
            // 
            txt_taxcredloss_ly.Location = new System.Drawing.Point(16, 104);
            txt_taxcredloss_ly.Name = "txt_taxcredloss_ly";
            txt_taxcredloss_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_taxcredloss_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_taxcredloss_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_taxcredloss_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_taxcredloss_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_taxcredloss_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_taxcredloss_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_taxcredloss_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_taxcredloss_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_taxcredloss_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_taxcredloss_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_taxcredloss_ly.Properties.ReadOnly = true;
            txt_taxcredloss_ly.Size = new System.Drawing.Size(112, 20);
            txt_taxcredloss_ly.TabIndex = 205;
            txt_taxcredloss_ly.TabStop = false;
            // 
            // label46
            // 
            label46.AutoSize = true;
            label46.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label46.ForeColor = System.Drawing.Color.Black;
            label46.Location = new System.Drawing.Point(16, 5);
            label46.Name = "label46";
            label46.Size = new System.Drawing.Size(60, 13);
            label46.TabIndex = 202;
            label46.Text = "Last Year";
            // 
            // label47
            // 
            label47.AutoSize = true;
            label47.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label47.ForeColor = System.Drawing.Color.Black;
            label47.Location = new System.Drawing.Point(22, 163);
            label47.Name = "label47";
            label47.Size = new System.Drawing.Size(409, 13);
            label47.TabIndex = 203;
            label47.Text = "Amount of tax payable on the profits or gains of the combined trade (S. 644AA(7)).";
            // 
            // label48
            // 
            label48.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label48.ForeColor = System.Drawing.Color.Black;
            label48.Location = new System.Drawing.Point(22, 55);
            label48.Name = "label48";
            label48.Size = new System.Drawing.Size(436, 43);
            label48.TabIndex = 199;
            label48.Text = "Amount of unused losses from a prior year (S. 382) other than residential developm" +
    "ent land losses where the relevant claim was not made to and received by Revenue" +
    " before 7 April 2009";
            // 
            // label51
            // 
            label51.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label51.ForeColor = System.Drawing.Color.Black;
            label51.Location = new System.Drawing.Point(22, 101);
            label51.Name = "label51";
            label51.Size = new System.Drawing.Size(439, 34);
            label51.TabIndex = 197;
            label51.Text = "In respect of unused residential development land losses from a prior year where " +
    "the relevant claim was not made to and received by Revenue before 7 April 2009," +
    " state:";
            // 
            // label49
            // 
            label49.AutoSize = true;
            label49.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label49.ForeColor = System.Drawing.Color.Black;
            label49.Location = new System.Drawing.Point(22, 140);
            label49.Name = "label49";
            label49.Size = new System.Drawing.Size(385, 13);
            label49.TabIndex = 197;
            label49.Text = "Amount of tax credit due in respect of these losses (Section 644AA(6) and (8))\r\n";
            // 
            // panelControl16
            // 
            panelControl16.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            panelControl16.Appearance.BackColor2 = System.Drawing.Color.Navy;
            panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl16.Appearance.Options.UseBackColor = true;
            panelControl16.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            panelControl16.Controls.Add(label50);
            panelControl16.Location = new System.Drawing.Point(2, 3);
            panelControl16.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            panelControl16.LookAndFeel.UseDefaultLookAndFeel = false;
            panelControl16.Name = "panelControl16";
            panelControl16.Size = new System.Drawing.Size(763, 24);
            panelControl16.TabIndex = 196;
            // 
            // label50
            // 
            label50.BackColor = System.Drawing.Color.Transparent;
            label50.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label50.ForeColor = System.Drawing.Color.White;
            label50.Location = new System.Drawing.Point(2, 2);
            label50.Name = "label50";
            label50.Size = new System.Drawing.Size(331, 18);
            label50.TabIndex = 93;
            label50.Text = "Unused losses from a prior year";
            // 
            // pnl_Losses
            // 
            pnl_Losses.Controls.Add(panel24);
            pnl_Losses.Controls.Add(panel23);
            pnl_Losses.Controls.Add(label273);
            pnl_Losses.Controls.Add(label268);
            pnl_Losses.Controls.Add(label267);
            pnl_Losses.Controls.Add(label266);
            pnl_Losses.Controls.Add(label241);
            pnl_Losses.Controls.Add(label243);
            pnl_Losses.Controls.Add(label244);
            pnl_Losses.Controls.Add(panelControl14);
            pnl_Losses.Location = new System.Drawing.Point(6, 1060);
            pnl_Losses.Name = "pnl_Losses";
            pnl_Losses.Size = new System.Drawing.Size(763, 268);
            pnl_Losses.TabIndex = 212;
            pnl_Losses.Visible = false;
            // 
            // panel24
            // 
            panel24.Controls.Add(label39);
            panel24.Controls.Add(label272);
            panel24.Controls.Add(label271);
            panel24.Controls.Add(label36);
            panel24.Controls.Add(label38);
            panel24.Controls.Add(txt_currentloss_cy);
            panel24.Controls.Add(txt_Lotherspecreliefcap_cy);
            panel24.Controls.Add(txt_Lspecreliefcap_cy);
            panel24.Controls.Add(txt_addunused_cy);
            panel24.Controls.Add(txt_totalloss_cy);
            panel24.Controls.Add(label237);
            panel24.Location = new System.Drawing.Point(633, 32);
            panel24.Name = "panel24";
            panel24.Size = new System.Drawing.Size(129, 233);
            panel24.TabIndex = 204;
            // 
            // label39
            // 
            label39.AutoSize = true;
            label39.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label39.ForeColor = System.Drawing.Color.Green;
            label39.Location = new System.Drawing.Point(2, 29);
            label39.Name = "label39";
            label39.Size = new System.Drawing.Size(13, 13);
            label39.TabIndex = 207;
            label39.Text = "€";
            // 
            // label272
            // 
            label272.AutoSize = true;
            label272.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label272.ForeColor = System.Drawing.Color.Green;
            label272.Location = new System.Drawing.Point(2, 183);
            label272.Name = "label272";
            label272.Size = new System.Drawing.Size(13, 13);
            label272.TabIndex = 208;
            label272.Text = "€";
            // 
            // label271
            // 
            label271.AutoSize = true;
            label271.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label271.ForeColor = System.Drawing.Color.Green;
            label271.Location = new System.Drawing.Point(2, 160);
            label271.Name = "label271";
            label271.Size = new System.Drawing.Size(13, 13);
            label271.TabIndex = 208;
            label271.Text = "€";
            // 
            // label36
            // 
            label36.AutoSize = true;
            label36.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label36.ForeColor = System.Drawing.Color.Green;
            label36.Location = new System.Drawing.Point(2, 118);
            label36.Name = "label36";
            label36.Size = new System.Drawing.Size(13, 13);
            label36.TabIndex = 208;
            label36.Text = "€";
            // 
            // label38
            // 
            label38.AutoSize = true;
            label38.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label38.ForeColor = System.Drawing.Color.Green;
            label38.Location = new System.Drawing.Point(2, 206);
            label38.Name = "label38";
            label38.Size = new System.Drawing.Size(13, 13);
            label38.TabIndex = 209;
            label38.Text = "€";
            // 
            // txt_currentloss_cy
            // 
            txt_currentloss_cy.Location = new System.Drawing.Point(15, 26);
            txt_currentloss_cy.Name = "txt_currentloss_cy";
            txt_currentloss_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_currentloss_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_currentloss_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_currentloss_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_currentloss_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_currentloss_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_currentloss_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_currentloss_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_currentloss_cy.Properties.Mask.PlaceHolder = ' ';
            txt_currentloss_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_currentloss_cy.Size = new System.Drawing.Size(112, 20);
            txt_currentloss_cy.TabIndex = 5;
            txt_currentloss_cy.Leave += new System.EventHandler(txt_profityear_cy_Leave);
            txt_currentloss_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_machinery_cy_KeyPress);
            txt_currentloss_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_adjustednetprofit_cy_Spin);
            txt_currentloss_cy.TextChanged += new System.EventHandler(txt_currentloss_cy_TextChanged);
            // 
            // txt_Lotherspecreliefcap_cy
            // 
            txt_Lotherspecreliefcap_cy.Location = new System.Drawing.Point(15, 180);
            txt_Lotherspecreliefcap_cy.Name = "txt_Lotherspecreliefcap_cy";
            txt_Lotherspecreliefcap_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_Lotherspecreliefcap_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_Lotherspecreliefcap_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_Lotherspecreliefcap_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_Lotherspecreliefcap_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_Lotherspecreliefcap_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_Lotherspecreliefcap_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_Lotherspecreliefcap_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_Lotherspecreliefcap_cy.Properties.Mask.PlaceHolder = ' ';
            txt_Lotherspecreliefcap_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_Lotherspecreliefcap_cy.Size = new System.Drawing.Size(112, 20);
            txt_Lotherspecreliefcap_cy.TabIndex = 6;
            txt_Lotherspecreliefcap_cy.Leave += new System.EventHandler(txt_profityear_cy_Leave);
            txt_Lotherspecreliefcap_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_machinery_cy_KeyPress);
            txt_Lotherspecreliefcap_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_adjustednetprofit_cy_Spin);
            txt_Lotherspecreliefcap_cy.TextChanged += new System.EventHandler(txt_currentloss_cy_TextChanged);
            // 
            // txt_Lspecreliefcap_cy
            // 
            txt_Lspecreliefcap_cy.Location = new System.Drawing.Point(15, 157);
            txt_Lspecreliefcap_cy.Name = "txt_Lspecreliefcap_cy";
            txt_Lspecreliefcap_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_Lspecreliefcap_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_Lspecreliefcap_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_Lspecreliefcap_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_Lspecreliefcap_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_Lspecreliefcap_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_Lspecreliefcap_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_Lspecreliefcap_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_Lspecreliefcap_cy.Properties.Mask.PlaceHolder = ' ';
            txt_Lspecreliefcap_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_Lspecreliefcap_cy.Size = new System.Drawing.Size(112, 20);
            txt_Lspecreliefcap_cy.TabIndex = 6;
            txt_Lspecreliefcap_cy.Leave += new System.EventHandler(txt_profityear_cy_Leave);
            txt_Lspecreliefcap_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_machinery_cy_KeyPress);
            txt_Lspecreliefcap_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_adjustednetprofit_cy_Spin);
            txt_Lspecreliefcap_cy.TextChanged += new System.EventHandler(txt_currentloss_cy_TextChanged);
            // 
            // txt_addunused_cy
            // 
            txt_addunused_cy.Location = new System.Drawing.Point(15, 115);
            txt_addunused_cy.Name = "txt_addunused_cy";
            txt_addunused_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_addunused_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_addunused_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_addunused_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_addunused_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_addunused_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_addunused_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_addunused_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_addunused_cy.Properties.Mask.PlaceHolder = ' ';
            txt_addunused_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_addunused_cy.Size = new System.Drawing.Size(112, 20);
            txt_addunused_cy.TabIndex = 6;
            txt_addunused_cy.Leave += new System.EventHandler(txt_profityear_cy_Leave);
            txt_addunused_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_machinery_cy_KeyPress);
            txt_addunused_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_adjustednetprofit_cy_Spin);
            txt_addunused_cy.TextChanged += new System.EventHandler(txt_currentloss_cy_TextChanged);
            // 
            // txt_totalloss_cy
            // 
            txt_totalloss_cy.Location = new System.Drawing.Point(15, 203);
            txt_totalloss_cy.Name = "txt_totalloss_cy";
            txt_totalloss_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_totalloss_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_totalloss_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_totalloss_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_totalloss_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_totalloss_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_totalloss_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_totalloss_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_totalloss_cy.Properties.Mask.PlaceHolder = ' ';
            txt_totalloss_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_totalloss_cy.Size = new System.Drawing.Size(112, 20);
            txt_totalloss_cy.TabIndex = 7;
            txt_totalloss_cy.Leave += new System.EventHandler(txt_profityear_cy_Leave);
            txt_totalloss_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_machinery_cy_KeyPress);
            txt_totalloss_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_adjustednetprofit_cy_Spin);
            txt_totalloss_cy.TextChanged += new System.EventHandler(txt_currentloss_cy_TextChanged);
            // 
            // label237
            // 
            label237.AutoSize = true;
            label237.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label237.ForeColor = System.Drawing.Color.Black;
            label237.Location = new System.Drawing.Point(13, 5);
            label237.Name = "label237";
            label237.Size = new System.Drawing.Size(79, 13);
            label237.TabIndex = 203;
            label237.Text = "Current Year";
            // 
            // panel23
            // 
            panel23.Controls.Add(label167);
            panel23.Controls.Add(label270);
            panel23.Controls.Add(label269);
            panel23.Controls.Add(label166);
            panel23.Controls.Add(label164);
            panel23.Controls.Add(txt_currentloss_ly);
            panel23.Controls.Add(txt_Lotherspecreliefcap_ly);
            panel23.Controls.Add(txt_Lspecreliefcap_ly);
            panel23.Controls.Add(txt_addunused_ly);
            panel23.Controls.Add(txt_totalloss_ly);
            panel23.Controls.Add(label239);
            panel23.Location = new System.Drawing.Point(496, 32);
            panel23.Name = "panel23";
            panel23.Size = new System.Drawing.Size(130, 233);
            panel23.TabIndex = 204;
            // 
            // label167
            // 
            label167.AutoSize = true;
            label167.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label167.ForeColor = System.Drawing.Color.Green;
            label167.Location = new System.Drawing.Point(3, 29);
            label167.Name = "label167";
            label167.Size = new System.Drawing.Size(13, 13);
            label167.TabIndex = 206;
            label167.Text = "€";
            // 
            // label270
            // 
            label270.AutoSize = true;
            label270.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label270.ForeColor = System.Drawing.Color.Green;
            label270.Location = new System.Drawing.Point(3, 183);
            label270.Name = "label270";
            label270.Size = new System.Drawing.Size(13, 13);
            label270.TabIndex = 207;
            label270.Text = "€";
            // 
            // label269
            // 
            label269.AutoSize = true;
            label269.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label269.ForeColor = System.Drawing.Color.Green;
            label269.Location = new System.Drawing.Point(3, 160);
            label269.Name = "label269";
            label269.Size = new System.Drawing.Size(13, 13);
            label269.TabIndex = 207;
            label269.Text = "€";
            // 
            // label166
            // 
            label166.AutoSize = true;
            label166.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label166.ForeColor = System.Drawing.Color.Green;
            label166.Location = new System.Drawing.Point(3, 118);
            label166.Name = "label166";
            label166.Size = new System.Drawing.Size(13, 13);
            label166.TabIndex = 207;
            label166.Text = "€";
            // 
            // label164
            // 
            label164.AutoSize = true;
            label164.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label164.ForeColor = System.Drawing.Color.Green;
            label164.Location = new System.Drawing.Point(3, 206);
            label164.Name = "label164";
            label164.Size = new System.Drawing.Size(13, 13);
            label164.TabIndex = 208;
            label164.Text = "€";
            // 
            // txt_currentloss_ly
            // 
            txt_currentloss_ly.Location = new System.Drawing.Point(16, 26);
            txt_currentloss_ly.Name = "txt_currentloss_ly";
            txt_currentloss_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_currentloss_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_currentloss_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_currentloss_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_currentloss_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_currentloss_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_currentloss_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_currentloss_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_currentloss_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_currentloss_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_currentloss_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_currentloss_ly.Properties.ReadOnly = true;
            txt_currentloss_ly.Size = new System.Drawing.Size(112, 20);
            txt_currentloss_ly.TabIndex = 204;
            txt_currentloss_ly.TabStop = false;
            // 
            // txt_Lotherspecreliefcap_ly
            // 
            txt_Lotherspecreliefcap_ly.Location = new System.Drawing.Point(16, 180);
            txt_Lotherspecreliefcap_ly.Name = "txt_Lotherspecreliefcap_ly";
            txt_Lotherspecreliefcap_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_Lotherspecreliefcap_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_Lotherspecreliefcap_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_Lotherspecreliefcap_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_Lotherspecreliefcap_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_Lotherspecreliefcap_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_Lotherspecreliefcap_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_Lotherspecreliefcap_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_Lotherspecreliefcap_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_Lotherspecreliefcap_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_Lotherspecreliefcap_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_Lotherspecreliefcap_ly.Properties.ReadOnly = true;
            txt_Lotherspecreliefcap_ly.Size = new System.Drawing.Size(112, 20);
            txt_Lotherspecreliefcap_ly.TabIndex = 203;
            txt_Lotherspecreliefcap_ly.TabStop = false;
            // 
            // txt_Lspecreliefcap_ly
            // 
            txt_Lspecreliefcap_ly.Location = new System.Drawing.Point(16, 157);
            txt_Lspecreliefcap_ly.Name = "txt_Lspecreliefcap_ly";
            txt_Lspecreliefcap_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_Lspecreliefcap_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_Lspecreliefcap_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_Lspecreliefcap_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_Lspecreliefcap_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_Lspecreliefcap_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_Lspecreliefcap_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_Lspecreliefcap_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_Lspecreliefcap_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_Lspecreliefcap_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_Lspecreliefcap_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_Lspecreliefcap_ly.Properties.ReadOnly = true;
            txt_Lspecreliefcap_ly.Size = new System.Drawing.Size(112, 20);
            txt_Lspecreliefcap_ly.TabIndex = 203;
            txt_Lspecreliefcap_ly.TabStop = false;
            // 
            // txt_addunused_ly
            // 
            txt_addunused_ly.Location = new System.Drawing.Point(16, 115);
            txt_addunused_ly.Name = "txt_addunused_ly";
            txt_addunused_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_addunused_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_addunused_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_addunused_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_addunused_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_addunused_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_addunused_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_addunused_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_addunused_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_addunused_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_addunused_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_addunused_ly.Properties.ReadOnly = true;
            txt_addunused_ly.Size = new System.Drawing.Size(112, 20);
            txt_addunused_ly.TabIndex = 203;
            txt_addunused_ly.TabStop = false;
            // 
            // txt_totalloss_ly
            // 
            txt_totalloss_ly.Location = new System.Drawing.Point(16, 203);
            txt_totalloss_ly.Name = "txt_totalloss_ly";
            txt_totalloss_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_totalloss_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_totalloss_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_totalloss_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_totalloss_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_totalloss_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_totalloss_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_totalloss_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_totalloss_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_totalloss_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_totalloss_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_totalloss_ly.Properties.ReadOnly = true;
            txt_totalloss_ly.Size = new System.Drawing.Size(112, 20);
            txt_totalloss_ly.TabIndex = 205;
            txt_totalloss_ly.TabStop = false;
            // 
            // label239
            // 
            label239.AutoSize = true;
            label239.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label239.ForeColor = System.Drawing.Color.Black;
            label239.Location = new System.Drawing.Point(16, 5);
            label239.Name = "label239";
            label239.Size = new System.Drawing.Size(60, 13);
            label239.TabIndex = 202;
            label239.Text = "Last Year";
            // 
            // label273
            // 
            label273.AutoSize = true;
            label273.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label273.ForeColor = System.Drawing.Color.Black;
            label273.Location = new System.Drawing.Point(22, 215);
            label273.Name = "label273";
            label273.Size = new System.Drawing.Size(211, 13);
            label273.TabIndex = 203;
            label273.Text = "All other specified relief capital allowances ";
            // 
            // label268
            // 
            label268.AutoSize = true;
            label268.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label268.ForeColor = System.Drawing.Color.Black;
            label268.Location = new System.Drawing.Point(22, 192);
            label268.Name = "label268";
            label268.Size = new System.Drawing.Size(329, 13);
            label268.TabIndex = 203;
            label268.Text = "Specified property relief capital allowances, as defined in S 531AAE";
            // 
            // label267
            // 
            label267.AutoSize = true;
            label267.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label267.ForeColor = System.Drawing.Color.Black;
            label267.Location = new System.Drawing.Point(22, 172);
            label267.Name = "label267";
            label267.Size = new System.Drawing.Size(282, 13);
            label267.TabIndex = 203;
            label267.Text = "Specified Relief Capital allowances (as set out in Sch 25B)";
            // 
            // label266
            // 
            label266.AutoSize = true;
            label266.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label266.ForeColor = System.Drawing.Color.Black;
            label266.Location = new System.Drawing.Point(22, 150);
            label266.Name = "label266";
            label266.Size = new System.Drawing.Size(328, 13);
            label266.TabIndex = 203;
            label266.Text = "Non-specified relief capital allowances (i.e. not included in Sch 25B)";
            // 
            // label241
            // 
            label241.AutoSize = true;
            label241.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label241.ForeColor = System.Drawing.Color.Black;
            label241.Location = new System.Drawing.Point(22, 238);
            label241.Name = "label241";
            label241.Size = new System.Drawing.Size(374, 13);
            label241.TabIndex = 203;
            label241.Text = "Total loss for offset against other income (by virtue of S. 381 and/or S. 392)";
            // 
            // label243
            // 
            label243.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label243.ForeColor = System.Drawing.Color.Black;
            label243.Location = new System.Drawing.Point(22, 55);
            label243.Name = "label243";
            label243.Size = new System.Drawing.Size(436, 43);
            label243.TabIndex = 199;
            label243.Text = "If you wish to claim under S. 381, to set any loss made in the trade in the year " +
    "2012 against your other income, enter the amount of the loss. Claim to be made " +
    "on or before 31/12/2014";
            // 
            // label244
            // 
            label244.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label244.ForeColor = System.Drawing.Color.Black;
            label244.Location = new System.Drawing.Point(22, 103);
            label244.Name = "label244";
            label244.Size = new System.Drawing.Size(445, 43);
            label244.TabIndex = 197;
            label244.Text = resources.GetString("label244.Text");
            // 
            // panelControl14
            // 
            panelControl14.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            panelControl14.Appearance.BackColor2 = System.Drawing.Color.Navy;
            panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl14.Appearance.Options.UseBackColor = true;
            panelControl14.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            panelControl14.Controls.Add(label238);
            panelControl14.Location = new System.Drawing.Point(2, 3);
            panelControl14.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            panelControl14.LookAndFeel.UseDefaultLookAndFeel = false;
            panelControl14.Name = "panelControl14";
            panelControl14.Size = new System.Drawing.Size(763, 24);
            panelControl14.TabIndex = 196;
            // 
            // label238
            // 
            label238.BackColor = System.Drawing.Color.Transparent;
            label238.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label238.ForeColor = System.Drawing.Color.White;
            label238.Location = new System.Drawing.Point(2, 2);
            label238.Name = "label238";
            label238.Size = new System.Drawing.Size(134, 18);
            label238.TabIndex = 93;
            label238.Text = "Losses";
            // 
            // pnl_TradeBrowse
            // 
            pnl_TradeBrowse.Appearance.BackColor = System.Drawing.Color.Transparent;
            pnl_TradeBrowse.Appearance.Options.UseBackColor = true;
            pnl_TradeBrowse.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            pnl_TradeBrowse.Controls.Add(gridControl1);
            pnl_TradeBrowse.Controls.Add(pnl_Buttons);
            pnl_TradeBrowse.Location = new System.Drawing.Point(6, 3447);
            pnl_TradeBrowse.Name = "pnl_TradeBrowse";
            pnl_TradeBrowse.Size = new System.Drawing.Size(765, 247);
            pnl_TradeBrowse.TabIndex = 211;
            // 
            // gridControl1
            // 
            gridControl1.EmbeddedNavigator.Name = "";
            gridControl1.Location = new System.Drawing.Point(0, 26);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new System.Drawing.Size(765, 218);
            gridControl1.TabIndex = 1;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            gridControl1.Click += new System.EventHandler(gridControl1_Click);
            // 
            // gridView1
            // 
            gridView1.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridView1.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { col_TradeDescription, col_AdjNetProfit, col_AdjNetLoss, col_FromDate, col_ToDate, col_NetProfit, col_NetLoss, col_TradeNo });
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsView.EnableAppearanceEvenRow = true;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsView.ShowIndicator = false;
            gridView1.PaintStyleName = "Skin";
            gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gridView1_FocusedRowChanged);
            gridView1.DoubleClick += new EventHandler(gridView1_DoubleClick);
            // 
            // col_TradeDescription
            // 
            col_TradeDescription.Caption = "Trade Name";
            col_TradeDescription.FieldName = "tradedes";
            col_TradeDescription.Name = "col_TradeDescription";
            col_TradeDescription.Visible = true;
            col_TradeDescription.VisibleIndex = 0;
            // 
            // col_AdjNetProfit
            // 
            col_AdjNetProfit.Caption = "Adjusted Net Profit";
            col_AdjNetProfit.DisplayFormat.FormatString = "n";
            col_AdjNetProfit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            col_AdjNetProfit.FieldName = "adjustednetprofit";
            col_AdjNetProfit.Name = "col_AdjNetProfit";
            col_AdjNetProfit.Visible = true;
            col_AdjNetProfit.VisibleIndex = 1;
            // 
            // col_AdjNetLoss
            // 
            col_AdjNetLoss.Caption = "Adjusted Net Loss";
            col_AdjNetLoss.DisplayFormat.FormatString = "n";
            col_AdjNetLoss.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            col_AdjNetLoss.FieldName = "adjustednetloss";
            col_AdjNetLoss.Name = "col_AdjNetLoss";
            col_AdjNetLoss.Visible = true;
            col_AdjNetLoss.VisibleIndex = 2;
            // 
            // col_FromDate
            // 
            col_FromDate.Caption = "Extracts From Date";
            col_FromDate.FieldName = "accountsfrom";
            col_FromDate.Name = "col_FromDate";
            col_FromDate.Visible = true;
            col_FromDate.VisibleIndex = 3;
            // 
            // col_ToDate
            // 
            col_ToDate.Caption = "Extracts To Date";
            col_ToDate.FieldName = "accountsto";
            col_ToDate.Name = "col_ToDate";
            col_ToDate.Visible = true;
            col_ToDate.VisibleIndex = 4;
            // 
            // col_NetProfit
            // 
            col_NetProfit.Caption = "Net Profit";
            col_NetProfit.DisplayFormat.FormatString = "n";
            col_NetProfit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            col_NetProfit.FieldName = "profit";
            col_NetProfit.Name = "col_NetProfit";
            col_NetProfit.Visible = true;
            col_NetProfit.VisibleIndex = 5;
            // 
            // col_NetLoss
            // 
            col_NetLoss.Caption = "Net Loss";
            col_NetLoss.DisplayFormat.FormatString = "n";
            col_NetLoss.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            col_NetLoss.FieldName = "loss";
        }
    }
}
