/*
 * Continues form layout: places DevExpress checkboxes and numeric month editors in panels, sharing
 * event handlers.
 */
using System;
using System.Windows.Forms;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2014 : frm_Master
    {
        /// <summary>
        /// Each panel column stacks sixteen rows spaced about 23 pixels apart.
        /// </summary>
        private void InitializeComponentPart10()
        {
            ((System.Windows.Forms.Control)this.chk_medischildspouse13_cy).Size = new System.Drawing.Size(18, 19);
            this.chk_medischildspouse13_cy.TabIndex = 143;

            ((System.Windows.Forms.Control)this.chk_medischildspouse12_cy).Location = new System.Drawing.Point(23, 262);
            this.chk_medischildspouse12_cy.Name = "chk_medischildspouse12_cy";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chk_medischildspouse12_cy.Properties).Caption = "";
            ((System.Windows.Forms.Control)this.chk_medischildspouse12_cy).Size = new System.Drawing.Size(18, 19);
            this.chk_medischildspouse12_cy.TabIndex = 138;

            ((System.Windows.Forms.Control)this.chk_medischildspouse11_cy).Location = new System.Drawing.Point(23, 240);
            this.chk_medischildspouse11_cy.Name = "chk_medischildspouse11_cy";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chk_medischildspouse11_cy.Properties).Caption = "";
            ((System.Windows.Forms.Control)this.chk_medischildspouse11_cy).Size = new System.Drawing.Size(18, 19);
            this.chk_medischildspouse11_cy.TabIndex = 133;

            ((System.Windows.Forms.Control)this.chk_medischildspouse10_cy).Location = new System.Drawing.Point(23, 217);
            this.chk_medischildspouse10_cy.Name = "chk_medischildspouse10_cy";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chk_medischildspouse10_cy.Properties).Caption = "";
            ((System.Windows.Forms.Control)this.chk_medischildspouse10_cy).Size = new System.Drawing.Size(18, 19);
            this.chk_medischildspouse10_cy.TabIndex = 128;

            ((System.Windows.Forms.Control)this.chk_medischildspouse9_cy).Location = new System.Drawing.Point(23, 193);
            this.chk_medischildspouse9_cy.Name = "chk_medischildspouse9_cy";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chk_medischildspouse9_cy.Properties).Caption = "";
            ((System.Windows.Forms.Control)this.chk_medischildspouse9_cy).Size = new System.Drawing.Size(18, 19);
            this.chk_medischildspouse9_cy.TabIndex = 123;

            ((System.Windows.Forms.Control)this.chk_medischildspouse8_cy).Location = new System.Drawing.Point(23, 169);
            this.chk_medischildspouse8_cy.Name = "chk_medischildspouse8_cy";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chk_medischildspouse8_cy.Properties).Caption = "";
            ((System.Windows.Forms.Control)this.chk_medischildspouse8_cy).Size = new System.Drawing.Size(18, 19);
            this.chk_medischildspouse8_cy.TabIndex = 118;

            ((System.Windows.Forms.Control)this.chk_medischildspouse7_cy).Location = new System.Drawing.Point(23, 146);
            this.chk_medischildspouse7_cy.Name = "chk_medischildspouse7_cy";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chk_medischildspouse7_cy.Properties).Caption = "";
            ((System.Windows.Forms.Control)this.chk_medischildspouse7_cy).Size = new System.Drawing.Size(18, 19);
            this.chk_medischildspouse7_cy.TabIndex = 113;

            ((System.Windows.Forms.Control)this.chk_medischildspouse6_cy).Location = new System.Drawing.Point(23, 122);
            this.chk_medischildspouse6_cy.Name = "chk_medischildspouse6_cy";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chk_medischildspouse6_cy.Properties).Caption = "";
            ((System.Windows.Forms.Control)this.chk_medischildspouse6_cy).Size = new System.Drawing.Size(18, 19);
            this.chk_medischildspouse6_cy.TabIndex = 108;

            ((System.Windows.Forms.Control)this.chk_medischildspouse5_cy).Location = new System.Drawing.Point(23, 98);
            this.chk_medischildspouse5_cy.Name = "chk_medischildspouse5_cy";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chk_medischildspouse5_cy.Properties).Caption = "";
            ((System.Windows.Forms.Control)this.chk_medischildspouse5_cy).Size = new System.Drawing.Size(18, 19);
            this.chk_medischildspouse5_cy.TabIndex = 103;

            ((System.Windows.Forms.Control)this.chk_medischildspouse4_cy).Location = new System.Drawing.Point(23, 75);
            this.chk_medischildspouse4_cy.Name = "chk_medischildspouse4_cy";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chk_medischildspouse4_cy.Properties).Caption = "";
            ((System.Windows.Forms.Control)this.chk_medischildspouse4_cy).Size = new System.Drawing.Size(18, 19);
            this.chk_medischildspouse4_cy.TabIndex = 98;

            ((System.Windows.Forms.Control)this.chk_medischildspouse3_cy).Location = new System.Drawing.Point(23, 52);
            this.chk_medischildspouse3_cy.Name = "chk_medischildspouse3_cy";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chk_medischildspouse3_cy.Properties).Caption = "";
            ((System.Windows.Forms.Control)this.chk_medischildspouse3_cy).Size = new System.Drawing.Size(18, 19);
            this.chk_medischildspouse3_cy.TabIndex = 93;

            ((System.Windows.Forms.Control)this.chk_medischildspouse2_cy).Location = new System.Drawing.Point(23, 30);
            this.chk_medischildspouse2_cy.Name = "chk_medischildspouse2_cy";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chk_medischildspouse2_cy.Properties).Caption = "";
            ((System.Windows.Forms.Control)this.chk_medischildspouse2_cy).Size = new System.Drawing.Size(18, 19);
            this.chk_medischildspouse2_cy.TabIndex = 88;

            ((System.Windows.Forms.Control)this.chk_medischildspouse1_cy).Location = new System.Drawing.Point(23, 8);
            this.chk_medischildspouse1_cy.Name = "chk_medischildspouse1_cy";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chk_medischildspouse1_cy.Properties).Caption = "";
            ((System.Windows.Forms.Control)this.chk_medischildspouse1_cy).Size = new System.Drawing.Size(18, 19);
            this.chk_medischildspouse1_cy.TabIndex = 83;

            // panel32 — self checkboxes
            this.panel32.Controls.Add(this.chk_medischildself16_cy);
            this.panel32.Controls.Add(this.chk_medischildself15_cy);
            this.panel32.Controls.Add(this.chk_medischildself14_cy);
            this.panel32.Controls.Add(this.chk_medischildself13_cy);
            this.panel32.Controls.Add(this.chk_medischildself12_cy);
            this.panel32.Controls.Add(this.chk_medischildself11_cy);
            this.panel32.Controls.Add(this.chk_medischildself10_cy);
            this.panel32.Controls.Add(this.chk_medischildself9_cy);
            this.panel32.Controls.Add(this.chk_medischildself8_cy);
            this.panel32.Controls.Add(this.chk_medischildself7_cy);
            this.panel32.Controls.Add(this.chk_medischildself6_cy);
            this.panel32.Controls.Add(this.chk_medischildself5_cy);
            this.panel32.Controls.Add(this.chk_medischildself4_cy);
            this.panel32.Controls.Add(this.chk_medischildself3_cy);
            this.panel32.Controls.Add(this.chk_medischildself2_cy);
            this.panel32.Controls.Add(this.chk_medischildself1_cy);
            this.panel32.Location = new System.Drawing.Point(335, 150);
            this.panel32.Name = "panel32";
            this.panel32.Size = new System.Drawing.Size(68, 382);
            this.panel32.TabIndex = 211;

            ((System.Windows.Forms.Control)this.chk_medischildself16_cy).Location = new System.Drawing.Point(23, 354);
            this.chk_medischildself16_cy.Name = "chk_medischildself16_cy";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chk_medischildself16_cy.Properties).Caption = "";
            ((System.Windows.Forms.Control)this.chk_medischildself16_cy).Size = new System.Drawing.Size(18, 19);
            this.chk_medischildself16_cy.TabIndex = 78;

            ((System.Windows.Forms.Control)this.chk_medischildself15_cy).Location = new System.Drawing.Point(23, 330);
            this.chk_medischildself15_cy.Name = "chk_medischildself15_cy";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chk_medischildself15_cy.Properties).Caption = "";
            ((System.Windows.Forms.Control)this.chk_medischildself15_cy).Size = new System.Drawing.Size(18, 19);
            this.chk_medischildself15_cy.TabIndex = 73;

            ((System.Windows.Forms.Control)this.chk_medischildself14_cy).Location = new System.Drawing.Point(23, 307);
            this.chk_medischildself14_cy.Name = "chk_medischildself14_cy";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chk_medischildself14_cy.Properties).Caption = "";
            ((System.Windows.Forms.Control)this.chk_medischildself14_cy).Size = new System.Drawing.Size(18, 19);
            this.chk_medischildself14_cy.TabIndex = 68;

            ((System.Windows.Forms.Control)this.chk_medischildself13_cy).Location = new System.Drawing.Point(23, 284);
            this.chk_medischildself13_cy.Name = "chk_medischildself13_cy";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chk_medischildself13_cy.Properties).Caption = "";
            ((System.Windows.Forms.Control)this.chk_medischildself13_cy).Size = new System.Drawing.Size(18, 19);
            this.chk_medischildself13_cy.TabIndex = 63;

            ((System.Windows.Forms.Control)this.chk_medischildself12_cy).Location = new System.Drawing.Point(23, 262);
            this.chk_medischildself12_cy.Name = "chk_medischildself12_cy";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chk_medischildself12_cy.Properties).Caption = "";
            ((System.Windows.Forms.Control)this.chk_medischildself12_cy).Size = new System.Drawing.Size(18, 19);
            this.chk_medischildself12_cy.TabIndex = 58;

            ((System.Windows.Forms.Control)this.chk_medischildself11_cy).Location = new System.Drawing.Point(23, 240);
            this.chk_medischildself11_cy.Name = "chk_medischildself11_cy";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chk_medischildself11_cy.Properties).Caption = "";
            ((System.Windows.Forms.Control)this.chk_medischildself11_cy).Size = new System.Drawing.Size(18, 19);
            this.chk_medischildself11_cy.TabIndex = 53;

            ((System.Windows.Forms.Control)this.chk_medischildself10_cy).Location = new System.Drawing.Point(23, 217);
            this.chk_medischildself10_cy.Name = "chk_medischildself10_cy";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chk_medischildself10_cy.Properties).Caption = "";
            ((System.Windows.Forms.Control)this.chk_medischildself10_cy).Size = new System.Drawing.Size(18, 19);
            this.chk_medischildself10_cy.TabIndex = 48;

            ((System.Windows.Forms.Control)this.chk_medischildself9_cy).Location = new System.Drawing.Point(23, 193);
            this.chk_medischildself9_cy.Name = "chk_medischildself9_cy";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chk_medischildself9_cy.Properties).Caption = "";
            ((System.Windows.Forms.Control)this.chk_medischildself9_cy).Size = new System.Drawing.Size(18, 19);
            this.chk_medischildself9_cy.TabIndex = 43;

            ((System.Windows.Forms.Control)this.chk_medischildself8_cy).Location = new System.Drawing.Point(23, 169);
            this.chk_medischildself8_cy.Name = "chk_medischildself8_cy";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chk_medischildself8_cy.Properties).Caption = "";
            ((System.Windows.Forms.Control)this.chk_medischildself8_cy).Size = new System.Drawing.Size(18, 19);
            this.chk_medischildself8_cy.TabIndex = 38;

            ((System.Windows.Forms.Control)this.chk_medischildself7_cy).Location = new System.Drawing.Point(23, 146);
            this.chk_medischildself7_cy.Name = "chk_medischildself7_cy";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chk_medischildself7_cy.Properties).Caption = "";
            ((System.Windows.Forms.Control)this.chk_medischildself7_cy).Size = new System.Drawing.Size(18, 19);
            this.chk_medischildself7_cy.TabIndex = 33;

            ((System.Windows.Forms.Control)this.chk_medischildself6_cy).Location = new System.Drawing.Point(23, 122);
            this.chk_medischildself6_cy.Name = "chk_medischildself6_cy";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chk_medischildself6_cy.Properties).Caption = "";
            ((System.Windows.Forms.Control)this.chk_medischildself6_cy).Size = new System.Drawing.Size(18, 19);
            this.chk_medischildself6_cy.TabIndex = 28;

            ((System.Windows.Forms.Control)this.chk_medischildself5_cy).Location = new System.Drawing.Point(23, 98);
            this.chk_medischildself5_cy.Name = "chk_medischildself5_cy";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chk_medischildself5_cy.Properties).Caption = "";
            ((System.Windows.Forms.Control)this.chk_medischildself5_cy).Size = new System.Drawing.Size(18, 19);
            this.chk_medischildself5_cy.TabIndex = 23;

            ((System.Windows.Forms.Control)this.chk_medischildself4_cy).Location = new System.Drawing.Point(23, 75);
            this.chk_medischildself4_cy.Name = "chk_medischildself4_cy";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chk_medischildself4_cy.Properties).Caption = "";
            ((System.Windows.Forms.Control)this.chk_medischildself4_cy).Size = new System.Drawing.Size(18, 19);
            this.chk_medischildself4_cy.TabIndex = 18;

            ((System.Windows.Forms.Control)this.chk_medischildself3_cy).Location = new System.Drawing.Point(23, 52);
            this.chk_medischildself3_cy.Name = "chk_medischildself3_cy";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chk_medischildself3_cy.Properties).Caption = "";
            ((System.Windows.Forms.Control)this.chk_medischildself3_cy).Size = new System.Drawing.Size(18, 19);
            this.chk_medischildself3_cy.TabIndex = 13;

            ((System.Windows.Forms.Control)this.chk_medischildself2_cy).Location = new System.Drawing.Point(23, 30);
            this.chk_medischildself2_cy.Name = "chk_medischildself2_cy";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chk_medischildself2_cy.Properties).Caption = "";
            ((System.Windows.Forms.Control)this.chk_medischildself2_cy).Size = new System.Drawing.Size(18, 19);
            this.chk_medischildself2_cy.TabIndex = 8;

            ((System.Windows.Forms.Control)this.chk_medischildself1_cy).Location = new System.Drawing.Point(23, 8);
            this.chk_medischildself1_cy.Name = "chk_medischildself1_cy";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chk_medischildself1_cy.Properties).Caption = "";
            ((System.Windows.Forms.Control)this.chk_medischildself1_cy).Size = new System.Drawing.Size(18, 19);
            this.chk_medischildself1_cy.TabIndex = 3;

            // panel71 — spouse months (txt_medmonthsspouse)
            this.panel71.Controls.Add(this.txt_medmonthsspouse16_cy);
            this.panel71.Controls.Add(this.txt_medmonthsspouse15_cy);
            this.panel71.Controls.Add(this.txt_medmonthsspouse14_cy);
            this.panel71.Controls.Add(this.txt_medmonthsspouse13_cy);
            this.panel71.Controls.Add(this.txt_medmonthsspouse12_cy);
            this.panel71.Controls.Add(this.txt_medmonthsspouse11_cy);
            this.panel71.Controls.Add(this.txt_medmonthsspouse10_cy);
            this.panel71.Controls.Add(this.txt_medmonthsspouse9_cy);
            this.panel71.Controls.Add(this.txt_medmonthsspouse8_cy);
            this.panel71.Controls.Add(this.txt_medmonthsspouse7_cy);
            this.panel71.Controls.Add(this.txt_medmonthsspouse6_cy);
            this.panel71.Controls.Add(this.txt_medmonthsspouse5_cy);
            this.panel71.Controls.Add(this.txt_medmonthsspouse4_cy);
            this.panel71.Controls.Add(this.txt_medmonthsspouse3_cy);
            this.panel71.Controls.Add(this.txt_medmonthsspouse2_cy);
            this.panel71.Controls.Add(this.txt_medmonthsspouse1_cy);
            this.panel71.Location = new System.Drawing.Point(608, 648);
            this.panel71.Name = "panel71";
            this.panel71.Size = new System.Drawing.Size(118, 382);
            this.panel71.TabIndex = 210;

            // txt_medmonthsspouse16_cy
            ((System.Windows.Forms.Control)this.txt_medmonthsspouse16_cy).Location = new System.Drawing.Point(3, 354);
            this.txt_medmonthsspouse16_cy.Name = "txt_medmonthsspouse16_cy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse16_cy.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse16_cy.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse16_cy.Properties).DisplayFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse16_cy.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse16_cy.Properties).EditFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse16_cy.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medmonthsspouse16_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medmonthsspouse16_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medmonthsspouse16_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medmonthsspouse16_cy.Properties.Mask.ShowPlaceHolders = false;
            ((System.Windows.Forms.Control)this.txt_medmonthsspouse16_cy).Size = new System.Drawing.Size(112, 20);
            this.txt_medmonthsspouse16_cy.TabIndex = 160;
            this.txt_medmonthsspouse16_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_medmonthsspouse16_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medmonthsspouse16_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);

            ((System.Windows.Forms.Control)this.txt_medmonthsspouse15_cy).Location = new System.Drawing.Point(3, 331);
            this.txt_medmonthsspouse15_cy.Name = "txt_medmonthsspouse15_cy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse15_cy.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse15_cy.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse15_cy.Properties).DisplayFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse15_cy.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse15_cy.Properties).EditFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse15_cy.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medmonthsspouse15_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medmonthsspouse15_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medmonthsspouse15_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medmonthsspouse15_cy.Properties.Mask.ShowPlaceHolders = false;
            ((System.Windows.Forms.Control)this.txt_medmonthsspouse15_cy).Size = new System.Drawing.Size(112, 20);
            this.txt_medmonthsspouse15_cy.TabIndex = 155;
            this.txt_medmonthsspouse15_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_medmonthsspouse15_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medmonthsspouse15_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);

            ((System.Windows.Forms.Control)this.txt_medmonthsspouse14_cy).Location = new System.Drawing.Point(3, 308);
            this.txt_medmonthsspouse14_cy.Name = "txt_medmonthsspouse14_cy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse14_cy.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse14_cy.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse14_cy.Properties).DisplayFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse14_cy.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse14_cy.Properties).EditFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse14_cy.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medmonthsspouse14_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medmonthsspouse14_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medmonthsspouse14_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medmonthsspouse14_cy.Properties.Mask.ShowPlaceHolders = false;
            ((System.Windows.Forms.Control)this.txt_medmonthsspouse14_cy).Size = new System.Drawing.Size(112, 20);
            this.txt_medmonthsspouse14_cy.TabIndex = 150;
            this.txt_medmonthsspouse14_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_medmonthsspouse14_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medmonthsspouse14_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);

            ((System.Windows.Forms.Control)this.txt_medmonthsspouse13_cy).Location = new System.Drawing.Point(3, 285);
            this.txt_medmonthsspouse13_cy.Name = "txt_medmonthsspouse13_cy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse13_cy.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse13_cy.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse13_cy.Properties).DisplayFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse13_cy.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse13_cy.Properties).EditFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse13_cy.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medmonthsspouse13_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medmonthsspouse13_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medmonthsspouse13_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medmonthsspouse13_cy.Properties.Mask.ShowPlaceHolders = false;
            ((System.Windows.Forms.Control)this.txt_medmonthsspouse13_cy).Size = new System.Drawing.Size(112, 20);
            this.txt_medmonthsspouse13_cy.TabIndex = 145;
            this.txt_medmonthsspouse13_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_medmonthsspouse13_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medmonthsspouse13_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);

            ((System.Windows.Forms.Control)this.txt_medmonthsspouse12_cy).Location = new System.Drawing.Point(3, 262);
            this.txt_medmonthsspouse12_cy.Name = "txt_medmonthsspouse12_cy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse12_cy.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse12_cy.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse12_cy.Properties).DisplayFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse12_cy.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse12_cy.Properties).EditFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse12_cy.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medmonthsspouse12_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medmonthsspouse12_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medmonthsspouse12_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medmonthsspouse12_cy.Properties.Mask.ShowPlaceHolders = false;
            ((System.Windows.Forms.Control)this.txt_medmonthsspouse12_cy).Size = new System.Drawing.Size(112, 20);
            this.txt_medmonthsspouse12_cy.TabIndex = 140;
            this.txt_medmonthsspouse12_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_medmonthsspouse12_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medmonthsspouse12_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);

            ((System.Windows.Forms.Control)this.txt_medmonthsspouse11_cy).Location = new System.Drawing.Point(3, 239);
            this.txt_medmonthsspouse11_cy.Name = "txt_medmonthsspouse11_cy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse11_cy.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse11_cy.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse11_cy.Properties).DisplayFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse11_cy.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse11_cy.Properties).EditFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse11_cy.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medmonthsspouse11_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medmonthsspouse11_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medmonthsspouse11_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medmonthsspouse11_cy.Properties.Mask.ShowPlaceHolders = false;
            ((System.Windows.Forms.Control)this.txt_medmonthsspouse11_cy).Size = new System.Drawing.Size(112, 20);
            this.txt_medmonthsspouse11_cy.TabIndex = 135;
            this.txt_medmonthsspouse11_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_medmonthsspouse11_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medmonthsspouse11_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);

            ((System.Windows.Forms.Control)this.txt_medmonthsspouse10_cy).Location = new System.Drawing.Point(3, 216);
            this.txt_medmonthsspouse10_cy.Name = "txt_medmonthsspouse10_cy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse10_cy.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse10_cy.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse10_cy.Properties).DisplayFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse10_cy.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse10_cy.Properties).EditFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse10_cy.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medmonthsspouse10_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medmonthsspouse10_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medmonthsspouse10_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medmonthsspouse10_cy.Properties.Mask.ShowPlaceHolders = false;
            ((System.Windows.Forms.Control)this.txt_medmonthsspouse10_cy).Size = new System.Drawing.Size(112, 20);
            this.txt_medmonthsspouse10_cy.TabIndex = 130;
            this.txt_medmonthsspouse10_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_medmonthsspouse10_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medmonthsspouse10_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);

            ((System.Windows.Forms.Control)this.txt_medmonthsspouse9_cy).Location = new System.Drawing.Point(3, 192);
            this.txt_medmonthsspouse9_cy.Name = "txt_medmonthsspouse9_cy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse9_cy.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse9_cy.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse9_cy.Properties).DisplayFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse9_cy.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse9_cy.Properties).EditFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse9_cy.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medmonthsspouse9_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medmonthsspouse9_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medmonthsspouse9_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medmonthsspouse9_cy.Properties.Mask.ShowPlaceHolders = false;
            ((System.Windows.Forms.Control)this.txt_medmonthsspouse9_cy).Size = new System.Drawing.Size(112, 20);
            this.txt_medmonthsspouse9_cy.TabIndex = 125;
            this.txt_medmonthsspouse9_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_medmonthsspouse9_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medmonthsspouse9_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);

            ((System.Windows.Forms.Control)this.txt_medmonthsspouse8_cy).Location = new System.Drawing.Point(3, 169);
            this.txt_medmonthsspouse8_cy.Name = "txt_medmonthsspouse8_cy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse8_cy.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse8_cy.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse8_cy.Properties).DisplayFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse8_cy.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse8_cy.Properties).EditFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse8_cy.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medmonthsspouse8_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medmonthsspouse8_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medmonthsspouse8_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medmonthsspouse8_cy.Properties.Mask.ShowPlaceHolders = false;
            ((System.Windows.Forms.Control)this.txt_medmonthsspouse8_cy).Size = new System.Drawing.Size(112, 20);
            this.txt_medmonthsspouse8_cy.TabIndex = 120;
            this.txt_medmonthsspouse8_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_medmonthsspouse8_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medmonthsspouse8_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);

            ((System.Windows.Forms.Control)this.txt_medmonthsspouse7_cy).Location = new System.Drawing.Point(3, 145);
            this.txt_medmonthsspouse7_cy.Name = "txt_medmonthsspouse7_cy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse7_cy.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse7_cy.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse7_cy.Properties).DisplayFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse7_cy.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse7_cy.Properties).EditFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse7_cy.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medmonthsspouse7_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medmonthsspouse7_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medmonthsspouse7_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medmonthsspouse7_cy.Properties.Mask.ShowPlaceHolders = false;
            ((System.Windows.Forms.Control)this.txt_medmonthsspouse7_cy).Size = new System.Drawing.Size(112, 20);
            this.txt_medmonthsspouse7_cy.TabIndex = 115;
            this.txt_medmonthsspouse7_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_medmonthsspouse7_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medmonthsspouse7_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);

            ((System.Windows.Forms.Control)this.txt_medmonthsspouse6_cy).Location = new System.Drawing.Point(3, 121);
            this.txt_medmonthsspouse6_cy.Name = "txt_medmonthsspouse6_cy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse6_cy.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse6_cy.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse6_cy.Properties).DisplayFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse6_cy.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse6_cy.Properties).EditFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse6_cy.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medmonthsspouse6_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medmonthsspouse6_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medmonthsspouse6_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medmonthsspouse6_cy.Properties.Mask.ShowPlaceHolders = false;
            ((System.Windows.Forms.Control)this.txt_medmonthsspouse6_cy).Size = new System.Drawing.Size(112, 20);
            this.txt_medmonthsspouse6_cy.TabIndex = 110;
            this.txt_medmonthsspouse6_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_medmonthsspouse6_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medmonthsspouse6_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);

            ((System.Windows.Forms.Control)this.txt_medmonthsspouse5_cy).Location = new System.Drawing.Point(3, 98);
            this.txt_medmonthsspouse5_cy.Name = "txt_medmonthsspouse5_cy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse5_cy.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse5_cy.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse5_cy.Properties).DisplayFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse5_cy.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse5_cy.Properties).EditFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse5_cy.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medmonthsspouse5_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medmonthsspouse5_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medmonthsspouse5_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medmonthsspouse5_cy.Properties.Mask.ShowPlaceHolders = false;
            ((System.Windows.Forms.Control)this.txt_medmonthsspouse5_cy).Size = new System.Drawing.Size(112, 20);
            this.txt_medmonthsspouse5_cy.TabIndex = 105;
            this.txt_medmonthsspouse5_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_medmonthsspouse5_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medmonthsspouse5_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);

            ((System.Windows.Forms.Control)this.txt_medmonthsspouse4_cy).Location = new System.Drawing.Point(3, 75);
            this.txt_medmonthsspouse4_cy.Name = "txt_medmonthsspouse4_cy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse4_cy.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse4_cy.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse4_cy.Properties).DisplayFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse4_cy.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse4_cy.Properties).EditFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse4_cy.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medmonthsspouse4_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medmonthsspouse4_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medmonthsspouse4_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medmonthsspouse4_cy.Properties.Mask.ShowPlaceHolders = false;
            ((System.Windows.Forms.Control)this.txt_medmonthsspouse4_cy).Size = new System.Drawing.Size(112, 20);
            this.txt_medmonthsspouse4_cy.TabIndex = 100;
            this.txt_medmonthsspouse4_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_medmonthsspouse4_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medmonthsspouse4_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);

            ((System.Windows.Forms.Control)this.txt_medmonthsspouse3_cy).Location = new System.Drawing.Point(3, 52);
            this.txt_medmonthsspouse3_cy.Name = "txt_medmonthsspouse3_cy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse3_cy.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse3_cy.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse3_cy.Properties).DisplayFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse3_cy.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse3_cy.Properties).EditFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse3_cy.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medmonthsspouse3_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medmonthsspouse3_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medmonthsspouse3_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medmonthsspouse3_cy.Properties.Mask.ShowPlaceHolders = false;
            ((System.Windows.Forms.Control)this.txt_medmonthsspouse3_cy).Size = new System.Drawing.Size(112, 20);
            this.txt_medmonthsspouse3_cy.TabIndex = 95;
            this.txt_medmonthsspouse3_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_medmonthsspouse3_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medmonthsspouse3_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);

            ((System.Windows.Forms.Control)this.txt_medmonthsspouse2_cy).Location = new System.Drawing.Point(3, 29);
            this.txt_medmonthsspouse2_cy.Name = "txt_medmonthsspouse2_cy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse2_cy.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse2_cy.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse2_cy.Properties).DisplayFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse2_cy.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse2_cy.Properties).EditFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse2_cy.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medmonthsspouse2_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medmonthsspouse2_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medmonthsspouse2_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medmonthsspouse2_cy.Properties.Mask.ShowPlaceHolders = false;
            ((System.Windows.Forms.Control)this.txt_medmonthsspouse2_cy).Size = new System.Drawing.Size(112, 20);
            this.txt_medmonthsspouse2_cy.TabIndex = 90;
            this.txt_medmonthsspouse2_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_medmonthsspouse2_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medmonthsspouse2_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);

            ((System.Windows.Forms.Control)this.txt_medmonthsspouse1_cy).Location = new System.Drawing.Point(3, 6);
            this.txt_medmonthsspouse1_cy.Name = "txt_medmonthsspouse1_cy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse1_cy.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse1_cy.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse1_cy.Properties).DisplayFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse1_cy.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse1_cy.Properties).EditFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsspouse1_cy.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medmonthsspouse1_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medmonthsspouse1_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medmonthsspouse1_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medmonthsspouse1_cy.Properties.Mask.ShowPlaceHolders = false;
            ((System.Windows.Forms.Control)this.txt_medmonthsspouse1_cy).Size = new System.Drawing.Size(112, 20);
            this.txt_medmonthsspouse1_cy.TabIndex = 85;
            this.txt_medmonthsspouse1_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_medmonthsspouse1_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medmonthsspouse1_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);

            // panel39 — self months (txt_medmonthsself)
            this.panel39.Controls.Add(this.txt_medmonthsself16_cy);
            this.panel39.Controls.Add(this.txt_medmonthsself15_cy);
            this.panel39.Controls.Add(this.txt_medmonthsself14_cy);
            this.panel39.Controls.Add(this.txt_medmonthsself13_cy);
            this.panel39.Controls.Add(this.txt_medmonthsself12_cy);
            this.panel39.Controls.Add(this.txt_medmonthsself11_cy);
            this.panel39.Controls.Add(this.txt_medmonthsself10_cy);
            this.panel39.Controls.Add(this.txt_medmonthsself9_cy);
            this.panel39.Controls.Add(this.txt_medmonthsself8_cy);
            this.panel39.Controls.Add(this.txt_medmonthsself7_cy);
            this.panel39.Controls.Add(this.txt_medmonthsself6_cy);
            this.panel39.Controls.Add(this.txt_medmonthsself5_cy);
            this.panel39.Controls.Add(this.txt_medmonthsself4_cy);
            this.panel39.Controls.Add(this.txt_medmonthsself3_cy);
            this.panel39.Controls.Add(this.txt_medmonthsself2_cy);
            this.panel39.Controls.Add(this.txt_medmonthsself1_cy);
            this.panel39.Location = new System.Drawing.Point(609, 150);
            this.panel39.Name = "panel39";
            this.panel39.Size = new System.Drawing.Size(118, 382);
            this.panel39.TabIndex = 210;

            ((System.Windows.Forms.Control)this.txt_medmonthsself16_cy).Location = new System.Drawing.Point(3, 354);
            this.txt_medmonthsself16_cy.Name = "txt_medmonthsself16_cy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsself16_cy.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsself16_cy.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsself16_cy.Properties).DisplayFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsself16_cy.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsself16_cy.Properties).EditFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsself16_cy.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medmonthsself16_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medmonthsself16_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medmonthsself16_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medmonthsself16_cy.Properties.Mask.ShowPlaceHolders = false;
            ((System.Windows.Forms.Control)this.txt_medmonthsself16_cy).Size = new System.Drawing.Size(112, 20);
            this.txt_medmonthsself16_cy.TabIndex = 80;
            this.txt_medmonthsself16_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_medmonthsself16_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medmonthsself16_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);

            ((System.Windows.Forms.Control)this.txt_medmonthsself15_cy).Location = new System.Drawing.Point(3, 331);
            this.txt_medmonthsself15_cy.Name = "txt_medmonthsself15_cy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsself15_cy.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsself15_cy.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsself15_cy.Properties).DisplayFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsself15_cy.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsself15_cy.Properties).EditFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsself15_cy.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medmonthsself15_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medmonthsself15_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medmonthsself15_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medmonthsself15_cy.Properties.Mask.ShowPlaceHolders = false;
            ((System.Windows.Forms.Control)this.txt_medmonthsself15_cy).Size = new System.Drawing.Size(112, 20);
            this.txt_medmonthsself15_cy.TabIndex = 75;
            this.txt_medmonthsself15_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_medmonthsself15_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medmonthsself15_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);

            ((System.Windows.Forms.Control)this.txt_medmonthsself14_cy).Location = new System.Drawing.Point(3, 308);
            this.txt_medmonthsself14_cy.Name = "txt_medmonthsself14_cy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsself14_cy.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsself14_cy.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsself14_cy.Properties).DisplayFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsself14_cy.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsself14_cy.Properties).EditFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsself14_cy.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medmonthsself14_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medmonthsself14_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medmonthsself14_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medmonthsself14_cy.Properties.Mask.ShowPlaceHolders = false;
            ((System.Windows.Forms.Control)this.txt_medmonthsself14_cy).Size = new System.Drawing.Size(112, 20);
            this.txt_medmonthsself14_cy.TabIndex = 70;
            this.txt_medmonthsself14_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_medmonthsself14_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medmonthsself14_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);

            ((System.Windows.Forms.Control)this.txt_medmonthsself13_cy).Location = new System.Drawing.Point(3, 285);
            this.txt_medmonthsself13_cy.Name = "txt_medmonthsself13_cy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsself13_cy.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsself13_cy.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsself13_cy.Properties).DisplayFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsself13_cy.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsself13_cy.Properties).EditFormat.FormatString = "{0:#,###,##,#0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_medmonthsself13_cy.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medmonthsself13_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medmonthsself13_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medmonthsself13_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medmonthsself13_cy.Properties.Mask.ShowPlaceHolders = false;
            ((System.Windows.Forms.Control)this.txt_medmonthsself13_cy).Size = new System.Drawing.Size(112, 20);
            this.txt_medmonthsself13_cy.TabIndex = 65;
            this.txt_medmonthsself13_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_medmonthsself13_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
        }
    }
}
