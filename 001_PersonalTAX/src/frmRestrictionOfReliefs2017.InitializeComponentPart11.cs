/*
 * Continues the form's designer setup: editable current-year amount boxes share handlers, while
 * prior-year boxes are grey, read-only and skipped by Tab.
 */
using System;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PT_BusinessLayer;
using PT_WinDataLayer;
using Microsoft.Win32;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Repository;

namespace Personal_TAX
{
    public partial class frmRestrictionOfReliefs2017 : frm_Master
    {
                

        /// <summary>
        /// Controls must already be constructed; the "#,###,###,###" mask shows zero as blank,
        /// whereas "##0" shows "0".
        /// </summary>
        private void InitializeComponentPart11()
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_urbrenewdblrentallspouse_ly.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_urbrenewdblrentallspouse_ly.Properties).EditFormat.FormatString = "{0:#,###,###,###}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_urbrenewdblrentallspouse_ly.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_urbrenewdblrentallspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_urbrenewdblrentallspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_urbrenewdblrentallspouse_ly.Properties.Mask.SaveLiteral = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_urbrenewdblrentallspouse_ly.Properties).ReadOnly = true;
            this.txt_urbrenewdblrentallspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_urbrenewdblrentallspouse_ly.TabIndex = 217;
            ((DevExpress.XtraEditors.BaseEdit)this.txt_urbrenewdblrentallspouse_ly).TabStop = false;
            // 
            // panel58
            // 
            this.panel58.Controls.Add(this.txt_parkridefaccapallself_cy);
            this.panel58.Controls.Add(this.txt_qualruralcapallself_cy);
            this.panel58.Controls.Add(this.txt_qualruralacccapallself_cy);
            this.panel58.Controls.Add(this.txt_overshopcapallself_cy);
            this.panel58.Controls.Add(this.txt_qualareasacccapallself_cy);
            this.panel58.Controls.Add(this.txt_qualresdblrentallself_cy);
            this.panel58.Controls.Add(this.txt_qualrescapallself_cy);
            this.panel58.Controls.Add(this.txt_qualresacccapallself_cy);
            this.panel58.Controls.Add(this.txt_urbrenewdblrentallself_cy);
            this.panel58.Location = new System.Drawing.Point(398, 1729);
            this.panel58.Name = "panel58";
            this.panel58.Size = new System.Drawing.Size(116, 458);
            this.panel58.TabIndex = 235;
            // 
            // txt_parkridefaccapallself_cy
            // 
            this.txt_parkridefaccapallself_cy.Location = new System.Drawing.Point(3, 436);
            this.txt_parkridefaccapallself_cy.Name = "txt_parkridefaccapallself_cy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_parkridefaccapallself_cy.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_parkridefaccapallself_cy.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_parkridefaccapallself_cy.Properties).DisplayFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_parkridefaccapallself_cy.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_parkridefaccapallself_cy.Properties).EditFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_parkridefaccapallself_cy.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_parkridefaccapallself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_parkridefaccapallself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_parkridefaccapallself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_parkridefaccapallself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_parkridefaccapallself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_parkridefaccapallself_cy.TabIndex = 58;
            this.txt_parkridefaccapallself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_parkridefaccapallself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.txt_parkridefaccapallself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_parkridefaccapallself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            // 
            // txt_qualruralcapallself_cy
            // 
            this.txt_qualruralcapallself_cy.Location = new System.Drawing.Point(3, 388);
            this.txt_qualruralcapallself_cy.Name = "txt_qualruralcapallself_cy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualruralcapallself_cy.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualruralcapallself_cy.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualruralcapallself_cy.Properties).DisplayFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualruralcapallself_cy.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualruralcapallself_cy.Properties).EditFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualruralcapallself_cy.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualruralcapallself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_qualruralcapallself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_qualruralcapallself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_qualruralcapallself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_qualruralcapallself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_qualruralcapallself_cy.TabIndex = 57;
            this.txt_qualruralcapallself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_qualruralcapallself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.txt_qualruralcapallself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_qualruralcapallself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            // 
            // txt_qualruralacccapallself_cy
            // 
            this.txt_qualruralacccapallself_cy.Location = new System.Drawing.Point(2, 331);
            this.txt_qualruralacccapallself_cy.Name = "txt_qualruralacccapallself_cy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualruralacccapallself_cy.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualruralacccapallself_cy.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualruralacccapallself_cy.Properties).DisplayFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualruralacccapallself_cy.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualruralacccapallself_cy.Properties).EditFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualruralacccapallself_cy.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualruralacccapallself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_qualruralacccapallself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_qualruralacccapallself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_qualruralacccapallself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_qualruralacccapallself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_qualruralacccapallself_cy.TabIndex = 56;
            this.txt_qualruralacccapallself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_qualruralacccapallself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.txt_qualruralacccapallself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_qualruralacccapallself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            // 
            // txt_overshopcapallself_cy
            // 
            this.txt_overshopcapallself_cy.Location = new System.Drawing.Point(2, 273);
            this.txt_overshopcapallself_cy.Name = "txt_overshopcapallself_cy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_overshopcapallself_cy.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_overshopcapallself_cy.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_overshopcapallself_cy.Properties).DisplayFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_overshopcapallself_cy.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_overshopcapallself_cy.Properties).EditFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_overshopcapallself_cy.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_overshopcapallself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_overshopcapallself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_overshopcapallself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_overshopcapallself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_overshopcapallself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_overshopcapallself_cy.TabIndex = 55;
            this.txt_overshopcapallself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_overshopcapallself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.txt_overshopcapallself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_overshopcapallself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            // 
            // txt_qualareasacccapallself_cy
            // 
            this.txt_qualareasacccapallself_cy.Location = new System.Drawing.Point(2, 216);
            this.txt_qualareasacccapallself_cy.Name = "txt_qualareasacccapallself_cy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualareasacccapallself_cy.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualareasacccapallself_cy.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualareasacccapallself_cy.Properties).DisplayFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualareasacccapallself_cy.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualareasacccapallself_cy.Properties).EditFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualareasacccapallself_cy.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualareasacccapallself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_qualareasacccapallself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_qualareasacccapallself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_qualareasacccapallself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_qualareasacccapallself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_qualareasacccapallself_cy.TabIndex = 54;
            this.txt_qualareasacccapallself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_qualareasacccapallself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.txt_qualareasacccapallself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_qualareasacccapallself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            // 
            // txt_qualresdblrentallself_cy
            // 
            this.txt_qualresdblrentallself_cy.Location = new System.Drawing.Point(2, 169);
            this.txt_qualresdblrentallself_cy.Name = "txt_qualresdblrentallself_cy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualresdblrentallself_cy.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualresdblrentallself_cy.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualresdblrentallself_cy.Properties).DisplayFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualresdblrentallself_cy.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualresdblrentallself_cy.Properties).EditFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualresdblrentallself_cy.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualresdblrentallself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_qualresdblrentallself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_qualresdblrentallself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_qualresdblrentallself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_qualresdblrentallself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_qualresdblrentallself_cy.TabIndex = 53;
            this.txt_qualresdblrentallself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_qualresdblrentallself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.txt_qualresdblrentallself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_qualresdblrentallself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            // 
            // txt_qualrescapallself_cy
            // 
            this.txt_qualrescapallself_cy.Location = new System.Drawing.Point(2, 118);
            this.txt_qualrescapallself_cy.Name = "txt_qualrescapallself_cy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualrescapallself_cy.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualrescapallself_cy.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualrescapallself_cy.Properties).DisplayFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualrescapallself_cy.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualrescapallself_cy.Properties).EditFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualrescapallself_cy.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualrescapallself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_qualrescapallself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_qualrescapallself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_qualrescapallself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_qualrescapallself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_qualrescapallself_cy.TabIndex = 52;
            this.txt_qualrescapallself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_qualrescapallself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.txt_qualrescapallself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_qualrescapallself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            // 
            // txt_qualresacccapallself_cy
            // 
            this.txt_qualresacccapallself_cy.Location = new System.Drawing.Point(2, 57);
            this.txt_qualresacccapallself_cy.Name = "txt_qualresacccapallself_cy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualresacccapallself_cy.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualresacccapallself_cy.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualresacccapallself_cy.Properties).DisplayFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualresacccapallself_cy.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualresacccapallself_cy.Properties).EditFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualresacccapallself_cy.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualresacccapallself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_qualresacccapallself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_qualresacccapallself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_qualresacccapallself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_qualresacccapallself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_qualresacccapallself_cy.TabIndex = 51;
            this.txt_qualresacccapallself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_qualresacccapallself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.txt_qualresacccapallself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_qualresacccapallself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            // 
            // txt_urbrenewdblrentallself_cy
            // 
            this.txt_urbrenewdblrentallself_cy.Location = new System.Drawing.Point(2, 2);
            this.txt_urbrenewdblrentallself_cy.Name = "txt_urbrenewdblrentallself_cy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_urbrenewdblrentallself_cy.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_urbrenewdblrentallself_cy.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_urbrenewdblrentallself_cy.Properties).DisplayFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_urbrenewdblrentallself_cy.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_urbrenewdblrentallself_cy.Properties).EditFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_urbrenewdblrentallself_cy.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_urbrenewdblrentallself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_urbrenewdblrentallself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_urbrenewdblrentallself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_urbrenewdblrentallself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_urbrenewdblrentallself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_urbrenewdblrentallself_cy.TabIndex = 50;
            this.txt_urbrenewdblrentallself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_urbrenewdblrentallself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.txt_urbrenewdblrentallself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_urbrenewdblrentallself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            // 
            // panel57
            // 
            this.panel57.Controls.Add(this.txt_parkridefaccapallself_ly);
            this.panel57.Controls.Add(this.txt_qualruralcapallself_ly);
            this.panel57.Controls.Add(this.txt_qualruralacccapallself_ly);
            this.panel57.Controls.Add(this.txt_overshopcapallself_ly);
            this.panel57.Controls.Add(this.txt_qualareasacccapallself_ly);
            this.panel57.Controls.Add(this.txt_qualresdblrentallself_ly);
            this.panel57.Controls.Add(this.txt_qualrescapallself_ly);
            this.panel57.Controls.Add(this.txt_qualresacccapallself_ly);
            this.panel57.Controls.Add(this.txt_urbrenewdblrentallself_ly);
            this.panel57.Location = new System.Drawing.Point(278, 1729);
            this.panel57.Name = "panel57";
            this.panel57.Size = new System.Drawing.Size(117, 458);
            this.panel57.TabIndex = 400;
            // 
            // txt_parkridefaccapallself_ly
            // 
            this.txt_parkridefaccapallself_ly.Location = new System.Drawing.Point(3, 436);
            this.txt_parkridefaccapallself_ly.Name = "txt_parkridefaccapallself_ly";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_parkridefaccapallself_ly.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_parkridefaccapallself_ly.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_parkridefaccapallself_ly.Properties).AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_parkridefaccapallself_ly.Properties).AppearanceReadOnly.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_parkridefaccapallself_ly.Properties).DisplayFormat.FormatString = "{0:#,###,###,###}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_parkridefaccapallself_ly.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_parkridefaccapallself_ly.Properties).EditFormat.FormatString = "{0:#,###,###,###}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_parkridefaccapallself_ly.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_parkridefaccapallself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_parkridefaccapallself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_parkridefaccapallself_ly.Properties.Mask.SaveLiteral = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_parkridefaccapallself_ly.Properties).ReadOnly = true;
            this.txt_parkridefaccapallself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_parkridefaccapallself_ly.TabIndex = 213;
            ((DevExpress.XtraEditors.BaseEdit)this.txt_parkridefaccapallself_ly).TabStop = false;
            // 
            // txt_qualruralcapallself_ly
            // 
            this.txt_qualruralcapallself_ly.Location = new System.Drawing.Point(3, 388);
            this.txt_qualruralcapallself_ly.Name = "txt_qualruralcapallself_ly";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualruralcapallself_ly.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualruralcapallself_ly.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualruralcapallself_ly.Properties).AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualruralcapallself_ly.Properties).AppearanceReadOnly.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualruralcapallself_ly.Properties).DisplayFormat.FormatString = "{0:#,###,###,###}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualruralcapallself_ly.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualruralcapallself_ly.Properties).EditFormat.FormatString = "{0:#,###,###,###}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualruralcapallself_ly.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualruralcapallself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_qualruralcapallself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_qualruralcapallself_ly.Properties.Mask.SaveLiteral = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualruralcapallself_ly.Properties).ReadOnly = true;
            this.txt_qualruralcapallself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_qualruralcapallself_ly.TabIndex = 213;
            ((DevExpress.XtraEditors.BaseEdit)this.txt_qualruralcapallself_ly).TabStop = false;
            // 
            // txt_qualruralacccapallself_ly
            // 
            this.txt_qualruralacccapallself_ly.Location = new System.Drawing.Point(3, 331);
            this.txt_qualruralacccapallself_ly.Name = "txt_qualruralacccapallself_ly";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualruralacccapallself_ly.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualruralacccapallself_ly.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualruralacccapallself_ly.Properties).AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualruralacccapallself_ly.Properties).AppearanceReadOnly.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualruralacccapallself_ly.Properties).DisplayFormat.FormatString = "{0:#,###,###,###}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualruralacccapallself_ly.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualruralacccapallself_ly.Properties).EditFormat.FormatString = "{0:#,###,###,###}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualruralacccapallself_ly.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualruralacccapallself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_qualruralacccapallself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_qualruralacccapallself_ly.Properties.Mask.SaveLiteral = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualruralacccapallself_ly.Properties).ReadOnly = true;
            this.txt_qualruralacccapallself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_qualruralacccapallself_ly.TabIndex = 213;
            ((DevExpress.XtraEditors.BaseEdit)this.txt_qualruralacccapallself_ly).TabStop = false;
            // 
            // txt_overshopcapallself_ly
            // 
            this.txt_overshopcapallself_ly.Location = new System.Drawing.Point(3, 273);
            this.txt_overshopcapallself_ly.Name = "txt_overshopcapallself_ly";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_overshopcapallself_ly.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_overshopcapallself_ly.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_overshopcapallself_ly.Properties).AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_overshopcapallself_ly.Properties).AppearanceReadOnly.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_overshopcapallself_ly.Properties).DisplayFormat.FormatString = "{0:#,###,###,###}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_overshopcapallself_ly.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_overshopcapallself_ly.Properties).EditFormat.FormatString = "{0:#,###,###,###}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_overshopcapallself_ly.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_overshopcapallself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_overshopcapallself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_overshopcapallself_ly.Properties.Mask.SaveLiteral = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_overshopcapallself_ly.Properties).ReadOnly = true;
            this.txt_overshopcapallself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_overshopcapallself_ly.TabIndex = 213;
            ((DevExpress.XtraEditors.BaseEdit)this.txt_overshopcapallself_ly).TabStop = false;
            // 
            // txt_qualareasacccapallself_ly
            // 
            this.txt_qualareasacccapallself_ly.Location = new System.Drawing.Point(3, 216);
            this.txt_qualareasacccapallself_ly.Name = "txt_qualareasacccapallself_ly";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualareasacccapallself_ly.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualareasacccapallself_ly.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualareasacccapallself_ly.Properties).AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualareasacccapallself_ly.Properties).AppearanceReadOnly.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualareasacccapallself_ly.Properties).DisplayFormat.FormatString = "{0:#,###,###,###}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualareasacccapallself_ly.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualareasacccapallself_ly.Properties).EditFormat.FormatString = "{0:#,###,###,###}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualareasacccapallself_ly.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualareasacccapallself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_qualareasacccapallself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_qualareasacccapallself_ly.Properties.Mask.SaveLiteral = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualareasacccapallself_ly.Properties).ReadOnly = true;
            this.txt_qualareasacccapallself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_qualareasacccapallself_ly.TabIndex = 213;
            ((DevExpress.XtraEditors.BaseEdit)this.txt_qualareasacccapallself_ly).TabStop = false;
            // 
            // txt_qualresdblrentallself_ly
            // 
            this.txt_qualresdblrentallself_ly.Location = new System.Drawing.Point(3, 169);
            this.txt_qualresdblrentallself_ly.Name = "txt_qualresdblrentallself_ly";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualresdblrentallself_ly.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualresdblrentallself_ly.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualresdblrentallself_ly.Properties).AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualresdblrentallself_ly.Properties).AppearanceReadOnly.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualresdblrentallself_ly.Properties).DisplayFormat.FormatString = "{0:#,###,###,###}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualresdblrentallself_ly.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualresdblrentallself_ly.Properties).EditFormat.FormatString = "{0:#,###,###,###}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualresdblrentallself_ly.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualresdblrentallself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_qualresdblrentallself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_qualresdblrentallself_ly.Properties.Mask.SaveLiteral = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualresdblrentallself_ly.Properties).ReadOnly = true;
            this.txt_qualresdblrentallself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_qualresdblrentallself_ly.TabIndex = 213;
            ((DevExpress.XtraEditors.BaseEdit)this.txt_qualresdblrentallself_ly).TabStop = false;
            // 
            // txt_qualrescapallself_ly
            // 
            this.txt_qualrescapallself_ly.Location = new System.Drawing.Point(3, 118);
            this.txt_qualrescapallself_ly.Name = "txt_qualrescapallself_ly";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualrescapallself_ly.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualrescapallself_ly.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualrescapallself_ly.Properties).AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualrescapallself_ly.Properties).AppearanceReadOnly.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualrescapallself_ly.Properties).DisplayFormat.FormatString = "{0:#,###,###,###}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualrescapallself_ly.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualrescapallself_ly.Properties).EditFormat.FormatString = "{0:#,###,###,###}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualrescapallself_ly.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualrescapallself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_qualrescapallself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_qualrescapallself_ly.Properties.Mask.SaveLiteral = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualrescapallself_ly.Properties).ReadOnly = true;
            this.txt_qualrescapallself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_qualrescapallself_ly.TabIndex = 213;
            ((DevExpress.XtraEditors.BaseEdit)this.txt_qualrescapallself_ly).TabStop = false;
            // 
            // txt_qualresacccapallself_ly
            // 
            this.txt_qualresacccapallself_ly.Location = new System.Drawing.Point(3, 58);
            this.txt_qualresacccapallself_ly.Name = "txt_qualresacccapallself_ly";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualresacccapallself_ly.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualresacccapallself_ly.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualresacccapallself_ly.Properties).AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualresacccapallself_ly.Properties).AppearanceReadOnly.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualresacccapallself_ly.Properties).DisplayFormat.FormatString = "{0:#,###,###,###}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualresacccapallself_ly.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualresacccapallself_ly.Properties).EditFormat.FormatString = "{0:#,###,###,###}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualresacccapallself_ly.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualresacccapallself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_qualresacccapallself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_qualresacccapallself_ly.Properties.Mask.SaveLiteral = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_qualresacccapallself_ly.Properties).ReadOnly = true;
            this.txt_qualresacccapallself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_qualresacccapallself_ly.TabIndex = 213;
            ((DevExpress.XtraEditors.BaseEdit)this.txt_qualresacccapallself_ly).TabStop = false;
            // 
            // txt_urbrenewdblrentallself_ly
            // 
            this.txt_urbrenewdblrentallself_ly.Location = new System.Drawing.Point(3, 2);
            this.txt_urbrenewdblrentallself_ly.Name = "txt_urbrenewdblrentallself_ly";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_urbrenewdblrentallself_ly.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_urbrenewdblrentallself_ly.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_urbrenewdblrentallself_ly.Properties).AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_urbrenewdblrentallself_ly.Properties).AppearanceReadOnly.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_urbrenewdblrentallself_ly.Properties).DisplayFormat.FormatString = "{0:#,###,###,###}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_urbrenewdblrentallself_ly.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_urbrenewdblrentallself_ly.Properties).EditFormat.FormatString = "{0:#,###,###,###}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_urbrenewdblrentallself_ly.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_urbrenewdblrentallself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_urbrenewdblrentallself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_urbrenewdblrentallself_ly.Properties.Mask.SaveLiteral = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_urbrenewdblrentallself_ly.Properties).ReadOnly = true;
            this.txt_urbrenewdblrentallself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_urbrenewdblrentallself_ly.TabIndex = 213;
            ((DevExpress.XtraEditors.BaseEdit)this.txt_urbrenewdblrentallself_ly).TabStop = false;
            // 
            // panel56
            // 
            this.panel56.Controls.Add(this.txt_carparkcapallspouse_cy);
            this.panel56.Controls.Add(this.txt_entareacapallspouse_cy);
            this.panel56.Controls.Add(this.txt_urbrenewcapallusedspouse_cy);
            this.panel56.Controls.Add(this.txt_urbrenewacccapallspouse_cy);
            this.panel56.Controls.Add(this.txt_templebardblrentspouse_cy);
            this.panel56.Controls.Add(this.txt_templebarcapallspouse_cy);
            this.panel56.Controls.Add(this.txt_templebaracccapallspouse_cy);
            this.panel56.Controls.Add(this.txt_custhsedblrentspouse_cy);
            this.panel56.Controls.Add(this.txt_custhsecapallspouse_cy);
            this.panel56.Location = new System.Drawing.Point(653, 1280);
            this.panel56.Name = "panel56";
            this.panel56.Size = new System.Drawing.Size(117, 439);
            this.panel56.TabIndex = 240;
            // 
            // txt_carparkcapallspouse_cy
            // 
            this.txt_carparkcapallspouse_cy.Location = new System.Drawing.Point(3, 417);
            this.txt_carparkcapallspouse_cy.Name = "txt_carparkcapallspouse_cy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_carparkcapallspouse_cy.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_carparkcapallspouse_cy.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_carparkcapallspouse_cy.Properties).DisplayFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_carparkcapallspouse_cy.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_carparkcapallspouse_cy.Properties).EditFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_carparkcapallspouse_cy.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_carparkcapallspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_carparkcapallspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_carparkcapallspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_carparkcapallspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_carparkcapallspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_carparkcapallspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_carparkcapallspouse_cy.TabIndex = 131;
            this.txt_carparkcapallspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_carparkcapallspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.txt_carparkcapallspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_carparkcapallspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            // 
            // txt_entareacapallspouse_cy
            // 
            this.txt_entareacapallspouse_cy.Location = new System.Drawing.Point(3, 372);
            this.txt_entareacapallspouse_cy.Name = "txt_entareacapallspouse_cy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_entareacapallspouse_cy.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_entareacapallspouse_cy.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_entareacapallspouse_cy.Properties).DisplayFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_entareacapallspouse_cy.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_entareacapallspouse_cy.Properties).EditFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_entareacapallspouse_cy.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_entareacapallspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_entareacapallspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_entareacapallspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_entareacapallspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_entareacapallspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_entareacapallspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_entareacapallspouse_cy.TabIndex = 130;
            this.txt_entareacapallspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_entareacapallspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.txt_entareacapallspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_entareacapallspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            // 
            // txt_urbrenewcapallusedspouse_cy
            // 
            this.txt_urbrenewcapallusedspouse_cy.Location = new System.Drawing.Point(3, 312);
            this.txt_urbrenewcapallusedspouse_cy.Name = "txt_urbrenewcapallusedspouse_cy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_urbrenewcapallusedspouse_cy.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_urbrenewcapallusedspouse_cy.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_urbrenewcapallusedspouse_cy.Properties).DisplayFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_urbrenewcapallusedspouse_cy.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_urbrenewcapallusedspouse_cy.Properties).EditFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_urbrenewcapallusedspouse_cy.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_urbrenewcapallusedspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_urbrenewcapallusedspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_urbrenewcapallusedspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_urbrenewcapallusedspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_urbrenewcapallusedspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_urbrenewcapallusedspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_urbrenewcapallusedspouse_cy.TabIndex = 129;
            this.txt_urbrenewcapallusedspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_urbrenewcapallusedspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.txt_urbrenewcapallusedspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_urbrenewcapallusedspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            // 
            // txt_urbrenewacccapallspouse_cy
            // 
            this.txt_urbrenewacccapallspouse_cy.Location = new System.Drawing.Point(3, 242);
            this.txt_urbrenewacccapallspouse_cy.Name = "txt_urbrenewacccapallspouse_cy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_urbrenewacccapallspouse_cy.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_urbrenewacccapallspouse_cy.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_urbrenewacccapallspouse_cy.Properties).DisplayFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_urbrenewacccapallspouse_cy.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_urbrenewacccapallspouse_cy.Properties).EditFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_urbrenewacccapallspouse_cy.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_urbrenewacccapallspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_urbrenewacccapallspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_urbrenewacccapallspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_urbrenewacccapallspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_urbrenewacccapallspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_urbrenewacccapallspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_urbrenewacccapallspouse_cy.TabIndex = 128;
            this.txt_urbrenewacccapallspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_urbrenewacccapallspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.txt_urbrenewacccapallspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_urbrenewacccapallspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            // 
            // txt_templebardblrentspouse_cy
            // 
            this.txt_templebardblrentspouse_cy.Location = new System.Drawing.Point(3, 197);
            this.txt_templebardblrentspouse_cy.Name = "txt_templebardblrentspouse_cy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_templebardblrentspouse_cy.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_templebardblrentspouse_cy.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_templebardblrentspouse_cy.Properties).DisplayFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_templebardblrentspouse_cy.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_templebardblrentspouse_cy.Properties).EditFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_templebardblrentspouse_cy.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_templebardblrentspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_templebardblrentspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_templebardblrentspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_templebardblrentspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_templebardblrentspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_templebardblrentspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_templebardblrentspouse_cy.TabIndex = 127;
            this.txt_templebardblrentspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_templebardblrentspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.txt_templebardblrentspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_templebardblrentspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            // 
            // txt_templebarcapallspouse_cy
            // 
            this.txt_templebarcapallspouse_cy.Location = new System.Drawing.Point(3, 152);
            this.txt_templebarcapallspouse_cy.Name = "txt_templebarcapallspouse_cy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_templebarcapallspouse_cy.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_templebarcapallspouse_cy.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_templebarcapallspouse_cy.Properties).DisplayFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_templebarcapallspouse_cy.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_templebarcapallspouse_cy.Properties).EditFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_templebarcapallspouse_cy.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_templebarcapallspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_templebarcapallspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_templebarcapallspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_templebarcapallspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_templebarcapallspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_templebarcapallspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_templebarcapallspouse_cy.TabIndex = 126;
            this.txt_templebarcapallspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_templebarcapallspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.txt_templebarcapallspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_templebarcapallspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            // 
            // txt_templebaracccapallspouse_cy
            // 
            this.txt_templebaracccapallspouse_cy.Location = new System.Drawing.Point(3, 94);
            this.txt_templebaracccapallspouse_cy.Name = "txt_templebaracccapallspouse_cy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_templebaracccapallspouse_cy.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_templebaracccapallspouse_cy.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_templebaracccapallspouse_cy.Properties).DisplayFormat.FormatString = "{0:#,###,###,##0}";
        }

    }
}
