/*
 * Configures asset-disposal fields, then resumes suspended layouts and ends batched editor
 * initialization.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PT_WinDataLayer;
using System.Resources;
using System.IdentityModel.Tokens.Jwt;
using System.Data.SqlClient;
using Microsoft.Identity.Client;
namespace Personal_TAX

{
    public partial class frmCapitalGains2017 : frm_Master
    {
        /// <summary>
        /// Last-year boxes are read-only, and current-year edits and checkboxes share one change
        /// handler.
        /// </summary>
        private void InitializeComponentPart11()
        {
            this.txt_sharesunquotedaggconsid_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_sharesunquotedaggconsid_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sharesunquotedaggconsid_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_sharesunquotedaggconsid_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sharesunquotedaggconsid_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_sharesunquotedaggconsid_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_sharesunquotedaggconsid_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_sharesunquotedaggconsid_ly.Properties.ReadOnly = true;
            this.txt_sharesunquotedaggconsid_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_sharesunquotedaggconsid_ly.TabIndex = 1;
            this.txt_sharesunquotedaggconsid_ly.TabStop = false;
            // 
            // txt_sharesquotedaggconsid_ly
            // 
            this.txt_sharesquotedaggconsid_ly.Location = new System.Drawing.Point(2, 17);
            this.txt_sharesquotedaggconsid_ly.Name = "txt_sharesquotedaggconsid_ly";
            this.txt_sharesquotedaggconsid_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_sharesquotedaggconsid_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_sharesquotedaggconsid_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_sharesquotedaggconsid_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_sharesquotedaggconsid_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_sharesquotedaggconsid_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sharesquotedaggconsid_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_sharesquotedaggconsid_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sharesquotedaggconsid_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_sharesquotedaggconsid_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_sharesquotedaggconsid_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_sharesquotedaggconsid_ly.Properties.ReadOnly = true;
            this.txt_sharesquotedaggconsid_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_sharesquotedaggconsid_ly.TabIndex = 1;
            this.txt_sharesquotedaggconsid_ly.TabStop = false;
            // 
            // label121
            // 
            this.label121.AutoSize = true;
            this.label121.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label121.Location = new System.Drawing.Point(-1, 1);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(60, 13);
            this.label121.TabIndex = 0;
            this.label121.Text = "Last Year";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.txt_developmentlandacreage_cy);
            this.panel4.Controls.Add(this.txt_agriculturalacreage_cy);
            this.panel4.Location = new System.Drawing.Point(427, 106);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(88, 45);
            this.panel4.TabIndex = 215;
            // 
            // txt_developmentlandacreage_cy
            // 
            this.txt_developmentlandacreage_cy.Location = new System.Drawing.Point(1, 23);
            this.txt_developmentlandacreage_cy.Name = "txt_developmentlandacreage_cy";
            this.txt_developmentlandacreage_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_developmentlandacreage_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_developmentlandacreage_cy.Properties.DisplayFormat.FormatString = "{0:#######0.00}";
            this.txt_developmentlandacreage_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_developmentlandacreage_cy.Properties.EditFormat.FormatString = "{0:#######0.00}";
            this.txt_developmentlandacreage_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_developmentlandacreage_cy.Properties.Mask.EditMask = "#######0.00";
            this.txt_developmentlandacreage_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_developmentlandacreage_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_developmentlandacreage_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_developmentlandacreage_cy.Size = new System.Drawing.Size(85, 20);
            this.txt_developmentlandacreage_cy.TabIndex = 7;
            this.txt_developmentlandacreage_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_developmentlandacreage_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // txt_agriculturalacreage_cy
            // 
            this.txt_agriculturalacreage_cy.Location = new System.Drawing.Point(1, 2);
            this.txt_agriculturalacreage_cy.Name = "txt_agriculturalacreage_cy";
            this.txt_agriculturalacreage_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_agriculturalacreage_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_agriculturalacreage_cy.Properties.DisplayFormat.FormatString = "{0:#######0.00}";
            this.txt_agriculturalacreage_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_agriculturalacreage_cy.Properties.EditFormat.FormatString = "{0:#######0.00}";
            this.txt_agriculturalacreage_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_agriculturalacreage_cy.Properties.Mask.EditMask = "#######0.00";
            this.txt_agriculturalacreage_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_agriculturalacreage_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_agriculturalacreage_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_agriculturalacreage_cy.Size = new System.Drawing.Size(85, 20);
            this.txt_agriculturalacreage_cy.TabIndex = 4;
            this.txt_agriculturalacreage_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_agriculturalacreage_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.txt_developmentlandacreage_ly);
            this.panel3.Controls.Add(this.txt_agriculturalacreage_ly);
            this.panel3.Location = new System.Drawing.Point(336, 107);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(88, 44);
            this.panel3.TabIndex = 214;
            // 
            // txt_developmentlandacreage_ly
            // 
            this.txt_developmentlandacreage_ly.Location = new System.Drawing.Point(1, 22);
            this.txt_developmentlandacreage_ly.Name = "txt_developmentlandacreage_ly";
            this.txt_developmentlandacreage_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_developmentlandacreage_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_developmentlandacreage_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_developmentlandacreage_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_developmentlandacreage_ly.Properties.ReadOnly = true;
            this.txt_developmentlandacreage_ly.Size = new System.Drawing.Size(85, 20);
            this.txt_developmentlandacreage_ly.TabIndex = 1;
            this.txt_developmentlandacreage_ly.TabStop = false;
            // 
            // txt_agriculturalacreage_ly
            // 
            this.txt_agriculturalacreage_ly.Location = new System.Drawing.Point(1, 1);
            this.txt_agriculturalacreage_ly.Name = "txt_agriculturalacreage_ly";
            this.txt_agriculturalacreage_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_agriculturalacreage_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_agriculturalacreage_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_agriculturalacreage_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_agriculturalacreage_ly.Properties.ReadOnly = true;
            this.txt_agriculturalacreage_ly.Size = new System.Drawing.Size(85, 20);
            this.txt_agriculturalacreage_ly.TabIndex = 1;
            this.txt_agriculturalacreage_ly.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txt_sharesexchanged_cy);
            this.panel2.Controls.Add(this.txt_offshorefundshighrt_cy);
            this.panel2.Controls.Add(this.txt_otherassets_cy);
            this.panel2.Controls.Add(this.txt_residential_cy);
            this.panel2.Controls.Add(this.txt_commercial_cy);
            this.panel2.Controls.Add(this.txt_foreignlife_cy);
            this.panel2.Controls.Add(this.txt_developmentland_cy);
            this.panel2.Controls.Add(this.txt_agricultural_cy);
            this.panel2.Location = new System.Drawing.Point(257, 106);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(59, 247);
            this.panel2.TabIndex = 213;
            // 
            // txt_sharesexchanged_cy
            // 
            this.txt_sharesexchanged_cy.Location = new System.Drawing.Point(2, 167);
            this.txt_sharesexchanged_cy.Name = "txt_sharesexchanged_cy";
            this.txt_sharesexchanged_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_sharesexchanged_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_sharesexchanged_cy.Properties.DisplayFormat.FormatString = "####0";
            this.txt_sharesexchanged_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sharesexchanged_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sharesexchanged_cy.Properties.Mask.EditMask = "####0";
            this.txt_sharesexchanged_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_sharesexchanged_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_sharesexchanged_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_sharesexchanged_cy.Size = new System.Drawing.Size(55, 20);
            this.txt_sharesexchanged_cy.TabIndex = 17;
            this.txt_sharesexchanged_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_sharesexchanged_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // txt_offshorefundshighrt_cy
            // 
            this.txt_offshorefundshighrt_cy.Location = new System.Drawing.Point(2, 78);
            this.txt_offshorefundshighrt_cy.Name = "txt_offshorefundshighrt_cy";
            this.txt_offshorefundshighrt_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_offshorefundshighrt_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_offshorefundshighrt_cy.Properties.DisplayFormat.FormatString = "####0";
            this.txt_offshorefundshighrt_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_offshorefundshighrt_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_offshorefundshighrt_cy.Properties.Mask.EditMask = "####0";
            this.txt_offshorefundshighrt_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_offshorefundshighrt_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_offshorefundshighrt_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_offshorefundshighrt_cy.Size = new System.Drawing.Size(55, 20);
            this.txt_offshorefundshighrt_cy.TabIndex = 11;
            this.txt_offshorefundshighrt_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_offshorefundshighrt_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // txt_otherassets_cy
            // 
            this.txt_otherassets_cy.Location = new System.Drawing.Point(2, 224);
            this.txt_otherassets_cy.Name = "txt_otherassets_cy";
            this.txt_otherassets_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_otherassets_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_otherassets_cy.Properties.DisplayFormat.FormatString = "####0";
            this.txt_otherassets_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_otherassets_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_otherassets_cy.Properties.Mask.EditMask = "####0";
            this.txt_otherassets_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_otherassets_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_otherassets_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_otherassets_cy.Size = new System.Drawing.Size(55, 20);
            this.txt_otherassets_cy.TabIndex = 20;
            this.txt_otherassets_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_otherassets_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // txt_residential_cy
            // 
            this.txt_residential_cy.Location = new System.Drawing.Point(2, 136);
            this.txt_residential_cy.Name = "txt_residential_cy";
            this.txt_residential_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_residential_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_residential_cy.Properties.DisplayFormat.FormatString = "####0";
            this.txt_residential_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_residential_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_residential_cy.Properties.Mask.EditMask = "####0";
            this.txt_residential_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_residential_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_residential_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_residential_cy.Size = new System.Drawing.Size(55, 20);
            this.txt_residential_cy.TabIndex = 15;
            this.txt_residential_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_residential_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // txt_commercial_cy
            // 
            this.txt_commercial_cy.Location = new System.Drawing.Point(2, 113);
            this.txt_commercial_cy.Name = "txt_commercial_cy";
            this.txt_commercial_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_commercial_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_commercial_cy.Properties.DisplayFormat.FormatString = "####0";
            this.txt_commercial_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_commercial_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_commercial_cy.Properties.Mask.EditMask = "####0";
            this.txt_commercial_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_commercial_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_commercial_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_commercial_cy.Size = new System.Drawing.Size(55, 20);
            this.txt_commercial_cy.TabIndex = 13;
            this.txt_commercial_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_commercial_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // txt_foreignlife_cy
            // 
            this.txt_foreignlife_cy.Location = new System.Drawing.Point(2, 44);
            this.txt_foreignlife_cy.Name = "txt_foreignlife_cy";
            this.txt_foreignlife_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_foreignlife_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_foreignlife_cy.Properties.DisplayFormat.FormatString = "####0";
            this.txt_foreignlife_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_foreignlife_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_foreignlife_cy.Properties.Mask.EditMask = "####0";
            this.txt_foreignlife_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_foreignlife_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_foreignlife_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_foreignlife_cy.Size = new System.Drawing.Size(55, 20);
            this.txt_foreignlife_cy.TabIndex = 9;
            this.txt_foreignlife_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_foreignlife_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // txt_developmentland_cy
            // 
            this.txt_developmentland_cy.Location = new System.Drawing.Point(2, 23);
            this.txt_developmentland_cy.Name = "txt_developmentland_cy";
            this.txt_developmentland_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_developmentland_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_developmentland_cy.Properties.DisplayFormat.FormatString = "####0";
            this.txt_developmentland_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_developmentland_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_developmentland_cy.Properties.Mask.EditMask = "####0";
            this.txt_developmentland_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_developmentland_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_developmentland_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_developmentland_cy.Size = new System.Drawing.Size(55, 20);
            this.txt_developmentland_cy.TabIndex = 6;
            this.txt_developmentland_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_developmentland_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // txt_agricultural_cy
            // 
            this.txt_agricultural_cy.Location = new System.Drawing.Point(2, 2);
            this.txt_agricultural_cy.Name = "txt_agricultural_cy";
            this.txt_agricultural_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_agricultural_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_agricultural_cy.Properties.DisplayFormat.FormatString = "####0";
            this.txt_agricultural_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_agricultural_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_agricultural_cy.Properties.Mask.EditMask = "####0";
            this.txt_agricultural_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_agricultural_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_agricultural_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_agricultural_cy.Size = new System.Drawing.Size(55, 20);
            this.txt_agricultural_cy.TabIndex = 3;
            this.txt_agricultural_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_agricultural_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txt_sharesexchanged_ly);
            this.panel1.Controls.Add(this.txt_offshorefundshighrt_ly);
            this.panel1.Controls.Add(this.txt_otherassets_ly);
            this.panel1.Controls.Add(this.txt_residential_ly);
            this.panel1.Controls.Add(this.txt_commercial_ly);
            this.panel1.Controls.Add(this.txt_foreignlife_ly);
            this.panel1.Controls.Add(this.txt_developmentland_ly);
            this.panel1.Controls.Add(this.txt_agricultural_ly);
            this.panel1.Location = new System.Drawing.Point(193, 106);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(59, 247);
            this.panel1.TabIndex = 212;
            // 
            // txt_sharesexchanged_ly
            // 
            this.txt_sharesexchanged_ly.Location = new System.Drawing.Point(2, 167);
            this.txt_sharesexchanged_ly.Name = "txt_sharesexchanged_ly";
            this.txt_sharesexchanged_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_sharesexchanged_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_sharesexchanged_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_sharesexchanged_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_sharesexchanged_ly.Properties.ReadOnly = true;
            this.txt_sharesexchanged_ly.Size = new System.Drawing.Size(55, 20);
            this.txt_sharesexchanged_ly.TabIndex = 1;
            this.txt_sharesexchanged_ly.TabStop = false;
            // 
            // txt_offshorefundshighrt_ly
            // 
            this.txt_offshorefundshighrt_ly.Location = new System.Drawing.Point(2, 78);
            this.txt_offshorefundshighrt_ly.Name = "txt_offshorefundshighrt_ly";
            this.txt_offshorefundshighrt_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_offshorefundshighrt_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_offshorefundshighrt_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_offshorefundshighrt_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_offshorefundshighrt_ly.Properties.ReadOnly = true;
            this.txt_offshorefundshighrt_ly.Size = new System.Drawing.Size(55, 20);
            this.txt_offshorefundshighrt_ly.TabIndex = 1;
            this.txt_offshorefundshighrt_ly.TabStop = false;
            // 
            // txt_otherassets_ly
            // 
            this.txt_otherassets_ly.Location = new System.Drawing.Point(2, 224);
            this.txt_otherassets_ly.Name = "txt_otherassets_ly";
            this.txt_otherassets_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_otherassets_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_otherassets_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_otherassets_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_otherassets_ly.Properties.ReadOnly = true;
            this.txt_otherassets_ly.Size = new System.Drawing.Size(55, 20);
            this.txt_otherassets_ly.TabIndex = 1;
            this.txt_otherassets_ly.TabStop = false;
            // 
            // txt_residential_ly
            // 
            this.txt_residential_ly.Location = new System.Drawing.Point(2, 136);
            this.txt_residential_ly.Name = "txt_residential_ly";
            this.txt_residential_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_residential_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_residential_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_residential_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_residential_ly.Properties.ReadOnly = true;
            this.txt_residential_ly.Size = new System.Drawing.Size(55, 20);
            this.txt_residential_ly.TabIndex = 1;
            this.txt_residential_ly.TabStop = false;
            // 
            // txt_commercial_ly
            // 
            this.txt_commercial_ly.Location = new System.Drawing.Point(2, 113);
            this.txt_commercial_ly.Name = "txt_commercial_ly";
            this.txt_commercial_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_commercial_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_commercial_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_commercial_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_commercial_ly.Properties.ReadOnly = true;
            this.txt_commercial_ly.Size = new System.Drawing.Size(55, 20);
            this.txt_commercial_ly.TabIndex = 1;
            this.txt_commercial_ly.TabStop = false;
            // 
            // txt_foreignlife_ly
            // 
            this.txt_foreignlife_ly.Location = new System.Drawing.Point(2, 44);
            this.txt_foreignlife_ly.Name = "txt_foreignlife_ly";
            this.txt_foreignlife_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_foreignlife_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_foreignlife_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_foreignlife_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_foreignlife_ly.Properties.ReadOnly = true;
            this.txt_foreignlife_ly.Size = new System.Drawing.Size(55, 20);
            this.txt_foreignlife_ly.TabIndex = 1;
            this.txt_foreignlife_ly.TabStop = false;
            // 
            // txt_developmentland_ly
            // 
            this.txt_developmentland_ly.Location = new System.Drawing.Point(2, 23);
            this.txt_developmentland_ly.Name = "txt_developmentland_ly";
            this.txt_developmentland_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_developmentland_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_developmentland_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_developmentland_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_developmentland_ly.Properties.ReadOnly = true;
            this.txt_developmentland_ly.Size = new System.Drawing.Size(55, 20);
            this.txt_developmentland_ly.TabIndex = 1;
            this.txt_developmentland_ly.TabStop = false;
            // 
            // txt_agricultural_ly
            // 
            this.txt_agricultural_ly.Location = new System.Drawing.Point(2, 2);
            this.txt_agricultural_ly.Name = "txt_agricultural_ly";
            this.txt_agricultural_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_agricultural_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_agricultural_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_agricultural_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_agricultural_ly.Properties.ReadOnly = true;
            this.txt_agricultural_ly.Size = new System.Drawing.Size(55, 20);
            this.txt_agricultural_ly.TabIndex = 1;
            this.txt_agricultural_ly.TabStop = false;
            // 
            // panelControl5
            // 
            this.panelControl5.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl5.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl5.Controls.Add(this.label108);
            this.panelControl5.Location = new System.Drawing.Point(5, 3);
            this.panelControl5.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.panelControl5.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(816, 24);
            this.panelControl5.TabIndex = 198;
            this.panelControl5.VisibleChanged += new System.EventHandler(this.panelControl5_VisibleChanged);
            // 
            // label108
            // 
            this.label108.BackColor = System.Drawing.Color.Transparent;
            this.label108.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label108.ForeColor = System.Drawing.Color.White;
            this.label108.Location = new System.Drawing.Point(3, 3);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(178, 20);
            this.label108.TabIndex = 93;
            this.label108.Text = "Details of Assets";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(10, 337);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(70, 13);
            this.label23.TabIndex = 0;
            this.label23.Text = "Other Assets";
            // 
            // chk_mktacqspouse
            // 
            this.chk_mktacqspouse.Location = new System.Drawing.Point(300, 498);
            this.chk_mktacqspouse.Name = "chk_mktacqspouse";
            this.chk_mktacqspouse.Properties.Caption = "";
            this.chk_mktacqspouse.Size = new System.Drawing.Size(26, 19);
            this.chk_mktacqspouse.TabIndex = 28;
            this.chk_mktacqspouse.CheckedChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            this.chk_mktacqspouse.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // chk_orgacqspouse
            // 
            this.chk_orgacqspouse.Location = new System.Drawing.Point(300, 451);
            this.chk_orgacqspouse.Name = "chk_orgacqspouse";
            this.chk_orgacqspouse.Properties.Caption = "";
            this.chk_orgacqspouse.Size = new System.Drawing.Size(26, 19);
            this.chk_orgacqspouse.TabIndex = 26;
            this.chk_orgacqspouse.CheckedChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            this.chk_orgacqspouse.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // chk_disposalconnectpartiesspouse
            // 
            this.chk_disposalconnectpartiesspouse.Location = new System.Drawing.Point(300, 417);
            this.chk_disposalconnectpartiesspouse.Name = "chk_disposalconnectpartiesspouse";
            this.chk_disposalconnectpartiesspouse.Properties.Caption = "";
            this.chk_disposalconnectpartiesspouse.Size = new System.Drawing.Size(26, 19);
            this.chk_disposalconnectpartiesspouse.TabIndex = 24;
            this.chk_disposalconnectpartiesspouse.CheckedChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            this.chk_disposalconnectpartiesspouse.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // chk_mktacqself
            // 
            this.chk_mktacqself.Location = new System.Drawing.Point(234, 498);
            this.chk_mktacqself.Name = "chk_mktacqself";
            this.chk_mktacqself.Properties.Caption = "";
            this.chk_mktacqself.Size = new System.Drawing.Size(26, 19);
            this.chk_mktacqself.TabIndex = 27;
            this.chk_mktacqself.CheckedChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            this.chk_mktacqself.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // chk_orgacqself
            // 
            this.chk_orgacqself.Location = new System.Drawing.Point(234, 451);
            this.chk_orgacqself.Name = "chk_orgacqself";
            this.chk_orgacqself.Properties.Caption = "";
            this.chk_orgacqself.Size = new System.Drawing.Size(26, 19);
            this.chk_orgacqself.TabIndex = 25;
            this.chk_orgacqself.CheckedChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            this.chk_orgacqself.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // chk_disposalconnectpartiesself
            // 
            this.chk_disposalconnectpartiesself.Location = new System.Drawing.Point(234, 417);
            this.chk_disposalconnectpartiesself.Name = "chk_disposalconnectpartiesself";
            this.chk_disposalconnectpartiesself.Properties.Caption = "";
            this.chk_disposalconnectpartiesself.Size = new System.Drawing.Size(26, 19);
            this.chk_disposalconnectpartiesself.TabIndex = 23;
            this.chk_disposalconnectpartiesself.CheckedChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            this.chk_disposalconnectpartiesself.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new System.Drawing.Point(299, 390);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(48, 13);
            this.label29.TabIndex = 0;
            this.label29.Text = "Spouse";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(232, 390);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(28, 13);
            this.label28.TabIndex = 0;
            this.label28.Text = "Self";
            // 
            // label32
            // 
            this.label32.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.Location = new System.Drawing.Point(10, 492);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(214, 42);
            this.label32.TabIndex = 0;
            this.label32.Text = "- If the market value has been substituted for the cost of acquisition of any ass" +
    "ets disposed of";
            // 
            // label31
            // 
            this.label31.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.Location = new System.Drawing.Point(10, 446);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(214, 42);
            this.label31.TabIndex = 0;
            this.label31.Text = "- If any of the original acquisitions were between connected parties or otherwise" +
    " not at arms length";
            // 
            // label30
            // 
            this.label30.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(10, 412);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(214, 30);
            this.label30.TabIndex = 0;
            this.label30.Text = "- If any disposal was between connected parties or otherwise not at arms length";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(10, 389);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(165, 13);
            this.label27.TabIndex = 0;
            this.label27.Text = "Tick the box(es) to indicate:";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(10, 363);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(190, 13);
            this.label25.TabIndex = 0;
            this.label25.Text = "Total Consideration on Disposals";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(191, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "No. of Disposals";
            // 
            // label18
            // 
            this.label18.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(10, 302);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(172, 31);
            this.label18.TabIndex = 0;
            this.label18.Text = "Venture Fund Gains (S.541C(2)(a))";
            // 
            // label21
            // 
            this.label21.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(10, 269);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(172, 31);
            this.label21.TabIndex = 0;
            this.label21.Text = "Shares or Securities exchanged (S.913(5))";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(10, 245);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(104, 13);
            this.label19.TabIndex = 0;
            this.label19.Text = "Residential Premises";
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(10, 186);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(165, 31);
            this.label15.TabIndex = 0;
            this.label15.Text = "Offshore Funds (S. 747A) chargeable at 40%";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(10, 222);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(106, 13);
            this.label17.TabIndex = 0;
            this.label17.Text = "Commercial Premises";
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(10, 153);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(173, 27);
            this.label13.TabIndex = 0;
            this.label13.Text = "Foreign Life Policies (S. 594) (Chargeable at 40%)";
            // 
            // label126
            // 
            this.label126.AutoSize = true;
            this.label126.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label126.Location = new System.Drawing.Point(253, 50);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(79, 13);
            this.label126.TabIndex = 0;
            this.label126.Text = "Current Year";
            // 
            // label124
            // 
            this.label124.AutoSize = true;
            this.label124.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label124.Location = new System.Drawing.Point(426, 50);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(79, 13);
            this.label124.TabIndex = 0;
            this.label124.Text = "Current Year";
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            this.label125.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label125.Location = new System.Drawing.Point(191, 50);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(60, 13);
            this.label125.TabIndex = 0;
            this.label125.Text = "Last Year";
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label123.Location = new System.Drawing.Point(334, 50);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(60, 13);
            this.label123.TabIndex = 0;
            this.label123.Text = "Last Year";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(578, 35);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(148, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Aggregate Consideration";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(10, 132);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(96, 13);
            this.label11.TabIndex = 0;
            this.label11.Text = "Development Land";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(10, 111);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(138, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "Agricultural Land / Buildings";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(334, 34);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(170, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Aggregate Areas in Hectares";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(10, 92);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(153, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Shares / Securities - Unquoted";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(10, 73);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(142, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Shares / Securities - Quoted";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(7, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(172, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Details of Assets Disposed of ";
            // 
            // frmCapitalGains2017
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(956, 493);
            this.Controls.Add(this.pnl_Body);
            this.Name = "frmCapitalGains2017";
            this.Text = "frmCapitalGains2017";
            this.pnl_Body.ResumeLayout(false);
            this.pnl_ConnectedPerson.ResumeLayout(false);
            this.pnl_ConnectedPerson.PerformLayout();
            this.panel40.ResumeLayout(false);
            this.panel40.PerformLayout();
            this.panel41.ResumeLayout(false);
            this.panel41.PerformLayout();
            this.panel42.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_connectedpersontaxreferencespouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_connectedpersonnamespouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_connectedpersonlossspouse_cy.Properties)).EndInit();
            this.panel43.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_connectedpersontaxreferencespouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_connectedpersonnamespouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_connectedpersonlossspouse_ly.Properties)).EndInit();
            this.panel44.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_connectedpersontaxreference_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_connectedpersonname_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_connectedpersonloss_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView_ConnectedPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd_ConnectedPerson)).EndInit();
            this.panel45.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_connectedpersontaxreference_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_connectedpersonname_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_connectedpersonloss_ly.Properties)).EndInit();
            this.panel30.ResumeLayout(false);
            this.panel30.PerformLayout();
            this.panel34.ResumeLayout(false);
            this.panel34.PerformLayout();
            this.panel28.ResumeLayout(false);
            this.panel28.PerformLayout();
            this.panel35.ResumeLayout(false);
            this.panel35.PerformLayout();
            this.panel36.ResumeLayout(false);
            this.panel36.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_lossesinyearspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargeablegainsyearspouse_cy.Properties)).EndInit();
            this.panel37.ResumeLayout(false);
            this.panel37.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_lossesinyearspouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargeablegainsyearspouse_ly.Properties)).EndInit();
            this.panel38.ResumeLayout(false);
            this.panel38.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_lossesinyear_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargeablegainsyear_cy.Properties)).EndInit();
            this.panel39.ResumeLayout(false);
            this.panel39.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_lossesinyear_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargeablegainsyear_ly.Properties)).EndInit();
            this.panel25.ResumeLayout(false);
            this.panel25.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_exemptionspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_losscarriedforwardspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_foreignlifehighrtspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargeablegainspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_lossforwardspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_lossspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_previousgainsrolledoverspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_gainspouse_cy.Properties)).EndInit();
            this.panel24.ResumeLayout(false);
            this.panel24.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_exemptionspouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_losscarriedforwardspouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_foreignlifehighrtspouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargeablegainspouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_lossforwardspouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_lossspouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_previousgainsrolledoverspouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_gainspouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
        }
    }
}
