/*
 * Lays out columns of numeric editors: current-year boxes are editable and share one set of event
 * handlers, while last-year boxes are read-only and skipped by Tab.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Repository;

using PT_BusinessLayer;
using System.Net.NetworkInformation;


namespace Personal_TAX
{
    public partial class frmRestrictionOfReliefs2013 : frm_Master
    {
        /// <summary>
        /// Only sets properties on existing fields, so every control named here must already be
        /// constructed before this runs.
        /// </summary>
        private void InitializeComponentPart11()
        {
            this.txt_urbrenewdblrentallself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_urbrenewdblrentallself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_urbrenewdblrentallself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_urbrenewdblrentallself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_urbrenewdblrentallself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_urbrenewdblrentallself_ly.Properties.Mask.SaveLiteral = false;
            this.txt_urbrenewdblrentallself_ly.Properties.ReadOnly = true;
            this.txt_urbrenewdblrentallself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_urbrenewdblrentallself_ly.TabIndex = 213;
            this.txt_urbrenewdblrentallself_ly.TabStop = false;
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
            this.txt_carparkcapallspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_carparkcapallspouse_cy.TabIndex = 131;
            this.txt_carparkcapallspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_carparkcapallspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_carparkcapallspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_carparkcapallspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_entareacapallspouse_cy
            // 
            this.txt_entareacapallspouse_cy.Location = new System.Drawing.Point(3, 372);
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
            this.txt_entareacapallspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_entareacapallspouse_cy.TabIndex = 130;
            this.txt_entareacapallspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_entareacapallspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_entareacapallspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_entareacapallspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_urbrenewcapallusedspouse_cy
            // 
            this.txt_urbrenewcapallusedspouse_cy.Location = new System.Drawing.Point(3, 312);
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
            this.txt_urbrenewcapallusedspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_urbrenewcapallusedspouse_cy.TabIndex = 129;
            this.txt_urbrenewcapallusedspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_urbrenewcapallusedspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_urbrenewcapallusedspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_urbrenewcapallusedspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_urbrenewacccapallspouse_cy
            // 
            this.txt_urbrenewacccapallspouse_cy.Location = new System.Drawing.Point(3, 242);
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
            this.txt_urbrenewacccapallspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_urbrenewacccapallspouse_cy.TabIndex = 128;
            this.txt_urbrenewacccapallspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_urbrenewacccapallspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_urbrenewacccapallspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_urbrenewacccapallspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_templebardblrentspouse_cy
            // 
            this.txt_templebardblrentspouse_cy.Location = new System.Drawing.Point(3, 197);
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
            this.txt_templebardblrentspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_templebardblrentspouse_cy.TabIndex = 127;
            this.txt_templebardblrentspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_templebardblrentspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_templebardblrentspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_templebardblrentspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_templebarcapallspouse_cy
            // 
            this.txt_templebarcapallspouse_cy.Location = new System.Drawing.Point(3, 152);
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
            this.txt_templebarcapallspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_templebarcapallspouse_cy.TabIndex = 126;
            this.txt_templebarcapallspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_templebarcapallspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_templebarcapallspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_templebarcapallspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_templebaracccapallspouse_cy
            // 
            this.txt_templebaracccapallspouse_cy.Location = new System.Drawing.Point(3, 94);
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
            this.txt_templebaracccapallspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_templebaracccapallspouse_cy.TabIndex = 125;
            this.txt_templebaracccapallspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_templebaracccapallspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_templebaracccapallspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_templebaracccapallspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_custhsedblrentspouse_cy
            // 
            this.txt_custhsedblrentspouse_cy.Location = new System.Drawing.Point(3, 49);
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
            this.txt_custhsedblrentspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_custhsedblrentspouse_cy.TabIndex = 124;
            this.txt_custhsedblrentspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_custhsedblrentspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_custhsedblrentspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_custhsedblrentspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_custhsecapallspouse_cy
            // 
            this.txt_custhsecapallspouse_cy.Location = new System.Drawing.Point(3, 3);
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
            this.txt_custhsecapallspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_custhsecapallspouse_cy.TabIndex = 123;
            this.txt_custhsecapallspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_custhsecapallspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_custhsecapallspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_custhsecapallspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // panel55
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
            this.panel55.Location = new System.Drawing.Point(530, 1280);
            this.panel55.Name = "panel55";
            this.panel55.Size = new System.Drawing.Size(117, 440);
            this.panel55.TabIndex = 400;
            // 
            // txt_carparkcapallspouse_ly
            // 
            this.txt_carparkcapallspouse_ly.Location = new System.Drawing.Point(3, 417);
            this.txt_carparkcapallspouse_ly.Name = "txt_carparkcapallspouse_ly";
            this.txt_carparkcapallspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_carparkcapallspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_carparkcapallspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_carparkcapallspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_carparkcapallspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_carparkcapallspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_carparkcapallspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_carparkcapallspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_carparkcapallspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_carparkcapallspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_carparkcapallspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_carparkcapallspouse_ly.Properties.ReadOnly = true;
            this.txt_carparkcapallspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_carparkcapallspouse_ly.TabIndex = 217;
            this.txt_carparkcapallspouse_ly.TabStop = false;
            // 
            // txt_entareacapallspouse_ly
            // 
            this.txt_entareacapallspouse_ly.Location = new System.Drawing.Point(3, 372);
            this.txt_entareacapallspouse_ly.Name = "txt_entareacapallspouse_ly";
            this.txt_entareacapallspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_entareacapallspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_entareacapallspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_entareacapallspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_entareacapallspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_entareacapallspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_entareacapallspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_entareacapallspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_entareacapallspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_entareacapallspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_entareacapallspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_entareacapallspouse_ly.Properties.ReadOnly = true;
            this.txt_entareacapallspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_entareacapallspouse_ly.TabIndex = 217;
            this.txt_entareacapallspouse_ly.TabStop = false;
            // 
            // txt_urbrenewcapallusedspouse_ly
            // 
            this.txt_urbrenewcapallusedspouse_ly.Location = new System.Drawing.Point(3, 312);
            this.txt_urbrenewcapallusedspouse_ly.Name = "txt_urbrenewcapallusedspouse_ly";
            this.txt_urbrenewcapallusedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_urbrenewcapallusedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_urbrenewcapallusedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_urbrenewcapallusedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_urbrenewcapallusedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_urbrenewcapallusedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_urbrenewcapallusedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_urbrenewcapallusedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_urbrenewcapallusedspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_urbrenewcapallusedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_urbrenewcapallusedspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_urbrenewcapallusedspouse_ly.Properties.ReadOnly = true;
            this.txt_urbrenewcapallusedspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_urbrenewcapallusedspouse_ly.TabIndex = 217;
            this.txt_urbrenewcapallusedspouse_ly.TabStop = false;
            // 
            // txt_urbrenewacccapallspouse_ly
            // 
            this.txt_urbrenewacccapallspouse_ly.Location = new System.Drawing.Point(3, 242);
            this.txt_urbrenewacccapallspouse_ly.Name = "txt_urbrenewacccapallspouse_ly";
            this.txt_urbrenewacccapallspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_urbrenewacccapallspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_urbrenewacccapallspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_urbrenewacccapallspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_urbrenewacccapallspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_urbrenewacccapallspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_urbrenewacccapallspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_urbrenewacccapallspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_urbrenewacccapallspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_urbrenewacccapallspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_urbrenewacccapallspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_urbrenewacccapallspouse_ly.Properties.ReadOnly = true;
            this.txt_urbrenewacccapallspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_urbrenewacccapallspouse_ly.TabIndex = 217;
            this.txt_urbrenewacccapallspouse_ly.TabStop = false;
            // 
            // txt_templebardblrentspouse_ly
            // 
            this.txt_templebardblrentspouse_ly.Location = new System.Drawing.Point(3, 197);
            this.txt_templebardblrentspouse_ly.Name = "txt_templebardblrentspouse_ly";
            this.txt_templebardblrentspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_templebardblrentspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_templebardblrentspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_templebardblrentspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_templebardblrentspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_templebardblrentspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_templebardblrentspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_templebardblrentspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_templebardblrentspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_templebardblrentspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_templebardblrentspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_templebardblrentspouse_ly.Properties.ReadOnly = true;
            this.txt_templebardblrentspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_templebardblrentspouse_ly.TabIndex = 217;
            this.txt_templebardblrentspouse_ly.TabStop = false;
            // 
            // txt_templebarcapallspouse_ly
            // 
            this.txt_templebarcapallspouse_ly.Location = new System.Drawing.Point(3, 152);
            this.txt_templebarcapallspouse_ly.Name = "txt_templebarcapallspouse_ly";
            this.txt_templebarcapallspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_templebarcapallspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_templebarcapallspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_templebarcapallspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_templebarcapallspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_templebarcapallspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_templebarcapallspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_templebarcapallspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_templebarcapallspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_templebarcapallspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_templebarcapallspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_templebarcapallspouse_ly.Properties.ReadOnly = true;
            this.txt_templebarcapallspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_templebarcapallspouse_ly.TabIndex = 217;
            this.txt_templebarcapallspouse_ly.TabStop = false;
            // 
            // txt_templebaracccapallspouse_ly
            // 
            this.txt_templebaracccapallspouse_ly.Location = new System.Drawing.Point(3, 94);
            this.txt_templebaracccapallspouse_ly.Name = "txt_templebaracccapallspouse_ly";
            this.txt_templebaracccapallspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_templebaracccapallspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_templebaracccapallspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_templebaracccapallspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_templebaracccapallspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_templebaracccapallspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_templebaracccapallspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_templebaracccapallspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_templebaracccapallspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_templebaracccapallspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_templebaracccapallspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_templebaracccapallspouse_ly.Properties.ReadOnly = true;
            this.txt_templebaracccapallspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_templebaracccapallspouse_ly.TabIndex = 217;
            this.txt_templebaracccapallspouse_ly.TabStop = false;
            // 
            // txt_custhsedblrentspouse_ly
            // 
            this.txt_custhsedblrentspouse_ly.Location = new System.Drawing.Point(3, 49);
            this.txt_custhsedblrentspouse_ly.Name = "txt_custhsedblrentspouse_ly";
            this.txt_custhsedblrentspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_custhsedblrentspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_custhsedblrentspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_custhsedblrentspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_custhsedblrentspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_custhsedblrentspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_custhsedblrentspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_custhsedblrentspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_custhsedblrentspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_custhsedblrentspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_custhsedblrentspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_custhsedblrentspouse_ly.Properties.ReadOnly = true;
            this.txt_custhsedblrentspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_custhsedblrentspouse_ly.TabIndex = 217;
            this.txt_custhsedblrentspouse_ly.TabStop = false;
            // 
            // txt_custhsecapallspouse_ly
            // 
            this.txt_custhsecapallspouse_ly.Location = new System.Drawing.Point(3, 3);
            this.txt_custhsecapallspouse_ly.Name = "txt_custhsecapallspouse_ly";
            this.txt_custhsecapallspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_custhsecapallspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_custhsecapallspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_custhsecapallspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_custhsecapallspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_custhsecapallspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_custhsecapallspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_custhsecapallspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_custhsecapallspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_custhsecapallspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_custhsecapallspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_custhsecapallspouse_ly.Properties.ReadOnly = true;
            this.txt_custhsecapallspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_custhsecapallspouse_ly.TabIndex = 217;
            this.txt_custhsecapallspouse_ly.TabStop = false;
            // 
            // panel54
            // 
            this.panel54.Controls.Add(this.txt_carparkcapallself_cy);
            this.panel54.Controls.Add(this.txt_entareacapallself_cy);
            this.panel54.Controls.Add(this.txt_urbrenewcapallusedself_cy);
            this.panel54.Controls.Add(this.txt_urbrenewacccapallself_cy);
            this.panel54.Controls.Add(this.txt_templebardblrentself_cy);
            this.panel54.Controls.Add(this.txt_templebarcapallself_cy);
            this.panel54.Controls.Add(this.txt_templebaracccapallself_cy);
            this.panel54.Controls.Add(this.txt_custhsedblrentself_cy);
            this.panel54.Controls.Add(this.txt_custhsecapallself_cy);
            this.panel54.Location = new System.Drawing.Point(398, 1280);
            this.panel54.Name = "panel54";
            this.panel54.Size = new System.Drawing.Size(116, 440);
            this.panel54.TabIndex = 234;
            // 
            // txt_carparkcapallself_cy
            // 
            this.txt_carparkcapallself_cy.Location = new System.Drawing.Point(2, 417);
            this.txt_carparkcapallself_cy.Name = "txt_carparkcapallself_cy";
            this.txt_carparkcapallself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_carparkcapallself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_carparkcapallself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_carparkcapallself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_carparkcapallself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_carparkcapallself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_carparkcapallself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_carparkcapallself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_carparkcapallself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_carparkcapallself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_carparkcapallself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_carparkcapallself_cy.TabIndex = 49;
            this.txt_carparkcapallself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_carparkcapallself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_carparkcapallself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_carparkcapallself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_entareacapallself_cy
            // 
            this.txt_entareacapallself_cy.Location = new System.Drawing.Point(2, 372);
            this.txt_entareacapallself_cy.Name = "txt_entareacapallself_cy";
            this.txt_entareacapallself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_entareacapallself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_entareacapallself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_entareacapallself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_entareacapallself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_entareacapallself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_entareacapallself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_entareacapallself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_entareacapallself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_entareacapallself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_entareacapallself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_entareacapallself_cy.TabIndex = 48;
            this.txt_entareacapallself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_entareacapallself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_entareacapallself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_entareacapallself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_urbrenewcapallusedself_cy
            // 
            this.txt_urbrenewcapallusedself_cy.Location = new System.Drawing.Point(2, 312);
            this.txt_urbrenewcapallusedself_cy.Name = "txt_urbrenewcapallusedself_cy";
            this.txt_urbrenewcapallusedself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_urbrenewcapallusedself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_urbrenewcapallusedself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_urbrenewcapallusedself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_urbrenewcapallusedself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_urbrenewcapallusedself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_urbrenewcapallusedself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_urbrenewcapallusedself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_urbrenewcapallusedself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_urbrenewcapallusedself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_urbrenewcapallusedself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_urbrenewcapallusedself_cy.TabIndex = 47;
            this.txt_urbrenewcapallusedself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_urbrenewcapallusedself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_urbrenewcapallusedself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_urbrenewcapallusedself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_urbrenewacccapallself_cy
            // 
            this.txt_urbrenewacccapallself_cy.Location = new System.Drawing.Point(2, 242);
            this.txt_urbrenewacccapallself_cy.Name = "txt_urbrenewacccapallself_cy";
            this.txt_urbrenewacccapallself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_urbrenewacccapallself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_urbrenewacccapallself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_urbrenewacccapallself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_urbrenewacccapallself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_urbrenewacccapallself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_urbrenewacccapallself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_urbrenewacccapallself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_urbrenewacccapallself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_urbrenewacccapallself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_urbrenewacccapallself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_urbrenewacccapallself_cy.TabIndex = 46;
            this.txt_urbrenewacccapallself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_urbrenewacccapallself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_urbrenewacccapallself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_urbrenewacccapallself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_templebardblrentself_cy
            // 
            this.txt_templebardblrentself_cy.Location = new System.Drawing.Point(2, 197);
            this.txt_templebardblrentself_cy.Name = "txt_templebardblrentself_cy";
            this.txt_templebardblrentself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_templebardblrentself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_templebardblrentself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_templebardblrentself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_templebardblrentself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_templebardblrentself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_templebardblrentself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_templebardblrentself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_templebardblrentself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_templebardblrentself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_templebardblrentself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_templebardblrentself_cy.TabIndex = 45;
            this.txt_templebardblrentself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_templebardblrentself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_templebardblrentself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_templebardblrentself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_templebarcapallself_cy
            // 
            this.txt_templebarcapallself_cy.Location = new System.Drawing.Point(2, 152);
            this.txt_templebarcapallself_cy.Name = "txt_templebarcapallself_cy";
            this.txt_templebarcapallself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_templebarcapallself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_templebarcapallself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_templebarcapallself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_templebarcapallself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_templebarcapallself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_templebarcapallself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_templebarcapallself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_templebarcapallself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_templebarcapallself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_templebarcapallself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_templebarcapallself_cy.TabIndex = 44;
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
        }
    }
}
