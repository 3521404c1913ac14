/*
 * Lays out film relief and seed capital amount editors, using numeric masks and shared amount
 * event handlers.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2017 : frm_Master
    {
        /// <summary>
        /// Entry boxes share one KeyPress and TextChanged handler; the last-year film amount is
        /// read-only and skipped by Tab.
        /// </summary>
        private void InitializeComponentPart18()
        {
            // 
            // txt_FilmCertamountself8
            // 
            txt_FilmCertamountself8.Properties.Appearance.Options.UseTextOptions = true;
            txt_FilmCertamountself8.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            txt_FilmCertamountself8.Properties.DisplayFormat.FormatString = "{######}";
            txt_FilmCertamountself8.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_FilmCertamountself8.Properties.EditFormat.FormatString = "{######}";
            txt_FilmCertamountself8.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_FilmCertamountself8.Properties.Mask.EditMask = "######";
            this.txt_FilmCertamountself8.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_FilmCertamountself8.Properties.Mask.PlaceHolder = ' ';
            this.txt_FilmCertamountself8.Properties.Mask.ShowPlaceHolders = false;
            this.txt_FilmCertamountself8.Size = new System.Drawing.Size(112, 20);
            this.txt_FilmCertamountself8.TabIndex = 9;
            this.txt_FilmCertamountself8.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_FilmCertamountself8.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_FilmCertamountself8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_FilmCertamountself8.Leave += new System.EventHandler(this.txt_amount_Leave);
            // 
            // txt_FilmCertamountself7
            // 
            this.txt_FilmCertamountself7.Location = new System.Drawing.Point(3, 168);
            this.txt_FilmCertamountself7.Name = "txt_FilmCertamountself7";
            txt_FilmCertamountself7.Properties.Appearance.Options.UseTextOptions = true;
            txt_FilmCertamountself7.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            txt_FilmCertamountself7.Properties.DisplayFormat.FormatString = "{######}";
            txt_FilmCertamountself7.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_FilmCertamountself7.Properties.EditFormat.FormatString = "{######}";
            txt_FilmCertamountself7.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_FilmCertamountself7.Properties.Mask.EditMask = "######";
            this.txt_FilmCertamountself7.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_FilmCertamountself7.Properties.Mask.PlaceHolder = ' ';
            this.txt_FilmCertamountself7.Properties.Mask.ShowPlaceHolders = false;
            this.txt_FilmCertamountself7.Size = new System.Drawing.Size(112, 20);
            this.txt_FilmCertamountself7.TabIndex = 8;
            this.txt_FilmCertamountself7.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_FilmCertamountself7.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_FilmCertamountself7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_FilmCertamountself7.Leave += new System.EventHandler(this.txt_amount_Leave);
            // 
            // txt_FilmCertamountself6
            // 
            this.txt_FilmCertamountself6.Location = new System.Drawing.Point(3, 147);
            this.txt_FilmCertamountself6.Name = "txt_FilmCertamountself6";
            txt_FilmCertamountself6.Properties.Appearance.Options.UseTextOptions = true;
            txt_FilmCertamountself6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            txt_FilmCertamountself6.Properties.DisplayFormat.FormatString = "{######}";
            txt_FilmCertamountself6.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_FilmCertamountself6.Properties.EditFormat.FormatString = "{######}";
            txt_FilmCertamountself6.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_FilmCertamountself6.Properties.Mask.EditMask = "######";
            this.txt_FilmCertamountself6.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_FilmCertamountself6.Properties.Mask.PlaceHolder = ' ';
            this.txt_FilmCertamountself6.Properties.Mask.ShowPlaceHolders = false;
            this.txt_FilmCertamountself6.Size = new System.Drawing.Size(112, 20);
            this.txt_FilmCertamountself6.TabIndex = 7;
            this.txt_FilmCertamountself6.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_FilmCertamountself6.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_FilmCertamountself6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_FilmCertamountself6.Leave += new System.EventHandler(this.txt_amount_Leave);
            // 
            // txt_FilmCertamountself5
            // 
            this.txt_FilmCertamountself5.Location = new System.Drawing.Point(3, 126);
            this.txt_FilmCertamountself5.Name = "txt_FilmCertamountself5";
            txt_FilmCertamountself5.Properties.Appearance.Options.UseTextOptions = true;
            txt_FilmCertamountself5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            txt_FilmCertamountself5.Properties.DisplayFormat.FormatString = "{######}";
            txt_FilmCertamountself5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_FilmCertamountself5.Properties.EditFormat.FormatString = "{######}";
            txt_FilmCertamountself5.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_FilmCertamountself5.Properties.Mask.EditMask = "######";
            this.txt_FilmCertamountself5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_FilmCertamountself5.Properties.Mask.PlaceHolder = ' ';
            this.txt_FilmCertamountself5.Properties.Mask.ShowPlaceHolders = false;
            this.txt_FilmCertamountself5.Size = new System.Drawing.Size(112, 20);
            this.txt_FilmCertamountself5.TabIndex = 6;
            this.txt_FilmCertamountself5.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_FilmCertamountself5.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_FilmCertamountself5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_FilmCertamountself5.Leave += new System.EventHandler(this.txt_amount_Leave);
            // 
            // txt_FilmCertamountself4
            // 
            this.txt_FilmCertamountself4.Location = new System.Drawing.Point(3, 105);
            this.txt_FilmCertamountself4.Name = "txt_FilmCertamountself4";
            txt_FilmCertamountself4.Properties.Appearance.Options.UseTextOptions = true;
            txt_FilmCertamountself4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            txt_FilmCertamountself4.Properties.DisplayFormat.FormatString = "{######}";
            txt_FilmCertamountself4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_FilmCertamountself4.Properties.EditFormat.FormatString = "{######}";
            txt_FilmCertamountself4.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_FilmCertamountself4.Properties.Mask.EditMask = "######";
            this.txt_FilmCertamountself4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_FilmCertamountself4.Properties.Mask.PlaceHolder = ' ';
            this.txt_FilmCertamountself4.Properties.Mask.ShowPlaceHolders = false;
            this.txt_FilmCertamountself4.Size = new System.Drawing.Size(112, 20);
            this.txt_FilmCertamountself4.TabIndex = 5;
            this.txt_FilmCertamountself4.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_FilmCertamountself4.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_FilmCertamountself4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_FilmCertamountself4.Leave += new System.EventHandler(this.txt_amount_Leave);
            // 
            // txt_FilmCertamountself3
            // 
            this.txt_FilmCertamountself3.Location = new System.Drawing.Point(3, 84);
            this.txt_FilmCertamountself3.Name = "txt_FilmCertamountself3";
            txt_FilmCertamountself3.Properties.Appearance.Options.UseTextOptions = true;
            txt_FilmCertamountself3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            txt_FilmCertamountself3.Properties.DisplayFormat.FormatString = "{######}";
            txt_FilmCertamountself3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_FilmCertamountself3.Properties.EditFormat.FormatString = "{######}";
            txt_FilmCertamountself3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_FilmCertamountself3.Properties.Mask.EditMask = "######";
            this.txt_FilmCertamountself3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_FilmCertamountself3.Properties.Mask.PlaceHolder = ' ';
            this.txt_FilmCertamountself3.Properties.Mask.ShowPlaceHolders = false;
            this.txt_FilmCertamountself3.Size = new System.Drawing.Size(112, 20);
            this.txt_FilmCertamountself3.TabIndex = 4;
            this.txt_FilmCertamountself3.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_FilmCertamountself3.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_FilmCertamountself3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_FilmCertamountself3.Leave += new System.EventHandler(this.txt_amount_Leave);
            // 
            // txt_FilmCertamountself2
            // 
            this.txt_FilmCertamountself2.Location = new System.Drawing.Point(3, 63);
            this.txt_FilmCertamountself2.Name = "txt_FilmCertamountself2";
            txt_FilmCertamountself2.Properties.Appearance.Options.UseTextOptions = true;
            txt_FilmCertamountself2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            txt_FilmCertamountself2.Properties.DisplayFormat.FormatString = "{######}";
            txt_FilmCertamountself2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_FilmCertamountself2.Properties.EditFormat.FormatString = "{######}";
            txt_FilmCertamountself2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_FilmCertamountself2.Properties.Mask.EditMask = "######";
            this.txt_FilmCertamountself2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_FilmCertamountself2.Properties.Mask.PlaceHolder = ' ';
            this.txt_FilmCertamountself2.Properties.Mask.ShowPlaceHolders = false;
            this.txt_FilmCertamountself2.Size = new System.Drawing.Size(112, 20);
            this.txt_FilmCertamountself2.TabIndex = 3;
            this.txt_FilmCertamountself2.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_FilmCertamountself2.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_FilmCertamountself2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_FilmCertamountself2.Leave += new System.EventHandler(this.txt_amount_Leave);
            // 
            // txt_FilmCertamountself1
            // 
            this.txt_FilmCertamountself1.Location = new System.Drawing.Point(3, 42);
            this.txt_FilmCertamountself1.Name = "txt_FilmCertamountself1";
            txt_FilmCertamountself1.Properties.Appearance.Options.UseTextOptions = true;
            txt_FilmCertamountself1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            txt_FilmCertamountself1.Properties.DisplayFormat.FormatString = "{######}";
            txt_FilmCertamountself1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_FilmCertamountself1.Properties.EditFormat.FormatString = "{######}";
            txt_FilmCertamountself1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_FilmCertamountself1.Properties.Mask.EditMask = "######";
            this.txt_FilmCertamountself1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_FilmCertamountself1.Properties.Mask.PlaceHolder = ' ';
            this.txt_FilmCertamountself1.Properties.Mask.ShowPlaceHolders = false;
            this.txt_FilmCertamountself1.Size = new System.Drawing.Size(112, 20);
            this.txt_FilmCertamountself1.TabIndex = 2;
            this.txt_FilmCertamountself1.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_FilmCertamountself1.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_FilmCertamountself1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_FilmCertamountself1.Leave += new System.EventHandler(this.txt_amount_Leave);
            // 
            // txt_amtfilmself_cy
            // 
            this.txt_amtfilmself_cy.Location = new System.Drawing.Point(3, 18);
            this.txt_amtfilmself_cy.Name = "txt_amtfilmself_cy";
            txt_amtfilmself_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_amtfilmself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_amtfilmself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_amtfilmself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amtfilmself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_amtfilmself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtfilmself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amtfilmself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtfilmself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtfilmself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtfilmself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_amtfilmself_cy.TabIndex = 1;
            this.txt_amtfilmself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_amtfilmself_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_amtfilmself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_amtfilmself_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            // 
            // panel62
            // 
            this.panel62.Controls.Add(this.label300);
            this.panel62.Controls.Add(this.txt_amtfilmself_ly);
            this.panel62.Location = new System.Drawing.Point(265, 47);
            this.panel62.Name = "panel62";
            this.panel62.Size = new System.Drawing.Size(116, 79);
            this.panel62.TabIndex = 207;
            // 
            // label300
            // 
            this.label300.AutoSize = true;
            this.label300.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label300.Location = new System.Drawing.Point(0, 0);
            this.label300.Name = "label300";
            this.label300.Size = new System.Drawing.Size(60, 13);
            this.label300.TabIndex = 205;
            this.label300.Text = "Last Year";
            // 
            // txt_amtfilmself_ly
            // 
            this.txt_amtfilmself_ly.Location = new System.Drawing.Point(2, 18);
            this.txt_amtfilmself_ly.Name = "txt_amtfilmself_ly";
            txt_amtfilmself_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_amtfilmself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_amtfilmself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_amtfilmself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_amtfilmself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_amtfilmself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amtfilmself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_amtfilmself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtfilmself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_amtfilmself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtfilmself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtfilmself_ly.Properties.ReadOnly = true;
            this.txt_amtfilmself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_amtfilmself_ly.TabIndex = 202;
            this.txt_amtfilmself_ly.TabStop = false;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label64.Location = new System.Drawing.Point(576, 29);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(123, 13);
            this.label64.TabIndex = 200;
            this.label64.Text = "Spouse/Civil Partner";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(10, 90);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(214, 13);
            this.label19.TabIndex = 200;
            this.label19.Text = "Enter all relevant Film 3 certificate numbers";
            // 
            // label75
            // 
            this.label75.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label75.Location = new System.Drawing.Point(10, 60);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(227, 27);
            this.label75.TabIndex = 200;
            this.label75.Text = "Film Relief - amount of investment on which relief is claimed in 2017";
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label77.Location = new System.Drawing.Point(370, 29);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(28, 13);
            this.label77.TabIndex = 200;
            this.label77.Text = "Self";
            // 
            // panelControl10
            // 
            this.panelControl10.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl10.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;
            this.panelControl10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.panelControl10.Controls.Add(this.label78);
            this.panelControl10.Location = new System.Drawing.Point(3, 1);
            this.panelControl10.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl10.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl10.Name = "panelControl10";
            this.panelControl10.Size = new System.Drawing.Size(787, 24);
            this.panelControl10.TabIndex = 199;
            this.panelControl10.VisibleChanged += new System.EventHandler(this.panelControl2_VisibleChanged);
            // 
            // label78
            // 
            this.label78.BackColor = System.Drawing.Color.Transparent;
            this.label78.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label78.ForeColor = System.Drawing.Color.White;
            this.label78.Location = new System.Drawing.Point(3, 3);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(365, 20);
            this.label78.TabIndex = 93;
            this.label78.Text = "Film Relief";
            // 
            // pnl_SeedCapitalBusinessScheme
            // 
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.panel74);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.panel75);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.label334);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.label335);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.label48);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.label54);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.panel36);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.panel58);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.panel6);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.panel57);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.label56);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.label57);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.label126);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.label115);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.label52);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.panelControl9);
            this.pnl_SeedCapitalBusinessScheme.Location = new System.Drawing.Point(6, 4627);
            this.pnl_SeedCapitalBusinessScheme.Name = "pnl_SeedCapitalBusinessScheme";
            this.pnl_SeedCapitalBusinessScheme.Size = new System.Drawing.Size(758, 638);
            this.pnl_SeedCapitalBusinessScheme.TabIndex = 200;
            this.pnl_SeedCapitalBusinessScheme.Visible = false;
            // 
            // panel74
            // 
            this.panel74.Controls.Add(this.txt_Eii3ACertamountspouse10);
            this.panel74.Controls.Add(this.txt_Eii3ACertamountspouse9);
            this.panel74.Controls.Add(this.txt_Eii3ACertamountspouse8);
            this.panel74.Controls.Add(this.txt_Eii3ACertamountspouse7);
            this.panel74.Controls.Add(this.txt_Eii3ACertamountspouse6);
            this.panel74.Controls.Add(this.txt_Eii3ACertamountspouse5);
            this.panel74.Controls.Add(this.txt_Eii3ACertamountspouse4);
            this.panel74.Controls.Add(this.txt_Eii3ACertamountspouse3);
            this.panel74.Controls.Add(this.txt_Eii3ACertamountspouse2);
            this.panel74.Controls.Add(this.txt_Eii3ACertamountspouse1);
            this.panel74.Controls.Add(this.txt_eiiaddtnlamtspouse);
            this.panel74.Controls.Add(this.label332);
            this.panel74.Location = new System.Drawing.Point(616, 368);
            this.panel74.Name = "panel74";
            this.panel74.Size = new System.Drawing.Size(136, 259);
            this.panel74.TabIndex = 208;
            // 
            // txt_Eii3ACertamountspouse10
            // 
            this.txt_Eii3ACertamountspouse10.Location = new System.Drawing.Point(19, 231);
            this.txt_Eii3ACertamountspouse10.Name = "txt_Eii3ACertamountspouse10";
            this.txt_Eii3ACertamountspouse10.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountspouse10.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountspouse10.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountspouse10.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse10.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse10.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountspouse10.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountspouse10.Size = new System.Drawing.Size(112, 20);
            this.txt_Eii3ACertamountspouse10.TabIndex = 32;
            this.txt_Eii3ACertamountspouse10.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_Eii3ACertamountspouse10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_Eii3ACertamountspouse9
            // 
            this.txt_Eii3ACertamountspouse9.Location = new System.Drawing.Point(19, 210);
            this.txt_Eii3ACertamountspouse9.Name = "txt_Eii3ACertamountspouse9";
            this.txt_Eii3ACertamountspouse9.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountspouse9.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountspouse9.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountspouse9.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse9.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse9.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountspouse9.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountspouse9.Size = new System.Drawing.Size(112, 20);
            this.txt_Eii3ACertamountspouse9.TabIndex = 31;
            this.txt_Eii3ACertamountspouse9.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_Eii3ACertamountspouse9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_Eii3ACertamountspouse8
            // 
            this.txt_Eii3ACertamountspouse8.Location = new System.Drawing.Point(19, 189);
            this.txt_Eii3ACertamountspouse8.Name = "txt_Eii3ACertamountspouse8";
            this.txt_Eii3ACertamountspouse8.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountspouse8.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountspouse8.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountspouse8.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse8.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse8.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountspouse8.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountspouse8.Size = new System.Drawing.Size(112, 20);
            this.txt_Eii3ACertamountspouse8.TabIndex = 30;
            this.txt_Eii3ACertamountspouse8.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_Eii3ACertamountspouse8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_Eii3ACertamountspouse7
            // 
            this.txt_Eii3ACertamountspouse7.Location = new System.Drawing.Point(19, 168);
            this.txt_Eii3ACertamountspouse7.Name = "txt_Eii3ACertamountspouse7";
            this.txt_Eii3ACertamountspouse7.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountspouse7.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountspouse7.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountspouse7.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse7.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse7.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountspouse7.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountspouse7.Size = new System.Drawing.Size(112, 20);
            this.txt_Eii3ACertamountspouse7.TabIndex = 29;
            this.txt_Eii3ACertamountspouse7.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_Eii3ACertamountspouse7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_Eii3ACertamountspouse6
            // 
            this.txt_Eii3ACertamountspouse6.Location = new System.Drawing.Point(19, 147);
            this.txt_Eii3ACertamountspouse6.Name = "txt_Eii3ACertamountspouse6";
            this.txt_Eii3ACertamountspouse6.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountspouse6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountspouse6.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountspouse6.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse6.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse6.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountspouse6.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountspouse6.Size = new System.Drawing.Size(112, 20);
            this.txt_Eii3ACertamountspouse6.TabIndex = 28;
            this.txt_Eii3ACertamountspouse6.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_Eii3ACertamountspouse6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_Eii3ACertamountspouse5
            // 
            this.txt_Eii3ACertamountspouse5.Location = new System.Drawing.Point(19, 126);
            this.txt_Eii3ACertamountspouse5.Name = "txt_Eii3ACertamountspouse5";
            this.txt_Eii3ACertamountspouse5.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountspouse5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountspouse5.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountspouse5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse5.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse5.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountspouse5.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountspouse5.Size = new System.Drawing.Size(112, 20);
            this.txt_Eii3ACertamountspouse5.TabIndex = 27;
            this.txt_Eii3ACertamountspouse5.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_Eii3ACertamountspouse5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_Eii3ACertamountspouse4
            // 
            this.txt_Eii3ACertamountspouse4.Location = new System.Drawing.Point(19, 105);
            this.txt_Eii3ACertamountspouse4.Name = "txt_Eii3ACertamountspouse4";
            this.txt_Eii3ACertamountspouse4.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountspouse4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountspouse4.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountspouse4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse4.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse4.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountspouse4.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountspouse4.Size = new System.Drawing.Size(112, 20);
            this.txt_Eii3ACertamountspouse4.TabIndex = 26;
            this.txt_Eii3ACertamountspouse4.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_Eii3ACertamountspouse4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_Eii3ACertamountspouse3
            // 
            this.txt_Eii3ACertamountspouse3.Location = new System.Drawing.Point(19, 84);
            this.txt_Eii3ACertamountspouse3.Name = "txt_Eii3ACertamountspouse3";
            this.txt_Eii3ACertamountspouse3.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountspouse3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountspouse3.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountspouse3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse3.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountspouse3.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountspouse3.Size = new System.Drawing.Size(112, 20);
            this.txt_Eii3ACertamountspouse3.TabIndex = 25;
            this.txt_Eii3ACertamountspouse3.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_Eii3ACertamountspouse3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_Eii3ACertamountspouse2
            // 
            this.txt_Eii3ACertamountspouse2.Location = new System.Drawing.Point(19, 63);
            this.txt_Eii3ACertamountspouse2.Name = "txt_Eii3ACertamountspouse2";
            this.txt_Eii3ACertamountspouse2.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountspouse2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountspouse2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountspouse2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse2.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountspouse2.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountspouse2.Size = new System.Drawing.Size(112, 20);
            this.txt_Eii3ACertamountspouse2.TabIndex = 24;
            this.txt_Eii3ACertamountspouse2.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_Eii3ACertamountspouse2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_Eii3ACertamountspouse1
            // 
            this.txt_Eii3ACertamountspouse1.Location = new System.Drawing.Point(19, 41);
            this.txt_Eii3ACertamountspouse1.Name = "txt_Eii3ACertamountspouse1";
            this.txt_Eii3ACertamountspouse1.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountspouse1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountspouse1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountspouse1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse1.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountspouse1.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountspouse1.Size = new System.Drawing.Size(112, 20);
            this.txt_Eii3ACertamountspouse1.TabIndex = 23;
            this.txt_Eii3ACertamountspouse1.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_Eii3ACertamountspouse1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_eiiaddtnlamtspouse
            // 
            this.txt_eiiaddtnlamtspouse.Location = new System.Drawing.Point(19, 4);
            this.txt_eiiaddtnlamtspouse.Name = "txt_eiiaddtnlamtspouse";
            this.txt_eiiaddtnlamtspouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_eiiaddtnlamtspouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_eiiaddtnlamtspouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_eiiaddtnlamtspouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_eiiaddtnlamtspouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_eiiaddtnlamtspouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_eiiaddtnlamtspouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_eiiaddtnlamtspouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_eiiaddtnlamtspouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_eiiaddtnlamtspouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_eiiaddtnlamtspouse.Size = new System.Drawing.Size(112, 20);
            this.txt_eiiaddtnlamtspouse.TabIndex = 21;
            this.txt_eiiaddtnlamtspouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_eiiaddtnlamtspouse.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_eiiaddtnlamtspouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_eiiaddtnlamtspouse.Leave += new System.EventHandler(this.txt_amount_Leave);
            // 
            // label332
            // 
            this.label332.AutoSize = true;
            this.label332.ForeColor = System.Drawing.Color.Green;
            this.label332.Location = new System.Drawing.Point(2, 7);
            this.label332.Name = "label332";
            this.label332.Size = new System.Drawing.Size(13, 13);
            this.label332.TabIndex = 200;
            this.label332.Text = "€";
            // 
            // panel75
            // 
            this.panel75.Controls.Add(this.txt_Eii3ACertamountself10);
            this.panel75.Controls.Add(this.txt_Eii3ACertamountself9);
            this.panel75.Controls.Add(this.txt_Eii3ACertamountself8);
            this.panel75.Controls.Add(this.txt_Eii3ACertamountself7);
            this.panel75.Controls.Add(this.txt_Eii3ACertamountself6);
            this.panel75.Controls.Add(this.txt_Eii3ACertamountself5);
            this.panel75.Controls.Add(this.txt_Eii3ACertamountself4);
            this.panel75.Controls.Add(this.txt_Eii3ACertamountself3);
            this.panel75.Controls.Add(this.txt_Eii3ACertamountself2);
            this.panel75.Controls.Add(this.txt_Eii3ACertamountself1);
            this.panel75.Controls.Add(this.txt_eiiaddtnlamtself);
            this.panel75.Controls.Add(this.label333);
            this.panel75.Location = new System.Drawing.Point(362, 368);
            this.panel75.Name = "panel75";
            this.panel75.Size = new System.Drawing.Size(131, 259);
            this.panel75.TabIndex = 207;
            // 
            // txt_Eii3ACertamountself10
            // 
            this.txt_Eii3ACertamountself10.Location = new System.Drawing.Point(17, 231);
            this.txt_Eii3ACertamountself10.Name = "txt_Eii3ACertamountself10";
            this.txt_Eii3ACertamountself10.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountself10.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountself10.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountself10.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountself10.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountself10.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountself10.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountself10.Size = new System.Drawing.Size(112, 20);
            this.txt_Eii3ACertamountself10.TabIndex = 16;
            this.txt_Eii3ACertamountself10.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_Eii3ACertamountself10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_Eii3ACertamountself9
            // 
            this.txt_Eii3ACertamountself9.Location = new System.Drawing.Point(17, 210);
            this.txt_Eii3ACertamountself9.Name = "txt_Eii3ACertamountself9";
            this.txt_Eii3ACertamountself9.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountself9.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountself9.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountself9.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountself9.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountself9.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountself9.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountself9.Size = new System.Drawing.Size(112, 20);
            this.txt_Eii3ACertamountself9.TabIndex = 15;
            this.txt_Eii3ACertamountself9.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_Eii3ACertamountself9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_Eii3ACertamountself8
            // 
            this.txt_Eii3ACertamountself8.Location = new System.Drawing.Point(17, 189);
            this.txt_Eii3ACertamountself8.Name = "txt_Eii3ACertamountself8";
            this.txt_Eii3ACertamountself8.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountself8.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountself8.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountself8.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountself8.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountself8.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountself8.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountself8.Size = new System.Drawing.Size(112, 20);
            this.txt_Eii3ACertamountself8.TabIndex = 14;
            this.txt_Eii3ACertamountself8.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_Eii3ACertamountself8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_Eii3ACertamountself7
            // 
            this.txt_Eii3ACertamountself7.Location = new System.Drawing.Point(17, 168);
            this.txt_Eii3ACertamountself7.Name = "txt_Eii3ACertamountself7";
            this.txt_Eii3ACertamountself7.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountself7.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountself7.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountself7.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountself7.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountself7.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountself7.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountself7.Size = new System.Drawing.Size(112, 20);
            this.txt_Eii3ACertamountself7.TabIndex = 13;
            this.txt_Eii3ACertamountself7.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_Eii3ACertamountself7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_Eii3ACertamountself6
            // 
            this.txt_Eii3ACertamountself6.Location = new System.Drawing.Point(17, 147);
            this.txt_Eii3ACertamountself6.Name = "txt_Eii3ACertamountself6";
            this.txt_Eii3ACertamountself6.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountself6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountself6.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountself6.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountself6.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountself6.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountself6.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountself6.Size = new System.Drawing.Size(112, 20);
            this.txt_Eii3ACertamountself6.TabIndex = 12;
            this.txt_Eii3ACertamountself6.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_Eii3ACertamountself6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_Eii3ACertamountself5
            // 
            this.txt_Eii3ACertamountself5.Location = new System.Drawing.Point(17, 126);
            this.txt_Eii3ACertamountself5.Name = "txt_Eii3ACertamountself5";
            this.txt_Eii3ACertamountself5.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountself5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountself5.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountself5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountself5.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountself5.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountself5.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountself5.Size = new System.Drawing.Size(112, 20);
            this.txt_Eii3ACertamountself5.TabIndex = 11;
            this.txt_Eii3ACertamountself5.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_Eii3ACertamountself5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_Eii3ACertamountself4
            // 
            this.txt_Eii3ACertamountself4.Location = new System.Drawing.Point(17, 105);
            this.txt_Eii3ACertamountself4.Name = "txt_Eii3ACertamountself4";
            this.txt_Eii3ACertamountself4.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountself4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountself4.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountself4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountself4.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountself4.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountself4.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountself4.Size = new System.Drawing.Size(112, 20);
            this.txt_Eii3ACertamountself4.TabIndex = 10;
            this.txt_Eii3ACertamountself4.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_Eii3ACertamountself4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_Eii3ACertamountself3
            // 
            this.txt_Eii3ACertamountself3.Location = new System.Drawing.Point(17, 84);
            this.txt_Eii3ACertamountself3.Name = "txt_Eii3ACertamountself3";
            this.txt_Eii3ACertamountself3.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountself3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountself3.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        }
    }
}
