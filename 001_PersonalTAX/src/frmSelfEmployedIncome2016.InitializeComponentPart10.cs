/*
 * Sets layout, masks and shared event handlers for the accounts, withholding-tax, review and
 * capital-allowance panels, whose outer panels start hidden.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

using PT_BusinessLayer;

namespace Personal_TAX
{
   public partial class frmSelfEmployedIncome2016 : frm_Master
   {
      #region method

      /// <summary>
      /// Many editors share one TextChanged handler, so an edit in any of them runs the same code.
      /// </summary>
      private void InitializeComponentPart10()
      {
         this.pnl_ExtractsFromAccounts.Location = new System.Drawing.Point(6, 2109);
         this.pnl_ExtractsFromAccounts.Name = "pnl_ExtractsFromAccounts";
         this.pnl_ExtractsFromAccounts.Size = new System.Drawing.Size(763, 252);
         this.pnl_ExtractsFromAccounts.TabIndex = 203;
         this.pnl_ExtractsFromAccounts.Visible = false;
         // 
         // chk_submitixblviaros
         // 
         this.chk_submitixblviaros.Location = new System.Drawing.Point(646, 154);
         this.chk_submitixblviaros.Name = "chk_submitixblviaros";
         this.chk_submitixblviaros.Properties.Caption = "";
         this.chk_submitixblviaros.Size = new System.Drawing.Size(17, 19);
         this.chk_submitixblviaros.TabIndex = 15;
         this.chk_submitixblviaros.CheckedChanged += new System.EventHandler(this.chk_submitixblviaros_CheckedChanged);
         // 
         // chk_wholeorpartsharefarm1
         // 
         this.chk_wholeorpartsharefarm1.Location = new System.Drawing.Point(646, 222);
         this.chk_wholeorpartsharefarm1.Name = "chk_wholeorpartsharefarm1";
         this.chk_wholeorpartsharefarm1.Properties.Caption = "";
         this.chk_wholeorpartsharefarm1.Size = new System.Drawing.Size(17, 19);
         this.chk_wholeorpartsharefarm1.TabIndex = 18;
         this.chk_wholeorpartsharefarm1.Visible = false;
         this.chk_wholeorpartsharefarm1.CheckedChanged += new System.EventHandler(this.chk_submitixblviaros_CheckedChanged);
         // 
         // chk_regfarmpartner1
         // 
         this.chk_regfarmpartner1.Location = new System.Drawing.Point(646, 199);
         this.chk_regfarmpartner1.Name = "chk_regfarmpartner1";
         this.chk_regfarmpartner1.Properties.Caption = "";
         this.chk_regfarmpartner1.Size = new System.Drawing.Size(17, 19);
         this.chk_regfarmpartner1.TabIndex = 17;
         this.chk_regfarmpartner1.Visible = false;
         this.chk_regfarmpartner1.CheckedChanged += new System.EventHandler(this.chk_submitixblviaros_CheckedChanged);
         // 
         // chk_nonactivepartner
         // 
         this.chk_nonactivepartner.Location = new System.Drawing.Point(646, 177);
         this.chk_nonactivepartner.Name = "chk_nonactivepartner";
         this.chk_nonactivepartner.Properties.Caption = "";
         this.chk_nonactivepartner.Size = new System.Drawing.Size(17, 19);
         this.chk_nonactivepartner.TabIndex = 16;
         this.chk_nonactivepartner.CheckedChanged += new System.EventHandler(this.chk_submitixblviaros_CheckedChanged);
         // 
         // cmb_accountsyear
         // 
         this.cmb_accountsyear.EditValue = "2001";
         this.cmb_accountsyear.Location = new System.Drawing.Point(649, 101);
         this.cmb_accountsyear.Name = "cmb_accountsyear";
         this.cmb_accountsyear.Properties.Appearance.Options.UseTextOptions = true;
         this.cmb_accountsyear.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
         this.cmb_accountsyear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.cmb_accountsyear.Properties.DropDownRows = 8;
         this.cmb_accountsyear.Properties.Items.AddRange(new object[] {
            "",
            "2001",
            "2002",
            "2003",
            "2004",
            "2005",
            "2006",
            "2007",
            "2008",
            "2009",
            "2010",
            "2011",
            "2012",
            "2013",
            "2014",
            "2015"});
         this.cmb_accountsyear.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
         this.cmb_accountsyear.Properties.SelectedIndexChanged += new System.EventHandler(this.cmb_accountsyear_Properties_SelectedIndexChanged);
         this.cmb_accountsyear.Size = new System.Drawing.Size(112, 20);
         this.cmb_accountsyear.TabIndex = 13;
         this.cmb_accountsyear.SelectedIndexChanged += new System.EventHandler(this.cmb_accountsyear_SelectedIndexChanged);
         this.cmb_accountsyear.SelectedValueChanged += new System.EventHandler(this.cmb_accountsyear_SelectedValueChanged);
         // 
         // panelControl5
         // 
         this.panelControl5.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
         this.panelControl5.Appearance.BackColor2 = System.Drawing.Color.Navy;
         this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
         this.panelControl5.Appearance.Options.UseBackColor = true;
         this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
         this.panelControl5.Controls.Add(this.label68);
         this.panelControl5.Location = new System.Drawing.Point(2, 5);
         this.panelControl5.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
         this.panelControl5.LookAndFeel.UseDefaultLookAndFeel = false;
         this.panelControl5.Name = "panelControl5";
         this.panelControl5.Size = new System.Drawing.Size(763, 24);
         this.panelControl5.TabIndex = 197;
         this.panelControl5.VisibleChanged += new System.EventHandler(this.panelControl13_VisibleChanged);
         // 
         // label68
         // 
         this.label68.BackColor = System.Drawing.Color.Transparent;
         this.label68.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label68.ForeColor = System.Drawing.Color.White;
         this.label68.Location = new System.Drawing.Point(6, 2);
         this.label68.Name = "label68";
         this.label68.Size = new System.Drawing.Size(178, 18);
         this.label68.TabIndex = 93;
         this.label68.Text = "Extracts From Accounts";
         // 
         // dt_accountsto
         // 
         this.dt_accountsto.EditValue = new System.DateTime(2005, 9, 30, 0, 0, 0, 0);
         this.dt_accountsto.Location = new System.Drawing.Point(649, 70);
         this.dt_accountsto.Name = "dt_accountsto";
         this.dt_accountsto.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
         this.dt_accountsto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.dt_accountsto.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
         this.dt_accountsto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
         this.dt_accountsto.Properties.EditFormat.FormatString = "dd/MM/yyyy";
         this.dt_accountsto.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
         this.dt_accountsto.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
         this.dt_accountsto.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
         this.dt_accountsto.Properties.Mask.PlaceHolder = ' ';
         this.dt_accountsto.Properties.Mask.ShowPlaceHolders = false;
         this.dt_accountsto.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
         this.dt_accountsto.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
         this.dt_accountsto.Size = new System.Drawing.Size(112, 20);
         this.dt_accountsto.TabIndex = 12;
         this.dt_accountsto.EditValueChanged += new System.EventHandler(this.dt_accountsto_EditValueChanged);
         this.dt_accountsto.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
         // 
         // dt_accountsfrom
         // 
         this.dt_accountsfrom.EditValue = new System.DateTime(2005, 9, 30, 0, 0, 0, 0);
         this.dt_accountsfrom.Location = new System.Drawing.Point(649, 44);
         this.dt_accountsfrom.Name = "dt_accountsfrom";
         this.dt_accountsfrom.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
         this.dt_accountsfrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.dt_accountsfrom.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
         this.dt_accountsfrom.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
         this.dt_accountsfrom.Properties.EditFormat.FormatString = "dd/MM/yyyy";
         this.dt_accountsfrom.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
         this.dt_accountsfrom.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
         this.dt_accountsfrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
         this.dt_accountsfrom.Properties.Mask.PlaceHolder = ' ';
         this.dt_accountsfrom.Properties.Mask.ShowPlaceHolders = false;
         this.dt_accountsfrom.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
         this.dt_accountsfrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
         this.dt_accountsfrom.Size = new System.Drawing.Size(112, 20);
         this.dt_accountsfrom.TabIndex = 11;
         this.dt_accountsfrom.EditValueChanged += new System.EventHandler(this.dt_accountsfrom_EditValueChanged);
         this.dt_accountsfrom.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
         // 
         // txt_partnershipppsn
         // 
         this.txt_partnershipppsn.Location = new System.Drawing.Point(649, 128);
         this.txt_partnershipppsn.Name = "txt_partnershipppsn";
         this.txt_partnershipppsn.Properties.MaxLength = 9;
         this.txt_partnershipppsn.Size = new System.Drawing.Size(112, 20);
         this.txt_partnershipppsn.TabIndex = 14;
         this.txt_partnershipppsn.TextChanged += new System.EventHandler(this.txt_partnershipppsn_TextChanged);
         // 
         // label70
         // 
         this.label70.AutoSize = true;
         this.label70.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label70.ForeColor = System.Drawing.Color.Black;
         this.label70.Location = new System.Drawing.Point(22, 70);
         this.label70.Name = "label70";
         this.label70.Size = new System.Drawing.Size(90, 13);
         this.label70.TabIndex = 108;
         this.label70.Text = "To (dd/mm/yyyy)";
         // 
         // label69
         // 
         this.label69.AutoSize = true;
         this.label69.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label69.ForeColor = System.Drawing.Color.Black;
         this.label69.Location = new System.Drawing.Point(22, 44);
         this.label69.Name = "label69";
         this.label69.Size = new System.Drawing.Size(102, 13);
         this.label69.TabIndex = 108;
         this.label69.Text = "From (dd/mm/yyyy)";
         // 
         // label72
         // 
         this.label72.AutoSize = true;
         this.label72.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label72.ForeColor = System.Drawing.Color.Black;
         this.label72.Location = new System.Drawing.Point(22, 112);
         this.label72.Name = "label72";
         this.label72.Size = new System.Drawing.Size(232, 13);
         this.label72.TabIndex = 108;
         this.label72.Text = "tax return with which accounts were submitted";
         // 
         // label37
         // 
         this.label37.AutoSize = true;
         this.label37.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label37.ForeColor = System.Drawing.Color.Black;
         this.label37.Location = new System.Drawing.Point(22, 156);
         this.label37.Name = "label37";
         this.label37.Size = new System.Drawing.Size(532, 13);
         this.label37.TabIndex = 108;
         this.label37.Text = "If you are choosing the option to submit your financial statements in iXBRL forma" +
    "t via ROS please tick the box";
         // 
         // label245
         // 
         this.label245.AutoSize = true;
         this.label245.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label245.ForeColor = System.Drawing.Color.Black;
         this.label245.Location = new System.Drawing.Point(22, 225);
         this.label245.Name = "label245";
         this.label245.Size = new System.Drawing.Size(333, 13);
         this.label245.TabIndex = 108;
         this.label245.Text = "Tick the box if this trade relates in whole or in part to Share Farming";
         this.label245.Visible = false;
         // 
         // label240
         // 
         this.label240.AutoSize = true;
         this.label240.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label240.ForeColor = System.Drawing.Color.Black;
         this.label240.Location = new System.Drawing.Point(22, 201);
         this.label240.Name = "label240";
         this.label240.Size = new System.Drawing.Size(427, 13);
         this.label240.TabIndex = 108;
         this.label240.Text = "Tick the box if you are a partner in a Registered Farm Partnership as defined by" +
    " S 667C";
         this.label240.Visible = false;
         // 
         // label252
         // 
         this.label252.AutoSize = true;
         this.label252.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label252.ForeColor = System.Drawing.Color.Black;
         this.label252.Location = new System.Drawing.Point(22, 179);
         this.label252.Name = "label252";
         this.label252.Size = new System.Drawing.Size(388, 13);
         this.label252.TabIndex = 108;
         this.label252.Text = "Tick the box if you are a non-active partner within the meaning of Section 409A";
         // 
         // label73
         // 
         this.label73.AutoSize = true;
         this.label73.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label73.ForeColor = System.Drawing.Color.Black;
         this.label73.Location = new System.Drawing.Point(22, 130);
         this.label73.Name = "label73";
         this.label73.Size = new System.Drawing.Size(428, 13);
         this.label73.TabIndex = 108;
         this.label73.Text = "Where the income arises from a partnership, enter the tax reference of the partn" +
    "ership";
         // 
         // label71
         // 
         this.label71.AutoSize = true;
         this.label71.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label71.ForeColor = System.Drawing.Color.Black;
         this.label71.Location = new System.Drawing.Point(22, 99);
         this.label71.Name = "label71";
         this.label71.Size = new System.Drawing.Size(459, 13);
         this.label71.TabIndex = 108;
         this.label71.Text = "If you have previously submitted accounts information relating to this return st" +
    "ate the income ";
         // 
         // pnl_PSWT
         // 
         this.pnl_PSWT.Controls.Add(this.panel15);
         this.pnl_PSWT.Controls.Add(this.panel14);
         this.pnl_PSWT.Controls.Add(this.panelControl4);
         this.pnl_PSWT.Controls.Add(this.label66);
         this.pnl_PSWT.Controls.Add(this.label64);
         this.pnl_PSWT.Location = new System.Drawing.Point(6, 1945);
         this.pnl_PSWT.Name = "pnl_PSWT";
         this.pnl_PSWT.Size = new System.Drawing.Size(763, 78);
         this.pnl_PSWT.TabIndex = 201;
         this.pnl_PSWT.Visible = false;
         // 
         // panel15
         // 
         this.panel15.Controls.Add(this.label171);
         this.panel15.Controls.Add(this.label65);
         this.panel15.Controls.Add(this.txt_pswt_cy);
         this.panel15.Location = new System.Drawing.Point(633, 26);
         this.panel15.Name = "panel15";
         this.panel15.Size = new System.Drawing.Size(128, 45);
         this.panel15.TabIndex = 201;
         // 
         // label171
         // 
         this.label171.AutoSize = true;
         this.label171.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label171.ForeColor = System.Drawing.Color.Black;
         this.label171.Location = new System.Drawing.Point(13, 2);
         this.label171.Name = "label171";
         this.label171.Size = new System.Drawing.Size(79, 13);
         this.label171.TabIndex = 199;
         this.label171.Text = "Current Year";
         // 
         // label65
         // 
         this.label65.AutoSize = true;
         this.label65.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label65.ForeColor = System.Drawing.Color.Green;
         this.label65.Location = new System.Drawing.Point(2, 25);
         this.label65.Name = "label65";
         this.label65.Size = new System.Drawing.Size(13, 13);
         this.label65.TabIndex = 110;
         this.label65.Text = "€";
         // 
         // txt_pswt_cy
         // 
         this.txt_pswt_cy.Location = new System.Drawing.Point(15, 21);
         this.txt_pswt_cy.Name = "txt_pswt_cy";
         this.txt_pswt_cy.Properties.Appearance.Options.UseTextOptions = true;
         this.txt_pswt_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
         this.txt_pswt_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,###0.##}";
         this.txt_pswt_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
         this.txt_pswt_cy.Properties.EditFormat.FormatString = "{0:#,###,###,###0.##}";
         this.txt_pswt_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
         this.txt_pswt_cy.Properties.Mask.EditMask = "#,###,###,###0.##";
         this.txt_pswt_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
         this.txt_pswt_cy.Properties.Mask.PlaceHolder = ' ';
         this.txt_pswt_cy.Properties.Mask.ShowPlaceHolders = false;
         this.txt_pswt_cy.Size = new System.Drawing.Size(112, 20);
         this.txt_pswt_cy.TabIndex = 9;
         this.txt_pswt_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
         this.txt_pswt_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
         this.txt_pswt_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
         this.txt_pswt_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
         // 
         // panel14
         // 
         this.panel14.Controls.Add(this.label172);
         this.panel14.Controls.Add(this.label170);
         this.panel14.Controls.Add(this.txt_pswt_ly);
         this.panel14.Location = new System.Drawing.Point(502, 26);
         this.panel14.Name = "panel14";
         this.panel14.Size = new System.Drawing.Size(130, 45);
         this.panel14.TabIndex = 200;
         // 
         // label172
         // 
         this.label172.AutoSize = true;
         this.label172.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label172.ForeColor = System.Drawing.Color.Black;
         this.label172.Location = new System.Drawing.Point(15, 2);
         this.label172.Name = "label172";
         this.label172.Size = new System.Drawing.Size(60, 13);
         this.label172.TabIndex = 198;
         this.label172.Text = "Last Year";
         // 
         // label170
         // 
         this.label170.AutoSize = true;
         this.label170.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label170.ForeColor = System.Drawing.Color.Green;
         this.label170.Location = new System.Drawing.Point(4, 26);
         this.label170.Name = "label170";
         this.label170.Size = new System.Drawing.Size(13, 13);
         this.label170.TabIndex = 110;
         this.label170.Text = "€";
         // 
         // txt_pswt_ly
         // 
         this.txt_pswt_ly.Location = new System.Drawing.Point(17, 22);
         this.txt_pswt_ly.Name = "txt_pswt_ly";
         this.txt_pswt_ly.Properties.Appearance.Options.UseTextOptions = true;
         this.txt_pswt_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
         this.txt_pswt_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
         this.txt_pswt_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
         this.txt_pswt_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###0.000}";
         this.txt_pswt_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
         this.txt_pswt_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###0.000}";
         this.txt_pswt_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
         this.txt_pswt_ly.Properties.Mask.EditMask = "#,###,###,###0.000";
         this.txt_pswt_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
         this.txt_pswt_ly.Properties.ReadOnly = true;
         this.txt_pswt_ly.Size = new System.Drawing.Size(112, 20);
         this.txt_pswt_ly.TabIndex = 109;
         this.txt_pswt_ly.TabStop = false;
         // 
         // panelControl4
         // 
         this.panelControl4.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
         this.panelControl4.Appearance.BackColor2 = System.Drawing.Color.Navy;
         this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
         this.panelControl4.Appearance.Options.UseBackColor = true;
         this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
         this.panelControl4.Controls.Add(this.panel13);
         this.panelControl4.Controls.Add(this.label56);
         this.panelControl4.Location = new System.Drawing.Point(2, 2);
         this.panelControl4.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
         this.panelControl4.LookAndFeel.UseDefaultLookAndFeel = false;
         this.panelControl4.Name = "panelControl4";
         this.panelControl4.Size = new System.Drawing.Size(780, 24);
         this.panelControl4.TabIndex = 197;
         this.panelControl4.VisibleChanged += new System.EventHandler(this.panelControl13_VisibleChanged);
         // 
         // panel13
         // 
         this.panel13.Location = new System.Drawing.Point(433, 23);
         this.panel13.Name = "panel13";
         this.panel13.Size = new System.Drawing.Size(130, 46);
         this.panel13.TabIndex = 94;
         // 
         // label56
         // 
         this.label56.BackColor = System.Drawing.Color.Transparent;
         this.label56.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label56.ForeColor = System.Drawing.Color.White;
         this.label56.Location = new System.Drawing.Point(5, 2);
         this.label56.Name = "label56";
         this.label56.Size = new System.Drawing.Size(375, 19);
         this.label56.TabIndex = 93;
         this.label56.Text = "Credit for Professional Services Withholding Tax (PSWT)                                                                                 ";
         // 
         // label66
         // 
         this.label66.AutoSize = true;
         this.label66.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label66.ForeColor = System.Drawing.Color.Black;
         this.label66.Location = new System.Drawing.Point(22, 59);
         this.label66.Name = "label66";
         this.label66.Size = new System.Drawing.Size(262, 13);
         this.label66.TabIndex = 108;
         this.label66.Text = "Do not include credit for Relevant Contracts Tax paid";
         // 
         // label64
         // 
         this.label64.AutoSize = true;
         this.label64.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label64.ForeColor = System.Drawing.Color.Black;
         this.label64.Location = new System.Drawing.Point(22, 46);
         this.label64.Name = "label64";
         this.label64.Size = new System.Drawing.Size(404, 13);
         this.label64.TabIndex = 108;
         this.label64.Text = "Gross withholding tax in the basis period for 2016 on fees for Professional Serv" +
    "ices";
         // 
         // pnl_ReviewIncomeTax2006
         // 
         this.pnl_ReviewIncomeTax2006.Controls.Add(this.label59);
         this.pnl_ReviewIncomeTax2006.Controls.Add(this.label57);
         this.pnl_ReviewIncomeTax2006.Controls.Add(this.label63);
         this.pnl_ReviewIncomeTax2006.Controls.Add(this.label61);
         this.pnl_ReviewIncomeTax2006.Controls.Add(this.txt_adjustedprofits);
         this.pnl_ReviewIncomeTax2006.Controls.Add(this.txt_profitsassessed);
         this.pnl_ReviewIncomeTax2006.Controls.Add(this.label62);
         this.pnl_ReviewIncomeTax2006.Controls.Add(this.label60);
         this.pnl_ReviewIncomeTax2006.Controls.Add(this.chk_cessationoftrade);
         this.pnl_ReviewIncomeTax2006.Controls.Add(this.chk_havechangedperiod);
         this.pnl_ReviewIncomeTax2006.Controls.Add(this.panelControl3);
         this.pnl_ReviewIncomeTax2006.Location = new System.Drawing.Point(6, 1805);
         this.pnl_ReviewIncomeTax2006.Name = "pnl_ReviewIncomeTax2006";
         this.pnl_ReviewIncomeTax2006.Size = new System.Drawing.Size(763, 133);
         this.pnl_ReviewIncomeTax2006.TabIndex = 200;
         this.pnl_ReviewIncomeTax2006.Visible = false;
         // 
         // label59
         // 
         this.label59.AutoSize = true;
         this.label59.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label59.ForeColor = System.Drawing.Color.Black;
         this.label59.Location = new System.Drawing.Point(22, 64);
         this.label59.Name = "label59";
         this.label59.Size = new System.Drawing.Size(364, 13);
         this.label59.TabIndex = 112;
         this.label59.Text = "Tick the box if a cessation of trade took place in 2015 (Section 67(1)(a)(ii))";
         // 
         // label57
         // 
         this.label57.AutoSize = true;
         this.label57.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label57.ForeColor = System.Drawing.Color.Black;
         this.label57.Location = new System.Drawing.Point(22, 45);
         this.label57.Name = "label57";
         this.label57.Size = new System.Drawing.Size(357, 13);
         this.label57.TabIndex = 112;
         this.label57.Text = "Tick the box if there was a change in the accounting date (Section 65(3))";
         // 
         // label63
         // 
         this.label63.AutoSize = true;
         this.label63.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label63.ForeColor = System.Drawing.Color.Green;
         this.label63.Location = new System.Drawing.Point(635, 116);
         this.label63.Name = "label63";
         this.label63.Size = new System.Drawing.Size(13, 13);
         this.label63.TabIndex = 110;
         this.label63.Text = "€";
         // 
         // label61
         // 
         this.label61.AutoSize = true;
         this.label61.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label61.ForeColor = System.Drawing.Color.Green;
         this.label61.Location = new System.Drawing.Point(635, 90);
         this.label61.Name = "label61";
         this.label61.Size = new System.Drawing.Size(13, 13);
         this.label61.TabIndex = 110;
         this.label61.Text = "€";
         // 
         // txt_adjustedprofits
         // 
         this.txt_adjustedprofits.Location = new System.Drawing.Point(648, 112);
         this.txt_adjustedprofits.Name = "txt_adjustedprofits";
         this.txt_adjustedprofits.Properties.Appearance.Options.UseTextOptions = true;
         this.txt_adjustedprofits.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
         this.txt_adjustedprofits.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
         this.txt_adjustedprofits.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
         this.txt_adjustedprofits.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
         this.txt_adjustedprofits.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
         this.txt_adjustedprofits.Properties.Mask.EditMask = "#,###,###,##0";
         this.txt_adjustedprofits.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
         this.txt_adjustedprofits.Properties.Mask.PlaceHolder = ' ';
         this.txt_adjustedprofits.Properties.Mask.ShowPlaceHolders = false;
         this.txt_adjustedprofits.Properties.MaxLength = 8;
         this.txt_adjustedprofits.Size = new System.Drawing.Size(112, 20);
         this.txt_adjustedprofits.TabIndex = 8;
         this.txt_adjustedprofits.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
         this.txt_adjustedprofits.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
         this.txt_adjustedprofits.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
         this.txt_adjustedprofits.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
         // 
         // txt_profitsassessed
         // 
         this.txt_profitsassessed.Location = new System.Drawing.Point(648, 86);
         this.txt_profitsassessed.Name = "txt_profitsassessed";
         this.txt_profitsassessed.Properties.Appearance.Options.UseTextOptions = true;
         this.txt_profitsassessed.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
         this.txt_profitsassessed.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
         this.txt_profitsassessed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
         this.txt_profitsassessed.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
         this.txt_profitsassessed.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
         this.txt_profitsassessed.Properties.Mask.EditMask = "#,###,###,##0";
         this.txt_profitsassessed.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
         this.txt_profitsassessed.Properties.Mask.PlaceHolder = ' ';
         this.txt_profitsassessed.Properties.Mask.ShowPlaceHolders = false;
         this.txt_profitsassessed.Properties.MaxLength = 8;
         this.txt_profitsassessed.Size = new System.Drawing.Size(112, 20);
         this.txt_profitsassessed.TabIndex = 7;
         this.txt_profitsassessed.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
         this.txt_profitsassessed.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
         this.txt_profitsassessed.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
         this.txt_profitsassessed.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
         // 
         // label62
         // 
         this.label62.AutoSize = true;
         this.label62.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label62.ForeColor = System.Drawing.Color.Black;
         this.label62.Location = new System.Drawing.Point(22, 112);
         this.label62.Name = "label62";
         this.label62.Size = new System.Drawing.Size(269, 13);
         this.label62.TabIndex = 108;
         this.label62.Text = "Revised profits assessable in 2014 year of assessment";
         // 
         // label60
         // 
         this.label60.AutoSize = true;
         this.label60.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label60.ForeColor = System.Drawing.Color.Black;
         this.label60.Location = new System.Drawing.Point(22, 86);
         this.label60.Name = "label60";
         this.label60.Size = new System.Drawing.Size(223, 13);
         this.label60.TabIndex = 108;
         this.label60.Text = "Profits assessed in 2014 year of assessment ";
         // 
         // chk_cessationoftrade
         // 
         this.chk_cessationoftrade.Location = new System.Drawing.Point(646, 63);
         this.chk_cessationoftrade.Name = "chk_cessationoftrade";
         this.chk_cessationoftrade.Properties.Caption = "";
         this.chk_cessationoftrade.Size = new System.Drawing.Size(17, 19);
         this.chk_cessationoftrade.TabIndex = 6;
         this.chk_cessationoftrade.CheckedChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
         this.chk_cessationoftrade.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
         // 
         // chk_havechangedperiod
         // 
         this.chk_havechangedperiod.Location = new System.Drawing.Point(646, 44);
         this.chk_havechangedperiod.Name = "chk_havechangedperiod";
         this.chk_havechangedperiod.Properties.Caption = "";
         this.chk_havechangedperiod.Size = new System.Drawing.Size(17, 19);
         this.chk_havechangedperiod.TabIndex = 5;
         this.chk_havechangedperiod.CheckedChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
         this.chk_havechangedperiod.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
         // 
         // panelControl3
         // 
         this.panelControl3.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
         this.panelControl3.Appearance.BackColor2 = System.Drawing.Color.Navy;
         this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
         this.panelControl3.Appearance.Options.UseBackColor = true;
         this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
         this.panelControl3.Controls.Add(this.label67);
         this.panelControl3.Location = new System.Drawing.Point(2, 3);
         this.panelControl3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
         this.panelControl3.LookAndFeel.UseDefaultLookAndFeel = false;
         this.panelControl3.Name = "panelControl3";
         this.panelControl3.Size = new System.Drawing.Size(763, 24);
         this.panelControl3.TabIndex = 196;
         this.panelControl3.VisibleChanged += new System.EventHandler(this.panelControl13_VisibleChanged);
         // 
         // label67
         // 
         this.label67.BackColor = System.Drawing.Color.Transparent;
         this.label67.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label67.ForeColor = System.Drawing.Color.White;
         this.label67.Location = new System.Drawing.Point(4, 3);
         this.label67.Name = "label67";
         this.label67.Size = new System.Drawing.Size(606, 17);
         this.label67.TabIndex = 93;
         this.label67.Text = "Review of Income Tax Year 2014 (Only complete this section if a review of 2014 is" +
    " required)                ";
         // 
         // pnl_CapitalAllowances2007
         // 
         this.pnl_CapitalAllowances2007.Controls.Add(this.label236);
         this.pnl_CapitalAllowances2007.Controls.Add(this.label259);
         this.pnl_CapitalAllowances2007.Controls.Add(this.linkLabel19);
         this.pnl_CapitalAllowances2007.Controls.Add(this.lnklbl_CapitalAllowancesSchedule);
         this.pnl_CapitalAllowances2007.Controls.Add(this.panel12);
         this.pnl_CapitalAllowances2007.Controls.Add(this.panel11);
         this.pnl_CapitalAllowances2007.Controls.Add(this.panelControl2);
         this.pnl_CapitalAllowances2007.Controls.Add(this.label26);
         this.pnl_CapitalAllowances2007.Controls.Add(this.label25);
         this.pnl_CapitalAllowances2007.Controls.Add(this.label263);
         this.pnl_CapitalAllowances2007.Controls.Add(this.label260);
         this.pnl_CapitalAllowances2007.Controls.Add(this.label31);
         this.pnl_CapitalAllowances2007.Controls.Add(this.label251);
         this.pnl_CapitalAllowances2007.Controls.Add(this.label29);
         this.pnl_CapitalAllowances2007.Controls.Add(this.label53);
         this.pnl_CapitalAllowances2007.Controls.Add(this.label27);
         this.pnl_CapitalAllowances2007.Controls.Add(this.chk_propertyincentive);
         this.pnl_CapitalAllowances2007.Location = new System.Drawing.Point(1, 859);
         this.pnl_CapitalAllowances2007.Name = "pnl_CapitalAllowances2007";
         this.pnl_CapitalAllowances2007.Size = new System.Drawing.Size(763, 446);
         this.pnl_CapitalAllowances2007.TabIndex = 199;
         this.pnl_CapitalAllowances2007.Visible = false;
         // 
         // label236
         // 
         this.label236.AutoSize = true;
         this.label236.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label236.ForeColor = System.Drawing.Color.Black;
         this.label236.Location = new System.Drawing.Point(22, 343);
         this.label236.Name = "label236";
         this.label236.Size = new System.Drawing.Size(125, 13);
         this.label236.TabIndex = 203;
         this.label236.Text = "Aviation Services Facility";
         // 
         // label259
         // 
         this.label259.AutoSize = true;
         this.label259.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label259.ForeColor = System.Drawing.Color.Black;
         this.label259.Location = new System.Drawing.Point(24, 318);
         this.label259.Name = "label259";
         this.label259.Size = new System.Drawing.Size(101, 13);
         this.label259.TabIndex = 202;
         this.label259.Text = "Living City Initiative";
         // 
         // linkLabel19
         // 
         this.linkLabel19.AutoSize = true;
         this.linkLabel19.Cursor = System.Windows.Forms.Cursors.Hand;
         this.linkLabel19.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.linkLabel19.LinkColor = System.Drawing.Color.Blue;
         this.linkLabel19.Location = new System.Drawing.Point(22, 258);
         this.linkLabel19.Name = "linkLabel19";
         this.linkLabel19.Size = new System.Drawing.Size(282, 13);
         this.linkLabel19.TabIndex = 201;
         this.linkLabel19.TabStop = true;
         this.linkLabel19.Tag = "6";
         this.linkLabel19.Text = "Specified Relief Capital allowances (as set out in Sch 25B)";
         this.linkLabel19.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel19_LinkClicked);
         // 
         // lnklbl_CapitalAllowancesSchedule
         // 
         this.lnklbl_CapitalAllowancesSchedule.AutoSize = true;
         this.lnklbl_CapitalAllowancesSchedule.Cursor = System.Windows.Forms.Cursors.Hand;
         this.lnklbl_CapitalAllowancesSchedule.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lnklbl_CapitalAllowancesSchedule.LinkColor = System.Drawing.Color.Blue;
         this.lnklbl_CapitalAllowancesSchedule.Location = new System.Drawing.Point(22, 79);
         this.lnklbl_CapitalAllowancesSchedule.Name = "lnklbl_CapitalAllowancesSchedule";
         this.lnklbl_CapitalAllowancesSchedule.Size = new System.Drawing.Size(142, 13);
         this.lnklbl_CapitalAllowancesSchedule.TabIndex = 200;
         this.lnklbl_CapitalAllowancesSchedule.TabStop = true;
         this.lnklbl_CapitalAllowancesSchedule.Tag = "6";
         this.lnklbl_CapitalAllowancesSchedule.Text = "Capital Allowances Schedule";
         this.lnklbl_CapitalAllowancesSchedule.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklbl_CapitalAllowancesSchedule_LinkClicked);
         // 
         // panel12
         // 
         this.panel12.Controls.Add(this.txt_aviationservicesfacility_cy);
         this.panel12.Controls.Add(this.label337);
         this.panel12.Controls.Add(this.label324);
         this.panel12.Controls.Add(this.txt_livingCity_cy);
         this.panel12.Controls.Add(this.label169);
         this.panel12.Controls.Add(this.label32);
         this.panel12.Controls.Add(this.label265);
         this.panel12.Controls.Add(this.label262);
         this.panel12.Controls.Add(this.label30);
         this.panel12.Controls.Add(this.label242);
         this.panel12.Controls.Add(this.label28);
         this.panel12.Controls.Add(this.txt_other_cy);
         this.panel12.Controls.Add(this.txt_CAotherspecreliefcap_cy);
         this.panel12.Controls.Add(this.txt_CAspecreliefcap_cy);
         this.panel12.Controls.Add(this.txt_farmnitrates_cy);
         this.panel12.Controls.Add(this.txt_machinery_cy);
         this.panel12.Controls.Add(this.txt_industrial_cy);
         this.panel12.Location = new System.Drawing.Point(633, 80);
         this.panel12.Name = "panel12";
         this.panel12.Size = new System.Drawing.Size(128, 354);
         this.panel12.TabIndex = 198;
         // 
         // txt_aviationservicesfacility_cy
         // 
         this.txt_aviationservicesfacility_cy.Location = new System.Drawing.Point(14, 258);
         this.txt_aviationservicesfacility_cy.Name = "txt_aviationservicesfacility_cy";
         this.txt_aviationservicesfacility_cy.Properties.Appearance.Options.UseTextOptions = true;
         this.txt_aviationservicesfacility_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
         this.txt_aviationservicesfacility_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
         this.txt_aviationservicesfacility_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
         this.txt_aviationservicesfacility_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
         this.txt_aviationservicesfacility_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
         this.txt_aviationservicesfacility_cy.Properties.Mask.EditMask = "#,###,###,##0";
         this.txt_aviationservicesfacility_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
         this.txt_aviationservicesfacility_cy.Properties.Mask.PlaceHolder = ' ';
         this.txt_aviationservicesfacility_cy.Properties.Mask.ShowPlaceHolders = false;
         this.txt_aviationservicesfacility_cy.Properties.ReadOnly = true;
         this.txt_aviationservicesfacility_cy.Size = new System.Drawing.Size(112, 20);
         this.txt_aviationservicesfacility_cy.TabIndex = 117;
         // 
         // label337
         // 
         this.label337.AutoSize = true;
         this.label337.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label337.ForeColor = System.Drawing.Color.Green;
         this.label337.Location = new System.Drawing.Point(1, 261);
         this.label337.Name = "label337";
         this.label337.Size = new System.Drawing.Size(13, 13);
         this.label337.TabIndex = 116;
         this.label337.Text = "€";
         // 
         // label324
         // 
         this.label324.AutoSize = true;
         this.label324.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label324.ForeColor = System.Drawing.Color.Green;
         this.label324.Location = new System.Drawing.Point(1, 237);
         this.label324.Name = "label324";
         this.label324.Size = new System.Drawing.Size(13, 13);
         this.label324.TabIndex = 112;
         this.label324.Text = "€";
         // 
         // txt_livingCity_cy
         // 
         this.txt_livingCity_cy.Location = new System.Drawing.Point(14, 232);
         this.txt_livingCity_cy.Name = "txt_livingCity_cy";
         this.txt_livingCity_cy.Properties.Appearance.Options.UseTextOptions = true;
         this.txt_livingCity_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
         this.txt_livingCity_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
         this.txt_livingCity_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
         this.txt_livingCity_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
         this.txt_livingCity_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
         this.txt_livingCity_cy.Properties.Mask.EditMask = "#,###,###,##0";
         this.txt_livingCity_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
         this.txt_livingCity_cy.Properties.Mask.PlaceHolder = ' ';
         this.txt_livingCity_cy.Properties.Mask.ShowPlaceHolders = false;
         this.txt_livingCity_cy.Properties.ReadOnly = true;
         this.txt_livingCity_cy.Size = new System.Drawing.Size(112, 20);
         this.txt_livingCity_cy.TabIndex = 111;
         // 
         // label169
         // 
         this.label169.AutoSize = true;
         this.label169.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label169.ForeColor = System.Drawing.Color.Black;
         this.label169.Location = new System.Drawing.Point(12, 2);
         this.label169.Name = "label169";
         this.label169.Size = new System.Drawing.Size(79, 13);
         this.label169.TabIndex = 6;
         this.label169.Text = "Current Year";
         // 
         // label32
         // 
         this.label32.AutoSize = true;
         this.label32.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label32.ForeColor = System.Drawing.Color.Green;
         this.label32.Location = new System.Drawing.Point(1, 315);
         this.label32.Name = "label32";
         this.label32.Size = new System.Drawing.Size(13, 13);
         this.label32.TabIndex = 110;
         this.label32.Text = "€";
         // 
         // label265
         // 
         this.label265.AutoSize = true;
         this.label265.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label265.ForeColor = System.Drawing.Color.Green;
         this.label265.Location = new System.Drawing.Point(1, 287);
         this.label265.Name = "label265";
         this.label265.Size = new System.Drawing.Size(13, 13);
         this.label265.TabIndex = 110;
         this.label265.Text = "€";
         // 
         // label262
         // 
         this.label262.AutoSize = true;
         this.label262.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label262.ForeColor = System.Drawing.Color.Green;
         this.label262.Location = new System.Drawing.Point(1, 210);
         this.label262.Name = "label262";
         this.label262.Size = new System.Drawing.Size(13, 13);
         this.label262.TabIndex = 110;
         this.label262.Text = "€";
         // 
         // label30
         // 
         this.label30.AutoSize = true;
         this.label30.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label30.ForeColor = System.Drawing.Color.Green;
         this.label30.Location = new System.Drawing.Point(2, 132);
         this.label30.Name = "label30";
         this.label30.Size = new System.Drawing.Size(13, 13);
         this.label30.TabIndex = 110;
         this.label30.Text = "€";
         // 
         // label242
         // 
         this.label242.AutoSize = true;
         this.label242.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label242.ForeColor = System.Drawing.Color.Green;
         this.label242.Location = new System.Drawing.Point(2, 27);
         this.label242.Name = "label242";
         this.label242.Size = new System.Drawing.Size(13, 13);
         this.label242.TabIndex = 110;
         this.label242.Text = "€";
         // 
         // label28
         // 
         this.label28.AutoSize = true;
         this.label28.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label28.ForeColor = System.Drawing.Color.Green;
         this.label28.Location = new System.Drawing.Point(2, 72);
         this.label28.Name = "label28";
         this.label28.Size = new System.Drawing.Size(13, 13);
         this.label28.TabIndex = 110;
         this.label28.Text = "€";
         // 
         // txt_other_cy
         // 
         this.txt_other_cy.Location = new System.Drawing.Point(14, 310);
         this.txt_other_cy.Name = "txt_other_cy";
         this.txt_other_cy.Properties.Appearance.Options.UseTextOptions = true;
         this.txt_other_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
         this.txt_other_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
         this.txt_other_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
         this.txt_other_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
         this.txt_other_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
         this.txt_other_cy.Properties.Mask.EditMask = "#,###,###,##0";
         this.txt_other_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
         this.txt_other_cy.Properties.Mask.PlaceHolder = ' ';
         this.txt_other_cy.Properties.Mask.ShowPlaceHolders = false;
         this.txt_other_cy.Size = new System.Drawing.Size(112, 20);
         this.txt_other_cy.TabIndex = 4;
         this.txt_other_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
         this.txt_other_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
         this.txt_other_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
         this.txt_other_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
         // 
         // txt_CAotherspecreliefcap_cy
         // 
         this.txt_CAotherspecreliefcap_cy.Location = new System.Drawing.Point(14, 284);
         this.txt_CAotherspecreliefcap_cy.Name = "txt_CAotherspecreliefcap_cy";
         this.txt_CAotherspecreliefcap_cy.Properties.Appearance.Options.UseTextOptions = true;
         this.txt_CAotherspecreliefcap_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
         this.txt_CAotherspecreliefcap_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
         this.txt_CAotherspecreliefcap_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
         this.txt_CAotherspecreliefcap_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
         this.txt_CAotherspecreliefcap_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
         this.txt_CAotherspecreliefcap_cy.Properties.Mask.EditMask = "#,###,###,##0";
         this.txt_CAotherspecreliefcap_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
         this.txt_CAotherspecreliefcap_cy.Properties.Mask.PlaceHolder = ' ';
         this.txt_CAotherspecreliefcap_cy.Properties.Mask.ShowPlaceHolders = false;
         this.txt_CAotherspecreliefcap_cy.Properties.ReadOnly = true;
         this.txt_CAotherspecreliefcap_cy.Size = new System.Drawing.Size(112, 20);
         this.txt_CAotherspecreliefcap_cy.TabIndex = 3;
         this.txt_CAotherspecreliefcap_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
         this.txt_CAotherspecreliefcap_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
         this.txt_CAotherspecreliefcap_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
         this.txt_CAotherspecreliefcap_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
         // 
         // txt_CAspecreliefcap_cy
         // 
         this.txt_CAspecreliefcap_cy.Location = new System.Drawing.Point(14, 206);
         this.txt_CAspecreliefcap_cy.Name = "txt_CAspecreliefcap_cy";
         this.txt_CAspecreliefcap_cy.Properties.Appearance.Options.UseTextOptions = true;
         this.txt_CAspecreliefcap_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
         this.txt_CAspecreliefcap_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
         this.txt_CAspecreliefcap_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
         this.txt_CAspecreliefcap_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
         this.txt_CAspecreliefcap_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
         this.txt_CAspecreliefcap_cy.Properties.Mask.EditMask = "#,###,###,##0";
         this.txt_CAspecreliefcap_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
         this.txt_CAspecreliefcap_cy.Properties.Mask.PlaceHolder = ' ';
         this.txt_CAspecreliefcap_cy.Properties.Mask.ShowPlaceHolders = false;
         this.txt_CAspecreliefcap_cy.Properties.ReadOnly = true;
         this.txt_CAspecreliefcap_cy.Size = new System.Drawing.Size(112, 20);
         this.txt_CAspecreliefcap_cy.TabIndex = 3;
         this.txt_CAspecreliefcap_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
      }

      #endregion
   }
}
