/*
 * Lays out part of the form: editable current-year amount boxes wired to shared event handlers, a
 * read-only grey last-year column, section labels, and a link panel whose icons load from the
 * form's resources and start hidden.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using Microsoft.Win32;
using PT_BusinessLayer;
using PT_WinDataLayer;

namespace Personal_TAX
{
    public partial class frmRestrictionOfReliefs2009 : frm_Master
    {
        /// <summary>
        /// Current-year masks end in "##0", so zero shows as "0". Last-year masks end in "###", so
        /// zero shows as blank.
        /// </summary>
        private void InitializeComponentPart22()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRestrictionOfReliefs2009));
            this.txt_rfflppayttax20self_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfflppayttax20self_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_rfflppayttax20self_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rfflppayttax20self_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_rfflppayttax20self_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rfflppayttax20self_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_rfflppayttax20self_cy.TabIndex = 4;
            this.txt_rfflppayttax20self_cy.Leave += new System.EventHandler(this.txt_ringfencedirtself_cy_Leave);
            this.txt_rfflppayttax20self_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_rfflppayttax20self_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_rfflppayttax20self_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);

            // txt_ringfenceeudirtself_cy
            this.txt_ringfenceeudirtself_cy.Location = new System.Drawing.Point(3, 110);
            this.txt_ringfenceeudirtself_cy.Name = "txt_ringfenceeudirtself_cy";
            this.txt_ringfenceeudirtself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ringfenceeudirtself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_ringfenceeudirtself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_ringfenceeudirtself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ringfenceeudirtself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_ringfenceeudirtself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ringfenceeudirtself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_ringfenceeudirtself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_ringfenceeudirtself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_ringfenceeudirtself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ringfenceeudirtself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_ringfenceeudirtself_cy.TabIndex = 3;
            this.txt_ringfenceeudirtself_cy.Leave += new System.EventHandler(this.txt_ringfencedirtself_cy_Leave);
            this.txt_ringfenceeudirtself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_ringfenceeudirtself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_ringfenceeudirtself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);

            // txt_ringfencedirtsec256self_cy
            this.txt_ringfencedirtsec256self_cy.Location = new System.Drawing.Point(3, 57);
            this.txt_ringfencedirtsec256self_cy.Name = "txt_ringfencedirtsec256self_cy";
            this.txt_ringfencedirtsec256self_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ringfencedirtsec256self_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_ringfencedirtsec256self_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_ringfencedirtsec256self_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ringfencedirtsec256self_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_ringfencedirtsec256self_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ringfencedirtsec256self_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_ringfencedirtsec256self_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_ringfencedirtsec256self_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_ringfencedirtsec256self_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ringfencedirtsec256self_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_ringfencedirtsec256self_cy.TabIndex = 2;
            this.txt_ringfencedirtsec256self_cy.Leave += new System.EventHandler(this.txt_ringfencedirtself_cy_Leave);
            this.txt_ringfencedirtsec256self_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_ringfencedirtsec256self_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_ringfencedirtsec256self_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);

            // txt_ringfencedirtself_cy
            this.txt_ringfencedirtself_cy.Location = new System.Drawing.Point(3, 19);
            this.txt_ringfencedirtself_cy.Name = "txt_ringfencedirtself_cy";
            this.txt_ringfencedirtself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ringfencedirtself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_ringfencedirtself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_ringfencedirtself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ringfencedirtself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_ringfencedirtself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ringfencedirtself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_ringfencedirtself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_ringfencedirtself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_ringfencedirtself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ringfencedirtself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_ringfencedirtself_cy.TabIndex = 1;
            this.txt_ringfencedirtself_cy.Leave += new System.EventHandler(this.txt_ringfencedirtself_cy_Leave);
            this.txt_ringfencedirtself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_ringfencedirtself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_ringfencedirtself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            
            // panel5
            this.panel5.Controls.Add(this.label125);
            this.panel5.Controls.Add(this.txt_caltotalringfenceself_ly);
            this.panel5.Controls.Add(this.txt_rfoffshoregaintax23self_ly);
            this.panel5.Controls.Add(this.txt_rfoffshorepayttax23self_ly);
            this.panel5.Controls.Add(this.txt_rfoffshorepayttax20self_ly);
            this.panel5.Controls.Add(this.txt_rfflpgaintax23self_ly);
            this.panel5.Controls.Add(this.txt_rfflppayttax23self_ly);
            this.panel5.Controls.Add(this.txt_rfflppayttax20self_ly);
            this.panel5.Controls.Add(this.txt_ringfenceeudirtself_ly);
            this.panel5.Controls.Add(this.txt_ringfencedirtsec256self_ly);
            this.panel5.Controls.Add(this.txt_ringfencedirtself_ly);
            this.panel5.Location = new System.Drawing.Point(259, 46);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(116, 381);
            this.panel5.TabIndex = 208;

            // label125
            this.label125.AutoSize = true;
            this.label125.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label125.Location = new System.Drawing.Point(0, 0);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(60, 13);
            this.label125.TabIndex = 205;
            this.label125.Text = "Last Year";

            // txt_caltotalringfenceself_ly
            this.txt_caltotalringfenceself_ly.Location = new System.Drawing.Point(2, 358);
            this.txt_caltotalringfenceself_ly.Name = "txt_caltotalringfenceself_ly";
            this.txt_caltotalringfenceself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_caltotalringfenceself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_caltotalringfenceself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_caltotalringfenceself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_caltotalringfenceself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_caltotalringfenceself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_caltotalringfenceself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_caltotalringfenceself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_caltotalringfenceself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_caltotalringfenceself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_caltotalringfenceself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_caltotalringfenceself_ly.Properties.ReadOnly = true;
            this.txt_caltotalringfenceself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_caltotalringfenceself_ly.TabIndex = 202;
            this.txt_caltotalringfenceself_ly.TabStop = false;

            // txt_rfoffshoregaintax23self_ly
            this.txt_rfoffshoregaintax23self_ly.Location = new System.Drawing.Point(2, 331);
            this.txt_rfoffshoregaintax23self_ly.Name = "txt_rfoffshoregaintax23self_ly";
            this.txt_rfoffshoregaintax23self_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rfoffshoregaintax23self_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_rfoffshoregaintax23self_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_rfoffshoregaintax23self_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_rfoffshoregaintax23self_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_rfoffshoregaintax23self_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfoffshoregaintax23self_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_rfoffshoregaintax23self_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfoffshoregaintax23self_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_rfoffshoregaintax23self_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rfoffshoregaintax23self_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rfoffshoregaintax23self_ly.Properties.ReadOnly = true;
            this.txt_rfoffshoregaintax23self_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_rfoffshoregaintax23self_ly.TabIndex = 202;
            this.txt_rfoffshoregaintax23self_ly.TabStop = false;

            // txt_rfoffshorepayttax23self_ly
            this.txt_rfoffshorepayttax23self_ly.Location = new System.Drawing.Point(2, 294);
            this.txt_rfoffshorepayttax23self_ly.Name = "txt_rfoffshorepayttax23self_ly";
            this.txt_rfoffshorepayttax23self_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rfoffshorepayttax23self_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_rfoffshorepayttax23self_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_rfoffshorepayttax23self_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_rfoffshorepayttax23self_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_rfoffshorepayttax23self_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfoffshorepayttax23self_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_rfoffshorepayttax23self_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfoffshorepayttax23self_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_rfoffshorepayttax23self_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rfoffshorepayttax23self_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rfoffshorepayttax23self_ly.Properties.ReadOnly = true;
            this.txt_rfoffshorepayttax23self_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_rfoffshorepayttax23self_ly.TabIndex = 202;
            this.txt_rfoffshorepayttax23self_ly.TabStop = false;

            // txt_rfoffshorepayttax20self_ly
            this.txt_rfoffshorepayttax20self_ly.Location = new System.Drawing.Point(2, 257);
            this.txt_rfoffshorepayttax20self_ly.Name = "txt_rfoffshorepayttax20self_ly";
            this.txt_rfoffshorepayttax20self_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rfoffshorepayttax20self_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_rfoffshorepayttax20self_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_rfoffshorepayttax20self_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_rfoffshorepayttax20self_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_rfoffshorepayttax20self_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfoffshorepayttax20self_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_rfoffshorepayttax20self_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfoffshorepayttax20self_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_rfoffshorepayttax20self_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rfoffshorepayttax20self_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rfoffshorepayttax20self_ly.Properties.ReadOnly = true;
            this.txt_rfoffshorepayttax20self_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_rfoffshorepayttax20self_ly.TabIndex = 202;
            this.txt_rfoffshorepayttax20self_ly.TabStop = false;

            // txt_rfflpgaintax23self_ly
            this.txt_rfflpgaintax23self_ly.Location = new System.Drawing.Point(2, 222);
            this.txt_rfflpgaintax23self_ly.Name = "txt_rfflpgaintax23self_ly";
            this.txt_rfflpgaintax23self_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rfflpgaintax23self_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_rfflpgaintax23self_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_rfflpgaintax23self_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_rfflpgaintax23self_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_rfflpgaintax23self_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfflpgaintax23self_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_rfflpgaintax23self_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfflpgaintax23self_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_rfflpgaintax23self_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rfflpgaintax23self_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rfflpgaintax23self_ly.Properties.ReadOnly = true;
            this.txt_rfflpgaintax23self_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_rfflpgaintax23self_ly.TabIndex = 202;
            this.txt_rfflpgaintax23self_ly.TabStop = false;

            // txt_rfflppayttax23self_ly
            this.txt_rfflppayttax23self_ly.Location = new System.Drawing.Point(2, 187);
            this.txt_rfflppayttax23self_ly.Name = "txt_rfflppayttax23self_ly";
            this.txt_rfflppayttax23self_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rfflppayttax23self_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_rfflppayttax23self_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_rfflppayttax23self_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_rfflppayttax23self_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_rfflppayttax23self_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfflppayttax23self_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_rfflppayttax23self_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfflppayttax23self_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_rfflppayttax23self_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rfflppayttax23self_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rfflppayttax23self_ly.Properties.ReadOnly = true;
            this.txt_rfflppayttax23self_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_rfflppayttax23self_ly.TabIndex = 202;
            this.txt_rfflppayttax23self_ly.TabStop = false;

            // txt_rfflppayttax20self_ly
            this.txt_rfflppayttax20self_ly.Location = new System.Drawing.Point(2, 152);
            this.txt_rfflppayttax20self_ly.Name = "txt_rfflppayttax20self_ly";
            this.txt_rfflppayttax20self_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rfflppayttax20self_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_rfflppayttax20self_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_rfflppayttax20self_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_rfflppayttax20self_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_rfflppayttax20self_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfflppayttax20self_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_rfflppayttax20self_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfflppayttax20self_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_rfflppayttax20self_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rfflppayttax20self_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rfflppayttax20self_ly.Properties.ReadOnly = true;
            this.txt_rfflppayttax20self_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_rfflppayttax20self_ly.TabIndex = 202;
            this.txt_rfflppayttax20self_ly.TabStop = false;

            // txt_ringfenceeudirtself_ly
            this.txt_ringfenceeudirtself_ly.Location = new System.Drawing.Point(2, 110);
            this.txt_ringfenceeudirtself_ly.Name = "txt_ringfenceeudirtself_ly";
            this.txt_ringfenceeudirtself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ringfenceeudirtself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_ringfenceeudirtself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_ringfenceeudirtself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_ringfenceeudirtself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_ringfenceeudirtself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ringfenceeudirtself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_ringfenceeudirtself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ringfenceeudirtself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_ringfenceeudirtself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_ringfenceeudirtself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ringfenceeudirtself_ly.Properties.ReadOnly = true;
            this.txt_ringfenceeudirtself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_ringfenceeudirtself_ly.TabIndex = 202;
            this.txt_ringfenceeudirtself_ly.TabStop = false;

            // txt_ringfencedirtsec256self_ly
            this.txt_ringfencedirtsec256self_ly.Location = new System.Drawing.Point(2, 57);
            this.txt_ringfencedirtsec256self_ly.Name = "txt_ringfencedirtsec256self_ly";
            this.txt_ringfencedirtsec256self_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ringfencedirtsec256self_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_ringfencedirtsec256self_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_ringfencedirtsec256self_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_ringfencedirtsec256self_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_ringfencedirtsec256self_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ringfencedirtsec256self_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_ringfencedirtsec256self_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ringfencedirtsec256self_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_ringfencedirtsec256self_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_ringfencedirtsec256self_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ringfencedirtsec256self_ly.Properties.ReadOnly = true;
            this.txt_ringfencedirtsec256self_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_ringfencedirtsec256self_ly.TabIndex = 202;
            this.txt_ringfencedirtsec256self_ly.TabStop = false;

            // txt_ringfencedirtself_ly
            this.txt_ringfencedirtself_ly.Location = new System.Drawing.Point(2, 19);
            this.txt_ringfencedirtself_ly.Name = "txt_ringfencedirtself_ly";
            this.txt_ringfencedirtself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ringfencedirtself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_ringfencedirtself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_ringfencedirtself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_ringfencedirtself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_ringfencedirtself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ringfencedirtself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_ringfencedirtself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ringfencedirtself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_ringfencedirtself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_ringfencedirtself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ringfencedirtself_ly.Properties.ReadOnly = true;
            this.txt_ringfencedirtself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_ringfencedirtself_ly.TabIndex = 202;
            this.txt_ringfencedirtself_ly.TabStop = false;

            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(618, 29);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(48, 13);
            this.label26.TabIndex = 205;
            this.label26.Text = "Spouse";

            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(370, 29);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(28, 13);
            this.label25.TabIndex = 205;
            this.label25.Text = "Self";

            this.label65.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label65.Location = new System.Drawing.Point(10, 407);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(46, 13);
            this.label65.TabIndex = 200;
            this.label65.Text = "Totals";

            this.label60.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label60.Location = new System.Drawing.Point(10, 373);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(185, 29);
            this.label60.TabIndex = 200;
            this.label60.Text = "Offshore Fund gain taxed @ 26%/28% (Sec.747E(1)(b)(ii))";

            this.label55.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label55.Location = new System.Drawing.Point(10, 340);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(212, 29);
            this.label55.TabIndex = 200;
            this.label55.Text = "Offshore Fund payment taxed @ 26%/28% (Sec.747D(a)(i)(II)(B))";

            this.label50.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label50.Location = new System.Drawing.Point(10, 302);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(222, 29);
            this.label50.TabIndex = 200;
            this.label50.Text = "Offshore Fund payment taxed @ 23%/25%\r\n(Sec.747D(a)(i)(I)(B))";

            this.label45.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label45.Location = new System.Drawing.Point(10, 267);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(204, 29);
            this.label45.TabIndex = 200;
            this.label45.Text = "Foreign Life Policy gain taxed @ 26%/28% (Sec.730K(1)(b))\r\n";

            this.label40.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.Location = new System.Drawing.Point(10, 232);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(232, 29);
            this.label40.TabIndex = 200;
            this.label40.Text = "Foreign Life Policy payment taxed @ 26%/28% (Sec.730J(a)(i)(II)(B))";

            this.label35.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.Location = new System.Drawing.Point(10, 196);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(218, 29);
            this.label35.TabIndex = 200;
            this.label35.Text = "Foreign Life Policy payment taxed @ 23%/25% (Sec.730J(a)(i)(I))\r\n";

            this.label30.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(10, 154);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(222, 42);
            this.label30.TabIndex = 200;
            this.label30.Text = "Gross deposit interest which arises in a EU Member State other than the State\r\n(S" +
    "ec.267M)";

            this.label258.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label258.Location = new System.Drawing.Point(10, 97);
            this.label258.Name = "label258";
            this.label258.Size = new System.Drawing.Size(230, 54);
            this.label258.TabIndex = 200;
            this.label258.Text = "Gross deposit interest received where a declaration was made under Sec. 256(1A) o" +
    "r Sec. 2561(1B) relating to exemption or repayment (Sec. 261B)";

            this.label22.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(10, 63);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(230, 30);
            this.label22.TabIndex = 200;
            this.label22.Text = "Deposit interest from which DIRT was deducted (Sec. 261(c)(i)(II)) at 23%/25%";

            this.panelControl5.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl5.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl5.Controls.Add(this.label108);
            this.panelControl5.Location = new System.Drawing.Point(2, 2);
            this.panelControl5.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl5.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(775, 24);
            this.panelControl5.TabIndex = 199;
            this.label108.BackColor = System.Drawing.Color.Transparent;
            this.label108.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label108.ForeColor = System.Drawing.Color.White;
            this.label108.Location = new System.Drawing.Point(3, 3);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(178, 20);
            this.label108.TabIndex = 93;
            this.label108.Text = "Income source";

            // pnl_RR1
            this.pnl_RR1.Controls.Add(this.pnl_Link);
            this.pnl_RR1.Controls.Add(this.panel4);
            this.pnl_RR1.Controls.Add(this.txt_excessreliefspouse);
            this.pnl_RR1.Controls.Add(this.txt_excessreliefself);
            this.pnl_RR1.Controls.Add(this.panel3);
            this.pnl_RR1.Controls.Add(this.panel2);
            this.pnl_RR1.Controls.Add(this.panel1);
            this.pnl_RR1.Controls.Add(this.label5);
            this.pnl_RR1.Controls.Add(this.label328);
            this.pnl_RR1.Controls.Add(this.label8);
            this.pnl_RR1.Controls.Add(this.btn_DeleteRR1);
            this.pnl_RR1.Controls.Add(this.label1);
            this.pnl_RR1.Controls.Add(this.label2);
            this.pnl_RR1.Controls.Add(this.label3);
            this.pnl_RR1.Controls.Add(this.label17);
            this.pnl_RR1.Controls.Add(this.label320);
            this.pnl_RR1.Controls.Add(this.label4);
            this.pnl_RR1.Controls.Add(this.label6);
            this.pnl_RR1.Controls.Add(this.label325);
            this.pnl_RR1.Controls.Add(this.label7);
            this.pnl_RR1.Controls.Add(this.label13);
            this.pnl_RR1.Controls.Add(this.label324);
            this.pnl_RR1.Controls.Add(this.label323);
            this.pnl_RR1.Controls.Add(this.label16);
            this.pnl_RR1.Location = new System.Drawing.Point(6, 5);
            this.pnl_RR1.Name = "pnl_RR1";
            this.pnl_RR1.Size = new System.Drawing.Size(744, 382);
            this.pnl_RR1.TabIndex = 19;

            // pnl_Link controls
            this.pnl_Link.Controls.Add(this.linkLabel3);
            this.pnl_Link.Controls.Add(this.linkLabel2);
            this.pnl_Link.Controls.Add(this.linkLabel6);
            this.pnl_Link.Controls.Add(this.pic1);
            this.pnl_Link.Controls.Add(this.pic11);
            this.pnl_Link.Controls.Add(this.pic2);
            this.pnl_Link.Controls.Add(this.pic22);
            this.pnl_Link.Location = new System.Drawing.Point(2, 299);
            this.pnl_Link.Name = "pnl_Link";
            this.pnl_Link.Size = new System.Drawing.Size(250, 73);
            this.pnl_Link.TabIndex = 23;

            this.linkLabel3.AutoSize = true;
            this.linkLabel3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel3.Location = new System.Drawing.Point(10, 49);
            this.linkLabel3.Name = "linkLabel3";
            this.linkLabel3.Size = new System.Drawing.Size(102, 16);
            this.linkLabel3.TabIndex = 1;
            this.linkLabel3.TabStop = true;
            this.linkLabel3.Tag = "4";
            this.linkLabel3.Text = "Specified Reliefs";
            this.linkLabel3.Click += new System.EventHandler(this.linkLabel3_Click);

            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel2.Location = new System.Drawing.Point(10, 27);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(79, 16);
            this.linkLabel2.TabIndex = 1;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Tag = "3";
            this.linkLabel2.Text = "Ring-Fenced";
            this.linkLabel2.Click += new System.EventHandler(this.linkLabel2_Click);

            this.linkLabel6.AutoSize = true;
            this.linkLabel6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel6.Location = new System.Drawing.Point(10, 6);
            this.linkLabel6.Name = "linkLabel6";
            this.linkLabel6.Size = new System.Drawing.Size(86, 16);
            this.linkLabel6.TabIndex = 1;
            this.linkLabel6.TabStop = true;
            this.linkLabel6.Tag = "1";
            this.linkLabel6.Text = "Computations";
            this.linkLabel6.Click += new System.EventHandler(this.linkLabel6_Click);

            this.pic1.EditValue = ((object)(resources.GetObject("pic1.EditValue")));
            this.pic1.Location = new System.Drawing.Point(183, 27);
            this.pic1.Name = "pic1";
            this.pic1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pic1.Size = new System.Drawing.Size(16, 16);
            this.pic1.TabIndex = 2;
            this.pic1.Visible = false;

            this.pic11.EditValue = ((object)(resources.GetObject("pic11.EditValue")));
            this.pic11.Location = new System.Drawing.Point(205, 27);
            this.pic11.Name = "pic11";
            this.pic11.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic11.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pic11.Size = new System.Drawing.Size(16, 16);
            this.pic11.TabIndex = 3;
            this.pic11.Visible = false;

            this.pic2.EditValue = ((object)(resources.GetObject("pic2.EditValue")));
            this.pic2.Location = new System.Drawing.Point(183, 49);
            this.pic2.Name = "pic2";
            this.pic2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pic2.Size = new System.Drawing.Size(16, 16);
            this.pic2.TabIndex = 2;
            this.pic2.Visible = false;

            this.pic22.EditValue = ((object)(resources.GetObject("pic22.EditValue")));
            this.pic22.Location = new System.Drawing.Point(205, 49);
            this.pic22.Name = "pic22";
            this.pic22.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic22.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pic22.Size = new System.Drawing.Size(16, 16);
            this.pic22.TabIndex = 3;
            this.pic22.Visible = false;
            
            // panel4
            this.panel4.Controls.Add(this.txt_recalculatedincomespouse_cy);
            this.panel4.Controls.Add(this.label21);
            this.panel4.Controls.Add(this.txt_taxableincome2anotapplyspouse_cy);
            this.panel4.Location = new System.Drawing.Point(617, 130);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(118, 91);
            this.panel4.TabIndex = 11;

            this.txt_recalculatedincomespouse_cy.Location = new System.Drawing.Point(4, 67);
            this.txt_recalculatedincomespouse_cy.Name = "txt_recalculatedincomespouse_cy";
            this.txt_recalculatedincomespouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_recalculatedincomespouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_recalculatedincomespouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_recalculatedincomespouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_recalculatedincomespouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_recalculatedincomespouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_recalculatedincomespouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_recalculatedincomespouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_recalculatedincomespouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_recalculatedincomespouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_recalculatedincomespouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_recalculatedincomespouse_cy.TabIndex = 6;
            this.txt_recalculatedincomespouse_cy.Leave += new System.EventHandler(this.txt_recalculatedincomeself_cy_Leave);
            this.txt_recalculatedincomespouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_recalculatedincomespouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_recalculatedincomespouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);

            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(1, 3);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(79, 13);
            this.label21.TabIndex = 7;
            this.label21.Text = "Current Year";

            this.txt_taxableincome2anotapplyspouse_cy.Location = new System.Drawing.Point(4, 21);
            this.txt_taxableincome2anotapplyspouse_cy.Name = "txt_taxableincome2anotapplyspouse_cy";
            this.txt_taxableincome2anotapplyspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_taxableincome2anotapplyspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_taxableincome2anotapplyspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_taxableincome2anotapplyspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_taxableincome2anotapplyspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_taxableincome2anotapplyspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_taxableincome2anotapplyspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_taxableincome2anotapplyspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_taxableincome2anotapplyspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_taxableincome2anotapplyspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_taxableincome2anotapplyspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_taxableincome2anotapplyspouse_cy.TabIndex = 5;
            this.txt_taxableincome2anotapplyspouse_cy.Leave += new System.EventHandler(this.txt_recalculatedincomeself_cy_Leave);
            this.txt_taxableincome2anotapplyspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_taxableincome2anotapplyspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_taxableincome2anotapplyspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);

            this.txt_excessreliefspouse.Location = new System.Drawing.Point(619, 34);
            this.txt_excessreliefspouse.Name = "txt_excessreliefspouse";
            this.txt_excessreliefspouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_excessreliefspouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_excessreliefspouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_excessreliefspouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_excessreliefspouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_excessreliefspouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_excessreliefspouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_excessreliefspouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_excessreliefspouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_excessreliefspouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_excessreliefspouse.Size = new System.Drawing.Size(112, 20);
            this.txt_excessreliefspouse.TabIndex = 4;
            this.txt_excessreliefspouse.Leave += new System.EventHandler(this.txt_recalculatedincomeself_cy_Leave);
            this.txt_excessreliefspouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_excessreliefspouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_excessreliefspouse.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);

            this.txt_excessreliefself.Location = new System.Drawing.Point(350, 34);
            this.txt_excessreliefself.Name = "txt_excessreliefself";
            this.txt_excessreliefself.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_excessreliefself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_excessreliefself.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_excessreliefself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_excessreliefself.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_excessreliefself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_excessreliefself.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_excessreliefself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_excessreliefself.Properties.Mask.PlaceHolder = ' ';
            this.txt_excessreliefself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_excessreliefself.Size = new System.Drawing.Size(112, 20);
            this.txt_excessreliefself.TabIndex = 1;
            this.txt_excessreliefself.Leave += new System.EventHandler(this.txt_recalculatedincomeself_cy_Leave);
            this.txt_excessreliefself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_excessreliefself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_excessreliefself.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            
            // panel3
            this.panel3.Controls.Add(this.label15);
            this.panel3.Controls.Add(this.txt_recalculatedincomespouse_ly);
            this.panel3.Controls.Add(this.label14);
            this.panel3.Controls.Add(this.label20);
            this.panel3.Controls.Add(this.txt_taxableincome2anotapplyspouse_ly);
            this.panel3.Location = new System.Drawing.Point(478, 130);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(132, 90);
            this.panel3.TabIndex = 21;

            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.Green;
            this.label15.Location = new System.Drawing.Point(3, 70);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(13, 13);
            this.label15.TabIndex = 17;
            this.label15.Text = "€";

            this.txt_recalculatedincomespouse_ly.Location = new System.Drawing.Point(18, 67);
            this.txt_recalculatedincomespouse_ly.Name = "txt_recalculatedincomespouse_ly";
            this.txt_recalculatedincomespouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_recalculatedincomespouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_recalculatedincomespouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_recalculatedincomespouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_recalculatedincomespouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_recalculatedincomespouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_recalculatedincomespouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_recalculatedincomespouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_recalculatedincomespouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_recalculatedincomespouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_recalculatedincomespouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_recalculatedincomespouse_ly.Properties.ReadOnly = true;
            this.txt_recalculatedincomespouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_recalculatedincomespouse_ly.TabIndex = 15;
            this.txt_recalculatedincomespouse_ly.TabStop = false;

            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Green;
            this.label14.Location = new System.Drawing.Point(3, 24);
        }
    }
}
