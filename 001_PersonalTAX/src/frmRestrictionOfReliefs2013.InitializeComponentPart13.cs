namespace Personal_TAX
{
    public partial class frmRestrictionOfReliefs2013
    {
        private void InitializeComponentPart13()
        {
            this.txt_wdaholidaycampusedspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_wdaholidaycampusedspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_wdaholidaycampusedspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_wdaholidaycampusedspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_wdaholidaycampusedspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_wdaholidaycampusedspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_wdaholidaycampusedspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_wdaholidaycampusedspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_wdaholidaycampusedspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_wdaholidaycampusedspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_wdaholidaycampusedspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_wdaholidaycampusedspouse_cy.TabIndex = 109;
            this.txt_wdaholidaycampusedspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_wdaholidaycampusedspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_wdaholidaycampusedspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_wdaholidaycampusedspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_taxingtradeusedspouse_cy
            // 
            this.txt_taxingtradeusedspouse_cy.Location = new System.Drawing.Point(3, 775);
            this.txt_taxingtradeusedspouse_cy.Name = "txt_taxingtradeusedspouse_cy";
            this.txt_taxingtradeusedspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_taxingtradeusedspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_taxingtradeusedspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_taxingtradeusedspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_taxingtradeusedspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_taxingtradeusedspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_taxingtradeusedspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_taxingtradeusedspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_taxingtradeusedspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_taxingtradeusedspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_taxingtradeusedspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_taxingtradeusedspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_taxingtradeusedspouse_cy.TabIndex = 121;
            this.txt_taxingtradeusedspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_taxingtradeusedspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_taxingtradeusedspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_taxingtradeusedspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_wdaspecialpallspouse_cy
            // 
            this.txt_wdaspecialpallspouse_cy.Location = new System.Drawing.Point(3, 341);
            this.txt_wdaspecialpallspouse_cy.Name = "txt_wdaspecialpallspouse_cy";
            this.txt_wdaspecialpallspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_wdaspecialpallspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_wdaspecialpallspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_wdaspecialpallspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_wdaspecialpallspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_wdaspecialpallspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_wdaspecialpallspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_wdaspecialpallspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_wdaspecialpallspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_wdaspecialpallspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_wdaspecialpallspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_wdaspecialpallspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_wdaspecialpallspouse_cy.TabIndex = 107;
            this.txt_wdaspecialpallspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_wdaspecialpallspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_wdaspecialpallspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_wdaspecialpallspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_wdamentalcareusedspouse_cy
            // 
            this.txt_wdamentalcareusedspouse_cy.Location = new System.Drawing.Point(3, 315);
            this.txt_wdamentalcareusedspouse_cy.Name = "txt_wdamentalcareusedspouse_cy";
            this.txt_wdamentalcareusedspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_wdamentalcareusedspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_wdamentalcareusedspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_wdamentalcareusedspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_wdamentalcareusedspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_wdamentalcareusedspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_wdamentalcareusedspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_wdamentalcareusedspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_wdamentalcareusedspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_wdamentalcareusedspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_wdamentalcareusedspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_wdamentalcareusedspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_wdamentalcareusedspouse_cy.TabIndex = 106;
            this.txt_wdamentalcareusedspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_wdamentalcareusedspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_wdamentalcareusedspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_wdamentalcareusedspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_wdasportinjclinusedspouse_cy
            // 
            this.txt_wdasportinjclinusedspouse_cy.Location = new System.Drawing.Point(3, 290);
            this.txt_wdasportinjclinusedspouse_cy.Name = "txt_wdasportinjclinusedspouse_cy";
            this.txt_wdasportinjclinusedspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_wdasportinjclinusedspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_wdasportinjclinusedspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_wdasportinjclinusedspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_wdasportinjclinusedspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_wdasportinjclinusedspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_wdasportinjclinusedspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_wdasportinjclinusedspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_wdasportinjclinusedspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_wdasportinjclinusedspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_wdasportinjclinusedspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_wdasportinjclinusedspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_wdasportinjclinusedspouse_cy.TabIndex = 105;
            this.txt_wdasportinjclinusedspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_wdasportinjclinusedspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_wdasportinjclinusedspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_wdasportinjclinusedspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_wdahospitalusedspouse_cy
            // 
            this.txt_wdahospitalusedspouse_cy.Location = new System.Drawing.Point(3, 265);
            this.txt_wdahospitalusedspouse_cy.Name = "txt_wdahospitalusedspouse_cy";
            this.txt_wdahospitalusedspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_wdahospitalusedspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_wdahospitalusedspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_wdahospitalusedspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_wdahospitalusedspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_wdahospitalusedspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_wdahospitalusedspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_wdahospitalusedspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_wdahospitalusedspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_wdahospitalusedspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_wdahospitalusedspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_wdahospitalusedspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_wdahospitalusedspouse_cy.TabIndex = 104;
            this.txt_wdahospitalusedspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_wdahospitalusedspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_wdahospitalusedspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_wdahospitalusedspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_wdaresidunitusedspouse_cy
            // 
            this.txt_wdaresidunitusedspouse_cy.Location = new System.Drawing.Point(3, 199);
            this.txt_wdaresidunitusedspouse_cy.Name = "txt_wdaresidunitusedspouse_cy";
            this.txt_wdaresidunitusedspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_wdaresidunitusedspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_wdaresidunitusedspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_wdaresidunitusedspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_wdaresidunitusedspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_wdaresidunitusedspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_wdaresidunitusedspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_wdaresidunitusedspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_wdaresidunitusedspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_wdaresidunitusedspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_wdaresidunitusedspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_wdaresidunitusedspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_wdaresidunitusedspouse_cy.TabIndex = 102;
            this.txt_wdaresidunitusedspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_wdaresidunitusedspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_wdaresidunitusedspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_wdaresidunitusedspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_wdaconvalhomeusedspouse_cy
            // 
            this.txt_wdaconvalhomeusedspouse_cy.Location = new System.Drawing.Point(3, 242);
            this.txt_wdaconvalhomeusedspouse_cy.Name = "txt_wdaconvalhomeusedspouse_cy";
            this.txt_wdaconvalhomeusedspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_wdaconvalhomeusedspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_wdaconvalhomeusedspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_wdaconvalhomeusedspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_wdaconvalhomeusedspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_wdaconvalhomeusedspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_wdaconvalhomeusedspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_wdaconvalhomeusedspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_wdaconvalhomeusedspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_wdaconvalhomeusedspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_wdaconvalhomeusedspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_wdaconvalhomeusedspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_wdaconvalhomeusedspouse_cy.TabIndex = 103;
            this.txt_wdaconvalhomeusedspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_wdaconvalhomeusedspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_wdaconvalhomeusedspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_wdaconvalhomeusedspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_wdanursinghomeusedspouse_cy
            // 
            this.txt_wdanursinghomeusedspouse_cy.Location = new System.Drawing.Point(3, 175);
            this.txt_wdanursinghomeusedspouse_cy.Name = "txt_wdanursinghomeusedspouse_cy";
            this.txt_wdanursinghomeusedspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_wdanursinghomeusedspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_wdanursinghomeusedspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_wdanursinghomeusedspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_wdanursinghomeusedspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_wdanursinghomeusedspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_wdanursinghomeusedspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_wdanursinghomeusedspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_wdanursinghomeusedspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_wdanursinghomeusedspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_wdanursinghomeusedspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_wdanursinghomeusedspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_wdanursinghomeusedspouse_cy.TabIndex = 101;
            this.txt_wdanursinghomeusedspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_wdanursinghomeusedspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_wdanursinghomeusedspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_wdanursinghomeusedspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_wdahotelusedspouse_cy
            // 
            this.txt_wdahotelusedspouse_cy.Location = new System.Drawing.Point(3, 152);
            this.txt_wdahotelusedspouse_cy.Name = "txt_wdahotelusedspouse_cy";
            this.txt_wdahotelusedspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_wdahotelusedspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_wdahotelusedspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_wdahotelusedspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_wdahotelusedspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_wdahotelusedspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_wdahotelusedspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_wdahotelusedspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_wdahotelusedspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_wdahotelusedspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_wdahotelusedspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_wdahotelusedspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_wdahotelusedspouse_cy.TabIndex = 100;
            this.txt_wdahotelusedspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_wdahotelusedspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_wdahotelusedspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_wdahotelusedspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_relintpdaqpshipspouse_cy
            // 
            this.txt_relintpdaqpshipspouse_cy.Location = new System.Drawing.Point(3, 98);
            this.txt_relintpdaqpshipspouse_cy.Name = "txt_relintpdaqpshipspouse_cy";
            this.txt_relintpdaqpshipspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_relintpdaqpshipspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_relintpdaqpshipspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_relintpdaqpshipspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_relintpdaqpshipspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_relintpdaqpshipspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_relintpdaqpshipspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_relintpdaqpshipspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_relintpdaqpshipspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_relintpdaqpshipspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_relintpdaqpshipspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_relintpdaqpshipspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_relintpdaqpshipspouse_cy.TabIndex = 99;
            this.txt_relintpdaqpshipspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_relintpdaqpshipspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_relintpdaqpshipspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_relintpdaqpshipspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_relintpdaqcompextspouse_cy
            // 
            this.txt_relintpdaqcompextspouse_cy.Location = new System.Drawing.Point(3, 66);
            this.txt_relintpdaqcompextspouse_cy.Name = "txt_relintpdaqcompextspouse_cy";
            this.txt_relintpdaqcompextspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_relintpdaqcompextspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_relintpdaqcompextspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_relintpdaqcompextspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_relintpdaqcompextspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_relintpdaqcompextspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_relintpdaqcompextspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_relintpdaqcompextspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_relintpdaqcompextspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_relintpdaqcompextspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_relintpdaqcompextspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_relintpdaqcompextspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_relintpdaqcompextspouse_cy.TabIndex = 98;
            this.txt_relintpdaqcompextspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_relintpdaqcompextspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_relintpdaqcompextspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_relintpdaqcompextspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_relintpdaqcompspouse_cy
            // 
            this.txt_relintpdaqcompspouse_cy.Location = new System.Drawing.Point(3, 29);
            this.txt_relintpdaqcompspouse_cy.Name = "txt_relintpdaqcompspouse_cy";
            this.txt_relintpdaqcompspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_relintpdaqcompspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_relintpdaqcompspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_relintpdaqcompspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_relintpdaqcompspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_relintpdaqcompspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_relintpdaqcompspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_relintpdaqcompspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_relintpdaqcompspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_relintpdaqcompspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_relintpdaqcompspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_relintpdaqcompspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_relintpdaqcompspouse_cy.TabIndex = 97;
            this.txt_relintpdaqcompspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_relintpdaqcompspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_relintpdaqcompspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_relintpdaqcompspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_exincpatentusedspouse_cy
            // 
            this.txt_exincpatentusedspouse_cy.Location = new System.Drawing.Point(3, 3);
            this.txt_exincpatentusedspouse_cy.Name = "txt_exincpatentusedspouse_cy";
            this.txt_exincpatentusedspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_exincpatentusedspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_exincpatentusedspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_exincpatentusedspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_exincpatentusedspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_exincpatentusedspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_exincpatentusedspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_exincpatentusedspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_exincpatentusedspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_exincpatentusedspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_exincpatentusedspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_exincpatentusedspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_exincpatentusedspouse_cy.TabIndex = 96;
            this.txt_exincpatentusedspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_exincpatentusedspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_exincpatentusedspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_exincpatentusedspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // panel51
            // 
            this.panel51.Controls.Add(this.txt_baaviationservicesspouse_ly);
            this.panel51.Controls.Add(this.txt_sec272aviationservicesspouse_ly);
            this.panel51.Controls.Add(this.txt_repaymenttaxusedspouse_ly);
            this.panel51.Controls.Add(this.txt_baholidaycampusedspouse_ly);
            this.panel51.Controls.Add(this.txt_baspecialballspouse_ly);
            this.panel51.Controls.Add(this.txt_bamentalcareusedspouse_ly);
            this.panel51.Controls.Add(this.txt_basportinjclinusedspouse_ly);
            this.panel51.Controls.Add(this.txt_bahospitalusedspouse_ly);
            this.panel51.Controls.Add(this.txt_baconvalhomeusedspouse_ly);
            this.panel51.Controls.Add(this.txt_baresidunitusedspouse_ly);
            this.panel51.Controls.Add(this.txt_banursinghomeusedspouse_ly);
            this.panel51.Controls.Add(this.txt_bahotelusedspouse_ly);
            this.panel51.Controls.Add(this.txt_wdaindbuildingusedspouse_ly);
            this.panel51.Controls.Add(this.txt_wdaholidaycampusedspouse_ly);
            this.panel51.Controls.Add(this.txt_taxingtradeusedspouse_ly);
            this.panel51.Controls.Add(this.txt_wdaspecialpallspouse_ly);
            this.panel51.Controls.Add(this.txt_wdamentalcareusedspouse_ly);
            this.panel51.Controls.Add(this.txt_wdasportinjclinusedspouse_ly);
            this.panel51.Controls.Add(this.txt_wdahospitalusedspouse_ly);
            this.panel51.Controls.Add(this.txt_wdaresidunitusedspouse_ly);
            this.panel51.Controls.Add(this.txt_wdaconvalhomeusedspouse_ly);
            this.panel51.Controls.Add(this.txt_wdanursinghomeusedspouse_ly);
            this.panel51.Controls.Add(this.txt_wdahotelusedspouse_ly);
            this.panel51.Controls.Add(this.txt_relintpdaqpshipspouse_ly);
            this.panel51.Controls.Add(this.txt_relintpdaqcompextspouse_ly);
            this.panel51.Controls.Add(this.txt_relintpdaqcompspouse_ly);
            this.panel51.Controls.Add(this.txt_exincpatentusedspouse_ly);
            this.panel51.Location = new System.Drawing.Point(530, 434);
            this.panel51.Name = "panel51";
            this.panel51.Size = new System.Drawing.Size(117, 829);
            this.panel51.TabIndex = 400;
            // 
            // txt_baaviationservicesspouse_ly
            // 
            this.txt_baaviationservicesspouse_ly.Location = new System.Drawing.Point(1, 713);
            this.txt_baaviationservicesspouse_ly.Name = "txt_baaviationservicesspouse_ly";
            this.txt_baaviationservicesspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_baaviationservicesspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_baaviationservicesspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_baaviationservicesspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_baaviationservicesspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_baaviationservicesspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_baaviationservicesspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_baaviationservicesspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_baaviationservicesspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_baaviationservicesspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_baaviationservicesspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_baaviationservicesspouse_ly.Properties.ReadOnly = true;
            this.txt_baaviationservicesspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_baaviationservicesspouse_ly.TabIndex = 237;
            this.txt_baaviationservicesspouse_ly.TabStop = false;
            // 
            // txt_sec272aviationservicesspouse_ly
            // 
            this.txt_sec272aviationservicesspouse_ly.Location = new System.Drawing.Point(3, 373);
            this.txt_sec272aviationservicesspouse_ly.Name = "txt_sec272aviationservicesspouse_ly";
            this.txt_sec272aviationservicesspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_sec272aviationservicesspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_sec272aviationservicesspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_sec272aviationservicesspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_sec272aviationservicesspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_sec272aviationservicesspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sec272aviationservicesspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_sec272aviationservicesspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sec272aviationservicesspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_sec272aviationservicesspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_sec272aviationservicesspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_sec272aviationservicesspouse_ly.Properties.ReadOnly = true;
            this.txt_sec272aviationservicesspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_sec272aviationservicesspouse_ly.TabIndex = 233;
            this.txt_sec272aviationservicesspouse_ly.TabStop = false;
            // 
            // txt_repaymenttaxusedspouse_ly
            // 
            this.txt_repaymenttaxusedspouse_ly.Location = new System.Drawing.Point(2, 805);
            this.txt_repaymenttaxusedspouse_ly.Name = "txt_repaymenttaxusedspouse_ly";
            this.txt_repaymenttaxusedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_repaymenttaxusedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_repaymenttaxusedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_repaymenttaxusedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_repaymenttaxusedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_repaymenttaxusedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_repaymenttaxusedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_repaymenttaxusedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_repaymenttaxusedspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_repaymenttaxusedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_repaymenttaxusedspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_repaymenttaxusedspouse_ly.Properties.ReadOnly = true;
            this.txt_repaymenttaxusedspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_repaymenttaxusedspouse_ly.TabIndex = 217;
            this.txt_repaymenttaxusedspouse_ly.TabStop = false;
            // 
            // txt_baholidaycampusedspouse_ly
            // 
            this.txt_baholidaycampusedspouse_ly.Location = new System.Drawing.Point(2, 746);
            this.txt_baholidaycampusedspouse_ly.Name = "txt_baholidaycampusedspouse_ly";
            this.txt_baholidaycampusedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_baholidaycampusedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_baholidaycampusedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_baholidaycampusedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_baholidaycampusedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_baholidaycampusedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_baholidaycampusedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_baholidaycampusedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_baholidaycampusedspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_baholidaycampusedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_baholidaycampusedspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_baholidaycampusedspouse_ly.Properties.ReadOnly = true;
            this.txt_baholidaycampusedspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_baholidaycampusedspouse_ly.TabIndex = 217;
            this.txt_baholidaycampusedspouse_ly.TabStop = false;
            // 
            // txt_baspecialballspouse_ly
            // 
            this.txt_baspecialballspouse_ly.Location = new System.Drawing.Point(1, 689);
            this.txt_baspecialballspouse_ly.Name = "txt_baspecialballspouse_ly";
            this.txt_baspecialballspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_baspecialballspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_baspecialballspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_baspecialballspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_baspecialballspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_baspecialballspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_baspecialballspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_baspecialballspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_baspecialballspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_baspecialballspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_baspecialballspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_baspecialballspouse_ly.Properties.ReadOnly = true;
            this.txt_baspecialballspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_baspecialballspouse_ly.TabIndex = 217;
            this.txt_baspecialballspouse_ly.TabStop = false;
            // 
            // txt_bamentalcareusedspouse_ly
            // 
            this.txt_bamentalcareusedspouse_ly.Location = new System.Drawing.Point(1, 667);
            this.txt_bamentalcareusedspouse_ly.Name = "txt_bamentalcareusedspouse_ly";
            this.txt_bamentalcareusedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_bamentalcareusedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_bamentalcareusedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_bamentalcareusedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_bamentalcareusedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_bamentalcareusedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_bamentalcareusedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_bamentalcareusedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_bamentalcareusedspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_bamentalcareusedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_bamentalcareusedspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_bamentalcareusedspouse_ly.Properties.ReadOnly = true;
            this.txt_bamentalcareusedspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_bamentalcareusedspouse_ly.TabIndex = 217;
            this.txt_bamentalcareusedspouse_ly.TabStop = false;
            // 
            // txt_basportinjclinusedspouse_ly
            // 
            this.txt_basportinjclinusedspouse_ly.Location = new System.Drawing.Point(1, 645);
            this.txt_basportinjclinusedspouse_ly.Name = "txt_basportinjclinusedspouse_ly";
            this.txt_basportinjclinusedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_basportinjclinusedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_basportinjclinusedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_basportinjclinusedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_basportinjclinusedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_basportinjclinusedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_basportinjclinusedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_basportinjclinusedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_basportinjclinusedspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_basportinjclinusedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_basportinjclinusedspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_basportinjclinusedspouse_ly.Properties.ReadOnly = true;
            this.txt_basportinjclinusedspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_basportinjclinusedspouse_ly.TabIndex = 217;
            this.txt_basportinjclinusedspouse_ly.TabStop = false;
            // 
            // txt_bahospitalusedspouse_ly
            // 
            this.txt_bahospitalusedspouse_ly.Location = new System.Drawing.Point(1, 620);
            this.txt_bahospitalusedspouse_ly.Name = "txt_bahospitalusedspouse_ly";
            this.txt_bahospitalusedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_bahospitalusedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_bahospitalusedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_bahospitalusedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_bahospitalusedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_bahospitalusedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_bahospitalusedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_bahospitalusedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_bahospitalusedspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_bahospitalusedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_bahospitalusedspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_bahospitalusedspouse_ly.Properties.ReadOnly = true;
            this.txt_bahospitalusedspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_bahospitalusedspouse_ly.TabIndex = 217;
            this.txt_bahospitalusedspouse_ly.TabStop = false;
            // 
            // txt_baconvalhomeusedspouse_ly
            // 
            this.txt_baconvalhomeusedspouse_ly.Location = new System.Drawing.Point(1, 595);
            this.txt_baconvalhomeusedspouse_ly.Name = "txt_baconvalhomeusedspouse_ly";
            this.txt_baconvalhomeusedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_baconvalhomeusedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_baconvalhomeusedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_baconvalhomeusedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_baconvalhomeusedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_baconvalhomeusedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_baconvalhomeusedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_baconvalhomeusedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_baconvalhomeusedspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_baconvalhomeusedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_baconvalhomeusedspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_baconvalhomeusedspouse_ly.Properties.ReadOnly = true;
            this.txt_baconvalhomeusedspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_baconvalhomeusedspouse_ly.TabIndex = 217;
            this.txt_baconvalhomeusedspouse_ly.TabStop = false;
            // 
            // txt_baresidunitusedspouse_ly
            // 
            this.txt_baresidunitusedspouse_ly.Location = new System.Drawing.Point(1, 558);
            this.txt_baresidunitusedspouse_ly.Name = "txt_baresidunitusedspouse_ly";
            this.txt_baresidunitusedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_baresidunitusedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_baresidunitusedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_baresidunitusedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_baresidunitusedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_baresidunitusedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_baresidunitusedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_baresidunitusedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_baresidunitusedspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_baresidunitusedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_baresidunitusedspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_baresidunitusedspouse_ly.Properties.ReadOnly = true;
            this.txt_baresidunitusedspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_baresidunitusedspouse_ly.TabIndex = 217;
            this.txt_baresidunitusedspouse_ly.TabStop = false;
            // 
            // txt_banursinghomeusedspouse_ly
            // 
            this.txt_banursinghomeusedspouse_ly.Location = new System.Drawing.Point(1, 532);
            this.txt_banursinghomeusedspouse_ly.Name = "txt_banursinghomeusedspouse_ly";
            this.txt_banursinghomeusedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_banursinghomeusedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_banursinghomeusedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_banursinghomeusedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_banursinghomeusedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_banursinghomeusedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_banursinghomeusedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
        }
    }
}
