/*
 * Lays out green euro-sign labels beside current-year and last-year columns of amount and date
 * editors; the last-year editors are read-only, grey and skipped by Tab.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors.Mask;
using Microsoft.Win32;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraTab;
using Newtonsoft.Json;
using PT_BusinessLayer;
using System.Collections.Specialized; //for string dictionary
using System.Management;
using System.Net.NetworkInformation;
using System.Data.SqlClient;



namespace Personal_TAX

{
    public partial class frmCapitalGains2012 : frm_Master
    {
      /// <summary>
      /// The current-year amount boxes all share the same Leave, KeyPress and Spin handlers.
      /// </summary>
      void InitializeComponentPart2()
        {
            label63.ForeColor = System.Drawing.Color.Green;
            label63.Location = new System.Drawing.Point(3, 41);
            label63.Name = "label63";
            label63.Size = new System.Drawing.Size(14, 13);
            label63.TabIndex = 0;
            label63.Text = "€";
            //
            // label16
            //
            label16.AutoSize = true;
            label16.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label16.ForeColor = System.Drawing.Color.Green;
            label16.Location = new System.Drawing.Point(3, 5);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(14, 13);
            label16.TabIndex = 0;
            label16.Text = "€";
            //
            // label237
            //
            label237.AutoSize = true;
            label237.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label237.ForeColor = System.Drawing.Color.Green;
            label237.Location = new System.Drawing.Point(3, 80);
            label237.Name = "label237";
            label237.Size = new System.Drawing.Size(14, 13);
            label237.TabIndex = 0;
            label237.Text = "€";
            //
            // label57
            //
            label57.AutoSize = true;
            label57.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label57.ForeColor = System.Drawing.Color.Green;
            label57.Location = new System.Drawing.Point(3, 278);
            label57.Name = "label57";
            label57.Size = new System.Drawing.Size(14, 13);
            label57.TabIndex = 0;
            label57.Text = "€";
            //
            // label51
            //
            label51.AutoSize = true;
            label51.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label51.ForeColor = System.Drawing.Color.Green;
            label51.Location = new System.Drawing.Point(3, 196);
            label51.Name = "label51";
            label51.Size = new System.Drawing.Size(14, 13);
            label51.TabIndex = 0;
            label51.Text = "€";
            //
            // label236
            //
            label236.AutoSize = true;
            label236.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label236.ForeColor = System.Drawing.Color.Green;
            label236.Location = new System.Drawing.Point(3, 153);
            label236.Name = "label236";
            label236.Size = new System.Drawing.Size(14, 13);
            label236.TabIndex = 0;
            label236.Text = "€";
            //
            // panel26
            //
            panel26.Controls.Add(this.label6);
            panel26.Controls.Add(this.label61);
            panel26.Controls.Add(this.label14);
            panel26.Controls.Add(this.label8);
            panel26.Controls.Add(this.label58);
            panel26.Controls.Add(this.label52);
            panel26.Controls.Add(this.label10);
            panel26.Location = new System.Drawing.Point(503, 65);
            panel26.Name = "panel26";
            panel26.Size = new System.Drawing.Size(17, 335);
            panel26.TabIndex = 202;
            //
            // label6
            //
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label6.ForeColor = System.Drawing.Color.Green;
            label6.Location = new System.Drawing.Point(1, 120);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(14, 13);
            label6.TabIndex = 0;
            label6.Text = "€";
            //
            // label61
            //
            label61.AutoSize = true;
            label61.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label61.ForeColor = System.Drawing.Color.Green;
            label61.Location = new System.Drawing.Point(1, 42);
            label61.Name = "label61";
            label61.Size = new System.Drawing.Size(14, 13);
            label61.TabIndex = 0;
            label61.Text = "€";
            //
            // label14
            //
            label14.AutoSize = true;
            label14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label14.ForeColor = System.Drawing.Color.Green;
            label14.Location = new System.Drawing.Point(1, 6);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(14, 13);
            label14.TabIndex = 0;
            label14.Text = "€";
            //
            // label8
            //
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label8.ForeColor = System.Drawing.Color.Green;
            label8.Location = new System.Drawing.Point(1, 83);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(14, 13);
            label8.TabIndex = 0;
            label8.Text = "€";
            //
            // label58
            //
            label58.AutoSize = true;
            label58.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label58.ForeColor = System.Drawing.Color.Green;
            label58.Location = new System.Drawing.Point(2, 279);
            label58.Name = "label58";
            label58.Size = new System.Drawing.Size(14, 13);
            label58.TabIndex = 0;
            label58.Text = "€";
            //
            // label52
            //
            label52.AutoSize = true;
            label52.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label52.ForeColor = System.Drawing.Color.Green;
            label52.Location = new System.Drawing.Point(1, 197);
            label52.Name = "label52";
            label52.Size = new System.Drawing.Size(14, 13);
            label52.TabIndex = 0;
            label52.Text = "€";
            //
            // label10
            //
            label10.AutoSize = true;
            label10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label10.ForeColor = System.Drawing.Color.Green;
            label10.Location = new System.Drawing.Point(1, 156);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(14, 13);
            label10.TabIndex = 0;
            label10.Text = "€";
            //
            // panel15
            //
            panel15.Controls.Add(this.dt_chargebcpodatedisposalspouse_cy);
            panel15.Controls.Add(this.txt_foreignlifebspouse_cy);
            panel15.Controls.Add(this.txt_chargegainbmediumrtspouse_cy);
            panel15.Controls.Add(this.txt_chargegainbmidrtspouse_cy);
            panel15.Controls.Add(this.txt_chargegainbhighrtspouse_cy);
            panel15.Controls.Add(this.txt_chargebrezonespouse_cy);
            panel15.Controls.Add(this.txt_chargebcpospouse_cy);
            panel15.Controls.Add(this.txt_chargegainblowrtspouse_cy);
            panel15.Controls.Add(this.label242);
            panel15.Location = new System.Drawing.Point(643, 43);
            panel15.Name = "panel15";
            panel15.Size = new System.Drawing.Size(119, 357);
            panel15.TabIndex = 201;
            //
            // dt_chargebcpodatedisposalspouse_cy
            //
            this.dt_chargebcpodatedisposalspouse_cy.EditValue = new System.DateTime(2005, 9, 30, 0, 0, 0, 0);
            this.dt_chargebcpodatedisposalspouse_cy.Location = new System.Drawing.Point(5, 273);
            this.dt_chargebcpodatedisposalspouse_cy.Name = "dt_chargebcpodatedisposalspouse_cy";
            this.dt_chargebcpodatedisposalspouse_cy.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_chargebcpodatedisposalspouse_cy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_chargebcpodatedisposalspouse_cy.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_chargebcpodatedisposalspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_chargebcpodatedisposalspouse_cy.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_chargebcpodatedisposalspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_chargebcpodatedisposalspouse_cy.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_chargebcpodatedisposalspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_chargebcpodatedisposalspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.dt_chargebcpodatedisposalspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.dt_chargebcpodatedisposalspouse_cy.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_chargebcpodatedisposalspouse_cy.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_chargebcpodatedisposalspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.dt_chargebcpodatedisposalspouse_cy.TabIndex = 13;
            //
            // txt_foreignlifebspouse_cy
            //
            this.txt_foreignlifebspouse_cy.Location = new System.Drawing.Point(5, 139);
            this.txt_foreignlifebspouse_cy.Name = "txt_foreignlifebspouse_cy";
            this.txt_foreignlifebspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_foreignlifebspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_foreignlifebspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_foreignlifebspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_foreignlifebspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_foreignlifebspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_foreignlifebspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_foreignlifebspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_foreignlifebspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_foreignlifebspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_foreignlifebspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_foreignlifebspouse_cy.TabIndex = 10;
            this.txt_foreignlifebspouse_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_foreignlifebspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_foreignlifebspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_foreignlifebspouse_cy.TextChanged += new System.EventHandler(this.txt_foreignlifebspouse_cy_TextChanged);
            //
            // txt_chargegainbmediumrtspouse_cy
            //
            this.txt_chargegainbmediumrtspouse_cy.Location = new System.Drawing.Point(5, 61);
            this.txt_chargegainbmediumrtspouse_cy.Name = "txt_chargegainbmediumrtspouse_cy";
            this.txt_chargegainbmediumrtspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargegainbmediumrtspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargegainbmediumrtspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargegainbmediumrtspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainbmediumrtspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargegainbmediumrtspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainbmediumrtspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_chargegainbmediumrtspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargegainbmediumrtspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_chargegainbmediumrtspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargegainbmediumrtspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_chargegainbmediumrtspouse_cy.TabIndex = 8;
            this.txt_chargegainbmediumrtspouse_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_chargegainbmediumrtspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_chargegainbmediumrtspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargegainbmediumrtspouse_cy.TextChanged += new System.EventHandler(this.txt_chargegainamidrtspouse_cy_TextChanged);
            //
            // txt_chargegainbmidrtspouse_cy
            //
            this.txt_chargegainbmidrtspouse_cy.Location = new System.Drawing.Point(5, 24);
            this.txt_chargegainbmidrtspouse_cy.Name = "txt_chargegainbmidrtspouse_cy";
            this.txt_chargegainbmidrtspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargegainbmidrtspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargegainbmidrtspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargegainbmidrtspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainbmidrtspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargegainbmidrtspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainbmidrtspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_chargegainbmidrtspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargegainbmidrtspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_chargegainbmidrtspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargegainbmidrtspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_chargegainbmidrtspouse_cy.TabIndex = 8;
            this.txt_chargegainbmidrtspouse_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_chargegainbmidrtspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_chargegainbmidrtspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargegainbmidrtspouse_cy.TextChanged += new System.EventHandler(this.txt_chargegainamidrtspouse_cy_TextChanged);
            //
            // txt_chargegainbhighrtspouse_cy
            //
            this.txt_chargegainbhighrtspouse_cy.Location = new System.Drawing.Point(5, 101);
            this.txt_chargegainbhighrtspouse_cy.Name = "txt_chargegainbhighrtspouse_cy";
            this.txt_chargegainbhighrtspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargegainbhighrtspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargegainbhighrtspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargegainbhighrtspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainbhighrtspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargegainbhighrtspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainbhighrtspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_chargegainbhighrtspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargegainbhighrtspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_chargegainbhighrtspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargegainbhighrtspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_chargegainbhighrtspouse_cy.TabIndex = 9;
            this.txt_chargegainbhighrtspouse_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_chargegainbhighrtspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_chargegainbhighrtspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargegainbhighrtspouse_cy.TextChanged += new System.EventHandler(this.txt_chargegainamidrtspouse_cy_TextChanged);
            //
            // txt_chargebrezonespouse_cy
            //
            this.txt_chargebrezonespouse_cy.Location = new System.Drawing.Point(5, 298);
            this.txt_chargebrezonespouse_cy.Name = "txt_chargebrezonespouse_cy";
            this.txt_chargebrezonespouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargebrezonespouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargebrezonespouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargebrezonespouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargebrezonespouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargebrezonespouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargebrezonespouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_chargebrezonespouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargebrezonespouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_chargebrezonespouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargebrezonespouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_chargebrezonespouse_cy.TabIndex = 14;
            this.txt_chargebrezonespouse_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_chargebrezonespouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_chargebrezonespouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargebrezonespouse_cy.TextChanged += new System.EventHandler(this.txt_chargegainamidrtspouse_cy_TextChanged);
            //
            // txt_chargebcpospouse_cy
            //
            this.txt_chargebcpospouse_cy.Location = new System.Drawing.Point(5, 216);
            this.txt_chargebcpospouse_cy.Name = "txt_chargebcpospouse_cy";
            this.txt_chargebcpospouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargebcpospouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargebcpospouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargebcpospouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargebcpospouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargebcpospouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargebcpospouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_chargebcpospouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargebcpospouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_chargebcpospouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargebcpospouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_chargebcpospouse_cy.TabIndex = 12;
            this.txt_chargebcpospouse_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_chargebcpospouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_chargebcpospouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargebcpospouse_cy.TextChanged += new System.EventHandler(this.txt_chargegainamidrtspouse_cy_TextChanged);
            //
            // txt_chargegainblowrtspouse_cy
            //
            this.txt_chargegainblowrtspouse_cy.Location = new System.Drawing.Point(5, 174);
            this.txt_chargegainblowrtspouse_cy.Name = "txt_chargegainblowrtspouse_cy";
            this.txt_chargegainblowrtspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargegainblowrtspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargegainblowrtspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargegainblowrtspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainblowrtspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargegainblowrtspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainblowrtspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_chargegainblowrtspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargegainblowrtspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_chargegainblowrtspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargegainblowrtspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_chargegainblowrtspouse_cy.TabIndex = 11;
            this.txt_chargegainblowrtspouse_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_chargegainblowrtspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_chargegainblowrtspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargegainblowrtspouse_cy.TextChanged += new System.EventHandler(this.txt_chargegainamidrtspouse_cy_TextChanged);
            //
            // label242
            //
            label242.AutoSize = true;
            label242.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label242.Location = new System.Drawing.Point(3, 5);
            label242.Name = "label242";
            label242.Size = new System.Drawing.Size(79, 13);
            label242.TabIndex = 0;
            label242.Text = "Current Year";
            //
            // panel14
            //
            panel14.Controls.Add(this.dt_chargebcpodatedisposalspouse_ly);
            panel14.Controls.Add(this.txt_foreignlifebspouse_ly);
            panel14.Controls.Add(this.txt_chargegainbmediumrtspouse_ly);
            panel14.Controls.Add(this.txt_chargegainbmidrtspouse_ly);
            panel14.Controls.Add(this.txt_chargegainbhighrtspouse_ly);
            panel14.Controls.Add(this.txt_chargebrezonespouse_ly);
            panel14.Controls.Add(this.txt_chargebcpospouse_ly);
            panel14.Controls.Add(this.txt_chargegainblowrtspouse_ly);
            panel14.Controls.Add(this.label241);
            panel14.Location = new System.Drawing.Point(519, 43);
            panel14.Name = "panel14";
            panel14.Size = new System.Drawing.Size(116, 357);
            panel14.TabIndex = 200;
            //
            // dt_chargebcpodatedisposalspouse_ly
            //
            this.dt_chargebcpodatedisposalspouse_ly.EditValue = null;
            this.dt_chargebcpodatedisposalspouse_ly.Location = new System.Drawing.Point(2, 273);
            this.dt_chargebcpodatedisposalspouse_ly.Name = "dt_chargebcpodatedisposalspouse_ly";
            this.dt_chargebcpodatedisposalspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.dt_chargebcpodatedisposalspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.dt_chargebcpodatedisposalspouse_ly.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_chargebcpodatedisposalspouse_ly.Properties.ReadOnly = true;
            this.dt_chargebcpodatedisposalspouse_ly.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_chargebcpodatedisposalspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.dt_chargebcpodatedisposalspouse_ly.TabIndex = 204;
            this.dt_chargebcpodatedisposalspouse_ly.TabStop = false;
            //
            // txt_foreignlifebspouse_ly
            //
            this.txt_foreignlifebspouse_ly.Location = new System.Drawing.Point(2, 139);
            this.txt_foreignlifebspouse_ly.Name = "txt_foreignlifebspouse_ly";
            this.txt_foreignlifebspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_foreignlifebspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_foreignlifebspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_foreignlifebspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_foreignlifebspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_foreignlifebspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_foreignlifebspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_foreignlifebspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_foreignlifebspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_foreignlifebspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_foreignlifebspouse_ly.Properties.ReadOnly = true;
            this.txt_foreignlifebspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_foreignlifebspouse_ly.TabIndex = 1;
            this.txt_foreignlifebspouse_ly.TabStop = false;
            //
            // txt_chargegainbmediumrtspouse_ly
            //
            this.txt_chargegainbmediumrtspouse_ly.Location = new System.Drawing.Point(2, 61);
            this.txt_chargegainbmediumrtspouse_ly.Name = "txt_chargegainbmediumrtspouse_ly";
            this.txt_chargegainbmediumrtspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargegainbmediumrtspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargegainbmediumrtspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_chargegainbmediumrtspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_chargegainbmediumrtspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargegainbmediumrtspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainbmediumrtspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainbmediumrtspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_chargegainbmediumrtspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargegainbmediumrtspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargegainbmediumrtspouse_ly.Properties.ReadOnly = true;
            this.txt_chargegainbmediumrtspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_chargegainbmediumrtspouse_ly.TabIndex = 1;
            this.txt_chargegainbmediumrtspouse_ly.TabStop = false;
            //
            // txt_chargegainbmidrtspouse_ly
            //
            this.txt_chargegainbmidrtspouse_ly.Location = new System.Drawing.Point(2, 24);
            this.txt_chargegainbmidrtspouse_ly.Name = "txt_chargegainbmidrtspouse_ly";
            this.txt_chargegainbmidrtspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargegainbmidrtspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargegainbmidrtspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_chargegainbmidrtspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_chargegainbmidrtspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargegainbmidrtspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainbmidrtspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainbmidrtspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_chargegainbmidrtspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargegainbmidrtspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargegainbmidrtspouse_ly.Properties.ReadOnly = true;
            this.txt_chargegainbmidrtspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_chargegainbmidrtspouse_ly.TabIndex = 1;
            this.txt_chargegainbmidrtspouse_ly.TabStop = false;
            //
            // txt_chargegainbhighrtspouse_ly
            //
            this.txt_chargegainbhighrtspouse_ly.Location = new System.Drawing.Point(2, 101);
            this.txt_chargegainbhighrtspouse_ly.Name = "txt_chargegainbhighrtspouse_ly";
            this.txt_chargegainbhighrtspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargegainbhighrtspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargegainbhighrtspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_chargegainbhighrtspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_chargegainbhighrtspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargegainbhighrtspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainbhighrtspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainbhighrtspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_chargegainbhighrtspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargegainbhighrtspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargegainbhighrtspouse_ly.Properties.ReadOnly = true;
            this.txt_chargegainbhighrtspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_chargegainbhighrtspouse_ly.TabIndex = 1;
            this.txt_chargegainbhighrtspouse_ly.TabStop = false;
            //
            // txt_chargebrezonespouse_ly
            //
            this.txt_chargebrezonespouse_ly.Location = new System.Drawing.Point(2, 298);
            this.txt_chargebrezonespouse_ly.Name = "txt_chargebrezonespouse_ly";
            this.txt_chargebrezonespouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargebrezonespouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargebrezonespouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_chargebrezonespouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_chargebrezonespouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargebrezonespouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargebrezonespouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargebrezonespouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_chargebrezonespouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargebrezonespouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargebrezonespouse_ly.Properties.ReadOnly = true;
            this.txt_chargebrezonespouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_chargebrezonespouse_ly.TabIndex = 1;
            this.txt_chargebrezonespouse_ly.TabStop = false;
            //
            // txt_chargebcpospouse_ly
            //
            this.txt_chargebcpospouse_ly.Location = new System.Drawing.Point(2, 216);
            this.txt_chargebcpospouse_ly.Name = "txt_chargebcpospouse_ly";
            this.txt_chargebcpospouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargebcpospouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargebcpospouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_chargebcpospouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_chargebcpospouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargebcpospouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargebcpospouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargebcpospouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_chargebcpospouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargebcpospouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargebcpospouse_ly.Properties.ReadOnly = true;
            this.txt_chargebcpospouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_chargebcpospouse_ly.TabIndex = 1;
            this.txt_chargebcpospouse_ly.TabStop = false;
            //
            // txt_chargegainblowrtspouse_ly
            //
            this.txt_chargegainblowrtspouse_ly.Location = new System.Drawing.Point(2, 174);
            this.txt_chargegainblowrtspouse_ly.Name = "txt_chargegainblowrtspouse_ly";
            this.txt_chargegainblowrtspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargegainblowrtspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargegainblowrtspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_chargegainblowrtspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_chargegainblowrtspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargegainblowrtspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainblowrtspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainblowrtspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_chargegainblowrtspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargegainblowrtspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargegainblowrtspouse_ly.Properties.ReadOnly = true;
            this.txt_chargegainblowrtspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_chargegainblowrtspouse_ly.TabIndex = 1;
            this.txt_chargegainblowrtspouse_ly.TabStop = false;
            //
            // label241
            //
            label241.AutoSize = true;
            label241.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label241.Location = new System.Drawing.Point(0, 5);
            label241.Name = "label241";
            label241.Size = new System.Drawing.Size(60, 13);
            label241.TabIndex = 0;
            label241.Text = "Last Year";
            //
            // panel13
            //
            panel13.Controls.Add(this.dt_chargebcpodatedisposalself_cy);
            panel13.Controls.Add(this.txt_foreignlifebself_cy);
            panel13.Controls.Add(this.txt_chargegainbmediumrtself_cy);
            panel13.Controls.Add(this.txt_chargegainbmidrtself_cy);
            panel13.Controls.Add(this.txt_chargegainbhighrtself_cy);
            panel13.Controls.Add(this.txt_chargebrezoneself_cy);
            panel13.Controls.Add(this.txt_chargebcpoself_cy);
            panel13.Controls.Add(this.txt_chargegainblowrtself_cy);
            panel13.Controls.Add(this.label240);
            panel13.Location = new System.Drawing.Point(373, 43);
            panel13.Name = "panel13";
            panel13.Size = new System.Drawing.Size(117, 357);
            panel13.TabIndex = 199;
            //
            // dt_chargebcpodatedisposalself_cy
            //
            this.dt_chargebcpodatedisposalself_cy.EditValue = new System.DateTime(2005, 9, 30, 0, 0, 0, 0);
            this.dt_chargebcpodatedisposalself_cy.Location = new System.Drawing.Point(3, 273);
            this.dt_chargebcpodatedisposalself_cy.Name = "dt_chargebcpodatedisposalself_cy";
            this.dt_chargebcpodatedisposalself_cy.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_chargebcpodatedisposalself_cy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_chargebcpodatedisposalself_cy.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_chargebcpodatedisposalself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_chargebcpodatedisposalself_cy.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_chargebcpodatedisposalself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_chargebcpodatedisposalself_cy.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_chargebcpodatedisposalself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_chargebcpodatedisposalself_cy.Properties.Mask.PlaceHolder = ' ';
            this.dt_chargebcpodatedisposalself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.dt_chargebcpodatedisposalself_cy.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_chargebcpodatedisposalself_cy.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_chargebcpodatedisposalself_cy.Size = new System.Drawing.Size(112, 20);
            this.dt_chargebcpodatedisposalself_cy.TabIndex = 6;
            //
            // txt_foreignlifebself_cy
            //
            this.txt_foreignlifebself_cy.Location = new System.Drawing.Point(3, 137);
            this.txt_foreignlifebself_cy.Name = "txt_foreignlifebself_cy";
            this.txt_foreignlifebself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_foreignlifebself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_foreignlifebself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_foreignlifebself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_foreignlifebself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_foreignlifebself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_foreignlifebself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_foreignlifebself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_foreignlifebself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_foreignlifebself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_foreignlifebself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_foreignlifebself_cy.TabIndex = 3;
            this.txt_foreignlifebself_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_foreignlifebself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_foreignlifebself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_foreignlifebself_cy.TextChanged += new System.EventHandler(this.txt_foreignlifebself_cy_TextChanged);
            //
            // txt_chargegainbmediumrtself_cy
            //
            this.txt_chargegainbmediumrtself_cy.Location = new System.Drawing.Point(3, 61);
            this.txt_chargegainbmediumrtself_cy.Name = "txt_chargegainbmediumrtself_cy";
            this.txt_chargegainbmediumrtself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargegainbmediumrtself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargegainbmediumrtself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargegainbmediumrtself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainbmediumrtself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargegainbmediumrtself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainbmediumrtself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_chargegainbmediumrtself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargegainbmediumrtself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_chargegainbmediumrtself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargegainbmediumrtself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_chargegainbmediumrtself_cy.TabIndex = 1;
            this.txt_chargegainbmediumrtself_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_chargegainbmediumrtself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_chargegainbmediumrtself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargegainbmediumrtself_cy.TextChanged += new System.EventHandler(this.txt_chargegainamidrtself_cy_TextChanged);
            //
            // txt_chargegainbmidrtself_cy
            //
            this.txt_chargegainbmidrtself_cy.Location = new System.Drawing.Point(3, 24);
            this.txt_chargegainbmidrtself_cy.Name = "txt_chargegainbmidrtself_cy";
            this.txt_chargegainbmidrtself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargegainbmidrtself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargegainbmidrtself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargegainbmidrtself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainbmidrtself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargegainbmidrtself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainbmidrtself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_chargegainbmidrtself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargegainbmidrtself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_chargegainbmidrtself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargegainbmidrtself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_chargegainbmidrtself_cy.TabIndex = 1;
            this.txt_chargegainbmidrtself_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_chargegainbmidrtself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_chargegainbmidrtself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargegainbmidrtself_cy.TextChanged += new System.EventHandler(this.txt_chargegainamidrtself_cy_TextChanged);
            //
            // txt_chargegainbhighrtself_cy
            //
            this.txt_chargegainbhighrtself_cy.Location = new System.Drawing.Point(3, 99);
            this.txt_chargegainbhighrtself_cy.Name = "txt_chargegainbhighrtself_cy";
            this.txt_chargegainbhighrtself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargegainbhighrtself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargegainbhighrtself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargegainbhighrtself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainbhighrtself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargegainbhighrtself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainbhighrtself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_chargegainbhighrtself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargegainbhighrtself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_chargegainbhighrtself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargegainbhighrtself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_chargegainbhighrtself_cy.TabIndex = 2;
            this.txt_chargegainbhighrtself_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_chargegainbhighrtself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_chargegainbhighrtself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargegainbhighrtself_cy.TextChanged += new System.EventHandler(this.txt_chargegainamidrtself_cy_TextChanged);
            //
            // txt_chargebrezoneself_cy
            //
            this.txt_chargebrezoneself_cy.Location = new System.Drawing.Point(3, 298);
            this.txt_chargebrezoneself_cy.Name = "txt_chargebrezoneself_cy";
            this.txt_chargebrezoneself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargebrezoneself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargebrezoneself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargebrezoneself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargebrezoneself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargebrezoneself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargebrezoneself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_chargebrezoneself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargebrezoneself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_chargebrezoneself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargebrezoneself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_chargebrezoneself_cy.TabIndex = 7;
            this.txt_chargebrezoneself_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_chargebrezoneself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_chargebrezoneself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargebrezoneself_cy.TextChanged += new System.EventHandler(this.txt_chargegainamidrtself_cy_TextChanged);
            //
            // txt_chargebcpoself_cy
            //
            this.txt_chargebcpoself_cy.Location = new System.Drawing.Point(3, 216);
            this.txt_chargebcpoself_cy.Name = "txt_chargebcpoself_cy";
        }
    }
}
