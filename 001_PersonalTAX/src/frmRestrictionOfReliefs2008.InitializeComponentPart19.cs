namespace Personal_TAX
{
    public partial class frmRestrictionOfReliefs2008
    {
        private void InitializeComponentPart19()
        {
            this.panelControl9.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;
            this.panelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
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
            // 
            // pnl_ComputationOfThresholdAmount
            // 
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
            // 
            // panel84
            // 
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
            // 
            // panel83
            // 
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
            // 
            // panel32
            // 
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
            // 
            // txt_thresholdamtringfencespouse_cy
            // 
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
            this.txt_thresholdamtringfencespouse_cy.Properties.Mask.PlaceHolder = '\0';
            this.txt_thresholdamtringfencespouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_thresholdamtringfencespouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_thresholdamtringfencespouse_cy.TabIndex = 12;
            this.txt_thresholdamtringfencespouse_cy.Leave += new System.EventHandler(this.txt_recalculatedincomeself_cy_Leave);
            this.txt_thresholdamtringfencespouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_thresholdamtringfencespouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_thresholdamtringfencespouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // panel31
            // 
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
            // 
            // txt_thresholdamtringfencespouse_ly
            // 
            this.txt_thresholdamtringfencespouse_ly.Location = new System.Drawing.Point(3, 18);
            this.txt_thresholdamtringfencespouse_ly.Name = "txt_thresholdamtringfencespouse_ly";
            this.txt_thresholdamtringfencespouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_thresholdamtringfencespouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_thresholdamtringfencespouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_thresholdamtringfencespouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_thresholdamtringfencespouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_thresholdamtringfencespouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_thresholdamtringfencespouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_thresholdamtringfencespouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_thresholdamtringfencespouse_ly.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_thresholdamtringfencespouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_thresholdamtringfencespouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_thresholdamtringfencespouse_ly.Properties.ReadOnly = true;
            this.txt_thresholdamtringfencespouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_thresholdamtringfencespouse_ly.TabIndex = 217;
            this.txt_thresholdamtringfencespouse_ly.TabStop = false;
            // 
            // panel30
            // 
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
            // 
            // txt_thresholdamtringfenceself_cy
            // 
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
            this.txt_thresholdamtringfenceself_cy.Properties.Mask.PlaceHolder = '\0';
            this.txt_thresholdamtringfenceself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_thresholdamtringfenceself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_thresholdamtringfenceself_cy.TabIndex = 6;
            this.txt_thresholdamtringfenceself_cy.Leave += new System.EventHandler(this.txt_recalculatedincomeself_cy_Leave);
            this.txt_thresholdamtringfenceself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_thresholdamtringfenceself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_thresholdamtringfenceself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // panel29
            // 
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
            // 
            // txt_thresholdamtringfenceself_ly
            // 
            this.txt_thresholdamtringfenceself_ly.Location = new System.Drawing.Point(2, 18);
            this.txt_thresholdamtringfenceself_ly.Name = "txt_thresholdamtringfenceself_ly";
            this.txt_thresholdamtringfenceself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_thresholdamtringfenceself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_thresholdamtringfenceself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_thresholdamtringfenceself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_thresholdamtringfenceself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_thresholdamtringfenceself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_thresholdamtringfenceself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_thresholdamtringfenceself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_thresholdamtringfenceself_ly.Properties.Mask.EditMask = "#,###,###,##0";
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
            this.panelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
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
            // 
            // pnl_ComputationOfRecalculatedTaxableIncome
            // 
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
            // 
            // panel82
            // 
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
            // 
            // panel81
            // 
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
            this.label182.Location = new System.Drawing.Point(3, 49);
            this.label182.Name = "label182";
            this.label182.Size = new System.Drawing.Size(14, 13);
            this.label182.TabIndex = 229;
            this.label182.Text = "€";
            // 
            // label183
            // 
            this.label183.AutoSize = true;
            this.label183.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label183.ForeColor = System.Drawing.Color.Green;
            this.label183.Location = new System.Drawing.Point(3, 26);
            this.label183.Name = "label183";
            this.label183.Size = new System.Drawing.Size(14, 13);
            this.label183.TabIndex = 229;
            this.label183.Text = "€";
            // 
            // label184
            // 
            this.label184.AutoSize = true;
            this.label184.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label184.ForeColor = System.Drawing.Color.Green;
            this.label184.Location = new System.Drawing.Point(3, 3);
            this.label184.Name = "label184";
            this.label184.Size = new System.Drawing.Size(14, 13);
            this.label184.TabIndex = 230;
            this.label184.Text = "€";
            // 
            // panel40
            // 
            this.panel40.Controls.Add(this.label185);
            this.panel40.Controls.Add(this.txt_recalctaxableincomespouse_cy);
            this.panel40.Controls.Add(this.txt_ycomputationspouse_cy);
            this.panel40.Controls.Add(this.txt_totalcapallusedspouse_cy);
            this.panel40.Controls.Add(this.txt_tcomputationspouse_cy);
            this.panel40.Location = new System.Drawing.Point(644, 71);
            this.panel40.Name = "panel40";
            this.panel40.Size = new System.Drawing.Size(118, 112);
            this.panel40.TabIndex = 234;
            // 
            // label185
            // 
            this.label185.AutoSize = true;
            this.label185.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label185.Location = new System.Drawing.Point(1, 1);
            this.label185.Name = "label185";
            this.label185.Size = new System.Drawing.Size(79, 13);
            this.label185.TabIndex = 223;
            this.label185.Text = "Current Year";
            // 
            // txt_recalctaxableincomespouse_cy
            // 
            this.txt_recalctaxableincomespouse_cy.Location = new System.Drawing.Point(4, 89);
            this.txt_recalctaxableincomespouse_cy.Name = "txt_recalctaxableincomespouse_cy";
            this.txt_recalctaxableincomespouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_recalctaxableincomespouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_recalctaxableincomespouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_recalctaxableincomespouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_recalctaxableincomespouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_recalctaxableincomespouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_recalctaxableincomespouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_recalctaxableincomespouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_recalctaxableincomespouse_cy.Properties.Mask.PlaceHolder = '\0';
            this.txt_recalctaxableincomespouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_recalctaxableincomespouse_cy.Properties.ReadOnly = true;
            this.txt_recalctaxableincomespouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_recalctaxableincomespouse_cy.TabIndex = 5;
            this.txt_recalctaxableincomespouse_cy.Leave += new System.EventHandler(this.txt_recalculatedincomeself_cy_Leave);
            this.txt_recalctaxableincomespouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_recalctaxableincomespouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_recalctaxableincomespouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_ycomputationspouse_cy
            // 
            this.txt_ycomputationspouse_cy.Location = new System.Drawing.Point(4, 65);
            this.txt_ycomputationspouse_cy.Name = "txt_ycomputationspouse_cy";
            this.txt_ycomputationspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ycomputationspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ycomputationspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_ycomputationspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ycomputationspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_ycomputationspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ycomputationspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_ycomputationspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_ycomputationspouse_cy.Properties.Mask.PlaceHolder = '\0';
            this.txt_ycomputationspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ycomputationspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_ycomputationspouse_cy.TabIndex = 3;
            this.txt_ycomputationspouse_cy.Leave += new System.EventHandler(this.txt_recalculatedincomeself_cy_Leave);
            this.txt_ycomputationspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_ycomputationspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_ycomputationspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_totalcapallusedspouse_cy
            // 
            this.txt_totalcapallusedspouse_cy.Location = new System.Drawing.Point(4, 42);
            this.txt_totalcapallusedspouse_cy.Name = "txt_totalcapallusedspouse_cy";
            this.txt_totalcapallusedspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_totalcapallusedspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_totalcapallusedspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_totalcapallusedspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_totalcapallusedspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_totalcapallusedspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_totalcapallusedspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_totalcapallusedspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_totalcapallusedspouse_cy.Properties.Mask.PlaceHolder = '\0';
            this.txt_totalcapallusedspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_totalcapallusedspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_totalcapallusedspouse_cy.TabIndex = 2;
            this.txt_totalcapallusedspouse_cy.Leave += new System.EventHandler(this.txt_recalculatedincomeself_cy_Leave);
            this.txt_totalcapallusedspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_totalcapallusedspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_totalcapallusedspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_tcomputationspouse_cy
            // 
            this.txt_tcomputationspouse_cy.Location = new System.Drawing.Point(4, 19);
            this.txt_tcomputationspouse_cy.Name = "txt_tcomputationspouse_cy";
            this.txt_tcomputationspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_tcomputationspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_tcomputationspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_tcomputationspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_tcomputationspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_tcomputationspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_tcomputationspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_tcomputationspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_tcomputationspouse_cy.Properties.Mask.PlaceHolder = '\0';
            this.txt_tcomputationspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_tcomputationspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_tcomputationspouse_cy.TabIndex = 1;
            this.txt_tcomputationspouse_cy.Leave += new System.EventHandler(this.txt_recalculatedincomeself_cy_Leave);
            this.txt_tcomputationspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_tcomputationspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_tcomputationspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // panel39
            // 
            this.panel39.Controls.Add(this.label186);
            this.panel39.Controls.Add(this.txt_recalctaxableincomespouse_ly);
            this.panel39.Controls.Add(this.txt_ycomputationspouse_ly);
            this.panel39.Controls.Add(this.txt_totalcapallusedspouse_ly);
            this.panel39.Controls.Add(this.txt_tcomputationspouse_ly);
            this.panel39.Location = new System.Drawing.Point(520, 71);
            this.panel39.Name = "panel39";
            this.panel39.Size = new System.Drawing.Size(119, 112);
            this.panel39.TabIndex = 233;
            // 
            // label186
            // 
            this.label186.AutoSize = true;
            this.label186.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label186.Location = new System.Drawing.Point(3, 1);
            this.label186.Name = "label186";
            this.label186.Size = new System.Drawing.Size(60, 13);
            this.label186.TabIndex = 221;
            this.label186.Text = "Last Year";
            // 
            // txt_recalctaxableincomespouse_ly
            // 
            this.txt_recalctaxableincomespouse_ly.Location = new System.Drawing.Point(4, 89);
            this.txt_recalctaxableincomespouse_ly.Name = "txt_recalctaxableincomespouse_ly";
            this.txt_recalctaxableincomespouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_recalctaxableincomespouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_recalctaxableincomespouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_recalctaxableincomespouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_recalctaxableincomespouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_recalctaxableincomespouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_recalctaxableincomespouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_recalctaxableincomespouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_recalctaxableincomespouse_ly.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_recalctaxableincomespouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_recalctaxableincomespouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_recalctaxableincomespouse_ly.Properties.ReadOnly = true;
            this.txt_recalctaxableincomespouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_recalctaxableincomespouse_ly.TabIndex = 218;
            this.txt_recalctaxableincomespouse_ly.TabStop = false;
            // 
            // txt_ycomputationspouse_ly
            // 
            this.txt_ycomputationspouse_ly.Location = new System.Drawing.Point(4, 65);
            this.txt_ycomputationspouse_ly.Name = "txt_ycomputationspouse_ly";
            this.txt_ycomputationspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ycomputationspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ycomputationspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_ycomputationspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_ycomputationspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_ycomputationspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ycomputationspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_ycomputationspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ycomputationspouse_ly.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_ycomputationspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_ycomputationspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ycomputationspouse_ly.Properties.ReadOnly = true;
            this.txt_ycomputationspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_ycomputationspouse_ly.TabIndex = 218;
            this.txt_ycomputationspouse_ly.TabStop = false;
            // 
            // txt_totalcapallusedspouse_ly
            // 
            this.txt_totalcapallusedspouse_ly.Location = new System.Drawing.Point(4, 42);
            this.txt_totalcapallusedspouse_ly.Name = "txt_totalcapallusedspouse_ly";
            this.txt_totalcapallusedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_totalcapallusedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_totalcapallusedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_totalcapallusedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_totalcapallusedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_totalcapallusedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_totalcapallusedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_totalcapallusedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_totalcapallusedspouse_ly.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_totalcapallusedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_totalcapallusedspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_totalcapallusedspouse_ly.Properties.ReadOnly = true;
            this.txt_totalcapallusedspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_totalcapallusedspouse_ly.TabIndex = 218;
            this.txt_totalcapallusedspouse_ly.TabStop = false;
            // 
            // txt_tcomputationspouse_ly
            // 
            this.txt_tcomputationspouse_ly.Location = new System.Drawing.Point(4, 19);
            this.txt_tcomputationspouse_ly.Name = "txt_tcomputationspouse_ly";
            this.txt_tcomputationspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_tcomputationspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_tcomputationspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_tcomputationspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_tcomputationspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_tcomputationspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_tcomputationspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_tcomputationspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_tcomputationspouse_ly.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_tcomputationspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_tcomputationspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_tcomputationspouse_ly.Properties.ReadOnly = true;
            this.txt_tcomputationspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_tcomputationspouse_ly.TabIndex = 217;
            this.txt_tcomputationspouse_ly.TabStop = false;
            // 
            // panel38
            // 
            this.panel38.Controls.Add(this.label187);
            this.panel38.Controls.Add(this.txt_recalctaxableincomeself_cy);
            this.panel38.Controls.Add(this.txt_ycomputationself_cy);
            this.panel38.Controls.Add(this.txt_totalcapallusedself_cy);
            this.panel38.Controls.Add(this.txt_tcomputationself_cy);
            this.panel38.Location = new System.Drawing.Point(372, 71);
            this.panel38.Name = "panel38";
            this.panel38.Size = new System.Drawing.Size(117, 112);
            this.panel38.TabIndex = 232;
            // 
            // label187
            // 
            this.label187.AutoSize = true;
            this.label187.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label187.Location = new System.Drawing.Point(0, 1);
            this.label187.Name = "label187";
            this.label187.Size = new System.Drawing.Size(79, 13);
            this.label187.TabIndex = 224;
            this.label187.Text = "Current Year";
            // 
            // txt_recalctaxableincomeself_cy
            // 
            this.txt_recalctaxableincomeself_cy.Location = new System.Drawing.Point(3, 89);
            this.txt_recalctaxableincomeself_cy.Name = "txt_recalctaxableincomeself_cy";
            this.txt_recalctaxableincomeself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_recalctaxableincomeself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_recalctaxableincomeself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_recalctaxableincomeself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_recalctaxableincomeself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_recalctaxableincomeself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_recalctaxableincomeself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_recalctaxableincomeself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_recalctaxableincomeself_cy.Properties.Mask.PlaceHolder = '\0';
            this.txt_recalctaxableincomeself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_recalctaxableincomeself_cy.Properties.ReadOnly = true;
            this.txt_recalctaxableincomeself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_recalctaxableincomeself_cy.TabIndex = 5;
            this.txt_recalctaxableincomeself_cy.Leave += new System.EventHandler(this.txt_recalculatedincomeself_cy_Leave);
            this.txt_recalctaxableincomeself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_recalctaxableincomeself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_recalctaxableincomeself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_ycomputationself_cy
            // 
            this.txt_ycomputationself_cy.Location = new System.Drawing.Point(3, 65);
            this.txt_ycomputationself_cy.Name = "txt_ycomputationself_cy";
            this.txt_ycomputationself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ycomputationself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ycomputationself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_ycomputationself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ycomputationself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_ycomputationself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ycomputationself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_ycomputationself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_ycomputationself_cy.Properties.Mask.PlaceHolder = '\0';
            this.txt_ycomputationself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ycomputationself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_ycomputationself_cy.TabIndex = 3;
            this.txt_ycomputationself_cy.Leave += new System.EventHandler(this.txt_recalculatedincomeself_cy_Leave);
            this.txt_ycomputationself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_ycomputationself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_ycomputationself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_totalcapallusedself_cy
            // 
            this.txt_totalcapallusedself_cy.Location = new System.Drawing.Point(3, 42);
            this.txt_totalcapallusedself_cy.Name = "txt_totalcapallusedself_cy";
            this.txt_totalcapallusedself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_totalcapallusedself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_totalcapallusedself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_totalcapallusedself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_totalcapallusedself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_totalcapallusedself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_totalcapallusedself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_totalcapallusedself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_totalcapallusedself_cy.Properties.Mask.PlaceHolder = '\0';
            this.txt_totalcapallusedself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_totalcapallusedself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_totalcapallusedself_cy.TabIndex = 2;
            this.txt_totalcapallusedself_cy.Leave += new System.EventHandler(this.txt_recalculatedincomeself_cy_Leave);
            this.txt_totalcapallusedself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_totalcapallusedself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_totalcapallusedself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_tcomputationself_cy
            // 
            this.txt_tcomputationself_cy.Location = new System.Drawing.Point(3, 19);
            this.txt_tcomputationself_cy.Name = "txt_tcomputationself_cy";
            this.txt_tcomputationself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_tcomputationself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_tcomputationself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_tcomputationself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_tcomputationself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_tcomputationself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_tcomputationself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_tcomputationself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_tcomputationself_cy.Properties.Mask.PlaceHolder = '\0';
            this.txt_tcomputationself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_tcomputationself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_tcomputationself_cy.TabIndex = 1;
            this.txt_tcomputationself_cy.Leave += new System.EventHandler(this.txt_recalculatedincomeself_cy_Leave);
            this.txt_tcomputationself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_tcomputationself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_tcomputationself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // panel37
            // 
            this.panel37.Controls.Add(this.label190);
            this.panel37.Controls.Add(this.txt_recalctaxableincomeself_ly);
            this.panel37.Controls.Add(this.txt_ycomputationself_ly);
            this.panel37.Controls.Add(this.txt_totalcapallusedself_ly);
            this.panel37.Controls.Add(this.txt_tcomputationself_ly);
            this.panel37.Location = new System.Drawing.Point(249, 71);
            this.panel37.Name = "panel37";
            this.panel37.Size = new System.Drawing.Size(117, 111);
            this.panel37.TabIndex = 231;
            // 
            // label190
            // 
            this.label190.AutoSize = true;
            this.label190.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label190.Location = new System.Drawing.Point(0, 1);
            this.label190.Name = "label190";
            this.label190.Size = new System.Drawing.Size(60, 13);
            this.label190.TabIndex = 219;
            this.label190.Text = "Last Year";
            // 
            // txt_recalctaxableincomeself_ly
            // 
            this.txt_recalctaxableincomeself_ly.Location = new System.Drawing.Point(2, 89);
            this.txt_recalctaxableincomeself_ly.Name = "txt_recalctaxableincomeself_ly";
            this.txt_recalctaxableincomeself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_recalctaxableincomeself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_recalctaxableincomeself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_recalctaxableincomeself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
        }
    }
}
