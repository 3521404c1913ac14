/*
 * Sets up editable current-year amount fields with shared handlers, and read-only prior-year ones.
 */
namespace Personal_TAX
{
    public partial class frmRestrictionOfReliefs2008
    {
        private void InitializeComponentPart8()
        {
			this.txt_repaytaxreflossself_cy.Size = new System.Drawing.Size(112, 20);
			this.txt_repaytaxreflossself_cy.TabIndex = 65;
			this.txt_repaytaxreflossself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
			this.txt_repaytaxreflossself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
			this.txt_repaytaxreflossself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
			this.txt_repaytaxreflossself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
			// 
			// txt_clawbackreliefself_cy
			// 
			this.txt_clawbackreliefself_cy.Location = new System.Drawing.Point(3, 317);
			this.txt_clawbackreliefself_cy.Name = "txt_clawbackreliefself_cy";
			this.txt_clawbackreliefself_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_clawbackreliefself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_clawbackreliefself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_clawbackreliefself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_clawbackreliefself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_clawbackreliefself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_clawbackreliefself_cy.Properties.Mask.EditMask = "#,###,###,##0";
			this.txt_clawbackreliefself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_clawbackreliefself_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_clawbackreliefself_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_clawbackreliefself_cy.Size = new System.Drawing.Size(112, 20);
			this.txt_clawbackreliefself_cy.TabIndex = 64;
			this.txt_clawbackreliefself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
			this.txt_clawbackreliefself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
			this.txt_clawbackreliefself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
			this.txt_clawbackreliefself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
			// 
			// txt_lessorsreliefself_cy
			// 
			this.txt_lessorsreliefself_cy.Location = new System.Drawing.Point(3, 291);
			this.txt_lessorsreliefself_cy.Name = "txt_lessorsreliefself_cy";
			this.txt_lessorsreliefself_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_lessorsreliefself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_lessorsreliefself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_lessorsreliefself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_lessorsreliefself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_lessorsreliefself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_lessorsreliefself_cy.Properties.Mask.EditMask = "#,###,###,##0";
			this.txt_lessorsreliefself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_lessorsreliefself_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_lessorsreliefself_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_lessorsreliefself_cy.Size = new System.Drawing.Size(112, 20);
			this.txt_lessorsreliefself_cy.TabIndex = 63;
			this.txt_lessorsreliefself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
			this.txt_lessorsreliefself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
			this.txt_lessorsreliefself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
			this.txt_lessorsreliefself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
			// 
			// txt_midshannoncapallself_cy
			// 
			this.txt_midshannoncapallself_cy.Location = new System.Drawing.Point(3, 222);
			this.txt_midshannoncapallself_cy.Name = "txt_midshannoncapallself_cy";
			this.txt_midshannoncapallself_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_midshannoncapallself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_midshannoncapallself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_midshannoncapallself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_midshannoncapallself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_midshannoncapallself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_midshannoncapallself_cy.Properties.Mask.EditMask = "#,###,###,##0";
			this.txt_midshannoncapallself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_midshannoncapallself_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_midshannoncapallself_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_midshannoncapallself_cy.Size = new System.Drawing.Size(112, 20);
			this.txt_midshannoncapallself_cy.TabIndex = 62;
			this.txt_midshannoncapallself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
			this.txt_midshannoncapallself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
			this.txt_midshannoncapallself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
			this.txt_midshannoncapallself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
			// 
			// txt_midshannonacccapallself_cy
			// 
			this.txt_midshannonacccapallself_cy.Location = new System.Drawing.Point(3, 150);
			this.txt_midshannonacccapallself_cy.Name = "txt_midshannonacccapallself_cy";
			this.txt_midshannonacccapallself_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_midshannonacccapallself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_midshannonacccapallself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_midshannonacccapallself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_midshannonacccapallself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_midshannonacccapallself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_midshannonacccapallself_cy.Properties.Mask.EditMask = "#,###,###,##0";
			this.txt_midshannonacccapallself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_midshannonacccapallself_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_midshannonacccapallself_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_midshannonacccapallself_cy.Size = new System.Drawing.Size(112, 20);
			this.txt_midshannonacccapallself_cy.TabIndex = 61;
			this.txt_midshannonacccapallself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
			this.txt_midshannonacccapallself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
			this.txt_midshannonacccapallself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
			this.txt_midshannonacccapallself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
			// 
			// txt_townrenewcapallself_cy
			// 
			this.txt_townrenewcapallself_cy.Location = new System.Drawing.Point(3, 104);
			this.txt_townrenewcapallself_cy.Name = "txt_townrenewcapallself_cy";
			this.txt_townrenewcapallself_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_townrenewcapallself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_townrenewcapallself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_townrenewcapallself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_townrenewcapallself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_townrenewcapallself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_townrenewcapallself_cy.Properties.Mask.EditMask = "#,###,###,##0";
			this.txt_townrenewcapallself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_townrenewcapallself_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_townrenewcapallself_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_townrenewcapallself_cy.Size = new System.Drawing.Size(112, 20);
			this.txt_townrenewcapallself_cy.TabIndex = 60;
			this.txt_townrenewcapallself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
			this.txt_townrenewcapallself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
			this.txt_townrenewcapallself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
			this.txt_townrenewcapallself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
			// 
			// txt_townrenewacccapallself_cy
			// 
			this.txt_townrenewacccapallself_cy.Location = new System.Drawing.Point(3, 48);
			this.txt_townrenewacccapallself_cy.Name = "txt_townrenewacccapallself_cy";
			this.txt_townrenewacccapallself_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_townrenewacccapallself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_townrenewacccapallself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_townrenewacccapallself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_townrenewacccapallself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_townrenewacccapallself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_townrenewacccapallself_cy.Properties.Mask.EditMask = "#,###,###,##0";
			this.txt_townrenewacccapallself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_townrenewacccapallself_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_townrenewacccapallself_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_townrenewacccapallself_cy.Size = new System.Drawing.Size(112, 20);
			this.txt_townrenewacccapallself_cy.TabIndex = 59;
			this.txt_townrenewacccapallself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
			this.txt_townrenewacccapallself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
			this.txt_townrenewacccapallself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
			this.txt_townrenewacccapallself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
			// 
			// txt_parkrideschcapallself_cy
			// 
			this.txt_parkrideschcapallself_cy.Location = new System.Drawing.Point(3, 2);
			this.txt_parkrideschcapallself_cy.Name = "txt_parkrideschcapallself_cy";
			this.txt_parkrideschcapallself_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_parkrideschcapallself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_parkrideschcapallself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_parkrideschcapallself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_parkrideschcapallself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_parkrideschcapallself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_parkrideschcapallself_cy.Properties.Mask.EditMask = "#,###,###,##0";
			this.txt_parkrideschcapallself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_parkrideschcapallself_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_parkrideschcapallself_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_parkrideschcapallself_cy.Size = new System.Drawing.Size(112, 20);
			this.txt_parkrideschcapallself_cy.TabIndex = 58;
			this.txt_parkrideschcapallself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
			this.txt_parkrideschcapallself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
			this.txt_parkrideschcapallself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
			this.txt_parkrideschcapallself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
			// 
			// panel61
			// 
			this.panel61.Controls.Add(this.txt_repaytaxreflossextself_ly);
			this.panel61.Controls.Add(this.txt_repaytaxreflossself_ly);
			this.panel61.Controls.Add(this.txt_clawbackreliefself_ly);
			this.panel61.Controls.Add(this.txt_lessorsreliefself_ly);
			this.panel61.Controls.Add(this.txt_midshannoncapallself_ly);
			this.panel61.Controls.Add(this.txt_midshannonacccapallself_ly);
			this.panel61.Controls.Add(this.txt_townrenewcapallself_ly);
			this.panel61.Controls.Add(this.txt_townrenewacccapallself_ly);
			this.panel61.Controls.Add(this.txt_parkrideschcapallself_ly);
			this.panel61.Location = new System.Drawing.Point(278, 2194);
			this.panel61.Name = "panel61";
			this.panel61.Size = new System.Drawing.Size(117, 402);
			this.panel61.TabIndex = 400;
			// 
			// txt_repaytaxreflossextself_ly
			// 
			this.txt_repaytaxreflossextself_ly.Location = new System.Drawing.Point(3, 379);
			this.txt_repaytaxreflossextself_ly.Name = "txt_repaytaxreflossextself_ly";
			this.txt_repaytaxreflossextself_ly.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_repaytaxreflossextself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_repaytaxreflossextself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
			this.txt_repaytaxreflossextself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.txt_repaytaxreflossextself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_repaytaxreflossextself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_repaytaxreflossextself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_repaytaxreflossextself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_repaytaxreflossextself_ly.Properties.Mask.EditMask = "#,###,###,##0";
			this.txt_repaytaxreflossextself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_repaytaxreflossextself_ly.Properties.Mask.SaveLiteral = false;
			this.txt_repaytaxreflossextself_ly.Properties.ReadOnly = true;
			this.txt_repaytaxreflossextself_ly.Size = new System.Drawing.Size(112, 20);
			this.txt_repaytaxreflossextself_ly.TabIndex = 213;
			this.txt_repaytaxreflossextself_ly.TabStop = false;
			// 
			// txt_repaytaxreflossself_ly
			// 
			this.txt_repaytaxreflossself_ly.Location = new System.Drawing.Point(3, 349);
			this.txt_repaytaxreflossself_ly.Name = "txt_repaytaxreflossself_ly";
			this.txt_repaytaxreflossself_ly.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_repaytaxreflossself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_repaytaxreflossself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
			this.txt_repaytaxreflossself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.txt_repaytaxreflossself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_repaytaxreflossself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_repaytaxreflossself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_repaytaxreflossself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_repaytaxreflossself_ly.Properties.Mask.EditMask = "#,###,###,##0";
			this.txt_repaytaxreflossself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_repaytaxreflossself_ly.Properties.Mask.SaveLiteral = false;
			this.txt_repaytaxreflossself_ly.Properties.ReadOnly = true;
			this.txt_repaytaxreflossself_ly.Size = new System.Drawing.Size(112, 20);
			this.txt_repaytaxreflossself_ly.TabIndex = 213;
			this.txt_repaytaxreflossself_ly.TabStop = false;
			// 
			// txt_clawbackreliefself_ly
			// 
			this.txt_clawbackreliefself_ly.Location = new System.Drawing.Point(3, 317);
			this.txt_clawbackreliefself_ly.Name = "txt_clawbackreliefself_ly";
			this.txt_clawbackreliefself_ly.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_clawbackreliefself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_clawbackreliefself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
			this.txt_clawbackreliefself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.txt_clawbackreliefself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_clawbackreliefself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_clawbackreliefself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_clawbackreliefself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_clawbackreliefself_ly.Properties.Mask.EditMask = "#,###,###,##0";
			this.txt_clawbackreliefself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_clawbackreliefself_ly.Properties.Mask.SaveLiteral = false;
			this.txt_clawbackreliefself_ly.Properties.ReadOnly = true;
			this.txt_clawbackreliefself_ly.Size = new System.Drawing.Size(112, 20);
			this.txt_clawbackreliefself_ly.TabIndex = 213;
			this.txt_clawbackreliefself_ly.TabStop = false;
			// 
			// txt_lessorsreliefself_ly
			// 
			this.txt_lessorsreliefself_ly.Location = new System.Drawing.Point(3, 291);
			this.txt_lessorsreliefself_ly.Name = "txt_lessorsreliefself_ly";
			this.txt_lessorsreliefself_ly.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_lessorsreliefself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_lessorsreliefself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
			this.txt_lessorsreliefself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.txt_lessorsreliefself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_lessorsreliefself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_lessorsreliefself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_lessorsreliefself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_lessorsreliefself_ly.Properties.Mask.EditMask = "#,###,###,##0";
			this.txt_lessorsreliefself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_lessorsreliefself_ly.Properties.Mask.SaveLiteral = false;
			this.txt_lessorsreliefself_ly.Properties.ReadOnly = true;
			this.txt_lessorsreliefself_ly.Size = new System.Drawing.Size(112, 20);
			this.txt_lessorsreliefself_ly.TabIndex = 213;
			this.txt_lessorsreliefself_ly.TabStop = false;
			// 
			// txt_midshannoncapallself_ly
			// 
			this.txt_midshannoncapallself_ly.Location = new System.Drawing.Point(3, 222);
			this.txt_midshannoncapallself_ly.Name = "txt_midshannoncapallself_ly";
			this.txt_midshannoncapallself_ly.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_midshannoncapallself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_midshannoncapallself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
			this.txt_midshannoncapallself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.txt_midshannoncapallself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_midshannoncapallself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_midshannoncapallself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_midshannoncapallself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_midshannoncapallself_ly.Properties.Mask.EditMask = "#,###,###,##0";
			this.txt_midshannoncapallself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_midshannoncapallself_ly.Properties.Mask.SaveLiteral = false;
			this.txt_midshannoncapallself_ly.Properties.ReadOnly = true;
			this.txt_midshannoncapallself_ly.Size = new System.Drawing.Size(112, 20);
			this.txt_midshannoncapallself_ly.TabIndex = 213;
			this.txt_midshannoncapallself_ly.TabStop = false;
			// 
			// txt_midshannonacccapallself_ly
			// 
			this.txt_midshannonacccapallself_ly.Location = new System.Drawing.Point(3, 150);
			this.txt_midshannonacccapallself_ly.Name = "txt_midshannonacccapallself_ly";
			this.txt_midshannonacccapallself_ly.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_midshannonacccapallself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_midshannonacccapallself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
			this.txt_midshannonacccapallself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.txt_midshannonacccapallself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_midshannonacccapallself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_midshannonacccapallself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_midshannonacccapallself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_midshannonacccapallself_ly.Properties.Mask.EditMask = "#,###,###,##0";
			this.txt_midshannonacccapallself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_midshannonacccapallself_ly.Properties.Mask.SaveLiteral = false;
			this.txt_midshannonacccapallself_ly.Properties.ReadOnly = true;
			this.txt_midshannonacccapallself_ly.Size = new System.Drawing.Size(112, 20);
			this.txt_midshannonacccapallself_ly.TabIndex = 213;
			this.txt_midshannonacccapallself_ly.TabStop = false;
			// 
			// txt_townrenewcapallself_ly
			// 
			this.txt_townrenewcapallself_ly.Location = new System.Drawing.Point(3, 104);
			this.txt_townrenewcapallself_ly.Name = "txt_townrenewcapallself_ly";
			this.txt_townrenewcapallself_ly.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_townrenewcapallself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_townrenewcapallself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
			this.txt_townrenewcapallself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.txt_townrenewcapallself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_townrenewcapallself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_townrenewcapallself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_townrenewcapallself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_townrenewcapallself_ly.Properties.Mask.EditMask = "#,###,###,##0";
			this.txt_townrenewcapallself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_townrenewcapallself_ly.Properties.Mask.SaveLiteral = false;
			this.txt_townrenewcapallself_ly.Properties.ReadOnly = true;
			this.txt_townrenewcapallself_ly.Size = new System.Drawing.Size(112, 20);
			this.txt_townrenewcapallself_ly.TabIndex = 213;
			this.txt_townrenewcapallself_ly.TabStop = false;
			// 
			// txt_townrenewacccapallself_ly
			// 
			this.txt_townrenewacccapallself_ly.Location = new System.Drawing.Point(3, 48);
			this.txt_townrenewacccapallself_ly.Name = "txt_townrenewacccapallself_ly";
			this.txt_townrenewacccapallself_ly.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_townrenewacccapallself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_townrenewacccapallself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
			this.txt_townrenewacccapallself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.txt_townrenewacccapallself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_townrenewacccapallself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_townrenewacccapallself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_townrenewacccapallself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_townrenewacccapallself_ly.Properties.Mask.EditMask = "#,###,###,##0";
			this.txt_townrenewacccapallself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_townrenewacccapallself_ly.Properties.Mask.SaveLiteral = false;
			this.txt_townrenewacccapallself_ly.Properties.ReadOnly = true;
			this.txt_townrenewacccapallself_ly.Size = new System.Drawing.Size(112, 20);
			this.txt_townrenewacccapallself_ly.TabIndex = 213;
			this.txt_townrenewacccapallself_ly.TabStop = false;
			// 
			// txt_parkrideschcapallself_ly
			// 
			this.txt_parkrideschcapallself_ly.Location = new System.Drawing.Point(3, 2);
			this.txt_parkrideschcapallself_ly.Name = "txt_parkrideschcapallself_ly";
			this.txt_parkrideschcapallself_ly.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_parkrideschcapallself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_parkrideschcapallself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
			this.txt_parkrideschcapallself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.txt_parkrideschcapallself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_parkrideschcapallself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_parkrideschcapallself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_parkrideschcapallself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_parkrideschcapallself_ly.Properties.Mask.EditMask = "#,###,###,##0";
			this.txt_parkrideschcapallself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_parkrideschcapallself_ly.Properties.Mask.SaveLiteral = false;
			this.txt_parkrideschcapallself_ly.Properties.ReadOnly = true;
			this.txt_parkrideschcapallself_ly.Size = new System.Drawing.Size(112, 20);
			this.txt_parkrideschcapallself_ly.TabIndex = 213;
			this.txt_parkrideschcapallself_ly.TabStop = false;
			// 
			// panel60
			// 
			this.panel60.Controls.Add(this.txt_parkridefaccapallspouse_cy);
			this.panel60.Controls.Add(this.txt_qualruralcapallspouse_cy);
			this.panel60.Controls.Add(this.txt_qualruralacccapallspouse_cy);
			this.panel60.Controls.Add(this.txt_overshopcapallspouse_cy);
			this.panel60.Controls.Add(this.txt_qualareasacccapallspouse_cy);
			this.panel60.Controls.Add(this.txt_qualresdblrentallspouse_cy);
			this.panel60.Controls.Add(this.txt_qualrescapallspouse_cy);
			this.panel60.Controls.Add(this.txt_qualresacccapallspouse_cy);
			this.panel60.Controls.Add(this.txt_urbrenewdblrentallspouse_cy);
			this.panel60.Location = new System.Drawing.Point(653, 1715);
			this.panel60.Name = "panel60";
			this.panel60.Size = new System.Drawing.Size(118, 458);
			this.panel60.TabIndex = 241;
			// 
			// txt_parkridefaccapallspouse_cy
			// 
			this.txt_parkridefaccapallspouse_cy.Location = new System.Drawing.Point(3, 436);
			this.txt_parkridefaccapallspouse_cy.Name = "txt_parkridefaccapallspouse_cy";
			this.txt_parkridefaccapallspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_parkridefaccapallspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_parkridefaccapallspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_parkridefaccapallspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_parkridefaccapallspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_parkridefaccapallspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_parkridefaccapallspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
			this.txt_parkridefaccapallspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_parkridefaccapallspouse_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_parkridefaccapallspouse_cy.Properties.Mask.SaveLiteral = false;
			this.txt_parkridefaccapallspouse_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_parkridefaccapallspouse_cy.Size = new System.Drawing.Size(112, 20);
			this.txt_parkridefaccapallspouse_cy.TabIndex = 138;
			this.txt_parkridefaccapallspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
			this.txt_parkridefaccapallspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
			this.txt_parkridefaccapallspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
			this.txt_parkridefaccapallspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
			// 
			// txt_qualruralcapallspouse_cy
			// 
			this.txt_qualruralcapallspouse_cy.Location = new System.Drawing.Point(3, 388);
			this.txt_qualruralcapallspouse_cy.Name = "txt_qualruralcapallspouse_cy";
			this.txt_qualruralcapallspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_qualruralcapallspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_qualruralcapallspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_qualruralcapallspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_qualruralcapallspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_qualruralcapallspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_qualruralcapallspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
			this.txt_qualruralcapallspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_qualruralcapallspouse_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_qualruralcapallspouse_cy.Properties.Mask.SaveLiteral = false;
			this.txt_qualruralcapallspouse_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_qualruralcapallspouse_cy.Size = new System.Drawing.Size(112, 20);
			this.txt_qualruralcapallspouse_cy.TabIndex = 137;
			this.txt_qualruralcapallspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
			this.txt_qualruralcapallspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
			this.txt_qualruralcapallspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
			this.txt_qualruralcapallspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
			// 
			// txt_qualruralacccapallspouse_cy
			// 
			this.txt_qualruralacccapallspouse_cy.Location = new System.Drawing.Point(3, 331);
			this.txt_qualruralacccapallspouse_cy.Name = "txt_qualruralacccapallspouse_cy";
			this.txt_qualruralacccapallspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_qualruralacccapallspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_qualruralacccapallspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_qualruralacccapallspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_qualruralacccapallspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_qualruralacccapallspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_qualruralacccapallspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
			this.txt_qualruralacccapallspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_qualruralacccapallspouse_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_qualruralacccapallspouse_cy.Properties.Mask.SaveLiteral = false;
			this.txt_qualruralacccapallspouse_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_qualruralacccapallspouse_cy.Size = new System.Drawing.Size(112, 20);
			this.txt_qualruralacccapallspouse_cy.TabIndex = 136;
			this.txt_qualruralacccapallspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
			this.txt_qualruralacccapallspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
			this.txt_qualruralacccapallspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
			this.txt_qualruralacccapallspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
			// 
			// txt_overshopcapallspouse_cy
			// 
			this.txt_overshopcapallspouse_cy.Location = new System.Drawing.Point(3, 273);
			this.txt_overshopcapallspouse_cy.Name = "txt_overshopcapallspouse_cy";
			this.txt_overshopcapallspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_overshopcapallspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_overshopcapallspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_overshopcapallspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_overshopcapallspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_overshopcapallspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_overshopcapallspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
			this.txt_overshopcapallspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_overshopcapallspouse_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_overshopcapallspouse_cy.Properties.Mask.SaveLiteral = false;
			this.txt_overshopcapallspouse_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_overshopcapallspouse_cy.Size = new System.Drawing.Size(112, 20);
			this.txt_overshopcapallspouse_cy.TabIndex = 135;
			this.txt_overshopcapallspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
			this.txt_overshopcapallspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
			this.txt_overshopcapallspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
			this.txt_overshopcapallspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
			// 
			// txt_qualareasacccapallspouse_cy
			// 
			this.txt_qualareasacccapallspouse_cy.Location = new System.Drawing.Point(3, 216);
			this.txt_qualareasacccapallspouse_cy.Name = "txt_qualareasacccapallspouse_cy";
			this.txt_qualareasacccapallspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_qualareasacccapallspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_qualareasacccapallspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_qualareasacccapallspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_qualareasacccapallspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_qualareasacccapallspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_qualareasacccapallspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
			this.txt_qualareasacccapallspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_qualareasacccapallspouse_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_qualareasacccapallspouse_cy.Properties.Mask.SaveLiteral = false;
			this.txt_qualareasacccapallspouse_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_qualareasacccapallspouse_cy.Size = new System.Drawing.Size(112, 20);
			this.txt_qualareasacccapallspouse_cy.TabIndex = 134;
			this.txt_qualareasacccapallspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
			this.txt_qualareasacccapallspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
			this.txt_qualareasacccapallspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
			this.txt_qualareasacccapallspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
			// 
			// txt_qualresdblrentallspouse_cy
			// 
			this.txt_qualresdblrentallspouse_cy.Location = new System.Drawing.Point(3, 169);
			this.txt_qualresdblrentallspouse_cy.Name = "txt_qualresdblrentallspouse_cy";
			this.txt_qualresdblrentallspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_qualresdblrentallspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_qualresdblrentallspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_qualresdblrentallspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_qualresdblrentallspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_qualresdblrentallspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_qualresdblrentallspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
			this.txt_qualresdblrentallspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_qualresdblrentallspouse_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_qualresdblrentallspouse_cy.Properties.Mask.SaveLiteral = false;
			this.txt_qualresdblrentallspouse_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_qualresdblrentallspouse_cy.Size = new System.Drawing.Size(112, 20);
			this.txt_qualresdblrentallspouse_cy.TabIndex = 133;
			this.txt_qualresdblrentallspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
			this.txt_qualresdblrentallspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
			this.txt_qualresdblrentallspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
			this.txt_qualresdblrentallspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
			// 
			// txt_qualrescapallspouse_cy
			// 
			this.txt_qualrescapallspouse_cy.Location = new System.Drawing.Point(3, 118);
			this.txt_qualrescapallspouse_cy.Name = "txt_qualrescapallspouse_cy";
			this.txt_qualrescapallspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_qualrescapallspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_qualrescapallspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_qualrescapallspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_qualrescapallspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_qualrescapallspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_qualrescapallspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
			this.txt_qualrescapallspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_qualrescapallspouse_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_qualrescapallspouse_cy.Properties.Mask.SaveLiteral = false;
			this.txt_qualrescapallspouse_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_qualrescapallspouse_cy.Size = new System.Drawing.Size(112, 20);
			this.txt_qualrescapallspouse_cy.TabIndex = 132;
			this.txt_qualrescapallspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
			this.txt_qualrescapallspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
			this.txt_qualrescapallspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
			this.txt_qualrescapallspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
			// 
			// txt_qualresacccapallspouse_cy
			// 
			this.txt_qualresacccapallspouse_cy.Location = new System.Drawing.Point(3, 57);
			this.txt_qualresacccapallspouse_cy.Name = "txt_qualresacccapallspouse_cy";
			this.txt_qualresacccapallspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_qualresacccapallspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_qualresacccapallspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_qualresacccapallspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_qualresacccapallspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_qualresacccapallspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_qualresacccapallspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
			this.txt_qualresacccapallspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_qualresacccapallspouse_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_qualresacccapallspouse_cy.Properties.Mask.SaveLiteral = false;
			this.txt_qualresacccapallspouse_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_qualresacccapallspouse_cy.Size = new System.Drawing.Size(112, 20);
			this.txt_qualresacccapallspouse_cy.TabIndex = 131;
			this.txt_qualresacccapallspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
			this.txt_qualresacccapallspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
			this.txt_qualresacccapallspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
			this.txt_qualresacccapallspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
			// 
			// txt_urbrenewdblrentallspouse_cy
			// 
			this.txt_urbrenewdblrentallspouse_cy.Location = new System.Drawing.Point(3, 2);
			this.txt_urbrenewdblrentallspouse_cy.Name = "txt_urbrenewdblrentallspouse_cy";
			this.txt_urbrenewdblrentallspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_urbrenewdblrentallspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_urbrenewdblrentallspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_urbrenewdblrentallspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_urbrenewdblrentallspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_urbrenewdblrentallspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_urbrenewdblrentallspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
			this.txt_urbrenewdblrentallspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_urbrenewdblrentallspouse_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_urbrenewdblrentallspouse_cy.Properties.Mask.SaveLiteral = false;
			this.txt_urbrenewdblrentallspouse_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_urbrenewdblrentallspouse_cy.Size = new System.Drawing.Size(112, 20);
			this.txt_urbrenewdblrentallspouse_cy.TabIndex = 130;
			this.txt_urbrenewdblrentallspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
			this.txt_urbrenewdblrentallspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
        }
    }
}
