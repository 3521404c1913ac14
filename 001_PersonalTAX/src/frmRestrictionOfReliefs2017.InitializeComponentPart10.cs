/*
 * Formats numeric boxes: current-year spouse boxes stay editable with shared change handlers,
 * while prior-year boxes are read-only and grey.
 */
#region Using Directives

using System;
using System.Windows.Forms;


using DevExpress.Utils;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

using DevExpress.XtraEditors;
using System.Data.OleDb;

#endregion

namespace Personal_TAX
{
    public partial class frmRestrictionOfReliefs2017 : frm_Master
    {
        /// <summary>
        /// Assumes every control it touches is already constructed.
        /// </summary>
        private void InitializeComponentPart10()
        {
            // 
            // txt_repaytaxreflossself_ly
            //
            this.txt_repaytaxreflossself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_repaytaxreflossself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_repaytaxreflossself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_repaytaxreflossself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_repaytaxreflossself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_repaytaxreflossself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_repaytaxreflossself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_repaytaxreflossself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_repaytaxreflossself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_repaytaxreflossself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_repaytaxreflossself_ly.Properties.Mask.SaveLiteral = false;
            this.txt_repaytaxreflossself_ly.Properties.ReadOnly = true;
            this.txt_repaytaxreflossself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_repaytaxreflossself_ly.TabIndex = 213;
            this.txt_repaytaxreflossself_ly.TabStop = false;
            // 
            // txt_clawbackreliefself_ly
            //
            this.txt_clawbackreliefself_ly.Location = new System.Drawing.Point(3, 308);
            this.txt_clawbackreliefself_ly.Name = "txt_clawbackreliefself_ly";
            this.txt_clawbackreliefself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_clawbackreliefself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_clawbackreliefself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_clawbackreliefself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_clawbackreliefself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_clawbackreliefself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_clawbackreliefself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_clawbackreliefself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_clawbackreliefself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_clawbackreliefself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_clawbackreliefself_ly.Properties.Mask.SaveLiteral = false;
            this.txt_clawbackreliefself_ly.Properties.ReadOnly = true;
            this.txt_clawbackreliefself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_clawbackreliefself_ly.TabIndex = 213;
            this.txt_clawbackreliefself_ly.TabStop = false;
            // 
            // txt_lessorsreliefself_ly
            //
            this.txt_lessorsreliefself_ly.Location = new System.Drawing.Point(3, 282);
            this.txt_lessorsreliefself_ly.Name = "txt_lessorsreliefself_ly";
            this.txt_lessorsreliefself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_lessorsreliefself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_lessorsreliefself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_lessorsreliefself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_lessorsreliefself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_lessorsreliefself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_lessorsreliefself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_lessorsreliefself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_lessorsreliefself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_lessorsreliefself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_lessorsreliefself_ly.Properties.Mask.SaveLiteral = false;
            this.txt_lessorsreliefself_ly.Properties.ReadOnly = true;
            this.txt_lessorsreliefself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_lessorsreliefself_ly.TabIndex = 213;
            this.txt_lessorsreliefself_ly.TabStop = false;
            // 
            // txt_midshannoncapallself_ly
            //
            this.txt_midshannoncapallself_ly.Location = new System.Drawing.Point(3, 222);
            this.txt_midshannoncapallself_ly.Name = "txt_midshannoncapallself_ly";
            this.txt_midshannoncapallself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_midshannoncapallself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_midshannoncapallself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_midshannoncapallself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_midshannoncapallself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_midshannoncapallself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_midshannoncapallself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_midshannoncapallself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_midshannoncapallself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_midshannoncapallself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_midshannoncapallself_ly.Properties.Mask.SaveLiteral = false;
            this.txt_midshannoncapallself_ly.Properties.ReadOnly = true;
            this.txt_midshannoncapallself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_midshannoncapallself_ly.TabIndex = 213;
            this.txt_midshannoncapallself_ly.TabStop = false;
            // 
            // txt_midshannonacccapallself_ly
            //
            this.txt_midshannonacccapallself_ly.Location = new System.Drawing.Point(3, 150);
            this.txt_midshannonacccapallself_ly.Name = "txt_midshannonacccapallself_ly";
            this.txt_midshannonacccapallself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_midshannonacccapallself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_midshannonacccapallself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_midshannonacccapallself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_midshannonacccapallself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_midshannonacccapallself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_midshannonacccapallself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_midshannonacccapallself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_midshannonacccapallself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_midshannonacccapallself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_midshannonacccapallself_ly.Properties.Mask.SaveLiteral = false;
            this.txt_midshannonacccapallself_ly.Properties.ReadOnly = true;
            this.txt_midshannonacccapallself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_midshannonacccapallself_ly.TabIndex = 213;
            this.txt_midshannonacccapallself_ly.TabStop = false;
            // 
            // txt_townrenewcapallself_ly
            //
            this.txt_townrenewcapallself_ly.Location = new System.Drawing.Point(3, 104);
            this.txt_townrenewcapallself_ly.Name = "txt_townrenewcapallself_ly";
            this.txt_townrenewcapallself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_townrenewcapallself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_townrenewcapallself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_townrenewcapallself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_townrenewcapallself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_townrenewcapallself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_townrenewcapallself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_townrenewcapallself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_townrenewcapallself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_townrenewcapallself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_townrenewcapallself_ly.Properties.Mask.SaveLiteral = false;
            this.txt_townrenewcapallself_ly.Properties.ReadOnly = true;
            this.txt_townrenewcapallself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_townrenewcapallself_ly.TabIndex = 213;
            this.txt_townrenewcapallself_ly.TabStop = false;
            // 
            // txt_townrenewacccapallself_ly
            //
            this.txt_townrenewacccapallself_ly.Location = new System.Drawing.Point(3, 48);
            this.txt_townrenewacccapallself_ly.Name = "txt_townrenewacccapallself_ly";
            this.txt_townrenewacccapallself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_townrenewacccapallself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_townrenewacccapallself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_townrenewacccapallself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_townrenewacccapallself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_townrenewacccapallself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_townrenewacccapallself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_townrenewacccapallself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_townrenewacccapallself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_townrenewacccapallself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_townrenewacccapallself_ly.Properties.Mask.SaveLiteral = false;
            this.txt_townrenewacccapallself_ly.Properties.ReadOnly = true;
            this.txt_townrenewacccapallself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_townrenewacccapallself_ly.TabIndex = 213;
            this.txt_townrenewacccapallself_ly.TabStop = false;
            // 
            // txt_parkrideschcapallself_ly
            //
            this.txt_parkrideschcapallself_ly.Location = new System.Drawing.Point(3, 2);
            this.txt_parkrideschcapallself_ly.Name = "txt_parkrideschcapallself_ly";
            this.txt_parkrideschcapallself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_parkrideschcapallself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_parkrideschcapallself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_parkrideschcapallself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_parkrideschcapallself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_parkrideschcapallself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_parkrideschcapallself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_parkrideschcapallself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_parkrideschcapallself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_parkrideschcapallself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_parkrideschcapallself_ly.Properties.Mask.SaveLiteral = false;
            this.txt_parkrideschcapallself_ly.Properties.ReadOnly = true;
            this.txt_parkrideschcapallself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_parkrideschcapallself_ly.TabIndex = 213;
            this.txt_parkrideschcapallself_ly.TabStop = false;
            // 
            // panel60
            //
            this.panel60.Controls.Add(this.txt_parkridefaccapallspouse_cy);
            this.panel60.Controls.Add(this.txt_qualruralcapallspouse_cy);
            this.panel60.Controls.Add(this.txt_qualruralacccapallspouse_cy);
            this.panel60.Controls.Add(this.txt_overshopcapallspouse_cy);
            this.panel60.Controls.Add(this.txt_qualareasacccapallspouse_cy);
            this.panel60.Controls.Add(this.txt_qualresdblrentallspouse_cy);
            this.panel60.Controls.Add(this.txt_qualrescapallspouse_cy);
            this.panel60.Controls.Add(this.txt_qualresacccapallspouse_cy);
            this.panel60.Controls.Add(this.txt_urbrenewdblrentallspouse_cy);
            this.panel60.Location = new System.Drawing.Point(653, 1729);
            this.panel60.Name = "panel60";
            this.panel60.Size = new System.Drawing.Size(118, 458);
            this.panel60.TabIndex = 241;
            // 
            // txt_parkridefaccapallspouse_cy
            //
            this.txt_parkridefaccapallspouse_cy.Location = new System.Drawing.Point(3, 436);
            this.txt_parkridefaccapallspouse_cy.Name = "txt_parkridefaccapallspouse_cy";
            this.txt_parkridefaccapallspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_parkridefaccapallspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_parkridefaccapallspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_parkridefaccapallspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_parkridefaccapallspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_parkridefaccapallspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_parkridefaccapallspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_parkridefaccapallspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_parkridefaccapallspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_parkridefaccapallspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_parkridefaccapallspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_parkridefaccapallspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_parkridefaccapallspouse_cy.TabIndex = 140;
            this.txt_parkridefaccapallspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_parkridefaccapallspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.txt_parkridefaccapallspouse_cy.KeyPress += new KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_parkridefaccapallspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            // 
            // txt_qualruralcapallspouse_cy
            //
            this.txt_qualruralcapallspouse_cy.Location = new System.Drawing.Point(3, 388);
            this.txt_qualruralcapallspouse_cy.Name = "txt_qualruralcapallspouse_cy";
            this.txt_qualruralcapallspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_qualruralcapallspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_qualruralcapallspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_qualruralcapallspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_qualruralcapallspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_qualruralcapallspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_qualruralcapallspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_qualruralcapallspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_qualruralcapallspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_qualruralcapallspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_qualruralcapallspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_qualruralcapallspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_qualruralcapallspouse_cy.TabIndex = 139;
            this.txt_qualruralcapallspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_qualruralcapallspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.txt_qualruralcapallspouse_cy.KeyPress += new KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_qualruralcapallspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            // 
            // txt_qualruralacccapallspouse_cy
            //
            this.txt_qualruralacccapallspouse_cy.Location = new System.Drawing.Point(3, 331);
            this.txt_qualruralacccapallspouse_cy.Name = "txt_qualruralacccapallspouse_cy";
            this.txt_qualruralacccapallspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_qualruralacccapallspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_qualruralacccapallspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_qualruralacccapallspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_qualruralacccapallspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_qualruralacccapallspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_qualruralacccapallspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_qualruralacccapallspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_qualruralacccapallspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_qualruralacccapallspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_qualruralacccapallspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_qualruralacccapallspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_qualruralacccapallspouse_cy.TabIndex = 138;
            this.txt_qualruralacccapallspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_qualruralacccapallspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.txt_qualruralacccapallspouse_cy.KeyPress += new KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_qualruralacccapallspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            // 
            // txt_overshopcapallspouse_cy
            //
            this.txt_overshopcapallspouse_cy.Location = new System.Drawing.Point(3, 273);
            this.txt_overshopcapallspouse_cy.Name = "txt_overshopcapallspouse_cy";
            this.txt_overshopcapallspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_overshopcapallspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_overshopcapallspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_overshopcapallspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_overshopcapallspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_overshopcapallspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_overshopcapallspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_overshopcapallspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_overshopcapallspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_overshopcapallspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_overshopcapallspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_overshopcapallspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_overshopcapallspouse_cy.TabIndex = 137;
            this.txt_overshopcapallspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_overshopcapallspouse_cy.EditValueChanged += new System.EventHandler(this.txt_overshopcapallspouse_cy_EditValueChanged);
            this.txt_overshopcapallspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.txt_overshopcapallspouse_cy.KeyPress += new KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_overshopcapallspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            // 
            // txt_qualareasacccapallspouse_cy
            //
            this.txt_qualareasacccapallspouse_cy.Location = new System.Drawing.Point(3, 216);
            this.txt_qualareasacccapallspouse_cy.Name = "txt_qualareasacccapallspouse_cy";
            this.txt_qualareasacccapallspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_qualareasacccapallspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_qualareasacccapallspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_qualareasacccapallspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_qualareasacccapallspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_qualareasacccapallspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_qualareasacccapallspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_qualareasacccapallspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_qualareasacccapallspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_qualareasacccapallspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_qualareasacccapallspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_qualareasacccapallspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_qualareasacccapallspouse_cy.TabIndex = 136;
            this.txt_qualareasacccapallspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_qualareasacccapallspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.txt_qualareasacccapallspouse_cy.KeyPress += new KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_qualareasacccapallspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            // 
            // txt_qualresdblrentallspouse_cy
            //
            this.txt_qualresdblrentallspouse_cy.Location = new System.Drawing.Point(3, 169);
            this.txt_qualresdblrentallspouse_cy.Name = "txt_qualresdblrentallspouse_cy";
            this.txt_qualresdblrentallspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_qualresdblrentallspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_qualresdblrentallspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_qualresdblrentallspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_qualresdblrentallspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_qualresdblrentallspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_qualresdblrentallspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_qualresdblrentallspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_qualresdblrentallspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_qualresdblrentallspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_qualresdblrentallspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_qualresdblrentallspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_qualresdblrentallspouse_cy.TabIndex = 135;
            this.txt_qualresdblrentallspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_qualresdblrentallspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.txt_qualresdblrentallspouse_cy.KeyPress += new KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_qualresdblrentallspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            // 
            // txt_qualrescapallspouse_cy
            //
            this.txt_qualrescapallspouse_cy.Location = new System.Drawing.Point(3, 118);
            this.txt_qualrescapallspouse_cy.Name = "txt_qualrescapallspouse_cy";
            this.txt_qualrescapallspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_qualrescapallspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_qualrescapallspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_qualrescapallspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_qualrescapallspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_qualrescapallspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_qualrescapallspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_qualrescapallspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_qualrescapallspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_qualrescapallspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_qualrescapallspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_qualrescapallspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_qualrescapallspouse_cy.TabIndex = 134;
            this.txt_qualrescapallspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_qualrescapallspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.txt_qualrescapallspouse_cy.KeyPress += new KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_qualrescapallspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            // 
            // txt_qualresacccapallspouse_cy
            //
            this.txt_qualresacccapallspouse_cy.Location = new System.Drawing.Point(3, 57);
            this.txt_qualresacccapallspouse_cy.Name = "txt_qualresacccapallspouse_cy";
            this.txt_qualresacccapallspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_qualresacccapallspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_qualresacccapallspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_qualresacccapallspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_qualresacccapallspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_qualresacccapallspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_qualresacccapallspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_qualresacccapallspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_qualresacccapallspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_qualresacccapallspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_qualresacccapallspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_qualresacccapallspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_qualresacccapallspouse_cy.TabIndex = 133;
            this.txt_qualresacccapallspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_qualresacccapallspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.txt_qualresacccapallspouse_cy.KeyPress += new KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_qualresacccapallspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            // 
            // txt_urbrenewdblrentallspouse_cy
            //
            this.txt_urbrenewdblrentallspouse_cy.Location = new System.Drawing.Point(3, 2);
            this.txt_urbrenewdblrentallspouse_cy.Name = "txt_urbrenewdblrentallspouse_cy";
            this.txt_urbrenewdblrentallspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_urbrenewdblrentallspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_urbrenewdblrentallspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_urbrenewdblrentallspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_urbrenewdblrentallspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_urbrenewdblrentallspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_urbrenewdblrentallspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_urbrenewdblrentallspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_urbrenewdblrentallspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_urbrenewdblrentallspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_urbrenewdblrentallspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_urbrenewdblrentallspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_urbrenewdblrentallspouse_cy.TabIndex = 132;
            this.txt_urbrenewdblrentallspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_urbrenewdblrentallspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.txt_urbrenewdblrentallspouse_cy.KeyPress += new KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_urbrenewdblrentallspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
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
            this.panel59.Location = new System.Drawing.Point(530, 1729);
            this.panel59.Name = "panel59";
            this.panel59.Size = new System.Drawing.Size(117, 458);
            this.panel59.TabIndex = 400;
            // 
            // txt_parkridefaccapallspouse_ly
            //
            this.txt_parkridefaccapallspouse_ly.Location = new System.Drawing.Point(3, 436);
            this.txt_parkridefaccapallspouse_ly.Name = "txt_parkridefaccapallspouse_ly";
            this.txt_parkridefaccapallspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_parkridefaccapallspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_parkridefaccapallspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_parkridefaccapallspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_parkridefaccapallspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_parkridefaccapallspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_parkridefaccapallspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_parkridefaccapallspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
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
            this.txt_qualruralcapallspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_qualruralcapallspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_qualruralcapallspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_qualruralcapallspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_qualruralcapallspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_qualruralcapallspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_qualruralcapallspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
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
            this.txt_qualruralacccapallspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_qualruralacccapallspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_qualruralacccapallspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_qualruralacccapallspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_qualruralacccapallspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_qualruralacccapallspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_qualruralacccapallspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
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
            this.txt_overshopcapallspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_overshopcapallspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_overshopcapallspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_overshopcapallspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_overshopcapallspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_overshopcapallspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_overshopcapallspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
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
            this.txt_qualareasacccapallspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_qualareasacccapallspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_qualareasacccapallspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_qualareasacccapallspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_qualareasacccapallspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_qualareasacccapallspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_qualareasacccapallspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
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
            this.txt_qualresdblrentallspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_qualresdblrentallspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_qualresdblrentallspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_qualresdblrentallspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_qualresdblrentallspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_qualresdblrentallspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_qualresdblrentallspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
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
            this.txt_qualrescapallspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_qualrescapallspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_qualrescapallspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_qualrescapallspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_qualrescapallspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_qualrescapallspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_qualrescapallspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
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
            this.txt_qualresacccapallspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_qualresacccapallspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_qualresacccapallspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_qualresacccapallspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_qualresacccapallspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_qualresacccapallspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_qualresacccapallspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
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
            this.txt_urbrenewdblrentallspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_urbrenewdblrentallspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_urbrenewdblrentallspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_urbrenewdblrentallspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
        }
    }
}
