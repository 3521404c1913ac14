/*
 * Sets up numeric editors: editable current-year boxes share recalculation handlers, while
 * prior-year boxes are read-only.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;

namespace Personal_TAX
{
    public partial class frmRestrictionOfReliefs2013 : frm_Master
    {
        private void InitializeComponentPart9()
        {
            txt_midshannoncapallself_cy.Location = new System.Drawing.Point(3, 222);
            txt_midshannoncapallself_cy.Name = "txt_midshannoncapallself_cy";
            txt_midshannoncapallself_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_midshannoncapallself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_midshannoncapallself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_midshannoncapallself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_midshannoncapallself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_midshannoncapallself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_midshannoncapallself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_midshannoncapallself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_midshannoncapallself_cy.Properties.Mask.PlaceHolder = ' ';
            txt_midshannoncapallself_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_midshannoncapallself_cy.Size = new System.Drawing.Size(112, 20);
            txt_midshannoncapallself_cy.TabIndex = 63;
            txt_midshannoncapallself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            txt_midshannoncapallself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            txt_midshannoncapallself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            txt_midshannoncapallself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_midshannonacccapallself_cy
            // 
            txt_midshannonacccapallself_cy.Location = new System.Drawing.Point(3, 150);
            txt_midshannonacccapallself_cy.Name = "txt_midshannonacccapallself_cy";
            txt_midshannonacccapallself_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_midshannonacccapallself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_midshannonacccapallself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_midshannonacccapallself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_midshannonacccapallself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_midshannonacccapallself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_midshannonacccapallself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_midshannonacccapallself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_midshannonacccapallself_cy.Properties.Mask.PlaceHolder = ' ';
            txt_midshannonacccapallself_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_midshannonacccapallself_cy.Size = new System.Drawing.Size(112, 20);
            txt_midshannonacccapallself_cy.TabIndex = 62;
            txt_midshannonacccapallself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            txt_midshannonacccapallself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            txt_midshannonacccapallself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            txt_midshannonacccapallself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_townrenewcapallself_cy
            // 
            txt_townrenewcapallself_cy.Location = new System.Drawing.Point(3, 104);
            txt_townrenewcapallself_cy.Name = "txt_townrenewcapallself_cy";
            txt_townrenewcapallself_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_townrenewcapallself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_townrenewcapallself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_townrenewcapallself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_townrenewcapallself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_townrenewcapallself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_townrenewcapallself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_townrenewcapallself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_townrenewcapallself_cy.Properties.Mask.PlaceHolder = ' ';
            txt_townrenewcapallself_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_townrenewcapallself_cy.Size = new System.Drawing.Size(112, 20);
            txt_townrenewcapallself_cy.TabIndex = 61;
            txt_townrenewcapallself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            txt_townrenewcapallself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            txt_townrenewcapallself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            txt_townrenewcapallself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_townrenewacccapallself_cy
            // 
            txt_townrenewacccapallself_cy.Location = new System.Drawing.Point(3, 48);
            txt_townrenewacccapallself_cy.Name = "txt_townrenewacccapallself_cy";
            txt_townrenewacccapallself_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_townrenewacccapallself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_townrenewacccapallself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_townrenewacccapallself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_townrenewacccapallself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_townrenewacccapallself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_townrenewacccapallself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_townrenewacccapallself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_townrenewacccapallself_cy.Properties.Mask.PlaceHolder = ' ';
            txt_townrenewacccapallself_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_townrenewacccapallself_cy.Size = new System.Drawing.Size(112, 20);
            txt_townrenewacccapallself_cy.TabIndex = 60;
            txt_townrenewacccapallself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            txt_townrenewacccapallself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            txt_townrenewacccapallself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            txt_townrenewacccapallself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_parkrideschcapallself_cy
            // 
            txt_parkrideschcapallself_cy.Location = new System.Drawing.Point(3, 2);
            txt_parkrideschcapallself_cy.Name = "txt_parkrideschcapallself_cy";
            txt_parkrideschcapallself_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_parkrideschcapallself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_parkrideschcapallself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_parkrideschcapallself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_parkrideschcapallself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_parkrideschcapallself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_parkrideschcapallself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_parkrideschcapallself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_parkrideschcapallself_cy.Properties.Mask.PlaceHolder = ' ';
            txt_parkrideschcapallself_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_parkrideschcapallself_cy.Size = new System.Drawing.Size(112, 20);
            txt_parkrideschcapallself_cy.TabIndex = 59;
            txt_parkrideschcapallself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            txt_parkrideschcapallself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            txt_parkrideschcapallself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            txt_parkrideschcapallself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // panel61
            // 
            panel61.Controls.Add(txt_repaytaxreflossextself_ly);
            panel61.Controls.Add(txt_sec372refurbishmentofpremisesself_ly);
            panel61.Controls.Add(txt_repaytaxreflossself_ly);
            panel61.Controls.Add(txt_clawbackreliefself_ly);
            panel61.Controls.Add(txt_lessorsreliefself_ly);
            panel61.Controls.Add(txt_midshannoncapallself_ly);
            panel61.Controls.Add(txt_midshannonacccapallself_ly);
            panel61.Controls.Add(txt_townrenewcapallself_ly);
            panel61.Controls.Add(txt_townrenewacccapallself_ly);
            panel61.Controls.Add(txt_parkrideschcapallself_ly);
            panel61.Location = new System.Drawing.Point(277, 2196);
            panel61.Name = "panel61";
            panel61.Size = new System.Drawing.Size(117, 456);
            panel61.TabIndex = 400;
            // 
            // txt_repaytaxreflossextself_ly
            // 
            txt_repaytaxreflossextself_ly.Location = new System.Drawing.Point(1, 423);
            txt_repaytaxreflossextself_ly.Name = "txt_repaytaxreflossextself_ly";
            txt_repaytaxreflossextself_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_repaytaxreflossextself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_repaytaxreflossextself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_repaytaxreflossextself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_repaytaxreflossextself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_repaytaxreflossextself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_repaytaxreflossextself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_repaytaxreflossextself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_repaytaxreflossextself_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_repaytaxreflossextself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_repaytaxreflossextself_ly.Properties.Mask.SaveLiteral = false;
            txt_repaytaxreflossextself_ly.Properties.ReadOnly = true;
            txt_repaytaxreflossextself_ly.Size = new System.Drawing.Size(112, 20);
            txt_repaytaxreflossextself_ly.TabIndex = 213;
            txt_repaytaxreflossextself_ly.TabStop = false;
            // 
            // txt_sec372refurbishmentofpremisesself_ly
            // 
            txt_sec372refurbishmentofpremisesself_ly.Location = new System.Drawing.Point(2, 343);
            txt_sec372refurbishmentofpremisesself_ly.Name = "txt_sec372refurbishmentofpremisesself_ly";
            txt_sec372refurbishmentofpremisesself_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_sec372refurbishmentofpremisesself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_sec372refurbishmentofpremisesself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_sec372refurbishmentofpremisesself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_sec372refurbishmentofpremisesself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_sec372refurbishmentofpremisesself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_sec372refurbishmentofpremisesself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_sec372refurbishmentofpremisesself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_sec372refurbishmentofpremisesself_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_sec372refurbishmentofpremisesself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_sec372refurbishmentofpremisesself_ly.Properties.Mask.SaveLiteral = false;
            txt_sec372refurbishmentofpremisesself_ly.Properties.ReadOnly = true;
            txt_sec372refurbishmentofpremisesself_ly.Size = new System.Drawing.Size(112, 20);
            txt_sec372refurbishmentofpremisesself_ly.TabIndex = 234;
            txt_sec372refurbishmentofpremisesself_ly.TabStop = false;
            // 
            // txt_repaytaxreflossself_ly
            // 
            txt_repaytaxreflossself_ly.Location = new System.Drawing.Point(1, 393);
            txt_repaytaxreflossself_ly.Name = "txt_repaytaxreflossself_ly";
            txt_repaytaxreflossself_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_repaytaxreflossself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_repaytaxreflossself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_repaytaxreflossself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_repaytaxreflossself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_repaytaxreflossself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_repaytaxreflossself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_repaytaxreflossself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_repaytaxreflossself_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_repaytaxreflossself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_repaytaxreflossself_ly.Properties.Mask.SaveLiteral = false;
            txt_repaytaxreflossself_ly.Properties.ReadOnly = true;
            txt_repaytaxreflossself_ly.Size = new System.Drawing.Size(112, 20);
            txt_repaytaxreflossself_ly.TabIndex = 213;
            txt_repaytaxreflossself_ly.TabStop = false;
            // 
            // txt_clawbackreliefself_ly
            // 
            txt_clawbackreliefself_ly.Location = new System.Drawing.Point(3, 308);
            txt_clawbackreliefself_ly.Name = "txt_clawbackreliefself_ly";
            txt_clawbackreliefself_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_clawbackreliefself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_clawbackreliefself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_clawbackreliefself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_clawbackreliefself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_clawbackreliefself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_clawbackreliefself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_clawbackreliefself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_clawbackreliefself_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_clawbackreliefself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_clawbackreliefself_ly.Properties.Mask.SaveLiteral = false;
            txt_clawbackreliefself_ly.Properties.ReadOnly = true;
            txt_clawbackreliefself_ly.Size = new System.Drawing.Size(112, 20);
            txt_clawbackreliefself_ly.TabIndex = 213;
            txt_clawbackreliefself_ly.TabStop = false;
            // 
            // txt_lessorsreliefself_ly
            // 
            txt_lessorsreliefself_ly.Location = new System.Drawing.Point(3, 282);
            txt_lessorsreliefself_ly.Name = "txt_lessorsreliefself_ly";
            txt_lessorsreliefself_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_lessorsreliefself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_lessorsreliefself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_lessorsreliefself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_lessorsreliefself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_lessorsreliefself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_lessorsreliefself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_lessorsreliefself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_lessorsreliefself_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_lessorsreliefself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_lessorsreliefself_ly.Properties.Mask.SaveLiteral = false;
            txt_lessorsreliefself_ly.Properties.ReadOnly = true;
            txt_lessorsreliefself_ly.Size = new System.Drawing.Size(112, 20);
            txt_lessorsreliefself_ly.TabIndex = 213;
            txt_lessorsreliefself_ly.TabStop = false;
            // 
            // txt_midshannoncapallself_ly
            // 
            txt_midshannoncapallself_ly.Location = new System.Drawing.Point(3, 222);
            txt_midshannoncapallself_ly.Name = "txt_midshannoncapallself_ly";
            txt_midshannoncapallself_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_midshannoncapallself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_midshannoncapallself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_midshannoncapallself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_midshannoncapallself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_midshannoncapallself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_midshannoncapallself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_midshannoncapallself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_midshannoncapallself_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_midshannoncapallself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_midshannoncapallself_ly.Properties.Mask.SaveLiteral = false;
            txt_midshannoncapallself_ly.Properties.ReadOnly = true;
            txt_midshannoncapallself_ly.Size = new System.Drawing.Size(112, 20);
            txt_midshannoncapallself_ly.TabIndex = 213;
            txt_midshannoncapallself_ly.TabStop = false;
            // 
            // txt_midshannonacccapallself_ly
            // 
            txt_midshannonacccapallself_ly.Location = new System.Drawing.Point(3, 150);
            txt_midshannonacccapallself_ly.Name = "txt_midshannonacccapallself_ly";
            txt_midshannonacccapallself_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_midshannonacccapallself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_midshannonacccapallself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_midshannonacccapallself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_midshannonacccapallself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_midshannonacccapallself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_midshannonacccapallself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_midshannonacccapallself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_midshannonacccapallself_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_midshannonacccapallself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_midshannonacccapallself_ly.Properties.Mask.SaveLiteral = false;
            txt_midshannonacccapallself_ly.Properties.ReadOnly = true;
            txt_midshannonacccapallself_ly.Size = new System.Drawing.Size(112, 20);
            txt_midshannonacccapallself_ly.TabIndex = 213;
            txt_midshannonacccapallself_ly.TabStop = false;
            // 
            // txt_townrenewcapallself_ly
            // 
            txt_townrenewcapallself_ly.Location = new System.Drawing.Point(3, 104);
            txt_townrenewcapallself_ly.Name = "txt_townrenewcapallself_ly";
            txt_townrenewcapallself_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_townrenewcapallself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_townrenewcapallself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_townrenewcapallself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_townrenewcapallself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_townrenewcapallself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_townrenewcapallself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_townrenewcapallself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_townrenewcapallself_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_townrenewcapallself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_townrenewcapallself_ly.Properties.Mask.SaveLiteral = false;
            txt_townrenewcapallself_ly.Properties.ReadOnly = true;
            txt_townrenewcapallself_ly.Size = new System.Drawing.Size(112, 20);
            txt_townrenewcapallself_ly.TabIndex = 213;
            txt_townrenewcapallself_ly.TabStop = false;
            // 
            // txt_townrenewacccapallself_ly
            // 
            txt_townrenewacccapallself_ly.Location = new System.Drawing.Point(3, 48);
            txt_townrenewacccapallself_ly.Name = "txt_townrenewacccapallself_ly";
            txt_townrenewacccapallself_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_townrenewacccapallself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_townrenewacccapallself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_townrenewacccapallself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_townrenewacccapallself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_townrenewacccapallself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_townrenewacccapallself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_townrenewacccapallself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_townrenewacccapallself_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_townrenewacccapallself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_townrenewacccapallself_ly.Properties.Mask.SaveLiteral = false;
            txt_townrenewacccapallself_ly.Properties.ReadOnly = true;
            txt_townrenewacccapallself_ly.Size = new System.Drawing.Size(112, 20);
            txt_townrenewacccapallself_ly.TabIndex = 213;
            txt_townrenewacccapallself_ly.TabStop = false;
            // 
            // txt_parkrideschcapallself_ly
            // 
            txt_parkrideschcapallself_ly.Location = new System.Drawing.Point(3, 2);
            txt_parkrideschcapallself_ly.Name = "txt_parkrideschcapallself_ly";
            txt_parkrideschcapallself_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_parkrideschcapallself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_parkrideschcapallself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_parkrideschcapallself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_parkrideschcapallself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_parkrideschcapallself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_parkrideschcapallself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_parkrideschcapallself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_parkrideschcapallself_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_parkrideschcapallself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_parkrideschcapallself_ly.Properties.Mask.SaveLiteral = false;
            txt_parkrideschcapallself_ly.Properties.ReadOnly = true;
            txt_parkrideschcapallself_ly.Size = new System.Drawing.Size(112, 20);
            txt_parkrideschcapallself_ly.TabIndex = 213;
            txt_parkrideschcapallself_ly.TabStop = false;
            // 
            // panel60
            // 
            panel60.Controls.Add(txt_parkridefaccapallspouse_cy);
            panel60.Controls.Add(txt_qualruralcapallspouse_cy);
            panel60.Controls.Add(txt_qualruralacccapallspouse_cy);
            panel60.Controls.Add(txt_overshopcapallspouse_cy);
            panel60.Controls.Add(txt_qualareasacccapallspouse_cy);
            panel60.Controls.Add(txt_qualresdblrentallspouse_cy);
            panel60.Controls.Add(txt_qualrescapallspouse_cy);
            panel60.Controls.Add(txt_qualresacccapallspouse_cy);
            panel60.Controls.Add(txt_urbrenewdblrentallspouse_cy);
            panel60.Location = new System.Drawing.Point(653, 1729);
            panel60.Name = "panel60";
            panel60.Size = new System.Drawing.Size(118, 458);
            panel60.TabIndex = 241;
            // 
            // txt_parkridefaccapallspouse_cy
            // 
            txt_parkridefaccapallspouse_cy.Location = new System.Drawing.Point(3, 436);
            txt_parkridefaccapallspouse_cy.Name = "txt_parkridefaccapallspouse_cy";
            txt_parkridefaccapallspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_parkridefaccapallspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_parkridefaccapallspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_parkridefaccapallspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_parkridefaccapallspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_parkridefaccapallspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_parkridefaccapallspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_parkridefaccapallspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_parkridefaccapallspouse_cy.Properties.Mask.PlaceHolder = ' ';
            txt_parkridefaccapallspouse_cy.Properties.Mask.SaveLiteral = false;
            txt_parkridefaccapallspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_parkridefaccapallspouse_cy.Size = new System.Drawing.Size(112, 20);
            txt_parkridefaccapallspouse_cy.TabIndex = 140;
            txt_parkridefaccapallspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            txt_parkridefaccapallspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            txt_parkridefaccapallspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            txt_parkridefaccapallspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_qualruralcapallspouse_cy
            // 
            txt_qualruralcapallspouse_cy.Location = new System.Drawing.Point(3, 388);
            txt_qualruralcapallspouse_cy.Name = "txt_qualruralcapallspouse_cy";
            txt_qualruralcapallspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_qualruralcapallspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_qualruralcapallspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_qualruralcapallspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_qualruralcapallspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_qualruralcapallspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_qualruralcapallspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_qualruralcapallspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_qualruralcapallspouse_cy.Properties.Mask.PlaceHolder = ' ';
            txt_qualruralcapallspouse_cy.Properties.Mask.SaveLiteral = false;
            txt_qualruralcapallspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_qualruralcapallspouse_cy.Size = new System.Drawing.Size(112, 20);
            txt_qualruralcapallspouse_cy.TabIndex = 139;
            txt_qualruralcapallspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            txt_qualruralcapallspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            txt_qualruralcapallspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            txt_qualruralcapallspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_qualruralacccapallspouse_cy
            // 
            txt_qualruralacccapallspouse_cy.Location = new System.Drawing.Point(3, 331);
            txt_qualruralacccapallspouse_cy.Name = "txt_qualruralacccapallspouse_cy";
            txt_qualruralacccapallspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_qualruralacccapallspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_qualruralacccapallspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_qualruralacccapallspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_qualruralacccapallspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_qualruralacccapallspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_qualruralacccapallspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_qualruralacccapallspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_qualruralacccapallspouse_cy.Properties.Mask.PlaceHolder = ' ';
            txt_qualruralacccapallspouse_cy.Properties.Mask.SaveLiteral = false;
            txt_qualruralacccapallspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_qualruralacccapallspouse_cy.Size = new System.Drawing.Size(112, 20);
            txt_qualruralacccapallspouse_cy.TabIndex = 138;
            txt_qualruralacccapallspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            txt_qualruralacccapallspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            txt_qualruralacccapallspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            txt_qualruralacccapallspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_overshopcapallspouse_cy
            // 
            txt_overshopcapallspouse_cy.Location = new System.Drawing.Point(3, 273);
            txt_overshopcapallspouse_cy.Name = "txt_overshopcapallspouse_cy";
            txt_overshopcapallspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_overshopcapallspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_overshopcapallspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_overshopcapallspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_overshopcapallspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_overshopcapallspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_overshopcapallspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_overshopcapallspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_overshopcapallspouse_cy.Properties.Mask.PlaceHolder = ' ';
            txt_overshopcapallspouse_cy.Properties.Mask.SaveLiteral = false;
            txt_overshopcapallspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_overshopcapallspouse_cy.Size = new System.Drawing.Size(112, 20);
            txt_overshopcapallspouse_cy.TabIndex = 137;
            txt_overshopcapallspouse_cy.EditValueChanged += new System.EventHandler(this.txt_overshopcapallspouse_cy_EditValueChanged);
            txt_overshopcapallspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            txt_overshopcapallspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            txt_overshopcapallspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            txt_overshopcapallspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_qualareasacccapallspouse_cy
            // 
            txt_qualareasacccapallspouse_cy.Location = new System.Drawing.Point(3, 216);
            txt_qualareasacccapallspouse_cy.Name = "txt_qualareasacccapallspouse_cy";
            txt_qualareasacccapallspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_qualareasacccapallspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_qualareasacccapallspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_qualareasacccapallspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_qualareasacccapallspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_qualareasacccapallspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_qualareasacccapallspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_qualareasacccapallspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_qualareasacccapallspouse_cy.Properties.Mask.PlaceHolder = ' ';
            txt_qualareasacccapallspouse_cy.Properties.Mask.SaveLiteral = false;
            txt_qualareasacccapallspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_qualareasacccapallspouse_cy.Size = new System.Drawing.Size(112, 20);
            txt_qualareasacccapallspouse_cy.TabIndex = 136;
            txt_qualareasacccapallspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            txt_qualareasacccapallspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            txt_qualareasacccapallspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            txt_qualareasacccapallspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_qualresdblrentallspouse_cy
            // 
            txt_qualresdblrentallspouse_cy.Location = new System.Drawing.Point(3, 169);
            txt_qualresdblrentallspouse_cy.Name = "txt_qualresdblrentallspouse_cy";
            txt_qualresdblrentallspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_qualresdblrentallspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_qualresdblrentallspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_qualresdblrentallspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_qualresdblrentallspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_qualresdblrentallspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_qualresdblrentallspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_qualresdblrentallspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_qualresdblrentallspouse_cy.Properties.Mask.PlaceHolder = ' ';
            txt_qualresdblrentallspouse_cy.Properties.Mask.SaveLiteral = false;
            txt_qualresdblrentallspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_qualresdblrentallspouse_cy.Size = new System.Drawing.Size(112, 20);
            txt_qualresdblrentallspouse_cy.TabIndex = 135;
            txt_qualresdblrentallspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            txt_qualresdblrentallspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            txt_qualresdblrentallspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            txt_qualresdblrentallspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_qualrescapallspouse_cy
            // 
            txt_qualrescapallspouse_cy.Location = new System.Drawing.Point(3, 118);
            txt_qualrescapallspouse_cy.Name = "txt_qualrescapallspouse_cy";
            txt_qualrescapallspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_qualrescapallspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_qualrescapallspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_qualrescapallspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_qualrescapallspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_qualrescapallspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_qualrescapallspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_qualrescapallspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_qualrescapallspouse_cy.Properties.Mask.PlaceHolder = ' ';
            txt_qualrescapallspouse_cy.Properties.Mask.SaveLiteral = false;
            txt_qualrescapallspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_qualrescapallspouse_cy.Size = new System.Drawing.Size(112, 20);
            txt_qualrescapallspouse_cy.TabIndex = 134;
            txt_qualrescapallspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            txt_qualrescapallspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            txt_qualrescapallspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            txt_qualrescapallspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_qualresacccapallspouse_cy
            // 
            txt_qualresacccapallspouse_cy.Location = new System.Drawing.Point(3, 57);
            txt_qualresacccapallspouse_cy.Name = "txt_qualresacccapallspouse_cy";
            txt_qualresacccapallspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_qualresacccapallspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_qualresacccapallspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_qualresacccapallspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_qualresacccapallspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_qualresacccapallspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_qualresacccapallspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_qualresacccapallspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_qualresacccapallspouse_cy.Properties.Mask.PlaceHolder = ' ';
            txt_qualresacccapallspouse_cy.Properties.Mask.SaveLiteral = false;
            txt_qualresacccapallspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_qualresacccapallspouse_cy.Size = new System.Drawing.Size(112, 20);
            txt_qualresacccapallspouse_cy.TabIndex = 133;
            txt_qualresacccapallspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            txt_qualresacccapallspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            txt_qualresacccapallspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            txt_qualresacccapallspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_urbrenewdblrentallspouse_cy
            // 
            txt_urbrenewdblrentallspouse_cy.Location = new System.Drawing.Point(3, 2);
            txt_urbrenewdblrentallspouse_cy.Name = "txt_urbrenewdblrentallspouse_cy";
            txt_urbrenewdblrentallspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_urbrenewdblrentallspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_urbrenewdblrentallspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_urbrenewdblrentallspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_urbrenewdblrentallspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_urbrenewdblrentallspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_urbrenewdblrentallspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_urbrenewdblrentallspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_urbrenewdblrentallspouse_cy.Properties.Mask.PlaceHolder = ' ';
            txt_urbrenewdblrentallspouse_cy.Properties.Mask.SaveLiteral = false;
            txt_urbrenewdblrentallspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_urbrenewdblrentallspouse_cy.Size = new System.Drawing.Size(112, 20);
            txt_urbrenewdblrentallspouse_cy.TabIndex = 132;
            txt_urbrenewdblrentallspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            txt_urbrenewdblrentallspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            txt_urbrenewdblrentallspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            txt_urbrenewdblrentallspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // panel59
            // 
            panel59.Controls.Add(txt_parkridefaccapallspouse_ly);
            panel59.Controls.Add(txt_qualruralcapallspouse_ly);
            panel59.Controls.Add(txt_qualruralacccapallspouse_ly);
            panel59.Controls.Add(txt_overshopcapallspouse_ly);
            panel59.Controls.Add(txt_qualareasacccapallspouse_ly);
            panel59.Controls.Add(txt_qualresdblrentallspouse_ly);
            panel59.Controls.Add(txt_qualrescapallspouse_ly);
            panel59.Controls.Add(txt_qualresacccapallspouse_ly);
            panel59.Controls.Add(txt_urbrenewdblrentallspouse_ly);
            panel59.Location = new System.Drawing.Point(530, 1729);
            panel59.Name = "panel59";
            panel59.Size = new System.Drawing.Size(117, 458);
            panel59.TabIndex = 400;
            // 
            // txt_parkridefaccapallspouse_ly
            // 
            txt_parkridefaccapallspouse_ly.Location = new System.Drawing.Point(3, 436);
            txt_parkridefaccapallspouse_ly.Name = "txt_parkridefaccapallspouse_ly";
            txt_parkridefaccapallspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_parkridefaccapallspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_parkridefaccapallspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_parkridefaccapallspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_parkridefaccapallspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_parkridefaccapallspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_parkridefaccapallspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
        }
    }
}
