/*
 * Lays out the capital-gains grid's panels: last-year boxes are grey and read-only, while
 * current-year count and acreage boxes use numeric masks and share KeyPress and TextChanged
 * handlers.
 */
#region "Using"

using DevExpress.Utils;
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using System.Data.Odbc;
using DevExpress.XtraReports.UI;
using DevExpress.XtraCharts;
using Microsoft.Office.Interop.Word;
using Excel = Microsoft.Office.Interop.Excel;
using Application = System.Windows.Forms.Application;
using System.Drawing;

#endregion

namespace Personal_TAX
{
    public partial class frmCapitalGains2009 : frm_Master
    {
        /// <summary>
        /// Read-only last-year boxes set TabStop false, so Tab skips them even though they all
        /// share TabIndex 1.
        /// </summary>
        private void InitializeComponentPart7()
        {
            ((System.Windows.Forms.Control)txt_venturefuncapaggconsid_ly).Name = "txt_venturefuncapaggconsid_ly";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_venturefuncapaggconsid_ly.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_venturefuncapaggconsid_ly.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_venturefuncapaggconsid_ly.Properties).AppearanceReadOnly.BackColor = Color.Gainsboro;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_venturefuncapaggconsid_ly.Properties).AppearanceReadOnly.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_venturefuncapaggconsid_ly.Properties).DisplayFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_venturefuncapaggconsid_ly.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_venturefuncapaggconsid_ly.Properties).EditFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_venturefuncapaggconsid_ly.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_venturefuncapaggconsid_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_venturefuncapaggconsid_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_venturefuncapaggconsid_ly.Properties.Mask.ShowPlaceHolders = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_venturefuncapaggconsid_ly.Properties).ReadOnly = true;
            ((System.Windows.Forms.Control)txt_venturefuncapaggconsid_ly).Size = new System.Drawing.Size(112, 20);
            ((System.Windows.Forms.Control)txt_venturefuncapaggconsid_ly).TabIndex = 1;
            ((DevExpress.XtraEditors.BaseEdit)txt_venturefuncapaggconsid_ly).TabStop = false;

            //
            // txt_sharesexchangedaggconsid_ly
            //
            ((System.Windows.Forms.Control)txt_sharesexchangedaggconsid_ly).Location = new Point(2, (224));
            ((System.Windows.Forms.Control)txt_sharesexchangedaggconsid_ly).Name = "txt_sharesexchangedaggconsid_ly";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_sharesexchangedaggconsid_ly.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_sharesexchangedaggconsid_ly.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_sharesexchangedaggconsid_ly.Properties).AppearanceReadOnly.BackColor = Color.Gainsboro;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_sharesexchangedaggconsid_ly.Properties).AppearanceReadOnly.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_sharesexchangedaggconsid_ly.Properties).DisplayFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_sharesexchangedaggconsid_ly.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_sharesexchangedaggconsid_ly.Properties).EditFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_sharesexchangedaggconsid_ly.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_sharesexchangedaggconsid_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_sharesexchangedaggconsid_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_sharesexchangedaggconsid_ly.Properties.Mask.ShowPlaceHolders = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_sharesexchangedaggconsid_ly.Properties).ReadOnly = true;
            ((System.Windows.Forms.Control)txt_sharesexchangedaggconsid_ly).Size = new System.Drawing.Size(112, 20);
            ((System.Windows.Forms.Control)txt_sharesexchangedaggconsid_ly).TabIndex = 1;
            ((DevExpress.XtraEditors.BaseEdit)txt_sharesexchangedaggconsid_ly).TabStop = false;
            //
            // txt_offshorefundshighrtaggconsid_ly
            //
            ((System.Windows.Forms.Control)txt_offshorefundshighrtaggconsid_ly).Location = new Point(2, (135));
            ((System.Windows.Forms.Control)txt_offshorefundshighrtaggconsid_ly).Name = "txt_offshorefundshighrtaggconsid_ly";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_offshorefundshighrtaggconsid_ly.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_offshorefundshighrtaggconsid_ly.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_offshorefundshighrtaggconsid_ly.Properties).AppearanceReadOnly.BackColor = Color.Gainsboro;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_offshorefundshighrtaggconsid_ly.Properties).AppearanceReadOnly.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_offshorefundshighrtaggconsid_ly.Properties).DisplayFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_offshorefundshighrtaggconsid_ly.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_offshorefundshighrtaggconsid_ly.Properties).EditFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_offshorefundshighrtaggconsid_ly.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_offshorefundshighrtaggconsid_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_offshorefundshighrtaggconsid_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_offshorefundshighrtaggconsid_ly.Properties.Mask.ShowPlaceHolders = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_offshorefundshighrtaggconsid_ly.Properties).ReadOnly = true;
            ((System.Windows.Forms.Control)txt_offshorefundshighrtaggconsid_ly).Size = new System.Drawing.Size(112, 20);
            ((System.Windows.Forms.Control)txt_offshorefundshighrtaggconsid_ly).TabIndex = 1;
            ((DevExpress.XtraEditors.BaseEdit)txt_offshorefundshighrtaggconsid_ly).TabStop = false;
            //
            // txt_totalconsid_ly
            //
            ((System.Windows.Forms.Control)txt_totalconsid_ly).Location = new Point(2, (307));
            ((System.Windows.Forms.Control)txt_totalconsid_ly).Name = "txt_totalconsid_ly";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_totalconsid_ly.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_totalconsid_ly.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_totalconsid_ly.Properties).AppearanceReadOnly.BackColor = Color.Gainsboro;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_totalconsid_ly.Properties).AppearanceReadOnly.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_totalconsid_ly.Properties).DisplayFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_totalconsid_ly.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_totalconsid_ly.Properties).EditFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_totalconsid_ly.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_totalconsid_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_totalconsid_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_totalconsid_ly.Properties.Mask.ShowPlaceHolders = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_totalconsid_ly.Properties).ReadOnly = true;
            ((System.Windows.Forms.Control)txt_totalconsid_ly).Size = new System.Drawing.Size(112, 20);
            ((System.Windows.Forms.Control)txt_totalconsid_ly).TabIndex = 1;
            ((DevExpress.XtraEditors.BaseEdit)txt_totalconsid_ly).TabStop = false;
            //
            // txt_otherassetsaggconsid_ly
            //
            ((System.Windows.Forms.Control)txt_otherassetsaggconsid_ly).Location = new Point(2, (281));
            ((System.Windows.Forms.Control)txt_otherassetsaggconsid_ly).Name = "txt_otherassetsaggconsid_ly";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_otherassetsaggconsid_ly.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_otherassetsaggconsid_ly.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_otherassetsaggconsid_ly.Properties).AppearanceReadOnly.BackColor = Color.Gainsboro;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_otherassetsaggconsid_ly.Properties).AppearanceReadOnly.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_otherassetsaggconsid_ly.Properties).DisplayFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_otherassetsaggconsid_ly.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_otherassetsaggconsid_ly.Properties).EditFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_otherassetsaggconsid_ly.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_otherassetsaggconsid_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_otherassetsaggconsid_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_otherassetsaggconsid_ly.Properties.Mask.ShowPlaceHolders = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_otherassetsaggconsid_ly.Properties).ReadOnly = true;
            ((System.Windows.Forms.Control)txt_otherassetsaggconsid_ly).Size = new System.Drawing.Size(112, 20);
            ((System.Windows.Forms.Control)txt_otherassetsaggconsid_ly).TabIndex = 1;
            ((DevExpress.XtraEditors.BaseEdit)txt_otherassetsaggconsid_ly).TabStop = false;
            //
            // txt_residentialaggconsid_ly
            //
            ((System.Windows.Forms.Control)txt_residentialaggconsid_ly).Location = new Point(2, (193));
            ((System.Windows.Forms.Control)txt_residentialaggconsid_ly).Name = "txt_residentialaggconsid_ly";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_residentialaggconsid_ly.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_residentialaggconsid_ly.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_residentialaggconsid_ly.Properties).AppearanceReadOnly.BackColor = Color.Gainsboro;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_residentialaggconsid_ly.Properties).AppearanceReadOnly.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_residentialaggconsid_ly.Properties).DisplayFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_residentialaggconsid_ly.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_residentialaggconsid_ly.Properties).EditFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_residentialaggconsid_ly.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_residentialaggconsid_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_residentialaggconsid_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_residentialaggconsid_ly.Properties.Mask.ShowPlaceHolders = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_residentialaggconsid_ly.Properties).ReadOnly = true;
            ((System.Windows.Forms.Control)txt_residentialaggconsid_ly).Size = new System.Drawing.Size(112, 20);
            ((System.Windows.Forms.Control)txt_residentialaggconsid_ly).TabIndex = 1;
            ((DevExpress.XtraEditors.BaseEdit)txt_residentialaggconsid_ly).TabStop = false;
            //
            // txt_commercialaggconsid_ly
            //
            ((System.Windows.Forms.Control)txt_commercialaggconsid_ly).Location = new Point(2, (170));
            ((System.Windows.Forms.Control)txt_commercialaggconsid_ly).Name = "txt_commercialaggconsid_ly";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_commercialaggconsid_ly.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_commercialaggconsid_ly.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_commercialaggconsid_ly.Properties).AppearanceReadOnly.BackColor = Color.Gainsboro;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_commercialaggconsid_ly.Properties).AppearanceReadOnly.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_commercialaggconsid_ly.Properties).DisplayFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_commercialaggconsid_ly.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_commercialaggconsid_ly.Properties).EditFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_commercialaggconsid_ly.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_commercialaggconsid_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_commercialaggconsid_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_commercialaggconsid_ly.Properties.Mask.ShowPlaceHolders = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_commercialaggconsid_ly.Properties).ReadOnly = true;
            ((System.Windows.Forms.Control)txt_commercialaggconsid_ly).Size = new System.Drawing.Size(112, 20);
            ((System.Windows.Forms.Control)txt_commercialaggconsid_ly).TabIndex = 1;
            ((DevExpress.XtraEditors.BaseEdit)txt_commercialaggconsid_ly).TabStop = false;
            //
            // txt_foreignlifeaggconsid_ly
            //
            ((System.Windows.Forms.Control)txt_foreignlifeaggconsid_ly).Location = new Point(2, (101));
            ((System.Windows.Forms.Control)txt_foreignlifeaggconsid_ly).Name = "txt_foreignlifeaggconsid_ly";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_foreignlifeaggconsid_ly.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_foreignlifeaggconsid_ly.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_foreignlifeaggconsid_ly.Properties).AppearanceReadOnly.BackColor = Color.Gainsboro;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_foreignlifeaggconsid_ly.Properties).AppearanceReadOnly.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_foreignlifeaggconsid_ly.Properties).DisplayFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_foreignlifeaggconsid_ly.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_foreignlifeaggconsid_ly.Properties).EditFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_foreignlifeaggconsid_ly.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_foreignlifeaggconsid_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_foreignlifeaggconsid_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_foreignlifeaggconsid_ly.Properties.Mask.ShowPlaceHolders = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_foreignlifeaggconsid_ly.Properties).ReadOnly = true;
            ((System.Windows.Forms.Control)txt_foreignlifeaggconsid_ly).Size = new System.Drawing.Size(112, 20);
            ((System.Windows.Forms.Control)txt_foreignlifeaggconsid_ly).TabIndex = 1;
            ((DevExpress.XtraEditors.BaseEdit)txt_foreignlifeaggconsid_ly).TabStop = false;
            //
            // txt_devaggconsid_ly
            //
            ((System.Windows.Forms.Control)txt_devaggconsid_ly).Location = new Point(2, (80));
            ((System.Windows.Forms.Control)txt_devaggconsid_ly).Name = "txt_devaggconsid_ly";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_devaggconsid_ly.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_devaggconsid_ly.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_devaggconsid_ly.Properties).AppearanceReadOnly.BackColor = Color.Gainsboro;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_devaggconsid_ly.Properties).AppearanceReadOnly.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_devaggconsid_ly.Properties).DisplayFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_devaggconsid_ly.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_devaggconsid_ly.Properties).EditFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_devaggconsid_ly.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_devaggconsid_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_devaggconsid_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_devaggconsid_ly.Properties.Mask.ShowPlaceHolders = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_devaggconsid_ly.Properties).ReadOnly = true;
            ((System.Windows.Forms.Control)txt_devaggconsid_ly).Size = new System.Drawing.Size(112, 20);
            ((System.Windows.Forms.Control)txt_devaggconsid_ly).TabIndex = 1;
            ((DevExpress.XtraEditors.BaseEdit)txt_devaggconsid_ly).TabStop = false;
            //
            // txt_agriaggconsid_ly
            //
            ((System.Windows.Forms.Control)txt_agriaggconsid_ly).Location = new Point(2, (59));
            ((System.Windows.Forms.Control)txt_agriaggconsid_ly).Name = "txt_agriaggconsid_ly";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_agriaggconsid_ly.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_agriaggconsid_ly.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_agriaggconsid_ly.Properties).AppearanceReadOnly.BackColor = Color.Gainsboro;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_agriaggconsid_ly.Properties).AppearanceReadOnly.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_agriaggconsid_ly.Properties).DisplayFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_agriaggconsid_ly.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_agriaggconsid_ly.Properties).EditFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_agriaggconsid_ly.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_agriaggconsid_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_agriaggconsid_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_agriaggconsid_ly.Properties.Mask.ShowPlaceHolders = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_agriaggconsid_ly.Properties).ReadOnly = true;
            ((System.Windows.Forms.Control)txt_agriaggconsid_ly).Size = new System.Drawing.Size(112, 20);
            ((System.Windows.Forms.Control)txt_agriaggconsid_ly).TabIndex = 1;
            ((DevExpress.XtraEditors.BaseEdit)txt_agriaggconsid_ly).TabStop = false;
            //
            // txt_sharesunquotedaggconsid_ly
            //
            ((System.Windows.Forms.Control)txt_sharesunquotedaggconsid_ly).Location = new Point(2, (38));
            ((System.Windows.Forms.Control)txt_sharesunquotedaggconsid_ly).Name = "txt_sharesunquotedaggconsid_ly";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_sharesunquotedaggconsid_ly.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_sharesunquotedaggconsid_ly.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_sharesunquotedaggconsid_ly.Properties).AppearanceReadOnly.BackColor = Color.Gainsboro;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_sharesunquotedaggconsid_ly.Properties).AppearanceReadOnly.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_sharesunquotedaggconsid_ly.Properties).DisplayFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_sharesunquotedaggconsid_ly.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_sharesunquotedaggconsid_ly.Properties).EditFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_sharesunquotedaggconsid_ly.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_sharesunquotedaggconsid_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_sharesunquotedaggconsid_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_sharesunquotedaggconsid_ly.Properties.Mask.ShowPlaceHolders = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_sharesunquotedaggconsid_ly.Properties).ReadOnly = true;
            ((System.Windows.Forms.Control)txt_sharesunquotedaggconsid_ly).Size = new System.Drawing.Size(112, 20);
            ((System.Windows.Forms.Control)txt_sharesunquotedaggconsid_ly).TabIndex = 1;
            ((DevExpress.XtraEditors.BaseEdit)txt_sharesunquotedaggconsid_ly).TabStop = false;
            //
            // txt_sharesquotedaggconsid_ly
            //
            ((System.Windows.Forms.Control)txt_sharesquotedaggconsid_ly).Location = new Point(2, (17));
            ((System.Windows.Forms.Control)txt_sharesquotedaggconsid_ly).Name = "txt_sharesquotedaggconsid_ly";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_sharesquotedaggconsid_ly.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_sharesquotedaggconsid_ly.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_sharesquotedaggconsid_ly.Properties).AppearanceReadOnly.BackColor = Color.Gainsboro;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_sharesquotedaggconsid_ly.Properties).AppearanceReadOnly.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_sharesquotedaggconsid_ly.Properties).DisplayFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_sharesquotedaggconsid_ly.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_sharesquotedaggconsid_ly.Properties).EditFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_sharesquotedaggconsid_ly.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_sharesquotedaggconsid_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_sharesquotedaggconsid_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_sharesquotedaggconsid_ly.Properties.Mask.ShowPlaceHolders = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_sharesquotedaggconsid_ly.Properties).ReadOnly = true;
            ((System.Windows.Forms.Control)txt_sharesquotedaggconsid_ly).Size = new System.Drawing.Size(112, 20);
            ((System.Windows.Forms.Control)txt_sharesquotedaggconsid_ly).TabIndex = 1;
            ((DevExpress.XtraEditors.BaseEdit)txt_sharesquotedaggconsid_ly).TabStop = false;
            //
            // label121
            //
            label121.AutoSize = true;
            label121.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, (byte)(0));
            label121.Location = new Point(-(1), 1);
            label121.Name = "label121";
            label121.Size = new System.Drawing.Size(60, 13);
            label121.TabIndex = 0;
            label121.Text = "Last Year";
            //
            // panel4
            //
            panel4.Controls.Add((System.Windows.Forms.Control)txt_developmentlandacreage_cy);
            panel4.Controls.Add((System.Windows.Forms.Control)txt_agriculturalacreage_cy);
            panel4.Location = new System.Drawing.Point(427, (106));
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(88, 45);
            panel4.TabIndex = 215;
            //
            // txt_developmentlandacreage_cy
            //
            ((System.Windows.Forms.Control)txt_developmentlandacreage_cy).Location = new Point(1, (23));
            ((System.Windows.Forms.Control)txt_developmentlandacreage_cy).Name = "txt_developmentlandacreage_cy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_developmentlandacreage_cy.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_developmentlandacreage_cy.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_developmentlandacreage_cy.Properties).DisplayFormat.FormatString = "{0:#######0.###}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_developmentlandacreage_cy.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_developmentlandacreage_cy.Properties).EditFormat.FormatString = "{0:#######0,###}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_developmentlandacreage_cy.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_developmentlandacreage_cy.Properties.Mask.EditMask = "#######0.###";
            txt_developmentlandacreage_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_developmentlandacreage_cy.Properties.Mask.PlaceHolder = ' ';
            txt_developmentlandacreage_cy.Properties.Mask.ShowPlaceHolders = false;
            ((System.Windows.Forms.Control)txt_developmentlandacreage_cy).Size = new System.Drawing.Size(85, 20);
            ((System.Windows.Forms.Control)txt_developmentlandacreage_cy).TabIndex = 7;
            ((System.Windows.Forms.Control)txt_developmentlandacreage_cy).KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_agricultural_cy_KeyPress);
            ((System.Windows.Forms.Control)txt_developmentlandacreage_cy).TextChanged += new System.EventHandler(txt_sharesquotedaggconsid_cy_TextChanged);
            //
            // txt_agriculturalacreage_cy
            //
            ((System.Windows.Forms.Control)txt_agriculturalacreage_cy).Location = new Point(1, (2));
            ((System.Windows.Forms.Control)txt_agriculturalacreage_cy).Name = "txt_agriculturalacreage_cy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_agriculturalacreage_cy.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_agriculturalacreage_cy.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_agriculturalacreage_cy.Properties).DisplayFormat.FormatString = "{0:#######0.###}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_agriculturalacreage_cy.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_agriculturalacreage_cy.Properties).EditFormat.FormatString = "{0:#######0.###}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_agriculturalacreage_cy.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_agriculturalacreage_cy.Properties.Mask.EditMask = "#######0.###";
            txt_agriculturalacreage_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_agriculturalacreage_cy.Properties.Mask.PlaceHolder = ' ';
            txt_agriculturalacreage_cy.Properties.Mask.ShowPlaceHolders = false;
            ((System.Windows.Forms.Control)txt_agriculturalacreage_cy).Size = new System.Drawing.Size(85, 20);
            ((System.Windows.Forms.Control)txt_agriculturalacreage_cy).TabIndex = 4;
            ((System.Windows.Forms.Control)txt_agriculturalacreage_cy).KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_agricultural_cy_KeyPress);
            ((System.Windows.Forms.Control)txt_agriculturalacreage_cy).TextChanged += new System.EventHandler(txt_sharesquotedaggconsid_cy_TextChanged);
            //
            // panel3
            //
            panel3.Controls.Add((System.Windows.Forms.Control)txt_developmentlandacreage_ly);
            panel3.Controls.Add((System.Windows.Forms.Control)txt_agriculturalacreage_ly);
            panel3.Location = new System.Drawing.Point(336, (107));
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(88, 44);
            panel3.TabIndex = 214;
            //
            // txt_developmentlandacreage_ly
            //
            ((System.Windows.Forms.Control)txt_developmentlandacreage_ly).Location = new Point(1, (22));
            ((System.Windows.Forms.Control)txt_developmentlandacreage_ly).Name = "txt_developmentlandacreage_ly";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_developmentlandacreage_ly.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_developmentlandacreage_ly.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_developmentlandacreage_ly.Properties).AppearanceReadOnly.BackColor = Color.Gainsboro;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_developmentlandacreage_ly.Properties).AppearanceReadOnly.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_developmentlandacreage_ly.Properties).ReadOnly = true;
            ((System.Windows.Forms.Control)txt_developmentlandacreage_ly).Size = new System.Drawing.Size(85, 20);
            ((System.Windows.Forms.Control)txt_developmentlandacreage_ly).TabIndex = 1;
            ((DevExpress.XtraEditors.BaseEdit)txt_developmentlandacreage_ly).TabStop = false;
            //
            // txt_agriculturalacreage_ly
            //
            ((System.Windows.Forms.Control)txt_agriculturalacreage_ly).Location = new Point(1, (1));
            ((System.Windows.Forms.Control)txt_agriculturalacreage_ly).Name = "txt_agriculturalacreage_ly";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_agriculturalacreage_ly.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_agriculturalacreage_ly.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_agriculturalacreage_ly.Properties).AppearanceReadOnly.BackColor = Color.Gainsboro;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_agriculturalacreage_ly.Properties).AppearanceReadOnly.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_agriculturalacreage_ly.Properties).ReadOnly = true;
            ((System.Windows.Forms.Control)txt_agriculturalacreage_ly).Size = new System.Drawing.Size(85, 20);
            ((System.Windows.Forms.Control)txt_agriculturalacreage_ly).TabIndex = 1;
            ((DevExpress.XtraEditors.BaseEdit)txt_agriculturalacreage_ly).TabStop = false;
            //
            // panel2
            //
            panel2.Controls.Add((System.Windows.Forms.Control)txt_sharesexchanged_cy);
            panel2.Controls.Add((System.Windows.Forms.Control)txt_offshorefundshighrt_cy);
            panel2.Controls.Add((System.Windows.Forms.Control)txt_otherassets_cy);
            panel2.Controls.Add((System.Windows.Forms.Control)txt_residential_cy);
            panel2.Controls.Add((System.Windows.Forms.Control)txt_commercial_cy);
            panel2.Controls.Add((System.Windows.Forms.Control)txt_foreignlife_cy);
            panel2.Controls.Add((System.Windows.Forms.Control)txt_developmentland_cy);
            panel2.Controls.Add((System.Windows.Forms.Control)txt_agricultural_cy);
            panel2.Location = new System.Drawing.Point(257, (106));
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(59, 247);
            panel2.TabIndex = 213;
            //
            // txt_sharesexchanged_cy
            //
            ((System.Windows.Forms.Control)txt_sharesexchanged_cy).Location = new Point(2, (167));
            ((System.Windows.Forms.Control)txt_sharesexchanged_cy).Name = "txt_sharesexchanged_cy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_sharesexchanged_cy.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_sharesexchanged_cy.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_sharesexchanged_cy.Properties).DisplayFormat.FormatString = "####0";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_sharesexchanged_cy.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_sharesexchanged_cy.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_sharesexchanged_cy.Properties.Mask.EditMask = "####0";
            txt_sharesexchanged_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_sharesexchanged_cy.Properties.Mask.PlaceHolder = ' ';
            txt_sharesexchanged_cy.Properties.Mask.ShowPlaceHolders = false;
            ((System.Windows.Forms.Control)txt_sharesexchanged_cy).Size = new System.Drawing.Size(55, 20);
            ((System.Windows.Forms.Control)txt_sharesexchanged_cy).TabIndex = 17;
            ((System.Windows.Forms.Control)txt_sharesexchanged_cy).KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_agricultural_cy_KeyPress);
            ((System.Windows.Forms.Control)txt_sharesexchanged_cy).TextChanged += new System.EventHandler(txt_sharesquotedaggconsid_cy_TextChanged);
            //
            // txt_offshorefundshighrt_cy
            //
            ((System.Windows.Forms.Control)txt_offshorefundshighrt_cy).Location = new Point(2, (78));
            ((System.Windows.Forms.Control)txt_offshorefundshighrt_cy).Name = "txt_offshorefundshighrt_cy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_offshorefundshighrt_cy.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_offshorefundshighrt_cy.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_offshorefundshighrt_cy.Properties).DisplayFormat.FormatString = "####0";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_offshorefundshighrt_cy.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_offshorefundshighrt_cy.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_offshorefundshighrt_cy.Properties.Mask.EditMask = "####0";
            txt_offshorefundshighrt_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_offshorefundshighrt_cy.Properties.Mask.PlaceHolder = ' ';
            txt_offshorefundshighrt_cy.Properties.Mask.ShowPlaceHolders = false;
            ((System.Windows.Forms.Control)txt_offshorefundshighrt_cy).Size = new System.Drawing.Size(55, 20);
            ((System.Windows.Forms.Control)txt_offshorefundshighrt_cy).TabIndex = 11;
            ((System.Windows.Forms.Control)txt_offshorefundshighrt_cy).KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_agricultural_cy_KeyPress);
            ((System.Windows.Forms.Control)txt_offshorefundshighrt_cy).TextChanged += new System.EventHandler(txt_sharesquotedaggconsid_cy_TextChanged);
            //
            // txt_otherassets_cy
            //
            ((System.Windows.Forms.Control)txt_otherassets_cy).Location = new Point(2, (224));
            ((System.Windows.Forms.Control)txt_otherassets_cy).Name = "txt_otherassets_cy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_otherassets_cy.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_otherassets_cy.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_otherassets_cy.Properties).DisplayFormat.FormatString = "####0";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_otherassets_cy.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_otherassets_cy.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_otherassets_cy.Properties.Mask.EditMask = "####0";
            txt_otherassets_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_otherassets_cy.Properties.Mask.PlaceHolder = ' ';
            txt_otherassets_cy.Properties.Mask.ShowPlaceHolders = false;
            ((System.Windows.Forms.Control)txt_otherassets_cy).Size = new System.Drawing.Size(55, 20);
            ((System.Windows.Forms.Control)txt_otherassets_cy).TabIndex = 20;
            ((System.Windows.Forms.Control)txt_otherassets_cy).KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_agricultural_cy_KeyPress);
            ((System.Windows.Forms.Control)txt_otherassets_cy).TextChanged += new System.EventHandler(txt_sharesquotedaggconsid_cy_TextChanged);
            //
            // txt_residential_cy
            //
            ((System.Windows.Forms.Control)txt_residential_cy).Location = new Point(2, (136));
            ((System.Windows.Forms.Control)txt_residential_cy).Name = "txt_residential_cy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_residential_cy.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_residential_cy.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_residential_cy.Properties).DisplayFormat.FormatString = "####0";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_residential_cy.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_residential_cy.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_residential_cy.Properties.Mask.EditMask = "####0";
            txt_residential_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_residential_cy.Properties.Mask.PlaceHolder = ' ';
            txt_residential_cy.Properties.Mask.ShowPlaceHolders = false;
            ((System.Windows.Forms.Control)txt_residential_cy).Size = new System.Drawing.Size(55, 20);
            ((System.Windows.Forms.Control)txt_residential_cy).TabIndex = 15;
            ((System.Windows.Forms.Control)txt_residential_cy).KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_agricultural_cy_KeyPress);
            ((System.Windows.Forms.Control)txt_residential_cy).TextChanged += new System.EventHandler(txt_sharesquotedaggconsid_cy_TextChanged);
            //
            // txt_commercial_cy
            //
            ((System.Windows.Forms.Control)txt_commercial_cy).Location = new Point(2, (113));
            ((System.Windows.Forms.Control)txt_commercial_cy).Name = "txt_commercial_cy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_commercial_cy.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_commercial_cy.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_commercial_cy.Properties).DisplayFormat.FormatString = "####0";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_commercial_cy.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_commercial_cy.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_commercial_cy.Properties.Mask.EditMask = "####0";
            txt_commercial_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_commercial_cy.Properties.Mask.PlaceHolder = ' ';
            txt_commercial_cy.Properties.Mask.ShowPlaceHolders = false;
            ((System.Windows.Forms.Control)txt_commercial_cy).Size = new System.Drawing.Size(55, 20);
            ((System.Windows.Forms.Control)txt_commercial_cy).TabIndex = 13;
            ((System.Windows.Forms.Control)txt_commercial_cy).KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_agricultural_cy_KeyPress);
            ((System.Windows.Forms.Control)txt_commercial_cy).TextChanged += new System.EventHandler(txt_sharesquotedaggconsid_cy_TextChanged);
            //
            // txt_foreignlife_cy
            //
            ((System.Windows.Forms.Control)txt_foreignlife_cy).Location = new Point(2, (44));
            ((System.Windows.Forms.Control)txt_foreignlife_cy).Name = "txt_foreignlife_cy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_foreignlife_cy.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_foreignlife_cy.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_foreignlife_cy.Properties).DisplayFormat.FormatString = "####0";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_foreignlife_cy.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_foreignlife_cy.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_foreignlife_cy.Properties.Mask.EditMask = "####0";
            txt_foreignlife_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_foreignlife_cy.Properties.Mask.PlaceHolder = ' ';
            txt_foreignlife_cy.Properties.Mask.ShowPlaceHolders = false;
            ((System.Windows.Forms.Control)txt_foreignlife_cy).Size = new System.Drawing.Size(55, 20);
            ((System.Windows.Forms.Control)txt_foreignlife_cy).TabIndex = 9;
            ((System.Windows.Forms.Control)txt_foreignlife_cy).KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_agricultural_cy_KeyPress);
            ((System.Windows.Forms.Control)txt_foreignlife_cy).TextChanged += new System.EventHandler(txt_sharesquotedaggconsid_cy_TextChanged);
            //
            // txt_developmentland_cy
            //
            ((System.Windows.Forms.Control)txt_developmentland_cy).Location = new Point(2, (23));
            ((System.Windows.Forms.Control)txt_developmentland_cy).Name = "txt_developmentland_cy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_developmentland_cy.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_developmentland_cy.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_developmentland_cy.Properties).DisplayFormat.FormatString = "####0";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_developmentland_cy.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_developmentland_cy.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_developmentland_cy.Properties.Mask.EditMask = "####0";
            txt_developmentland_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_developmentland_cy.Properties.Mask.PlaceHolder = ' ';
            txt_developmentland_cy.Properties.Mask.ShowPlaceHolders = false;
            ((System.Windows.Forms.Control)txt_developmentland_cy).Size = new System.Drawing.Size(55, 20);
            ((System.Windows.Forms.Control)txt_developmentland_cy).TabIndex = 6;
            ((System.Windows.Forms.Control)txt_developmentland_cy).KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_agricultural_cy_KeyPress);
            ((System.Windows.Forms.Control)txt_developmentland_cy).TextChanged += new System.EventHandler(txt_sharesquotedaggconsid_cy_TextChanged);
            //
            // txt_agricultural_cy
            //
            ((System.Windows.Forms.Control)txt_agricultural_cy).Location = new Point(2, (2));
            ((System.Windows.Forms.Control)txt_agricultural_cy).Name = "txt_agricultural_cy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_agricultural_cy.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_agricultural_cy.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_agricultural_cy.Properties).DisplayFormat.FormatString = "####0";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_agricultural_cy.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_agricultural_cy.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_agricultural_cy.Properties.Mask.EditMask = "####0";
            txt_agricultural_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_agricultural_cy.Properties.Mask.PlaceHolder = ' ';
            txt_agricultural_cy.Properties.Mask.ShowPlaceHolders = false;
            ((System.Windows.Forms.Control)txt_agricultural_cy).Size = new System.Drawing.Size(55, 20);
            ((System.Windows.Forms.Control)txt_agricultural_cy).TabIndex = 3;
            ((System.Windows.Forms.Control)txt_agricultural_cy).KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_agricultural_cy_KeyPress);
            ((System.Windows.Forms.Control)txt_agricultural_cy).TextChanged += new System.EventHandler(txt_sharesquotedaggconsid_cy_TextChanged);
            //
            // panel1
            //
            panel1.Controls.Add((System.Windows.Forms.Control)txt_sharesexchanged_ly);
            panel1.Controls.Add((System.Windows.Forms.Control)txt_offshorefundshighrt_ly);
            panel1.Controls.Add((System.Windows.Forms.Control)txt_otherassets_ly);
            panel1.Controls.Add((System.Windows.Forms.Control)txt_residential_ly);
            panel1.Controls.Add((System.Windows.Forms.Control)txt_commercial_ly);
            panel1.Controls.Add((System.Windows.Forms.Control)txt_foreignlife_ly);
            panel1.Controls.Add((System.Windows.Forms.Control)txt_developmentland_ly);
            panel1.Controls.Add((System.Windows.Forms.Control)txt_agricultural_ly);
            panel1.Location = new System.Drawing.Point(193, (106));
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(59, 247);
            panel1.TabIndex = 212;
            //
            // txt_sharesexchanged_ly
            //
            ((System.Windows.Forms.Control)txt_sharesexchanged_ly).Location = new Point(2, (167));
            ((System.Windows.Forms.Control)txt_sharesexchanged_ly).Name = "txt_sharesexchanged_ly";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_sharesexchanged_ly.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_sharesexchanged_ly.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_sharesexchanged_ly.Properties).AppearanceReadOnly.BackColor = Color.Gainsboro;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_sharesexchanged_ly.Properties).AppearanceReadOnly.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_sharesexchanged_ly.Properties).ReadOnly = true;
            ((System.Windows.Forms.Control)txt_sharesexchanged_ly).Size = new System.Drawing.Size(55, 20);
            ((System.Windows.Forms.Control)txt_sharesexchanged_ly).TabIndex = 1;
            ((DevExpress.XtraEditors.BaseEdit)txt_sharesexchanged_ly).TabStop = false;
            //
            // txt_offshorefundshighrt_ly
            //
            ((System.Windows.Forms.Control)txt_offshorefundshighrt_ly).Location = new Point(2, (78));
            ((System.Windows.Forms.Control)txt_offshorefundshighrt_ly).Name = "txt_offshorefundshighrt_ly";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_offshorefundshighrt_ly.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_offshorefundshighrt_ly.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_offshorefundshighrt_ly.Properties).AppearanceReadOnly.BackColor = Color.Gainsboro;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_offshorefundshighrt_ly.Properties).AppearanceReadOnly.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_offshorefundshighrt_ly.Properties).ReadOnly = true;
            ((System.Windows.Forms.Control)txt_offshorefundshighrt_ly).Size = new System.Drawing.Size(55, 20);
            ((System.Windows.Forms.Control)txt_offshorefundshighrt_ly).TabIndex = 1;
            ((DevExpress.XtraEditors.BaseEdit)txt_offshorefundshighrt_ly).TabStop = false;
            //
            // txt_otherassets_ly
            //
            ((System.Windows.Forms.Control)txt_otherassets_ly).Location = new Point(2, (224));
            ((System.Windows.Forms.Control)txt_otherassets_ly).Name = "txt_otherassets_ly";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_otherassets_ly.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_otherassets_ly.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_otherassets_ly.Properties).AppearanceReadOnly.BackColor = Color.Gainsboro;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_otherassets_ly.Properties).AppearanceReadOnly.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_otherassets_ly.Properties).ReadOnly = true;
            ((System.Windows.Forms.Control)txt_otherassets_ly).Size = new System.Drawing.Size(55, 20);
            ((System.Windows.Forms.Control)txt_otherassets_ly).TabIndex = 1;
            ((DevExpress.XtraEditors.BaseEdit)txt_otherassets_ly).TabStop = false;
            //
            // txt_residential_ly
            //
            ((System.Windows.Forms.Control)txt_residential_ly).Location = new Point(2, (136));
            ((System.Windows.Forms.Control)txt_residential_ly).Name = "txt_residential_ly";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_residential_ly.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_residential_ly.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_residential_ly.Properties).AppearanceReadOnly.BackColor = Color.Gainsboro;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_residential_ly.Properties).AppearanceReadOnly.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_residential_ly.Properties).ReadOnly = true;
            ((System.Windows.Forms.Control)txt_residential_ly).Size = new System.Drawing.Size(55, 20);
            ((System.Windows.Forms.Control)txt_residential_ly).TabIndex = 1;
            ((DevExpress.XtraEditors.BaseEdit)txt_residential_ly).TabStop = false;
            //
            // txt_commercial_ly
            //
            ((System.Windows.Forms.Control)txt_commercial_ly).Location = new Point(2, (113));
            ((System.Windows.Forms.Control)txt_commercial_ly).Name = "txt_commercial_ly";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_commercial_ly.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_commercial_ly.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_commercial_ly.Properties).AppearanceReadOnly.BackColor = Color.Gainsboro;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_commercial_ly.Properties).AppearanceReadOnly.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_commercial_ly.Properties).ReadOnly = true;
            ((System.Windows.Forms.Control)txt_commercial_ly).Size = new System.Drawing.Size(55, 20);
            ((System.Windows.Forms.Control)txt_commercial_ly).TabIndex = 1;
            ((DevExpress.XtraEditors.BaseEdit)txt_commercial_ly).TabStop = false;
            //
            // txt_foreignlife_ly
            //
            ((System.Windows.Forms.Control)txt_foreignlife_ly).Location = new Point(2, (44));
            ((System.Windows.Forms.Control)txt_foreignlife_ly).Name = "txt_foreignlife_ly";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_foreignlife_ly.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_foreignlife_ly.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_foreignlife_ly.Properties).AppearanceReadOnly.BackColor = Color.Gainsboro;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_foreignlife_ly.Properties).AppearanceReadOnly.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_foreignlife_ly.Properties).ReadOnly = true;
            ((System.Windows.Forms.Control)txt_foreignlife_ly).Size = new System.Drawing.Size(55, 20);
            ((System.Windows.Forms.Control)txt_foreignlife_ly).TabIndex = 1;
            ((DevExpress.XtraEditors.BaseEdit)txt_foreignlife_ly).TabStop = false;
            //
            // txt_developmentland_ly
            //
            ((System.Windows.Forms.Control)txt_developmentland_ly).Location = new Point(2, (23));
            ((System.Windows.Forms.Control)txt_developmentland_ly).Name = "txt_developmentland_ly";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_developmentland_ly.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_developmentland_ly.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_developmentland_ly.Properties).AppearanceReadOnly.BackColor = Color.Gainsboro;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_developmentland_ly.Properties).AppearanceReadOnly.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_developmentland_ly.Properties).ReadOnly = true;
            ((System.Windows.Forms.Control)txt_developmentland_ly).Size = new System.Drawing.Size(55, 20);
            ((System.Windows.Forms.Control)txt_developmentland_ly).TabIndex = 1;
            ((DevExpress.XtraEditors.BaseEdit)txt_developmentland_ly).TabStop = false;
            //
            // txt_agricultural_ly
            //
            ((System.Windows.Forms.Control)txt_agricultural_ly).Location = new Point(2, (2));
            ((System.Windows.Forms.Control)txt_agricultural_ly).Name = "txt_agricultural_ly";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_agricultural_ly.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_agricultural_ly.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_agricultural_ly.Properties).AppearanceReadOnly.BackColor = Color.Gainsboro;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_agricultural_ly.Properties).AppearanceReadOnly.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txt_agricultural_ly.Properties).ReadOnly = true;
            ((System.Windows.Forms.Control)txt_agricultural_ly).Size = new System.Drawing.Size(55, 20);
            ((System.Windows.Forms.Control)txt_agricultural_ly).TabIndex = 1;
            ((DevExpress.XtraEditors.BaseEdit)txt_agricultural_ly).TabStop = false;

            //
            // panelControl5
            //
            ((DevExpress.XtraEditors.XtraScrollableControl)panelControl5).Appearance.BackColor = Color.LightSkyBlue;
            ((DevExpress.XtraEditors.XtraScrollableControl)panelControl5).Appearance.BackColor2 = Color.Navy;
            ((DevExpress.XtraEditors.XtraScrollableControl)panelControl5).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            ((DevExpress.XtraEditors.XtraScrollableControl)panelControl5).Appearance.Options.UseBackColor = true;
            panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            ((System.Windows.Forms.Control)panelControl5).Controls.Add((System.Windows.Forms.Control)label108);
            ((System.Windows.Forms.Control)panelControl5).Location = new Point(5, (3));
            ((DevExpress.XtraEditors.XtraScrollableControl)panelControl5).LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            ((DevExpress.XtraEditors.XtraScrollableControl)panelControl5).LookAndFeel.UseDefaultLookAndFeel = false;
            ((System.Windows.Forms.Control)panelControl5).Name = "panelControl5";
            ((System.Windows.Forms.Control)panelControl5).Size = new System.Drawing.Size(816, 24);
            ((System.Windows.Forms.Control)panelControl5).TabIndex = 198;
            //
            // label108
            //
            label108.BackColor = Color.Transparent;
        }
    }
}
