using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Personal_TAX
{
    public partial class frmRestrictionOfReliefs2012 : frm_Master
    {
        private void InitializeComponentPart9()
        {
            this.txt_overshopcapallspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_overshopcapallspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_overshopcapallspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_overshopcapallspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_overshopcapallspouse_cy.TabIndex = 135;
            this.txt_overshopcapallspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_overshopcapallspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_overshopcapallspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_overshopcapallspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_qualareasacccapallspouse_cy
            // 
            this.txt_qualareasacccapallspouse_cy.Location = new System.Drawing.Point(3, 216);
            this.txt_qualareasacccapallspouse_cy.Name = "txt_qualareasacccapallspouse_cy";
            this.txt_qualareasacccapallspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_qualareasacccapallspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_qualareasacccapallspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_qualareasacccapallspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualareasacccapallspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_qualareasacccapallspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualareasacccapallspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_qualareasacccapallspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_qualareasacccapallspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_qualareasacccapallspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_qualareasacccapallspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_qualareasacccapallspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_qualareasacccapallspouse_cy.TabIndex = 134;
            this.txt_qualareasacccapallspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_qualareasacccapallspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_qualareasacccapallspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_qualareasacccapallspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_qualresdblrentallspouse_cy
            // 
            this.txt_qualresdblrentallspouse_cy.Location = new System.Drawing.Point(3, 169);
            this.txt_qualresdblrentallspouse_cy.Name = "txt_qualresdblrentallspouse_cy";
            this.txt_qualresdblrentallspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_qualresdblrentallspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_qualresdblrentallspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_qualresdblrentallspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualresdblrentallspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_qualresdblrentallspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualresdblrentallspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_qualresdblrentallspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_qualresdblrentallspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_qualresdblrentallspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_qualresdblrentallspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_qualresdblrentallspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_qualresdblrentallspouse_cy.TabIndex = 133;
            this.txt_qualresdblrentallspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_qualresdblrentallspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_qualresdblrentallspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_qualresdblrentallspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_qualrescapallspouse_cy
            // 
            this.txt_qualrescapallspouse_cy.Location = new System.Drawing.Point(3, 118);
            this.txt_qualrescapallspouse_cy.Name = "txt_qualrescapallspouse_cy";
            this.txt_qualrescapallspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_qualrescapallspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_qualrescapallspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_qualrescapallspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualrescapallspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_qualrescapallspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualrescapallspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_qualrescapallspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_qualrescapallspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_qualrescapallspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_qualrescapallspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_qualrescapallspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_qualrescapallspouse_cy.TabIndex = 132;
            this.txt_qualrescapallspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_qualrescapallspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_qualrescapallspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_qualrescapallspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_qualresacccapallspouse_cy
            // 
            this.txt_qualresacccapallspouse_cy.Location = new System.Drawing.Point(3, 57);
            this.txt_qualresacccapallspouse_cy.Name = "txt_qualresacccapallspouse_cy";
            this.txt_qualresacccapallspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_qualresacccapallspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_qualresacccapallspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_qualresacccapallspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualresacccapallspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_qualresacccapallspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualresacccapallspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_qualresacccapallspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_qualresacccapallspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_qualresacccapallspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_qualresacccapallspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_qualresacccapallspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_qualresacccapallspouse_cy.TabIndex = 131;
            this.txt_qualresacccapallspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_qualresacccapallspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_qualresacccapallspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_qualresacccapallspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_urbrenewdblrentallspouse_cy
            // 
            this.txt_urbrenewdblrentallspouse_cy.Location = new System.Drawing.Point(3, 2);
            this.txt_urbrenewdblrentallspouse_cy.Name = "txt_urbrenewdblrentallspouse_cy";
            this.txt_urbrenewdblrentallspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_urbrenewdblrentallspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_urbrenewdblrentallspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_urbrenewdblrentallspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_urbrenewdblrentallspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_urbrenewdblrentallspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_urbrenewdblrentallspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_urbrenewdblrentallspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_urbrenewdblrentallspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_urbrenewdblrentallspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_urbrenewdblrentallspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_urbrenewdblrentallspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_urbrenewdblrentallspouse_cy.TabIndex = 130;
            this.txt_urbrenewdblrentallspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_urbrenewdblrentallspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_urbrenewdblrentallspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_urbrenewdblrentallspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // panel59
            // 
            this.panel59.Controls.Add(this.txt_parkridefaccapallspouse_ly);
            this.panel59.Controls.Add(this.txt_qualruralcapallspouse_ly);
            this.panel59.Controls.Add(this.txt_qualruralacccapallspouse_ly);
            this.panel59.Controls.Add(this.txt_overshopcapallspouse_ly);
            this.panel59.Controls.Add(this.txt_qualareasacccapallspouse_ly);
            this.panel59.Controls.Add(this.txt_qualresdblrentallspouse_ly);
            this.panel59.Controls.Add(this.txt_qualrescapallspouse_ly);
            this.panel59.Controls.Add(this.txt_qualresacccapallspouse_ly);
            this.panel59.Controls.Add(this.txt_urbrenewdblrentallspouse_ly);
            this.panel59.Location = new System.Drawing.Point(530, 1655);
            this.panel59.Name = "panel59";
            this.panel59.Size = new System.Drawing.Size(117, 458);
            this.panel59.TabIndex = 400;
            // 
            // txt_parkridefaccapallspouse_ly
            // 
            this.txt_parkridefaccapallspouse_ly.Location = new System.Drawing.Point(3, 436);
            this.txt_parkridefaccapallspouse_ly.Name = "txt_parkridefaccapallspouse_ly";
            this.txt_parkridefaccapallspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_parkridefaccapallspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_parkridefaccapallspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_parkridefaccapallspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_parkridefaccapallspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_parkridefaccapallspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_parkridefaccapallspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_parkridefaccapallspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_parkridefaccapallspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_parkridefaccapallspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_parkridefaccapallspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_parkridefaccapallspouse_ly.Properties.ReadOnly = true;
            this.txt_parkridefaccapallspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_parkridefaccapallspouse_ly.TabIndex = 217;
            this.txt_parkridefaccapallspouse_ly.TabStop = false;
            // 
            // txt_qualruralcapallspouse_ly
            // 
            this.txt_qualruralcapallspouse_ly.Location = new System.Drawing.Point(3, 388);
            this.txt_qualruralcapallspouse_ly.Name = "txt_qualruralcapallspouse_ly";
            this.txt_qualruralcapallspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_qualruralcapallspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_qualruralcapallspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_qualruralcapallspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_qualruralcapallspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_qualruralcapallspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualruralcapallspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_qualruralcapallspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualruralcapallspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_qualruralcapallspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_qualruralcapallspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_qualruralcapallspouse_ly.Properties.ReadOnly = true;
            this.txt_qualruralcapallspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_qualruralcapallspouse_ly.TabIndex = 217;
            this.txt_qualruralcapallspouse_ly.TabStop = false;
            // 
            // txt_qualruralacccapallspouse_ly
            // 
            this.txt_qualruralacccapallspouse_ly.Location = new System.Drawing.Point(3, 331);
            this.txt_qualruralacccapallspouse_ly.Name = "txt_qualruralacccapallspouse_ly";
            this.txt_qualruralacccapallspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_qualruralacccapallspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_qualruralacccapallspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_qualruralacccapallspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_qualruralacccapallspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_qualruralacccapallspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualruralacccapallspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_qualruralacccapallspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualruralacccapallspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_qualruralacccapallspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_qualruralacccapallspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_qualruralacccapallspouse_ly.Properties.ReadOnly = true;
            this.txt_qualruralacccapallspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_qualruralacccapallspouse_ly.TabIndex = 217;
            this.txt_qualruralacccapallspouse_ly.TabStop = false;
            // 
            // txt_overshopcapallspouse_ly
            // 
            this.txt_overshopcapallspouse_ly.Location = new System.Drawing.Point(3, 273);
            this.txt_overshopcapallspouse_ly.Name = "txt_overshopcapallspouse_ly";
            this.txt_overshopcapallspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_overshopcapallspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_overshopcapallspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_overshopcapallspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_overshopcapallspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_overshopcapallspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_overshopcapallspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_overshopcapallspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_overshopcapallspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_overshopcapallspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_overshopcapallspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_overshopcapallspouse_ly.Properties.ReadOnly = true;
            this.txt_overshopcapallspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_overshopcapallspouse_ly.TabIndex = 217;
            this.txt_overshopcapallspouse_ly.TabStop = false;
            // 
            // txt_qualareasacccapallspouse_ly
            // 
            this.txt_qualareasacccapallspouse_ly.Location = new System.Drawing.Point(3, 216);
            this.txt_qualareasacccapallspouse_ly.Name = "txt_qualareasacccapallspouse_ly";
            this.txt_qualareasacccapallspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_qualareasacccapallspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_qualareasacccapallspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_qualareasacccapallspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_qualareasacccapallspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_qualareasacccapallspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualareasacccapallspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_qualareasacccapallspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualareasacccapallspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_qualareasacccapallspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_qualareasacccapallspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_qualareasacccapallspouse_ly.Properties.ReadOnly = true;
            this.txt_qualareasacccapallspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_qualareasacccapallspouse_ly.TabIndex = 217;
            this.txt_qualareasacccapallspouse_ly.TabStop = false;
            // 
            // txt_qualresdblrentallspouse_ly
            // 
            this.txt_qualresdblrentallspouse_ly.Location = new System.Drawing.Point(3, 169);
            this.txt_qualresdblrentallspouse_ly.Name = "txt_qualresdblrentallspouse_ly";
            this.txt_qualresdblrentallspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_qualresdblrentallspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_qualresdblrentallspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_qualresdblrentallspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_qualresdblrentallspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_qualresdblrentallspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualresdblrentallspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_qualresdblrentallspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualresdblrentallspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_qualresdblrentallspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_qualresdblrentallspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_qualresdblrentallspouse_ly.Properties.ReadOnly = true;
            this.txt_qualresdblrentallspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_qualresdblrentallspouse_ly.TabIndex = 217;
            this.txt_qualresdblrentallspouse_ly.TabStop = false;
            // 
            // txt_qualrescapallspouse_ly
            // 
            this.txt_qualrescapallspouse_ly.Location = new System.Drawing.Point(3, 118);
            this.txt_qualrescapallspouse_ly.Name = "txt_qualrescapallspouse_ly";
            this.txt_qualrescapallspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_qualrescapallspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_qualrescapallspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_qualrescapallspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_qualrescapallspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_qualrescapallspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualrescapallspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_qualrescapallspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualrescapallspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_qualrescapallspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_qualrescapallspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_qualrescapallspouse_ly.Properties.ReadOnly = true;
            this.txt_qualrescapallspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_qualrescapallspouse_ly.TabIndex = 217;
            this.txt_qualrescapallspouse_ly.TabStop = false;
            // 
            // txt_qualresacccapallspouse_ly
            // 
            this.txt_qualresacccapallspouse_ly.Location = new System.Drawing.Point(3, 57);
            this.txt_qualresacccapallspouse_ly.Name = "txt_qualresacccapallspouse_ly";
            this.txt_qualresacccapallspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_qualresacccapallspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_qualresacccapallspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_qualresacccapallspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_qualresacccapallspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_qualresacccapallspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualresacccapallspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_qualresacccapallspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualresacccapallspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_qualresacccapallspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_qualresacccapallspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_qualresacccapallspouse_ly.Properties.ReadOnly = true;
            this.txt_qualresacccapallspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_qualresacccapallspouse_ly.TabIndex = 217;
            this.txt_qualresacccapallspouse_ly.TabStop = false;
            // 
            // txt_urbrenewdblrentallspouse_ly
            // 
            this.txt_urbrenewdblrentallspouse_ly.Location = new System.Drawing.Point(3, 2);
            this.txt_urbrenewdblrentallspouse_ly.Name = "txt_urbrenewdblrentallspouse_ly";
            this.txt_urbrenewdblrentallspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_urbrenewdblrentallspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_urbrenewdblrentallspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_urbrenewdblrentallspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_urbrenewdblrentallspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_urbrenewdblrentallspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_urbrenewdblrentallspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_urbrenewdblrentallspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_urbrenewdblrentallspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_urbrenewdblrentallspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_urbrenewdblrentallspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_urbrenewdblrentallspouse_ly.Properties.ReadOnly = true;
            this.txt_urbrenewdblrentallspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_urbrenewdblrentallspouse_ly.TabIndex = 217;
            this.txt_urbrenewdblrentallspouse_ly.TabStop = false;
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
            this.panel58.Location = new System.Drawing.Point(398, 1655);
            this.panel58.Name = "panel58";
            this.panel58.Size = new System.Drawing.Size(116, 458);
            this.panel58.TabIndex = 235;
            // 
            // txt_parkridefaccapallself_cy
            // 
            this.txt_parkridefaccapallself_cy.Location = new System.Drawing.Point(3, 436);
            this.txt_parkridefaccapallself_cy.Name = "txt_parkridefaccapallself_cy";
            this.txt_parkridefaccapallself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_parkridefaccapallself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_parkridefaccapallself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_parkridefaccapallself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_parkridefaccapallself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_parkridefaccapallself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_parkridefaccapallself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_parkridefaccapallself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_parkridefaccapallself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_parkridefaccapallself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_parkridefaccapallself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_parkridefaccapallself_cy.TabIndex = 57;
            this.txt_parkridefaccapallself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_parkridefaccapallself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_parkridefaccapallself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_parkridefaccapallself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_qualruralcapallself_cy
            // 
            this.txt_qualruralcapallself_cy.Location = new System.Drawing.Point(3, 388);
            this.txt_qualruralcapallself_cy.Name = "txt_qualruralcapallself_cy";
            this.txt_qualruralcapallself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_qualruralcapallself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_qualruralcapallself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_qualruralcapallself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualruralcapallself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_qualruralcapallself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualruralcapallself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_qualruralcapallself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_qualruralcapallself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_qualruralcapallself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_qualruralcapallself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_qualruralcapallself_cy.TabIndex = 56;
            this.txt_qualruralcapallself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_qualruralcapallself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_qualruralcapallself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_qualruralcapallself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_qualruralacccapallself_cy
            // 
            this.txt_qualruralacccapallself_cy.Location = new System.Drawing.Point(2, 331);
            this.txt_qualruralacccapallself_cy.Name = "txt_qualruralacccapallself_cy";
            this.txt_qualruralacccapallself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_qualruralacccapallself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_qualruralacccapallself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_qualruralacccapallself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualruralacccapallself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_qualruralacccapallself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualruralacccapallself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_qualruralacccapallself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_qualruralacccapallself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_qualruralacccapallself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_qualruralacccapallself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_qualruralacccapallself_cy.TabIndex = 55;
            this.txt_qualruralacccapallself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_qualruralacccapallself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_qualruralacccapallself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_qualruralacccapallself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_overshopcapallself_cy
            // 
            this.txt_overshopcapallself_cy.Location = new System.Drawing.Point(2, 273);
            this.txt_overshopcapallself_cy.Name = "txt_overshopcapallself_cy";
            this.txt_overshopcapallself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_overshopcapallself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_overshopcapallself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_overshopcapallself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_overshopcapallself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_overshopcapallself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_overshopcapallself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_overshopcapallself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_overshopcapallself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_overshopcapallself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_overshopcapallself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_overshopcapallself_cy.TabIndex = 54;
            this.txt_overshopcapallself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_overshopcapallself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_overshopcapallself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_overshopcapallself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_qualareasacccapallself_cy
            // 
            this.txt_qualareasacccapallself_cy.Location = new System.Drawing.Point(2, 216);
            this.txt_qualareasacccapallself_cy.Name = "txt_qualareasacccapallself_cy";
            this.txt_qualareasacccapallself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_qualareasacccapallself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_qualareasacccapallself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_qualareasacccapallself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualareasacccapallself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_qualareasacccapallself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualareasacccapallself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_qualareasacccapallself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_qualareasacccapallself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_qualareasacccapallself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_qualareasacccapallself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_qualareasacccapallself_cy.TabIndex = 53;
            this.txt_qualareasacccapallself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_qualareasacccapallself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_qualareasacccapallself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_qualareasacccapallself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_qualresdblrentallself_cy
            // 
            this.txt_qualresdblrentallself_cy.Location = new System.Drawing.Point(2, 169);
            this.txt_qualresdblrentallself_cy.Name = "txt_qualresdblrentallself_cy";
            this.txt_qualresdblrentallself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_qualresdblrentallself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_qualresdblrentallself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_qualresdblrentallself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualresdblrentallself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_qualresdblrentallself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualresdblrentallself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_qualresdblrentallself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_qualresdblrentallself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_qualresdblrentallself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_qualresdblrentallself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_qualresdblrentallself_cy.TabIndex = 52;
            this.txt_qualresdblrentallself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_qualresdblrentallself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_qualresdblrentallself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_qualresdblrentallself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_qualrescapallself_cy
            // 
            this.txt_qualrescapallself_cy.Location = new System.Drawing.Point(2, 118);
            this.txt_qualrescapallself_cy.Name = "txt_qualrescapallself_cy";
            this.txt_qualrescapallself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_qualrescapallself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_qualrescapallself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_qualrescapallself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualrescapallself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_qualrescapallself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualrescapallself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_qualrescapallself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_qualrescapallself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_qualrescapallself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_qualrescapallself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_qualrescapallself_cy.TabIndex = 51;
            this.txt_qualrescapallself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_qualrescapallself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_qualrescapallself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_qualrescapallself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_qualresacccapallself_cy
            // 
            this.txt_qualresacccapallself_cy.Location = new System.Drawing.Point(2, 57);
            this.txt_qualresacccapallself_cy.Name = "txt_qualresacccapallself_cy";
            this.txt_qualresacccapallself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_qualresacccapallself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_qualresacccapallself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_qualresacccapallself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualresacccapallself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_qualresacccapallself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualresacccapallself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_qualresacccapallself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_qualresacccapallself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_qualresacccapallself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_qualresacccapallself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_qualresacccapallself_cy.TabIndex = 50;
            this.txt_qualresacccapallself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_qualresacccapallself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_qualresacccapallself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_qualresacccapallself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_urbrenewdblrentallself_cy
            // 
            this.txt_urbrenewdblrentallself_cy.Location = new System.Drawing.Point(2, 2);
            this.txt_urbrenewdblrentallself_cy.Name = "txt_urbrenewdblrentallself_cy";
            this.txt_urbrenewdblrentallself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_urbrenewdblrentallself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_urbrenewdblrentallself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_urbrenewdblrentallself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_urbrenewdblrentallself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_urbrenewdblrentallself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_urbrenewdblrentallself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_urbrenewdblrentallself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_urbrenewdblrentallself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_urbrenewdblrentallself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_urbrenewdblrentallself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_urbrenewdblrentallself_cy.TabIndex = 49;
            this.txt_urbrenewdblrentallself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_urbrenewdblrentallself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_urbrenewdblrentallself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_urbrenewdblrentallself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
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
            this.panel57.Location = new System.Drawing.Point(278, 1655);
            this.panel57.Name = "panel57";
            this.panel57.Size = new System.Drawing.Size(117, 458);
            this.panel57.TabIndex = 400;
            // 
            // txt_parkridefaccapallself_ly
            // 
            this.txt_parkridefaccapallself_ly.Location = new System.Drawing.Point(3, 436);
            this.txt_parkridefaccapallself_ly.Name = "txt_parkridefaccapallself_ly";
            this.txt_parkridefaccapallself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_parkridefaccapallself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_parkridefaccapallself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_parkridefaccapallself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_parkridefaccapallself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_parkridefaccapallself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_parkridefaccapallself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_parkridefaccapallself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_parkridefaccapallself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_parkridefaccapallself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_parkridefaccapallself_ly.Properties.Mask.SaveLiteral = false;
            this.txt_parkridefaccapallself_ly.Properties.ReadOnly = true;
            this.txt_parkridefaccapallself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_parkridefaccapallself_ly.TabIndex = 213;
            this.txt_parkridefaccapallself_ly.TabStop = false;
            // 
            // txt_qualruralcapallself_ly
            // 
            this.txt_qualruralcapallself_ly.Location = new System.Drawing.Point(3, 388);
            this.txt_qualruralcapallself_ly.Name = "txt_qualruralcapallself_ly";
            this.txt_qualruralcapallself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_qualruralcapallself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        }
    }
}
