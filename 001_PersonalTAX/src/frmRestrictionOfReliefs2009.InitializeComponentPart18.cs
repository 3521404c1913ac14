using System.Windows.Forms;

namespace Personal_TAX
{
    public partial class frmRestrictionOfReliefs2009 : frm_Master
    {
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart18()
        {
            this.pnl_TotalTaxLiabilityAftertheApplication.Controls.Add(this.panelControl10);
            this.pnl_TotalTaxLiabilityAftertheApplication.Location = new System.Drawing.Point(6, 1821);
            this.pnl_TotalTaxLiabilityAftertheApplication.Name = "pnl_TotalTaxLiabilityAftertheApplication";
            this.pnl_TotalTaxLiabilityAftertheApplication.Size = new System.Drawing.Size(763, 93);
            this.pnl_TotalTaxLiabilityAftertheApplication.TabIndex = 21;
            this.pnl_TotalTaxLiabilityAftertheApplication.Visible = false;
            this.panel88.Controls.Add(this.label64);
            this.panel88.Location = new System.Drawing.Point(506, 66);
            this.panel88.Name = "panel88";
            this.panel88.Size = new System.Drawing.Size(13, 20);
            this.panel88.TabIndex = 235;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label64.ForeColor = System.Drawing.Color.Green;
            this.label64.Location = new System.Drawing.Point(1, 4);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(14, 13);
            this.label64.TabIndex = 230;
            this.label64.Text = "€";
            this.panel87.Controls.Add(this.label222);
            this.panel87.Location = new System.Drawing.Point(235, 66);
            this.panel87.Name = "panel87";
            this.panel87.Size = new System.Drawing.Size(13, 20);
            this.panel87.TabIndex = 235;
            // 
            // label222
            // 
            this.label222.AutoSize = true;
            this.label222.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label222.ForeColor = System.Drawing.Color.Green;
            this.label222.Location = new System.Drawing.Point(1, 4);
            this.label222.Name = "label222";
            this.label222.Size = new System.Drawing.Size(14, 13);
            this.label222.TabIndex = 230;
            this.label222.Text = "€";
            this.panel44.Controls.Add(this.label225);
            this.panel44.Controls.Add(this.txt_taxliabsect485spouse_cy);
            this.panel44.Location = new System.Drawing.Point(644, 47);
            this.panel44.Name = "panel44";
            this.panel44.Size = new System.Drawing.Size(118, 42);
            this.panel44.TabIndex = 234;
            // 
            // label225
            // 
            this.label225.AutoSize = true;
            this.label225.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label225.Location = new System.Drawing.Point(1, 2);
            this.label225.Name = "label225";
            this.label225.Size = new System.Drawing.Size(79, 13);
            this.label225.TabIndex = 223;
            this.label225.Text = "Current Year";
            this.txt_taxliabsect485spouse_cy.Location = new System.Drawing.Point(4, 20);
            this.txt_taxliabsect485spouse_cy.Name = "txt_taxliabsect485spouse_cy";
            this.txt_taxliabsect485spouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_taxliabsect485spouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_taxliabsect485spouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_taxliabsect485spouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_taxliabsect485spouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_taxliabsect485spouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_taxliabsect485spouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_taxliabsect485spouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_taxliabsect485spouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_taxliabsect485spouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_taxliabsect485spouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_taxliabsect485spouse_cy.TabIndex = 6;
            this.txt_taxliabsect485spouse_cy.Leave += new System.EventHandler(this.txt_recalculatedincomeself_cy_Leave);
            this.txt_taxliabsect485spouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_taxliabsect485spouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_taxliabsect485spouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.panel43.Controls.Add(this.label226);
            this.panel43.Controls.Add(this.txt_taxliabsect485spouse_ly);
            this.panel43.Location = new System.Drawing.Point(520, 47);
            this.panel43.Name = "panel43";
            this.panel43.Size = new System.Drawing.Size(117, 43);
            this.panel43.TabIndex = 233;
            // 
            // label226
            // 
            this.label226.AutoSize = true;
            this.label226.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label226.Location = new System.Drawing.Point(2, 2);
            this.label226.Name = "label226";
            this.label226.Size = new System.Drawing.Size(60, 13);
            this.label226.TabIndex = 221;
            this.label226.Text = "Last Year";
            this.txt_taxliabsect485spouse_ly.Location = new System.Drawing.Point(3, 20);
            this.txt_taxliabsect485spouse_ly.Name = "txt_taxliabsect485spouse_ly";
            this.txt_taxliabsect485spouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_taxliabsect485spouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_taxliabsect485spouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_taxliabsect485spouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_taxliabsect485spouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_taxliabsect485spouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_taxliabsect485spouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_taxliabsect485spouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_taxliabsect485spouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_taxliabsect485spouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_taxliabsect485spouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_taxliabsect485spouse_ly.Properties.ReadOnly = true;
            this.txt_taxliabsect485spouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_taxliabsect485spouse_ly.TabIndex = 217;
            this.txt_taxliabsect485spouse_ly.TabStop = false;
            this.panel42.Controls.Add(this.label227);
            this.panel42.Controls.Add(this.txt_taxliabsect485self_cy);
            this.panel42.Location = new System.Drawing.Point(372, 47);
            this.panel42.Name = "panel42";
            this.panel42.Size = new System.Drawing.Size(117, 43);
            this.panel42.TabIndex = 232;
            // 
            // label227
            // 
            this.label227.AutoSize = true;
            this.label227.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label227.Location = new System.Drawing.Point(0, 2);
            this.label227.Name = "label227";
            this.label227.Size = new System.Drawing.Size(79, 13);
            this.label227.TabIndex = 224;
            this.label227.Text = "Current Year";
            this.txt_taxliabsect485self_cy.Location = new System.Drawing.Point(3, 20);
            this.txt_taxliabsect485self_cy.Name = "txt_taxliabsect485self_cy";
            this.txt_taxliabsect485self_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_taxliabsect485self_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_taxliabsect485self_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_taxliabsect485self_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_taxliabsect485self_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_taxliabsect485self_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_taxliabsect485self_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_taxliabsect485self_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_taxliabsect485self_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_taxliabsect485self_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_taxliabsect485self_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_taxliabsect485self_cy.TabIndex = 6;
            this.txt_taxliabsect485self_cy.Leave += new System.EventHandler(this.txt_recalculatedincomeself_cy_Leave);
            this.txt_taxliabsect485self_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_taxliabsect485self_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_taxliabsect485self_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.panel41.Controls.Add(this.label230);
            this.panel41.Controls.Add(this.txt_taxliabsect485self_ly);
            this.panel41.Location = new System.Drawing.Point(249, 47);
            this.panel41.Name = "panel41";
            this.panel41.Size = new System.Drawing.Size(116, 42);
            this.panel41.TabIndex = 231;
            // 
            // label230
            // 
            this.label230.AutoSize = true;
            this.label230.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label230.Location = new System.Drawing.Point(0, 2);
            this.label230.Name = "label230";
            this.label230.Size = new System.Drawing.Size(60, 13);
            this.label230.TabIndex = 219;
            this.label230.Text = "Last Year";
            this.txt_taxliabsect485self_ly.Location = new System.Drawing.Point(2, 20);
            this.txt_taxliabsect485self_ly.Name = "txt_taxliabsect485self_ly";
            this.txt_taxliabsect485self_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_taxliabsect485self_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_taxliabsect485self_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_taxliabsect485self_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_taxliabsect485self_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_taxliabsect485self_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_taxliabsect485self_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_taxliabsect485self_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_taxliabsect485self_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_taxliabsect485self_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_taxliabsect485self_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_taxliabsect485self_ly.Properties.ReadOnly = true;
            this.txt_taxliabsect485self_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_taxliabsect485self_ly.TabIndex = 213;
            this.txt_taxliabsect485self_ly.TabStop = false;
            // 
            // label228
            // 
            this.label228.AutoSize = true;
            this.label228.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label228.Location = new System.Drawing.Point(615, 29);
            this.label228.Name = "label228";
            this.label228.Size = new System.Drawing.Size(48, 13);
            this.label228.TabIndex = 222;
            this.label228.Text = "Spouse";
            // 
            // label229
            // 
            this.label229.AutoSize = true;
            this.label229.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label229.Location = new System.Drawing.Point(358, 29);
            this.label229.Name = "label229";
            this.label229.Size = new System.Drawing.Size(28, 13);
            this.label229.TabIndex = 220;
            this.label229.Text = "Self";
            // 
            // label231
            // 
            this.label231.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label231.Location = new System.Drawing.Point(10, 69);
            this.label231.Name = "label231";
            this.label231.Size = new System.Drawing.Size(107, 18);
            this.label231.TabIndex = 210;
            this.label231.Text = "Total Tax Liability";
            // 
            // panelControl10
            // 
            this.panelControl10.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl10.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;
            this.panelControl10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.panelControl10.Controls.Add(this.label232);
            this.panelControl10.Location = new System.Drawing.Point(2, 2);
            this.panelControl10.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl10.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl10.Name = "panelControl10";
            this.panelControl10.Size = new System.Drawing.Size(798, 24);
            this.panelControl10.TabIndex = 208;
            // 
            // label232
            // 
            this.label232.BackColor = System.Drawing.Color.Transparent;
            this.label232.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label232.ForeColor = System.Drawing.Color.White;
            this.label232.Location = new System.Drawing.Point(3, 3);
            this.label232.Name = "label232";
            this.label232.Size = new System.Drawing.Size(498, 20);
            this.label232.TabIndex = 93;
            this.label232.Text = "Total Tax Liability after the application of Section 485E TCA 1997";
            this.pnl_ComputationOfAmountDeductedFromAdjustedIncome.Controls.Add(this.panel86);
            this.pnl_ComputationOfAmountDeductedFromAdjustedIncome.Controls.Add(this.panel85);
            this.pnl_ComputationOfAmountDeductedFromAdjustedIncome.Controls.Add(this.panel36);
            this.pnl_ComputationOfAmountDeductedFromAdjustedIncome.Controls.Add(this.panel35);
            this.pnl_ComputationOfAmountDeductedFromAdjustedIncome.Controls.Add(this.panel34);
            this.pnl_ComputationOfAmountDeductedFromAdjustedIncome.Controls.Add(this.panel33);
            this.pnl_ComputationOfAmountDeductedFromAdjustedIncome.Controls.Add(this.label206);
            this.pnl_ComputationOfAmountDeductedFromAdjustedIncome.Controls.Add(this.label207);
            this.pnl_ComputationOfAmountDeductedFromAdjustedIncome.Controls.Add(this.label210);
            this.pnl_ComputationOfAmountDeductedFromAdjustedIncome.Controls.Add(this.panelControl9);
            this.pnl_ComputationOfAmountDeductedFromAdjustedIncome.Location = new System.Drawing.Point(6, 1695);
            this.pnl_ComputationOfAmountDeductedFromAdjustedIncome.Name = "pnl_ComputationOfAmountDeductedFromAdjustedIncome";
            this.pnl_ComputationOfAmountDeductedFromAdjustedIncome.Size = new System.Drawing.Size(763, 121);
            this.pnl_ComputationOfAmountDeductedFromAdjustedIncome.TabIndex = 21;
            this.pnl_ComputationOfAmountDeductedFromAdjustedIncome.Visible = false;
            this.panel86.Controls.Add(this.label63);
            this.panel86.Location = new System.Drawing.Point(505, 69);
            this.panel86.Name = "panel86";
            this.panel86.Size = new System.Drawing.Size(14, 19);
            this.panel86.TabIndex = 235;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label63.ForeColor = System.Drawing.Color.Green;
            this.label63.Location = new System.Drawing.Point(2, 3);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(14, 13);
            this.label63.TabIndex = 230;
            this.label63.Text = "€";
            this.panel85.Controls.Add(this.label201);
            this.panel85.Location = new System.Drawing.Point(235, 69);
            this.panel85.Name = "panel85";
            this.panel85.Size = new System.Drawing.Size(14, 19);
            this.panel85.TabIndex = 235;
            // 
            // label201
            // 
            this.label201.AutoSize = true;
            this.label201.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label201.ForeColor = System.Drawing.Color.Green;
            this.label201.Location = new System.Drawing.Point(2, 3);
            this.label201.Name = "label201";
            this.label201.Size = new System.Drawing.Size(14, 13);
            this.label201.TabIndex = 230;
            this.label201.Text = "€";
            this.panel36.Controls.Add(this.label202);
            this.panel36.Controls.Add(this.txt_maxreliefallowspouse_cy);
            this.panel36.Location = new System.Drawing.Point(644, 50);
            this.panel36.Name = "panel36";
            this.panel36.Size = new System.Drawing.Size(116, 43);
            this.panel36.TabIndex = 234;
            // 
            // label202
            // 
            this.label202.AutoSize = true;
            this.label202.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label202.Location = new System.Drawing.Point(-1, 1);
            this.label202.Name = "label202";
            this.label202.Size = new System.Drawing.Size(79, 13);
            this.label202.TabIndex = 223;
            this.label202.Text = "Current Year";
            this.txt_maxreliefallowspouse_cy.Location = new System.Drawing.Point(2, 19);
            this.txt_maxreliefallowspouse_cy.Name = "txt_maxreliefallowspouse_cy";
            this.txt_maxreliefallowspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_maxreliefallowspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_maxreliefallowspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_maxreliefallowspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_maxreliefallowspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_maxreliefallowspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_maxreliefallowspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_maxreliefallowspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_maxreliefallowspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_maxreliefallowspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_maxreliefallowspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_maxreliefallowspouse_cy.TabIndex = 13;
            this.txt_maxreliefallowspouse_cy.Leave += new System.EventHandler(this.txt_maxreliefallowspouse_cy_Leave);
            this.txt_maxreliefallowspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_maxreliefallowspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_maxreliefallowspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.panel35.Controls.Add(this.label203);
            this.panel35.Controls.Add(this.txt_maxreliefallowspouse_ly);
            this.panel35.Location = new System.Drawing.Point(520, 50);
            this.panel35.Name = "panel35";
            this.panel35.Size = new System.Drawing.Size(117, 43);
            this.panel35.TabIndex = 233;
            // 
            // label203
            // 
            this.label203.AutoSize = true;
            this.label203.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label203.Location = new System.Drawing.Point(2, 1);
            this.label203.Name = "label203";
            this.label203.Size = new System.Drawing.Size(60, 13);
            this.label203.TabIndex = 221;
            this.label203.Text = "Last Year";
            this.txt_maxreliefallowspouse_ly.Location = new System.Drawing.Point(3, 19);
            this.txt_maxreliefallowspouse_ly.Name = "txt_maxreliefallowspouse_ly";
            this.txt_maxreliefallowspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_maxreliefallowspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_maxreliefallowspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_maxreliefallowspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_maxreliefallowspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_maxreliefallowspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_maxreliefallowspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_maxreliefallowspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_maxreliefallowspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_maxreliefallowspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_maxreliefallowspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_maxreliefallowspouse_ly.Properties.ReadOnly = true;
            this.txt_maxreliefallowspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_maxreliefallowspouse_ly.TabIndex = 217;
            this.txt_maxreliefallowspouse_ly.TabStop = false;
            this.panel34.Controls.Add(this.label205);
            this.panel34.Controls.Add(this.txt_maxreliefallowself_cy);
            this.panel34.Location = new System.Drawing.Point(372, 50);
            this.panel34.Name = "panel34";
            this.panel34.Size = new System.Drawing.Size(117, 42);
            this.panel34.TabIndex = 232;
            // 
            // label205
            // 
            this.label205.AutoSize = true;
            this.label205.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label205.Location = new System.Drawing.Point(1, 1);
            this.label205.Name = "label205";
            this.label205.Size = new System.Drawing.Size(79, 13);
            this.label205.TabIndex = 224;
            this.label205.Text = "Current Year";
            this.txt_maxreliefallowself_cy.Location = new System.Drawing.Point(3, 19);
            this.txt_maxreliefallowself_cy.Name = "txt_maxreliefallowself_cy";
            this.txt_maxreliefallowself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_maxreliefallowself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_maxreliefallowself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_maxreliefallowself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_maxreliefallowself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_maxreliefallowself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_maxreliefallowself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_maxreliefallowself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_maxreliefallowself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_maxreliefallowself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_maxreliefallowself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_maxreliefallowself_cy.TabIndex = 7;
            this.txt_maxreliefallowself_cy.Leave += new System.EventHandler(this.txt_maxreliefallowself_cy_Leave);
            this.txt_maxreliefallowself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_maxreliefallowself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_maxreliefallowself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.panel33.Controls.Add(this.label209);
            this.panel33.Controls.Add(this.txt_maxreliefallowself_ly);
            this.panel33.Location = new System.Drawing.Point(249, 50);
            this.panel33.Name = "panel33";
            this.panel33.Size = new System.Drawing.Size(116, 42);
            this.panel33.TabIndex = 231;
            // 
            // label209
            // 
            this.label209.AutoSize = true;
            this.label209.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label209.Location = new System.Drawing.Point(0, 1);
            this.label209.Name = "label209";
            this.label209.Size = new System.Drawing.Size(60, 13);
            this.label209.TabIndex = 219;
            this.label209.Text = "Last Year";
            this.txt_maxreliefallowself_ly.Location = new System.Drawing.Point(2, 19);
            this.txt_maxreliefallowself_ly.Name = "txt_maxreliefallowself_ly";
            this.txt_maxreliefallowself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_maxreliefallowself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_maxreliefallowself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_maxreliefallowself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_maxreliefallowself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_maxreliefallowself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_maxreliefallowself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_maxreliefallowself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_maxreliefallowself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_maxreliefallowself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_maxreliefallowself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_maxreliefallowself_ly.Properties.ReadOnly = true;
            this.txt_maxreliefallowself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_maxreliefallowself_ly.TabIndex = 213;
            this.txt_maxreliefallowself_ly.TabStop = false;
            // 
            // label206
            // 
            this.label206.AutoSize = true;
            this.label206.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label206.Location = new System.Drawing.Point(616, 31);
            this.label206.Name = "label206";
            this.label206.Size = new System.Drawing.Size(48, 13);
            this.label206.TabIndex = 222;
            this.label206.Text = "Spouse";
            // 
            // label207
            // 
            this.label207.AutoSize = true;
            this.label207.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label207.Location = new System.Drawing.Point(356, 31);
            this.label207.Name = "label207";
            this.label207.Size = new System.Drawing.Size(28, 13);
            this.label207.TabIndex = 220;
            this.label207.Text = "Self";
            // 
            // label210
            // 
            this.label210.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label210.Location = new System.Drawing.Point(10, 62);
            this.label210.Name = "label210";
            this.label210.Size = new System.Drawing.Size(185, 55);
            this.label210.TabIndex = 210;
            this.label210.Text = "The greater of one-half of Adjusted Income and the Threshold Amount";
            // 
            // panelControl9
            // 
            this.panelControl9.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl9.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;
            this.panelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.panelControl9.Controls.Add(this.label211);
            this.panelControl9.Location = new System.Drawing.Point(2, 3);
            this.panelControl9.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl9.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl9.Name = "panelControl9";
            this.panelControl9.Size = new System.Drawing.Size(798, 24);
            this.panelControl9.TabIndex = 208;
            // 
            // label211
            // 
            this.label211.BackColor = System.Drawing.Color.Transparent;
            this.label211.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label211.ForeColor = System.Drawing.Color.White;
            this.label211.Location = new System.Drawing.Point(3, 3);
            this.label211.Name = "label211";
            this.label211.Size = new System.Drawing.Size(498, 20);
            this.label211.TabIndex = 93;
            this.label211.Text = "Computation of Amount to be Deducted from Adjusted Income";
            this.pnl_ComputationOfThresholdAmount.Controls.Add(this.panel84);
            this.pnl_ComputationOfThresholdAmount.Controls.Add(this.panel83);
            this.pnl_ComputationOfThresholdAmount.Controls.Add(this.panel32);
            this.pnl_ComputationOfThresholdAmount.Controls.Add(this.panel31);
            this.pnl_ComputationOfThresholdAmount.Controls.Add(this.panel30);
            this.pnl_ComputationOfThresholdAmount.Controls.Add(this.panel29);
            this.pnl_ComputationOfThresholdAmount.Controls.Add(this.label216);
            this.pnl_ComputationOfThresholdAmount.Controls.Add(this.label217);
            this.pnl_ComputationOfThresholdAmount.Controls.Add(this.label223);
            this.pnl_ComputationOfThresholdAmount.Controls.Add(this.panelControl8);
            this.pnl_ComputationOfThresholdAmount.Location = new System.Drawing.Point(6, 1599);
            this.pnl_ComputationOfThresholdAmount.Name = "pnl_ComputationOfThresholdAmount";
            this.pnl_ComputationOfThresholdAmount.Size = new System.Drawing.Size(763, 91);
            this.pnl_ComputationOfThresholdAmount.TabIndex = 21;
            this.pnl_ComputationOfThresholdAmount.Visible = false;
            this.panel84.Controls.Add(this.label62);
            this.panel84.Location = new System.Drawing.Point(506, 67);
            this.panel84.Name = "panel84";
            this.panel84.Size = new System.Drawing.Size(13, 19);
            this.panel84.TabIndex = 235;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label62.ForeColor = System.Drawing.Color.Green;
            this.label62.Location = new System.Drawing.Point(1, 3);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(14, 13);
            this.label62.TabIndex = 230;
            this.label62.Text = "€";
            this.panel83.Controls.Add(this.label212);
            this.panel83.Location = new System.Drawing.Point(235, 67);
            this.panel83.Name = "panel83";
            this.panel83.Size = new System.Drawing.Size(13, 19);
            this.panel83.TabIndex = 235;
            // 
            // label212
            // 
            this.label212.AutoSize = true;
            this.label212.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label212.ForeColor = System.Drawing.Color.Green;
            this.label212.Location = new System.Drawing.Point(1, 3);
            this.label212.Name = "label212";
            this.label212.Size = new System.Drawing.Size(14, 13);
            this.label212.TabIndex = 230;
            this.label212.Text = "€";
            this.panel32.Controls.Add(this.label213);
            this.panel32.Controls.Add(this.txt_thresholdamtringfencespouse_cy);
            this.panel32.Location = new System.Drawing.Point(644, 49);
            this.panel32.Name = "panel32";
            this.panel32.Size = new System.Drawing.Size(118, 39);
            this.panel32.TabIndex = 234;
            // 
            // label213
            // 
            this.label213.AutoSize = true;
            this.label213.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label213.Location = new System.Drawing.Point(1, 0);
            this.label213.Name = "label213";
            this.label213.Size = new System.Drawing.Size(79, 13);
            this.label213.TabIndex = 223;
            this.label213.Text = "Current Year";
            this.txt_thresholdamtringfencespouse_cy.Location = new System.Drawing.Point(4, 18);
            this.txt_thresholdamtringfencespouse_cy.Name = "txt_thresholdamtringfencespouse_cy";
            this.txt_thresholdamtringfencespouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_thresholdamtringfencespouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_thresholdamtringfencespouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_thresholdamtringfencespouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_thresholdamtringfencespouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_thresholdamtringfencespouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_thresholdamtringfencespouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_thresholdamtringfencespouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_thresholdamtringfencespouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_thresholdamtringfencespouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_thresholdamtringfencespouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_thresholdamtringfencespouse_cy.TabIndex = 12;
            this.txt_thresholdamtringfencespouse_cy.Leave += new System.EventHandler(this.txt_recalculatedincomeself_cy_Leave);
            this.txt_thresholdamtringfencespouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_thresholdamtringfencespouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_thresholdamtringfencespouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.panel31.Controls.Add(this.label214);
            this.panel31.Controls.Add(this.txt_thresholdamtringfencespouse_ly);
            this.panel31.Location = new System.Drawing.Point(520, 49);
            this.panel31.Name = "panel31";
            this.panel31.Size = new System.Drawing.Size(117, 40);
            this.panel31.TabIndex = 233;
            // 
            // label214
            // 
            this.label214.AutoSize = true;
            this.label214.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label214.Location = new System.Drawing.Point(2, 0);
            this.label214.Name = "label214";
            this.label214.Size = new System.Drawing.Size(60, 13);
            this.label214.TabIndex = 221;
            this.label214.Text = "Last Year";
            this.txt_thresholdamtringfencespouse_ly.Location = new System.Drawing.Point(3, 18);
            this.txt_thresholdamtringfencespouse_ly.Name = "txt_thresholdamtringfencespouse_ly";
            this.txt_thresholdamtringfencespouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_thresholdamtringfencespouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_thresholdamtringfencespouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_thresholdamtringfencespouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_thresholdamtringfencespouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_thresholdamtringfencespouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_thresholdamtringfencespouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_thresholdamtringfencespouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_thresholdamtringfencespouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_thresholdamtringfencespouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_thresholdamtringfencespouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_thresholdamtringfencespouse_ly.Properties.ReadOnly = true;
            this.txt_thresholdamtringfencespouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_thresholdamtringfencespouse_ly.TabIndex = 217;
            this.txt_thresholdamtringfencespouse_ly.TabStop = false;
            this.panel30.Controls.Add(this.label215);
            this.panel30.Controls.Add(this.txt_thresholdamtringfenceself_cy);
            this.panel30.Location = new System.Drawing.Point(372, 49);
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(117, 40);
            this.panel30.TabIndex = 232;
            // 
            // label215
            // 
            this.label215.AutoSize = true;
            this.label215.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label215.Location = new System.Drawing.Point(0, 0);
            this.label215.Name = "label215";
            this.label215.Size = new System.Drawing.Size(79, 13);
            this.label215.TabIndex = 224;
            this.label215.Text = "Current Year";
            this.txt_thresholdamtringfenceself_cy.Location = new System.Drawing.Point(3, 18);
            this.txt_thresholdamtringfenceself_cy.Name = "txt_thresholdamtringfenceself_cy";
            this.txt_thresholdamtringfenceself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_thresholdamtringfenceself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_thresholdamtringfenceself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_thresholdamtringfenceself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_thresholdamtringfenceself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_thresholdamtringfenceself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_thresholdamtringfenceself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_thresholdamtringfenceself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_thresholdamtringfenceself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_thresholdamtringfenceself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_thresholdamtringfenceself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_thresholdamtringfenceself_cy.TabIndex = 6;
            this.txt_thresholdamtringfenceself_cy.Leave += new System.EventHandler(this.txt_recalculatedincomeself_cy_Leave);
            this.txt_thresholdamtringfenceself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_thresholdamtringfenceself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_thresholdamtringfenceself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.panel29.Controls.Add(this.label218);
            this.panel29.Controls.Add(this.txt_thresholdamtringfenceself_ly);
            this.panel29.Location = new System.Drawing.Point(249, 49);
            this.panel29.Name = "panel29";
            this.panel29.Size = new System.Drawing.Size(116, 40);
            this.panel29.TabIndex = 231;
            // 
            // label218
            // 
            this.label218.AutoSize = true;
            this.label218.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label218.Location = new System.Drawing.Point(0, 0);
            this.label218.Name = "label218";
            this.label218.Size = new System.Drawing.Size(60, 13);
            this.label218.TabIndex = 219;
            this.label218.Text = "Last Year";
            this.txt_thresholdamtringfenceself_ly.Location = new System.Drawing.Point(2, 18);
            this.txt_thresholdamtringfenceself_ly.Name = "txt_thresholdamtringfenceself_ly";
            this.txt_thresholdamtringfenceself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_thresholdamtringfenceself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_thresholdamtringfenceself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_thresholdamtringfenceself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_thresholdamtringfenceself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_thresholdamtringfenceself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_thresholdamtringfenceself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_thresholdamtringfenceself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_thresholdamtringfenceself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_thresholdamtringfenceself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_thresholdamtringfenceself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_thresholdamtringfenceself_ly.Properties.ReadOnly = true;
            this.txt_thresholdamtringfenceself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_thresholdamtringfenceself_ly.TabIndex = 213;
            this.txt_thresholdamtringfenceself_ly.TabStop = false;
            // 
            // label216
            // 
            this.label216.AutoSize = true;
            this.label216.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label216.Location = new System.Drawing.Point(616, 29);
            this.label216.Name = "label216";
            this.label216.Size = new System.Drawing.Size(48, 13);
            this.label216.TabIndex = 222;
            this.label216.Text = "Spouse";
            // 
            // label217
            // 
            this.label217.AutoSize = true;
            this.label217.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label217.Location = new System.Drawing.Point(356, 29);
            this.label217.Name = "label217";
            this.label217.Size = new System.Drawing.Size(28, 13);
            this.label217.TabIndex = 220;
            this.label217.Text = "Self";
            // 
            // label223
            // 
            this.label223.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label223.Location = new System.Drawing.Point(10, 70);
            this.label223.Name = "label223";
            this.label223.Size = new System.Drawing.Size(162, 17);
            this.label223.TabIndex = 210;
            this.label223.Text = "Threshold Amount";
            // 
            // panelControl8
            // 
            this.panelControl8.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl8.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;
            this.panelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.panelControl8.Controls.Add(this.label224);
            this.panelControl8.Location = new System.Drawing.Point(2, 1);
            this.panelControl8.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl8.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new System.Drawing.Size(798, 24);
            this.panelControl8.TabIndex = 208;
            // 
            // label224
            // 
            this.label224.BackColor = System.Drawing.Color.Transparent;
            this.label224.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label224.ForeColor = System.Drawing.Color.White;
            this.label224.Location = new System.Drawing.Point(3, 2);
            this.label224.Name = "label224";
            this.label224.Size = new System.Drawing.Size(498, 20);
            this.label224.TabIndex = 93;
            this.label224.Text = "Computation of Threshold Amount";
            this.pnl_ComputationOfRecalculatedTaxableIncome.Controls.Add(this.panel82);
            this.pnl_ComputationOfRecalculatedTaxableIncome.Controls.Add(this.panel81);
            this.pnl_ComputationOfRecalculatedTaxableIncome.Controls.Add(this.panel40);
            this.pnl_ComputationOfRecalculatedTaxableIncome.Controls.Add(this.panel39);
            this.pnl_ComputationOfRecalculatedTaxableIncome.Controls.Add(this.panel38);
            this.pnl_ComputationOfRecalculatedTaxableIncome.Controls.Add(this.panel37);
            this.pnl_ComputationOfRecalculatedTaxableIncome.Controls.Add(this.label188);
            this.pnl_ComputationOfRecalculatedTaxableIncome.Controls.Add(this.label189);
            this.pnl_ComputationOfRecalculatedTaxableIncome.Controls.Add(this.label196);
            this.pnl_ComputationOfRecalculatedTaxableIncome.Controls.Add(this.label191);
            this.pnl_ComputationOfRecalculatedTaxableIncome.Controls.Add(this.label192);
            this.pnl_ComputationOfRecalculatedTaxableIncome.Controls.Add(this.label193);
            this.pnl_ComputationOfRecalculatedTaxableIncome.Controls.Add(this.label194);
            this.pnl_ComputationOfRecalculatedTaxableIncome.Controls.Add(this.panelControl7);
            this.pnl_ComputationOfRecalculatedTaxableIncome.Location = new System.Drawing.Point(6, 1407);
            this.pnl_ComputationOfRecalculatedTaxableIncome.Name = "pnl_ComputationOfRecalculatedTaxableIncome";
            this.pnl_ComputationOfRecalculatedTaxableIncome.Size = new System.Drawing.Size(763, 189);
            this.pnl_ComputationOfRecalculatedTaxableIncome.TabIndex = 21;
            this.pnl_ComputationOfRecalculatedTaxableIncome.Visible = false;
            this.panel82.Controls.Add(this.label54);
            this.panel82.Controls.Add(this.label57);
            this.panel82.Controls.Add(this.label58);
            this.panel82.Controls.Add(this.label59);
            this.panel82.Location = new System.Drawing.Point(505, 90);
            this.panel82.Name = "panel82";
            this.panel82.Size = new System.Drawing.Size(16, 89);
            this.panel82.TabIndex = 235;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label54.ForeColor = System.Drawing.Color.Green;
            this.label54.Location = new System.Drawing.Point(3, 73);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(14, 13);
            this.label54.TabIndex = 229;
            this.label54.Text = "€";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label57.ForeColor = System.Drawing.Color.Green;
            this.label57.Location = new System.Drawing.Point(3, 49);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(14, 13);
            this.label57.TabIndex = 229;
            this.label57.Text = "€";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label58.ForeColor = System.Drawing.Color.Green;
            this.label58.Location = new System.Drawing.Point(3, 26);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(14, 13);
            this.label58.TabIndex = 229;
            this.label58.Text = "€";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label59.ForeColor = System.Drawing.Color.Green;
            this.label59.Location = new System.Drawing.Point(3, 3);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(14, 13);
            this.label59.TabIndex = 230;
            this.label59.Text = "€";
            this.panel81.Controls.Add(this.label181);
            this.panel81.Controls.Add(this.label182);
            this.panel81.Controls.Add(this.label183);
            this.panel81.Controls.Add(this.label184);
            this.panel81.Location = new System.Drawing.Point(232, 90);
            this.panel81.Name = "panel81";
            this.panel81.Size = new System.Drawing.Size(16, 89);
            this.panel81.TabIndex = 235;
            // 
            // label181
            // 
            this.label181.AutoSize = true;
            this.label181.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label181.ForeColor = System.Drawing.Color.Green;
            this.label181.Location = new System.Drawing.Point(3, 73);
            this.label181.Name = "label181";
            this.label181.Size = new System.Drawing.Size(14, 13);
            this.label181.TabIndex = 229;
            this.label181.Text = "€";
            // 
            // label182
            // 
            this.label182.AutoSize = true;
            this.label182.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label182.ForeColor = System.Drawing.Color.Green;
        }
    }
}
