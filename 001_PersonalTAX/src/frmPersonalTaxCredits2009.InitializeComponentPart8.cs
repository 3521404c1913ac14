/*
 * Sets layout for part of the tax credits form: editable amount boxes share numeric masks and
 * handlers, last-year boxes are read-only and untabbable, and three sections start hidden.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.Utils;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using PT_WinDataLayer;
using PT_BusinessLayer;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2009 : frm_Master
    {
        private void InitializeComponentPart8()
        {

            this.panel37.Controls.Add(this.txt_amtmedinsuranceself_cy);
            this.panel37.Location = new System.Drawing.Point(379, 106);
            this.panel37.Name = "panel37";
            this.panel37.Size = new System.Drawing.Size(118, 120);
            this.panel37.TabIndex = 206;
            this.label288.AutoSize = true;

            this.label288.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label288.Location = new System.Drawing.Point(1, 1);
            this.label288.Name = "label288";
            this.label288.Size = new System.Drawing.Size(79, 13);
            this.label288.TabIndex = 204;
            this.label288.Text = "Current Year";
            this.txt_amtmedcontribself_cy.Location = new System.Drawing.Point(3, 94);
            this.txt_amtmedcontribself_cy.Name = "txt_amtmedcontribself_cy";

            this.txt_amtmedcontribself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtmedcontribself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtmedcontribself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedcontribself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedcontribself_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedcontribself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedcontribself_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_amtmedcontribself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtmedcontribself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtmedcontribself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtmedcontribself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_amtmedcontribself_cy.TabIndex = 3;
            this.txt_amtmedcontribself_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_amtmedcontribself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_amtmedcontribself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_amtmedcontribself_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_amtmedagetaxself_cy.Location = new System.Drawing.Point(3, 60);
            this.txt_amtmedagetaxself_cy.Name = "txt_amtmedagetaxself_cy";

            this.txt_amtmedagetaxself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtmedagetaxself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtmedagetaxself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedagetaxself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedagetaxself_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedagetaxself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedagetaxself_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_amtmedagetaxself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtmedagetaxself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtmedagetaxself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtmedagetaxself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_amtmedagetaxself_cy.TabIndex = 2;
            this.txt_amtmedagetaxself_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_amtmedagetaxself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_amtmedagetaxself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_amtmedagetaxself_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_amtmedinsuranceself_cy
            // 
            this.txt_amtmedinsuranceself_cy.Location = new System.Drawing.Point(3, 29);
            this.txt_amtmedinsuranceself_cy.Name = "txt_amtmedinsuranceself_cy";

            this.txt_amtmedinsuranceself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtmedinsuranceself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtmedinsuranceself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedinsuranceself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedinsuranceself_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedinsuranceself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedinsuranceself_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_amtmedinsuranceself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtmedinsuranceself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtmedinsuranceself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtmedinsuranceself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_amtmedinsuranceself_cy.TabIndex = 1;
            this.txt_amtmedinsuranceself_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_amtmedinsuranceself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_amtmedinsuranceself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_amtmedinsuranceself_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // panel31
            // 
            this.panel31.Controls.Add(this.label289);
            this.panel31.Controls.Add(this.txt_amtmedcontribself_ly);
            this.panel31.Controls.Add(this.txt_amtmedagetaxself_ly);
            this.panel31.Controls.Add(this.txt_amtmedinsuranceself_ly);
            this.panel31.Location = new System.Drawing.Point(254, 106);
            this.panel31.Name = "panel31";
            this.panel31.Size = new System.Drawing.Size(116, 120);
            this.panel31.TabIndex = 205;
            // 
            // label289
            // 
            this.label289.AutoSize = true;

            this.label289.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label289.Location = new System.Drawing.Point(0, 1);
            this.label289.Name = "label289";
            this.label289.Size = new System.Drawing.Size(60, 13);
            this.label289.TabIndex = 203;
            this.label289.Text = "Last Year";
            // 
            // txt_amtmedcontribself_ly
            // 
            this.txt_amtmedcontribself_ly.Location = new System.Drawing.Point(2, 94);
            this.txt_amtmedcontribself_ly.Name = "txt_amtmedcontribself_ly";

            this.txt_amtmedcontribself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtmedcontribself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtmedcontribself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_amtmedcontribself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_amtmedcontribself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedcontribself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedcontribself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedcontribself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedcontribself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_amtmedcontribself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtmedcontribself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtmedcontribself_ly.Properties.ReadOnly = true;
            this.txt_amtmedcontribself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_amtmedcontribself_ly.TabIndex = 202;
            this.txt_amtmedcontribself_ly.TabStop = false;
            // 
            // txt_amtmedagetaxself_ly
            // 
            this.txt_amtmedagetaxself_ly.Location = new System.Drawing.Point(2, 60);
            this.txt_amtmedagetaxself_ly.Name = "txt_amtmedagetaxself_ly";

            this.txt_amtmedagetaxself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtmedagetaxself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtmedagetaxself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_amtmedagetaxself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_amtmedagetaxself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedagetaxself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedagetaxself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedagetaxself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedagetaxself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_amtmedagetaxself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtmedagetaxself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtmedagetaxself_ly.Properties.ReadOnly = true;
            this.txt_amtmedagetaxself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_amtmedagetaxself_ly.TabIndex = 202;
            this.txt_amtmedagetaxself_ly.TabStop = false;
            // 
            // txt_amtmedinsuranceself_ly
            // 
            this.txt_amtmedinsuranceself_ly.Location = new System.Drawing.Point(2, 29);
            this.txt_amtmedinsuranceself_ly.Name = "txt_amtmedinsuranceself_ly";

            this.txt_amtmedinsuranceself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtmedinsuranceself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtmedinsuranceself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_amtmedinsuranceself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_amtmedinsuranceself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedinsuranceself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedinsuranceself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedinsuranceself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedinsuranceself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_amtmedinsuranceself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtmedinsuranceself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtmedinsuranceself_ly.Properties.ReadOnly = true;
            this.txt_amtmedinsuranceself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_amtmedinsuranceself_ly.TabIndex = 202;
            this.txt_amtmedinsuranceself_ly.TabStop = false;
            // 
            // label94
            // 
            this.label94.AutoSize = true;

            this.label94.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label94.Location = new System.Drawing.Point(617, 84);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(48, 13);
            this.label94.TabIndex = 200;
            this.label94.Text = "Spouse";
            // 
            // label41
            // 
            this.label41.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label41.Location = new System.Drawing.Point(10, 198);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(192, 30);
            this.label41.TabIndex = 200;
            this.label41.Text = "(c) Amount of any contribution made by you";
            // 
            // label34
            // 
            this.label34.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.Location = new System.Drawing.Point(10, 164);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(192, 30);
            this.label34.TabIndex = 200;
            this.label34.Text = "(b) Amount of age-related tax credit in respect of this premium";
            // 
            // label43
            // 
            this.label43.AutoSize = true;

            this.label43.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label43.Location = new System.Drawing.Point(12, 62);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(427, 13);
            this.label43.TabIndex = 200;
            this.label43.Text = "If your Employer paid premiums on your behalf, to an authorised insurer, in 2009 " +
                "state:";
            // 
            // label42
            // 
            this.label42.AutoSize = true;

            this.label42.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.Location = new System.Drawing.Point(12, 39);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(258, 13);
            this.label42.TabIndex = 200;
            this.label42.Text = "Medical Insurance Premiums - paid by your employer";
            // 
            // label96
            // 
            this.label96.AutoSize = true;

            this.label96.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label96.Location = new System.Drawing.Point(10, 138);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(165, 13);
            this.label96.TabIndex = 200;
            this.label96.Text = "(a) Amount of the gross premium";
            // 
            // panelControl14
            // 
            this.panelControl14.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl14.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl14.Appearance.Options.UseBackColor = true;
            this.panelControl14.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl14.Controls.Add(this.label99);
            this.panelControl14.Location = new System.Drawing.Point(3, 2);
            this.panelControl14.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl14.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl14.Name = "panelControl14";
            this.panelControl14.Size = new System.Drawing.Size(791, 24);
            this.panelControl14.TabIndex = 199;
            // 
            // label99
            // 
            this.label99.BackColor = System.Drawing.Color.Transparent;
            this.label99.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label99.ForeColor = System.Drawing.Color.White;
            this.label99.Location = new System.Drawing.Point(1, 3);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(447, 20);
            this.label99.TabIndex = 93;
            this.label99.Text = "Medical Insurance ";
            // 
            // label101
            // 
            this.label101.AutoSize = true;

            this.label101.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label101.Location = new System.Drawing.Point(362, 84);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(28, 13);
            this.label101.TabIndex = 200;
            this.label101.Text = "Self";
            // 
            // pnl_ServiceCharges
            // 
            this.pnl_ServiceCharges.Controls.Add(this.panel72);
            this.pnl_ServiceCharges.Controls.Add(this.panel71);
            this.pnl_ServiceCharges.Controls.Add(this.panel70);
            this.pnl_ServiceCharges.Controls.Add(this.label93);
            this.pnl_ServiceCharges.Controls.Add(this.panelControl13);
            this.pnl_ServiceCharges.Location = new System.Drawing.Point(6, 1500);
            this.pnl_ServiceCharges.Name = "pnl_ServiceCharges";
            this.pnl_ServiceCharges.Size = new System.Drawing.Size(760, 76);
            this.pnl_ServiceCharges.TabIndex = 200;
            this.pnl_ServiceCharges.Visible = false;
            // 
            // panel72
            // 
            this.panel72.Controls.Add(this.label89);
            this.panel72.Location = new System.Drawing.Point(628, 55);
            this.panel72.Name = "panel72";
            this.panel72.Size = new System.Drawing.Size(15, 18);
            this.panel72.TabIndex = 203;
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.ForeColor = System.Drawing.Color.Green;
            this.label89.Location = new System.Drawing.Point(2, -1);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(13, 13);
            this.label89.TabIndex = 200;
            this.label89.Text = "€";
            // 
            // panel71
            // 
            this.panel71.Controls.Add(this.label88);
            this.panel71.Controls.Add(this.txt_sctagsystemspouse);
            this.panel71.Location = new System.Drawing.Point(642, 29);
            this.panel71.Name = "panel71";
            this.panel71.Size = new System.Drawing.Size(117, 45);
            this.panel71.TabIndex = 202;
            // 
            // label88
            // 
            this.label88.AutoSize = true;

            this.label88.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label88.Location = new System.Drawing.Point(0, 1);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(48, 13);
            this.label88.TabIndex = 200;
            this.label88.Text = "Spouse";
            // 
            // txt_sctagsystemspouse
            // 
            this.txt_sctagsystemspouse.Location = new System.Drawing.Point(3, 22);
            this.txt_sctagsystemspouse.Name = "txt_sctagsystemspouse";

            this.txt_sctagsystemspouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_sctagsystemspouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_sctagsystemspouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_sctagsystemspouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sctagsystemspouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_sctagsystemspouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sctagsystemspouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_sctagsystemspouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_sctagsystemspouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_sctagsystemspouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_sctagsystemspouse.Size = new System.Drawing.Size(112, 20);
            this.txt_sctagsystemspouse.TabIndex = 29;
            this.txt_sctagsystemspouse.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_sctagsystemspouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_sctagsystemspouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_sctagsystemspouse.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // panel70
            // 
            this.panel70.Controls.Add(this.txt_sctagsystemself);
            this.panel70.Controls.Add(this.label92);
            this.panel70.Controls.Add(this.label76);
            this.panel70.Location = new System.Drawing.Point(371, 29);
            this.panel70.Name = "panel70";
            this.panel70.Size = new System.Drawing.Size(130, 45);
            this.panel70.TabIndex = 201;
            // 
            // txt_sctagsystemself
            // 
            this.txt_sctagsystemself.Location = new System.Drawing.Point(16, 22);
            this.txt_sctagsystemself.Name = "txt_sctagsystemself";

            this.txt_sctagsystemself.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_sctagsystemself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_sctagsystemself.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_sctagsystemself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sctagsystemself.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_sctagsystemself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sctagsystemself.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_sctagsystemself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_sctagsystemself.Properties.Mask.PlaceHolder = ' ';
            this.txt_sctagsystemself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_sctagsystemself.Size = new System.Drawing.Size(112, 20);
            this.txt_sctagsystemself.TabIndex = 16;
            this.txt_sctagsystemself.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_sctagsystemself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_sctagsystemself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_sctagsystemself.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.ForeColor = System.Drawing.Color.Green;
            this.label92.Location = new System.Drawing.Point(1, 26);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(13, 13);
            this.label92.TabIndex = 200;
            this.label92.Text = "€";
            // 
            // label76
            // 
            this.label76.AutoSize = true;

            this.label76.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label76.Location = new System.Drawing.Point(13, 1);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(28, 13);
            this.label76.TabIndex = 200;
            this.label76.Text = "Self";
            // 
            // label93
            // 
            this.label93.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label93.Location = new System.Drawing.Point(10, 48);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(335, 27);
            this.label93.TabIndex = 200;
            this.label93.Text = "Service Charges paid in the year 2008 (as fixed annual charge or under a \"tag s" +
                "ystem\") to a Local Authority/Private Contractor";
            // 
            // panelControl13
            // 
            this.panelControl13.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl13.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl13.Appearance.Options.UseBackColor = true;
            this.panelControl13.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl13.Controls.Add(this.label91);
            this.panelControl13.Location = new System.Drawing.Point(3, 2);
            this.panelControl13.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl13.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl13.Name = "panelControl13";
            this.panelControl13.Size = new System.Drawing.Size(785, 24);
            this.panelControl13.TabIndex = 199;
            // 
            // label91
            // 
            this.label91.BackColor = System.Drawing.Color.Transparent;
            this.label91.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label91.ForeColor = System.Drawing.Color.White;
            this.label91.Location = new System.Drawing.Point(3, 3);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(447, 20);
            this.label91.TabIndex = 93;
            this.label91.Text = "Service Charges paid in the year 2008";
            // 
            // pnl_IncapacitatedChildTaxCredit
            // 
            this.pnl_IncapacitatedChildTaxCredit.Controls.Add(this.panel18);
            this.pnl_IncapacitatedChildTaxCredit.Controls.Add(this.panel17);
            this.pnl_IncapacitatedChildTaxCredit.Controls.Add(this.panel16);
            this.pnl_IncapacitatedChildTaxCredit.Controls.Add(this.label87);
            this.pnl_IncapacitatedChildTaxCredit.Controls.Add(this.label31);
            this.pnl_IncapacitatedChildTaxCredit.Controls.Add(this.label85);
            this.pnl_IncapacitatedChildTaxCredit.Controls.Add(this.panelControl12);
            this.pnl_IncapacitatedChildTaxCredit.Location = new System.Drawing.Point(6, 1330);
            this.pnl_IncapacitatedChildTaxCredit.Name = "pnl_IncapacitatedChildTaxCredit";
            this.pnl_IncapacitatedChildTaxCredit.Size = new System.Drawing.Size(760, 133);
            this.pnl_IncapacitatedChildTaxCredit.TabIndex = 200;
            this.pnl_IncapacitatedChildTaxCredit.Visible = false;
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.label283);
            this.panel18.Location = new System.Drawing.Point(244, 111);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(17, 19);
            this.panel18.TabIndex = 314;
            // 
            // label283
            // 
            this.label283.AutoSize = true;
            this.label283.ForeColor = System.Drawing.Color.Green;
            this.label283.Location = new System.Drawing.Point(1, 2);
            this.label283.Name = "label283";
            this.label283.Size = new System.Drawing.Size(13, 13);
            this.label283.TabIndex = 200;
            this.label283.Text = "€";
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.chk_claimfamilytaxcredit_cy);
            this.panel17.Controls.Add(this.label284);
            this.panel17.Controls.Add(this.txt_incapchildallowamt_cy);
            this.panel17.Controls.Add(this.txt_numincapchild_cy);
            this.panel17.Location = new System.Drawing.Point(385, 29);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(117, 102);
            this.panel17.TabIndex = 313;
            // 
            // chk_claimfamilytaxcredit_cy
            // 
            this.chk_claimfamilytaxcredit_cy.Location = new System.Drawing.Point(1, 23);
            this.chk_claimfamilytaxcredit_cy.Name = "chk_claimfamilytaxcredit_cy";
            this.chk_claimfamilytaxcredit_cy.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.chk_claimfamilytaxcredit_cy.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.chk_claimfamilytaxcredit_cy.Properties.Caption = "checkEdit8";
            this.chk_claimfamilytaxcredit_cy.Size = new System.Drawing.Size(18, 19);
            this.chk_claimfamilytaxcredit_cy.TabIndex = 13;
            this.chk_claimfamilytaxcredit_cy.TabStop = false;
            // 
            // label284
            // 
            this.label284.AutoSize = true;

            this.label284.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label284.Location = new System.Drawing.Point(0, 1);
            this.label284.Name = "label284";
            this.label284.Size = new System.Drawing.Size(79, 13);
            this.label284.TabIndex = 206;
            this.label284.Text = "Current Year";
            // 
            // txt_incapchildallowamt_cy
            // 
            this.txt_incapchildallowamt_cy.Location = new System.Drawing.Point(2, 80);
            this.txt_incapchildallowamt_cy.Name = "txt_incapchildallowamt_cy";

            this.txt_incapchildallowamt_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_incapchildallowamt_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_incapchildallowamt_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_incapchildallowamt_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incapchildallowamt_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_incapchildallowamt_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incapchildallowamt_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_incapchildallowamt_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_incapchildallowamt_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_incapchildallowamt_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_incapchildallowamt_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_incapchildallowamt_cy.TabIndex = 15;
            this.txt_incapchildallowamt_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_incapchildallowamt_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_incapchildallowamt_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_incapchildallowamt_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_numincapchild_cy
            // 
            this.txt_numincapchild_cy.Location = new System.Drawing.Point(2, 53);
            this.txt_numincapchild_cy.Name = "txt_numincapchild_cy";

            this.txt_numincapchild_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_numincapchild_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_numincapchild_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_numincapchild_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_numincapchild_cy.Properties.Mask.EditMask = "#0";
            this.txt_numincapchild_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_numincapchild_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_numincapchild_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_numincapchild_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_numincapchild_cy.TabIndex = 14;
            this.txt_numincapchild_cy.Leave += new System.EventHandler(this.txt_numincapchild_cy_TextChanged);
            this.txt_numincapchild_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_numincapchild_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_numincapchild_cy.TextChanged += new System.EventHandler(this.txt_numincapchild_cy_TextChanged);
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.chk_claimfamilytaxcredit_ly);
            this.panel16.Controls.Add(this.label285);
            this.panel16.Controls.Add(this.txt_incapchildallowamt_ly);
            this.panel16.Controls.Add(this.txt_numincapchild_ly);
            this.panel16.Location = new System.Drawing.Point(260, 29);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(117, 102);
            this.panel16.TabIndex = 312;
            // 
            // chk_claimfamilytaxcredit_ly
            // 
            this.chk_claimfamilytaxcredit_ly.Location = new System.Drawing.Point(2, 23);
            this.chk_claimfamilytaxcredit_ly.Name = "chk_claimfamilytaxcredit_ly";
            this.chk_claimfamilytaxcredit_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.chk_claimfamilytaxcredit_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.chk_claimfamilytaxcredit_ly.Properties.Caption = "checkEdit8";
            this.chk_claimfamilytaxcredit_ly.Properties.ReadOnly = true;
            this.chk_claimfamilytaxcredit_ly.Size = new System.Drawing.Size(18, 19);
            this.chk_claimfamilytaxcredit_ly.TabIndex = 206;
            this.chk_claimfamilytaxcredit_ly.TabStop = false;
            // 
            // label285
            // 
            this.label285.AutoSize = true;

            this.label285.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label285.Location = new System.Drawing.Point(-2, 2);
            this.label285.Name = "label285";
            this.label285.Size = new System.Drawing.Size(60, 13);
            this.label285.TabIndex = 205;
            this.label285.Text = "Last Year";
            // 
            // txt_incapchildallowamt_ly
            // 
            this.txt_incapchildallowamt_ly.Location = new System.Drawing.Point(3, 80);
            this.txt_incapchildallowamt_ly.Name = "txt_incapchildallowamt_ly";

            this.txt_incapchildallowamt_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_incapchildallowamt_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_incapchildallowamt_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_incapchildallowamt_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_incapchildallowamt_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_incapchildallowamt_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incapchildallowamt_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_incapchildallowamt_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incapchildallowamt_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_incapchildallowamt_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_incapchildallowamt_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_incapchildallowamt_ly.Properties.ReadOnly = true;
            this.txt_incapchildallowamt_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_incapchildallowamt_ly.TabIndex = 202;
            this.txt_incapchildallowamt_ly.TabStop = false;
            // 
            // txt_numincapchild_ly
            // 
            this.txt_numincapchild_ly.Location = new System.Drawing.Point(3, 53);
            this.txt_numincapchild_ly.Name = "txt_numincapchild_ly";

            this.txt_numincapchild_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_numincapchild_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_numincapchild_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_numincapchild_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_numincapchild_ly.Properties.ReadOnly = true;
            this.txt_numincapchild_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_numincapchild_ly.TabIndex = 202;
            this.txt_numincapchild_ly.TabStop = false;
            // 
            // label87
            // 
            this.label87.AutoSize = true;

            this.label87.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label87.Location = new System.Drawing.Point(10, 111);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(173, 13);
            this.label87.TabIndex = 200;
            this.label87.Text = "Amount of tax credit being claimed";
            // 
            // label31
            // 
            this.label31.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.Location = new System.Drawing.Point(10, 48);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(207, 28);
            this.label31.TabIndex = 200;
            this.label31.Text = "Tick the box if you wish to claim One-Parent Family Tax Credit";
            // 
            // label85
            // 
            this.label85.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label85.Location = new System.Drawing.Point(10, 79);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(207, 29);
            this.label85.TabIndex = 200;
            this.label85.Text = "If you wish to claim Incapacitated Child Tax Credit state the number of children" +
                "";
            // 
            // panelControl12
            // 
            this.panelControl12.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl12.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl12.Appearance.Options.UseBackColor = true;
            this.panelControl12.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl12.Controls.Add(this.label84);
            this.panelControl12.Location = new System.Drawing.Point(3, 2);
            this.panelControl12.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl12.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl12.Name = "panelControl12";
            this.panelControl12.Size = new System.Drawing.Size(783, 24);
            this.panelControl12.TabIndex = 199;
            // 
            // label84
            // 
            this.label84.BackColor = System.Drawing.Color.Transparent;
            this.label84.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label84.ForeColor = System.Drawing.Color.White;
            this.label84.Location = new System.Drawing.Point(3, 2);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(447, 20);
            this.label84.TabIndex = 93;
            this.label84.Text = "Incapacitated Child and/or One Parent Family Tax Credit";
            // 
            // pnl_TutionFees
            // 
            this.pnl_TutionFees.Controls.Add(this.panel88);
            this.pnl_TutionFees.Controls.Add(this.panel87);
            this.pnl_TutionFees.Controls.Add(this.panel69);
            this.pnl_TutionFees.Controls.Add(this.panel68);
            this.pnl_TutionFees.Controls.Add(this.panel67);
            this.pnl_TutionFees.Controls.Add(this.panel66);
            this.pnl_TutionFees.Controls.Add(this.label65);
            this.pnl_TutionFees.Controls.Add(this.label70);
            this.pnl_TutionFees.Controls.Add(this.label73);
            this.pnl_TutionFees.Controls.Add(this.panelControl11);
            this.pnl_TutionFees.Location = new System.Drawing.Point(6, 1210);
            this.pnl_TutionFees.Name = "pnl_TutionFees";
            this.pnl_TutionFees.Size = new System.Drawing.Size(760, 104);
            this.pnl_TutionFees.TabIndex = 200;
            this.pnl_TutionFees.Visible = false;
            // 
            // panel88
            // 
            this.panel88.Controls.Add(this.label292);
            this.panel88.Location = new System.Drawing.Point(505, 70);
            this.panel88.Name = "panel88";
            this.panel88.Size = new System.Drawing.Size(15, 20);
            this.panel88.TabIndex = 213;
            // 
            // label292
            // 
            this.label292.AutoSize = true;
            this.label292.ForeColor = System.Drawing.Color.Green;
            this.label292.Location = new System.Drawing.Point(1, 3);
            this.label292.Name = "label292";
            this.label292.Size = new System.Drawing.Size(13, 13);
            this.label292.TabIndex = 212;
            this.label292.Text = "€";
            // 
            // panel87
            // 
            this.panel87.Controls.Add(this.label293);
            this.panel87.Location = new System.Drawing.Point(248, 69);
            this.panel87.Name = "panel87";
            this.panel87.Size = new System.Drawing.Size(17, 20);
            this.panel87.TabIndex = 211;
            // 
            // label293
            // 
            this.label293.AutoSize = true;
            this.label293.ForeColor = System.Drawing.Color.Green;
            this.label293.Location = new System.Drawing.Point(1, 4);
            this.label293.Name = "label293";
            this.label293.Size = new System.Drawing.Size(13, 13);
            this.label293.TabIndex = 200;
            this.label293.Text = "€";
            // 
            // panel69
            // 
            this.panel69.Controls.Add(this.label295);
            this.panel69.Controls.Add(this.txt_approvedcollegesspouse_cy);
            this.panel69.Location = new System.Drawing.Point(641, 48);
            this.panel69.Name = "panel69";
            this.panel69.Size = new System.Drawing.Size(115, 43);
            this.panel69.TabIndex = 210;
            // 
            // label295
            // 
            this.label295.AutoSize = true;

            this.label295.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label295.Location = new System.Drawing.Point(-2, 2);
            this.label295.Name = "label295";
            this.label295.Size = new System.Drawing.Size(79, 13);
            this.label295.TabIndex = 206;
            this.label295.Text = "Current Year";
            // 
            // txt_approvedcollegesspouse_cy
            // 
            this.txt_approvedcollegesspouse_cy.Location = new System.Drawing.Point(1, 20);
            this.txt_approvedcollegesspouse_cy.Name = "txt_approvedcollegesspouse_cy";

            this.txt_approvedcollegesspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_approvedcollegesspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_approvedcollegesspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_approvedcollegesspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_approvedcollegesspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_approvedcollegesspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_approvedcollegesspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_approvedcollegesspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_approvedcollegesspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_approvedcollegesspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_approvedcollegesspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_approvedcollegesspouse_cy.TabIndex = 28;
            this.txt_approvedcollegesspouse_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_approvedcollegesspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_approvedcollegesspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_approvedcollegesspouse_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // panel68
            // 
            this.panel68.Controls.Add(this.label294);
            this.panel68.Controls.Add(this.txt_approvedcollegesspouse_ly);
            this.panel68.Location = new System.Drawing.Point(520, 48);
            this.panel68.Name = "panel68";
            this.panel68.Size = new System.Drawing.Size(116, 43);
            this.panel68.TabIndex = 209;
            // 
            // label294
            // 
            this.label294.AutoSize = true;

            this.label294.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label294.Location = new System.Drawing.Point(0, 2);
            this.label294.Name = "label294";
            this.label294.Size = new System.Drawing.Size(60, 13);
            this.label294.TabIndex = 205;
            this.label294.Text = "Last Year";
            // 
            // txt_approvedcollegesspouse_ly
            // 
            this.txt_approvedcollegesspouse_ly.Location = new System.Drawing.Point(2, 20);
            this.txt_approvedcollegesspouse_ly.Name = "txt_approvedcollegesspouse_ly";

            this.txt_approvedcollegesspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_approvedcollegesspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_approvedcollegesspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_approvedcollegesspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_approvedcollegesspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_approvedcollegesspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_approvedcollegesspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_approvedcollegesspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_approvedcollegesspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_approvedcollegesspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_approvedcollegesspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_approvedcollegesspouse_ly.Properties.ReadOnly = true;
            this.txt_approvedcollegesspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_approvedcollegesspouse_ly.TabIndex = 202;
            this.txt_approvedcollegesspouse_ly.TabStop = false;
            // 
            // panel67
            // 
            this.panel67.Controls.Add(this.label297);
            this.panel67.Controls.Add(this.txt_approvedcollegesself_cy);
            this.panel67.Location = new System.Drawing.Point(385, 48);
            this.panel67.Name = "panel67";
            this.panel67.Size = new System.Drawing.Size(117, 43);
            this.panel67.TabIndex = 208;
            // 
            // label297
            // 
            this.label297.AutoSize = true;

            this.label297.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label297.Location = new System.Drawing.Point(0, 1);
            this.label297.Name = "label297";
            this.label297.Size = new System.Drawing.Size(79, 13);
            this.label297.TabIndex = 206;
            this.label297.Text = "Current Year";
            // 
            // txt_approvedcollegesself_cy
            // 
            this.txt_approvedcollegesself_cy.Location = new System.Drawing.Point(3, 20);
            this.txt_approvedcollegesself_cy.Name = "txt_approvedcollegesself_cy";

            this.txt_approvedcollegesself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_approvedcollegesself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_approvedcollegesself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_approvedcollegesself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_approvedcollegesself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_approvedcollegesself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_approvedcollegesself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_approvedcollegesself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_approvedcollegesself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_approvedcollegesself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_approvedcollegesself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_approvedcollegesself_cy.TabIndex = 12;
            this.txt_approvedcollegesself_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_approvedcollegesself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_approvedcollegesself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_approvedcollegesself_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // panel66
            // 
            this.panel66.Controls.Add(this.label296);
            this.panel66.Controls.Add(this.txt_approvedcollegesself_ly);
            this.panel66.Location = new System.Drawing.Point(265, 48);
            this.panel66.Name = "panel66";
            this.panel66.Size = new System.Drawing.Size(116, 43);
            this.panel66.TabIndex = 207;
            // 
            // label296
            // 
            this.label296.AutoSize = true;

            this.label296.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label296.Location = new System.Drawing.Point(0, 2);
            this.label296.Name = "label296";
            this.label296.Size = new System.Drawing.Size(60, 13);
            this.label296.TabIndex = 205;
            this.label296.Text = "Last Year";
            // 
            // txt_approvedcollegesself_ly
            // 
            this.txt_approvedcollegesself_ly.Location = new System.Drawing.Point(2, 20);
            this.txt_approvedcollegesself_ly.Name = "txt_approvedcollegesself_ly";

            this.txt_approvedcollegesself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_approvedcollegesself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_approvedcollegesself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_approvedcollegesself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_approvedcollegesself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_approvedcollegesself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_approvedcollegesself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_approvedcollegesself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_approvedcollegesself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_approvedcollegesself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_approvedcollegesself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_approvedcollegesself_ly.Properties.ReadOnly = true;
            this.txt_approvedcollegesself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_approvedcollegesself_ly.TabIndex = 202;
            this.txt_approvedcollegesself_ly.TabStop = false;
            // 
            // label65
            // 
            this.label65.AutoSize = true;

            this.label65.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label65.Location = new System.Drawing.Point(618, 29);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(48, 13);
            this.label65.TabIndex = 200;
            this.label65.Text = "Spouse";
            // 
            // label70
            // 
            this.label70.AutoEllipsis = true;
            this.label70.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label70.Location = new System.Drawing.Point(10, 61);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(227, 40);
            this.label70.TabIndex = 200;
            this.label70.Text = "Qualifying Tuition Fees - Amount on which relief is claimed in respect of the 2009" +
                " academic year";
            // 
            // label73
            // 
            this.label73.AutoSize = true;

            this.label73.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label73.Location = new System.Drawing.Point(368, 30);
        }
    }
}
