/*
 * Lays out form controls: editable current-year numeric fields share event handlers, and last-year
 * fields are grey and read-only.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using PT_BusinessLayer;
using PT_WinDataLayer;

namespace Personal_TAX
{
	public partial class frmPersonalTaxCredits2019 : frm_Master
	{
		/// <summary>
		/// Dereferences each control, so all must already be constructed before this runs.
		/// </summary>
		void InitializeComponentPart24()
		{
			this.txt_incapchildallowamt_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
			this.txt_incapchildallowamt_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
			this.txt_incapchildallowamt_cy.KeyPress += new KeyPressEventHandler(this.txt_amount_KeyPress);
			this.txt_incapchildallowamt_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
			// 
			// txt_numincapchild_cy
			// 
			this.txt_numincapchild_cy.Location = new System.Drawing.Point(3, 30);
			this.txt_numincapchild_cy.Margin = new System.Windows.Forms.Padding(4);
			this.txt_numincapchild_cy.Name = "txt_numincapchild_cy";
			this.txt_numincapchild_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_numincapchild_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_numincapchild_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_numincapchild_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_numincapchild_cy.Properties.Mask.EditMask = "#0";
			this.txt_numincapchild_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_numincapchild_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_numincapchild_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_numincapchild_cy.Size = new System.Drawing.Size(149, 22);
			this.txt_numincapchild_cy.TabIndex = 14;
			this.txt_numincapchild_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
			this.txt_numincapchild_cy.TextChanged += new System.EventHandler(this.txt_numincapchild_cy_TextChanged);
			this.txt_numincapchild_cy.KeyPress += new KeyPressEventHandler(this.txt_amount_KeyPress);
			this.txt_numincapchild_cy.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_numincapchild_cy_KeyUp);
			this.txt_numincapchild_cy.Leave += new System.EventHandler(this.txt_numincapchild_cy_TextChanged);
			// 
			// panel16
			// 
			this.panel16.Controls.Add(this.label285);
			this.panel16.Controls.Add(this.txt_incapchildallowamt_ly);
			this.panel16.Controls.Add(this.txt_numincapchild_ly);
			this.panel16.Location = new System.Drawing.Point(351, 39);
			this.panel16.Margin = new System.Windows.Forms.Padding(4);
			this.panel16.Name = "panel16";
			this.panel16.Size = new System.Drawing.Size(156, 114);
			this.panel16.TabIndex = 312;
			// 
			// label285
			// 
			this.label285.AutoSize = true;
			this.label285.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label285.Location = new System.Drawing.Point(-3, 3);
			this.label285.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label285.Name = "label285";
			this.label285.Size = new System.Drawing.Size(72, 17);
			this.label285.TabIndex = 205;
			this.label285.Text = "Last Year";
			// 
			// txt_incapchildallowamt_ly
			// 
			this.txt_incapchildallowamt_ly.Location = new System.Drawing.Point(4, 78);
			this.txt_incapchildallowamt_ly.Margin = new System.Windows.Forms.Padding(4);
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
			this.txt_incapchildallowamt_ly.Size = new System.Drawing.Size(149, 22);
			this.txt_incapchildallowamt_ly.TabIndex = 202;
			this.txt_incapchildallowamt_ly.TabStop = false;
			// 
			// txt_numincapchild_ly
			// 
			this.txt_numincapchild_ly.Location = new System.Drawing.Point(4, 30);
			this.txt_numincapchild_ly.Margin = new System.Windows.Forms.Padding(4);
			this.txt_numincapchild_ly.Name = "txt_numincapchild_ly";
			this.txt_numincapchild_ly.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_numincapchild_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_numincapchild_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
			this.txt_numincapchild_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.txt_numincapchild_ly.Properties.ReadOnly = true;
			this.txt_numincapchild_ly.Size = new System.Drawing.Size(149, 22);
			this.txt_numincapchild_ly.TabIndex = 202;
			this.txt_numincapchild_ly.TabStop = false;
			// 
			// label87
			// 
			this.label87.AutoSize = true;
			this.label87.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label87.Location = new System.Drawing.Point(13, 119);
			this.label87.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label87.Name = "label87";
			this.label87.Size = new System.Drawing.Size(221, 17);
			this.label87.TabIndex = 200;
			this.label87.Text = "Amount of tax credit being claimed";
			// 
			// label85
			// 
			this.label85.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label85.Location = new System.Drawing.Point(13, 64);
			this.label85.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label85.Name = "label85";
			this.label85.Size = new System.Drawing.Size(309, 50);
			this.label85.TabIndex = 200;
			this.label85.Text = "Incapacitated Child Tax Credit - To claim this tax credit state the number of inca" +
    "pacitated children";
			// 
			// panelControl12
			// 
			this.panelControl12.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
			this.panelControl12.Appearance.BackColor2 = System.Drawing.Color.Navy;
			this.panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.panelControl12.Appearance.Options.UseBackColor = true;
			this.panelControl12.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl12.Controls.Add(this.label84);
			this.panelControl12.Location = new System.Drawing.Point(4, 3);
			this.panelControl12.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
			this.panelControl12.LookAndFeel.UseDefaultLookAndFeel = false;
			this.panelControl12.Margin = new System.Windows.Forms.Padding(4);
			this.panelControl12.Name = "panelControl12";
			this.panelControl12.Size = new System.Drawing.Size(1044, 31);
			this.panelControl12.TabIndex = 199;
			this.panelControl12.VisibleChanged += new System.EventHandler(this.panelControl2_VisibleChanged);
			// 
			// label84
			// 
			this.label84.BackColor = System.Drawing.Color.Transparent;
			this.label84.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label84.ForeColor = System.Drawing.Color.White;
			this.label84.Location = new System.Drawing.Point(4, 3);
			this.label84.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label84.Name = "label84";
			this.label84.Size = new System.Drawing.Size(596, 26);
			this.label84.TabIndex = 93;
			this.label84.Text = "Incapacitated Child Tax Credit";
			// 
			// pnl_FilmRelief
			// 
			this.pnl_FilmRelief.Controls.Add(this.panel86);
			this.pnl_FilmRelief.Controls.Add(this.panel85);
			this.pnl_FilmRelief.Controls.Add(this.panel65);
			this.pnl_FilmRelief.Controls.Add(this.panel64);
			this.pnl_FilmRelief.Controls.Add(this.panel63);
			this.pnl_FilmRelief.Controls.Add(this.panel62);
			this.pnl_FilmRelief.Controls.Add(this.label64);
			this.pnl_FilmRelief.Controls.Add(this.label19);
			this.pnl_FilmRelief.Controls.Add(this.label75);
			this.pnl_FilmRelief.Controls.Add(this.label77);
			this.pnl_FilmRelief.Controls.Add(this.panelControl10);
			this.pnl_FilmRelief.Location = new System.Drawing.Point(5, 7262);
			this.pnl_FilmRelief.Margin = new System.Windows.Forms.Padding(4);
			this.pnl_FilmRelief.Name = "pnl_FilmRelief";
			this.pnl_FilmRelief.Size = new System.Drawing.Size(1013, 394);
			this.pnl_FilmRelief.TabIndex = 200;
			this.pnl_FilmRelief.Visible = false;
			// 
			// panel86
			// 
			this.panel86.Controls.Add(this.label299);
			this.panel86.Location = new System.Drawing.Point(673, 84);
			this.panel86.Margin = new System.Windows.Forms.Padding(4);
			this.panel86.Name = "panel86";
			this.panel86.Size = new System.Drawing.Size(20, 26);
			this.panel86.TabIndex = 213;
			// 
			// label299
			// 
			this.label299.AutoSize = true;
			this.label299.ForeColor = System.Drawing.Color.Green;
			this.label299.Location = new System.Drawing.Point(1, 5);
			this.label299.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label299.Name = "label299";
			this.label299.Size = new System.Drawing.Size(16, 17);
			this.label299.TabIndex = 212;
			this.label299.Text = "€";
			// 
			// panel85
			// 
			this.panel85.Controls.Add(this.label298);
			this.panel85.Location = new System.Drawing.Point(332, 85);
			this.panel85.Margin = new System.Windows.Forms.Padding(4);
			this.panel85.Name = "panel85";
			this.panel85.Size = new System.Drawing.Size(20, 29);
			this.panel85.TabIndex = 211;
			// 
			// label298
			// 
			this.label298.AutoSize = true;
			this.label298.ForeColor = System.Drawing.Color.Green;
			this.label298.Location = new System.Drawing.Point(4, 4);
			this.label298.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label298.Name = "label298";
			this.label298.Size = new System.Drawing.Size(16, 17);
			this.label298.TabIndex = 200;
			this.label298.Text = "€";
			// 
			// panel65
			// 
			this.panel65.Controls.Add(this.label303);
			this.panel65.Controls.Add(this.txt_FilmCertamountspouse10);
			this.panel65.Controls.Add(this.txt_FilmCertamountspouse9);
			this.panel65.Controls.Add(this.txt_FilmCertamountspouse8);
			this.panel65.Controls.Add(this.txt_FilmCertamountspouse7);
			this.panel65.Controls.Add(this.txt_FilmCertamountspouse6);
			this.panel65.Controls.Add(this.txt_FilmCertamountspouse5);
			this.panel65.Controls.Add(this.txt_FilmCertamountspouse4);
			this.panel65.Controls.Add(this.txt_FilmCertamountspouse3);
			this.panel65.Controls.Add(this.txt_FilmCertamountspouse2);
			this.panel65.Controls.Add(this.txt_FilmCertamountspouse1);
			this.panel65.Controls.Add(this.txt_amtfilmspouse_cy);
			this.panel65.Location = new System.Drawing.Point(855, 61);
			this.panel65.Margin = new System.Windows.Forms.Padding(4);
			this.panel65.Name = "panel65";
			this.panel65.Size = new System.Drawing.Size(155, 331);
			this.panel65.TabIndex = 210;
			// 
			// label303
			// 
			this.label303.AutoSize = true;
			this.label303.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label303.Location = new System.Drawing.Point(0, 0);
			this.label303.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label303.Name = "label303";
			this.label303.Size = new System.Drawing.Size(97, 17);
			this.label303.TabIndex = 206;
			this.label303.Text = "Current Year";
			// 
			// txt_FilmCertamountspouse10
			// 
			this.txt_FilmCertamountspouse10.Location = new System.Drawing.Point(3, 302);
			this.txt_FilmCertamountspouse10.Margin = new System.Windows.Forms.Padding(4);
			this.txt_FilmCertamountspouse10.Name = "txt_FilmCertamountspouse10";
			this.txt_FilmCertamountspouse10.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_FilmCertamountspouse10.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.txt_FilmCertamountspouse10.Properties.DisplayFormat.FormatString = "{######}";
			this.txt_FilmCertamountspouse10.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_FilmCertamountspouse10.Properties.EditFormat.FormatString = "{######}";
			this.txt_FilmCertamountspouse10.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_FilmCertamountspouse10.Properties.Mask.EditMask = "######";
			this.txt_FilmCertamountspouse10.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_FilmCertamountspouse10.Properties.Mask.PlaceHolder = ' ';
			this.txt_FilmCertamountspouse10.Properties.Mask.ShowPlaceHolders = false;
			this.txt_FilmCertamountspouse10.Size = new System.Drawing.Size(149, 22);
			this.txt_FilmCertamountspouse10.TabIndex = 27;
			this.txt_FilmCertamountspouse10.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
			this.txt_FilmCertamountspouse10.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
			this.txt_FilmCertamountspouse10.KeyPress += new KeyPressEventHandler(this.txt_amount_KeyPress);
			this.txt_FilmCertamountspouse10.Leave += new System.EventHandler(this.txt_amount_Leave);
			// 
			// txt_FilmCertamountspouse9
			// 
			this.txt_FilmCertamountspouse9.Location = new System.Drawing.Point(3, 275);
			this.txt_FilmCertamountspouse9.Margin = new System.Windows.Forms.Padding(4);
			this.txt_FilmCertamountspouse9.Name = "txt_FilmCertamountspouse9";
			this.txt_FilmCertamountspouse9.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_FilmCertamountspouse9.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.txt_FilmCertamountspouse9.Properties.DisplayFormat.FormatString = "{######}";
			this.txt_FilmCertamountspouse9.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_FilmCertamountspouse9.Properties.EditFormat.FormatString = "{######}";
			this.txt_FilmCertamountspouse9.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_FilmCertamountspouse9.Properties.Mask.EditMask = "######";
			this.txt_FilmCertamountspouse9.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_FilmCertamountspouse9.Properties.Mask.PlaceHolder = ' ';
			this.txt_FilmCertamountspouse9.Properties.Mask.ShowPlaceHolders = false;
			this.txt_FilmCertamountspouse9.Size = new System.Drawing.Size(149, 22);
			this.txt_FilmCertamountspouse9.TabIndex = 26;
			this.txt_FilmCertamountspouse9.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
			this.txt_FilmCertamountspouse9.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
			this.txt_FilmCertamountspouse9.KeyPress += new KeyPressEventHandler(this.txt_amount_KeyPress);
			this.txt_FilmCertamountspouse9.Leave += new System.EventHandler(this.txt_amount_Leave);
			// 
			// txt_FilmCertamountspouse8
			// 
			this.txt_FilmCertamountspouse8.Location = new System.Drawing.Point(3, 247);
			this.txt_FilmCertamountspouse8.Margin = new System.Windows.Forms.Padding(4);
			this.txt_FilmCertamountspouse8.Name = "txt_FilmCertamountspouse8";
			this.txt_FilmCertamountspouse8.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_FilmCertamountspouse8.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.txt_FilmCertamountspouse8.Properties.DisplayFormat.FormatString = "{######}";
			this.txt_FilmCertamountspouse8.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_FilmCertamountspouse8.Properties.EditFormat.FormatString = "{######}";
			this.txt_FilmCertamountspouse8.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_FilmCertamountspouse8.Properties.Mask.EditMask = "######";
			this.txt_FilmCertamountspouse8.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_FilmCertamountspouse8.Properties.Mask.PlaceHolder = ' ';
			this.txt_FilmCertamountspouse8.Properties.Mask.ShowPlaceHolders = false;
			this.txt_FilmCertamountspouse8.Size = new System.Drawing.Size(149, 22);
			this.txt_FilmCertamountspouse8.TabIndex = 25;
			this.txt_FilmCertamountspouse8.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
			this.txt_FilmCertamountspouse8.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
			this.txt_FilmCertamountspouse8.KeyPress += new KeyPressEventHandler(this.txt_amount_KeyPress);
			this.txt_FilmCertamountspouse8.Leave += new System.EventHandler(this.txt_amount_Leave);
			// 
			// txt_FilmCertamountspouse7
			// 
			this.txt_FilmCertamountspouse7.Location = new System.Drawing.Point(3, 220);
			this.txt_FilmCertamountspouse7.Margin = new System.Windows.Forms.Padding(4);
			this.txt_FilmCertamountspouse7.Name = "txt_FilmCertamountspouse7";
			this.txt_FilmCertamountspouse7.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_FilmCertamountspouse7.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.txt_FilmCertamountspouse7.Properties.DisplayFormat.FormatString = "{######}";
			this.txt_FilmCertamountspouse7.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_FilmCertamountspouse7.Properties.EditFormat.FormatString = "{######}";
			this.txt_FilmCertamountspouse7.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_FilmCertamountspouse7.Properties.Mask.EditMask = "######";
			this.txt_FilmCertamountspouse7.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_FilmCertamountspouse7.Properties.Mask.PlaceHolder = ' ';
			this.txt_FilmCertamountspouse7.Properties.Mask.ShowPlaceHolders = false;
			this.txt_FilmCertamountspouse7.Size = new System.Drawing.Size(149, 22);
			this.txt_FilmCertamountspouse7.TabIndex = 24;
			this.txt_FilmCertamountspouse7.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
			this.txt_FilmCertamountspouse7.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
			this.txt_FilmCertamountspouse7.KeyPress += new KeyPressEventHandler(this.txt_amount_KeyPress);
			this.txt_FilmCertamountspouse7.Leave += new System.EventHandler(this.txt_amount_Leave);
			// 
			// txt_FilmCertamountspouse6
			// 
			this.txt_FilmCertamountspouse6.Location = new System.Drawing.Point(3, 192);
			this.txt_FilmCertamountspouse6.Margin = new System.Windows.Forms.Padding(4);
			this.txt_FilmCertamountspouse6.Name = "txt_FilmCertamountspouse6";
			this.txt_FilmCertamountspouse6.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_FilmCertamountspouse6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.txt_FilmCertamountspouse6.Properties.DisplayFormat.FormatString = "{######}";
			this.txt_FilmCertamountspouse6.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_FilmCertamountspouse6.Properties.EditFormat.FormatString = "{######}";
			this.txt_FilmCertamountspouse6.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_FilmCertamountspouse6.Properties.Mask.EditMask = "######";
			this.txt_FilmCertamountspouse6.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_FilmCertamountspouse6.Properties.Mask.PlaceHolder = ' ';
			this.txt_FilmCertamountspouse6.Properties.Mask.ShowPlaceHolders = false;
			this.txt_FilmCertamountspouse6.Size = new System.Drawing.Size(149, 22);
			this.txt_FilmCertamountspouse6.TabIndex = 23;
			this.txt_FilmCertamountspouse6.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
			this.txt_FilmCertamountspouse6.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
			this.txt_FilmCertamountspouse6.KeyPress += new KeyPressEventHandler(this.txt_amount_KeyPress);
			this.txt_FilmCertamountspouse6.Leave += new System.EventHandler(this.txt_amount_Leave);
			// 
			// txt_FilmCertamountspouse5
			// 
			this.txt_FilmCertamountspouse5.Location = new System.Drawing.Point(3, 165);
			this.txt_FilmCertamountspouse5.Margin = new System.Windows.Forms.Padding(4);
			this.txt_FilmCertamountspouse5.Name = "txt_FilmCertamountspouse5";
			this.txt_FilmCertamountspouse5.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_FilmCertamountspouse5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.txt_FilmCertamountspouse5.Properties.DisplayFormat.FormatString = "{######}";
			this.txt_FilmCertamountspouse5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_FilmCertamountspouse5.Properties.EditFormat.FormatString = "{######}";
			this.txt_FilmCertamountspouse5.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_FilmCertamountspouse5.Properties.Mask.EditMask = "######";
			this.txt_FilmCertamountspouse5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_FilmCertamountspouse5.Properties.Mask.PlaceHolder = ' ';
			this.txt_FilmCertamountspouse5.Properties.Mask.ShowPlaceHolders = false;
			this.txt_FilmCertamountspouse5.Size = new System.Drawing.Size(149, 22);
			this.txt_FilmCertamountspouse5.TabIndex = 22;
			this.txt_FilmCertamountspouse5.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
			this.txt_FilmCertamountspouse5.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
			this.txt_FilmCertamountspouse5.KeyPress += new KeyPressEventHandler(this.txt_amount_KeyPress);
			this.txt_FilmCertamountspouse5.Leave += new System.EventHandler(this.txt_amount_Leave);
			// 
			// txt_FilmCertamountspouse4
			// 
			this.txt_FilmCertamountspouse4.Location = new System.Drawing.Point(3, 137);
			this.txt_FilmCertamountspouse4.Margin = new System.Windows.Forms.Padding(4);
			this.txt_FilmCertamountspouse4.Name = "txt_FilmCertamountspouse4";
			this.txt_FilmCertamountspouse4.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_FilmCertamountspouse4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.txt_FilmCertamountspouse4.Properties.DisplayFormat.FormatString = "{######}";
			this.txt_FilmCertamountspouse4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_FilmCertamountspouse4.Properties.EditFormat.FormatString = "{######}";
			this.txt_FilmCertamountspouse4.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_FilmCertamountspouse4.Properties.Mask.EditMask = "######";
			this.txt_FilmCertamountspouse4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_FilmCertamountspouse4.Properties.Mask.PlaceHolder = ' ';
			this.txt_FilmCertamountspouse4.Properties.Mask.ShowPlaceHolders = false;
			this.txt_FilmCertamountspouse4.Size = new System.Drawing.Size(149, 22);
			this.txt_FilmCertamountspouse4.TabIndex = 21;
			this.txt_FilmCertamountspouse4.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
			this.txt_FilmCertamountspouse4.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
			this.txt_FilmCertamountspouse4.KeyPress += new KeyPressEventHandler(this.txt_amount_KeyPress);
			this.txt_FilmCertamountspouse4.Leave += new System.EventHandler(this.txt_amount_Leave);
			// 
			// txt_FilmCertamountspouse3
			// 
			this.txt_FilmCertamountspouse3.Location = new System.Drawing.Point(3, 110);
			this.txt_FilmCertamountspouse3.Margin = new System.Windows.Forms.Padding(4);
			this.txt_FilmCertamountspouse3.Name = "txt_FilmCertamountspouse3";
			this.txt_FilmCertamountspouse3.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_FilmCertamountspouse3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.txt_FilmCertamountspouse3.Properties.DisplayFormat.FormatString = "{######}";
			this.txt_FilmCertamountspouse3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_FilmCertamountspouse3.Properties.EditFormat.FormatString = "{######}";
			this.txt_FilmCertamountspouse3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_FilmCertamountspouse3.Properties.Mask.EditMask = "######";
			this.txt_FilmCertamountspouse3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_FilmCertamountspouse3.Properties.Mask.PlaceHolder = ' ';
			this.txt_FilmCertamountspouse3.Properties.Mask.ShowPlaceHolders = false;
			this.txt_FilmCertamountspouse3.Size = new System.Drawing.Size(149, 22);
			this.txt_FilmCertamountspouse3.TabIndex = 20;
			this.txt_FilmCertamountspouse3.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
			this.txt_FilmCertamountspouse3.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
			this.txt_FilmCertamountspouse3.KeyPress += new KeyPressEventHandler(this.txt_amount_KeyPress);
			this.txt_FilmCertamountspouse3.Leave += new System.EventHandler(this.txt_amount_Leave);
			// 
			// txt_FilmCertamountspouse2
			// 
			this.txt_FilmCertamountspouse2.Location = new System.Drawing.Point(3, 82);
			this.txt_FilmCertamountspouse2.Margin = new System.Windows.Forms.Padding(4);
			this.txt_FilmCertamountspouse2.Name = "txt_FilmCertamountspouse2";
			this.txt_FilmCertamountspouse2.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_FilmCertamountspouse2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.txt_FilmCertamountspouse2.Properties.DisplayFormat.FormatString = "{######}";
			this.txt_FilmCertamountspouse2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_FilmCertamountspouse2.Properties.EditFormat.FormatString = "{######}";
			this.txt_FilmCertamountspouse2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_FilmCertamountspouse2.Properties.Mask.EditMask = "######";
			this.txt_FilmCertamountspouse2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_FilmCertamountspouse2.Properties.Mask.PlaceHolder = ' ';
			this.txt_FilmCertamountspouse2.Properties.Mask.ShowPlaceHolders = false;
			this.txt_FilmCertamountspouse2.Size = new System.Drawing.Size(149, 22);
			this.txt_FilmCertamountspouse2.TabIndex = 19;
			this.txt_FilmCertamountspouse2.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
			this.txt_FilmCertamountspouse2.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
			this.txt_FilmCertamountspouse2.KeyPress += new KeyPressEventHandler(this.txt_amount_KeyPress);
			this.txt_FilmCertamountspouse2.Leave += new System.EventHandler(this.txt_amount_Leave);
			// 
			// txt_FilmCertamountspouse1
			// 
			this.txt_FilmCertamountspouse1.Location = new System.Drawing.Point(3, 55);
			this.txt_FilmCertamountspouse1.Margin = new System.Windows.Forms.Padding(4);
			this.txt_FilmCertamountspouse1.Name = "txt_FilmCertamountspouse1";
			this.txt_FilmCertamountspouse1.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_FilmCertamountspouse1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.txt_FilmCertamountspouse1.Properties.DisplayFormat.FormatString = "{######}";
			this.txt_FilmCertamountspouse1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_FilmCertamountspouse1.Properties.EditFormat.FormatString = "{######}";
			this.txt_FilmCertamountspouse1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_FilmCertamountspouse1.Properties.Mask.EditMask = "######";
			this.txt_FilmCertamountspouse1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_FilmCertamountspouse1.Properties.Mask.PlaceHolder = ' ';
			this.txt_FilmCertamountspouse1.Properties.Mask.ShowPlaceHolders = false;
			this.txt_FilmCertamountspouse1.Size = new System.Drawing.Size(149, 22);
			this.txt_FilmCertamountspouse1.TabIndex = 18;
			this.txt_FilmCertamountspouse1.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
			this.txt_FilmCertamountspouse1.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
			this.txt_FilmCertamountspouse1.KeyPress += new KeyPressEventHandler(this.txt_amount_KeyPress);
			this.txt_FilmCertamountspouse1.Leave += new System.EventHandler(this.txt_amount_Leave);
			// 
			// txt_amtfilmspouse_cy
			// 
			this.txt_amtfilmspouse_cy.Location = new System.Drawing.Point(3, 24);
			this.txt_amtfilmspouse_cy.Margin = new System.Windows.Forms.Padding(4);
			this.txt_amtfilmspouse_cy.Name = "txt_amtfilmspouse_cy";
			this.txt_amtfilmspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_amtfilmspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_amtfilmspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_amtfilmspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_amtfilmspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_amtfilmspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_amtfilmspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
			this.txt_amtfilmspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_amtfilmspouse_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_amtfilmspouse_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_amtfilmspouse_cy.Size = new System.Drawing.Size(149, 22);
			this.txt_amtfilmspouse_cy.TabIndex = 17;
			this.txt_amtfilmspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
			this.txt_amtfilmspouse_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
			this.txt_amtfilmspouse_cy.KeyPress += new KeyPressEventHandler(this.txt_amount_KeyPress);
			this.txt_amtfilmspouse_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
			// 
			// panel64
			// 
			this.panel64.Controls.Add(this.label302);
			this.panel64.Controls.Add(this.txt_amtfilmspouse_ly);
			this.panel64.Location = new System.Drawing.Point(693, 61);
			this.panel64.Margin = new System.Windows.Forms.Padding(4);
			this.panel64.Name = "panel64";
			this.panel64.Size = new System.Drawing.Size(155, 103);
			this.panel64.TabIndex = 209;
			// 
			// label302
			// 
			this.label302.AutoSize = true;
			this.label302.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label302.Location = new System.Drawing.Point(0, 0);
			this.label302.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label302.Name = "label302";
			this.label302.Size = new System.Drawing.Size(72, 17);
			this.label302.TabIndex = 205;
			this.label302.Text = "Last Year";
			// 
			// txt_amtfilmspouse_ly
			// 
			this.txt_amtfilmspouse_ly.Location = new System.Drawing.Point(3, 24);
			this.txt_amtfilmspouse_ly.Margin = new System.Windows.Forms.Padding(4);
			this.txt_amtfilmspouse_ly.Name = "txt_amtfilmspouse_ly";
			this.txt_amtfilmspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_amtfilmspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_amtfilmspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
			this.txt_amtfilmspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.txt_amtfilmspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
			this.txt_amtfilmspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_amtfilmspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
			this.txt_amtfilmspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_amtfilmspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
			this.txt_amtfilmspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_amtfilmspouse_ly.Properties.Mask.ShowPlaceHolders = false;
			this.txt_amtfilmspouse_ly.Properties.ReadOnly = true;
			this.txt_amtfilmspouse_ly.Size = new System.Drawing.Size(149, 22);
			this.txt_amtfilmspouse_ly.TabIndex = 202;
			this.txt_amtfilmspouse_ly.TabStop = false;
			// 
			// panel63
			// 
			this.panel63.Controls.Add(this.label301);
			this.panel63.Controls.Add(this.txt_FilmCertamountself10);
			this.panel63.Controls.Add(this.txt_FilmCertamountself9);
			this.panel63.Controls.Add(this.txt_FilmCertamountself8);
			this.panel63.Controls.Add(this.txt_FilmCertamountself7);
			this.panel63.Controls.Add(this.txt_FilmCertamountself6);
			this.panel63.Controls.Add(this.txt_FilmCertamountself5);
			this.panel63.Controls.Add(this.txt_FilmCertamountself4);
			this.panel63.Controls.Add(this.txt_FilmCertamountself3);
			this.panel63.Controls.Add(this.txt_FilmCertamountself2);
			this.panel63.Controls.Add(this.txt_FilmCertamountself1);
			this.panel63.Controls.Add(this.txt_amtfilmself_cy);
			this.panel63.Location = new System.Drawing.Point(513, 61);
			this.panel63.Margin = new System.Windows.Forms.Padding(4);
			this.panel63.Name = "panel63";
			this.panel63.Size = new System.Drawing.Size(156, 331);
			this.panel63.TabIndex = 208;
			// 
			// label301
			// 
			this.label301.AutoSize = true;
			this.label301.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label301.Location = new System.Drawing.Point(1, 0);
			this.label301.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label301.Name = "label301";
			this.label301.Size = new System.Drawing.Size(97, 17);
			this.label301.TabIndex = 206;
			this.label301.Text = "Current Year";
			// 
			// txt_FilmCertamountself10
			// 
			this.txt_FilmCertamountself10.Location = new System.Drawing.Point(4, 302);
			this.txt_FilmCertamountself10.Margin = new System.Windows.Forms.Padding(4);
			this.txt_FilmCertamountself10.Name = "txt_FilmCertamountself10";
			this.txt_FilmCertamountself10.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_FilmCertamountself10.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.txt_FilmCertamountself10.Properties.DisplayFormat.FormatString = "{######}";
			this.txt_FilmCertamountself10.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_FilmCertamountself10.Properties.EditFormat.FormatString = "{######}";
			this.txt_FilmCertamountself10.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_FilmCertamountself10.Properties.Mask.EditMask = "######";
			this.txt_FilmCertamountself10.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_FilmCertamountself10.Properties.Mask.PlaceHolder = ' ';
			this.txt_FilmCertamountself10.Properties.Mask.ShowPlaceHolders = false;
			this.txt_FilmCertamountself10.Size = new System.Drawing.Size(149, 22);
			this.txt_FilmCertamountself10.TabIndex = 11;
			this.txt_FilmCertamountself10.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
			this.txt_FilmCertamountself10.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
			this.txt_FilmCertamountself10.KeyPress += new KeyPressEventHandler(this.txt_amount_KeyPress);
			this.txt_FilmCertamountself10.Leave += new System.EventHandler(this.txt_amount_Leave);
			// 
			// txt_FilmCertamountself9
			// 
			this.txt_FilmCertamountself9.Location = new System.Drawing.Point(4, 275);
			this.txt_FilmCertamountself9.Margin = new System.Windows.Forms.Padding(4);
			this.txt_FilmCertamountself9.Name = "txt_FilmCertamountself9";
			this.txt_FilmCertamountself9.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_FilmCertamountself9.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.txt_FilmCertamountself9.Properties.DisplayFormat.FormatString = "{######}";
			this.txt_FilmCertamountself9.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_FilmCertamountself9.Properties.EditFormat.FormatString = "{######}";
			this.txt_FilmCertamountself9.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_FilmCertamountself9.Properties.Mask.EditMask = "######";
			this.txt_FilmCertamountself9.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_FilmCertamountself9.Properties.Mask.PlaceHolder = ' ';
			this.txt_FilmCertamountself9.Properties.Mask.ShowPlaceHolders = false;
			this.txt_FilmCertamountself9.Size = new System.Drawing.Size(149, 22);
			this.txt_FilmCertamountself9.TabIndex = 10;
			this.txt_FilmCertamountself9.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
			this.txt_FilmCertamountself9.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
			this.txt_FilmCertamountself9.KeyPress += new KeyPressEventHandler(this.txt_amount_KeyPress);
			this.txt_FilmCertamountself9.Leave += new System.EventHandler(this.txt_amount_Leave);
			// 
			// txt_FilmCertamountself8
			// 
			this.txt_FilmCertamountself8.Location = new System.Drawing.Point(4, 247);
			this.txt_FilmCertamountself8.Margin = new System.Windows.Forms.Padding(4);
			this.txt_FilmCertamountself8.Name = "txt_FilmCertamountself8";
			this.txt_FilmCertamountself8.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_FilmCertamountself8.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.txt_FilmCertamountself8.Properties.DisplayFormat.FormatString = "{######}";
			this.txt_FilmCertamountself8.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_FilmCertamountself8.Properties.EditFormat.FormatString = "{######}";
			this.txt_FilmCertamountself8.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_FilmCertamountself8.Properties.Mask.EditMask = "######";
			this.txt_FilmCertamountself8.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_FilmCertamountself8.Properties.Mask.PlaceHolder = ' ';
			this.txt_FilmCertamountself8.Properties.Mask.ShowPlaceHolders = false;
			this.txt_FilmCertamountself8.Size = new System.Drawing.Size(149, 22);
			this.txt_FilmCertamountself8.TabIndex = 9;
			this.txt_FilmCertamountself8.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
			this.txt_FilmCertamountself8.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
			this.txt_FilmCertamountself8.KeyPress += new KeyPressEventHandler(this.txt_amount_KeyPress);
			this.txt_FilmCertamountself8.Leave += new System.EventHandler(this.txt_amount_Leave);
			// 
			// txt_FilmCertamountself7
			// 
			this.txt_FilmCertamountself7.Location = new System.Drawing.Point(4, 220);
			this.txt_FilmCertamountself7.Margin = new System.Windows.Forms.Padding(4);
			this.txt_FilmCertamountself7.Name = "txt_FilmCertamountself7";
			this.txt_FilmCertamountself7.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_FilmCertamountself7.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.txt_FilmCertamountself7.Properties.DisplayFormat.FormatString = "{######}";
			this.txt_FilmCertamountself7.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_FilmCertamountself7.Properties.EditFormat.FormatString = "{######}";
			this.txt_FilmCertamountself7.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_FilmCertamountself7.Properties.Mask.EditMask = "######";
			this.txt_FilmCertamountself7.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_FilmCertamountself7.Properties.Mask.PlaceHolder = ' ';
			this.txt_FilmCertamountself7.Properties.Mask.ShowPlaceHolders = false;
			this.txt_FilmCertamountself7.Size = new System.Drawing.Size(149, 22);
			this.txt_FilmCertamountself7.TabIndex = 8;
			this.txt_FilmCertamountself7.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
			this.txt_FilmCertamountself7.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
			this.txt_FilmCertamountself7.KeyPress += new KeyPressEventHandler(this.txt_amount_KeyPress);
			this.txt_FilmCertamountself7.Leave += new System.EventHandler(this.txt_amount_Leave);
			// 
			// txt_FilmCertamountself6
			// 
			this.txt_FilmCertamountself6.Location = new System.Drawing.Point(4, 192);
			this.txt_FilmCertamountself6.Margin = new System.Windows.Forms.Padding(4);
			this.txt_FilmCertamountself6.Name = "txt_FilmCertamountself6";
			this.txt_FilmCertamountself6.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_FilmCertamountself6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.txt_FilmCertamountself6.Properties.DisplayFormat.FormatString = "{######}";
			this.txt_FilmCertamountself6.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_FilmCertamountself6.Properties.EditFormat.FormatString = "{######}";
			this.txt_FilmCertamountself6.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_FilmCertamountself6.Properties.Mask.EditMask = "######";
			this.txt_FilmCertamountself6.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_FilmCertamountself6.Properties.Mask.PlaceHolder = ' ';
			this.txt_FilmCertamountself6.Properties.Mask.ShowPlaceHolders = false;
			this.txt_FilmCertamountself6.Size = new System.Drawing.Size(149, 22);
			this.txt_FilmCertamountself6.TabIndex = 7;
			this.txt_FilmCertamountself6.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
			this.txt_FilmCertamountself6.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
			this.txt_FilmCertamountself6.KeyPress += new KeyPressEventHandler(this.txt_amount_KeyPress);
			this.txt_FilmCertamountself6.Leave += new System.EventHandler(this.txt_amount_Leave);
			// 
			// txt_FilmCertamountself5
			// 
			this.txt_FilmCertamountself5.Location = new System.Drawing.Point(4, 165);
			this.txt_FilmCertamountself5.Margin = new System.Windows.Forms.Padding(4);
			this.txt_FilmCertamountself5.Name = "txt_FilmCertamountself5";
			this.txt_FilmCertamountself5.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_FilmCertamountself5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.txt_FilmCertamountself5.Properties.DisplayFormat.FormatString = "{######}";
			this.txt_FilmCertamountself5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_FilmCertamountself5.Properties.EditFormat.FormatString = "{######}";
			this.txt_FilmCertamountself5.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_FilmCertamountself5.Properties.Mask.EditMask = "######";
			this.txt_FilmCertamountself5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_FilmCertamountself5.Properties.Mask.PlaceHolder = ' ';
			this.txt_FilmCertamountself5.Properties.Mask.ShowPlaceHolders = false;
			this.txt_FilmCertamountself5.Size = new System.Drawing.Size(149, 22);
			this.txt_FilmCertamountself5.TabIndex = 6;
			this.txt_FilmCertamountself5.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
			this.txt_FilmCertamountself5.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
			this.txt_FilmCertamountself5.KeyPress += new KeyPressEventHandler(this.txt_amount_KeyPress);
			this.txt_FilmCertamountself5.Leave += new System.EventHandler(this.txt_amount_Leave);
			// 
			// txt_FilmCertamountself4
			// 
			this.txt_FilmCertamountself4.Location = new System.Drawing.Point(4, 137);
			this.txt_FilmCertamountself4.Margin = new System.Windows.Forms.Padding(4);
			this.txt_FilmCertamountself4.Name = "txt_FilmCertamountself4";
			this.txt_FilmCertamountself4.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_FilmCertamountself4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.txt_FilmCertamountself4.Properties.DisplayFormat.FormatString = "{######}";
			this.txt_FilmCertamountself4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_FilmCertamountself4.Properties.EditFormat.FormatString = "{######}";
			this.txt_FilmCertamountself4.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_FilmCertamountself4.Properties.Mask.EditMask = "######";
			this.txt_FilmCertamountself4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_FilmCertamountself4.Properties.Mask.PlaceHolder = ' ';
			this.txt_FilmCertamountself4.Properties.Mask.ShowPlaceHolders = false;
		}
	}
}
