/*
 * Sets up current-year amount boxes that share one set of event handlers, beside read-only,
 * non-tabbing last-year copies.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;

namespace Personal_TAX
{
    public partial class frmCapitalGains2021 : frm_Master
    {
        /// <summary>
        /// Acreage boxes use a two-decimal mask instead of whole numbers.
        /// </summary>
        private void InitializeComponentPart15()
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_sharesexchangedaggconsid_cy.Properties).EditFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_sharesexchangedaggconsid_cy.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sharesexchangedaggconsid_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_sharesexchangedaggconsid_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_sharesexchangedaggconsid_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_sharesexchangedaggconsid_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_sharesexchangedaggconsid_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_sharesexchangedaggconsid_cy.TabIndex = 18;
            this.txt_sharesexchangedaggconsid_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_sharesexchangedaggconsid_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            this.txt_sharesexchangedaggconsid_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_sharesexchangedaggconsid_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            // 
            // txt_offshorefundshighrtaggconsid_cy
            // 
            this.txt_offshorefundshighrtaggconsid_cy.Location = new System.Drawing.Point(2, 136);
            this.txt_offshorefundshighrtaggconsid_cy.Name = "txt_offshorefundshighrtaggconsid_cy";
            this.txt_offshorefundshighrtaggconsid_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_offshorefundshighrtaggconsid_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_offshorefundshighrtaggconsid_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_offshorefundshighrtaggconsid_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_offshorefundshighrtaggconsid_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_offshorefundshighrtaggconsid_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_offshorefundshighrtaggconsid_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_offshorefundshighrtaggconsid_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_offshorefundshighrtaggconsid_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_offshorefundshighrtaggconsid_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_offshorefundshighrtaggconsid_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_offshorefundshighrtaggconsid_cy.TabIndex = 12;
            this.txt_offshorefundshighrtaggconsid_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_offshorefundshighrtaggconsid_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            this.txt_offshorefundshighrtaggconsid_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_offshorefundshighrtaggconsid_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            // 
            // txt_totalconsid_cy
            // 
            this.txt_totalconsid_cy.Location = new System.Drawing.Point(2, 308);
            this.txt_totalconsid_cy.Name = "txt_totalconsid_cy";
            this.txt_totalconsid_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_totalconsid_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_totalconsid_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_totalconsid_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_totalconsid_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_totalconsid_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_totalconsid_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_totalconsid_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_totalconsid_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_totalconsid_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_totalconsid_cy.Properties.ReadOnly = true;
            this.txt_totalconsid_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_totalconsid_cy.TabIndex = 22;
            this.txt_totalconsid_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_totalconsid_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            this.txt_totalconsid_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_totalconsid_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            // 
            // txt_otherassetsaggconsid_cy
            // 
            this.txt_otherassetsaggconsid_cy.Location = new System.Drawing.Point(2, 282);
            this.txt_otherassetsaggconsid_cy.Name = "txt_otherassetsaggconsid_cy";
            this.txt_otherassetsaggconsid_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_otherassetsaggconsid_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_otherassetsaggconsid_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_otherassetsaggconsid_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_otherassetsaggconsid_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_otherassetsaggconsid_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_otherassetsaggconsid_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_otherassetsaggconsid_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_otherassetsaggconsid_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_otherassetsaggconsid_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_otherassetsaggconsid_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_otherassetsaggconsid_cy.TabIndex = 21;
            this.txt_otherassetsaggconsid_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_otherassetsaggconsid_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            this.txt_otherassetsaggconsid_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_otherassetsaggconsid_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            // 
            // txt_residentialaggconsid_cy
            // 
            this.txt_residentialaggconsid_cy.Location = new System.Drawing.Point(2, 194);
            this.txt_residentialaggconsid_cy.Name = "txt_residentialaggconsid_cy";
            this.txt_residentialaggconsid_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_residentialaggconsid_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_residentialaggconsid_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_residentialaggconsid_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_residentialaggconsid_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_residentialaggconsid_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_residentialaggconsid_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_residentialaggconsid_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_residentialaggconsid_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_residentialaggconsid_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_residentialaggconsid_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_residentialaggconsid_cy.TabIndex = 16;
            this.txt_residentialaggconsid_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_residentialaggconsid_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            this.txt_residentialaggconsid_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_residentialaggconsid_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            // 
            // txt_commercialaggconsid_cy
            // 
            this.txt_commercialaggconsid_cy.Location = new System.Drawing.Point(2, 171);
            this.txt_commercialaggconsid_cy.Name = "txt_commercialaggconsid_cy";
            this.txt_commercialaggconsid_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_commercialaggconsid_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_commercialaggconsid_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_commercialaggconsid_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_commercialaggconsid_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_commercialaggconsid_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_commercialaggconsid_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_commercialaggconsid_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_commercialaggconsid_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_commercialaggconsid_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_commercialaggconsid_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_commercialaggconsid_cy.TabIndex = 14;
            this.txt_commercialaggconsid_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_commercialaggconsid_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            this.txt_commercialaggconsid_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_commercialaggconsid_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            // 
            // txt_foreignlifeaggconsid_cy
            // 
            this.txt_foreignlifeaggconsid_cy.Location = new System.Drawing.Point(2, 102);
            this.txt_foreignlifeaggconsid_cy.Name = "txt_foreignlifeaggconsid_cy";
            this.txt_foreignlifeaggconsid_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_foreignlifeaggconsid_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_foreignlifeaggconsid_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_foreignlifeaggconsid_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_foreignlifeaggconsid_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_foreignlifeaggconsid_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_foreignlifeaggconsid_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_foreignlifeaggconsid_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_foreignlifeaggconsid_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_foreignlifeaggconsid_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_foreignlifeaggconsid_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_foreignlifeaggconsid_cy.TabIndex = 10;
            this.txt_foreignlifeaggconsid_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_foreignlifeaggconsid_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            this.txt_foreignlifeaggconsid_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_foreignlifeaggconsid_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            // 
            // txt_devaggconsid_cy
            // 
            this.txt_devaggconsid_cy.Location = new System.Drawing.Point(2, 81);
            this.txt_devaggconsid_cy.Name = "txt_devaggconsid_cy";
            this.txt_devaggconsid_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_devaggconsid_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_devaggconsid_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_devaggconsid_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_devaggconsid_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_devaggconsid_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_devaggconsid_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_devaggconsid_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_devaggconsid_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_devaggconsid_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_devaggconsid_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_devaggconsid_cy.TabIndex = 8;
            this.txt_devaggconsid_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_devaggconsid_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            this.txt_devaggconsid_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_devaggconsid_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            // 
            // txt_agriaggconsid_cy
            // 
            this.txt_agriaggconsid_cy.Location = new System.Drawing.Point(2, 60);
            this.txt_agriaggconsid_cy.Name = "txt_agriaggconsid_cy";
            this.txt_agriaggconsid_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_agriaggconsid_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_agriaggconsid_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_agriaggconsid_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_agriaggconsid_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_agriaggconsid_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_agriaggconsid_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_agriaggconsid_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_agriaggconsid_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_agriaggconsid_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_agriaggconsid_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_agriaggconsid_cy.TabIndex = 5;
            this.txt_agriaggconsid_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_agriaggconsid_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            this.txt_agriaggconsid_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_agriaggconsid_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            // 
            // txt_sharesunquotedaggconsid_cy
            // 
            this.txt_sharesunquotedaggconsid_cy.Location = new System.Drawing.Point(2, 39);
            this.txt_sharesunquotedaggconsid_cy.Name = "txt_sharesunquotedaggconsid_cy";
            this.txt_sharesunquotedaggconsid_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_sharesunquotedaggconsid_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_sharesunquotedaggconsid_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_sharesunquotedaggconsid_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sharesunquotedaggconsid_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_sharesunquotedaggconsid_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sharesunquotedaggconsid_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_sharesunquotedaggconsid_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_sharesunquotedaggconsid_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_sharesunquotedaggconsid_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_sharesunquotedaggconsid_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_sharesunquotedaggconsid_cy.TabIndex = 2;
            this.txt_sharesunquotedaggconsid_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_sharesunquotedaggconsid_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            this.txt_sharesunquotedaggconsid_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_sharesunquotedaggconsid_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            // 
            // txt_sharesquotedaggconsid_cy
            // 
            this.txt_sharesquotedaggconsid_cy.Location = new System.Drawing.Point(2, 18);
            this.txt_sharesquotedaggconsid_cy.Name = "txt_sharesquotedaggconsid_cy";
            this.txt_sharesquotedaggconsid_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_sharesquotedaggconsid_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_sharesquotedaggconsid_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_sharesquotedaggconsid_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sharesquotedaggconsid_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_sharesquotedaggconsid_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sharesquotedaggconsid_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_sharesquotedaggconsid_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_sharesquotedaggconsid_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_sharesquotedaggconsid_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_sharesquotedaggconsid_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_sharesquotedaggconsid_cy.TabIndex = 1;
            this.txt_sharesquotedaggconsid_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_sharesquotedaggconsid_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            this.txt_sharesquotedaggconsid_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_sharesquotedaggconsid_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            this.label122.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label122.Location = new System.Drawing.Point(-2, 2);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(79, 13);
            this.label122.TabIndex = 0;
            this.label122.Text = "Current Year";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.txt_venturefuncapaggconsid_ly);
            this.panel5.Controls.Add(this.txt_sharesexchangedaggconsid_ly);
            this.panel5.Controls.Add(this.txt_offshorefundshighrtaggconsid_ly);
            this.panel5.Controls.Add(this.txt_totalconsid_ly);
            this.panel5.Controls.Add(this.txt_otherassetsaggconsid_ly);
            this.panel5.Controls.Add(this.txt_residentialaggconsid_ly);
            this.panel5.Controls.Add(this.txt_commercialaggconsid_ly);
            this.panel5.Controls.Add(this.txt_foreignlifeaggconsid_ly);
            this.panel5.Controls.Add(this.txt_devaggconsid_ly);
            this.panel5.Controls.Add(this.txt_agriaggconsid_ly);
            this.panel5.Controls.Add(this.txt_sharesunquotedaggconsid_ly);
            this.panel5.Controls.Add(this.txt_sharesquotedaggconsid_ly);
            this.panel5.Controls.Add(this.label121);
            this.panel5.Location = new System.Drawing.Point(538, 49);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(116, 330);
            this.panel5.TabIndex = 216;
            // 
            // txt_venturefuncapaggconsid_ly
            // 
            this.txt_venturefuncapaggconsid_ly.Location = new System.Drawing.Point(2, 255);
            this.txt_venturefuncapaggconsid_ly.Name = "txt_venturefuncapaggconsid_ly";
            this.txt_venturefuncapaggconsid_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_venturefuncapaggconsid_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_venturefuncapaggconsid_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_venturefuncapaggconsid_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_venturefuncapaggconsid_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_venturefuncapaggconsid_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_venturefuncapaggconsid_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_venturefuncapaggconsid_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_venturefuncapaggconsid_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_venturefuncapaggconsid_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_venturefuncapaggconsid_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_venturefuncapaggconsid_ly.Properties.ReadOnly = true;
            this.txt_venturefuncapaggconsid_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_venturefuncapaggconsid_ly.TabIndex = 1;
            this.txt_venturefuncapaggconsid_ly.TabStop = false;
            // 
            // txt_sharesexchangedaggconsid_ly
            // 
            this.txt_sharesexchangedaggconsid_ly.Location = new System.Drawing.Point(2, 224);
            this.txt_sharesexchangedaggconsid_ly.Name = "txt_sharesexchangedaggconsid_ly";
            this.txt_sharesexchangedaggconsid_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_sharesexchangedaggconsid_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_sharesexchangedaggconsid_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_sharesexchangedaggconsid_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_sharesexchangedaggconsid_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_sharesexchangedaggconsid_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sharesexchangedaggconsid_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_sharesexchangedaggconsid_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sharesexchangedaggconsid_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_sharesexchangedaggconsid_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_sharesexchangedaggconsid_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_sharesexchangedaggconsid_ly.Properties.ReadOnly = true;
            this.txt_sharesexchangedaggconsid_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_sharesexchangedaggconsid_ly.TabIndex = 1;
            this.txt_sharesexchangedaggconsid_ly.TabStop = false;
            // 
            // txt_offshorefundshighrtaggconsid_ly
            // 
            this.txt_offshorefundshighrtaggconsid_ly.Location = new System.Drawing.Point(2, 135);
            this.txt_offshorefundshighrtaggconsid_ly.Name = "txt_offshorefundshighrtaggconsid_ly";
            this.txt_offshorefundshighrtaggconsid_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_offshorefundshighrtaggconsid_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_offshorefundshighrtaggconsid_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_offshorefundshighrtaggconsid_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_offshorefundshighrtaggconsid_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_offshorefundshighrtaggconsid_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_offshorefundshighrtaggconsid_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_offshorefundshighrtaggconsid_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_offshorefundshighrtaggconsid_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_offshorefundshighrtaggconsid_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_offshorefundshighrtaggconsid_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_offshorefundshighrtaggconsid_ly.Properties.ReadOnly = true;
            this.txt_offshorefundshighrtaggconsid_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_offshorefundshighrtaggconsid_ly.TabIndex = 1;
            this.txt_offshorefundshighrtaggconsid_ly.TabStop = false;
            // 
            // txt_totalconsid_ly
            // 
            this.txt_totalconsid_ly.Location = new System.Drawing.Point(2, 307);
            this.txt_totalconsid_ly.Name = "txt_totalconsid_ly";
            this.txt_totalconsid_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_totalconsid_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_totalconsid_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_totalconsid_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_totalconsid_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_totalconsid_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_totalconsid_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_totalconsid_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_totalconsid_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_totalconsid_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_totalconsid_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_totalconsid_ly.Properties.ReadOnly = true;
            this.txt_totalconsid_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_totalconsid_ly.TabIndex = 1;
            this.txt_totalconsid_ly.TabStop = false;
            // 
            // txt_otherassetsaggconsid_ly
            // 
            this.txt_otherassetsaggconsid_ly.Location = new System.Drawing.Point(2, 281);
            this.txt_otherassetsaggconsid_ly.Name = "txt_otherassetsaggconsid_ly";
            this.txt_otherassetsaggconsid_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_otherassetsaggconsid_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_otherassetsaggconsid_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_otherassetsaggconsid_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_otherassetsaggconsid_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_otherassetsaggconsid_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_otherassetsaggconsid_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_otherassetsaggconsid_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_otherassetsaggconsid_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_otherassetsaggconsid_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_otherassetsaggconsid_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_otherassetsaggconsid_ly.Properties.ReadOnly = true;
            this.txt_otherassetsaggconsid_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_otherassetsaggconsid_ly.TabIndex = 1;
            this.txt_otherassetsaggconsid_ly.TabStop = false;
            // 
            // txt_residentialaggconsid_ly
            // 
            this.txt_residentialaggconsid_ly.Location = new System.Drawing.Point(2, 193);
            this.txt_residentialaggconsid_ly.Name = "txt_residentialaggconsid_ly";
            this.txt_residentialaggconsid_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_residentialaggconsid_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_residentialaggconsid_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_residentialaggconsid_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_residentialaggconsid_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_residentialaggconsid_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_residentialaggconsid_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_residentialaggconsid_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_residentialaggconsid_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_residentialaggconsid_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_residentialaggconsid_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_residentialaggconsid_ly.Properties.ReadOnly = true;
            this.txt_residentialaggconsid_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_residentialaggconsid_ly.TabIndex = 1;
            this.txt_residentialaggconsid_ly.TabStop = false;
            // 
            // txt_commercialaggconsid_ly
            // 
            this.txt_commercialaggconsid_ly.Location = new System.Drawing.Point(2, 170);
            this.txt_commercialaggconsid_ly.Name = "txt_commercialaggconsid_ly";
            this.txt_commercialaggconsid_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_commercialaggconsid_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_commercialaggconsid_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_commercialaggconsid_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_commercialaggconsid_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_commercialaggconsid_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_commercialaggconsid_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_commercialaggconsid_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_commercialaggconsid_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_commercialaggconsid_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_commercialaggconsid_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_commercialaggconsid_ly.Properties.ReadOnly = true;
            this.txt_commercialaggconsid_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_commercialaggconsid_ly.TabIndex = 1;
            this.txt_commercialaggconsid_ly.TabStop = false;
            // 
            // txt_foreignlifeaggconsid_ly
            // 
            this.txt_foreignlifeaggconsid_ly.Location = new System.Drawing.Point(2, 101);
            this.txt_foreignlifeaggconsid_ly.Name = "txt_foreignlifeaggconsid_ly";
            this.txt_foreignlifeaggconsid_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_foreignlifeaggconsid_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_foreignlifeaggconsid_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_foreignlifeaggconsid_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_foreignlifeaggconsid_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_foreignlifeaggconsid_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_foreignlifeaggconsid_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_foreignlifeaggconsid_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_foreignlifeaggconsid_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_foreignlifeaggconsid_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_foreignlifeaggconsid_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_foreignlifeaggconsid_ly.Properties.ReadOnly = true;
            this.txt_foreignlifeaggconsid_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_foreignlifeaggconsid_ly.TabIndex = 1;
            this.txt_foreignlifeaggconsid_ly.TabStop = false;
            // 
            // txt_devaggconsid_ly
            // 
            this.txt_devaggconsid_ly.Location = new System.Drawing.Point(2, 80);
            this.txt_devaggconsid_ly.Name = "txt_devaggconsid_ly";
            this.txt_devaggconsid_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_devaggconsid_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_devaggconsid_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_devaggconsid_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_devaggconsid_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_devaggconsid_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_devaggconsid_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_devaggconsid_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_devaggconsid_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_devaggconsid_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_devaggconsid_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_devaggconsid_ly.Properties.ReadOnly = true;
            this.txt_devaggconsid_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_devaggconsid_ly.TabIndex = 1;
            this.txt_devaggconsid_ly.TabStop = false;
            // 
            // txt_agriaggconsid_ly
            // 
            this.txt_agriaggconsid_ly.Location = new System.Drawing.Point(2, 59);
            this.txt_agriaggconsid_ly.Name = "txt_agriaggconsid_ly";
            this.txt_agriaggconsid_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_agriaggconsid_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_agriaggconsid_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_agriaggconsid_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_agriaggconsid_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_agriaggconsid_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_agriaggconsid_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_agriaggconsid_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_agriaggconsid_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_agriaggconsid_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_agriaggconsid_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_agriaggconsid_ly.Properties.ReadOnly = true;
            this.txt_agriaggconsid_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_agriaggconsid_ly.TabIndex = 1;
            this.txt_agriaggconsid_ly.TabStop = false;
            // 
            // txt_sharesunquotedaggconsid_ly
            // 
            this.txt_sharesunquotedaggconsid_ly.Location = new System.Drawing.Point(2, 38);
            this.txt_sharesunquotedaggconsid_ly.Name = "txt_sharesunquotedaggconsid_ly";
            this.txt_sharesunquotedaggconsid_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_sharesunquotedaggconsid_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_sharesunquotedaggconsid_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_sharesunquotedaggconsid_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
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
            this.txt_sharesquotedaggconsid_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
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
            this.txt_developmentlandacreage_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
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
            this.txt_developmentlandacreage_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_developmentlandacreage_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            this.txt_developmentlandacreage_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            // 
            // txt_agriculturalacreage_cy
            // 
            this.txt_agriculturalacreage_cy.Location = new System.Drawing.Point(1, 2);
            this.txt_agriculturalacreage_cy.Name = "txt_agriculturalacreage_cy";
            this.txt_agriculturalacreage_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_agriculturalacreage_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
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
            this.txt_agriculturalacreage_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_agriculturalacreage_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            this.txt_agriculturalacreage_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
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
            this.txt_developmentlandacreage_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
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
            this.txt_agriculturalacreage_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_agriculturalacreage_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
        }
    }
}
