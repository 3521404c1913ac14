/*
 * Sets up columns of right-aligned numeric entry boxes that share one mask, one format and the
 * same three event handlers.
 */
#region Directives
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
#endregion Directives

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2014 : frm_Master
    {
        /// <summary>
        /// Tab indexes step down by five from row 16 to row 1, so tabbing runs through the rows in
        /// order.
        /// </summary>
        private void InitializeComponentPart12()
        {
            this.txt_medamtpaidself16_cy.Name = "txt_medamtpaidself16_cy";
            this.txt_medamtpaidself16_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medamtpaidself16_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medamtpaidself16_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtpaidself16_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtpaidself16_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtpaidself16_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtpaidself16_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medamtpaidself16_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medamtpaidself16_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medamtpaidself16_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medamtpaidself16_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_medamtpaidself16_cy.TabIndex = 79;
            this.txt_medamtpaidself16_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_medamtpaidself16_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medamtpaidself16_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_medamtpaidself15_cy
            // 
            this.txt_medamtpaidself15_cy.Location = new System.Drawing.Point(3, 331);
            this.txt_medamtpaidself15_cy.Name = "txt_medamtpaidself15_cy";
            this.txt_medamtpaidself15_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medamtpaidself15_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medamtpaidself15_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtpaidself15_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtpaidself15_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtpaidself15_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtpaidself15_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medamtpaidself15_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medamtpaidself15_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medamtpaidself15_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medamtpaidself15_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_medamtpaidself15_cy.TabIndex = 74;
            this.txt_medamtpaidself15_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_medamtpaidself15_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medamtpaidself15_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_medamtpaidself14_cy
            // 
            this.txt_medamtpaidself14_cy.Location = new System.Drawing.Point(3, 308);
            this.txt_medamtpaidself14_cy.Name = "txt_medamtpaidself14_cy";
            this.txt_medamtpaidself14_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medamtpaidself14_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medamtpaidself14_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtpaidself14_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtpaidself14_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtpaidself14_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtpaidself14_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medamtpaidself14_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medamtpaidself14_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medamtpaidself14_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medamtpaidself14_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_medamtpaidself14_cy.TabIndex = 69;
            this.txt_medamtpaidself14_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_medamtpaidself14_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medamtpaidself14_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_medamtpaidself13_cy
            // 
            this.txt_medamtpaidself13_cy.Location = new System.Drawing.Point(3, 285);
            this.txt_medamtpaidself13_cy.Name = "txt_medamtpaidself13_cy";
            this.txt_medamtpaidself13_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medamtpaidself13_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medamtpaidself13_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtpaidself13_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtpaidself13_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtpaidself13_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtpaidself13_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medamtpaidself13_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medamtpaidself13_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medamtpaidself13_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medamtpaidself13_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_medamtpaidself13_cy.TabIndex = 64;
            this.txt_medamtpaidself13_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_medamtpaidself13_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medamtpaidself13_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_medamtpaidself12_cy
            // 
            this.txt_medamtpaidself12_cy.Location = new System.Drawing.Point(3, 262);
            this.txt_medamtpaidself12_cy.Name = "txt_medamtpaidself12_cy";
            this.txt_medamtpaidself12_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medamtpaidself12_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medamtpaidself12_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtpaidself12_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtpaidself12_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtpaidself12_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtpaidself12_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medamtpaidself12_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medamtpaidself12_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medamtpaidself12_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medamtpaidself12_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_medamtpaidself12_cy.TabIndex = 59;
            this.txt_medamtpaidself12_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_medamtpaidself12_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medamtpaidself12_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_medamtpaidself11_cy
            // 
            this.txt_medamtpaidself11_cy.Location = new System.Drawing.Point(3, 239);
            this.txt_medamtpaidself11_cy.Name = "txt_medamtpaidself11_cy";
            this.txt_medamtpaidself11_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medamtpaidself11_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medamtpaidself11_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtpaidself11_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtpaidself11_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtpaidself11_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtpaidself11_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medamtpaidself11_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medamtpaidself11_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medamtpaidself11_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medamtpaidself11_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_medamtpaidself11_cy.TabIndex = 54;
            this.txt_medamtpaidself11_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_medamtpaidself11_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medamtpaidself11_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_medamtpaidself10_cy
            // 
            this.txt_medamtpaidself10_cy.Location = new System.Drawing.Point(3, 216);
            this.txt_medamtpaidself10_cy.Name = "txt_medamtpaidself10_cy";
            this.txt_medamtpaidself10_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medamtpaidself10_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medamtpaidself10_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtpaidself10_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtpaidself10_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtpaidself10_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtpaidself10_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medamtpaidself10_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medamtpaidself10_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medamtpaidself10_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medamtpaidself10_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_medamtpaidself10_cy.TabIndex = 49;
            this.txt_medamtpaidself10_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_medamtpaidself10_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medamtpaidself10_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_medamtpaidself9_cy
            // 
            this.txt_medamtpaidself9_cy.Location = new System.Drawing.Point(3, 192);
            this.txt_medamtpaidself9_cy.Name = "txt_medamtpaidself9_cy";
            this.txt_medamtpaidself9_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medamtpaidself9_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medamtpaidself9_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtpaidself9_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtpaidself9_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtpaidself9_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtpaidself9_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medamtpaidself9_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medamtpaidself9_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medamtpaidself9_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medamtpaidself9_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_medamtpaidself9_cy.TabIndex = 44;
            this.txt_medamtpaidself9_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_medamtpaidself9_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medamtpaidself9_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_medamtpaidself8_cy
            // 
            this.txt_medamtpaidself8_cy.Location = new System.Drawing.Point(3, 169);
            this.txt_medamtpaidself8_cy.Name = "txt_medamtpaidself8_cy";
            this.txt_medamtpaidself8_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medamtpaidself8_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medamtpaidself8_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtpaidself8_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtpaidself8_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtpaidself8_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtpaidself8_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medamtpaidself8_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medamtpaidself8_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medamtpaidself8_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medamtpaidself8_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_medamtpaidself8_cy.TabIndex = 39;
            this.txt_medamtpaidself8_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_medamtpaidself8_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medamtpaidself8_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_medamtpaidself7_cy
            // 
            this.txt_medamtpaidself7_cy.Location = new System.Drawing.Point(3, 145);
            this.txt_medamtpaidself7_cy.Name = "txt_medamtpaidself7_cy";
            this.txt_medamtpaidself7_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medamtpaidself7_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medamtpaidself7_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtpaidself7_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtpaidself7_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtpaidself7_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtpaidself7_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medamtpaidself7_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medamtpaidself7_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medamtpaidself7_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medamtpaidself7_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_medamtpaidself7_cy.TabIndex = 34;
            this.txt_medamtpaidself7_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_medamtpaidself7_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medamtpaidself7_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_medamtpaidself6_cy
            // 
            this.txt_medamtpaidself6_cy.Location = new System.Drawing.Point(3, 121);
            this.txt_medamtpaidself6_cy.Name = "txt_medamtpaidself6_cy";
            this.txt_medamtpaidself6_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medamtpaidself6_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medamtpaidself6_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtpaidself6_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtpaidself6_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtpaidself6_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtpaidself6_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medamtpaidself6_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medamtpaidself6_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medamtpaidself6_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medamtpaidself6_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_medamtpaidself6_cy.TabIndex = 29;
            this.txt_medamtpaidself6_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_medamtpaidself6_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medamtpaidself6_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_medamtpaidself5_cy
            // 
            this.txt_medamtpaidself5_cy.Location = new System.Drawing.Point(3, 98);
            this.txt_medamtpaidself5_cy.Name = "txt_medamtpaidself5_cy";
            this.txt_medamtpaidself5_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medamtpaidself5_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medamtpaidself5_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtpaidself5_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtpaidself5_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtpaidself5_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtpaidself5_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medamtpaidself5_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medamtpaidself5_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medamtpaidself5_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medamtpaidself5_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_medamtpaidself5_cy.TabIndex = 24;
            this.txt_medamtpaidself5_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_medamtpaidself5_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medamtpaidself5_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_medamtpaidself4_cy
            // 
            this.txt_medamtpaidself4_cy.Location = new System.Drawing.Point(3, 75);
            this.txt_medamtpaidself4_cy.Name = "txt_medamtpaidself4_cy";
            this.txt_medamtpaidself4_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medamtpaidself4_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medamtpaidself4_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtpaidself4_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtpaidself4_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtpaidself4_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtpaidself4_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medamtpaidself4_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medamtpaidself4_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medamtpaidself4_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medamtpaidself4_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_medamtpaidself4_cy.TabIndex = 19;
            this.txt_medamtpaidself4_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_medamtpaidself4_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medamtpaidself4_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_medamtpaidself3_cy
            // 
            this.txt_medamtpaidself3_cy.Location = new System.Drawing.Point(3, 52);
            this.txt_medamtpaidself3_cy.Name = "txt_medamtpaidself3_cy";
            this.txt_medamtpaidself3_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medamtpaidself3_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medamtpaidself3_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtpaidself3_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtpaidself3_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtpaidself3_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtpaidself3_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medamtpaidself3_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medamtpaidself3_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medamtpaidself3_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medamtpaidself3_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_medamtpaidself3_cy.TabIndex = 14;
            this.txt_medamtpaidself3_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_medamtpaidself3_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medamtpaidself3_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_medamtpaidself2_cy
            // 
            this.txt_medamtpaidself2_cy.Location = new System.Drawing.Point(3, 29);
            this.txt_medamtpaidself2_cy.Name = "txt_medamtpaidself2_cy";
            this.txt_medamtpaidself2_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medamtpaidself2_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medamtpaidself2_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtpaidself2_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtpaidself2_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtpaidself2_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtpaidself2_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medamtpaidself2_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medamtpaidself2_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medamtpaidself2_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medamtpaidself2_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_medamtpaidself2_cy.TabIndex = 9;
            this.txt_medamtpaidself2_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_medamtpaidself2_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medamtpaidself2_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_medamtpaidself1_cy
            // 
            this.txt_medamtpaidself1_cy.Location = new System.Drawing.Point(3, 6);
            this.txt_medamtpaidself1_cy.Name = "txt_medamtpaidself1_cy";
            this.txt_medamtpaidself1_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medamtpaidself1_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medamtpaidself1_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtpaidself1_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtpaidself1_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtpaidself1_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtpaidself1_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medamtpaidself1_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medamtpaidself1_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medamtpaidself1_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medamtpaidself1_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_medamtpaidself1_cy.TabIndex = 4;
            this.txt_medamtpaidself1_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_medamtpaidself1_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medamtpaidself1_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // panel69
            // 
            this.panel69.Controls.Add(this.txt_medamtgrosspremiumspouse16_cy);
            this.panel69.Controls.Add(this.txt_medamtgrosspremiumspouse15_cy);
            this.panel69.Controls.Add(this.txt_medamtgrosspremiumspouse14_cy);
            this.panel69.Controls.Add(this.txt_medamtgrosspremiumspouse13_cy);
            this.panel69.Controls.Add(this.txt_medamtgrosspremiumspouse12_cy);
            this.panel69.Controls.Add(this.txt_medamtgrosspremiumspouse11_cy);
            this.panel69.Controls.Add(this.txt_medamtgrosspremiumspouse10_cy);
            this.panel69.Controls.Add(this.txt_medamtgrosspremiumspouse9_cy);
            this.panel69.Controls.Add(this.txt_medamtgrosspremiumspouse8_cy);
            this.panel69.Controls.Add(this.txt_medamtgrosspremiumspouse7_cy);
            this.panel69.Controls.Add(this.txt_medamtgrosspremiumspouse6_cy);
            this.panel69.Controls.Add(this.txt_medamtgrosspremiumspouse5_cy);
            this.panel69.Controls.Add(this.txt_medamtgrosspremiumspouse4_cy);
            this.panel69.Controls.Add(this.txt_medamtgrosspremiumspouse3_cy);
            this.panel69.Controls.Add(this.txt_medamtgrosspremiumspouse2_cy);
            this.panel69.Controls.Add(this.txt_medamtgrosspremiumspouse1_cy);
            this.panel69.Location = new System.Drawing.Point(187, 648);
            this.panel69.Name = "panel69";
            this.panel69.Size = new System.Drawing.Size(118, 382);
            this.panel69.TabIndex = 210;
            // 
            // txt_medamtgrosspremiumspouse16_cy
            // 
            this.txt_medamtgrosspremiumspouse16_cy.Location = new System.Drawing.Point(3, 354);
            this.txt_medamtgrosspremiumspouse16_cy.Name = "txt_medamtgrosspremiumspouse16_cy";
            this.txt_medamtgrosspremiumspouse16_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medamtgrosspremiumspouse16_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medamtgrosspremiumspouse16_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtgrosspremiumspouse16_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtgrosspremiumspouse16_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtgrosspremiumspouse16_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtgrosspremiumspouse16_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medamtgrosspremiumspouse16_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medamtgrosspremiumspouse16_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medamtgrosspremiumspouse16_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medamtgrosspremiumspouse16_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_medamtgrosspremiumspouse16_cy.TabIndex = 157;
            this.txt_medamtgrosspremiumspouse16_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_medamtgrosspremiumspouse16_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medamtgrosspremiumspouse16_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_medamtgrosspremiumspouse15_cy
            // 
            this.txt_medamtgrosspremiumspouse15_cy.Location = new System.Drawing.Point(3, 331);
            this.txt_medamtgrosspremiumspouse15_cy.Name = "txt_medamtgrosspremiumspouse15_cy";
            this.txt_medamtgrosspremiumspouse15_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medamtgrosspremiumspouse15_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medamtgrosspremiumspouse15_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtgrosspremiumspouse15_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtgrosspremiumspouse15_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtgrosspremiumspouse15_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtgrosspremiumspouse15_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medamtgrosspremiumspouse15_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medamtgrosspremiumspouse15_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medamtgrosspremiumspouse15_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medamtgrosspremiumspouse15_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_medamtgrosspremiumspouse15_cy.TabIndex = 152;
            this.txt_medamtgrosspremiumspouse15_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_medamtgrosspremiumspouse15_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medamtgrosspremiumspouse15_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_medamtgrosspremiumspouse14_cy
            // 
            this.txt_medamtgrosspremiumspouse14_cy.Location = new System.Drawing.Point(3, 308);
            this.txt_medamtgrosspremiumspouse14_cy.Name = "txt_medamtgrosspremiumspouse14_cy";
            this.txt_medamtgrosspremiumspouse14_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medamtgrosspremiumspouse14_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medamtgrosspremiumspouse14_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtgrosspremiumspouse14_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtgrosspremiumspouse14_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtgrosspremiumspouse14_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtgrosspremiumspouse14_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medamtgrosspremiumspouse14_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medamtgrosspremiumspouse14_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medamtgrosspremiumspouse14_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medamtgrosspremiumspouse14_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_medamtgrosspremiumspouse14_cy.TabIndex = 147;
            this.txt_medamtgrosspremiumspouse14_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_medamtgrosspremiumspouse14_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medamtgrosspremiumspouse14_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_medamtgrosspremiumspouse13_cy
            // 
            this.txt_medamtgrosspremiumspouse13_cy.Location = new System.Drawing.Point(3, 285);
            this.txt_medamtgrosspremiumspouse13_cy.Name = "txt_medamtgrosspremiumspouse13_cy";
            this.txt_medamtgrosspremiumspouse13_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medamtgrosspremiumspouse13_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medamtgrosspremiumspouse13_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtgrosspremiumspouse13_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtgrosspremiumspouse13_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtgrosspremiumspouse13_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtgrosspremiumspouse13_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medamtgrosspremiumspouse13_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medamtgrosspremiumspouse13_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medamtgrosspremiumspouse13_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medamtgrosspremiumspouse13_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_medamtgrosspremiumspouse13_cy.TabIndex = 142;
            this.txt_medamtgrosspremiumspouse13_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_medamtgrosspremiumspouse13_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medamtgrosspremiumspouse13_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_medamtgrosspremiumspouse12_cy
            // 
            this.txt_medamtgrosspremiumspouse12_cy.Location = new System.Drawing.Point(3, 262);
            this.txt_medamtgrosspremiumspouse12_cy.Name = "txt_medamtgrosspremiumspouse12_cy";
            this.txt_medamtgrosspremiumspouse12_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medamtgrosspremiumspouse12_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medamtgrosspremiumspouse12_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtgrosspremiumspouse12_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtgrosspremiumspouse12_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtgrosspremiumspouse12_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtgrosspremiumspouse12_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medamtgrosspremiumspouse12_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medamtgrosspremiumspouse12_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medamtgrosspremiumspouse12_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medamtgrosspremiumspouse12_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_medamtgrosspremiumspouse12_cy.TabIndex = 137;
            this.txt_medamtgrosspremiumspouse12_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_medamtgrosspremiumspouse12_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medamtgrosspremiumspouse12_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_medamtgrosspremiumspouse11_cy
            // 
            this.txt_medamtgrosspremiumspouse11_cy.Location = new System.Drawing.Point(3, 239);
            this.txt_medamtgrosspremiumspouse11_cy.Name = "txt_medamtgrosspremiumspouse11_cy";
            this.txt_medamtgrosspremiumspouse11_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medamtgrosspremiumspouse11_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medamtgrosspremiumspouse11_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtgrosspremiumspouse11_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtgrosspremiumspouse11_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtgrosspremiumspouse11_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtgrosspremiumspouse11_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medamtgrosspremiumspouse11_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medamtgrosspremiumspouse11_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medamtgrosspremiumspouse11_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medamtgrosspremiumspouse11_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_medamtgrosspremiumspouse11_cy.TabIndex = 132;
            this.txt_medamtgrosspremiumspouse11_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_medamtgrosspremiumspouse11_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medamtgrosspremiumspouse11_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_medamtgrosspremiumspouse10_cy
            // 
            this.txt_medamtgrosspremiumspouse10_cy.Location = new System.Drawing.Point(3, 216);
            this.txt_medamtgrosspremiumspouse10_cy.Name = "txt_medamtgrosspremiumspouse10_cy";
            this.txt_medamtgrosspremiumspouse10_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medamtgrosspremiumspouse10_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medamtgrosspremiumspouse10_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtgrosspremiumspouse10_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtgrosspremiumspouse10_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtgrosspremiumspouse10_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtgrosspremiumspouse10_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medamtgrosspremiumspouse10_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medamtgrosspremiumspouse10_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medamtgrosspremiumspouse10_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medamtgrosspremiumspouse10_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_medamtgrosspremiumspouse10_cy.TabIndex = 127;
            this.txt_medamtgrosspremiumspouse10_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_medamtgrosspremiumspouse10_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medamtgrosspremiumspouse10_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_medamtgrosspremiumspouse9_cy
            // 
            this.txt_medamtgrosspremiumspouse9_cy.Location = new System.Drawing.Point(3, 192);
            this.txt_medamtgrosspremiumspouse9_cy.Name = "txt_medamtgrosspremiumspouse9_cy";
            this.txt_medamtgrosspremiumspouse9_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medamtgrosspremiumspouse9_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medamtgrosspremiumspouse9_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtgrosspremiumspouse9_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtgrosspremiumspouse9_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtgrosspremiumspouse9_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtgrosspremiumspouse9_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medamtgrosspremiumspouse9_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medamtgrosspremiumspouse9_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medamtgrosspremiumspouse9_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medamtgrosspremiumspouse9_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_medamtgrosspremiumspouse9_cy.TabIndex = 122;
            this.txt_medamtgrosspremiumspouse9_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_medamtgrosspremiumspouse9_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medamtgrosspremiumspouse9_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_medamtgrosspremiumspouse8_cy
            // 
            this.txt_medamtgrosspremiumspouse8_cy.Location = new System.Drawing.Point(3, 169);
            this.txt_medamtgrosspremiumspouse8_cy.Name = "txt_medamtgrosspremiumspouse8_cy";
            this.txt_medamtgrosspremiumspouse8_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medamtgrosspremiumspouse8_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medamtgrosspremiumspouse8_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtgrosspremiumspouse8_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtgrosspremiumspouse8_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtgrosspremiumspouse8_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtgrosspremiumspouse8_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medamtgrosspremiumspouse8_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medamtgrosspremiumspouse8_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medamtgrosspremiumspouse8_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medamtgrosspremiumspouse8_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_medamtgrosspremiumspouse8_cy.TabIndex = 117;
            this.txt_medamtgrosspremiumspouse8_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_medamtgrosspremiumspouse8_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medamtgrosspremiumspouse8_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_medamtgrosspremiumspouse7_cy
            // 
            this.txt_medamtgrosspremiumspouse7_cy.Location = new System.Drawing.Point(3, 145);
            this.txt_medamtgrosspremiumspouse7_cy.Name = "txt_medamtgrosspremiumspouse7_cy";
            this.txt_medamtgrosspremiumspouse7_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medamtgrosspremiumspouse7_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medamtgrosspremiumspouse7_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtgrosspremiumspouse7_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtgrosspremiumspouse7_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtgrosspremiumspouse7_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtgrosspremiumspouse7_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medamtgrosspremiumspouse7_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medamtgrosspremiumspouse7_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medamtgrosspremiumspouse7_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medamtgrosspremiumspouse7_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_medamtgrosspremiumspouse7_cy.TabIndex = 112;
            this.txt_medamtgrosspremiumspouse7_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_medamtgrosspremiumspouse7_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medamtgrosspremiumspouse7_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_medamtgrosspremiumspouse6_cy
            // 
            this.txt_medamtgrosspremiumspouse6_cy.Location = new System.Drawing.Point(3, 121);
            this.txt_medamtgrosspremiumspouse6_cy.Name = "txt_medamtgrosspremiumspouse6_cy";
            this.txt_medamtgrosspremiumspouse6_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medamtgrosspremiumspouse6_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medamtgrosspremiumspouse6_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtgrosspremiumspouse6_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtgrosspremiumspouse6_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtgrosspremiumspouse6_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtgrosspremiumspouse6_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medamtgrosspremiumspouse6_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medamtgrosspremiumspouse6_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medamtgrosspremiumspouse6_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medamtgrosspremiumspouse6_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_medamtgrosspremiumspouse6_cy.TabIndex = 107;
            this.txt_medamtgrosspremiumspouse6_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_medamtgrosspremiumspouse6_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medamtgrosspremiumspouse6_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_medamtgrosspremiumspouse5_cy
            // 
            this.txt_medamtgrosspremiumspouse5_cy.Location = new System.Drawing.Point(3, 98);
            this.txt_medamtgrosspremiumspouse5_cy.Name = "txt_medamtgrosspremiumspouse5_cy";
            this.txt_medamtgrosspremiumspouse5_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medamtgrosspremiumspouse5_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medamtgrosspremiumspouse5_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtgrosspremiumspouse5_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtgrosspremiumspouse5_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtgrosspremiumspouse5_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtgrosspremiumspouse5_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medamtgrosspremiumspouse5_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medamtgrosspremiumspouse5_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medamtgrosspremiumspouse5_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medamtgrosspremiumspouse5_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_medamtgrosspremiumspouse5_cy.TabIndex = 102;
            this.txt_medamtgrosspremiumspouse5_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_medamtgrosspremiumspouse5_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medamtgrosspremiumspouse5_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
        }
    }
}
