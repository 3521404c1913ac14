/*
 * Lays out several tax-credit sections as panels of captions, check boxes and masked numeric
 * editors, hiding some panels at start; every check box and every editor except the last-year ones
 * sends changes to txt_approvedbodies_cy_TextChanged.
 */
using PT_WinDataLayer;
using PT_BusinessLayer;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.Utils;
using DesktopLicensing;
using DevExpress.XtraNavBar.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using RelateOnlineRegistrationV4;
using Microsoft.Identity.Client;
namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2014 : frm_Master
    {        
        /// <summary>
        /// Last-year editors are read-only, grey when read-only, and have TabStop off, so keyboard
        /// tabbing skips them.
        /// </summary>
        private void InitializeComponentPart19()
        {
            this.txt_incappersonallow_ly.Location = new System.Drawing.Point(2, 19);
            this.txt_incappersonallow_ly.Name = "txt_incappersonallow_ly";
            this.txt_incappersonallow_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_incappersonallow_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_incappersonallow_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_incappersonallow_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_incappersonallow_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_incappersonallow_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incappersonallow_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_incappersonallow_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incappersonallow_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_incappersonallow_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_incappersonallow_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_incappersonallow_ly.Properties.ReadOnly = true;
            this.txt_incappersonallow_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_incappersonallow_ly.TabIndex = 202;
            this.txt_incappersonallow_ly.TabStop = false;

            this.label312.AutoSize = true;
            this.label312.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label312.Location = new System.Drawing.Point(0, 1);
            this.label312.Name = "label312";
            this.label312.Size = new System.Drawing.Size(60, 13);
            this.label312.TabIndex = 205;
            this.label312.Text = "Last Year";

            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(577, 30);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(123, 13);
            this.label25.TabIndex = 200;
            this.label25.Text = "Spouse/Civil Partner";

            this.label38.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.Location = new System.Drawing.Point(10, 60);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(216, 31);
            this.label38.TabIndex = 200;
            this.label38.Text = "Employing a Carer to care for an incapacitated individual - Amount claimed";

            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.Location = new System.Drawing.Point(358, 29);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(28, 13);
            this.label39.TabIndex = 200;
            this.label39.Text = "Self";

            this.panelControl7.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl7.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;
            this.panelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl7.Controls.Add(this.label40);
            this.panelControl7.Location = new System.Drawing.Point(3, 1);
            this.panelControl7.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl7.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(790, 24);
            this.panelControl7.TabIndex = 199;

            this.label40.BackColor = System.Drawing.Color.Transparent;
            this.label40.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.ForeColor = System.Drawing.Color.White;
            this.label40.Location = new System.Drawing.Point(3, 2);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(365, 20);
            this.label40.TabIndex = 93;
            this.label40.Text = "Employing a Carer";

            this.pnl_DependentRelativeTaxCredit.Controls.Add(this.panel82);
            this.pnl_DependentRelativeTaxCredit.Controls.Add(this.panel59);
            this.pnl_DependentRelativeTaxCredit.Controls.Add(this.panel48);
            this.pnl_DependentRelativeTaxCredit.Controls.Add(this.panel47);
            this.pnl_DependentRelativeTaxCredit.Controls.Add(this.panel46);
            this.pnl_DependentRelativeTaxCredit.Controls.Add(this.panel45);
            this.pnl_DependentRelativeTaxCredit.Controls.Add(this.label23);
            this.pnl_DependentRelativeTaxCredit.Controls.Add(this.label26);
            this.pnl_DependentRelativeTaxCredit.Controls.Add(this.label28);
            this.pnl_DependentRelativeTaxCredit.Controls.Add(this.label29);
            this.pnl_DependentRelativeTaxCredit.Controls.Add(this.panelControl6);
            this.pnl_DependentRelativeTaxCredit.Location = new System.Drawing.Point(6, 888);
            this.pnl_DependentRelativeTaxCredit.Name = "pnl_DependentRelativeTaxCredit";
            this.pnl_DependentRelativeTaxCredit.Size = new System.Drawing.Size(760, 115);
            this.pnl_DependentRelativeTaxCredit.TabIndex = 200;
            this.pnl_DependentRelativeTaxCredit.Visible = false;

            this.panel82.Controls.Add(this.label317);
            this.panel82.Location = new System.Drawing.Point(504, 87);
            this.panel82.Name = "panel82";
            this.panel82.Size = new System.Drawing.Size(17, 19);
            this.panel82.TabIndex = 213;

            this.label317.AutoSize = true;
            this.label317.ForeColor = System.Drawing.Color.Green;
            this.label317.Location = new System.Drawing.Point(2, 3);
            this.label317.Name = "label317";
            this.label317.Size = new System.Drawing.Size(13, 13);
            this.label317.TabIndex = 212;
            this.label317.Text = "€";

            this.panel59.Controls.Add(this.label316);
            this.panel59.Location = new System.Drawing.Point(230, 88);
            this.panel59.Name = "panel59";
            this.panel59.Size = new System.Drawing.Size(16, 18);
            this.panel59.TabIndex = 211;

            this.label316.AutoSize = true;
            this.label316.ForeColor = System.Drawing.Color.Green;
            this.label316.Location = new System.Drawing.Point(0, 2);
            this.label316.Name = "label316";
            this.label316.Size = new System.Drawing.Size(13, 13);
            this.label316.TabIndex = 200;
            this.label316.Text = "€";

            this.panel48.Controls.Add(this.label321);
            this.panel48.Controls.Add(this.txt_norelativespouse_cy);
            this.panel48.Controls.Add(this.txt_relativeallowspouse_cy);
            this.panel48.Location = new System.Drawing.Point(642, 48);
            this.panel48.Name = "panel48";
            this.panel48.Size = new System.Drawing.Size(116, 63);
            this.panel48.TabIndex = 210;

            this.label321.AutoSize = true;
            this.label321.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label321.Location = new System.Drawing.Point(0, 1);
            this.label321.Name = "label321";
            this.label321.Size = new System.Drawing.Size(79, 13);
            this.label321.TabIndex = 206;
            this.label321.Text = "Current Year";

            this.txt_norelativespouse_cy.Location = new System.Drawing.Point(3, 19);
            this.txt_norelativespouse_cy.Name = "txt_norelativespouse_cy";
            this.txt_norelativespouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_norelativespouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_norelativespouse_cy.Properties.DisplayFormat.FormatString = "#0";
            this.txt_norelativespouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_norelativespouse_cy.Properties.EditFormat.FormatString = "#0";
            this.txt_norelativespouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_norelativespouse_cy.Properties.Mask.EditMask = "#0";
            this.txt_norelativespouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_norelativespouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_norelativespouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_norelativespouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_norelativespouse_cy.TabIndex = 17;
            this.txt_norelativespouse_cy.Leave += new System.EventHandler(this.txt_norelativespouse_cy_Leave);
            this.txt_norelativespouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_norelativespouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_norelativespouse_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);

            this.txt_relativeallowspouse_cy.Location = new System.Drawing.Point(3, 40);
            this.txt_relativeallowspouse_cy.Name = "txt_relativeallowspouse_cy";
            this.txt_relativeallowspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_relativeallowspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_relativeallowspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,##0}";
            this.txt_relativeallowspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_relativeallowspouse_cy.Properties.EditFormat.FormatString = "{0:#,##0}";
            this.txt_relativeallowspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_relativeallowspouse_cy.Properties.Mask.EditMask = "#,##0";
            this.txt_relativeallowspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_relativeallowspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_relativeallowspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_relativeallowspouse_cy.Properties.ReadOnly = true;
            this.txt_relativeallowspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_relativeallowspouse_cy.TabIndex = 18;
            this.txt_relativeallowspouse_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_relativeallowspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_relativeallowspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_relativeallowspouse_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);

            this.panel47.Controls.Add(this.label320);
            this.panel47.Controls.Add(this.txt_norelativespouse_ly);
            this.panel47.Controls.Add(this.txt_relativeallowspouse_ly);
            this.panel47.Location = new System.Drawing.Point(520, 48);
            this.panel47.Name = "panel47";
            this.panel47.Size = new System.Drawing.Size(117, 63);
            this.panel47.TabIndex = 209;

            this.label320.AutoSize = true;
            this.label320.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label320.Location = new System.Drawing.Point(1, 1);
            this.label320.Name = "label320";
            this.label320.Size = new System.Drawing.Size(60, 13);
            this.label320.TabIndex = 205;
            this.label320.Text = "Last Year";

            this.txt_norelativespouse_ly.Location = new System.Drawing.Point(3, 19);
            this.txt_norelativespouse_ly.Name = "txt_norelativespouse_ly";
            this.txt_norelativespouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_norelativespouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_norelativespouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_norelativespouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_norelativespouse_ly.Properties.ReadOnly = true;
            this.txt_norelativespouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_norelativespouse_ly.TabIndex = 202;
            this.txt_norelativespouse_ly.TabStop = false;

            this.txt_relativeallowspouse_ly.Location = new System.Drawing.Point(3, 40);
            this.txt_relativeallowspouse_ly.Name = "txt_relativeallowspouse_ly";
            this.txt_relativeallowspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_relativeallowspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_relativeallowspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_relativeallowspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_relativeallowspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,##0}";
            this.txt_relativeallowspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_relativeallowspouse_ly.Properties.EditFormat.FormatString = "{0:#,##0}";
            this.txt_relativeallowspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_relativeallowspouse_ly.Properties.Mask.EditMask = "#,##0";
            this.txt_relativeallowspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_relativeallowspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_relativeallowspouse_ly.Properties.ReadOnly = true;
            this.txt_relativeallowspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_relativeallowspouse_ly.TabIndex = 202;
            this.txt_relativeallowspouse_ly.TabStop = false;

            this.panel46.Controls.Add(this.label319);
            this.panel46.Controls.Add(this.txt_norelative_cy);
            this.panel46.Controls.Add(this.txt_relativeallow_cy);
            this.panel46.Location = new System.Drawing.Point(375, 48);
            this.panel46.Name = "panel46";
            this.panel46.Size = new System.Drawing.Size(117, 63);
            this.panel46.TabIndex = 208;

            this.label319.AutoSize = true;
            this.label319.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label319.Location = new System.Drawing.Point(-1, 1);
            this.label319.Name = "label319";
            this.label319.Size = new System.Drawing.Size(79, 13);
            this.label319.TabIndex = 206;
            this.label319.Text = "Current Year";

            this.txt_norelative_cy.Location = new System.Drawing.Point(2, 19);
            this.txt_norelative_cy.Name = "txt_norelative_cy";
            this.txt_norelative_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_norelative_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_norelative_cy.Properties.DisplayFormat.FormatString = "#0";
            this.txt_norelative_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_norelative_cy.Properties.EditFormat.FormatString = "#0";
            this.txt_norelative_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_norelative_cy.Properties.Mask.EditMask = "#0";
            this.txt_norelative_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_norelative_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_norelative_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_norelative_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_norelative_cy.TabIndex = 1;
            this.txt_norelative_cy.Leave += new System.EventHandler(this.txt_norelative_cy_Leave);
            this.txt_norelative_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_norelative_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_norelative_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);

            this.txt_relativeallow_cy.Location = new System.Drawing.Point(2, 40);
            this.txt_relativeallow_cy.Name = "txt_relativeallow_cy";
            this.txt_relativeallow_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_relativeallow_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_relativeallow_cy.Properties.DisplayFormat.FormatString = "{0:#,##0}";
            this.txt_relativeallow_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_relativeallow_cy.Properties.EditFormat.FormatString = "{0:#,##0}";
            this.txt_relativeallow_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_relativeallow_cy.Properties.Mask.EditMask = "#,##0";
            this.txt_relativeallow_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_relativeallow_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_relativeallow_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_relativeallow_cy.Properties.ReadOnly = true;
            this.txt_relativeallow_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_relativeallow_cy.TabIndex = 2;
            this.txt_relativeallow_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_relativeallow_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_relativeallow_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_relativeallow_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);

            this.panel45.Controls.Add(this.txt_norelative_ly);
            this.panel45.Controls.Add(this.txt_relativeallow_ly);
            this.panel45.Controls.Add(this.label318);
            this.panel45.Location = new System.Drawing.Point(250, 48);
            this.panel45.Name = "panel45";
            this.panel45.Size = new System.Drawing.Size(117, 63);
            this.panel45.TabIndex = 207;

            this.txt_norelative_ly.Location = new System.Drawing.Point(2, 19);
            this.txt_norelative_ly.Name = "txt_norelative_ly";
            this.txt_norelative_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_norelative_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_norelative_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_norelative_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_norelative_ly.Properties.ReadOnly = true;
            this.txt_norelative_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_norelative_ly.TabIndex = 202;
            this.txt_norelative_ly.TabStop = false;

            this.txt_relativeallow_ly.Location = new System.Drawing.Point(2, 40);
            this.txt_relativeallow_ly.Name = "txt_relativeallow_ly";
            this.txt_relativeallow_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_relativeallow_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_relativeallow_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_relativeallow_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_relativeallow_ly.Properties.DisplayFormat.FormatString = "{0:#,##0}";
            this.txt_relativeallow_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_relativeallow_ly.Properties.EditFormat.FormatString = "{0:#,##0}";
            this.txt_relativeallow_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_relativeallow_ly.Properties.Mask.EditMask = "#,##0";
            this.txt_relativeallow_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_relativeallow_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_relativeallow_ly.Properties.ReadOnly = true;
            this.txt_relativeallow_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_relativeallow_ly.TabIndex = 202;
            this.txt_relativeallow_ly.TabStop = false;

            this.label318.AutoSize = true;
            this.label318.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label318.Location = new System.Drawing.Point(0, 1);
            this.label318.Name = "label318";
            this.label318.Size = new System.Drawing.Size(60, 13);
            this.label318.TabIndex = 205;
            this.label318.Text = "Last Year";

            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(576, 29);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(123, 13);
            this.label23.TabIndex = 200;
            this.label23.Text = "Spouse/Civil Partner";

            this.label26.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(10, 87);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(197, 27);
            this.label26.TabIndex = 200;
            this.label26.Text = "Dependent Relative Tax Credit - Amount claimed";

            this.label28.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(10, 67);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(160, 13);
            this.label28.TabIndex = 200;
            this.label28.Text = "Number of Dependent Relatives";

            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new System.Drawing.Point(358, 29);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(28, 13);
            this.label29.TabIndex = 200;
            this.label29.Text = "Self";

            this.panelControl6.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl6.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl6.Controls.Add(this.label30);
            this.panelControl6.Location = new System.Drawing.Point(3, 1);
            this.panelControl6.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl6.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(792, 24);
            this.panelControl6.TabIndex = 199;

            this.label30.BackColor = System.Drawing.Color.Transparent;
            this.label30.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.ForeColor = System.Drawing.Color.White;
            this.label30.Location = new System.Drawing.Point(3, 2);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(365, 20);
            this.label30.TabIndex = 93;
            this.label30.Text = "Dependent Relative Tax Credit";

            this.pnl_BlindGuideDogTaxCredit.Controls.Add(this.chk_dogallowspouse);
            this.pnl_BlindGuideDogTaxCredit.Controls.Add(this.chk_dogallowself);
            this.pnl_BlindGuideDogTaxCredit.Controls.Add(this.chk_blindallowspouse);
            this.pnl_BlindGuideDogTaxCredit.Controls.Add(this.chk_blindallowself);
            this.pnl_BlindGuideDogTaxCredit.Controls.Add(this.label12);
            this.pnl_BlindGuideDogTaxCredit.Controls.Add(this.label21);
            this.pnl_BlindGuideDogTaxCredit.Controls.Add(this.label20);
            this.pnl_BlindGuideDogTaxCredit.Controls.Add(this.label14);
            this.pnl_BlindGuideDogTaxCredit.Controls.Add(this.label15);
            this.pnl_BlindGuideDogTaxCredit.Controls.Add(this.panelControl5);
            this.pnl_BlindGuideDogTaxCredit.Location = new System.Drawing.Point(6, 770);
            this.pnl_BlindGuideDogTaxCredit.Name = "pnl_BlindGuideDogTaxCredit";
            this.pnl_BlindGuideDogTaxCredit.Size = new System.Drawing.Size(760, 114);
            this.pnl_BlindGuideDogTaxCredit.TabIndex = 200;
            this.pnl_BlindGuideDogTaxCredit.Visible = false;

            this.chk_dogallowspouse.Location = new System.Drawing.Point(710, 80);
            this.chk_dogallowspouse.Name = "chk_dogallowspouse";
            this.chk_dogallowspouse.Properties.Caption = "";
            this.chk_dogallowspouse.Size = new System.Drawing.Size(20, 19);
            this.chk_dogallowspouse.TabIndex = 9;
            this.chk_dogallowspouse.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);

            this.chk_dogallowself.Location = new System.Drawing.Point(550, 80);
            this.chk_dogallowself.Name = "chk_dogallowself";
            this.chk_dogallowself.Properties.Caption = "";
            this.chk_dogallowself.Size = new System.Drawing.Size(20, 19);
            this.chk_dogallowself.TabIndex = 7;
            this.chk_dogallowself.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);

            this.chk_blindallowspouse.Location = new System.Drawing.Point(710, 55);
            this.chk_blindallowspouse.Name = "chk_blindallowspouse";
            this.chk_blindallowspouse.Properties.Caption = "";
            this.chk_blindallowspouse.Size = new System.Drawing.Size(20, 19);
            this.chk_blindallowspouse.TabIndex = 8;
            this.chk_blindallowspouse.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);

            this.chk_blindallowself.Location = new System.Drawing.Point(550, 55);
            this.chk_blindallowself.Name = "chk_blindallowself";
            this.chk_blindallowself.Properties.Caption = "";
            this.chk_blindallowself.Size = new System.Drawing.Size(20, 19);
            this.chk_blindallowself.TabIndex = 6;
            this.chk_blindallowself.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);

            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(707, 34);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(48, 13);
            this.label12.TabIndex = 200;
            this.label12.Text = "Spouse";

            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(10, 82);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(298, 13);
            this.label21.TabIndex = 200;
            this.label21.Text = "(b) Tick box to indicate if self and/or spouse has a Guide Dog";

            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(291, 57);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(0, 13);
            this.label20.TabIndex = 200;

            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(10, 57);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(291, 13);
            this.label14.TabIndex = 200;
            this.label14.Text = "(a) Blind Persons Tax Credit - Tick the box to indicate if due";

            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(547, 34);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(28, 13);
            this.label15.TabIndex = 200;
            this.label15.Text = "Self";

            this.panelControl5.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl5.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl5.Controls.Add(this.label18);
            this.panelControl5.Location = new System.Drawing.Point(3, 2);
            this.panelControl5.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl5.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(768, 24);
            this.panelControl5.TabIndex = 199;

            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.White;
            this.label18.Location = new System.Drawing.Point(3, 3);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(365, 20);
            this.label18.TabIndex = 93;
            this.label18.Text = "Blind Persons Tax Credit / Claim for Guide Dog";

            this.pnl_PAYETaxCredit.Controls.Add(this.chk_payespouse);
            this.pnl_PAYETaxCredit.Controls.Add(this.chk_payeself);
            this.pnl_PAYETaxCredit.Controls.Add(this.label11);
            this.pnl_PAYETaxCredit.Controls.Add(this.label13);
            this.pnl_PAYETaxCredit.Controls.Add(this.label16);
            this.pnl_PAYETaxCredit.Controls.Add(this.panelControl4);
            this.pnl_PAYETaxCredit.Location = new System.Drawing.Point(6, 605);
            this.pnl_PAYETaxCredit.Name = "pnl_PAYETaxCredit";
            this.pnl_PAYETaxCredit.Size = new System.Drawing.Size(760, 84);
            this.pnl_PAYETaxCredit.TabIndex = 200;
            this.pnl_PAYETaxCredit.Visible = false;

            this.chk_payespouse.Location = new System.Drawing.Point(710, 55);
            this.chk_payespouse.Name = "chk_payespouse";
            this.chk_payespouse.Properties.Caption = "";
            this.chk_payespouse.Size = new System.Drawing.Size(20, 19);
            this.chk_payespouse.TabIndex = 5;
            this.chk_payespouse.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);

            this.chk_payeself.Location = new System.Drawing.Point(550, 55);
            this.chk_payeself.Name = "chk_payeself";
            this.chk_payeself.Properties.Caption = "";
            this.chk_payeself.Size = new System.Drawing.Size(20, 19);
            this.chk_payeself.TabIndex = 4;
            this.chk_payeself.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);

            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(707, 37);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(48, 13);
            this.label11.TabIndex = 200;
            this.label11.Text = "Spouse";

            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(10, 57);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(176, 13);
            this.label13.TabIndex = 200;
            this.label13.Text = "PAYE Tax Credit, tick box if claimed";

            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(547, 37);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(28, 13);
            this.label16.TabIndex = 200;
            this.label16.Text = "Self";

            this.panelControl4.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl4.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Controls.Add(this.label17);
            this.panelControl4.Location = new System.Drawing.Point(3, 3);
            this.panelControl4.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(768, 24);
            this.panelControl4.TabIndex = 199;

            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.White;
            this.label17.Location = new System.Drawing.Point(3, 4);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(315, 20);
            this.label17.TabIndex = 93;
            this.label17.Text = "PAYE Tax Credit ";

            this.pnl_HomeCarers.Controls.Add(this.chk_lookback);
            this.pnl_HomeCarers.Controls.Add(this.txt_claim);
            this.pnl_HomeCarers.Controls.Add(this.label4);
            this.pnl_HomeCarers.Controls.Add(this.label10);
            this.pnl_HomeCarers.Controls.Add(this.label7);
            this.pnl_HomeCarers.Controls.Add(this.label5);
            this.pnl_HomeCarers.Controls.Add(this.panelControl3);
            this.pnl_HomeCarers.Location = new System.Drawing.Point(6, 475);
            this.pnl_HomeCarers.Name = "pnl_HomeCarers";
            this.pnl_HomeCarers.Size = new System.Drawing.Size(760, 131);
            this.pnl_HomeCarers.TabIndex = 200;
            this.pnl_HomeCarers.Visible = false;

            this.chk_lookback.Location = new System.Drawing.Point(550, 110);
            this.chk_lookback.Name = "chk_lookback";
            this.chk_lookback.Properties.Caption = "";
            this.chk_lookback.Size = new System.Drawing.Size(20, 19);
            this.chk_lookback.TabIndex = 3;
            this.chk_lookback.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);

            this.txt_claim.Location = new System.Drawing.Point(552, 81);
            this.txt_claim.Name = "txt_claim";
            this.txt_claim.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_claim.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_claim.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_claim.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_claim.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_claim.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_claim.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_claim.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_claim.Properties.Mask.PlaceHolder = ' ';
            this.txt_claim.Properties.Mask.ShowPlaceHolders = false;
            this.txt_claim.Size = new System.Drawing.Size(129, 20);
            this.txt_claim.TabIndex = 2;
            this.txt_claim.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_claim.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_claim.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_claim.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);

            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Green;
            this.label4.Location = new System.Drawing.Point(537, 85);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(13, 13);
            this.label4.TabIndex = 200;
            this.label4.Text = "€";

            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(10, 111);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(244, 13);
            this.label10.TabIndex = 200;
            this.label10.Text = "If you qualify on the \"look back\" year tick the box";

            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(10, 84);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(280, 14);
            this.label7.TabIndex = 200;
            this.label7.Text = "Home Carer Tax Credit - Amount due for 2014";

            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(10, 37);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(253, 39);
            this.label5.TabIndex = 200;
            this.label5.Text = "Note: Where it is more beneficial to you, the increased rate band will be grante" +
    "d instead of this relief";

            this.panelControl3.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl3.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.label6);
            this.panelControl3.Location = new System.Drawing.Point(3, 3);
            this.panelControl3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(768, 24);
            this.panelControl3.TabIndex = 199;

            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(3, 3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(315, 20);
            this.label6.TabIndex = 93;
            this.label6.Text = "Home Carers";

            this.pnl_AgeTaxCredit.Controls.Add(this.txt_amtagetaxcredit);
            this.pnl_AgeTaxCredit.Controls.Add(this.label81);
            this.pnl_AgeTaxCredit.Controls.Add(this.label82);
            this.pnl_AgeTaxCredit.Controls.Add(this.panelControl25);
            this.pnl_AgeTaxCredit.Location = new System.Drawing.Point(6, 694);
            this.pnl_AgeTaxCredit.Name = "pnl_AgeTaxCredit";
            this.pnl_AgeTaxCredit.Size = new System.Drawing.Size(760, 73);
            this.pnl_AgeTaxCredit.TabIndex = 200;

            this.txt_amtagetaxcredit.Location = new System.Drawing.Point(552, 47);
            this.txt_amtagetaxcredit.Name = "txt_amtagetaxcredit";
            this.txt_amtagetaxcredit.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtagetaxcredit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtagetaxcredit.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtagetaxcredit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtagetaxcredit.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtagetaxcredit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtagetaxcredit.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amtagetaxcredit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtagetaxcredit.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtagetaxcredit.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtagetaxcredit.Properties.ReadOnly = true;
            this.txt_amtagetaxcredit.Size = new System.Drawing.Size(129, 20);
            this.txt_amtagetaxcredit.TabIndex = 1;
            this.txt_amtagetaxcredit.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_amtagetaxcredit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_amtagetaxcredit.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_amtagetaxcredit.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);

            this.label81.AutoSize = true;
            this.label81.ForeColor = System.Drawing.Color.Green;
            this.label81.Location = new System.Drawing.Point(537, 51);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(13, 13);
            this.label81.TabIndex = 200;
            this.label81.Text = "€";

            this.label82.AutoSize = true;
            this.label82.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label82.Location = new System.Drawing.Point(10, 50);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(79, 13);
            this.label82.TabIndex = 200;
            this.label82.Text = "Age Tax Credit";

            this.panelControl25.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl25.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl25.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl25.Appearance.Options.UseBackColor = true;
            this.panelControl25.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl25.Controls.Add(this.label83);
            this.panelControl25.Location = new System.Drawing.Point(3, 2);
            this.panelControl25.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl25.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl25.Name = "panelControl25";
            this.panelControl25.Size = new System.Drawing.Size(768, 24);
            this.panelControl25.TabIndex = 199;

            this.label83.BackColor = System.Drawing.Color.Transparent;
            this.label83.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label83.ForeColor = System.Drawing.Color.White;
            this.label83.Location = new System.Drawing.Point(3, 3);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(315, 20);
            this.label83.TabIndex = 93;
            this.label83.Text = "Age Tax Credit";

            this.pnl_WidowedTaxCredit.Controls.Add(this.txt_Widowedamount);
            this.pnl_WidowedTaxCredit.Controls.Add(this.simpleButton2);
            this.pnl_WidowedTaxCredit.Controls.Add(this.label22);
            this.pnl_WidowedTaxCredit.Controls.Add(this.label24);
            this.pnl_WidowedTaxCredit.Controls.Add(this.panelControl1);
            this.pnl_WidowedTaxCredit.Location = new System.Drawing.Point(6, 399);
            this.pnl_WidowedTaxCredit.Name = "pnl_WidowedTaxCredit";
            this.pnl_WidowedTaxCredit.Size = new System.Drawing.Size(760, 75);
            this.pnl_WidowedTaxCredit.TabIndex = 200;

            this.txt_Widowedamount.Location = new System.Drawing.Point(552, 46);
            this.txt_Widowedamount.Name = "txt_Widowedamount";
            this.txt_Widowedamount.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Widowedamount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Widowedamount.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_Widowedamount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Widowedamount.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_Widowedamount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Widowedamount.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_Widowedamount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_Widowedamount.Properties.Mask.PlaceHolder = ' ';
            this.txt_Widowedamount.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Widowedamount.Properties.ReadOnly = true;
            this.txt_Widowedamount.Size = new System.Drawing.Size(129, 20);
            this.txt_Widowedamount.TabIndex = 1;
            this.txt_Widowedamount.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_Widowedamount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_Widowedamount.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_Widowedamount.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);

            this.simpleButton2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.simpleButton2.Location = new System.Drawing.Point(441, 45);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(78, 22);
            this.simpleButton2.TabIndex = 201;
            this.simpleButton2.Text = "Calculate";
            this.simpleButton2.Visible = false;

            this.label22.AutoSize = true;
            this.label22.ForeColor = System.Drawing.Color.Green;
            this.label22.Location = new System.Drawing.Point(537, 50);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(13, 13);
            this.label22.TabIndex = 200;
            this.label22.Text = "€";

            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(10, 49);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(364, 13);
            this.label24.TabIndex = 200;
            this.label24.Text = "Widowed person, or surviving civil partner, with dependent child tax credit";

            this.panelControl1.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;
        }
    }
}
