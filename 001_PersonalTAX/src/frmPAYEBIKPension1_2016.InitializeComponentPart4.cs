/*
 * Lays out two hidden tax-form panels, pairing read-only last-year boxes with editable
 * current-year numeric boxes for self and spouse, all sharing one change handler.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PT_BusinessLayer;
using System;
using System.Drawing;
using System.Security;
using System.Windows.Forms;

#nullable disable
namespace Personal_TAX;

public partial class frmPAYEBIKPension1_2016 : frm_Master
{
    /// <summary>
    /// Only sets properties and wires events on existing fields, so every control it touches must
    /// already be constructed before it runs.
    /// </summary>
    private void InitializeComponentPart4()
    {
    // pnl_RNDRelief
    this.pnl_RNDRelief.Controls.Add((Control) this.txt_regnumberofemployerself);
    this.pnl_RNDRelief.Controls.Add((Control) this.panel70);
    this.pnl_RNDRelief.Controls.Add((Control) this.panel72);
    this.pnl_RNDRelief.Controls.Add((Control) this.panel90);
    this.pnl_RNDRelief.Controls.Add((Control) this.panel91);
    this.pnl_RNDRelief.Controls.Add((Control) this.panel92);
    this.pnl_RNDRelief.Controls.Add((Control) this.panel93);
    this.pnl_RNDRelief.Controls.Add((Control) this.label299);
    this.pnl_RNDRelief.Controls.Add((Control) this.label300);
    this.pnl_RNDRelief.Controls.Add((Control) this.label301);
    this.pnl_RNDRelief.Controls.Add((Control) this.label302);
    this.pnl_RNDRelief.Controls.Add((Control) this.label303);
    this.pnl_RNDRelief.Controls.Add((Control) this.label304);
    this.pnl_RNDRelief.Controls.Add((Control) this.panelControl17);
    this.pnl_RNDRelief.Location = new Point(9, 1818);
    this.pnl_RNDRelief.Name = "pnl_RNDRelief";
    this.pnl_RNDRelief.Size = new Size(765, 378);
    this.pnl_RNDRelief.TabIndex = 217;
    this.pnl_RNDRelief.Visible = false;
    // label313
    this.label313.AutoSize = true;
    this.label313.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
    this.label313.ForeColor = Color.Green;
    this.label313.Location = new Point(493, 330);
    this.label313.Name = "label313";
    this.label313.Size = new Size(14, 13);
    this.label313.TabIndex = 204;
    this.label313.Text = "€";
    // label312
    this.label312.AutoSize = true;
    this.label312.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
    this.label312.ForeColor = Color.Green;
    this.label312.Location = new Point(228, 329);
    this.label312.Name = "label312";
    this.label312.Size = new Size(14, 13);
    this.label312.TabIndex = 1;
    this.label312.Text = "€";
    // txt_rdunusedspouse_cy
    this.txt_rdunusedspouse_cy.Location = new Point(632, 326);
    this.txt_rdunusedspouse_cy.Name = "txt_rdunusedspouse_cy";
    this.txt_rdunusedspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
    this.txt_rdunusedspouse_cy.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
    this.txt_rdunusedspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
    this.txt_rdunusedspouse_cy.Properties.DisplayFormat.FormatType = FormatType.Numeric;
    this.txt_rdunusedspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
    this.txt_rdunusedspouse_cy.Properties.EditFormat.FormatType = FormatType.Numeric;
    this.txt_rdunusedspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
    this.txt_rdunusedspouse_cy.Properties.Mask.MaskType = MaskType.Numeric;
    this.txt_rdunusedspouse_cy.Properties.Mask.PlaceHolder = ' ';
    this.txt_rdunusedspouse_cy.Properties.Mask.ShowPlaceHolders = false;
    this.txt_rdunusedspouse_cy.Size = new Size(112, 20);
    this.txt_rdunusedspouse_cy.TabIndex = 10;
    this.txt_rdunusedspouse_cy.Spin += new SpinEventHandler(this.txt_amtit_Spin);
    this.txt_rdunusedspouse_cy.TextChanged += new EventHandler(this.txt_salarypayeself_cy_TextChanged);
    this.txt_rdunusedspouse_cy.KeyPress += new KeyPressEventHandler(this.txt_amtit_KeyPress);
    // txt_rdunusedspouse_ly
    this.txt_rdunusedspouse_ly.Location = new Point(513, 326);
    this.txt_rdunusedspouse_ly.Name = "txt_rdunusedspouse_ly";
    this.txt_rdunusedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
    this.txt_rdunusedspouse_ly.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
    this.txt_rdunusedspouse_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
    this.txt_rdunusedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
    this.txt_rdunusedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
    this.txt_rdunusedspouse_ly.Properties.DisplayFormat.FormatType = FormatType.Numeric;
    this.txt_rdunusedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
    this.txt_rdunusedspouse_ly.Properties.EditFormat.FormatType = FormatType.Numeric;
    this.txt_rdunusedspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
    this.txt_rdunusedspouse_ly.Properties.Mask.MaskType = MaskType.Numeric;
    this.txt_rdunusedspouse_ly.Properties.Mask.ShowPlaceHolders = false;
    this.txt_rdunusedspouse_ly.Properties.ReadOnly = true;
    this.txt_rdunusedspouse_ly.Size = new Size(112, 20);
    this.txt_rdunusedspouse_ly.TabIndex = 216;
    this.txt_rdunusedspouse_ly.TabStop = false;
    // txt_rdunusedself_cy
    this.txt_rdunusedself_cy.Location = new Point(371, 326);
    this.txt_rdunusedself_cy.Name = "txt_rdunusedself_cy";
    this.txt_rdunusedself_cy.Properties.Appearance.Options.UseTextOptions = true;
    this.txt_rdunusedself_cy.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
    this.txt_rdunusedself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
    this.txt_rdunusedself_cy.Properties.DisplayFormat.FormatType = FormatType.Numeric;
    this.txt_rdunusedself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
    this.txt_rdunusedself_cy.Properties.EditFormat.FormatType = FormatType.Numeric;
    this.txt_rdunusedself_cy.Properties.Mask.EditMask = "#,###,###,##0";
    this.txt_rdunusedself_cy.Properties.Mask.MaskType = MaskType.Numeric;
    this.txt_rdunusedself_cy.Properties.Mask.PlaceHolder = ' ';
    this.txt_rdunusedself_cy.Properties.Mask.ShowPlaceHolders = false;
    this.txt_rdunusedself_cy.Size = new Size(112, 20);
    this.txt_rdunusedself_cy.TabIndex = 5;
    this.txt_rdunusedself_cy.Spin += new SpinEventHandler(this.txt_amtit_Spin);
    this.txt_rdunusedself_cy.TextChanged += new EventHandler(this.txt_salarypayeself_cy_TextChanged);
    this.txt_rdunusedself_cy.KeyPress += new KeyPressEventHandler(this.txt_amtit_KeyPress);
    // txt_rdunusedself_ly
    this.txt_rdunusedself_ly.Location = new Point(246, 326);
    this.txt_rdunusedself_ly.Name = "txt_rdunusedself_ly";
    this.txt_rdunusedself_ly.Properties.Appearance.Options.UseTextOptions = true;
    this.txt_rdunusedself_ly.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
    this.txt_rdunusedself_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
    this.txt_rdunusedself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
    this.txt_rdunusedself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
    this.txt_rdunusedself_ly.Properties.DisplayFormat.FormatType = FormatType.Numeric;
    this.txt_rdunusedself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
    this.txt_rdunusedself_ly.Properties.EditFormat.FormatType = FormatType.Numeric;
    this.txt_rdunusedself_ly.Properties.Mask.EditMask = "#,###,##,#0";
    this.txt_rdunusedself_ly.Properties.Mask.MaskType = MaskType.Numeric;
    this.txt_rdunusedself_ly.Properties.Mask.ShowPlaceHolders = false;
    this.txt_rdunusedself_ly.Properties.ReadOnly = true;
    this.txt_rdunusedself_ly.Size = new Size(112, 20);
    this.txt_rdunusedself_ly.TabIndex = 214;
    this.txt_rdunusedself_ly.TabStop = false;
    // label311
    this.label311.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
    this.label311.Location = new Point(10, 326);
    this.label311.Name = "label311";
    this.label311.Size = new Size(167, 41);
    this.label311.TabIndex = 213;
    this.label311.Text = "Amount of unused credit carried forward under S.472D(4) from previous year";
    // label287
    this.label287.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
    this.label287.Location = new Point(11, 281);
    this.label287.Name = "label287";
    this.label287.Size = new Size(616, 33);
    this.label287.TabIndex = 212;
    this.label287.Text = "Please enter the full amount surrendered by your employer to you under S.766(2A)(a) which is relevant to the employers accounting period for the year ending 2014";
    // txt_regnumberofemployerspouse
    this.txt_regnumberofemployerspouse.Location = new Point(513, 95);
    this.txt_regnumberofemployerspouse.Name = "txt_regnumberofemployerspouse";
    this.txt_regnumberofemployerspouse.Properties.CharacterCasing = CharacterCasing.Upper;
    this.txt_regnumberofemployerspouse.Properties.MaxLength = 9;
    this.txt_regnumberofemployerspouse.Size = new Size(80, 20);
    this.txt_regnumberofemployerspouse.TabIndex = 7;
    this.txt_regnumberofemployerspouse.TextChanged += new EventHandler(this.txt_salarypayeself_cy_TextChanged);
    // txt_namesofemployerspouse
    this.txt_namesofemployerspouse.Location = new Point(513, 62);
    this.txt_namesofemployerspouse.Name = "txt_namesofemployerspouse";
    this.txt_namesofemployerspouse.Properties.MaxLength = 100;
    this.txt_namesofemployerspouse.Size = new Size(224, 20);
    this.txt_namesofemployerspouse.TabIndex = 6;
    this.txt_namesofemployerspouse.TextChanged += new EventHandler(this.txt_salarypayeself_cy_TextChanged);
    // txt_namesofemployerself
    this.txt_namesofemployerself.Location = new Point(246, 62);
    this.txt_namesofemployerself.Name = "txt_namesofemployerself";
    this.txt_namesofemployerself.Properties.MaxLength = 100;
    this.txt_namesofemployerself.Size = new Size(224, 20);
    this.txt_namesofemployerself.TabIndex = 1;
    this.txt_namesofemployerself.TextChanged += new EventHandler(this.txt_salarypayeself_cy_TextChanged);
    // txt_regnumberofemployerself
    this.txt_regnumberofemployerself.Location = new Point(246, 93);
    this.txt_regnumberofemployerself.Name = "txt_regnumberofemployerself";
    this.txt_regnumberofemployerself.Properties.CharacterCasing = CharacterCasing.Upper;
    this.txt_regnumberofemployerself.Properties.MaxLength = 9;
    this.txt_regnumberofemployerself.Size = new Size(80, 20);
    this.txt_regnumberofemployerself.TabIndex = 2;
    this.txt_regnumberofemployerself.TextChanged += new EventHandler(this.txt_salarypayeself_cy_TextChanged);
    // panel70
    this.panel70.Controls.Add((Control) this.label289);
    this.panel70.Controls.Add((Control) this.label290);
    this.panel70.Location = new Point(492, 147);
    this.panel70.Name = "panel70";
    this.panel70.Size = new Size(14, 104);
    this.panel70.TabIndex = 206;
    // label289
    this.label289.AutoSize = true;
    this.label289.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
    this.label289.ForeColor = Color.Green;
    this.label289.Location = new Point(-1, 81);
    this.label289.Name = "label289";
    this.label289.Size = new Size(14, 13);
    this.label289.TabIndex = 202;
    this.label289.Text = "€";
    // label290
    this.label290.AutoSize = true;
    this.label290.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
    this.label290.ForeColor = Color.Green;
    this.label290.Location = new Point(-1, 7);
    this.label290.Name = "label290";
    this.label290.Size = new Size(14, 13);
    this.label290.TabIndex = 203;
    this.label290.Text = "€";
    // panel72
    this.panel72.Controls.Add((Control) this.label293);
    this.panel72.Controls.Add((Control) this.label294);
    this.panel72.Location = new Point(226, 145);
    this.panel72.Name = "panel72";
    this.panel72.Size = new Size(17, 106);
    this.panel72.TabIndex = 201;
    // label293
    this.label293.AutoSize = true;
    this.label293.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
    this.label293.ForeColor = Color.Green;
    this.label293.Location = new Point(1, 82);
    this.label293.Name = "label293";
    this.label293.Size = new Size(14, 13);
    this.label293.TabIndex = 0;
    this.label293.Text = "€";
    // label294
    this.label294.AutoSize = true;
    this.label294.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
    this.label294.ForeColor = Color.Green;
    this.label294.Location = new Point(1, 8);
    this.label294.Name = "label294";
    this.label294.Size = new Size(14, 13);
    this.label294.TabIndex = 0;
    this.label294.Text = "€";
    // panel90
    this.panel90.Controls.Add((Control) this.txt_rdcreditspouse_cy);
    this.panel90.Controls.Add((Control) this.txt_relevantemolumentspouse_cy);
    this.panel90.Controls.Add((Control) this.label295);
    this.panel90.Location = new Point(630, 119);
    this.panel90.Name = "panel90";
    this.panel90.Size = new Size(116, 149);
    this.panel90.TabIndex = 8;
    // txt_rdcreditspouse_cy
    this.txt_rdcreditspouse_cy.Location = new Point(2, 106);
    this.txt_rdcreditspouse_cy.Name = "txt_rdcreditspouse_cy";
    this.txt_rdcreditspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
    this.txt_rdcreditspouse_cy.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
    this.txt_rdcreditspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
    this.txt_rdcreditspouse_cy.Properties.DisplayFormat.FormatType = FormatType.Numeric;
    this.txt_rdcreditspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
    this.txt_rdcreditspouse_cy.Properties.EditFormat.FormatType = FormatType.Numeric;
    this.txt_rdcreditspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
    this.txt_rdcreditspouse_cy.Properties.Mask.MaskType = MaskType.Numeric;
    this.txt_rdcreditspouse_cy.Properties.Mask.PlaceHolder = ' ';
    this.txt_rdcreditspouse_cy.Properties.Mask.ShowPlaceHolders = false;
    this.txt_rdcreditspouse_cy.Size = new Size(112, 20);
    this.txt_rdcreditspouse_cy.TabIndex = 9;
    this.txt_rdcreditspouse_cy.Spin += new SpinEventHandler(this.txt_amtit_Spin);
    this.txt_rdcreditspouse_cy.TextChanged += new EventHandler(this.txt_salarypayeself_cy_TextChanged);
    this.txt_rdcreditspouse_cy.KeyPress += new KeyPressEventHandler(this.txt_amtit_KeyPress);
    // txt_relevantemolumentspouse_cy
    this.txt_relevantemolumentspouse_cy.Location = new Point(2, 29);
    this.txt_relevantemolumentspouse_cy.Name = "txt_relevantemolumentspouse_cy";
    this.txt_relevantemolumentspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
    this.txt_relevantemolumentspouse_cy.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
    this.txt_relevantemolumentspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
    this.txt_relevantemolumentspouse_cy.Properties.DisplayFormat.FormatType = FormatType.Numeric;
    this.txt_relevantemolumentspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
    this.txt_relevantemolumentspouse_cy.Properties.EditFormat.FormatType = FormatType.Numeric;
    this.txt_relevantemolumentspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
    this.txt_relevantemolumentspouse_cy.Properties.Mask.MaskType = MaskType.Numeric;
    this.txt_relevantemolumentspouse_cy.Properties.Mask.PlaceHolder = ' ';
    this.txt_relevantemolumentspouse_cy.Properties.Mask.ShowPlaceHolders = false;
    this.txt_relevantemolumentspouse_cy.Size = new Size(112, 20);
    this.txt_relevantemolumentspouse_cy.TabIndex = 8;
    this.txt_relevantemolumentspouse_cy.Spin += new SpinEventHandler(this.txt_amtit_Spin);
    this.txt_relevantemolumentspouse_cy.TextChanged += new EventHandler(this.txt_salarypayeself_cy_TextChanged);
    this.txt_relevantemolumentspouse_cy.KeyPress += new KeyPressEventHandler(this.txt_amtit_KeyPress);
    // label295
    this.label295.AutoSize = true;
    this.label295.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
    this.label295.Location = new Point(-1, 0);
    this.label295.Name = "label295";
    this.label295.Size = new Size(79, 13);
    this.label295.TabIndex = 0;
    this.label295.Text = "Current Year";
    // panel91
    this.panel91.Controls.Add((Control) this.txt_rdcreditspouse_ly);
    this.panel91.Controls.Add((Control) this.txt_relevantemolumentspouse_ly);
    this.panel91.Controls.Add((Control) this.label296);
    this.panel91.Location = new Point(510, 119);
    this.panel91.Name = "panel91";
    this.panel91.Size = new Size(117, 149);
    this.panel91.TabIndex = 199;
    // txt_rdcreditspouse_ly
    this.txt_rdcreditspouse_ly.Location = new Point(3, 106);
    this.txt_rdcreditspouse_ly.Name = "txt_rdcreditspouse_ly";
    this.txt_rdcreditspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
    this.txt_rdcreditspouse_ly.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
    this.txt_rdcreditspouse_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
    this.txt_rdcreditspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
    this.txt_rdcreditspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
    this.txt_rdcreditspouse_ly.Properties.DisplayFormat.FormatType = FormatType.Numeric;
    this.txt_rdcreditspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
    this.txt_rdcreditspouse_ly.Properties.EditFormat.FormatType = FormatType.Numeric;
    this.txt_rdcreditspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
    this.txt_rdcreditspouse_ly.Properties.Mask.MaskType = MaskType.Numeric;
    this.txt_rdcreditspouse_ly.Properties.Mask.ShowPlaceHolders = false;
    this.txt_rdcreditspouse_ly.Properties.ReadOnly = true;
    this.txt_rdcreditspouse_ly.Size = new Size(112, 20);
    this.txt_rdcreditspouse_ly.TabIndex = 1;
    this.txt_rdcreditspouse_ly.TabStop = false;
    // txt_relevantemolumentspouse_ly
    this.txt_relevantemolumentspouse_ly.Location = new Point(3, 29);
    this.txt_relevantemolumentspouse_ly.Name = "txt_relevantemolumentspouse_ly";
    this.txt_relevantemolumentspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
    this.txt_relevantemolumentspouse_ly.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
    this.txt_relevantemolumentspouse_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
    this.txt_relevantemolumentspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
    this.txt_relevantemolumentspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
    this.txt_relevantemolumentspouse_ly.Properties.DisplayFormat.FormatType = FormatType.Numeric;
    this.txt_relevantemolumentspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
    this.txt_relevantemolumentspouse_ly.Properties.EditFormat.FormatType = FormatType.Numeric;
    this.txt_relevantemolumentspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
    this.txt_relevantemolumentspouse_ly.Properties.Mask.MaskType = MaskType.Numeric;
    this.txt_relevantemolumentspouse_ly.Properties.Mask.ShowPlaceHolders = false;
    this.txt_relevantemolumentspouse_ly.Properties.ReadOnly = true;
    this.txt_relevantemolumentspouse_ly.Size = new Size(112, 20);
    this.txt_relevantemolumentspouse_ly.TabIndex = 1;
    this.txt_relevantemolumentspouse_ly.TabStop = false;
    // label296
    this.label296.AutoSize = true;
    this.label296.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
    this.label296.Location = new Point(1, 0);
    this.label296.Name = "label296";
    this.label296.Size = new Size(60, 13);
    this.label296.TabIndex = 0;
    this.label296.Text = "Last Year";
    // panel92
    this.panel92.Controls.Add((Control) this.txt_rdcreditself_cy);
    this.panel92.Controls.Add((Control) this.txt_relevantemolumentself_cy);
    this.panel92.Controls.Add((Control) this.label297);
    this.panel92.Location = new Point(369, 119);
    this.panel92.Name = "panel92";
    this.panel92.Size = new Size(116, 149);
    this.panel92.TabIndex = 3;
    // txt_rdcreditself_cy
    this.txt_rdcreditself_cy.Location = new Point(2, 107);
    this.txt_rdcreditself_cy.Name = "txt_rdcreditself_cy";
    this.txt_rdcreditself_cy.Properties.Appearance.Options.UseTextOptions = true;
    this.txt_rdcreditself_cy.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
    this.txt_rdcreditself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
    this.txt_rdcreditself_cy.Properties.DisplayFormat.FormatType = FormatType.Numeric;
    this.txt_rdcreditself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
    this.txt_rdcreditself_cy.Properties.EditFormat.FormatType = FormatType.Numeric;
    this.txt_rdcreditself_cy.Properties.Mask.EditMask = "#,###,###,##0";
    this.txt_rdcreditself_cy.Properties.Mask.MaskType = MaskType.Numeric;
    this.txt_rdcreditself_cy.Properties.Mask.PlaceHolder = ' ';
    this.txt_rdcreditself_cy.Properties.Mask.ShowPlaceHolders = false;
    this.txt_rdcreditself_cy.Size = new Size(112, 20);
    this.txt_rdcreditself_cy.TabIndex = 4;
    this.txt_rdcreditself_cy.Spin += new SpinEventHandler(this.txt_amtit_Spin);
    this.txt_rdcreditself_cy.TextChanged += new EventHandler(this.txt_salarypayeself_cy_TextChanged);
    this.txt_rdcreditself_cy.KeyPress += new KeyPressEventHandler(this.txt_amtit_KeyPress);
    // txt_relevantemolumentself_cy
    this.txt_relevantemolumentself_cy.Location = new Point(2, 29);
    this.txt_relevantemolumentself_cy.Name = "txt_relevantemolumentself_cy";
    this.txt_relevantemolumentself_cy.Properties.Appearance.Options.UseTextOptions = true;
    this.txt_relevantemolumentself_cy.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
    this.txt_relevantemolumentself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
    this.txt_relevantemolumentself_cy.Properties.DisplayFormat.FormatType = FormatType.Numeric;
    this.txt_relevantemolumentself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
    this.txt_relevantemolumentself_cy.Properties.EditFormat.FormatType = FormatType.Numeric;
    this.txt_relevantemolumentself_cy.Properties.Mask.EditMask = "#,###,###,##0";
    this.txt_relevantemolumentself_cy.Properties.Mask.MaskType = MaskType.Numeric;
    this.txt_relevantemolumentself_cy.Properties.Mask.PlaceHolder = ' ';
    this.txt_relevantemolumentself_cy.Properties.Mask.ShowPlaceHolders = false;
    this.txt_relevantemolumentself_cy.Size = new Size(112, 20);
    this.txt_relevantemolumentself_cy.TabIndex = 3;
    this.txt_relevantemolumentself_cy.Spin += new SpinEventHandler(this.txt_amtit_Spin);
    this.txt_relevantemolumentself_cy.TextChanged += new EventHandler(this.txt_salarypayeself_cy_TextChanged);
    this.txt_relevantemolumentself_cy.KeyPress += new KeyPressEventHandler(this.txt_amtit_KeyPress);
    // label297
    this.label297.AutoSize = true;
    this.label297.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
    this.label297.Location = new Point(0, 0);
    this.label297.Name = "label297";
    this.label297.Size = new Size(79, 13);
    this.label297.TabIndex = 0;
    this.label297.Text = "Current Year";
    // panel93
    this.panel93.Controls.Add((Control) this.txt_rdcreditself_ly);
    this.panel93.Controls.Add((Control) this.txt_relevantemolumentself_ly);
    this.panel93.Controls.Add((Control) this.label298);
    this.panel93.Location = new Point(244, 119);
    this.panel93.Name = "panel93";
    this.panel93.Size = new Size(116, 149);
    this.panel93.TabIndex = 197;
    // txt_rdcreditself_ly
    this.txt_rdcreditself_ly.Location = new Point(2, 106);
    this.txt_rdcreditself_ly.Name = "txt_rdcreditself_ly";
    this.txt_rdcreditself_ly.Properties.Appearance.Options.UseTextOptions = true;
    this.txt_rdcreditself_ly.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
    this.txt_rdcreditself_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
    this.txt_rdcreditself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
    this.txt_rdcreditself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
    this.txt_rdcreditself_ly.Properties.DisplayFormat.FormatType = FormatType.Numeric;
    this.txt_rdcreditself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
    this.txt_rdcreditself_ly.Properties.EditFormat.FormatType = FormatType.Numeric;
    this.txt_rdcreditself_ly.Properties.Mask.EditMask = "#,###,##,#0";
    this.txt_rdcreditself_ly.Properties.Mask.MaskType = MaskType.Numeric;
    this.txt_rdcreditself_ly.Properties.Mask.ShowPlaceHolders = false;
    this.txt_rdcreditself_ly.Properties.ReadOnly = true;
    this.txt_rdcreditself_ly.Size = new Size(112, 20);
    this.txt_rdcreditself_ly.TabIndex = 1;
    this.txt_rdcreditself_ly.TabStop = false;
    // txt_relevantemolumentself_ly
    this.txt_relevantemolumentself_ly.Location = new Point(2, 29);
    this.txt_relevantemolumentself_ly.Name = "txt_relevantemolumentself_ly";
    this.txt_relevantemolumentself_ly.Properties.Appearance.Options.UseTextOptions = true;
    this.txt_relevantemolumentself_ly.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
    this.txt_relevantemolumentself_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
    this.txt_relevantemolumentself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
    this.txt_relevantemolumentself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
    this.txt_relevantemolumentself_ly.Properties.DisplayFormat.FormatType = FormatType.Numeric;
    this.txt_relevantemolumentself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
    this.txt_relevantemolumentself_ly.Properties.EditFormat.FormatType = FormatType.Numeric;
    this.txt_relevantemolumentself_ly.Properties.Mask.EditMask = "#,###,##,#0";
    this.txt_relevantemolumentself_ly.Properties.Mask.MaskType = MaskType.Numeric;
    this.txt_relevantemolumentself_ly.Properties.Mask.ShowPlaceHolders = false;
    this.txt_relevantemolumentself_ly.Properties.ReadOnly = true;
    this.txt_relevantemolumentself_ly.Size = new Size(112, 20);
    this.txt_relevantemolumentself_ly.TabIndex = 1;
    this.txt_relevantemolumentself_ly.TabStop = false;
    // label298
    this.label298.AutoSize = true;
    this.label298.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
    this.label298.Location = new Point(1, 0);
    this.label298.Name = "label298";
    this.label298.Size = new Size(60, 13);
    this.label298.TabIndex = 0;
    this.label298.Text = "Last Year";
    // label299
    this.label299.AutoSize = true;
    this.label299.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
    this.label299.Location = new Point(567, 30);
    this.label299.Name = "label299";
    this.label299.Size = new Size(123, 13);
    this.label299.TabIndex = 0;
    this.label299.Text = "Spouse/Civil Partner";
    // label300
    this.label300.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
    this.label300.Location = new Point(10, 227);
    this.label300.Name = "label300";
    this.label300.Size = new Size(167, 41);
    this.label300.TabIndex = 0;
    this.label300.Text = "Amount of research and development credit claimed under S. 472D for 2015";
    // label301
    this.label301.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
    this.label301.Location = new Point(10, 138);
    this.label301.Name = "label301";
    this.label301.Size = new Size(167, 83);
    this.label301.TabIndex = 0;
    this.label301.Text = "Amount of emoluments from this employer for 2015. (Note: this income should also be included with employment income subject to PAYE and income liable to USC)";
    // label302
    this.label302.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
    this.label302.Location = new Point(10, 95);
    this.label302.Name = "label302";
    this.label302.Size = new Size(167, 28);
    this.label302.TabIndex = 0;
    this.label302.Text = "Employer’s registered number";
    // label303
    this.label303.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
    this.label303.Location = new Point(10, 65);
    this.label303.Name = "label303";
    this.label303.Size = new Size(201, 27);
    this.label303.TabIndex = 0;
    this.label303.Text = "Name of Employer";
    // label304
    this.label304.AutoSize = true;
    this.label304.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
    this.label304.Location = new Point(351, 30);
    this.label304.Name = "label304";
    this.label304.Size = new Size(28, 13);
    this.label304.TabIndex = 0;
    this.label304.Text = "Self";
    // panelControl17
    this.panelControl17.Appearance.BackColor = Color.LightSkyBlue;
    this.panelControl17.Appearance.BackColor2 = Color.Navy;
    this.panelControl17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
    this.panelControl17.Appearance.Options.UseBackColor = true;
    this.panelControl17.BorderStyle = BorderStyles.NoBorder;
    this.panelControl17.Controls.Add((Control) this.label305);
    this.panelControl17.Location = new Point(2, 1);
    this.panelControl17.LookAndFeel.Style = LookAndFeelStyle.Office2003;
    this.panelControl17.LookAndFeel.UseDefaultLookAndFeel = false;
    this.panelControl17.Name = "panelControl17";
    this.panelControl17.Size = new Size(802, 24);
    this.panelControl17.TabIndex = 196;
    this.panelControl17.VisibleChanged += new EventHandler(this.panelControl18_VisibleChanged);
    // label305
    this.label305.AutoSize = true;
    this.label305.BackColor = Color.Transparent;
    this.label305.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
    this.label305.ForeColor = Color.White;
    this.label305.Location = new Point(3, 3);
    this.label305.Name = "label305";
    this.label305.Size = new Size(477, 16);
    this.label305.TabIndex = 0;
    this.label305.Text = "Relief for Key employees engaged in research and development activities";
    // pnl_IrishEmployemntIncome
    this.pnl_IrishEmployemntIncome.Controls.Add((Control) this.label32);
    this.pnl_IrishEmployemntIncome.Controls.Add((Control) this.label33);
    this.pnl_IrishEmployemntIncome.Controls.Add((Control) this.label35);
    this.pnl_IrishEmployemntIncome.Controls.Add((Control) this.panel50);
    this.pnl_IrishEmployemntIncome.Controls.Add((Control) this.panel49);
    this.pnl_IrishEmployemntIncome.Controls.Add((Control) this.panel4);
    this.pnl_IrishEmployemntIncome.Controls.Add((Control) this.panel3);
    this.pnl_IrishEmployemntIncome.Controls.Add((Control) this.panel2);
    this.pnl_IrishEmployemntIncome.Controls.Add((Control) this.panel1);
    this.pnl_IrishEmployemntIncome.Controls.Add((Control) this.panelControl11);
    this.pnl_IrishEmployemntIncome.Controls.Add((Control) this.label44);
    this.pnl_IrishEmployemntIncome.Controls.Add((Control) this.label246);
    this.pnl_IrishEmployemntIncome.Controls.Add((Control) this.label45);
    this.pnl_IrishEmployemntIncome.Controls.Add((Control) this.label46);
    this.pnl_IrishEmployemntIncome.Controls.Add((Control) this.label47);
    this.pnl_IrishEmployemntIncome.Controls.Add((Control) this.label48);
    this.pnl_IrishEmployemntIncome.Location = new Point(9, 1400);
    this.pnl_IrishEmployemntIncome.Name = "pnl_IrishEmployemntIncome";
    this.pnl_IrishEmployemntIncome.Size = new Size(765, 411);
    this.pnl_IrishEmployemntIncome.TabIndex = 216;
    this.pnl_IrishEmployemntIncome.Visible = false;
    // label32
    this.label32.BackColor = Color.Transparent;
    this.label32.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
    this.label32.Location = new Point(10, 197);
    this.label32.Name = "label32";
    this.label32.Size = new Size(215, 73);
    this.label32.TabIndex = 206;
    this.label32.Text = "If you are resident and non-domiciled, and wish to apply to have tax computed in accordance with section 825B include the amount on which you are liable to tax at the field above and tick the box";
    // label33
    this.label33.BackColor = Color.Transparent;
    this.label33.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
    this.label33.Location = new Point(10, 307);
    this.label33.Name = "label33";
    this.label33.Size = new Size(197, 42);
    this.label33.TabIndex = 206;
    this.label33.Text = "Gross amount of income from Public Sector employment where PRSI was paid under Class B, C, or D";
    // label35
    this.label35.BackColor = Color.Transparent;
    this.label35.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
    this.label35.Location = new Point(10, 355);
    this.label35.Name = "label35";
    this.label35.Size = new Size(211, 48);
    this.label35.TabIndex = 206;
    this.label35.Text = "Gross amount of income from certain Public Sector Employment (Members of the Oireachtas, Judiciary, etc.)";
    // panel50
    this.panel50.Controls.Add((Control) this.label90);
    this.panel50.Controls.Add((Control) this.label36);
    this.panel50.Controls.Add((Control) this.label37);
    this.panel50.Controls.Add((Control) this.label156);
    this.panel50.Controls.Add((Control) this.label38);
    this.panel50.Location = new Point(492, 65);
    this.panel50.Name = "panel50";
    this.panel50.Size = new Size(18, 338);
    this.panel50.TabIndex = 205;
    // label90
    this.label90.AutoSize = true;
    this.label90.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
    this.label90.ForeColor = Color.Green;
    this.label90.Location = new Point(1, 245);
    this.label90.Name = "label90";
    this.label90.Size = new Size(14, 13);
    this.label90.TabIndex = 204;
    this.label90.Text = "€";
    // label36
    this.label36.AutoSize = true;
    this.label36.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
    this.label36.ForeColor = Color.Green;
    this.label36.Location = new Point(1, 292);
    this.label36.Name = "label36";
    this.label36.Size = new Size(14, 13);
    this.label36.TabIndex = 204;
    this.label36.Text = "€";
    // label37
    this.label37.AutoSize = true;
    this.label37.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
    this.label37.ForeColor = Color.Green;
    this.label37.Location = new Point(2, 80);
    this.label37.Name = "label37";
    this.label37.Size = new Size(14, 13);
    this.label37.TabIndex = 204;
    this.label37.Text = "€";
    // label156
    this.label156.AutoSize = true;
    this.label156.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
    this.label156.ForeColor = Color.Green;
    this.label156.Location = new Point(2, 40);
    this.label156.Name = "label156";
    this.label156.Size = new Size(14, 13);
    this.label156.TabIndex = 204;
    this.label156.Text = "€";
    // label38
    this.label38.AutoSize = true;
    this.label38.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
    this.label38.ForeColor = Color.Green;
    this.label38.Location = new Point(2, 2);
    this.label38.Name = "label38";
    this.label38.Size = new Size(14, 13);
    this.label38.TabIndex = 203;
    this.label38.Text = "€";
    // panel49
    this.panel49.Controls.Add((Control) this.label86);
    this.panel49.Controls.Add((Control) this.label40);
    this.panel49.Controls.Add((Control) this.label41);
    this.panel49.Controls.Add((Control) this.label158);
    this.panel49.Controls.Add((Control) this.label157);
    this.panel49.Location = new Point(227, 63);
    this.panel49.Name = "panel49";
    this.panel49.Size = new Size(17, 340);
    this.panel49.TabIndex = 202;
    // label86
    this.label86.AutoSize = true;
    this.label86.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
    this.label86.ForeColor = Color.Green;
    this.label86.Location = new Point(3, 247);
    this.label86.Name = "label86";
    this.label86.Size = new Size(14, 13);
    this.label86.TabIndex = 0;
    this.label86.Text = "€";
    // label40
    this.label40.AutoSize = true;
    this.label40.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
    this.label40.ForeColor = Color.Green;
    this.label40.Location = new Point(3, 294);
    this.label40.Name = "label40";
    this.label40.Size = new Size(14, 13);
    this.label40.TabIndex = 0;
    this.label40.Text = "€";
    // label41
    this.label41.AutoSize = true;
    this.label41.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
    this.label41.ForeColor = Color.Green;
    this.label41.Location = new Point(3, 83);
    this.label41.Name = "label41";
    this.label41.Size = new Size(14, 13);
    this.label41.TabIndex = 0;
    this.label41.Text = "€";
    // label158
    this.label158.AutoSize = true;
    this.label158.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
    this.label158.ForeColor = Color.Green;
    this.label158.Location = new Point(3, 42);
    this.label158.Name = "label158";
    this.label158.Size = new Size(14, 13);
    this.label158.TabIndex = 0;
    this.label158.Text = "€";
    // label157
    this.label157.AutoSize = true;
    this.label157.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
    this.label157.ForeColor = Color.Green;
    this.label157.Location = new Point(3, 4);
    this.label157.Name = "label157";
    this.label157.Size = new Size(14, 13);
    this.label157.TabIndex = 0;
    this.label157.Text = "€";
    // panel4
    this.panel4.Controls.Add((Control) this.chk_resnondom825bspouse_cy);
    this.panel4.Controls.Add((Control) this.txt_publicofficeprsispouse_cy);
    this.panel4.Controls.Add((Control) this.txt_publicofficespouse_cy);
    this.panel4.Controls.Add((Control) this.txt_reliefyearspouse_cy);
    this.panel4.Controls.Add((Control) this.txt_foreignpayespouse_cy);
    this.panel4.Controls.Add((Control) this.txt_dirsalaryspouse_cy);
    this.panel4.Controls.Add((Control) this.txt_salarypayespouse_cy);
    this.panel4.Controls.Add((Control) this.label162);
    this.panel4.Location = new Point(632, 43);
    this.panel4.Name = "panel4";
    this.panel4.Size = new Size(117, 360);
    this.panel4.TabIndex = 201;
    // chk_resnondom825bspouse_cy
    this.chk_resnondom825bspouse_cy.Location = new Point(1, 158);
    this.chk_resnondom825bspouse_cy.Name = "chk_resnondom825bspouse_cy";
    this.chk_resnondom825bspouse_cy.Properties.BorderStyle = BorderStyles.Default;
    this.chk_resnondom825bspouse_cy.Properties.Caption = "";
    this.chk_resnondom825bspouse_cy.Size = new Size(27, 19);
    this.chk_resnondom825bspouse_cy.TabIndex = 14;
    // txt_publicofficeprsispouse_cy
    this.txt_publicofficeprsispouse_cy.Location = new Point(3, 264);
    this.txt_publicofficeprsispouse_cy.Name = "txt_publicofficeprsispouse_cy";
    this.txt_publicofficeprsispouse_cy.Properties.Appearance.Options.UseTextOptions = true;
    this.txt_publicofficeprsispouse_cy.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
    this.txt_publicofficeprsispouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
    this.txt_publicofficeprsispouse_cy.Properties.DisplayFormat.FormatType = FormatType.Numeric;
    this.txt_publicofficeprsispouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
    this.txt_publicofficeprsispouse_cy.Properties.EditFormat.FormatType = FormatType.Numeric;
    this.txt_publicofficeprsispouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
    this.txt_publicofficeprsispouse_cy.Properties.Mask.MaskType = MaskType.Numeric;
    this.txt_publicofficeprsispouse_cy.Properties.Mask.PlaceHolder = ' ';
    this.txt_publicofficeprsispouse_cy.Properties.Mask.ShowPlaceHolders = false;
    this.txt_publicofficeprsispouse_cy.Size = new Size(112, 20);
    this.txt_publicofficeprsispouse_cy.TabIndex = 15;
    this.txt_publicofficeprsispouse_cy.Spin += new SpinEventHandler(this.txt_amtit_Spin);
    this.txt_publicofficeprsispouse_cy.TextChanged += new EventHandler(this.txt_salarypayeself_cy_TextChanged);
    this.txt_publicofficeprsispouse_cy.KeyPress += new KeyPressEventHandler(this.txt_amtit_KeyPress);
    // txt_publicofficespouse_cy
    this.txt_publicofficespouse_cy.Location = new Point(3, 312);
    this.txt_publicofficespouse_cy.Name = "txt_publicofficespouse_cy";
    this.txt_publicofficespouse_cy.Properties.Appearance.Options.UseTextOptions = true;
    this.txt_publicofficespouse_cy.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
    this.txt_publicofficespouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
    this.txt_publicofficespouse_cy.Properties.DisplayFormat.FormatType = FormatType.Numeric;
    this.txt_publicofficespouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
    this.txt_publicofficespouse_cy.Properties.EditFormat.FormatType = FormatType.Numeric;
    this.txt_publicofficespouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
    this.txt_publicofficespouse_cy.Properties.Mask.MaskType = MaskType.Numeric;
    this.txt_publicofficespouse_cy.Properties.Mask.PlaceHolder = ' ';
    this.txt_publicofficespouse_cy.Properties.Mask.ShowPlaceHolders = false;
    this.txt_publicofficespouse_cy.Size = new Size(112, 20);
    this.txt_publicofficespouse_cy.TabIndex = 16;
    this.txt_publicofficespouse_cy.Spin += new SpinEventHandler(this.txt_amtit_Spin);
    this.txt_publicofficespouse_cy.TextChanged += new EventHandler(this.txt_salarypayeself_cy_TextChanged);
    this.txt_publicofficespouse_cy.KeyPress += new KeyPressEventHandler(this.txt_amtit_KeyPress);
    // txt_reliefyearspouse_cy
    this.txt_reliefyearspouse_cy.ImeMode = ImeMode.NoControl;
    this.txt_reliefyearspouse_cy.Location = new Point(4, 223);
    this.txt_reliefyearspouse_cy.Name = "txt_reliefyearspouse_cy";
    this.txt_reliefyearspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
    this.txt_reliefyearspouse_cy.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
    this.txt_reliefyearspouse_cy.Properties.DisplayFormat.FormatString = "{0:####}";
    this.txt_reliefyearspouse_cy.Properties.DisplayFormat.FormatType = FormatType.Numeric;
    this.txt_reliefyearspouse_cy.Properties.EditFormat.FormatString = "{0:####}";
    this.txt_reliefyearspouse_cy.Properties.EditFormat.FormatType = FormatType.Numeric;
    this.txt_reliefyearspouse_cy.Properties.Mask.EditMask = "####0";
    this.txt_reliefyearspouse_cy.Properties.Mask.MaskType = MaskType.Numeric;
    this.txt_reliefyearspouse_cy.Properties.Mask.PlaceHolder = ' ';
    this.txt_reliefyearspouse_cy.Properties.Mask.ShowPlaceHolders = false;
    this.txt_reliefyearspouse_cy.Size = new Size(112, 20);
    this.txt_reliefyearspouse_cy.TabIndex = 13;
    this.txt_reliefyearspouse_cy.Spin += new SpinEventHandler(this.txt_amtit_Spin);
    this.txt_reliefyearspouse_cy.TextChanged += new EventHandler(this.txt_salarypayeself_cy_TextChanged);
    this.txt_reliefyearspouse_cy.KeyPress += new KeyPressEventHandler(this.txt_amtit_KeyPress);
    // txt_foreignpayespouse_cy
    this.txt_foreignpayespouse_cy.ImeMode = ImeMode.NoControl;
    this.txt_foreignpayespouse_cy.Location = new Point(4, 100);
    this.txt_foreignpayespouse_cy.Name = "txt_foreignpayespouse_cy";
    this.txt_foreignpayespouse_cy.Properties.Appearance.Options.UseTextOptions = true;
    this.txt_foreignpayespouse_cy.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
    this.txt_foreignpayespouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
    this.txt_foreignpayespouse_cy.Properties.DisplayFormat.FormatType = FormatType.Numeric;
    this.txt_foreignpayespouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
    this.txt_foreignpayespouse_cy.Properties.EditFormat.FormatType = FormatType.Numeric;
    this.txt_foreignpayespouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
    this.txt_foreignpayespouse_cy.Properties.Mask.MaskType = MaskType.Numeric;
    this.txt_foreignpayespouse_cy.Properties.Mask.PlaceHolder = ' ';
    this.txt_foreignpayespouse_cy.Properties.Mask.ShowPlaceHolders = false;
    this.txt_foreignpayespouse_cy.Size = new Size(112, 20);
    this.txt_foreignpayespouse_cy.TabIndex = 12;
    this.txt_foreignpayespouse_cy.Spin += new SpinEventHandler(this.txt_amtit_Spin);
    this.txt_foreignpayespouse_cy.TextChanged += new EventHandler(this.txt_salarypayeself_cy_TextChanged);
    this.txt_foreignpayespouse_cy.KeyPress += new KeyPressEventHandler(this.txt_amtit_KeyPress);
    // txt_dirsalaryspouse_cy
    this.txt_dirsalaryspouse_cy.Location = new Point(4, 59);
    this.txt_dirsalaryspouse_cy.Name = "txt_dirsalaryspouse_cy";
    this.txt_dirsalaryspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
    }
}
