/*
 * Lays out right-aligned numeric amount editors in a panel and gives them a shared format and
 * shared event handlers.
 */
using DesktopLicensing;
using PT_BusinessLayer;
using PT_WinDataLayer;
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Personal_TAX
{
  public partial class frmPersonalTaxCredits2019 : frm_Master
  {
    /// <summary>
    /// Display and edit formats use one pattern, so an amount looks the same while it is typed and
    /// after focus leaves.
    /// </summary>
    private void InitializeComponentPart20()
    {
      txt_medamtpaidself13_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      txt_medamtpaidself13_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
      txt_medamtpaidself13_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      txt_medamtpaidself13_cy.Properties.Mask.EditMask = "#,###,##,#0";
      txt_medamtpaidself13_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      txt_medamtpaidself13_cy.Properties.Mask.PlaceHolder = ' ';
      txt_medamtpaidself13_cy.Properties.Mask.ShowPlaceHolders = false;
      txt_medamtpaidself13_cy.Size = new System.Drawing.Size(149, 22);
      txt_medamtpaidself13_cy.TabIndex = 64;
      txt_medamtpaidself13_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_claim_Spin);
      txt_medamtpaidself13_cy.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
      txt_medamtpaidself13_cy.Leave += new System.EventHandler(txt_medmonthsspouse16_cy_Leave);
      // 
      // txt_medamtpaidself12_cy
      // 
      txt_medamtpaidself12_cy.Location = new System.Drawing.Point(4, 343);
      txt_medamtpaidself12_cy.Margin = new System.Windows.Forms.Padding(4);
      txt_medamtpaidself12_cy.Name = "txt_medamtpaidself12_cy";
      txt_medamtpaidself12_cy.Properties.Appearance.Options.UseTextOptions = true;
      txt_medamtpaidself12_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      txt_medamtpaidself12_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
      txt_medamtpaidself12_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      txt_medamtpaidself12_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
      txt_medamtpaidself12_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      txt_medamtpaidself12_cy.Properties.Mask.EditMask = "#,###,##,#0";
      txt_medamtpaidself12_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      txt_medamtpaidself12_cy.Properties.Mask.PlaceHolder = ' ';
      txt_medamtpaidself12_cy.Properties.Mask.ShowPlaceHolders = false;
      txt_medamtpaidself12_cy.Size = new System.Drawing.Size(149, 22);
      txt_medamtpaidself12_cy.TabIndex = 59;
      txt_medamtpaidself12_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_claim_Spin);
      txt_medamtpaidself12_cy.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
      txt_medamtpaidself12_cy.Leave += new System.EventHandler(txt_medmonthsspouse16_cy_Leave);
      // 
      // txt_medamtpaidself11_cy
      // 
      txt_medamtpaidself11_cy.Location = new System.Drawing.Point(4, 313);
      txt_medamtpaidself11_cy.Margin = new System.Windows.Forms.Padding(4);
      txt_medamtpaidself11_cy.Name = "txt_medamtpaidself11_cy";
      txt_medamtpaidself11_cy.Properties.Appearance.Options.UseTextOptions = true;
      txt_medamtpaidself11_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      txt_medamtpaidself11_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
      txt_medamtpaidself11_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      txt_medamtpaidself11_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
      txt_medamtpaidself11_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      txt_medamtpaidself11_cy.Properties.Mask.EditMask = "#,###,##,#0";
      txt_medamtpaidself11_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      txt_medamtpaidself11_cy.Properties.Mask.PlaceHolder = ' ';
      txt_medamtpaidself11_cy.Properties.Mask.ShowPlaceHolders = false;
      txt_medamtpaidself11_cy.Size = new System.Drawing.Size(149, 22);
      txt_medamtpaidself11_cy.TabIndex = 54;
      txt_medamtpaidself11_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_claim_Spin);
      txt_medamtpaidself11_cy.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
      txt_medamtpaidself11_cy.Leave += new System.EventHandler(txt_medmonthsspouse16_cy_Leave);
      // 
      // txt_medamtpaidself10_cy
      // 
      txt_medamtpaidself10_cy.Location = new System.Drawing.Point(4, 282);
      txt_medamtpaidself10_cy.Margin = new System.Windows.Forms.Padding(4);
      txt_medamtpaidself10_cy.Name = "txt_medamtpaidself10_cy";
      txt_medamtpaidself10_cy.Properties.Appearance.Options.UseTextOptions = true;
      txt_medamtpaidself10_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      txt_medamtpaidself10_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
      txt_medamtpaidself10_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      txt_medamtpaidself10_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
      txt_medamtpaidself10_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      txt_medamtpaidself10_cy.Properties.Mask.EditMask = "#,###,##,#0";
      txt_medamtpaidself10_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      txt_medamtpaidself10_cy.Properties.Mask.PlaceHolder = ' ';
      txt_medamtpaidself10_cy.Properties.Mask.ShowPlaceHolders = false;
      txt_medamtpaidself10_cy.Size = new System.Drawing.Size(149, 22);
      txt_medamtpaidself10_cy.TabIndex = 49;
      txt_medamtpaidself10_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_claim_Spin);
      txt_medamtpaidself10_cy.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
      txt_medamtpaidself10_cy.Leave += new System.EventHandler(txt_medmonthsspouse16_cy_Leave);
      // 
      // txt_medamtpaidself9_cy
      // 
      txt_medamtpaidself9_cy.Location = new System.Drawing.Point(4, 251);
      txt_medamtpaidself9_cy.Margin = new System.Windows.Forms.Padding(4);
      txt_medamtpaidself9_cy.Name = "txt_medamtpaidself9_cy";
      txt_medamtpaidself9_cy.Properties.Appearance.Options.UseTextOptions = true;
      txt_medamtpaidself9_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      txt_medamtpaidself9_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
      txt_medamtpaidself9_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      txt_medamtpaidself9_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
      txt_medamtpaidself9_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      txt_medamtpaidself9_cy.Properties.Mask.EditMask = "#,###,##,#0";
      txt_medamtpaidself9_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      txt_medamtpaidself9_cy.Properties.Mask.PlaceHolder = ' ';
      txt_medamtpaidself9_cy.Properties.Mask.ShowPlaceHolders = false;
      txt_medamtpaidself9_cy.Size = new System.Drawing.Size(149, 22);
      txt_medamtpaidself9_cy.TabIndex = 44;
      txt_medamtpaidself9_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_claim_Spin);
      txt_medamtpaidself9_cy.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
      txt_medamtpaidself9_cy.Leave += new System.EventHandler(txt_medmonthsspouse16_cy_Leave);
      // 
      // txt_medamtpaidself8_cy
      // 
      txt_medamtpaidself8_cy.Location = new System.Drawing.Point(4, 221);
      txt_medamtpaidself8_cy.Margin = new System.Windows.Forms.Padding(4);
      txt_medamtpaidself8_cy.Name = "txt_medamtpaidself8_cy";
      txt_medamtpaidself8_cy.Properties.Appearance.Options.UseTextOptions = true;
      txt_medamtpaidself8_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      txt_medamtpaidself8_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
      txt_medamtpaidself8_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      txt_medamtpaidself8_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
      txt_medamtpaidself8_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      txt_medamtpaidself8_cy.Properties.Mask.EditMask = "#,###,##,#0";
      txt_medamtpaidself8_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      txt_medamtpaidself8_cy.Properties.Mask.PlaceHolder = ' ';
      txt_medamtpaidself8_cy.Properties.Mask.ShowPlaceHolders = false;
      txt_medamtpaidself8_cy.Size = new System.Drawing.Size(149, 22);
      txt_medamtpaidself8_cy.TabIndex = 39;
      txt_medamtpaidself8_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_claim_Spin);
      txt_medamtpaidself8_cy.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
      txt_medamtpaidself8_cy.Leave += new System.EventHandler(txt_medmonthsspouse16_cy_Leave);
      // 
      // txt_medamtpaidself7_cy
      // 
      txt_medamtpaidself7_cy.Location = new System.Drawing.Point(4, 190);
      txt_medamtpaidself7_cy.Margin = new System.Windows.Forms.Padding(4);
      txt_medamtpaidself7_cy.Name = "txt_medamtpaidself7_cy";
      txt_medamtpaidself7_cy.Properties.Appearance.Options.UseTextOptions = true;
      txt_medamtpaidself7_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      txt_medamtpaidself7_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
      txt_medamtpaidself7_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      txt_medamtpaidself7_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
      txt_medamtpaidself7_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      txt_medamtpaidself7_cy.Properties.Mask.EditMask = "#,###,##,#0";
      txt_medamtpaidself7_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      txt_medamtpaidself7_cy.Properties.Mask.PlaceHolder = ' ';
      txt_medamtpaidself7_cy.Properties.Mask.ShowPlaceHolders = false;
      txt_medamtpaidself7_cy.Size = new System.Drawing.Size(149, 22);
      txt_medamtpaidself7_cy.TabIndex = 34;
      txt_medamtpaidself7_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_claim_Spin);
      txt_medamtpaidself7_cy.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
      txt_medamtpaidself7_cy.Leave += new System.EventHandler(txt_medmonthsspouse16_cy_Leave);
      // 
      // txt_medamtpaidself6_cy
      // 
      txt_medamtpaidself6_cy.Location = new System.Drawing.Point(4, 158);
      txt_medamtpaidself6_cy.Margin = new System.Windows.Forms.Padding(4);
      txt_medamtpaidself6_cy.Name = "txt_medamtpaidself6_cy";
      txt_medamtpaidself6_cy.Properties.Appearance.Options.UseTextOptions = true;
      txt_medamtpaidself6_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      txt_medamtpaidself6_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
      txt_medamtpaidself6_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      txt_medamtpaidself6_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
      txt_medamtpaidself6_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      txt_medamtpaidself6_cy.Properties.Mask.EditMask = "#,###,##,#0";
      txt_medamtpaidself6_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      txt_medamtpaidself6_cy.Properties.Mask.PlaceHolder = ' ';
      txt_medamtpaidself6_cy.Properties.Mask.ShowPlaceHolders = false;
      txt_medamtpaidself6_cy.Size = new System.Drawing.Size(149, 22);
      txt_medamtpaidself6_cy.TabIndex = 29;
      txt_medamtpaidself6_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_claim_Spin);
      txt_medamtpaidself6_cy.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
      txt_medamtpaidself6_cy.Leave += new System.EventHandler(txt_medmonthsspouse16_cy_Leave);
      // 
      // txt_medamtpaidself5_cy
      // 
      txt_medamtpaidself5_cy.Location = new System.Drawing.Point(4, 128);
      txt_medamtpaidself5_cy.Margin = new System.Windows.Forms.Padding(4);
      txt_medamtpaidself5_cy.Name = "txt_medamtpaidself5_cy";
      txt_medamtpaidself5_cy.Properties.Appearance.Options.UseTextOptions = true;
      txt_medamtpaidself5_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      txt_medamtpaidself5_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
      txt_medamtpaidself5_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      txt_medamtpaidself5_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
      txt_medamtpaidself5_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      txt_medamtpaidself5_cy.Properties.Mask.EditMask = "#,###,##,#0";
      txt_medamtpaidself5_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      txt_medamtpaidself5_cy.Properties.Mask.PlaceHolder = ' ';
      txt_medamtpaidself5_cy.Properties.Mask.ShowPlaceHolders = false;
      txt_medamtpaidself5_cy.Size = new System.Drawing.Size(149, 22);
      txt_medamtpaidself5_cy.TabIndex = 24;
      txt_medamtpaidself5_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_claim_Spin);
      txt_medamtpaidself5_cy.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
      txt_medamtpaidself5_cy.Leave += new System.EventHandler(txt_medmonthsspouse16_cy_Leave);
      // 
      // txt_medamtpaidself4_cy
      // 
      txt_medamtpaidself4_cy.Location = new System.Drawing.Point(4, 98);
      txt_medamtpaidself4_cy.Margin = new System.Windows.Forms.Padding(4);
      txt_medamtpaidself4_cy.Name = "txt_medamtpaidself4_cy";
      txt_medamtpaidself4_cy.Properties.Appearance.Options.UseTextOptions = true;
      txt_medamtpaidself4_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      txt_medamtpaidself4_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
      txt_medamtpaidself4_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      txt_medamtpaidself4_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
      txt_medamtpaidself4_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      txt_medamtpaidself4_cy.Properties.Mask.EditMask = "#,###,##,#0";
      txt_medamtpaidself4_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      txt_medamtpaidself4_cy.Properties.Mask.PlaceHolder = ' ';
      txt_medamtpaidself4_cy.Properties.Mask.ShowPlaceHolders = false;
      txt_medamtpaidself4_cy.Size = new System.Drawing.Size(149, 22);
      txt_medamtpaidself4_cy.TabIndex = 19;
      txt_medamtpaidself4_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_claim_Spin);
      txt_medamtpaidself4_cy.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
      txt_medamtpaidself4_cy.Leave += new System.EventHandler(txt_medmonthsspouse16_cy_Leave);
      // 
      // txt_medamtpaidself3_cy
      // 
      txt_medamtpaidself3_cy.Location = new System.Drawing.Point(4, 68);
      txt_medamtpaidself3_cy.Margin = new System.Windows.Forms.Padding(4);
      txt_medamtpaidself3_cy.Name = "txt_medamtpaidself3_cy";
      txt_medamtpaidself3_cy.Properties.Appearance.Options.UseTextOptions = true;
      txt_medamtpaidself3_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      txt_medamtpaidself3_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
      txt_medamtpaidself3_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      txt_medamtpaidself3_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
      txt_medamtpaidself3_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      txt_medamtpaidself3_cy.Properties.Mask.EditMask = "#,###,##,#0";
      txt_medamtpaidself3_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      txt_medamtpaidself3_cy.Properties.Mask.PlaceHolder = ' ';
      txt_medamtpaidself3_cy.Properties.Mask.ShowPlaceHolders = false;
      txt_medamtpaidself3_cy.Size = new System.Drawing.Size(149, 22);
      txt_medamtpaidself3_cy.TabIndex = 14;
      txt_medamtpaidself3_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_claim_Spin);
      txt_medamtpaidself3_cy.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
      txt_medamtpaidself3_cy.Leave += new System.EventHandler(txt_medmonthsspouse16_cy_Leave);
      // 
      // txt_medamtpaidself2_cy
      // 
      txt_medamtpaidself2_cy.Location = new System.Drawing.Point(4, 38);
      txt_medamtpaidself2_cy.Margin = new System.Windows.Forms.Padding(4);
      txt_medamtpaidself2_cy.Name = "txt_medamtpaidself2_cy";
      txt_medamtpaidself2_cy.Properties.Appearance.Options.UseTextOptions = true;
      txt_medamtpaidself2_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      txt_medamtpaidself2_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
      txt_medamtpaidself2_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      txt_medamtpaidself2_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
      txt_medamtpaidself2_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      txt_medamtpaidself2_cy.Properties.Mask.EditMask = "#,###,##,#0";
      txt_medamtpaidself2_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      txt_medamtpaidself2_cy.Properties.Mask.PlaceHolder = ' ';
      txt_medamtpaidself2_cy.Properties.Mask.ShowPlaceHolders = false;
      txt_medamtpaidself2_cy.Size = new System.Drawing.Size(149, 22);
      txt_medamtpaidself2_cy.TabIndex = 9;
      txt_medamtpaidself2_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_claim_Spin);
      txt_medamtpaidself2_cy.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
      txt_medamtpaidself2_cy.Leave += new System.EventHandler(txt_medmonthsspouse16_cy_Leave);
      // 
      // txt_medamtpaidself1_cy
      // 
      txt_medamtpaidself1_cy.Location = new System.Drawing.Point(4, 8);
      txt_medamtpaidself1_cy.Margin = new System.Windows.Forms.Padding(4);
      txt_medamtpaidself1_cy.Name = "txt_medamtpaidself1_cy";
      txt_medamtpaidself1_cy.Properties.Appearance.Options.UseTextOptions = true;
      txt_medamtpaidself1_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      txt_medamtpaidself1_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
      txt_medamtpaidself1_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      txt_medamtpaidself1_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
      txt_medamtpaidself1_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      txt_medamtpaidself1_cy.Properties.Mask.EditMask = "#,###,##,#0";
      txt_medamtpaidself1_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      txt_medamtpaidself1_cy.Properties.Mask.PlaceHolder = ' ';
      txt_medamtpaidself1_cy.Properties.Mask.ShowPlaceHolders = false;
      txt_medamtpaidself1_cy.Size = new System.Drawing.Size(149, 22);
      txt_medamtpaidself1_cy.TabIndex = 4;
      txt_medamtpaidself1_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_claim_Spin);
      txt_medamtpaidself1_cy.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
      txt_medamtpaidself1_cy.Leave += new System.EventHandler(txt_medmonthsspouse16_cy_Leave);
      // 
      // panel69
      // 
      panel69.Controls.Add(txt_medamtgrosspremiumspouse16_cy);
      panel69.Controls.Add(txt_medamtgrosspremiumspouse15_cy);
      panel69.Controls.Add(txt_medamtgrosspremiumspouse14_cy);
      panel69.Controls.Add(txt_medamtgrosspremiumspouse13_cy);
      panel69.Controls.Add(txt_medamtgrosspremiumspouse12_cy);
      panel69.Controls.Add(txt_medamtgrosspremiumspouse11_cy);
      panel69.Controls.Add(txt_medamtgrosspremiumspouse10_cy);
      panel69.Controls.Add(txt_medamtgrosspremiumspouse9_cy);
      panel69.Controls.Add(txt_medamtgrosspremiumspouse8_cy);
      panel69.Controls.Add(txt_medamtgrosspremiumspouse7_cy);
      panel69.Controls.Add(txt_medamtgrosspremiumspouse6_cy);
      panel69.Controls.Add(txt_medamtgrosspremiumspouse5_cy);
      panel69.Controls.Add(txt_medamtgrosspremiumspouse4_cy);
      panel69.Controls.Add(txt_medamtgrosspremiumspouse3_cy);
      panel69.Controls.Add(txt_medamtgrosspremiumspouse2_cy);
      panel69.Controls.Add(txt_medamtgrosspremiumspouse1_cy);
      panel69.Location = new System.Drawing.Point(249, 847);
      panel69.Margin = new System.Windows.Forms.Padding(4);
      panel69.Name = "panel69";
      panel69.Size = new System.Drawing.Size(157, 500);
      panel69.TabIndex = 210;
      // 
      // txt_medamtgrosspremiumspouse16_cy
      // 
      txt_medamtgrosspremiumspouse16_cy.Location = new System.Drawing.Point(4, 463);
      txt_medamtgrosspremiumspouse16_cy.Margin = new System.Windows.Forms.Padding(4);
      txt_medamtgrosspremiumspouse16_cy.Name = "txt_medamtgrosspremiumspouse16_cy";
      txt_medamtgrosspremiumspouse16_cy.Properties.Appearance.Options.UseTextOptions = true;
      txt_medamtgrosspremiumspouse16_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      txt_medamtgrosspremiumspouse16_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
      txt_medamtgrosspremiumspouse16_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      txt_medamtgrosspremiumspouse16_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
      txt_medamtgrosspremiumspouse16_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      txt_medamtgrosspremiumspouse16_cy.Properties.Mask.EditMask = "#,###,##,#0";
      txt_medamtgrosspremiumspouse16_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      txt_medamtgrosspremiumspouse16_cy.Properties.Mask.PlaceHolder = ' ';
      txt_medamtgrosspremiumspouse16_cy.Properties.Mask.ShowPlaceHolders = false;
      txt_medamtgrosspremiumspouse16_cy.Size = new System.Drawing.Size(149, 22);
      txt_medamtgrosspremiumspouse16_cy.TabIndex = 157;
      txt_medamtgrosspremiumspouse16_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_claim_Spin);
      txt_medamtgrosspremiumspouse16_cy.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
      txt_medamtgrosspremiumspouse16_cy.Leave += new System.EventHandler(txt_medmonthsspouse16_cy_Leave);
      // 
      // txt_medamtgrosspremiumspouse15_cy
      // 
      txt_medamtgrosspremiumspouse15_cy.Location = new System.Drawing.Point(4, 433);
      txt_medamtgrosspremiumspouse15_cy.Margin = new System.Windows.Forms.Padding(4);
      txt_medamtgrosspremiumspouse15_cy.Name = "txt_medamtgrosspremiumspouse15_cy";
      txt_medamtgrosspremiumspouse15_cy.Properties.Appearance.Options.UseTextOptions = true;
      txt_medamtgrosspremiumspouse15_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      txt_medamtgrosspremiumspouse15_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
      txt_medamtgrosspremiumspouse15_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      txt_medamtgrosspremiumspouse15_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
      txt_medamtgrosspremiumspouse15_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      txt_medamtgrosspremiumspouse15_cy.Properties.Mask.EditMask = "#,###,##,#0";
      txt_medamtgrosspremiumspouse15_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      txt_medamtgrosspremiumspouse15_cy.Properties.Mask.PlaceHolder = ' ';
      txt_medamtgrosspremiumspouse15_cy.Properties.Mask.ShowPlaceHolders = false;
      txt_medamtgrosspremiumspouse15_cy.Size = new System.Drawing.Size(149, 22);
      txt_medamtgrosspremiumspouse15_cy.TabIndex = 152;
      txt_medamtgrosspremiumspouse15_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_claim_Spin);
      txt_medamtgrosspremiumspouse15_cy.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
      txt_medamtgrosspremiumspouse15_cy.Leave += new System.EventHandler(txt_medmonthsspouse16_cy_Leave);
      // 
      // txt_medamtgrosspremiumspouse14_cy
      // 
      txt_medamtgrosspremiumspouse14_cy.Location = new System.Drawing.Point(4, 403);
      txt_medamtgrosspremiumspouse14_cy.Margin = new System.Windows.Forms.Padding(4);
      txt_medamtgrosspremiumspouse14_cy.Name = "txt_medamtgrosspremiumspouse14_cy";
      txt_medamtgrosspremiumspouse14_cy.Properties.Appearance.Options.UseTextOptions = true;
      txt_medamtgrosspremiumspouse14_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      txt_medamtgrosspremiumspouse14_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
      txt_medamtgrosspremiumspouse14_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      txt_medamtgrosspremiumspouse14_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
      txt_medamtgrosspremiumspouse14_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      txt_medamtgrosspremiumspouse14_cy.Properties.Mask.EditMask = "#,###,##,#0";
      txt_medamtgrosspremiumspouse14_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      txt_medamtgrosspremiumspouse14_cy.Properties.Mask.PlaceHolder = ' ';
      txt_medamtgrosspremiumspouse14_cy.Properties.Mask.ShowPlaceHolders = false;
      txt_medamtgrosspremiumspouse14_cy.Size = new System.Drawing.Size(149, 22);
      txt_medamtgrosspremiumspouse14_cy.TabIndex = 147;
      txt_medamtgrosspremiumspouse14_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_claim_Spin);
      txt_medamtgrosspremiumspouse14_cy.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
      txt_medamtgrosspremiumspouse14_cy.Leave += new System.EventHandler(txt_medmonthsspouse16_cy_Leave);
      // 
      // txt_medamtgrosspremiumspouse13_cy
      // 
      txt_medamtgrosspremiumspouse13_cy.Location = new System.Drawing.Point(4, 373);
      txt_medamtgrosspremiumspouse13_cy.Margin = new System.Windows.Forms.Padding(4);
      txt_medamtgrosspremiumspouse13_cy.Name = "txt_medamtgrosspremiumspouse13_cy";
      txt_medamtgrosspremiumspouse13_cy.Properties.Appearance.Options.UseTextOptions = true;
      txt_medamtgrosspremiumspouse13_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      txt_medamtgrosspremiumspouse13_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
      txt_medamtgrosspremiumspouse13_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      txt_medamtgrosspremiumspouse13_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
      txt_medamtgrosspremiumspouse13_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      txt_medamtgrosspremiumspouse13_cy.Properties.Mask.EditMask = "#,###,##,#0";
      txt_medamtgrosspremiumspouse13_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      txt_medamtgrosspremiumspouse13_cy.Properties.Mask.PlaceHolder = ' ';
      txt_medamtgrosspremiumspouse13_cy.Properties.Mask.ShowPlaceHolders = false;
      txt_medamtgrosspremiumspouse13_cy.Size = new System.Drawing.Size(149, 22);
      txt_medamtgrosspremiumspouse13_cy.TabIndex = 142;
      txt_medamtgrosspremiumspouse13_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_claim_Spin);
      txt_medamtgrosspremiumspouse13_cy.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
      txt_medamtgrosspremiumspouse13_cy.Leave += new System.EventHandler(txt_medmonthsspouse16_cy_Leave);
      // 
      // txt_medamtgrosspremiumspouse12_cy
      // 
      txt_medamtgrosspremiumspouse12_cy.Location = new System.Drawing.Point(4, 343);
      txt_medamtgrosspremiumspouse12_cy.Margin = new System.Windows.Forms.Padding(4);
      txt_medamtgrosspremiumspouse12_cy.Name = "txt_medamtgrosspremiumspouse12_cy";
      txt_medamtgrosspremiumspouse12_cy.Properties.Appearance.Options.UseTextOptions = true;
      txt_medamtgrosspremiumspouse12_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      txt_medamtgrosspremiumspouse12_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
      txt_medamtgrosspremiumspouse12_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      txt_medamtgrosspremiumspouse12_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
      txt_medamtgrosspremiumspouse12_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      txt_medamtgrosspremiumspouse12_cy.Properties.Mask.EditMask = "#,###,##,#0";
      txt_medamtgrosspremiumspouse12_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      txt_medamtgrosspremiumspouse12_cy.Properties.Mask.PlaceHolder = ' ';
      txt_medamtgrosspremiumspouse12_cy.Properties.Mask.ShowPlaceHolders = false;
      txt_medamtgrosspremiumspouse12_cy.Size = new System.Drawing.Size(149, 22);
      txt_medamtgrosspremiumspouse12_cy.TabIndex = 137;
      txt_medamtgrosspremiumspouse12_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_claim_Spin);
      txt_medamtgrosspremiumspouse12_cy.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
      txt_medamtgrosspremiumspouse12_cy.Leave += new System.EventHandler(txt_medmonthsspouse16_cy_Leave);
      // 
      // txt_medamtgrosspremiumspouse11_cy
      // 
      txt_medamtgrosspremiumspouse11_cy.Location = new System.Drawing.Point(4, 313);
      txt_medamtgrosspremiumspouse11_cy.Margin = new System.Windows.Forms.Padding(4);
      txt_medamtgrosspremiumspouse11_cy.Name = "txt_medamtgrosspremiumspouse11_cy";
      txt_medamtgrosspremiumspouse11_cy.Properties.Appearance.Options.UseTextOptions = true;
      txt_medamtgrosspremiumspouse11_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      txt_medamtgrosspremiumspouse11_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
      txt_medamtgrosspremiumspouse11_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      txt_medamtgrosspremiumspouse11_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
      txt_medamtgrosspremiumspouse11_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      txt_medamtgrosspremiumspouse11_cy.Properties.Mask.EditMask = "#,###,##,#0";
      txt_medamtgrosspremiumspouse11_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      txt_medamtgrosspremiumspouse11_cy.Properties.Mask.PlaceHolder = ' ';
      txt_medamtgrosspremiumspouse11_cy.Properties.Mask.ShowPlaceHolders = false;
      txt_medamtgrosspremiumspouse11_cy.Size = new System.Drawing.Size(149, 22);
      txt_medamtgrosspremiumspouse11_cy.TabIndex = 132;
      txt_medamtgrosspremiumspouse11_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_claim_Spin);
      txt_medamtgrosspremiumspouse11_cy.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
      txt_medamtgrosspremiumspouse11_cy.Leave += new System.EventHandler(txt_medmonthsspouse16_cy_Leave);
      // 
      // txt_medamtgrosspremiumspouse10_cy
      // 
      txt_medamtgrosspremiumspouse10_cy.Location = new System.Drawing.Point(4, 282);
      txt_medamtgrosspremiumspouse10_cy.Margin = new System.Windows.Forms.Padding(4);
      txt_medamtgrosspremiumspouse10_cy.Name = "txt_medamtgrosspremiumspouse10_cy";
      txt_medamtgrosspremiumspouse10_cy.Properties.Appearance.Options.UseTextOptions = true;
      txt_medamtgrosspremiumspouse10_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      txt_medamtgrosspremiumspouse10_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
      txt_medamtgrosspremiumspouse10_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      txt_medamtgrosspremiumspouse10_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
      txt_medamtgrosspremiumspouse10_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      txt_medamtgrosspremiumspouse10_cy.Properties.Mask.EditMask = "#,###,##,#0";
      txt_medamtgrosspremiumspouse10_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      txt_medamtgrosspremiumspouse10_cy.Properties.Mask.PlaceHolder = ' ';
      txt_medamtgrosspremiumspouse10_cy.Properties.Mask.ShowPlaceHolders = false;
      txt_medamtgrosspremiumspouse10_cy.Size = new System.Drawing.Size(149, 22);
      txt_medamtgrosspremiumspouse10_cy.TabIndex = 127;
      txt_medamtgrosspremiumspouse10_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_claim_Spin);
      txt_medamtgrosspremiumspouse10_cy.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
      txt_medamtgrosspremiumspouse10_cy.Leave += new System.EventHandler(txt_medmonthsspouse16_cy_Leave);
      // 
      // txt_medamtgrosspremiumspouse9_cy
      // 
      txt_medamtgrosspremiumspouse9_cy.Location = new System.Drawing.Point(4, 251);
      txt_medamtgrosspremiumspouse9_cy.Margin = new System.Windows.Forms.Padding(4);
      txt_medamtgrosspremiumspouse9_cy.Name = "txt_medamtgrosspremiumspouse9_cy";
      txt_medamtgrosspremiumspouse9_cy.Properties.Appearance.Options.UseTextOptions = true;
      txt_medamtgrosspremiumspouse9_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      txt_medamtgrosspremiumspouse9_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
      txt_medamtgrosspremiumspouse9_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      txt_medamtgrosspremiumspouse9_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
      txt_medamtgrosspremiumspouse9_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      txt_medamtgrosspremiumspouse9_cy.Properties.Mask.EditMask = "#,###,##,#0";
      txt_medamtgrosspremiumspouse9_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      txt_medamtgrosspremiumspouse9_cy.Properties.Mask.PlaceHolder = ' ';
      txt_medamtgrosspremiumspouse9_cy.Properties.Mask.ShowPlaceHolders = false;
      txt_medamtgrosspremiumspouse9_cy.Size = new System.Drawing.Size(149, 22);
      txt_medamtgrosspremiumspouse9_cy.TabIndex = 122;
      txt_medamtgrosspremiumspouse9_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_claim_Spin);
      txt_medamtgrosspremiumspouse9_cy.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
      txt_medamtgrosspremiumspouse9_cy.Leave += new System.EventHandler(txt_medmonthsspouse16_cy_Leave);
      // 
      // txt_medamtgrosspremiumspouse8_cy
      // 
      txt_medamtgrosspremiumspouse8_cy.Location = new System.Drawing.Point(4, 221);
      txt_medamtgrosspremiumspouse8_cy.Margin = new System.Windows.Forms.Padding(4);
      txt_medamtgrosspremiumspouse8_cy.Name = "txt_medamtgrosspremiumspouse8_cy";
      txt_medamtgrosspremiumspouse8_cy.Properties.Appearance.Options.UseTextOptions = true;
      txt_medamtgrosspremiumspouse8_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      txt_medamtgrosspremiumspouse8_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
      txt_medamtgrosspremiumspouse8_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      txt_medamtgrosspremiumspouse8_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
      txt_medamtgrosspremiumspouse8_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      txt_medamtgrosspremiumspouse8_cy.Properties.Mask.EditMask = "#,###,##,#0";
      txt_medamtgrosspremiumspouse8_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      txt_medamtgrosspremiumspouse8_cy.Properties.Mask.PlaceHolder = ' ';
      txt_medamtgrosspremiumspouse8_cy.Properties.Mask.ShowPlaceHolders = false;
      txt_medamtgrosspremiumspouse8_cy.Size = new System.Drawing.Size(149, 22);
      txt_medamtgrosspremiumspouse8_cy.TabIndex = 117;
      txt_medamtgrosspremiumspouse8_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_claim_Spin);
      txt_medamtgrosspremiumspouse8_cy.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
      txt_medamtgrosspremiumspouse8_cy.Leave += new System.EventHandler(txt_medmonthsspouse16_cy_Leave);
      // 
      // txt_medamtgrosspremiumspouse7_cy
      // 
      txt_medamtgrosspremiumspouse7_cy.Location = new System.Drawing.Point(4, 190);
      txt_medamtgrosspremiumspouse7_cy.Margin = new System.Windows.Forms.Padding(4);
      txt_medamtgrosspremiumspouse7_cy.Name = "txt_medamtgrosspremiumspouse7_cy";
      txt_medamtgrosspremiumspouse7_cy.Properties.Appearance.Options.UseTextOptions = true;
      txt_medamtgrosspremiumspouse7_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      txt_medamtgrosspremiumspouse7_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
      txt_medamtgrosspremiumspouse7_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      txt_medamtgrosspremiumspouse7_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
      txt_medamtgrosspremiumspouse7_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      txt_medamtgrosspremiumspouse7_cy.Properties.Mask.EditMask = "#,###,##,#0";
      txt_medamtgrosspremiumspouse7_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      txt_medamtgrosspremiumspouse7_cy.Properties.Mask.PlaceHolder = ' ';
      txt_medamtgrosspremiumspouse7_cy.Properties.Mask.ShowPlaceHolders = false;
      txt_medamtgrosspremiumspouse7_cy.Size = new System.Drawing.Size(149, 22);
      txt_medamtgrosspremiumspouse7_cy.TabIndex = 112;
      txt_medamtgrosspremiumspouse7_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_claim_Spin);
      txt_medamtgrosspremiumspouse7_cy.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
      txt_medamtgrosspremiumspouse7_cy.Leave += new System.EventHandler(txt_medmonthsspouse16_cy_Leave);
      // 
      // txt_medamtgrosspremiumspouse6_cy
      // 
      txt_medamtgrosspremiumspouse6_cy.Location = new System.Drawing.Point(4, 158);
      txt_medamtgrosspremiumspouse6_cy.Margin = new System.Windows.Forms.Padding(4);
      txt_medamtgrosspremiumspouse6_cy.Name = "txt_medamtgrosspremiumspouse6_cy";
      txt_medamtgrosspremiumspouse6_cy.Properties.Appearance.Options.UseTextOptions = true;
      txt_medamtgrosspremiumspouse6_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      txt_medamtgrosspremiumspouse6_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
      txt_medamtgrosspremiumspouse6_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      txt_medamtgrosspremiumspouse6_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
      txt_medamtgrosspremiumspouse6_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      txt_medamtgrosspremiumspouse6_cy.Properties.Mask.EditMask = "#,###,##,#0";
      txt_medamtgrosspremiumspouse6_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      txt_medamtgrosspremiumspouse6_cy.Properties.Mask.PlaceHolder = ' ';
      txt_medamtgrosspremiumspouse6_cy.Properties.Mask.ShowPlaceHolders = false;
      txt_medamtgrosspremiumspouse6_cy.Size = new System.Drawing.Size(149, 22);
      txt_medamtgrosspremiumspouse6_cy.TabIndex = 107;
      txt_medamtgrosspremiumspouse6_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_claim_Spin);
      txt_medamtgrosspremiumspouse6_cy.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
      txt_medamtgrosspremiumspouse6_cy.Leave += new System.EventHandler(txt_medmonthsspouse16_cy_Leave);
      // 
      // txt_medamtgrosspremiumspouse5_cy
      // 
      txt_medamtgrosspremiumspouse5_cy.Location = new System.Drawing.Point(4, 128);
      txt_medamtgrosspremiumspouse5_cy.Margin = new System.Windows.Forms.Padding(4);
      txt_medamtgrosspremiumspouse5_cy.Name = "txt_medamtgrosspremiumspouse5_cy";
      txt_medamtgrosspremiumspouse5_cy.Properties.Appearance.Options.UseTextOptions = true;
      txt_medamtgrosspremiumspouse5_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      txt_medamtgrosspremiumspouse5_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
      txt_medamtgrosspremiumspouse5_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      txt_medamtgrosspremiumspouse5_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
      txt_medamtgrosspremiumspouse5_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      txt_medamtgrosspremiumspouse5_cy.Properties.Mask.EditMask = "#,###,##,#0";
      txt_medamtgrosspremiumspouse5_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      txt_medamtgrosspremiumspouse5_cy.Properties.Mask.PlaceHolder = ' ';
      txt_medamtgrosspremiumspouse5_cy.Properties.Mask.ShowPlaceHolders = false;
      txt_medamtgrosspremiumspouse5_cy.Size = new System.Drawing.Size(149, 22);
      txt_medamtgrosspremiumspouse5_cy.TabIndex = 102;
      txt_medamtgrosspremiumspouse5_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_claim_Spin);
      txt_medamtgrosspremiumspouse5_cy.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
      txt_medamtgrosspremiumspouse5_cy.Leave += new System.EventHandler(txt_medmonthsspouse16_cy_Leave);
      // 
      // txt_medamtgrosspremiumspouse4_cy
      // 
      txt_medamtgrosspremiumspouse4_cy.Location = new System.Drawing.Point(4, 98);
      txt_medamtgrosspremiumspouse4_cy.Margin = new System.Windows.Forms.Padding(4);
      txt_medamtgrosspremiumspouse4_cy.Name = "txt_medamtgrosspremiumspouse4_cy";
      txt_medamtgrosspremiumspouse4_cy.Properties.Appearance.Options.UseTextOptions = true;
      txt_medamtgrosspremiumspouse4_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      txt_medamtgrosspremiumspouse4_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
      txt_medamtgrosspremiumspouse4_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      txt_medamtgrosspremiumspouse4_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
      txt_medamtgrosspremiumspouse4_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      txt_medamtgrosspremiumspouse4_cy.Properties.Mask.EditMask = "#,###,##,#0";
      txt_medamtgrosspremiumspouse4_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      txt_medamtgrosspremiumspouse4_cy.Properties.Mask.PlaceHolder = ' ';
      txt_medamtgrosspremiumspouse4_cy.Properties.Mask.ShowPlaceHolders = false;
      txt_medamtgrosspremiumspouse4_cy.Size = new System.Drawing.Size(149, 22);
      txt_medamtgrosspremiumspouse4_cy.TabIndex = 97;
      txt_medamtgrosspremiumspouse4_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_claim_Spin);
      txt_medamtgrosspremiumspouse4_cy.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
      txt_medamtgrosspremiumspouse4_cy.Leave += new System.EventHandler(txt_medmonthsspouse16_cy_Leave);
      // 
      // txt_medamtgrosspremiumspouse3_cy
      // 
      txt_medamtgrosspremiumspouse3_cy.Location = new System.Drawing.Point(4, 68);
      txt_medamtgrosspremiumspouse3_cy.Margin = new System.Windows.Forms.Padding(4);
      txt_medamtgrosspremiumspouse3_cy.Name = "txt_medamtgrosspremiumspouse3_cy";
      txt_medamtgrosspremiumspouse3_cy.Properties.Appearance.Options.UseTextOptions = true;
      txt_medamtgrosspremiumspouse3_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      txt_medamtgrosspremiumspouse3_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
      txt_medamtgrosspremiumspouse3_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      txt_medamtgrosspremiumspouse3_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
      txt_medamtgrosspremiumspouse3_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      txt_medamtgrosspremiumspouse3_cy.Properties.Mask.EditMask = "#,###,##,#0";
    }
  }
}
