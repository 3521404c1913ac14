/*
 * Lays out a column of green euro labels beside two panels of whole-number amount boxes: one
 * editable, one read-only and skipped by tabbing.
 */
#define TRACE
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PT_BusinessLayer;
using PT_WinDataLayer;
using Newtonsoft.Json;
using Microsoft.Identity.Client;
using ICSharpCode.SharpZipLib.GZip;
using ICSharpCode.SharpZipLib.Tar;
using System.Security.Cryptography;
namespace Personal_TAX
{
    public partial class frmCapitalGains2017 : Personal_TAX.frm_Master
    {
        /// <summary>
        /// Every editable box, including the read-only total, routes Leave, KeyPress, Spin and
        /// TextChanged to one shared set of handlers, so changing a handler affects all rows.
        /// </summary>
        private void InitializeComponentPart10()
        {

            label72.Text = "- If an election for CGT (rather than income tax) treatment on a return of value by Standard Life plc was received after the deadline set by the company, due to delays in the postal system";
            label72.Visible = false;

            panel31.Controls.Add(label120);
            panel31.Controls.Add(label119);
            panel31.Controls.Add(label20);
            panel31.Controls.Add(label118);
            panel31.Controls.Add(label117);
            panel31.Controls.Add(label116);
            panel31.Controls.Add(label115);
            panel31.Controls.Add(label114);
            panel31.Controls.Add(label113);
            panel31.Controls.Add(label112);
            panel31.Controls.Add(label70);
            panel31.Controls.Add(label66);
            panel31.Location = new System.Drawing.Point(524, 68);
            panel31.Name = "panel31";
            panel31.Size = new System.Drawing.Size(16, 311);
            panel31.TabIndex = 218;
            // 
            // label120
            // 
            label120.AutoSize = true;
            label120.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label120.ForeColor = System.Drawing.Color.Green;
            label120.Location = new System.Drawing.Point(1, 291);
            label120.Name = "label120";
            label120.Size = new System.Drawing.Size(14, 13);
            label120.TabIndex = 0;
            label120.Text = "€";
            // 
            // label119
            // 
            label119.AutoSize = true;
            label119.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label119.ForeColor = System.Drawing.Color.Green;
            label119.Location = new System.Drawing.Point(1, 265);
            label119.Name = "label119";
            label119.Size = new System.Drawing.Size(14, 13);
            label119.TabIndex = 0;
            label119.Text = "€";
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label20.ForeColor = System.Drawing.Color.Green;
            label20.Location = new System.Drawing.Point(1, 239);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(14, 13);
            label20.TabIndex = 0;
            label20.Text = "€";
            // 
            // label118
            // 
            label118.AutoSize = true;
            label118.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label118.ForeColor = System.Drawing.Color.Green;
            label118.Location = new System.Drawing.Point(1, 208);
            label118.Name = "label118";
            label118.Size = new System.Drawing.Size(14, 13);
            label118.TabIndex = 0;
            label118.Text = "€";
            // 
            // label117
            // 
            label117.AutoSize = true;
            label117.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label117.ForeColor = System.Drawing.Color.Green;
            label117.Location = new System.Drawing.Point(1, 177);
            label117.Name = "label117";
            label117.Size = new System.Drawing.Size(14, 13);
            label117.TabIndex = 0;
            label117.Text = "€";
            // 
            // label116
            // 
            label116.AutoSize = true;
            label116.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label116.ForeColor = System.Drawing.Color.Green;
            label116.Location = new System.Drawing.Point(1, 119);
            label116.Name = "label116";
            label116.Size = new System.Drawing.Size(14, 13);
            label116.TabIndex = 0;
            label116.Text = "€";
            // 
            // label115
            // 
            label115.AutoSize = true;
            label115.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label115.ForeColor = System.Drawing.Color.Green;
            label115.Location = new System.Drawing.Point(1, 154);
            label115.Name = "label115";
            label115.Size = new System.Drawing.Size(14, 13);
            label115.TabIndex = 0;
            label115.Text = "€";
            // 
            // label114
            // 
            label114.AutoSize = true;
            label114.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label114.ForeColor = System.Drawing.Color.Green;
            label114.Location = new System.Drawing.Point(1, 85);
            label114.Name = "label114";
            label114.Size = new System.Drawing.Size(14, 13);
            label114.TabIndex = 0;
            label114.Text = "€";
            // 
            // label113
            // 
            label113.AutoSize = true;
            label113.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label113.ForeColor = System.Drawing.Color.Green;
            label113.Location = new System.Drawing.Point(1, 64);
            label113.Name = "label113";
            label113.Size = new System.Drawing.Size(14, 13);
            label113.TabIndex = 0;
            label113.Text = "€";
            // 
            // label112
            // 
            label112.AutoSize = true;
            label112.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label112.ForeColor = System.Drawing.Color.Green;
            label112.Location = new System.Drawing.Point(1, 43);
            label112.Name = "label112";
            label112.Size = new System.Drawing.Size(14, 13);
            label112.TabIndex = 0;
            label112.Text = "€";
            // 
            // label70
            // 
            label70.AutoSize = true;
            label70.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label70.ForeColor = System.Drawing.Color.Green;
            label70.Location = new System.Drawing.Point(1, 22);
            label70.Name = "label70";
            label70.Size = new System.Drawing.Size(14, 13);
            label70.TabIndex = 0;
            label70.Text = "€";
            // 
            // label66
            // 
            label66.AutoSize = true;
            label66.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label66.ForeColor = System.Drawing.Color.Green;
            label66.Location = new System.Drawing.Point(1, 1);
            label66.Name = "label66";
            label66.Size = new System.Drawing.Size(14, 13);
            label66.TabIndex = 0;
            label66.Text = "€";
            // 
            // panel6
            // 
            panel6.Controls.Add(txt_venturefuncapaggconsid_cy);
            panel6.Controls.Add(txt_sharesexchangedaggconsid_cy);
            panel6.Controls.Add(txt_offshorefundshighrtaggconsid_cy);
            panel6.Controls.Add(txt_totalconsid_cy);
            panel6.Controls.Add(txt_otherassetsaggconsid_cy);
            panel6.Controls.Add(txt_residentialaggconsid_cy);
            panel6.Controls.Add(txt_commercialaggconsid_cy);
            panel6.Controls.Add(txt_foreignlifeaggconsid_cy);
            panel6.Controls.Add(txt_devaggconsid_cy);
            panel6.Controls.Add(txt_agriaggconsid_cy);
            panel6.Controls.Add(txt_sharesunquotedaggconsid_cy);
            panel6.Controls.Add(txt_sharesquotedaggconsid_cy);
            panel6.Controls.Add(label122);
            panel6.Location = new System.Drawing.Point(657, 48);
            panel6.Name = "panel6";
            panel6.Size = new System.Drawing.Size(116, 331);
            panel6.TabIndex = 217;
            // 
            // txt_venturefuncapaggconsid_cy
            // 
            this.txt_venturefuncapaggconsid_cy.Location = new System.Drawing.Point(2, 255);
            this.txt_venturefuncapaggconsid_cy.Name = "txt_venturefuncapaggconsid_cy";
            this.txt_venturefuncapaggconsid_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_venturefuncapaggconsid_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_venturefuncapaggconsid_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_venturefuncapaggconsid_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_venturefuncapaggconsid_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_venturefuncapaggconsid_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_venturefuncapaggconsid_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_venturefuncapaggconsid_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_venturefuncapaggconsid_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_venturefuncapaggconsid_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_venturefuncapaggconsid_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_venturefuncapaggconsid_cy.TabIndex = 19;
            this.txt_venturefuncapaggconsid_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_venturefuncapaggconsid_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_venturefuncapaggconsid_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_venturefuncapaggconsid_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // txt_sharesexchangedaggconsid_cy
            // 
            this.txt_sharesexchangedaggconsid_cy.Location = new System.Drawing.Point(2, 225);
            this.txt_sharesexchangedaggconsid_cy.Name = "txt_sharesexchangedaggconsid_cy";
            this.txt_sharesexchangedaggconsid_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_sharesexchangedaggconsid_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_sharesexchangedaggconsid_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_sharesexchangedaggconsid_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sharesexchangedaggconsid_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_sharesexchangedaggconsid_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sharesexchangedaggconsid_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_sharesexchangedaggconsid_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_sharesexchangedaggconsid_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_sharesexchangedaggconsid_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_sharesexchangedaggconsid_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_sharesexchangedaggconsid_cy.TabIndex = 18;
            this.txt_sharesexchangedaggconsid_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_sharesexchangedaggconsid_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_sharesexchangedaggconsid_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_sharesexchangedaggconsid_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // txt_offshorefundshighrtaggconsid_cy
            // 
            this.txt_offshorefundshighrtaggconsid_cy.Location = new System.Drawing.Point(2, 136);
            this.txt_offshorefundshighrtaggconsid_cy.Name = "txt_offshorefundshighrtaggconsid_cy";
            this.txt_offshorefundshighrtaggconsid_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_offshorefundshighrtaggconsid_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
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
            this.txt_offshorefundshighrtaggconsid_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_offshorefundshighrtaggconsid_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_offshorefundshighrtaggconsid_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_offshorefundshighrtaggconsid_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // txt_totalconsid_cy
            // 
            this.txt_totalconsid_cy.Location = new System.Drawing.Point(2, 308);
            this.txt_totalconsid_cy.Name = "txt_totalconsid_cy";
            this.txt_totalconsid_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_totalconsid_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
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
            this.txt_totalconsid_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_totalconsid_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_totalconsid_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_totalconsid_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // txt_otherassetsaggconsid_cy
            // 
            this.txt_otherassetsaggconsid_cy.Location = new System.Drawing.Point(2, 282);
            this.txt_otherassetsaggconsid_cy.Name = "txt_otherassetsaggconsid_cy";
            this.txt_otherassetsaggconsid_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_otherassetsaggconsid_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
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
            this.txt_otherassetsaggconsid_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_otherassetsaggconsid_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_otherassetsaggconsid_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_otherassetsaggconsid_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // txt_residentialaggconsid_cy
            // 
            this.txt_residentialaggconsid_cy.Location = new System.Drawing.Point(2, 194);
            this.txt_residentialaggconsid_cy.Name = "txt_residentialaggconsid_cy";
            this.txt_residentialaggconsid_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_residentialaggconsid_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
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
            this.txt_residentialaggconsid_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_residentialaggconsid_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_residentialaggconsid_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_residentialaggconsid_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // txt_commercialaggconsid_cy
            // 
            this.txt_commercialaggconsid_cy.Location = new System.Drawing.Point(2, 171);
            this.txt_commercialaggconsid_cy.Name = "txt_commercialaggconsid_cy";
            this.txt_commercialaggconsid_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_commercialaggconsid_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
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
            this.txt_commercialaggconsid_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_commercialaggconsid_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_commercialaggconsid_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_commercialaggconsid_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // txt_foreignlifeaggconsid_cy
            // 
            this.txt_foreignlifeaggconsid_cy.Location = new System.Drawing.Point(2, 102);
            this.txt_foreignlifeaggconsid_cy.Name = "txt_foreignlifeaggconsid_cy";
            this.txt_foreignlifeaggconsid_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_foreignlifeaggconsid_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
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
            this.txt_foreignlifeaggconsid_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_foreignlifeaggconsid_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_foreignlifeaggconsid_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_foreignlifeaggconsid_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // txt_devaggconsid_cy
            // 
            this.txt_devaggconsid_cy.Location = new System.Drawing.Point(2, 81);
            this.txt_devaggconsid_cy.Name = "txt_devaggconsid_cy";
            this.txt_devaggconsid_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_devaggconsid_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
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
            this.txt_devaggconsid_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_devaggconsid_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_devaggconsid_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_devaggconsid_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // txt_agriaggconsid_cy
            // 
            this.txt_agriaggconsid_cy.Location = new System.Drawing.Point(2, 60);
            this.txt_agriaggconsid_cy.Name = "txt_agriaggconsid_cy";
            this.txt_agriaggconsid_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_agriaggconsid_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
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
            this.txt_agriaggconsid_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_agriaggconsid_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_agriaggconsid_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_agriaggconsid_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // txt_sharesunquotedaggconsid_cy
            // 
            this.txt_sharesunquotedaggconsid_cy.Location = new System.Drawing.Point(2, 39);
            this.txt_sharesunquotedaggconsid_cy.Name = "txt_sharesunquotedaggconsid_cy";
            this.txt_sharesunquotedaggconsid_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_sharesunquotedaggconsid_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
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
            this.txt_sharesunquotedaggconsid_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_sharesunquotedaggconsid_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_sharesunquotedaggconsid_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_sharesunquotedaggconsid_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // txt_sharesquotedaggconsid_cy
            // 
            this.txt_sharesquotedaggconsid_cy.Location = new System.Drawing.Point(2, 18);
            this.txt_sharesquotedaggconsid_cy.Name = "txt_sharesquotedaggconsid_cy";
            this.txt_sharesquotedaggconsid_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_sharesquotedaggconsid_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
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
            this.txt_sharesquotedaggconsid_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_sharesquotedaggconsid_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_sharesquotedaggconsid_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_sharesquotedaggconsid_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // label122
            // 
            label122.AutoSize = true;
            label122.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label122.Location = new System.Drawing.Point(-2, 2);
            label122.Name = "label122";
            label122.Size = new System.Drawing.Size(79, 13);
            label122.TabIndex = 0;
            label122.Text = "Current Year";
            // 
            // panel5
            // 
            panel5.Controls.Add(txt_venturefuncapaggconsid_ly);
            panel5.Controls.Add(txt_sharesexchangedaggconsid_ly);
            panel5.Controls.Add(txt_offshorefundshighrtaggconsid_ly);
            panel5.Controls.Add(txt_totalconsid_ly);
            panel5.Controls.Add(txt_otherassetsaggconsid_ly);
            panel5.Controls.Add(txt_residentialaggconsid_ly);
            panel5.Controls.Add(txt_commercialaggconsid_ly);
            panel5.Controls.Add(txt_foreignlifeaggconsid_ly);
            panel5.Controls.Add(txt_devaggconsid_ly);
            panel5.Controls.Add(txt_agriaggconsid_ly);
            panel5.Controls.Add(txt_sharesunquotedaggconsid_ly);
            panel5.Controls.Add(txt_sharesquotedaggconsid_ly);
            panel5.Controls.Add(label121);
            panel5.Location = new System.Drawing.Point(538, 49);
            panel5.Name = "panel5";
            panel5.Size = new System.Drawing.Size(116, 330);
            panel5.TabIndex = 216;
            // 
            // txt_venturefuncapaggconsid_ly
            // 
            this.txt_venturefuncapaggconsid_ly.Location = new System.Drawing.Point(2, 255);
            this.txt_venturefuncapaggconsid_ly.Name = "txt_venturefuncapaggconsid_ly";
            this.txt_venturefuncapaggconsid_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_venturefuncapaggconsid_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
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
            this.txt_sharesexchangedaggconsid_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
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
            this.txt_offshorefundshighrtaggconsid_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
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
            this.txt_totalconsid_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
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
            this.txt_otherassetsaggconsid_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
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
            this.txt_residentialaggconsid_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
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
            this.txt_commercialaggconsid_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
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
            this.txt_foreignlifeaggconsid_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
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
            this.txt_devaggconsid_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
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
            this.txt_agriaggconsid_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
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
            this.txt_sharesunquotedaggconsid_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_sharesunquotedaggconsid_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_sharesunquotedaggconsid_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
        }
    }
}
