/*
 * Configures numeric editors: read-only grey `_ly` boxes and editable `_cy` spouse boxes that
 * share Leave, KeyPress, Spin and TextChanged handlers.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Personal_TAX
{
    public partial class frmRestrictionOfReliefs2012 : frm_Master
    {
        /// <summary>
        /// The `_ly` masks use all `#` digits, so zero displays blank; the `_cy` masks end in
        /// `##0`, so zero displays "0".
        /// </summary>
        private void InitializeComponentPart10()
        {
			//
			//txt_qualruralcapallself_ly
			//
			this.txt_qualruralcapallself_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
			this.txt_qualruralcapallself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.txt_qualruralcapallself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
			this.txt_qualruralcapallself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_qualruralcapallself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
			this.txt_qualruralcapallself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_qualruralcapallself_ly.Properties.Mask.EditMask = "#,###,###,###";
			this.txt_qualruralcapallself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_qualruralcapallself_ly.Properties.Mask.SaveLiteral = false;
			this.txt_qualruralcapallself_ly.Properties.ReadOnly = true;
			this.txt_qualruralcapallself_ly.Size = new Size(112, 20);
			this.txt_qualruralcapallself_ly.TabIndex = 213;
			this.txt_qualruralcapallself_ly.TabStop = false;
			//
			//txt_qualruralacccapallself_ly
			//
			this.txt_qualruralacccapallself_ly.Location = new Point(3, 331);
			this.txt_qualruralacccapallself_ly.Name = "txt_qualruralacccapallself_ly";
			this.txt_qualruralacccapallself_ly.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_qualruralacccapallself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_qualruralacccapallself_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
			this.txt_qualruralacccapallself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.txt_qualruralacccapallself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
			this.txt_qualruralacccapallself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_qualruralacccapallself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
			this.txt_qualruralacccapallself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_qualruralacccapallself_ly.Properties.Mask.EditMask = "#,###,###,###";
			this.txt_qualruralacccapallself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_qualruralacccapallself_ly.Properties.Mask.SaveLiteral = false;
			this.txt_qualruralacccapallself_ly.Properties.ReadOnly = true;
			this.txt_qualruralacccapallself_ly.Size = new Size(112, 20);
			this.txt_qualruralacccapallself_ly.TabIndex = 213;
			this.txt_qualruralacccapallself_ly.TabStop = false;
			//
			//txt_overshopcapallself_ly
			//
			this.txt_overshopcapallself_ly.Location = new Point(3, 273);
			this.txt_overshopcapallself_ly.Name = "txt_overshopcapallself_ly";
			this.txt_overshopcapallself_ly.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_overshopcapallself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_overshopcapallself_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
			this.txt_overshopcapallself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.txt_overshopcapallself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
			this.txt_overshopcapallself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_overshopcapallself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
			this.txt_overshopcapallself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_overshopcapallself_ly.Properties.Mask.EditMask = "#,###,###,###";
			this.txt_overshopcapallself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_overshopcapallself_ly.Properties.Mask.SaveLiteral = false;
			this.txt_overshopcapallself_ly.Properties.ReadOnly = true;
			this.txt_overshopcapallself_ly.Size = new Size(112, 20);
			this.txt_overshopcapallself_ly.TabIndex = 213;
			this.txt_overshopcapallself_ly.TabStop = false;
			//
			//txt_qualareasacccapallself_ly
			//
			this.txt_qualareasacccapallself_ly.Location = new Point(3, 216);
			this.txt_qualareasacccapallself_ly.Name = "txt_qualareasacccapallself_ly";
			this.txt_qualareasacccapallself_ly.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_qualareasacccapallself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_qualareasacccapallself_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
			this.txt_qualareasacccapallself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.txt_qualareasacccapallself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
			this.txt_qualareasacccapallself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_qualareasacccapallself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
			this.txt_qualareasacccapallself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_qualareasacccapallself_ly.Properties.Mask.EditMask = "#,###,###,###";
			this.txt_qualareasacccapallself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_qualareasacccapallself_ly.Properties.Mask.SaveLiteral = false;
			this.txt_qualareasacccapallself_ly.Properties.ReadOnly = true;
			this.txt_qualareasacccapallself_ly.Size = new Size(112, 20);
			this.txt_qualareasacccapallself_ly.TabIndex = 213;
			this.txt_qualareasacccapallself_ly.TabStop = false;
			//
			//txt_qualresdblrentallself_ly
			//
			this.txt_qualresdblrentallself_ly.Location = new Point(3, 169);
			this.txt_qualresdblrentallself_ly.Name = "txt_qualresdblrentallself_ly";
			this.txt_qualresdblrentallself_ly.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_qualresdblrentallself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_qualresdblrentallself_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
			this.txt_qualresdblrentallself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.txt_qualresdblrentallself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
			this.txt_qualresdblrentallself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_qualresdblrentallself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
			this.txt_qualresdblrentallself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_qualresdblrentallself_ly.Properties.Mask.EditMask = "#,###,###,###";
			this.txt_qualresdblrentallself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_qualresdblrentallself_ly.Properties.Mask.SaveLiteral = false;
			this.txt_qualresdblrentallself_ly.Properties.ReadOnly = true;
			this.txt_qualresdblrentallself_ly.Size = new Size(112, 20);
			this.txt_qualresdblrentallself_ly.TabIndex = 213;
			this.txt_qualresdblrentallself_ly.TabStop = false;
			//
			//txt_qualrescapallself_ly
			//
			this.txt_qualrescapallself_ly.Location = new Point(3, 118);
			this.txt_qualrescapallself_ly.Name = "txt_qualrescapallself_ly";
			this.txt_qualrescapallself_ly.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_qualrescapallself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_qualrescapallself_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
			this.txt_qualrescapallself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.txt_qualrescapallself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
			this.txt_qualrescapallself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_qualrescapallself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
			this.txt_qualrescapallself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_qualrescapallself_ly.Properties.Mask.EditMask = "#,###,###,###";
			this.txt_qualrescapallself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_qualrescapallself_ly.Properties.Mask.SaveLiteral = false;
			this.txt_qualrescapallself_ly.Properties.ReadOnly = true;
			this.txt_qualrescapallself_ly.Size = new Size(112, 20);
			this.txt_qualrescapallself_ly.TabIndex = 213;
			this.txt_qualrescapallself_ly.TabStop = false;
			//
			//txt_qualresacccapallself_ly
			//
			this.txt_qualresacccapallself_ly.Location = new Point(3, 58);
			this.txt_qualresacccapallself_ly.Name = "txt_qualresacccapallself_ly";
			this.txt_qualresacccapallself_ly.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_qualresacccapallself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_qualresacccapallself_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
			this.txt_qualresacccapallself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.txt_qualresacccapallself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
			this.txt_qualresacccapallself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_qualresacccapallself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
			this.txt_qualresacccapallself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_qualresacccapallself_ly.Properties.Mask.EditMask = "#,###,###,###";
			this.txt_qualresacccapallself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_qualresacccapallself_ly.Properties.Mask.SaveLiteral = false;
			this.txt_qualresacccapallself_ly.Properties.ReadOnly = true;
			this.txt_qualresacccapallself_ly.Size = new Size(112, 20);
			this.txt_qualresacccapallself_ly.TabIndex = 213;
			this.txt_qualresacccapallself_ly.TabStop = false;
			//
			//txt_urbrenewdblrentallself_ly
			//
			this.txt_urbrenewdblrentallself_ly.Location = new Point(3, 2);
			this.txt_urbrenewdblrentallself_ly.Name = "txt_urbrenewdblrentallself_ly";
			this.txt_urbrenewdblrentallself_ly.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_urbrenewdblrentallself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_urbrenewdblrentallself_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
			this.txt_urbrenewdblrentallself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.txt_urbrenewdblrentallself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
			this.txt_urbrenewdblrentallself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_urbrenewdblrentallself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
			this.txt_urbrenewdblrentallself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_urbrenewdblrentallself_ly.Properties.Mask.EditMask = "#,###,###,###";
			this.txt_urbrenewdblrentallself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_urbrenewdblrentallself_ly.Properties.Mask.SaveLiteral = false;
			this.txt_urbrenewdblrentallself_ly.Properties.ReadOnly = true;
			this.txt_urbrenewdblrentallself_ly.Size = new Size(112, 20);
			this.txt_urbrenewdblrentallself_ly.TabIndex = 213;
			this.txt_urbrenewdblrentallself_ly.TabStop = false;
			//
			//panel56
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
			this.panel56.Location = new Point(653, 1197);
			this.panel56.Name = "panel56";
			this.panel56.Size = new Size(117, 439);
			this.panel56.TabIndex = 240;
			//
			//txt_carparkcapallspouse_cy
			//
			this.txt_carparkcapallspouse_cy.Location = new Point(3, 417);
			this.txt_carparkcapallspouse_cy.Name = "txt_carparkcapallspouse_cy";
			this.txt_carparkcapallspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_carparkcapallspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_carparkcapallspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_carparkcapallspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_carparkcapallspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_carparkcapallspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_carparkcapallspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
			this.txt_carparkcapallspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_carparkcapallspouse_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_carparkcapallspouse_cy.Properties.Mask.SaveLiteral = false;
			this.txt_carparkcapallspouse_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_carparkcapallspouse_cy.Size = new Size(112, 20);
			this.txt_carparkcapallspouse_cy.TabIndex = 129;
			this.txt_carparkcapallspouse_cy.Leave += new EventHandler(this.txt_stallionfeeusedself_cy_Leave);
			this.txt_carparkcapallspouse_cy.KeyPress += new KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
			this.txt_carparkcapallspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
			this.txt_carparkcapallspouse_cy.TextChanged += new EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
			//
			//txt_entareacapallspouse_cy
			//
			this.txt_entareacapallspouse_cy.Location = new Point(3, 372);
			this.txt_entareacapallspouse_cy.Name = "txt_entareacapallspouse_cy";
			this.txt_entareacapallspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_entareacapallspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_entareacapallspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_entareacapallspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_entareacapallspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_entareacapallspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_entareacapallspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
			this.txt_entareacapallspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_entareacapallspouse_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_entareacapallspouse_cy.Properties.Mask.SaveLiteral = false;
			this.txt_entareacapallspouse_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_entareacapallspouse_cy.Size = new Size(112, 20);
			this.txt_entareacapallspouse_cy.TabIndex = 128;
			this.txt_entareacapallspouse_cy.Leave += new EventHandler(this.txt_stallionfeeusedself_cy_Leave);
			this.txt_entareacapallspouse_cy.KeyPress += new KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
			this.txt_entareacapallspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
			this.txt_entareacapallspouse_cy.TextChanged += new EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
			//
			//txt_urbrenewcapallusedspouse_cy
			//
			this.txt_urbrenewcapallusedspouse_cy.Location = new Point(3, 312);
			this.txt_urbrenewcapallusedspouse_cy.Name = "txt_urbrenewcapallusedspouse_cy";
			this.txt_urbrenewcapallusedspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_urbrenewcapallusedspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_urbrenewcapallusedspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_urbrenewcapallusedspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_urbrenewcapallusedspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_urbrenewcapallusedspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_urbrenewcapallusedspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
			this.txt_urbrenewcapallusedspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_urbrenewcapallusedspouse_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_urbrenewcapallusedspouse_cy.Properties.Mask.SaveLiteral = false;
			this.txt_urbrenewcapallusedspouse_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_urbrenewcapallusedspouse_cy.Size = new Size(112, 20);
			this.txt_urbrenewcapallusedspouse_cy.TabIndex = 127;
			this.txt_urbrenewcapallusedspouse_cy.Leave += new EventHandler(this.txt_stallionfeeusedself_cy_Leave);
			this.txt_urbrenewcapallusedspouse_cy.KeyPress += new KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
			this.txt_urbrenewcapallusedspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
			this.txt_urbrenewcapallusedspouse_cy.TextChanged += new EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
			//
			//txt_urbrenewacccapallspouse_cy
			//
			this.txt_urbrenewacccapallspouse_cy.Location = new Point(3, 242);
			this.txt_urbrenewacccapallspouse_cy.Name = "txt_urbrenewacccapallspouse_cy";
			this.txt_urbrenewacccapallspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_urbrenewacccapallspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_urbrenewacccapallspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_urbrenewacccapallspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_urbrenewacccapallspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_urbrenewacccapallspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_urbrenewacccapallspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
			this.txt_urbrenewacccapallspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_urbrenewacccapallspouse_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_urbrenewacccapallspouse_cy.Properties.Mask.SaveLiteral = false;
			this.txt_urbrenewacccapallspouse_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_urbrenewacccapallspouse_cy.Size = new Size(112, 20);
			this.txt_urbrenewacccapallspouse_cy.TabIndex = 126;
			this.txt_urbrenewacccapallspouse_cy.Leave += new EventHandler(this.txt_stallionfeeusedself_cy_Leave);
			this.txt_urbrenewacccapallspouse_cy.KeyPress += new KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
			this.txt_urbrenewacccapallspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
			this.txt_urbrenewacccapallspouse_cy.TextChanged += new EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
			//
			//txt_templebardblrentspouse_cy
			//
			this.txt_templebardblrentspouse_cy.Location = new Point(3, 197);
			this.txt_templebardblrentspouse_cy.Name = "txt_templebardblrentspouse_cy";
			this.txt_templebardblrentspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_templebardblrentspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_templebardblrentspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_templebardblrentspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_templebardblrentspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_templebardblrentspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_templebardblrentspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
			this.txt_templebardblrentspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_templebardblrentspouse_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_templebardblrentspouse_cy.Properties.Mask.SaveLiteral = false;
			this.txt_templebardblrentspouse_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_templebardblrentspouse_cy.Size = new Size(112, 20);
			this.txt_templebardblrentspouse_cy.TabIndex = 125;
			this.txt_templebardblrentspouse_cy.Leave += new EventHandler(this.txt_stallionfeeusedself_cy_Leave);
			this.txt_templebardblrentspouse_cy.KeyPress += new KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
			this.txt_templebardblrentspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
			this.txt_templebardblrentspouse_cy.TextChanged += new EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
			//
			//txt_templebarcapallspouse_cy
			//
			this.txt_templebarcapallspouse_cy.Location = new Point(3, 152);
			this.txt_templebarcapallspouse_cy.Name = "txt_templebarcapallspouse_cy";
			this.txt_templebarcapallspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_templebarcapallspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_templebarcapallspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_templebarcapallspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_templebarcapallspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_templebarcapallspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_templebarcapallspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
			this.txt_templebarcapallspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_templebarcapallspouse_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_templebarcapallspouse_cy.Properties.Mask.SaveLiteral = false;
			this.txt_templebarcapallspouse_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_templebarcapallspouse_cy.Size = new Size(112, 20);
			this.txt_templebarcapallspouse_cy.TabIndex = 124;
			this.txt_templebarcapallspouse_cy.Leave += new EventHandler(this.txt_stallionfeeusedself_cy_Leave);
			this.txt_templebarcapallspouse_cy.KeyPress += new KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
			this.txt_templebarcapallspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
			this.txt_templebarcapallspouse_cy.TextChanged += new EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
			//
			//txt_templebaracccapallspouse_cy
			//
			this.txt_templebaracccapallspouse_cy.Location = new Point(3, 94);
			this.txt_templebaracccapallspouse_cy.Name = "txt_templebaracccapallspouse_cy";
			this.txt_templebaracccapallspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_templebaracccapallspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_templebaracccapallspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_templebaracccapallspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_templebaracccapallspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_templebaracccapallspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_templebaracccapallspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
			this.txt_templebaracccapallspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_templebaracccapallspouse_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_templebaracccapallspouse_cy.Properties.Mask.SaveLiteral = false;
			this.txt_templebaracccapallspouse_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_templebaracccapallspouse_cy.Size = new Size(112, 20);
			this.txt_templebaracccapallspouse_cy.TabIndex = 123;
			this.txt_templebaracccapallspouse_cy.Leave += new EventHandler(this.txt_stallionfeeusedself_cy_Leave);
			this.txt_templebaracccapallspouse_cy.KeyPress += new KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
			this.txt_templebaracccapallspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
			this.txt_templebaracccapallspouse_cy.TextChanged += new EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
			//
			//txt_custhsedblrentspouse_cy
			//
			this.txt_custhsedblrentspouse_cy.Location = new Point(3, 49);
			this.txt_custhsedblrentspouse_cy.Name = "txt_custhsedblrentspouse_cy";
			this.txt_custhsedblrentspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_custhsedblrentspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_custhsedblrentspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_custhsedblrentspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_custhsedblrentspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_custhsedblrentspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_custhsedblrentspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
			this.txt_custhsedblrentspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_custhsedblrentspouse_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_custhsedblrentspouse_cy.Properties.Mask.SaveLiteral = false;
			this.txt_custhsedblrentspouse_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_custhsedblrentspouse_cy.Size = new Size(112, 20);
			this.txt_custhsedblrentspouse_cy.TabIndex = 122;
			this.txt_custhsedblrentspouse_cy.Leave += new EventHandler(this.txt_stallionfeeusedself_cy_Leave);
			this.txt_custhsedblrentspouse_cy.KeyPress += new KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
			this.txt_custhsedblrentspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
			this.txt_custhsedblrentspouse_cy.TextChanged += new EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
			//
			//txt_custhsecapallspouse_cy
			//
			this.txt_custhsecapallspouse_cy.Location = new Point(3, 3);
			this.txt_custhsecapallspouse_cy.Name = "txt_custhsecapallspouse_cy";
			this.txt_custhsecapallspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_custhsecapallspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_custhsecapallspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_custhsecapallspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_custhsecapallspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_custhsecapallspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_custhsecapallspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
			this.txt_custhsecapallspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_custhsecapallspouse_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_custhsecapallspouse_cy.Properties.Mask.SaveLiteral = false;
			this.txt_custhsecapallspouse_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_custhsecapallspouse_cy.Size = new Size(112, 20);
			this.txt_custhsecapallspouse_cy.TabIndex = 121;
			this.txt_custhsecapallspouse_cy.Leave += new EventHandler(this.txt_stallionfeeusedself_cy_Leave);
			this.txt_custhsecapallspouse_cy.KeyPress += new KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
			this.txt_custhsecapallspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
			this.txt_custhsecapallspouse_cy.TextChanged += new EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
			//
			//panel55
			//
			this.panel55.Controls.Add(this.txt_carparkcapallspouse_ly);
			this.panel55.Controls.Add(this.txt_entareacapallspouse_ly);
			this.panel55.Controls.Add(this.txt_urbrenewcapallusedspouse_ly);
			this.panel55.Controls.Add(this.txt_urbrenewacccapallspouse_ly);
			this.panel55.Controls.Add(this.txt_templebardblrentspouse_ly);
			this.panel55.Controls.Add(this.txt_templebarcapallspouse_ly);
			this.panel55.Controls.Add(this.txt_templebaracccapallspouse_ly);
			this.panel55.Controls.Add(this.txt_custhsedblrentspouse_ly);
			this.panel55.Controls.Add(this.txt_custhsecapallspouse_ly);
			this.panel55.Location = new Point(530, 1197);
			this.panel55.Name = "panel55";
			this.panel55.Size = new Size(117, 440);
			this.panel55.TabIndex = 400;
			//
			//txt_carparkcapallspouse_ly
			//
			this.txt_carparkcapallspouse_ly.Location = new Point(3, 417);
			this.txt_carparkcapallspouse_ly.Name = "txt_carparkcapallspouse_ly";
			this.txt_carparkcapallspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_carparkcapallspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_carparkcapallspouse_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
			this.txt_carparkcapallspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.txt_carparkcapallspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
			this.txt_carparkcapallspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_carparkcapallspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
			this.txt_carparkcapallspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_carparkcapallspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
			this.txt_carparkcapallspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_carparkcapallspouse_ly.Properties.Mask.SaveLiteral = false;
			this.txt_carparkcapallspouse_ly.Properties.ReadOnly = true;
			this.txt_carparkcapallspouse_ly.Size = new Size(112, 20);
			this.txt_carparkcapallspouse_ly.TabIndex = 217;
			this.txt_carparkcapallspouse_ly.TabStop = false;
			//
			//txt_entareacapallspouse_ly
			//
			this.txt_entareacapallspouse_ly.Location = new Point(3, 372);
			this.txt_entareacapallspouse_ly.Name = "txt_entareacapallspouse_ly";
			this.txt_entareacapallspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_entareacapallspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_entareacapallspouse_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
			this.txt_entareacapallspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.txt_entareacapallspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
			this.txt_entareacapallspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_entareacapallspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
			this.txt_entareacapallspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_entareacapallspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
			this.txt_entareacapallspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_entareacapallspouse_ly.Properties.Mask.SaveLiteral = false;
			this.txt_entareacapallspouse_ly.Properties.ReadOnly = true;
			this.txt_entareacapallspouse_ly.Size = new Size(112, 20);
			this.txt_entareacapallspouse_ly.TabIndex = 217;
			this.txt_entareacapallspouse_ly.TabStop = false;
			//
			//txt_urbrenewcapallusedspouse_ly
			//
			this.txt_urbrenewcapallusedspouse_ly.Location = new Point(3, 312);
			this.txt_urbrenewcapallusedspouse_ly.Name = "txt_urbrenewcapallusedspouse_ly";
			this.txt_urbrenewcapallusedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_urbrenewcapallusedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_urbrenewcapallusedspouse_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
			this.txt_urbrenewcapallusedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.txt_urbrenewcapallusedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
			this.txt_urbrenewcapallusedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_urbrenewcapallusedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
			this.txt_urbrenewcapallusedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_urbrenewcapallusedspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
			this.txt_urbrenewcapallusedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_urbrenewcapallusedspouse_ly.Properties.Mask.SaveLiteral = false;
			this.txt_urbrenewcapallusedspouse_ly.Properties.ReadOnly = true;
			this.txt_urbrenewcapallusedspouse_ly.Size = new Size(112, 20);
			this.txt_urbrenewcapallusedspouse_ly.TabIndex = 217;
			this.txt_urbrenewcapallusedspouse_ly.TabStop = false;
			//
			//txt_urbrenewacccapallspouse_ly
			//
			this.txt_urbrenewacccapallspouse_ly.Location = new Point(3, 242);
			this.txt_urbrenewacccapallspouse_ly.Name = "txt_urbrenewacccapallspouse_ly";
			this.txt_urbrenewacccapallspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_urbrenewacccapallspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_urbrenewacccapallspouse_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
			this.txt_urbrenewacccapallspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.txt_urbrenewacccapallspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
			this.txt_urbrenewacccapallspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_urbrenewacccapallspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
			this.txt_urbrenewacccapallspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_urbrenewacccapallspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
			this.txt_urbrenewacccapallspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_urbrenewacccapallspouse_ly.Properties.Mask.SaveLiteral = false;
			this.txt_urbrenewacccapallspouse_ly.Properties.ReadOnly = true;
			this.txt_urbrenewacccapallspouse_ly.Size = new Size(112, 20);
			this.txt_urbrenewacccapallspouse_ly.TabIndex = 217;
			this.txt_urbrenewacccapallspouse_ly.TabStop = false;
			//
			//txt_templebardblrentspouse_ly
			//
			this.txt_templebardblrentspouse_ly.Location = new Point(3, 197);
			this.txt_templebardblrentspouse_ly.Name = "txt_templebardblrentspouse_ly";
			this.txt_templebardblrentspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_templebardblrentspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_templebardblrentspouse_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
			this.txt_templebardblrentspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.txt_templebardblrentspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
			this.txt_templebardblrentspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_templebardblrentspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
			this.txt_templebardblrentspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_templebardblrentspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
			this.txt_templebardblrentspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_templebardblrentspouse_ly.Properties.Mask.SaveLiteral = false;
			this.txt_templebardblrentspouse_ly.Properties.ReadOnly = true;
			this.txt_templebardblrentspouse_ly.Size = new Size(112, 20);
			this.txt_templebardblrentspouse_ly.TabIndex = 217;
			this.txt_templebardblrentspouse_ly.TabStop = false;
			//
			//txt_templebarcapallspouse_ly
			//
			this.txt_templebarcapallspouse_ly.Location = new Point(3, 152);
			this.txt_templebarcapallspouse_ly.Name = "txt_templebarcapallspouse_ly";
			this.txt_templebarcapallspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_templebarcapallspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_templebarcapallspouse_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
			this.txt_templebarcapallspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.txt_templebarcapallspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
			this.txt_templebarcapallspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_templebarcapallspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
			this.txt_templebarcapallspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_templebarcapallspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
			this.txt_templebarcapallspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_templebarcapallspouse_ly.Properties.Mask.SaveLiteral = false;
			this.txt_templebarcapallspouse_ly.Properties.ReadOnly = true;
			this.txt_templebarcapallspouse_ly.Size = new Size(112, 20);
			this.txt_templebarcapallspouse_ly.TabIndex = 217;
			this.txt_templebarcapallspouse_ly.TabStop = false;
			//
			//txt_templebaracccapallspouse_ly
			//
			this.txt_templebaracccapallspouse_ly.Location = new Point(3, 94);
			this.txt_templebaracccapallspouse_ly.Name = "txt_templebaracccapallspouse_ly";
			this.txt_templebaracccapallspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_templebaracccapallspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_templebaracccapallspouse_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
			this.txt_templebaracccapallspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.txt_templebaracccapallspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
			this.txt_templebaracccapallspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_templebaracccapallspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
			this.txt_templebaracccapallspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_templebaracccapallspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
			this.txt_templebaracccapallspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_templebaracccapallspouse_ly.Properties.Mask.SaveLiteral = false;
			this.txt_templebaracccapallspouse_ly.Properties.ReadOnly = true;
			this.txt_templebaracccapallspouse_ly.Size = new Size(112, 20);
			this.txt_templebaracccapallspouse_ly.TabIndex = 217;
			this.txt_templebaracccapallspouse_ly.TabStop = false;
			//
			//txt_custhsedblrentspouse_ly
			//
			this.txt_custhsedblrentspouse_ly.Location = new Point(3, 49);
			this.txt_custhsedblrentspouse_ly.Name = "txt_custhsedblrentspouse_ly";
			this.txt_custhsedblrentspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_custhsedblrentspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_custhsedblrentspouse_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
			this.txt_custhsedblrentspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.txt_custhsedblrentspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
			this.txt_custhsedblrentspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_custhsedblrentspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
			this.txt_custhsedblrentspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_custhsedblrentspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
			this.txt_custhsedblrentspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_custhsedblrentspouse_ly.Properties.Mask.SaveLiteral = false;
			this.txt_custhsedblrentspouse_ly.Properties.ReadOnly = true;
			this.txt_custhsedblrentspouse_ly.Size = new Size(112, 20);
			this.txt_custhsedblrentspouse_ly.TabIndex = 217;
			this.txt_custhsedblrentspouse_ly.TabStop = false;
			//
			//txt_custhsecapallspouse_ly
			//
			this.txt_custhsecapallspouse_ly.Location = new Point(3, 3);
			this.txt_custhsecapallspouse_ly.Name = "txt_custhsecapallspouse_ly";
			this.txt_custhsecapallspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_custhsecapallspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_custhsecapallspouse_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
			this.txt_custhsecapallspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.txt_custhsecapallspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
			this.txt_custhsecapallspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_custhsecapallspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
			this.txt_custhsecapallspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_custhsecapallspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
			this.txt_custhsecapallspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
		}
    }
}
