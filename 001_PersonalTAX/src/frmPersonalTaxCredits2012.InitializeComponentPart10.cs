/*
 * Lays out the Film Relief and Seed Capital amount editors, giving each a numeric mask and the
 * same Leave, KeyPress, Spin and TextChanged handlers; last-year amounts are read-only.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2012 : frm_Master
    {
        private void InitializeComponentPart10()
        {
            ((System.Windows.Forms.Control)this.txt_FilmCertamountself4).TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_FilmCertamountself3
            // 
            ((System.Windows.Forms.Control)this.txt_FilmCertamountself3).Location = new System.Drawing.Point(3, 84);
            ((System.Windows.Forms.Control)this.txt_FilmCertamountself3).Name = "txt_FilmCertamountself3";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_FilmCertamountself3.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_FilmCertamountself3.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_FilmCertamountself3.Properties).DisplayFormat.FormatString = "{######}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_FilmCertamountself3.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_FilmCertamountself3.Properties).EditFormat.FormatString = "{######}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_FilmCertamountself3.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_FilmCertamountself3.Properties.Mask.EditMask = "######";
            this.txt_FilmCertamountself3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_FilmCertamountself3.Properties.Mask.PlaceHolder = ' ';
            this.txt_FilmCertamountself3.Properties.Mask.ShowPlaceHolders = false;
            ((System.Windows.Forms.Control)this.txt_FilmCertamountself3).Size = new System.Drawing.Size(112, 20);
            ((System.Windows.Forms.Control)this.txt_FilmCertamountself3).TabIndex = 4;
            ((System.Windows.Forms.Control)this.txt_FilmCertamountself3).Leave += new System.EventHandler(this.txt_amount_Leave);
            ((System.Windows.Forms.Control)this.txt_FilmCertamountself3).KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_FilmCertamountself3.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            ((System.Windows.Forms.Control)this.txt_FilmCertamountself3).TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_FilmCertamountself2
            // 
            ((System.Windows.Forms.Control)this.txt_FilmCertamountself2).Location = new System.Drawing.Point(3, 63);
            ((System.Windows.Forms.Control)this.txt_FilmCertamountself2).Name = "txt_FilmCertamountself2";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_FilmCertamountself2.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_FilmCertamountself2.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_FilmCertamountself2.Properties).DisplayFormat.FormatString = "{######}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_FilmCertamountself2.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_FilmCertamountself2.Properties).EditFormat.FormatString = "{######}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_FilmCertamountself2.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_FilmCertamountself2.Properties.Mask.EditMask = "######";
            this.txt_FilmCertamountself2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_FilmCertamountself2.Properties.Mask.PlaceHolder = ' ';
            this.txt_FilmCertamountself2.Properties.Mask.ShowPlaceHolders = false;
            ((System.Windows.Forms.Control)this.txt_FilmCertamountself2).Size = new System.Drawing.Size(112, 20);
            ((System.Windows.Forms.Control)this.txt_FilmCertamountself2).TabIndex = 3;
            ((System.Windows.Forms.Control)this.txt_FilmCertamountself2).Leave += new System.EventHandler(this.txt_amount_Leave);
            ((System.Windows.Forms.Control)this.txt_FilmCertamountself2).KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_FilmCertamountself2.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            ((System.Windows.Forms.Control)this.txt_FilmCertamountself2).TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_FilmCertamountself1
            // 
            ((System.Windows.Forms.Control)this.txt_FilmCertamountself1).Location = new System.Drawing.Point(3, 42);
            ((System.Windows.Forms.Control)this.txt_FilmCertamountself1).Name = "txt_FilmCertamountself1";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_FilmCertamountself1.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_FilmCertamountself1.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_FilmCertamountself1.Properties).DisplayFormat.FormatString = "{######}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_FilmCertamountself1.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_FilmCertamountself1.Properties).EditFormat.FormatString = "{######}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_FilmCertamountself1.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_FilmCertamountself1.Properties.Mask.EditMask = "######";
            this.txt_FilmCertamountself1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_FilmCertamountself1.Properties.Mask.PlaceHolder = ' ';
            this.txt_FilmCertamountself1.Properties.Mask.ShowPlaceHolders = false;
            ((System.Windows.Forms.Control)this.txt_FilmCertamountself1).Size = new System.Drawing.Size(112, 20);
            ((System.Windows.Forms.Control)this.txt_FilmCertamountself1).TabIndex = 2;
            ((System.Windows.Forms.Control)this.txt_FilmCertamountself1).Leave += new System.EventHandler(this.txt_amount_Leave);
            ((System.Windows.Forms.Control)this.txt_FilmCertamountself1).KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_FilmCertamountself1.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            ((System.Windows.Forms.Control)this.txt_FilmCertamountself1).TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_amtfilmself_cy
            // 
            ((System.Windows.Forms.Control)this.txt_amtfilmself_cy).Location = new System.Drawing.Point(3, 18);
            ((System.Windows.Forms.Control)this.txt_amtfilmself_cy).Name = "txt_amtfilmself_cy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_amtfilmself_cy.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_amtfilmself_cy.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_amtfilmself_cy.Properties).DisplayFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_amtfilmself_cy.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_amtfilmself_cy.Properties).EditFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_amtfilmself_cy.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtfilmself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amtfilmself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtfilmself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtfilmself_cy.Properties.Mask.ShowPlaceHolders = false;
            ((System.Windows.Forms.Control)this.txt_amtfilmself_cy).Size = new System.Drawing.Size(112, 20);
            ((System.Windows.Forms.Control)this.txt_amtfilmself_cy).TabIndex = 1;
            ((System.Windows.Forms.Control)this.txt_amtfilmself_cy).Leave += new System.EventHandler(this.txt_amount_Leave);
            ((System.Windows.Forms.Control)this.txt_amtfilmself_cy).KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_amtfilmself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            ((System.Windows.Forms.Control)this.txt_amtfilmself_cy).TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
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
            ((System.Windows.Forms.Control)this.txt_amtfilmself_ly).Location = new System.Drawing.Point(2, 18);
            ((System.Windows.Forms.Control)this.txt_amtfilmself_ly).Name = "txt_amtfilmself_ly";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_amtfilmself_ly.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_amtfilmself_ly.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_amtfilmself_ly.Properties).AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_amtfilmself_ly.Properties).AppearanceReadOnly.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_amtfilmself_ly.Properties).DisplayFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_amtfilmself_ly.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_amtfilmself_ly.Properties).EditFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_amtfilmself_ly.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtfilmself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_amtfilmself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtfilmself_ly.Properties.Mask.ShowPlaceHolders = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_amtfilmself_ly.Properties).ReadOnly = true;
            ((System.Windows.Forms.Control)this.txt_amtfilmself_ly).Size = new System.Drawing.Size(112, 20);
            ((System.Windows.Forms.Control)this.txt_amtfilmself_ly).TabIndex = 202;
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
            this.label75.Text = "Film Relief - amount of investment on which relief is claimed in 2012";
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
            ((DevExpress.XtraEditors.XtraScrollableControl)this.panelControl10).Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            ((DevExpress.XtraEditors.XtraScrollableControl)this.panelControl10).Appearance.BackColor2 = System.Drawing.Color.Navy;
            ((DevExpress.XtraEditors.XtraScrollableControl)this.panelControl10).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            ((DevExpress.XtraEditors.XtraScrollableControl)this.panelControl10).Appearance.Options.UseBackColor = true;
            this.panelControl10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            ((System.Windows.Forms.Control)this.panelControl10).Controls.Add(this.label78);
            ((System.Windows.Forms.Control)this.panelControl10).Location = new System.Drawing.Point(3, 1);
            ((DevExpress.XtraEditors.XtraScrollableControl)this.panelControl10).LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            ((DevExpress.XtraEditors.XtraScrollableControl)this.panelControl10).LookAndFeel.UseDefaultLookAndFeel = false;
            ((System.Windows.Forms.Control)this.panelControl10).Name = "panelControl10";
            ((System.Windows.Forms.Control)this.panelControl10).Size = new System.Drawing.Size(787, 24);
            ((System.Windows.Forms.Control)this.panelControl10).TabIndex = 199;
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
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.label48);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.label54);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.panel36);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.panel58);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.panel6);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.panel57);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.label56);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.label57);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.label126);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.label9);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.label59);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.label115);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.label52);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.panelControl9);
            this.pnl_SeedCapitalBusinessScheme.Location = new System.Drawing.Point(6, 3878);
            this.pnl_SeedCapitalBusinessScheme.Name = "pnl_SeedCapitalBusinessScheme";
            this.pnl_SeedCapitalBusinessScheme.Size = new System.Drawing.Size(760, 618);
            this.pnl_SeedCapitalBusinessScheme.TabIndex = 200;
            this.pnl_SeedCapitalBusinessScheme.Visible = false;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label48.Location = new System.Drawing.Point(625, 29);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(123, 13);
            this.label48.TabIndex = 204;
            this.label48.Text = "Spouse/Civil Partner";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label54.Location = new System.Drawing.Point(362, 29);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(28, 13);
            this.label54.TabIndex = 203;
            this.label54.Text = "Self";
            // 
            // panel36
            // 
            this.panel36.Controls.Add(this.txt_EiiCertamountspouse10);
            this.panel36.Controls.Add(this.txt_EiiCertamountspouse9);
            this.panel36.Controls.Add(this.txt_EiiCertamountspouse8);
            this.panel36.Controls.Add(this.txt_EiiCertamountspouse7);
            this.panel36.Controls.Add(this.txt_EiiCertamountspouse6);
            this.panel36.Controls.Add(this.txt_EiiCertamountspouse5);
            this.panel36.Controls.Add(this.txt_EiiCertamountspouse4);
            this.panel36.Controls.Add(this.txt_EiiCertamountspouse3);
            this.panel36.Controls.Add(this.txt_EiiCertamountspouse2);
            this.panel36.Controls.Add(this.txt_EiiCertamountspouse1);
            this.panel36.Controls.Add(this.txt_eiiamtspouse_cy);
            this.panel36.Controls.Add(this.label146);
            this.panel36.Location = new System.Drawing.Point(628, 354);
            this.panel36.Name = "panel36";
            this.panel36.Size = new System.Drawing.Size(131, 259);
            this.panel36.TabIndex = 202;
            // 
            // txt_EiiCertamountspouse10
            // 
            ((System.Windows.Forms.Control)this.txt_EiiCertamountspouse10).Location = new System.Drawing.Point(17, 231);
            ((System.Windows.Forms.Control)this.txt_EiiCertamountspouse10).Name = "txt_EiiCertamountspouse10";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_EiiCertamountspouse10.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_EiiCertamountspouse10.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountspouse10.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_EiiCertamountspouse10.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_EiiCertamountspouse10.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountspouse10.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountspouse10.Properties.Mask.ShowPlaceHolders = false;
            ((System.Windows.Forms.Control)this.txt_EiiCertamountspouse10).Size = new System.Drawing.Size(112, 20);
            ((System.Windows.Forms.Control)this.txt_EiiCertamountspouse10).TabIndex = 32;
            ((System.Windows.Forms.Control)this.txt_EiiCertamountspouse10).Leave += new System.EventHandler(this.txt_amount_Leave);
            ((System.Windows.Forms.Control)this.txt_EiiCertamountspouse10).KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_EiiCertamountspouse10.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            ((System.Windows.Forms.Control)this.txt_EiiCertamountspouse10).TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_EiiCertamountspouse9
            // 
            ((System.Windows.Forms.Control)this.txt_EiiCertamountspouse9).Location = new System.Drawing.Point(17, 210);
            ((System.Windows.Forms.Control)this.txt_EiiCertamountspouse9).Name = "txt_EiiCertamountspouse9";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_EiiCertamountspouse9.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_EiiCertamountspouse9.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountspouse9.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_EiiCertamountspouse9.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_EiiCertamountspouse9.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountspouse9.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountspouse9.Properties.Mask.ShowPlaceHolders = false;
            ((System.Windows.Forms.Control)this.txt_EiiCertamountspouse9).Size = new System.Drawing.Size(112, 20);
            ((System.Windows.Forms.Control)this.txt_EiiCertamountspouse9).TabIndex = 31;
            ((System.Windows.Forms.Control)this.txt_EiiCertamountspouse9).Leave += new System.EventHandler(this.txt_amount_Leave);
            ((System.Windows.Forms.Control)this.txt_EiiCertamountspouse9).KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_EiiCertamountspouse9.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            ((System.Windows.Forms.Control)this.txt_EiiCertamountspouse9).TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_EiiCertamountspouse8
            // 
            ((System.Windows.Forms.Control)this.txt_EiiCertamountspouse8).Location = new System.Drawing.Point(17, 189);
            ((System.Windows.Forms.Control)this.txt_EiiCertamountspouse8).Name = "txt_EiiCertamountspouse8";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_EiiCertamountspouse8.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_EiiCertamountspouse8.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountspouse8.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_EiiCertamountspouse8.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_EiiCertamountspouse8.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountspouse8.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountspouse8.Properties.Mask.ShowPlaceHolders = false;
            ((System.Windows.Forms.Control)this.txt_EiiCertamountspouse8).Size = new System.Drawing.Size(112, 20);
            ((System.Windows.Forms.Control)this.txt_EiiCertamountspouse8).TabIndex = 30;
            ((System.Windows.Forms.Control)this.txt_EiiCertamountspouse8).Leave += new System.EventHandler(this.txt_amount_Leave);
            ((System.Windows.Forms.Control)this.txt_EiiCertamountspouse8).KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_EiiCertamountspouse8.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            ((System.Windows.Forms.Control)this.txt_EiiCertamountspouse8).TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_EiiCertamountspouse7
            // 
            ((System.Windows.Forms.Control)this.txt_EiiCertamountspouse7).Location = new System.Drawing.Point(17, 168);
            ((System.Windows.Forms.Control)this.txt_EiiCertamountspouse7).Name = "txt_EiiCertamountspouse7";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_EiiCertamountspouse7.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_EiiCertamountspouse7.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountspouse7.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_EiiCertamountspouse7.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_EiiCertamountspouse7.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountspouse7.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountspouse7.Properties.Mask.ShowPlaceHolders = false;
            ((System.Windows.Forms.Control)this.txt_EiiCertamountspouse7).Size = new System.Drawing.Size(112, 20);
            ((System.Windows.Forms.Control)this.txt_EiiCertamountspouse7).TabIndex = 29;
            ((System.Windows.Forms.Control)this.txt_EiiCertamountspouse7).Leave += new System.EventHandler(this.txt_amount_Leave);
            ((System.Windows.Forms.Control)this.txt_EiiCertamountspouse7).KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_EiiCertamountspouse7.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            ((System.Windows.Forms.Control)this.txt_EiiCertamountspouse7).TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_EiiCertamountspouse6
            // 
            ((System.Windows.Forms.Control)this.txt_EiiCertamountspouse6).Location = new System.Drawing.Point(17, 147);
            ((System.Windows.Forms.Control)this.txt_EiiCertamountspouse6).Name = "txt_EiiCertamountspouse6";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_EiiCertamountspouse6.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_EiiCertamountspouse6.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountspouse6.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_EiiCertamountspouse6.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_EiiCertamountspouse6.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountspouse6.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountspouse6.Properties.Mask.ShowPlaceHolders = false;
            ((System.Windows.Forms.Control)this.txt_EiiCertamountspouse6).Size = new System.Drawing.Size(112, 20);
            ((System.Windows.Forms.Control)this.txt_EiiCertamountspouse6).TabIndex = 28;
            ((System.Windows.Forms.Control)this.txt_EiiCertamountspouse6).Leave += new System.EventHandler(this.txt_amount_Leave);
            ((System.Windows.Forms.Control)this.txt_EiiCertamountspouse6).KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_EiiCertamountspouse6.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            ((System.Windows.Forms.Control)this.txt_EiiCertamountspouse6).TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_EiiCertamountspouse5
            // 
            ((System.Windows.Forms.Control)this.txt_EiiCertamountspouse5).Location = new System.Drawing.Point(17, 126);
            ((System.Windows.Forms.Control)this.txt_EiiCertamountspouse5).Name = "txt_EiiCertamountspouse5";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_EiiCertamountspouse5.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_EiiCertamountspouse5.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountspouse5.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_EiiCertamountspouse5.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_EiiCertamountspouse5.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountspouse5.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountspouse5.Properties.Mask.ShowPlaceHolders = false;
            ((System.Windows.Forms.Control)this.txt_EiiCertamountspouse5).Size = new System.Drawing.Size(112, 20);
            ((System.Windows.Forms.Control)this.txt_EiiCertamountspouse5).TabIndex = 27;
            ((System.Windows.Forms.Control)this.txt_EiiCertamountspouse5).Leave += new System.EventHandler(this.txt_amount_Leave);
            ((System.Windows.Forms.Control)this.txt_EiiCertamountspouse5).KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_EiiCertamountspouse5.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            ((System.Windows.Forms.Control)this.txt_EiiCertamountspouse5).TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_EiiCertamountspouse4
            // 
            ((System.Windows.Forms.Control)this.txt_EiiCertamountspouse4).Location = new System.Drawing.Point(17, 105);
            ((System.Windows.Forms.Control)this.txt_EiiCertamountspouse4).Name = "txt_EiiCertamountspouse4";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_EiiCertamountspouse4.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_EiiCertamountspouse4.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountspouse4.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_EiiCertamountspouse4.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_EiiCertamountspouse4.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountspouse4.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountspouse4.Properties.Mask.ShowPlaceHolders = false;
            ((System.Windows.Forms.Control)this.txt_EiiCertamountspouse4).Size = new System.Drawing.Size(112, 20);
            ((System.Windows.Forms.Control)this.txt_EiiCertamountspouse4).TabIndex = 26;
            ((System.Windows.Forms.Control)this.txt_EiiCertamountspouse4).Leave += new System.EventHandler(this.txt_amount_Leave);
            ((System.Windows.Forms.Control)this.txt_EiiCertamountspouse4).KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_EiiCertamountspouse4.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            ((System.Windows.Forms.Control)this.txt_EiiCertamountspouse4).TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_EiiCertamountspouse3
            // 
            ((System.Windows.Forms.Control)this.txt_EiiCertamountspouse3).Location = new System.Drawing.Point(17, 84);
            ((System.Windows.Forms.Control)this.txt_EiiCertamountspouse3).Name = "txt_EiiCertamountspouse3";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_EiiCertamountspouse3.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_EiiCertamountspouse3.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountspouse3.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_EiiCertamountspouse3.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_EiiCertamountspouse3.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountspouse3.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountspouse3.Properties.Mask.ShowPlaceHolders = false;
            ((System.Windows.Forms.Control)this.txt_EiiCertamountspouse3).Size = new System.Drawing.Size(112, 20);
            ((System.Windows.Forms.Control)this.txt_EiiCertamountspouse3).TabIndex = 25;
            ((System.Windows.Forms.Control)this.txt_EiiCertamountspouse3).Leave += new System.EventHandler(this.txt_amount_Leave);
            ((System.Windows.Forms.Control)this.txt_EiiCertamountspouse3).KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_EiiCertamountspouse3.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            ((System.Windows.Forms.Control)this.txt_EiiCertamountspouse3).TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_EiiCertamountspouse2
            // 
            ((System.Windows.Forms.Control)this.txt_EiiCertamountspouse2).Location = new System.Drawing.Point(17, 63);
            ((System.Windows.Forms.Control)this.txt_EiiCertamountspouse2).Name = "txt_EiiCertamountspouse2";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_EiiCertamountspouse2.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_EiiCertamountspouse2.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountspouse2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_EiiCertamountspouse2.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_EiiCertamountspouse2.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountspouse2.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountspouse2.Properties.Mask.ShowPlaceHolders = false;
            ((System.Windows.Forms.Control)this.txt_EiiCertamountspouse2).Size = new System.Drawing.Size(112, 20);
            ((System.Windows.Forms.Control)this.txt_EiiCertamountspouse2).TabIndex = 24;
            ((System.Windows.Forms.Control)this.txt_EiiCertamountspouse2).Leave += new System.EventHandler(this.txt_amount_Leave);
            ((System.Windows.Forms.Control)this.txt_EiiCertamountspouse2).KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_EiiCertamountspouse2.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            ((System.Windows.Forms.Control)this.txt_EiiCertamountspouse2).TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_EiiCertamountspouse1
            // 
            ((System.Windows.Forms.Control)this.txt_EiiCertamountspouse1).Location = new System.Drawing.Point(17, 41);
            ((System.Windows.Forms.Control)this.txt_EiiCertamountspouse1).Name = "txt_EiiCertamountspouse1";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_EiiCertamountspouse1.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_EiiCertamountspouse1.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountspouse1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_EiiCertamountspouse1.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_EiiCertamountspouse1.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountspouse1.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountspouse1.Properties.Mask.ShowPlaceHolders = false;
            ((System.Windows.Forms.Control)this.txt_EiiCertamountspouse1).Size = new System.Drawing.Size(112, 20);
            ((System.Windows.Forms.Control)this.txt_EiiCertamountspouse1).TabIndex = 23;
            ((System.Windows.Forms.Control)this.txt_EiiCertamountspouse1).Leave += new System.EventHandler(this.txt_amount_Leave);
            ((System.Windows.Forms.Control)this.txt_EiiCertamountspouse1).KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_EiiCertamountspouse1.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            ((System.Windows.Forms.Control)this.txt_EiiCertamountspouse1).TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_eiiamtspouse_cy
            // 
            ((System.Windows.Forms.Control)this.txt_eiiamtspouse_cy).Location = new System.Drawing.Point(17, 4);
            ((System.Windows.Forms.Control)this.txt_eiiamtspouse_cy).Name = "txt_eiiamtspouse_cy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_eiiamtspouse_cy.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_eiiamtspouse_cy.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_eiiamtspouse_cy.Properties).DisplayFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_eiiamtspouse_cy.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_eiiamtspouse_cy.Properties).EditFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_eiiamtspouse_cy.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_eiiamtspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_eiiamtspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_eiiamtspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_eiiamtspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            ((System.Windows.Forms.Control)this.txt_eiiamtspouse_cy).Size = new System.Drawing.Size(112, 20);
            ((System.Windows.Forms.Control)this.txt_eiiamtspouse_cy).TabIndex = 21;
            ((System.Windows.Forms.Control)this.txt_eiiamtspouse_cy).Leave += new System.EventHandler(this.txt_amount_Leave);
            ((System.Windows.Forms.Control)this.txt_eiiamtspouse_cy).KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_eiiamtspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            ((System.Windows.Forms.Control)this.txt_eiiamtspouse_cy).TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // label146
            // 
            this.label146.AutoSize = true;
            this.label146.ForeColor = System.Drawing.Color.Green;
            this.label146.Location = new System.Drawing.Point(2, 7);
            this.label146.Name = "label146";
            this.label146.Size = new System.Drawing.Size(13, 13);
            this.label146.TabIndex = 200;
            this.label146.Text = "€";
            // 
            // panel58
            // 
            this.panel58.Controls.Add(this.txt_ServiceCertamountSpouse10);
            this.panel58.Controls.Add(this.txt_ServiceCertamountSpouse9);
            this.panel58.Controls.Add(this.txt_ServiceCertamountSpouse8);
            this.panel58.Controls.Add(this.txt_ServiceCertamountSpouse7);
            this.panel58.Controls.Add(this.txt_ServiceCertamountSpouse6);
            this.panel58.Controls.Add(this.txt_ServiceCertamountSpouse5);
            this.panel58.Controls.Add(this.txt_ServiceCertamountSpouse4);
            this.panel58.Controls.Add(this.txt_ServiceCertamountSpouse3);
            this.panel58.Controls.Add(this.txt_ServiceCertamountSpouse2);
            this.panel58.Controls.Add(this.txt_ServiceCertamountSpouse1);
            this.panel58.Controls.Add(this.txt_amtbesspouse);
            this.panel58.Controls.Add(this.label62);
            this.panel58.Controls.Add(this.txt_seedcapitalspouse);
            this.panel58.Controls.Add(this.label50);
            this.panel58.Location = new System.Drawing.Point(628, 49);
            this.panel58.Name = "panel58";
            this.panel58.Size = new System.Drawing.Size(131, 298);
            this.panel58.TabIndex = 202;
            // 
            // txt_ServiceCertamountSpouse10
            // 
            ((System.Windows.Forms.Control)this.txt_ServiceCertamountSpouse10).Location = new System.Drawing.Point(17, 273);
            ((System.Windows.Forms.Control)this.txt_ServiceCertamountSpouse10).Name = "txt_ServiceCertamountSpouse10";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_ServiceCertamountSpouse10.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_ServiceCertamountSpouse10.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ServiceCertamountSpouse10.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_ServiceCertamountSpouse10.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_ServiceCertamountSpouse10.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSpouse10.Properties.Mask.PlaceHolder = ' ';
            this.txt_ServiceCertamountSpouse10.Properties.Mask.ShowPlaceHolders = false;
            ((System.Windows.Forms.Control)this.txt_ServiceCertamountSpouse10).Size = new System.Drawing.Size(112, 20);
            ((System.Windows.Forms.Control)this.txt_ServiceCertamountSpouse10).TabIndex = 32;
            ((System.Windows.Forms.Control)this.txt_ServiceCertamountSpouse10).Leave += new System.EventHandler(this.txt_amount_Leave);
            ((System.Windows.Forms.Control)this.txt_ServiceCertamountSpouse10).KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_ServiceCertamountSpouse10.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            ((System.Windows.Forms.Control)this.txt_ServiceCertamountSpouse10).TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_ServiceCertamountSpouse9
            // 
            ((System.Windows.Forms.Control)this.txt_ServiceCertamountSpouse9).Location = new System.Drawing.Point(17, 252);
            ((System.Windows.Forms.Control)this.txt_ServiceCertamountSpouse9).Name = "txt_ServiceCertamountSpouse9";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_ServiceCertamountSpouse9.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_ServiceCertamountSpouse9.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ServiceCertamountSpouse9.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_ServiceCertamountSpouse9.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_ServiceCertamountSpouse9.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSpouse9.Properties.Mask.PlaceHolder = ' ';
            this.txt_ServiceCertamountSpouse9.Properties.Mask.ShowPlaceHolders = false;
            ((System.Windows.Forms.Control)this.txt_ServiceCertamountSpouse9).Size = new System.Drawing.Size(112, 20);
            ((System.Windows.Forms.Control)this.txt_ServiceCertamountSpouse9).TabIndex = 31;
            ((System.Windows.Forms.Control)this.txt_ServiceCertamountSpouse9).Leave += new System.EventHandler(this.txt_amount_Leave);
            ((System.Windows.Forms.Control)this.txt_ServiceCertamountSpouse9).KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_ServiceCertamountSpouse9.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            ((System.Windows.Forms.Control)this.txt_ServiceCertamountSpouse9).TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_ServiceCertamountSpouse8
            // 
            ((System.Windows.Forms.Control)this.txt_ServiceCertamountSpouse8).Location = new System.Drawing.Point(17, 231);
            ((System.Windows.Forms.Control)this.txt_ServiceCertamountSpouse8).Name = "txt_ServiceCertamountSpouse8";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_ServiceCertamountSpouse8.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_ServiceCertamountSpouse8.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ServiceCertamountSpouse8.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_ServiceCertamountSpouse8.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_ServiceCertamountSpouse8.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSpouse8.Properties.Mask.PlaceHolder = ' ';
            this.txt_ServiceCertamountSpouse8.Properties.Mask.ShowPlaceHolders = false;
            ((System.Windows.Forms.Control)this.txt_ServiceCertamountSpouse8).Size = new System.Drawing.Size(112, 20);
            ((System.Windows.Forms.Control)this.txt_ServiceCertamountSpouse8).TabIndex = 30;
            ((System.Windows.Forms.Control)this.txt_ServiceCertamountSpouse8).Leave += new System.EventHandler(this.txt_amount_Leave);
            ((System.Windows.Forms.Control)this.txt_ServiceCertamountSpouse8).KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_ServiceCertamountSpouse8.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            ((System.Windows.Forms.Control)this.txt_ServiceCertamountSpouse8).TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_ServiceCertamountSpouse7
            // 
            ((System.Windows.Forms.Control)this.txt_ServiceCertamountSpouse7).Location = new System.Drawing.Point(17, 210);
            ((System.Windows.Forms.Control)this.txt_ServiceCertamountSpouse7).Name = "txt_ServiceCertamountSpouse7";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_ServiceCertamountSpouse7.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_ServiceCertamountSpouse7.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ServiceCertamountSpouse7.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_ServiceCertamountSpouse7.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_ServiceCertamountSpouse7.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSpouse7.Properties.Mask.PlaceHolder = ' ';
            this.txt_ServiceCertamountSpouse7.Properties.Mask.ShowPlaceHolders = false;
            ((System.Windows.Forms.Control)this.txt_ServiceCertamountSpouse7).Size = new System.Drawing.Size(112, 20);
            ((System.Windows.Forms.Control)this.txt_ServiceCertamountSpouse7).TabIndex = 29;
            ((System.Windows.Forms.Control)this.txt_ServiceCertamountSpouse7).Leave += new System.EventHandler(this.txt_amount_Leave);
            ((System.Windows.Forms.Control)this.txt_ServiceCertamountSpouse7).KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_ServiceCertamountSpouse7.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            ((System.Windows.Forms.Control)this.txt_ServiceCertamountSpouse7).TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_ServiceCertamountSpouse6
            // 
            ((System.Windows.Forms.Control)this.txt_ServiceCertamountSpouse6).Location = new System.Drawing.Point(17, 189);
            ((System.Windows.Forms.Control)this.txt_ServiceCertamountSpouse6).Name = "txt_ServiceCertamountSpouse6";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_ServiceCertamountSpouse6.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_ServiceCertamountSpouse6.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ServiceCertamountSpouse6.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_ServiceCertamountSpouse6.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_ServiceCertamountSpouse6.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSpouse6.Properties.Mask.PlaceHolder = ' ';
            this.txt_ServiceCertamountSpouse6.Properties.Mask.ShowPlaceHolders = false;
            ((System.Windows.Forms.Control)this.txt_ServiceCertamountSpouse6).Size = new System.Drawing.Size(112, 20);
            ((System.Windows.Forms.Control)this.txt_ServiceCertamountSpouse6).TabIndex = 28;
            ((System.Windows.Forms.Control)this.txt_ServiceCertamountSpouse6).Leave += new System.EventHandler(this.txt_amount_Leave);
            ((System.Windows.Forms.Control)this.txt_ServiceCertamountSpouse6).KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_ServiceCertamountSpouse6.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            ((System.Windows.Forms.Control)this.txt_ServiceCertamountSpouse6).TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_ServiceCertamountSpouse5
            // 
            ((System.Windows.Forms.Control)this.txt_ServiceCertamountSpouse5).Location = new System.Drawing.Point(17, 168);
            ((System.Windows.Forms.Control)this.txt_ServiceCertamountSpouse5).Name = "txt_ServiceCertamountSpouse5";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_ServiceCertamountSpouse5.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_ServiceCertamountSpouse5.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ServiceCertamountSpouse5.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_ServiceCertamountSpouse5.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_ServiceCertamountSpouse5.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSpouse5.Properties.Mask.PlaceHolder = ' ';
            this.txt_ServiceCertamountSpouse5.Properties.Mask.ShowPlaceHolders = false;
            ((System.Windows.Forms.Control)this.txt_ServiceCertamountSpouse5).Size = new System.Drawing.Size(112, 20);
            ((System.Windows.Forms.Control)this.txt_ServiceCertamountSpouse5).TabIndex = 27;
            ((System.Windows.Forms.Control)this.txt_ServiceCertamountSpouse5).Leave += new System.EventHandler(this.txt_amount_Leave);
            ((System.Windows.Forms.Control)this.txt_ServiceCertamountSpouse5).KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_ServiceCertamountSpouse5.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            ((System.Windows.Forms.Control)this.txt_ServiceCertamountSpouse5).TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_ServiceCertamountSpouse4
            // 
            ((System.Windows.Forms.Control)this.txt_ServiceCertamountSpouse4).Location = new System.Drawing.Point(17, 147);
            ((System.Windows.Forms.Control)this.txt_ServiceCertamountSpouse4).Name = "txt_ServiceCertamountSpouse4";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_ServiceCertamountSpouse4.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_ServiceCertamountSpouse4.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ServiceCertamountSpouse4.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_ServiceCertamountSpouse4.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_ServiceCertamountSpouse4.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSpouse4.Properties.Mask.PlaceHolder = ' ';
            this.txt_ServiceCertamountSpouse4.Properties.Mask.ShowPlaceHolders = false;
            ((System.Windows.Forms.Control)this.txt_ServiceCertamountSpouse4).Size = new System.Drawing.Size(112, 20);
            ((System.Windows.Forms.Control)this.txt_ServiceCertamountSpouse4).TabIndex = 26;
            ((System.Windows.Forms.Control)this.txt_ServiceCertamountSpouse4).Leave += new System.EventHandler(this.txt_amount_Leave);
            ((System.Windows.Forms.Control)this.txt_ServiceCertamountSpouse4).KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_ServiceCertamountSpouse4.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            ((System.Windows.Forms.Control)this.txt_ServiceCertamountSpouse4).TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_ServiceCertamountSpouse3
            // 
            ((System.Windows.Forms.Control)this.txt_ServiceCertamountSpouse3).Location = new System.Drawing.Point(17, 126);
            ((System.Windows.Forms.Control)this.txt_ServiceCertamountSpouse3).Name = "txt_ServiceCertamountSpouse3";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_ServiceCertamountSpouse3.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_ServiceCertamountSpouse3.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ServiceCertamountSpouse3.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_ServiceCertamountSpouse3.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_ServiceCertamountSpouse3.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSpouse3.Properties.Mask.PlaceHolder = ' ';
            this.txt_ServiceCertamountSpouse3.Properties.Mask.ShowPlaceHolders = false;
            ((System.Windows.Forms.Control)this.txt_ServiceCertamountSpouse3).Size = new System.Drawing.Size(112, 20);
            ((System.Windows.Forms.Control)this.txt_ServiceCertamountSpouse3).TabIndex = 25;
            ((System.Windows.Forms.Control)this.txt_ServiceCertamountSpouse3).Leave += new System.EventHandler(this.txt_amount_Leave);
            ((System.Windows.Forms.Control)this.txt_ServiceCertamountSpouse3).KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_ServiceCertamountSpouse3.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            ((System.Windows.Forms.Control)this.txt_ServiceCertamountSpouse3).TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_ServiceCertamountSpouse2
            // 
            ((System.Windows.Forms.Control)this.txt_ServiceCertamountSpouse2).Location = new System.Drawing.Point(17, 105);
            ((System.Windows.Forms.Control)this.txt_ServiceCertamountSpouse2).Name = "txt_ServiceCertamountSpouse2";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_ServiceCertamountSpouse2.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_ServiceCertamountSpouse2.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ServiceCertamountSpouse2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_ServiceCertamountSpouse2.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_ServiceCertamountSpouse2.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSpouse2.Properties.Mask.PlaceHolder = ' ';
            this.txt_ServiceCertamountSpouse2.Properties.Mask.ShowPlaceHolders = false;
            ((System.Windows.Forms.Control)this.txt_ServiceCertamountSpouse2).Size = new System.Drawing.Size(112, 20);
            ((System.Windows.Forms.Control)this.txt_ServiceCertamountSpouse2).TabIndex = 24;
            ((System.Windows.Forms.Control)this.txt_ServiceCertamountSpouse2).Leave += new System.EventHandler(this.txt_amount_Leave);
            ((System.Windows.Forms.Control)this.txt_ServiceCertamountSpouse2).KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_ServiceCertamountSpouse2.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            ((System.Windows.Forms.Control)this.txt_ServiceCertamountSpouse2).TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_ServiceCertamountSpouse1
            // 
            ((System.Windows.Forms.Control)this.txt_ServiceCertamountSpouse1).Location = new System.Drawing.Point(17, 83);
            ((System.Windows.Forms.Control)this.txt_ServiceCertamountSpouse1).Name = "txt_ServiceCertamountSpouse1";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_ServiceCertamountSpouse1.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_ServiceCertamountSpouse1.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ServiceCertamountSpouse1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_ServiceCertamountSpouse1.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_ServiceCertamountSpouse1.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSpouse1.Properties.Mask.PlaceHolder = ' ';
            this.txt_ServiceCertamountSpouse1.Properties.Mask.ShowPlaceHolders = false;
            ((System.Windows.Forms.Control)this.txt_ServiceCertamountSpouse1).Size = new System.Drawing.Size(112, 20);
            ((System.Windows.Forms.Control)this.txt_ServiceCertamountSpouse1).TabIndex = 23;
            ((System.Windows.Forms.Control)this.txt_ServiceCertamountSpouse1).Leave += new System.EventHandler(this.txt_amount_Leave);
            ((System.Windows.Forms.Control)this.txt_ServiceCertamountSpouse1).KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_ServiceCertamountSpouse1.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            ((System.Windows.Forms.Control)this.txt_ServiceCertamountSpouse1).TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_amtbesspouse
            // 
            ((System.Windows.Forms.Control)this.txt_amtbesspouse).Location = new System.Drawing.Point(17, 48);
            ((System.Windows.Forms.Control)this.txt_amtbesspouse).Name = "txt_amtbesspouse";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_amtbesspouse.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_amtbesspouse.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_amtbesspouse.Properties).DisplayFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_amtbesspouse.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_amtbesspouse.Properties).EditFormat.FormatString = "{0:#,###,###,##0}";
        }
    }
}
