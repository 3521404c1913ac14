/*
 * Sets layout, numeric masks and shared event handlers for editable amount fields, and greys out
 * read-only, untabbable ones held in panels.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using PT_WinDataLayer;

namespace Personal_TAX
{
    public partial class frmRestrictionOfReliefs2008 : frm_Master
    {
    
        /// <summary>
        /// Controls must already be constructed before this runs, since it only configures them.
        /// </summary>
        private void InitializeComponentPart11()
        {
            // 
            // txt_templebardblrentself_cy
            // 
            this.txt_templebardblrentself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_templebarcapallself_cy
            // 
            this.txt_templebarcapallself_cy.Location = new System.Drawing.Point(2, 152);
            this.txt_templebarcapallself_cy.Name = "txt_templebarcapallself_cy";
            this.txt_templebarcapallself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_templebarcapallself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_templebarcapallself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_templebarcapallself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_templebarcapallself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_templebarcapallself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_templebarcapallself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_templebarcapallself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_templebarcapallself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_templebarcapallself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_templebarcapallself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_templebarcapallself_cy.TabIndex = 43;
            this.txt_templebarcapallself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_templebarcapallself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_templebarcapallself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_templebarcapallself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);

            // 
            // txt_templebaracccapallself_cy
            // 
            this.txt_templebaracccapallself_cy.Location = new System.Drawing.Point(2, 94);
            this.txt_templebaracccapallself_cy.Name = "txt_templebaracccapallself_cy";
            this.txt_templebaracccapallself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_templebaracccapallself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_templebaracccapallself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_templebaracccapallself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_templebaracccapallself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_templebaracccapallself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_templebaracccapallself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_templebaracccapallself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_templebaracccapallself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_templebaracccapallself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_templebaracccapallself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_templebaracccapallself_cy.TabIndex = 42;
            this.txt_templebaracccapallself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_templebaracccapallself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_templebaracccapallself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_templebaracccapallself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);

            // 
            // txt_custhsedblrentself_cy
            // 
            this.txt_custhsedblrentself_cy.Location = new System.Drawing.Point(2, 49);
            this.txt_custhsedblrentself_cy.Name = "txt_custhsedblrentself_cy";
            this.txt_custhsedblrentself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_custhsedblrentself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_custhsedblrentself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_custhsedblrentself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_custhsedblrentself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_custhsedblrentself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_custhsedblrentself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_custhsedblrentself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_custhsedblrentself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_custhsedblrentself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_custhsedblrentself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_custhsedblrentself_cy.TabIndex = 41;
            this.txt_custhsedblrentself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_custhsedblrentself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_custhsedblrentself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_custhsedblrentself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);

            // 
            // txt_custhsecapallself_cy
            // 
            this.txt_custhsecapallself_cy.Location = new System.Drawing.Point(2, 3);
            this.txt_custhsecapallself_cy.Name = "txt_custhsecapallself_cy";
            this.txt_custhsecapallself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_custhsecapallself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_custhsecapallself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_custhsecapallself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_custhsecapallself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_custhsecapallself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_custhsecapallself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_custhsecapallself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_custhsecapallself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_custhsecapallself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_custhsecapallself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_custhsecapallself_cy.TabIndex = 40;
            this.txt_custhsecapallself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_custhsecapallself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_custhsecapallself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_custhsecapallself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);

            // 
            // panel53
            // 
            this.panel53.Controls.Add(this.txt_carparkcapallself_ly);
            this.panel53.Controls.Add(this.txt_entareacapallself_ly);
            this.panel53.Controls.Add(this.txt_urbrenewcapallusedself_ly);
            this.panel53.Controls.Add(this.txt_urbrenewacccapallself_ly);
            this.panel53.Controls.Add(this.txt_templebardblrentself_ly);
            this.panel53.Controls.Add(this.txt_templebarcapallself_ly);
            this.panel53.Controls.Add(this.txt_templebaracccapallself_ly);
            this.panel53.Controls.Add(this.txt_custhsedblrentself_ly);
            this.panel53.Controls.Add(this.txt_custhsecapallself_ly);
            this.panel53.Location = new System.Drawing.Point(278, 1258);
            this.panel53.Name = "panel53";
            this.panel53.Size = new System.Drawing.Size(116, 440);
            this.panel53.TabIndex = 400;
            // 
            // txt_carparkcapallself_ly
            // 
            this.txt_carparkcapallself_ly.Location = new System.Drawing.Point(3, 417);
            this.txt_carparkcapallself_ly.Name = "txt_carparkcapallself_ly";
            this.txt_carparkcapallself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_carparkcapallself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_carparkcapallself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_carparkcapallself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_carparkcapallself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_carparkcapallself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_carparkcapallself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_carparkcapallself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_carparkcapallself_ly.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_carparkcapallself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_carparkcapallself_ly.Properties.Mask.SaveLiteral = false;
            this.txt_carparkcapallself_ly.Properties.ReadOnly = true;
            this.txt_carparkcapallself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_carparkcapallself_ly.TabIndex = 213;
            this.txt_carparkcapallself_ly.TabStop = false;
            // 
            // txt_entareacapallself_ly
            // 
            this.txt_entareacapallself_ly.Location = new System.Drawing.Point(3, 372);
            this.txt_entareacapallself_ly.Name = "txt_entareacapallself_ly";
            this.txt_entareacapallself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_entareacapallself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_entareacapallself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_entareacapallself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_entareacapallself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_entareacapallself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_entareacapallself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_entareacapallself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_entareacapallself_ly.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_entareacapallself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_entareacapallself_ly.Properties.Mask.SaveLiteral = false;
            this.txt_entareacapallself_ly.Properties.ReadOnly = true;
            this.txt_entareacapallself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_entareacapallself_ly.TabIndex = 213;
            this.txt_entareacapallself_ly.TabStop = false;
            // 
            // txt_urbrenewcapallusedself_ly
            // 
            this.txt_urbrenewcapallusedself_ly.Location = new System.Drawing.Point(3, 312);
            this.txt_urbrenewcapallusedself_ly.Name = "txt_urbrenewcapallusedself_ly";
            this.txt_urbrenewcapallusedself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_urbrenewcapallusedself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_urbrenewcapallusedself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_urbrenewcapallusedself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_urbrenewcapallusedself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_urbrenewcapallusedself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_urbrenewcapallusedself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_urbrenewcapallusedself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_urbrenewcapallusedself_ly.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_urbrenewcapallusedself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_urbrenewcapallusedself_ly.Properties.Mask.SaveLiteral = false;
            this.txt_urbrenewcapallusedself_ly.Properties.ReadOnly = true;
            this.txt_urbrenewcapallusedself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_urbrenewcapallusedself_ly.TabIndex = 213;
            this.txt_urbrenewcapallusedself_ly.TabStop = false;
            // 
            // txt_urbrenewacccapallself_ly
            // 
            this.txt_urbrenewacccapallself_ly.Location = new System.Drawing.Point(3, 242);
            this.txt_urbrenewacccapallself_ly.Name = "txt_urbrenewacccapallself_ly";
            this.txt_urbrenewacccapallself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_urbrenewacccapallself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_urbrenewacccapallself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_urbrenewacccapallself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_urbrenewacccapallself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_urbrenewacccapallself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_urbrenewacccapallself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_urbrenewacccapallself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_urbrenewacccapallself_ly.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_urbrenewacccapallself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_urbrenewacccapallself_ly.Properties.Mask.SaveLiteral = false;
            this.txt_urbrenewacccapallself_ly.Properties.ReadOnly = true;
            this.txt_urbrenewacccapallself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_urbrenewacccapallself_ly.TabIndex = 213;
            this.txt_urbrenewacccapallself_ly.TabStop = false;
            // 
            // txt_templebardblrentself_ly
            // 
            this.txt_templebardblrentself_ly.Location = new System.Drawing.Point(3, 197);
            this.txt_templebardblrentself_ly.Name = "txt_templebardblrentself_ly";
            this.txt_templebardblrentself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_templebardblrentself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_templebardblrentself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_templebardblrentself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_templebardblrentself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_templebardblrentself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_templebardblrentself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_templebardblrentself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_templebardblrentself_ly.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_templebardblrentself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_templebardblrentself_ly.Properties.Mask.SaveLiteral = false;
            this.txt_templebardblrentself_ly.Properties.ReadOnly = true;
            this.txt_templebardblrentself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_templebardblrentself_ly.TabIndex = 213;
            this.txt_templebardblrentself_ly.TabStop = false;
            // 
            // txt_templebarcapallself_ly
            // 
            this.txt_templebarcapallself_ly.Location = new System.Drawing.Point(3, 152);
            this.txt_templebarcapallself_ly.Name = "txt_templebarcapallself_ly";
            this.txt_templebarcapallself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_templebarcapallself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_templebarcapallself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_templebarcapallself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_templebarcapallself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_templebarcapallself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_templebarcapallself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_templebarcapallself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_templebarcapallself_ly.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_templebarcapallself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_templebarcapallself_ly.Properties.Mask.SaveLiteral = false;
            this.txt_templebarcapallself_ly.Properties.ReadOnly = true;
            this.txt_templebarcapallself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_templebarcapallself_ly.TabIndex = 213;
            this.txt_templebarcapallself_ly.TabStop = false;
            // 
            // txt_templebaracccapallself_ly
            // 
            this.txt_templebaracccapallself_ly.Location = new System.Drawing.Point(3, 94);
            this.txt_templebaracccapallself_ly.Name = "txt_templebaracccapallself_ly";
            this.txt_templebaracccapallself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_templebaracccapallself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_templebaracccapallself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_templebaracccapallself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_templebaracccapallself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_templebaracccapallself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_templebaracccapallself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_templebaracccapallself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_templebaracccapallself_ly.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_templebaracccapallself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_templebaracccapallself_ly.Properties.Mask.SaveLiteral = false;
            this.txt_templebaracccapallself_ly.Properties.ReadOnly = true;
            this.txt_templebaracccapallself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_templebaracccapallself_ly.TabIndex = 213;
            this.txt_templebaracccapallself_ly.TabStop = false;
            // 
            // txt_custhsedblrentself_ly
            // 
            this.txt_custhsedblrentself_ly.Location = new System.Drawing.Point(3, 49);
            this.txt_custhsedblrentself_ly.Name = "txt_custhsedblrentself_ly";
            this.txt_custhsedblrentself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_custhsedblrentself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_custhsedblrentself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_custhsedblrentself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_custhsedblrentself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_custhsedblrentself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_custhsedblrentself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_custhsedblrentself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_custhsedblrentself_ly.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_custhsedblrentself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_custhsedblrentself_ly.Properties.Mask.SaveLiteral = false;
            this.txt_custhsedblrentself_ly.Properties.ReadOnly = true;
            this.txt_custhsedblrentself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_custhsedblrentself_ly.TabIndex = 213;
            this.txt_custhsedblrentself_ly.TabStop = false;
            // 
            // txt_custhsecapallself_ly
            // 
            this.txt_custhsecapallself_ly.Location = new System.Drawing.Point(3, 3);
            this.txt_custhsecapallself_ly.Name = "txt_custhsecapallself_ly";
            this.txt_custhsecapallself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_custhsecapallself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_custhsecapallself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_custhsecapallself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_custhsecapallself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_custhsecapallself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_custhsecapallself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_custhsecapallself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_custhsecapallself_ly.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_custhsecapallself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_custhsecapallself_ly.Properties.Mask.SaveLiteral = false;
            this.txt_custhsecapallself_ly.Properties.ReadOnly = true;
            this.txt_custhsecapallself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_custhsecapallself_ly.TabIndex = 213;
            this.txt_custhsecapallself_ly.TabStop = false;
            // 
            // panel52
            // 
            this.panel52.Controls.Add(txt_repaymenttaxusedspouse_cy);
            this.panel52.Controls.Add(txt_baholidaycampusedspouse_cy);
            this.panel52.Controls.Add(txt_baspecialballspouse_cy);
            this.panel52.Controls.Add(txt_bamentalcareusedspouse_cy);
            this.panel52.Controls.Add(txt_basportinjclinusedspouse_cy);
            this.panel52.Controls.Add(txt_bahospitalusedspouse_cy);
            this.panel52.Controls.Add(txt_baconvalhomeusedspouse_cy);
            this.panel52.Controls.Add(txt_baresidunitusedspouse_cy);
            this.panel52.Controls.Add(txt_banursinghomeusedspouse_cy);
            this.panel52.Controls.Add(txt_bahotelusedspouse_cy);
            this.panel52.Controls.Add(txt_wdaindbuildingusedspouse_cy);
            this.panel52.Controls.Add(txt_wdaholidaycampusedspouse_cy);
            this.panel52.Controls.Add(txt_taxingtradeusedspouse_cy);
            this.panel52.Controls.Add(txt_wdaspecialpallspouse_cy);
            this.panel52.Controls.Add(txt_wdamentalcareusedspouse_cy);
            this.panel52.Controls.Add(txt_wdasportinjclinusedspouse_cy);
            this.panel52.Controls.Add(txt_wdahospitalusedspouse_cy);
            this.panel52.Controls.Add(txt_wdaresidunitusedspouse_cy);
            this.panel52.Controls.Add(txt_wdaconvalhomeusedspouse_cy);
            this.panel52.Controls.Add(txt_wdanursinghomeusedspouse_cy);
            this.panel52.Controls.Add(txt_wdahotelusedspouse_cy);
            this.panel52.Controls.Add(txt_relintpdaqpshipspouse_cy);
            this.panel52.Controls.Add(txt_relintpdaqcompextspouse_cy);
            this.panel52.Controls.Add(txt_relintpdaqcompspouse_cy);
            this.panel52.Controls.Add(txt_exincpatentusedspouse_cy);
            this.panel52.Location = new System.Drawing.Point(653, 495);
            this.panel52.Name = "panel52";
            this.panel52.Size = new System.Drawing.Size(117, 760);
            this.panel52.TabIndex = 239;
            // 
            // txt_repaymenttaxusedspouse_cy
            // 
            this.txt_repaymenttaxusedspouse_cy.Location = new System.Drawing.Point(3, 727);
            this.txt_repaymenttaxusedspouse_cy.Name = "txt_repaymenttaxusedspouse_cy";
            this.txt_repaymenttaxusedspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_repaymenttaxusedspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_repaymenttaxusedspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_repaymenttaxusedspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_repaymenttaxusedspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_repaymenttaxusedspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_repaymenttaxusedspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_repaymenttaxusedspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_repaymenttaxusedspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_repaymenttaxusedspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_repaymenttaxusedspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_repaymenttaxusedspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_repaymenttaxusedspouse_cy.TabIndex = 120;
            this.txt_repaymenttaxusedspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            // 
            // txt_baholidaycampusedspouse_cy
            // 
            this.txt_baholidaycampusedspouse_cy.Location = new System.Drawing.Point(2, 672);
            this.txt_baholidaycampusedspouse_cy.Name = "txt_baholidaycampusedspouse_cy";
            this.txt_baholidaycampusedspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_baholidaycampusedspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_baholidaycampusedspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_baholidaycampusedspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_baholidaycampusedspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_baholidaycampusedspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_baholidaycampusedspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_baholidaycampusedspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_baholidaycampusedspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_baholidaycampusedspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_baholidaycampusedspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_baholidaycampusedspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_baholidaycampusedspouse_cy.TabIndex = 118;
            this.txt_baholidaycampusedspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_baholidaycampusedspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_baholidaycampusedspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_baholidaycampusedspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_baspecialballspouse_cy
            // 
            this.txt_baspecialballspouse_cy.Location = new System.Drawing.Point(2, 648);
            this.txt_baspecialballspouse_cy.Name = "txt_baspecialballspouse_cy";
            this.txt_baspecialballspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_baspecialballspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_baspecialballspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_baspecialballspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_baspecialballspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_baspecialballspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_baspecialballspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_baspecialballspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_baspecialballspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_baspecialballspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_baspecialballspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_baspecialballspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_baspecialballspouse_cy.TabIndex = 117;
            this.txt_baspecialballspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_baspecialballspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_baspecialballspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_baspecialballspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_bamentalcareusedspouse_cy
            // 
            this.txt_bamentalcareusedspouse_cy.Location = new System.Drawing.Point(2, 626);
            this.txt_bamentalcareusedspouse_cy.Name = "txt_bamentalcareusedspouse_cy";
            this.txt_bamentalcareusedspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_bamentalcareusedspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_bamentalcareusedspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_bamentalcareusedspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_bamentalcareusedspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_bamentalcareusedspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_bamentalcareusedspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_bamentalcareusedspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_bamentalcareusedspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_bamentalcareusedspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_bamentalcareusedspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_bamentalcareusedspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_bamentalcareusedspouse_cy.TabIndex = 116;
            this.txt_bamentalcareusedspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_bamentalcareusedspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_bamentalcareusedspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_bamentalcareusedspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_basportinjclinusedspouse_cy
            // 
            this.txt_basportinjclinusedspouse_cy.Location = new System.Drawing.Point(2, 604);
            this.txt_basportinjclinusedspouse_cy.Name = "txt_basportinjclinusedspouse_cy";
            this.txt_basportinjclinusedspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_basportinjclinusedspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_basportinjclinusedspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_basportinjclinusedspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_basportinjclinusedspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_basportinjclinusedspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_basportinjclinusedspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_basportinjclinusedspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_basportinjclinusedspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_basportinjclinusedspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_basportinjclinusedspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_basportinjclinusedspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_basportinjclinusedspouse_cy.TabIndex = 115;
            this.txt_basportinjclinusedspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_basportinjclinusedspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_basportinjclinusedspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_basportinjclinusedspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_bahospitalusedspouse_cy
            // 
            this.txt_bahospitalusedspouse_cy.Location = new System.Drawing.Point(2, 579);
            this.txt_bahospitalusedspouse_cy.Name = "txt_bahospitalusedspouse_cy";
            this.txt_bahospitalusedspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_bahospitalusedspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_bahospitalusedspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_bahospitalusedspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_bahospitalusedspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_bahospitalusedspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_bahospitalusedspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_bahospitalusedspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_bahospitalusedspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_bahospitalusedspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_bahospitalusedspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_bahospitalusedspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_bahospitalusedspouse_cy.TabIndex = 114;
            this.txt_bahospitalusedspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_bahospitalusedspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_bahospitalusedspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_bahospitalusedspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_baconvalhomeusedspouse_cy
            // 
            this.txt_baconvalhomeusedspouse_cy.Location = new System.Drawing.Point(2, 554);
            this.txt_baconvalhomeusedspouse_cy.Name = "txt_baconvalhomeusedspouse_cy";
            this.txt_baconvalhomeusedspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_baconvalhomeusedspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_baconvalhomeusedspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_baconvalhomeusedspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_baconvalhomeusedspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_baconvalhomeusedspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_baconvalhomeusedspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_baconvalhomeusedspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_baconvalhomeusedspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_baconvalhomeusedspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_baconvalhomeusedspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_baconvalhomeusedspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_baconvalhomeusedspouse_cy.TabIndex = 113;
            this.txt_baconvalhomeusedspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_baconvalhomeusedspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_baconvalhomeusedspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_baconvalhomeusedspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_baresidunitusedspouse_cy
            // 
            this.txt_baresidunitusedspouse_cy.Location = new System.Drawing.Point(3, 517);
            this.txt_baresidunitusedspouse_cy.Name = "txt_baresidunitusedspouse_cy";
            this.txt_baresidunitusedspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_baresidunitusedspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_baresidunitusedspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_baresidunitusedspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_baresidunitusedspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_baresidunitusedspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_baresidunitusedspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_baresidunitusedspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_baresidunitusedspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_baresidunitusedspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_baresidunitusedspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_baresidunitusedspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_baresidunitusedspouse_cy.TabIndex = 112;
            this.txt_baresidunitusedspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_baresidunitusedspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_baresidunitusedspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_baresidunitusedspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_banursinghomeusedspouse_cy
            // 
            this.txt_banursinghomeusedspouse_cy.Location = new System.Drawing.Point(3, 491);
            this.txt_banursinghomeusedspouse_cy.Name = "txt_banursinghomeusedspouse_cy";
            this.txt_banursinghomeusedspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_banursinghomeusedspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_banursinghomeusedspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_banursinghomeusedspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_banursinghomeusedspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_banursinghomeusedspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_banursinghomeusedspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_banursinghomeusedspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_banursinghomeusedspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_banursinghomeusedspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_banursinghomeusedspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_banursinghomeusedspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_banursinghomeusedspouse_cy.TabIndex = 111;
            this.txt_banursinghomeusedspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_banursinghomeusedspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_banursinghomeusedspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_banursinghomeusedspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_bahotelusedspouse_cy
            // 
            this.txt_bahotelusedspouse_cy.Location = new System.Drawing.Point(3, 465);
            this.txt_bahotelusedspouse_cy.Name = "txt_bahotelusedspouse_cy";
            this.txt_bahotelusedspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_bahotelusedspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_bahotelusedspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_bahotelusedspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_bahotelusedspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_bahotelusedspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_bahotelusedspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_bahotelusedspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_bahotelusedspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_bahotelusedspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_bahotelusedspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_bahotelusedspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_bahotelusedspouse_cy.TabIndex = 110;
            this.txt_bahotelusedspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_bahotelusedspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_bahotelusedspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_bahotelusedspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_wdaindbuildingusedspouse_cy
            // 
            this.txt_wdaindbuildingusedspouse_cy.Location = new System.Drawing.Point(3, 402);
            this.txt_wdaindbuildingusedspouse_cy.Name = "txt_wdaindbuildingusedspouse_cy";
            this.txt_wdaindbuildingusedspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_wdaindbuildingusedspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_wdaindbuildingusedspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_wdaindbuildingusedspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_wdaindbuildingusedspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_wdaindbuildingusedspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_wdaindbuildingusedspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_wdaindbuildingusedspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_wdaindbuildingusedspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_wdaindbuildingusedspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_wdaindbuildingusedspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_wdaindbuildingusedspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_wdaindbuildingusedspouse_cy.TabIndex = 109;
            this.txt_wdaindbuildingusedspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_wdaindbuildingusedspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_wdaindbuildingusedspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_wdaindbuildingusedspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_wdaholidaycampusedspouse_cy
            // 
            this.txt_wdaholidaycampusedspouse_cy.Location = new System.Drawing.Point(3, 367);
            this.txt_wdaholidaycampusedspouse_cy.Name = "txt_wdaholidaycampusedspouse_cy";
            this.txt_wdaholidaycampusedspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_wdaholidaycampusedspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_wdaholidaycampusedspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_wdaholidaycampusedspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_wdaholidaycampusedspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_wdaholidaycampusedspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_wdaholidaycampusedspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
        }

    }
}
