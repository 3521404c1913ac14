/*
 * Sets layout, formatting, nesting and event handlers for part of this form's controls, including
 * a hidden panel of checkbox and numeric-entry columns.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

#region using directives

using DevExpress.XtraReports.UI;

using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

#endregion directives

namespace Personal_TAX
{
public partial class frmPersonalTaxCredits2024 : frm_Master {

  /// <summary>
  /// Every checkbox row here shares one CheckedChanged handler, and the numeric boxes share their
  /// Spin, TextChanged and Leave handlers.
  /// </summary>
  private void InitializeComponentPart25() {
    txt_amtjobclaimself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
    txt_amtjobclaimself_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
    txt_amtjobclaimself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
    txt_amtjobclaimself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
    txt_amtjobclaimself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
    txt_amtjobclaimself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
    txt_amtjobclaimself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
    txt_amtjobclaimself_ly.Properties.Mask.EditMask = "#,###,##,#0";
    txt_amtjobclaimself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
    txt_amtjobclaimself_ly.Properties.Mask.ShowPlaceHolders = false;
    txt_amtjobclaimself_ly.Properties.ReadOnly = true;
    txt_amtjobclaimself_ly.Size = new Size(112, 20);
    txt_amtjobclaimself_ly.TabIndex = 202;
    txt_amtjobclaimself_ly.TabStop = false;
    // 
    // label267
    // 
    label267.AutoSize = true;
    label267.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
    label267.Location = new Point(0, 0);
    label267.Name = "label267";
    label267.Size = new Size(60, 13);
    label267.TabIndex = 200;
    label267.Text = "Last Year";
    // 
    // label124
    // 
    label124.AutoSize = true;
    label124.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
    label124.Location = new Point(577, 30);
    label124.Name = "label124";
    label124.Size = new Size(123, 13);
    label124.TabIndex = 200;
    label124.Text = "Spouse/Civil Partner";
    // 
    // label125
    // 
    label125.AutoSize = true;
    label125.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
    label125.Location = new Point(10, 74);
    label125.Name = "label125";
    label125.Size = new Size(190, 13);
    label125.TabIndex = 200;
    label125.Text = "Job Assist Allowance - amount claimed";
    // 
    // panelControl18
    // 
    panelControl18.Appearance.BackColor = Color.LightSkyBlue;
    panelControl18.Appearance.BackColor2 = Color.Navy;
    panelControl18.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
    panelControl18.Appearance.Options.UseBackColor = true;
    panelControl18.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
    panelControl18.Controls.Add(label129);
    panelControl18.Location = new Point(3, 2);
    panelControl18.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
    panelControl18.LookAndFeel.UseDefaultLookAndFeel = false;
    panelControl18.Name = "panelControl18";
    panelControl18.Size = new Size(758, 24);
    panelControl18.TabIndex = 199;
    panelControl18.VisibleChanged += new EventHandler(this.panelControl2_VisibleChanged);
    // 
    // label129
    // 
    label129.BackColor = Color.Transparent;
    label129.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
    label129.ForeColor = Color.White;
    label129.Location = new Point(3, 2);
    label129.Name = "label129";
    label129.Size = new Size(447, 20);
    label129.TabIndex = 93;
    label129.Text = "Job Assist Allowance";
    // 
    // label130
    // 
    label130.AutoSize = true;
    label130.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
    label130.Location = new Point(362, 30);
    label130.Name = "label130";
    label130.Size = new Size(28, 13);
    label130.TabIndex = 200;
    label130.Text = "Self";
    // 
    // pnl_MedicalInsurance
    // 
    pnl_MedicalInsurance.Controls.Add(panel72);
    pnl_MedicalInsurance.Controls.Add(panel32);
    pnl_MedicalInsurance.Controls.Add(panel71);
    pnl_MedicalInsurance.Controls.Add(panel39);
    pnl_MedicalInsurance.Controls.Add(panel70);
    pnl_MedicalInsurance.Controls.Add(panel38);
    pnl_MedicalInsurance.Controls.Add(panel69);
    pnl_MedicalInsurance.Controls.Add(panel31);
    pnl_MedicalInsurance.Controls.Add(panel66);
    pnl_MedicalInsurance.Controls.Add(panel35);
    pnl_MedicalInsurance.Controls.Add(panel43);
    pnl_MedicalInsurance.Controls.Add(panel89);
    pnl_MedicalInsurance.Controls.Add(panel40);
    pnl_MedicalInsurance.Controls.Add(panel37);
    pnl_MedicalInsurance.Controls.Add(label230);
    pnl_MedicalInsurance.Controls.Add(label199);
    pnl_MedicalInsurance.Controls.Add(label229);
    pnl_MedicalInsurance.Controls.Add(label223);
    pnl_MedicalInsurance.Controls.Add(label228);
    pnl_MedicalInsurance.Controls.Add(label200);
    pnl_MedicalInsurance.Controls.Add(label227);
    pnl_MedicalInsurance.Controls.Add(label198);
    pnl_MedicalInsurance.Controls.Add(label226);
    pnl_MedicalInsurance.Controls.Add(label94);
    pnl_MedicalInsurance.Controls.Add(label225);
    pnl_MedicalInsurance.Controls.Add(label43);
    pnl_MedicalInsurance.Controls.Add(label224);
    pnl_MedicalInsurance.Controls.Add(label42);
    pnl_MedicalInsurance.Controls.Add(panelControl14);
    pnl_MedicalInsurance.Location = new Point(6, 2562);
    pnl_MedicalInsurance.Name = "pnl_MedicalInsurance";
    pnl_MedicalInsurance.Size = new Size(760, 1040);
    pnl_MedicalInsurance.TabIndex = 200;
    pnl_MedicalInsurance.Visible = false;
    // 
    // panel72
    // 
    panel72.Controls.Add(chk_medischildspouse16_cy);
    panel72.Controls.Add(chk_medischildspouse15_cy);
    panel72.Controls.Add(chk_medischildspouse14_cy);
    panel72.Controls.Add(chk_medischildspouse13_cy);
    panel72.Controls.Add(chk_medischildspouse12_cy);
    panel72.Controls.Add(chk_medischildspouse11_cy);
    panel72.Controls.Add(chk_medischildspouse10_cy);
    panel72.Controls.Add(chk_medischildspouse9_cy);
    panel72.Controls.Add(chk_medischildspouse8_cy);
    panel72.Controls.Add(chk_medischildspouse7_cy);
    panel72.Controls.Add(chk_medischildspouse6_cy);
    panel72.Controls.Add(chk_medischildspouse5_cy);
    panel72.Controls.Add(chk_medischildspouse4_cy);
    panel72.Controls.Add(chk_medischildspouse3_cy);
    panel72.Controls.Add(chk_medischildspouse2_cy);
    panel72.Controls.Add(chk_medischildspouse1_cy);
    panel72.Location = new Point(334, 648);
    panel72.Name = "panel72";
    panel72.Size = new Size(68, 382);
    panel72.TabIndex = 211;
    // 
    // chk_medischildspouse16_cy
    // 
    chk_medischildspouse16_cy.Location = new Point(23, 354);
    chk_medischildspouse16_cy.Name = "chk_medischildspouse16_cy";
    chk_medischildspouse16_cy.Properties.Caption = "";
    chk_medischildspouse16_cy.Size = new Size(18, 19);
    chk_medischildspouse16_cy.TabIndex = 158;
    chk_medischildspouse16_cy.CheckedChanged += new EventHandler(this.chk_medischildself1_cy_CheckedChanged);
    // 
    // chk_medischildspouse15_cy
    // 
    chk_medischildspouse15_cy.Location = new Point(23, 330);
    chk_medischildspouse15_cy.Name = "chk_medischildspouse15_cy";
    chk_medischildspouse15_cy.Properties.Caption = "";
    chk_medischildspouse15_cy.Size = new Size(18, 19);
    chk_medischildspouse15_cy.TabIndex = 153;
    chk_medischildspouse15_cy.CheckedChanged += new EventHandler(this.chk_medischildself1_cy_CheckedChanged);
    // 
    // chk_medischildspouse14_cy
    // 
    chk_medischildspouse14_cy.Location = new Point(23, 307);
    chk_medischildspouse14_cy.Name = "chk_medischildspouse14_cy";
    chk_medischildspouse14_cy.Properties.Caption = "";
    chk_medischildspouse14_cy.Size = new Size(18, 19);
    chk_medischildspouse14_cy.TabIndex = 148;
    chk_medischildspouse14_cy.CheckedChanged += new EventHandler(this.chk_medischildself1_cy_CheckedChanged);
    // 
    // chk_medischildspouse13_cy
    // 
    chk_medischildspouse13_cy.Location = new Point(23, 284);
    chk_medischildspouse13_cy.Name = "chk_medischildspouse13_cy";
    chk_medischildspouse13_cy.Properties.Caption = "";
    chk_medischildspouse13_cy.Size = new Size(18, 19);
    chk_medischildspouse13_cy.TabIndex = 143;
    chk_medischildspouse13_cy.CheckedChanged += new EventHandler(this.chk_medischildself1_cy_CheckedChanged);
    // 
    // chk_medischildspouse12_cy
    // 
    chk_medischildspouse12_cy.Location = new Point(23, 262);
    chk_medischildspouse12_cy.Name = "chk_medischildspouse12_cy";
    chk_medischildspouse12_cy.Properties.Caption = "";
    chk_medischildspouse12_cy.Size = new Size(18, 19);
    chk_medischildspouse12_cy.TabIndex = 138;
    chk_medischildspouse12_cy.CheckedChanged += new EventHandler(this.chk_medischildself1_cy_CheckedChanged);
    // 
    // chk_medischildspouse11_cy
    // 
    chk_medischildspouse11_cy.Location = new Point(23, 240);
    chk_medischildspouse11_cy.Name = "chk_medischildspouse11_cy";
    chk_medischildspouse11_cy.Properties.Caption = "";
    chk_medischildspouse11_cy.Size = new Size(18, 19);
    chk_medischildspouse11_cy.TabIndex = 133;
    chk_medischildspouse11_cy.CheckedChanged += new EventHandler(this.chk_medischildself1_cy_CheckedChanged);
    // 
    // chk_medischildspouse10_cy
    // 
    chk_medischildspouse10_cy.Location = new Point(23, 217);
    chk_medischildspouse10_cy.Name = "chk_medischildspouse10_cy";
    chk_medischildspouse10_cy.Properties.Caption = "";
    chk_medischildspouse10_cy.Size = new Size(18, 19);
    chk_medischildspouse10_cy.TabIndex = 128;
    chk_medischildspouse10_cy.CheckedChanged += new EventHandler(this.chk_medischildself1_cy_CheckedChanged);
    // 
    // chk_medischildspouse9_cy
    // 
    chk_medischildspouse9_cy.Location = new Point(23, 193);
    chk_medischildspouse9_cy.Name = "chk_medischildspouse9_cy";
    chk_medischildspouse9_cy.Properties.Caption = "";
    chk_medischildspouse9_cy.Size = new Size(18, 19);
    chk_medischildspouse9_cy.TabIndex = 123;
    chk_medischildspouse9_cy.CheckedChanged += new EventHandler(this.chk_medischildself1_cy_CheckedChanged);
    // 
    // chk_medischildspouse8_cy
    // 
    chk_medischildspouse8_cy.Location = new Point(23, 169);
    chk_medischildspouse8_cy.Name = "chk_medischildspouse8_cy";
    chk_medischildspouse8_cy.Properties.Caption = "";
    chk_medischildspouse8_cy.Size = new Size(18, 19);
    chk_medischildspouse8_cy.TabIndex = 118;
    chk_medischildspouse8_cy.CheckedChanged += new EventHandler(this.chk_medischildself1_cy_CheckedChanged);
    // 
    // chk_medischildspouse7_cy
    // 
    chk_medischildspouse7_cy.Location = new Point(23, 146);
    chk_medischildspouse7_cy.Name = "chk_medischildspouse7_cy";
    chk_medischildspouse7_cy.Properties.Caption = "";
    chk_medischildspouse7_cy.Size = new Size(18, 19);
    chk_medischildspouse7_cy.TabIndex = 113;
    chk_medischildspouse7_cy.CheckedChanged += new EventHandler(this.chk_medischildself1_cy_CheckedChanged);
    // 
    // chk_medischildspouse6_cy
    // 
    chk_medischildspouse6_cy.Location = new Point(23, 122);
    chk_medischildspouse6_cy.Name = "chk_medischildspouse6_cy";
    chk_medischildspouse6_cy.Properties.Caption = "";
    chk_medischildspouse6_cy.Size = new Size(18, 19);
    chk_medischildspouse6_cy.TabIndex = 108;
    chk_medischildspouse6_cy.CheckedChanged += new EventHandler(this.chk_medischildself1_cy_CheckedChanged);
    // 
    // chk_medischildspouse5_cy
    // 
    chk_medischildspouse5_cy.Location = new Point(23, 98);
    chk_medischildspouse5_cy.Name = "chk_medischildspouse5_cy";
    chk_medischildspouse5_cy.Properties.Caption = "";
    chk_medischildspouse5_cy.Size = new Size(18, 19);
    chk_medischildspouse5_cy.TabIndex = 103;
    chk_medischildspouse5_cy.CheckedChanged += new EventHandler(this.chk_medischildself1_cy_CheckedChanged);
    // 
    // chk_medischildspouse4_cy
    // 
    chk_medischildspouse4_cy.Location = new Point(23, 75);
    chk_medischildspouse4_cy.Name = "chk_medischildspouse4_cy";
    chk_medischildspouse4_cy.Properties.Caption = "";
    chk_medischildspouse4_cy.Size = new Size(18, 19);
    chk_medischildspouse4_cy.TabIndex = 98;
    chk_medischildspouse4_cy.CheckedChanged += new EventHandler(this.chk_medischildself1_cy_CheckedChanged);
    // 
    // chk_medischildspouse3_cy
    // 
    chk_medischildspouse3_cy.Location = new Point(23, 52);
    chk_medischildspouse3_cy.Name = "chk_medischildspouse3_cy";
    chk_medischildspouse3_cy.Properties.Caption = "";
    chk_medischildspouse3_cy.Size = new Size(18, 19);
    chk_medischildspouse3_cy.TabIndex = 93;
    chk_medischildspouse3_cy.CheckedChanged += new EventHandler(this.chk_medischildself1_cy_CheckedChanged);
    // 
    // chk_medischildspouse2_cy
    // 
    chk_medischildspouse2_cy.Location = new Point(23, 30);
    chk_medischildspouse2_cy.Name = "chk_medischildspouse2_cy";
    chk_medischildspouse2_cy.Properties.Caption = "";
    chk_medischildspouse2_cy.Size = new Size(18, 19);
    chk_medischildspouse2_cy.TabIndex = 88;
    chk_medischildspouse2_cy.CheckedChanged += new EventHandler(this.chk_medischildself1_cy_CheckedChanged);
    // 
    // chk_medischildspouse1_cy
    // 
    chk_medischildspouse1_cy.Location = new Point(23, 8);
    chk_medischildspouse1_cy.Name = "chk_medischildspouse1_cy";
    chk_medischildspouse1_cy.Properties.Caption = "";
    chk_medischildspouse1_cy.Size = new Size(18, 19);
    chk_medischildspouse1_cy.TabIndex = 83;
    chk_medischildspouse1_cy.CheckedChanged += new EventHandler(this.chk_medischildself1_cy_CheckedChanged);
    // 
    // panel32
    // 
    panel32.Controls.Add(chk_medischildself16_cy);
    panel32.Controls.Add(chk_medischildself15_cy);
    panel32.Controls.Add(chk_medischildself14_cy);
    panel32.Controls.Add(chk_medischildself13_cy);
    panel32.Controls.Add(chk_medischildself12_cy);
    panel32.Controls.Add(chk_medischildself11_cy);
    panel32.Controls.Add(chk_medischildself10_cy);
    panel32.Controls.Add(chk_medischildself9_cy);
    panel32.Controls.Add(chk_medischildself8_cy);
    panel32.Controls.Add(chk_medischildself7_cy);
    panel32.Controls.Add(chk_medischildself6_cy);
    panel32.Controls.Add(chk_medischildself5_cy);
    panel32.Controls.Add(chk_medischildself4_cy);
    panel32.Controls.Add(chk_medischildself3_cy);
    panel32.Controls.Add(chk_medischildself2_cy);
    panel32.Controls.Add(chk_medischildself1_cy);
    panel32.Location = new Point(335, 150);
    panel32.Name = "panel32";
    panel32.Size = new Size(68, 382);
    panel32.TabIndex = 211;
    // 
    // chk_medischildself16_cy
    // 
    chk_medischildself16_cy.Location = new Point(23, 354);
    chk_medischildself16_cy.Name = "chk_medischildself16_cy";
    chk_medischildself16_cy.Properties.Caption = "";
    chk_medischildself16_cy.Size = new Size(18, 19);
    chk_medischildself16_cy.TabIndex = 78;
    chk_medischildself16_cy.CheckedChanged += new EventHandler(this.chk_medischildself1_cy_CheckedChanged);
    // 
    // chk_medischildself15_cy
    // 
    chk_medischildself15_cy.Location = new Point(23, 330);
    chk_medischildself15_cy.Name = "chk_medischildself15_cy";
    chk_medischildself15_cy.Properties.Caption = "";
    chk_medischildself15_cy.Size = new Size(18, 19);
    chk_medischildself15_cy.TabIndex = 73;
    chk_medischildself15_cy.CheckedChanged += new EventHandler(this.chk_medischildself1_cy_CheckedChanged);
    // 
    // chk_medischildself14_cy
    // 
    chk_medischildself14_cy.Location = new Point(23, 307);
    chk_medischildself14_cy.Name = "chk_medischildself14_cy";
    chk_medischildself14_cy.Properties.Caption = "";
    chk_medischildself14_cy.Size = new Size(18, 19);
    chk_medischildself14_cy.TabIndex = 68;
    chk_medischildself14_cy.CheckedChanged += new EventHandler(this.chk_medischildself1_cy_CheckedChanged);
    // 
    // chk_medischildself13_cy
    // 
    chk_medischildself13_cy.Location = new Point(23, 284);
    chk_medischildself13_cy.Name = "chk_medischildself13_cy";
    chk_medischildself13_cy.Properties.Caption = "";
    chk_medischildself13_cy.Size = new Size(18, 19);
    chk_medischildself13_cy.TabIndex = 63;
    chk_medischildself13_cy.CheckedChanged += new EventHandler(this.chk_medischildself1_cy_CheckedChanged);
    // 
    // chk_medischildself12_cy
    // 
    chk_medischildself12_cy.Location = new Point(23, 262);
    chk_medischildself12_cy.Name = "chk_medischildself12_cy";
    chk_medischildself12_cy.Properties.Caption = "";
    chk_medischildself12_cy.Size = new Size(18, 19);
    chk_medischildself12_cy.TabIndex = 58;
    chk_medischildself12_cy.CheckedChanged += new EventHandler(this.chk_medischildself1_cy_CheckedChanged);
    // 
    // chk_medischildself11_cy
    // 
    chk_medischildself11_cy.Location = new Point(23, 240);
    chk_medischildself11_cy.Name = "chk_medischildself11_cy";
    chk_medischildself11_cy.Properties.Caption = "";
    chk_medischildself11_cy.Size = new Size(18, 19);
    chk_medischildself11_cy.TabIndex = 53;
    chk_medischildself11_cy.CheckedChanged += new EventHandler(this.chk_medischildself1_cy_CheckedChanged);
    // 
    // chk_medischildself10_cy
    // 
    chk_medischildself10_cy.Location = new Point(23, 217);
    chk_medischildself10_cy.Name = "chk_medischildself10_cy";
    chk_medischildself10_cy.Properties.Caption = "";
    chk_medischildself10_cy.Size = new Size(18, 19);
    chk_medischildself10_cy.TabIndex = 48;
    chk_medischildself10_cy.CheckedChanged += new EventHandler(this.chk_medischildself1_cy_CheckedChanged);
    // 
    // chk_medischildself9_cy
    // 
    chk_medischildself9_cy.Location = new Point(23, 193);
    chk_medischildself9_cy.Name = "chk_medischildself9_cy";
    chk_medischildself9_cy.Properties.Caption = "";
    chk_medischildself9_cy.Size = new Size(18, 19);
    chk_medischildself9_cy.TabIndex = 43;
    chk_medischildself9_cy.CheckedChanged += new EventHandler(this.chk_medischildself1_cy_CheckedChanged);
    // 
    // chk_medischildself8_cy
    // 
    chk_medischildself8_cy.Location = new Point(23, 169);
    chk_medischildself8_cy.Name = "chk_medischildself8_cy";
    chk_medischildself8_cy.Properties.Caption = "";
    chk_medischildself8_cy.Size = new Size(18, 19);
    chk_medischildself8_cy.TabIndex = 38;
    chk_medischildself8_cy.CheckedChanged += new EventHandler(this.chk_medischildself1_cy_CheckedChanged);
    // 
    // chk_medischildself7_cy
    // 
    chk_medischildself7_cy.Location = new Point(23, 146);
    chk_medischildself7_cy.Name = "chk_medischildself7_cy";
    chk_medischildself7_cy.Properties.Caption = "";
    chk_medischildself7_cy.Size = new Size(18, 19);
    chk_medischildself7_cy.TabIndex = 33;
    chk_medischildself7_cy.CheckedChanged += new EventHandler(this.chk_medischildself1_cy_CheckedChanged);
    // 
    // chk_medischildself6_cy
    // 
    chk_medischildself6_cy.Location = new Point(23, 122);
    chk_medischildself6_cy.Name = "chk_medischildself6_cy";
    chk_medischildself6_cy.Properties.Caption = "";
    chk_medischildself6_cy.Size = new Size(18, 19);
    chk_medischildself6_cy.TabIndex = 28;
    chk_medischildself6_cy.CheckedChanged += new EventHandler(this.chk_medischildself1_cy_CheckedChanged);
    // 
    // chk_medischildself5_cy
    // 
    chk_medischildself5_cy.Location = new Point(23, 98);
    chk_medischildself5_cy.Name = "chk_medischildself5_cy";
    chk_medischildself5_cy.Properties.Caption = "";
    chk_medischildself5_cy.Size = new Size(18, 19);
    chk_medischildself5_cy.TabIndex = 23;
    chk_medischildself5_cy.CheckedChanged += new EventHandler(this.chk_medischildself1_cy_CheckedChanged);
    // 
    // chk_medischildself4_cy
    // 
    chk_medischildself4_cy.Location = new Point(23, 75);
    chk_medischildself4_cy.Name = "chk_medischildself4_cy";
    chk_medischildself4_cy.Properties.Caption = "";
    chk_medischildself4_cy.Size = new Size(18, 19);
    chk_medischildself4_cy.TabIndex = 18;
    chk_medischildself4_cy.CheckedChanged += new EventHandler(this.chk_medischildself1_cy_CheckedChanged);
    // 
    // chk_medischildself3_cy
    // 
    chk_medischildself3_cy.Location = new Point(23, 52);
    chk_medischildself3_cy.Name = "chk_medischildself3_cy";
    chk_medischildself3_cy.Properties.Caption = "";
    chk_medischildself3_cy.Size = new Size(18, 19);
    chk_medischildself3_cy.TabIndex = 13;
    chk_medischildself3_cy.CheckedChanged += new EventHandler(this.chk_medischildself1_cy_CheckedChanged);
    // 
    // chk_medischildself2_cy
    // 
    chk_medischildself2_cy.Location = new Point(23, 30);
    chk_medischildself2_cy.Name = "chk_medischildself2_cy";
    chk_medischildself2_cy.Properties.Caption = "";
    chk_medischildself2_cy.Size = new Size(18, 19);
    chk_medischildself2_cy.TabIndex = 8;
    chk_medischildself2_cy.CheckedChanged += new EventHandler(this.chk_medischildself1_cy_CheckedChanged);
    // 
    // chk_medischildself1_cy
    // 
    chk_medischildself1_cy.Location = new Point(23, 8);
    chk_medischildself1_cy.Name = "chk_medischildself1_cy";
    chk_medischildself1_cy.Properties.Caption = "";
    chk_medischildself1_cy.Size = new Size(18, 19);
    chk_medischildself1_cy.TabIndex = 3;
    chk_medischildself1_cy.CheckedChanged += new EventHandler(this.chk_medischildself1_cy_CheckedChanged);
    // 
    // panel71
    // 
    panel71.Controls.Add(txt_medmonthsspouse16_cy);
    panel71.Controls.Add(txt_medmonthsspouse15_cy);
    panel71.Controls.Add(txt_medmonthsspouse14_cy);
    panel71.Controls.Add(txt_medmonthsspouse13_cy);
    panel71.Controls.Add(txt_medmonthsspouse12_cy);
    panel71.Controls.Add(txt_medmonthsspouse11_cy);
    panel71.Controls.Add(txt_medmonthsspouse10_cy);
    panel71.Controls.Add(txt_medmonthsspouse9_cy);
    panel71.Controls.Add(txt_medmonthsspouse8_cy);
    panel71.Controls.Add(txt_medmonthsspouse7_cy);
    panel71.Controls.Add(txt_medmonthsspouse6_cy);
    panel71.Controls.Add(txt_medmonthsspouse5_cy);
    panel71.Controls.Add(txt_medmonthsspouse4_cy);
    panel71.Controls.Add(txt_medmonthsspouse3_cy);
    panel71.Controls.Add(txt_medmonthsspouse2_cy);
    panel71.Controls.Add(txt_medmonthsspouse1_cy);
    panel71.Location = new Point(608, 648);
    panel71.Name = "panel71";
    panel71.Size = new Size(118, 382);
    panel71.TabIndex = 210;
    // 
    // txt_medmonthsspouse16_cy
    // 
    txt_medmonthsspouse16_cy.Location = new Point(3, 354);
    txt_medmonthsspouse16_cy.Name = "txt_medmonthsspouse16_cy";
    txt_medmonthsspouse16_cy.Properties.Appearance.Options.UseTextOptions = true;
    txt_medmonthsspouse16_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
    txt_medmonthsspouse16_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
    txt_medmonthsspouse16_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
    txt_medmonthsspouse16_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
    txt_medmonthsspouse16_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
    txt_medmonthsspouse16_cy.Properties.Mask.EditMask = "#,###,##,#0";
    txt_medmonthsspouse16_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
    txt_medmonthsspouse16_cy.Properties.Mask.PlaceHolder = ' ';
    txt_medmonthsspouse16_cy.Properties.Mask.ShowPlaceHolders = false;
    txt_medmonthsspouse16_cy.Size = new Size(112, 20);
    txt_medmonthsspouse16_cy.TabIndex = 160;
    txt_medmonthsspouse16_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
    txt_medmonthsspouse16_cy.TextChanged += new EventHandler(this.txt_approvedbodies_cy_TextChanged);
    txt_medmonthsspouse16_cy.Leave += new EventHandler(this.txt_medmonthsspouse16_cy_Leave);
    // 
    // txt_medmonthsspouse15_cy
    // 
    txt_medmonthsspouse15_cy.Location = new Point(3, 331);
    txt_medmonthsspouse15_cy.Name = "txt_medmonthsspouse15_cy";
    txt_medmonthsspouse15_cy.Properties.Appearance.Options.UseTextOptions = true;
    txt_medmonthsspouse15_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
    txt_medmonthsspouse15_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
    txt_medmonthsspouse15_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
    txt_medmonthsspouse15_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
    txt_medmonthsspouse15_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
    txt_medmonthsspouse15_cy.Properties.Mask.EditMask = "#,###,##,#0";
    txt_medmonthsspouse15_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
    txt_medmonthsspouse15_cy.Properties.Mask.PlaceHolder = ' ';
    txt_medmonthsspouse15_cy.Properties.Mask.ShowPlaceHolders = false;
    txt_medmonthsspouse15_cy.Size = new Size(112, 20);
    txt_medmonthsspouse15_cy.TabIndex = 155;
    txt_medmonthsspouse15_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
    txt_medmonthsspouse15_cy.TextChanged += new EventHandler(this.txt_approvedbodies_cy_TextChanged);
    txt_medmonthsspouse15_cy.Leave += new EventHandler(this.txt_medmonthsspouse16_cy_Leave);
    // 
    // txt_medmonthsspouse14_cy
    // 
    txt_medmonthsspouse14_cy.Location = new Point(3, 308);
    txt_medmonthsspouse14_cy.Name = "txt_medmonthsspouse14_cy";
    txt_medmonthsspouse14_cy.Properties.Appearance.Options.UseTextOptions = true;
    txt_medmonthsspouse14_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
    txt_medmonthsspouse14_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
    txt_medmonthsspouse14_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
    txt_medmonthsspouse14_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
    txt_medmonthsspouse14_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
    txt_medmonthsspouse14_cy.Properties.Mask.EditMask = "#,###,##,#0";
    txt_medmonthsspouse14_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
    txt_medmonthsspouse14_cy.Properties.Mask.PlaceHolder = ' ';
    txt_medmonthsspouse14_cy.Properties.Mask.ShowPlaceHolders = false;
    txt_medmonthsspouse14_cy.Size = new Size(112, 20);
    txt_medmonthsspouse14_cy.TabIndex = 150;
    txt_medmonthsspouse14_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
    txt_medmonthsspouse14_cy.TextChanged += new EventHandler(this.txt_approvedbodies_cy_TextChanged);
    txt_medmonthsspouse14_cy.Leave += new EventHandler(this.txt_medmonthsspouse16_cy_Leave);
    // 
    // txt_medmonthsspouse13_cy
    // 
    txt_medmonthsspouse13_cy.Location = new Point(3, 285);
    txt_medmonthsspouse13_cy.Name = "txt_medmonthsspouse13_cy";
    txt_medmonthsspouse13_cy.Properties.Appearance.Options.UseTextOptions = true;
    txt_medmonthsspouse13_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
    txt_medmonthsspouse13_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
    txt_medmonthsspouse13_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
    txt_medmonthsspouse13_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
    txt_medmonthsspouse13_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
    txt_medmonthsspouse13_cy.Properties.Mask.EditMask = "#,###,##,#0";
    txt_medmonthsspouse13_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
    txt_medmonthsspouse13_cy.Properties.Mask.PlaceHolder = ' ';
    txt_medmonthsspouse13_cy.Properties.Mask.ShowPlaceHolders = false;
    txt_medmonthsspouse13_cy.Size = new Size(112, 20);
    txt_medmonthsspouse13_cy.TabIndex = 145;
    txt_medmonthsspouse13_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
    txt_medmonthsspouse13_cy.TextChanged += new EventHandler(this.txt_approvedbodies_cy_TextChanged);
    txt_medmonthsspouse13_cy.Leave += new EventHandler(this.txt_medmonthsspouse16_cy_Leave);
    // 
    // txt_medmonthsspouse12_cy
    // 
    txt_medmonthsspouse12_cy.Location = new Point(3, 262);
    txt_medmonthsspouse12_cy.Name = "txt_medmonthsspouse12_cy";
    txt_medmonthsspouse12_cy.Properties.Appearance.Options.UseTextOptions = true;
    txt_medmonthsspouse12_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
    txt_medmonthsspouse12_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
    txt_medmonthsspouse12_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
    txt_medmonthsspouse12_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
    txt_medmonthsspouse12_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
    txt_medmonthsspouse12_cy.Properties.Mask.EditMask = "#,###,##,#0";
    txt_medmonthsspouse12_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
    txt_medmonthsspouse12_cy.Properties.Mask.PlaceHolder = ' ';
    txt_medmonthsspouse12_cy.Properties.Mask.ShowPlaceHolders = false;
    txt_medmonthsspouse12_cy.Size = new Size(112, 20);
    txt_medmonthsspouse12_cy.TabIndex = 140;
    txt_medmonthsspouse12_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
    txt_medmonthsspouse12_cy.TextChanged += new EventHandler(this.txt_approvedbodies_cy_TextChanged);
    txt_medmonthsspouse12_cy.Leave += new EventHandler(this.txt_medmonthsspouse16_cy_Leave);
    // 
    // txt_medmonthsspouse11_cy
    // 
    txt_medmonthsspouse11_cy.Location = new Point(3, 239);
    txt_medmonthsspouse11_cy.Name = "txt_medmonthsspouse11_cy";
    txt_medmonthsspouse11_cy.Properties.Appearance.Options.UseTextOptions = true;
    txt_medmonthsspouse11_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
    txt_medmonthsspouse11_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
    txt_medmonthsspouse11_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
    txt_medmonthsspouse11_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
    txt_medmonthsspouse11_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
    txt_medmonthsspouse11_cy.Properties.Mask.EditMask = "#,###,##,#0";
    txt_medmonthsspouse11_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
    txt_medmonthsspouse11_cy.Properties.Mask.PlaceHolder = ' ';
    txt_medmonthsspouse11_cy.Properties.Mask.ShowPlaceHolders = false;
    txt_medmonthsspouse11_cy.Size = new Size(112, 20);
    txt_medmonthsspouse11_cy.TabIndex = 135;
    txt_medmonthsspouse11_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
    txt_medmonthsspouse11_cy.TextChanged += new EventHandler(this.txt_approvedbodies_cy_TextChanged);
    txt_medmonthsspouse11_cy.Leave += new EventHandler(this.txt_medmonthsspouse16_cy_Leave);
    // 
    // txt_medmonthsspouse10_cy
    // 
    txt_medmonthsspouse10_cy.Location = new Point(3, 216);
    txt_medmonthsspouse10_cy.Name = "txt_medmonthsspouse10_cy";
    txt_medmonthsspouse10_cy.Properties.Appearance.Options.UseTextOptions = true;
    txt_medmonthsspouse10_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
    txt_medmonthsspouse10_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
    txt_medmonthsspouse10_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
    txt_medmonthsspouse10_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
    txt_medmonthsspouse10_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
    txt_medmonthsspouse10_cy.Properties.Mask.EditMask = "#,###,##,#0";
    txt_medmonthsspouse10_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
    txt_medmonthsspouse10_cy.Properties.Mask.PlaceHolder = ' ';
    txt_medmonthsspouse10_cy.Properties.Mask.ShowPlaceHolders = false;
    txt_medmonthsspouse10_cy.Size = new Size(112, 20);
    txt_medmonthsspouse10_cy.TabIndex = 130;
    txt_medmonthsspouse10_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
    txt_medmonthsspouse10_cy.TextChanged += new EventHandler(this.txt_approvedbodies_cy_TextChanged);
    txt_medmonthsspouse10_cy.Leave += new EventHandler(this.txt_medmonthsspouse16_cy_Leave);
    // 
    // txt_medmonthsspouse9_cy
    // 
    txt_medmonthsspouse9_cy.Location = new Point(3, 192);
    txt_medmonthsspouse9_cy.Name = "txt_medmonthsspouse9_cy";
    txt_medmonthsspouse9_cy.Properties.Appearance.Options.UseTextOptions = true;
    txt_medmonthsspouse9_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
    txt_medmonthsspouse9_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
    txt_medmonthsspouse9_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
    txt_medmonthsspouse9_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
    txt_medmonthsspouse9_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
    txt_medmonthsspouse9_cy.Properties.Mask.EditMask = "#,###,##,#0";
    txt_medmonthsspouse9_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
    txt_medmonthsspouse9_cy.Properties.Mask.PlaceHolder = ' ';
    txt_medmonthsspouse9_cy.Properties.Mask.ShowPlaceHolders = false;
    txt_medmonthsspouse9_cy.Size = new Size(112, 20);
    txt_medmonthsspouse9_cy.TabIndex = 125;
    txt_medmonthsspouse9_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
    txt_medmonthsspouse9_cy.TextChanged += new EventHandler(this.txt_approvedbodies_cy_TextChanged);
    txt_medmonthsspouse9_cy.Leave += new EventHandler(this.txt_medmonthsspouse16_cy_Leave);
    // 
    // txt_medmonthsspouse8_cy
    // 
    txt_medmonthsspouse8_cy.Location = new Point(3, 169);
    txt_medmonthsspouse8_cy.Name = "txt_medmonthsspouse8_cy";
    txt_medmonthsspouse8_cy.Properties.Appearance.Options.UseTextOptions = true;
    txt_medmonthsspouse8_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
    txt_medmonthsspouse8_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
    txt_medmonthsspouse8_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
    txt_medmonthsspouse8_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
    txt_medmonthsspouse8_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
    txt_medmonthsspouse8_cy.Properties.Mask.EditMask = "#,###,##,#0";
    txt_medmonthsspouse8_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
    txt_medmonthsspouse8_cy.Properties.Mask.PlaceHolder = ' ';
    txt_medmonthsspouse8_cy.Properties.Mask.ShowPlaceHolders = false;
    txt_medmonthsspouse8_cy.Size = new Size(112, 20);
    txt_medmonthsspouse8_cy.TabIndex = 120;
    txt_medmonthsspouse8_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
    txt_medmonthsspouse8_cy.TextChanged += new EventHandler(this.txt_approvedbodies_cy_TextChanged);
    txt_medmonthsspouse8_cy.Leave += new EventHandler(this.txt_medmonthsspouse16_cy_Leave);
    // 
    // txt_medmonthsspouse7_cy
    // 
    txt_medmonthsspouse7_cy.Location = new Point(3, 145);
    txt_medmonthsspouse7_cy.Name = "txt_medmonthsspouse7_cy";
    txt_medmonthsspouse7_cy.Properties.Appearance.Options.UseTextOptions = true;
    txt_medmonthsspouse7_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
    txt_medmonthsspouse7_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
    txt_medmonthsspouse7_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
    txt_medmonthsspouse7_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
    txt_medmonthsspouse7_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
    txt_medmonthsspouse7_cy.Properties.Mask.EditMask = "#,###,##,#0";
    txt_medmonthsspouse7_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
    txt_medmonthsspouse7_cy.Properties.Mask.PlaceHolder = ' ';
    txt_medmonthsspouse7_cy.Properties.Mask.ShowPlaceHolders = false;
    txt_medmonthsspouse7_cy.Size = new Size(112, 20);
    txt_medmonthsspouse7_cy.TabIndex = 115;
    txt_medmonthsspouse7_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
    txt_medmonthsspouse7_cy.TextChanged += new EventHandler(this.txt_approvedbodies_cy_TextChanged);
    txt_medmonthsspouse7_cy.Leave += new EventHandler(this.txt_medmonthsspouse16_cy_Leave);
    // 
    // txt_medmonthsspouse6_cy
    // 
    txt_medmonthsspouse6_cy.Location = new Point(3, 121);
    txt_medmonthsspouse6_cy.Name = "txt_medmonthsspouse6_cy";
    txt_medmonthsspouse6_cy.Properties.Appearance.Options.UseTextOptions = true;
    txt_medmonthsspouse6_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
    txt_medmonthsspouse6_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
    txt_medmonthsspouse6_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
    txt_medmonthsspouse6_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
    txt_medmonthsspouse6_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
    txt_medmonthsspouse6_cy.Properties.Mask.EditMask = "#,###,##,#0";
    txt_medmonthsspouse6_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
    txt_medmonthsspouse6_cy.Properties.Mask.PlaceHolder = ' ';
    txt_medmonthsspouse6_cy.Properties.Mask.ShowPlaceHolders = false;
    txt_medmonthsspouse6_cy.Size = new Size(112, 20);
    txt_medmonthsspouse6_cy.TabIndex = 110;
    txt_medmonthsspouse6_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
    txt_medmonthsspouse6_cy.TextChanged += new EventHandler(this.txt_approvedbodies_cy_TextChanged);
    txt_medmonthsspouse6_cy.Leave += new EventHandler(this.txt_medmonthsspouse16_cy_Leave);
    // 
    // txt_medmonthsspouse5_cy
    // 
    txt_medmonthsspouse5_cy.Location = new Point(3, 98);
    txt_medmonthsspouse5_cy.Name = "txt_medmonthsspouse5_cy";
    txt_medmonthsspouse5_cy.Properties.Appearance.Options.UseTextOptions = true;
    txt_medmonthsspouse5_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
    txt_medmonthsspouse5_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
    txt_medmonthsspouse5_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
    txt_medmonthsspouse5_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
    txt_medmonthsspouse5_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
    txt_medmonthsspouse5_cy.Properties.Mask.EditMask = "#,###,##,#0";
    txt_medmonthsspouse5_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
    txt_medmonthsspouse5_cy.Properties.Mask.PlaceHolder = ' ';
    txt_medmonthsspouse5_cy.Properties.Mask.ShowPlaceHolders = false;
    txt_medmonthsspouse5_cy.Size = new Size(112, 20);
    txt_medmonthsspouse5_cy.TabIndex = 105;
    txt_medmonthsspouse5_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
    txt_medmonthsspouse5_cy.TextChanged += new EventHandler(this.txt_approvedbodies_cy_TextChanged);
    txt_medmonthsspouse5_cy.Leave += new EventHandler(this.txt_medmonthsspouse16_cy_Leave);
    // 
    // txt_medmonthsspouse4_cy
    // 
    txt_medmonthsspouse4_cy.Location = new Point(3, 75);
    txt_medmonthsspouse4_cy.Name = "txt_medmonthsspouse4_cy";
    txt_medmonthsspouse4_cy.Properties.Appearance.Options.UseTextOptions = true;
    txt_medmonthsspouse4_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
    txt_medmonthsspouse4_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
    txt_medmonthsspouse4_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
    txt_medmonthsspouse4_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
    txt_medmonthsspouse4_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
    txt_medmonthsspouse4_cy.Properties.Mask.EditMask = "#,###,##,#0";
    txt_medmonthsspouse4_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
    txt_medmonthsspouse4_cy.Properties.Mask.PlaceHolder = ' ';
    txt_medmonthsspouse4_cy.Properties.Mask.ShowPlaceHolders = false;
    txt_medmonthsspouse4_cy.Size = new Size(112, 20);
    txt_medmonthsspouse4_cy.TabIndex = 100;
    txt_medmonthsspouse4_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
  }
}
}
