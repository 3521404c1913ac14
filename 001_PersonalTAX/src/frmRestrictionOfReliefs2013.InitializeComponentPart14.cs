namespace Personal_TAX
{
    partial class frmRestrictionOfReliefs2013
    {
        #region Windows Form Designer generated code

        private void InitializeComponentPart14()
        {
            //
            // txt_banursinghomeusedspouse_ly
            //
            this.txt_banursinghomeusedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_banursinghomeusedspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_banursinghomeusedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_banursinghomeusedspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_banursinghomeusedspouse_ly.Properties.ReadOnly = true;
            this.txt_banursinghomeusedspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_banursinghomeusedspouse_ly.TabIndex = 217;
            this.txt_banursinghomeusedspouse_ly.TabStop = false;
            //
            // txt_bahotelusedspouse_ly
            //
            this.txt_bahotelusedspouse_ly.Location = new System.Drawing.Point(1, 506);
            this.txt_bahotelusedspouse_ly.Name = "txt_bahotelusedspouse_ly";
            this.txt_bahotelusedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_bahotelusedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_bahotelusedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_bahotelusedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_bahotelusedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_bahotelusedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_bahotelusedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_bahotelusedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_bahotelusedspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_bahotelusedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_bahotelusedspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_bahotelusedspouse_ly.Properties.ReadOnly = true;
            this.txt_bahotelusedspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_bahotelusedspouse_ly.TabIndex = 217;
            this.txt_bahotelusedspouse_ly.TabStop = false;
            //
            // txt_wdaindbuildingusedspouse_ly
            //
            this.txt_wdaindbuildingusedspouse_ly.Location = new System.Drawing.Point(1, 443);
            this.txt_wdaindbuildingusedspouse_ly.Name = "txt_wdaindbuildingusedspouse_ly";
            this.txt_wdaindbuildingusedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_wdaindbuildingusedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_wdaindbuildingusedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_wdaindbuildingusedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_wdaindbuildingusedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_wdaindbuildingusedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_wdaindbuildingusedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_wdaindbuildingusedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_wdaindbuildingusedspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_wdaindbuildingusedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_wdaindbuildingusedspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_wdaindbuildingusedspouse_ly.Properties.ReadOnly = true;
            this.txt_wdaindbuildingusedspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_wdaindbuildingusedspouse_ly.TabIndex = 217;
            this.txt_wdaindbuildingusedspouse_ly.TabStop = false;
            //
            // txt_wdaholidaycampusedspouse_ly
            //
            this.txt_wdaholidaycampusedspouse_ly.Location = new System.Drawing.Point(2, 408);
            this.txt_wdaholidaycampusedspouse_ly.Name = "txt_wdaholidaycampusedspouse_ly";
            this.txt_wdaholidaycampusedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_wdaholidaycampusedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_wdaholidaycampusedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_wdaholidaycampusedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_wdaholidaycampusedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_wdaholidaycampusedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_wdaholidaycampusedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_wdaholidaycampusedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_wdaholidaycampusedspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_wdaholidaycampusedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_wdaholidaycampusedspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_wdaholidaycampusedspouse_ly.Properties.ReadOnly = true;
            this.txt_wdaholidaycampusedspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_wdaholidaycampusedspouse_ly.TabIndex = 217;
            this.txt_wdaholidaycampusedspouse_ly.TabStop = false;
            //
            // txt_taxingtradeusedspouse_ly
            //
            this.txt_taxingtradeusedspouse_ly.Location = new System.Drawing.Point(2, 774);
            this.txt_taxingtradeusedspouse_ly.Name = "txt_taxingtradeusedspouse_ly";
            this.txt_taxingtradeusedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_taxingtradeusedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_taxingtradeusedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_taxingtradeusedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_taxingtradeusedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_taxingtradeusedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_taxingtradeusedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_taxingtradeusedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_taxingtradeusedspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_taxingtradeusedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_taxingtradeusedspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_taxingtradeusedspouse_ly.Properties.ReadOnly = true;
            this.txt_taxingtradeusedspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_taxingtradeusedspouse_ly.TabIndex = 217;
            this.txt_taxingtradeusedspouse_ly.TabStop = false;
            //
            // txt_wdaspecialpallspouse_ly
            //
            this.txt_wdaspecialpallspouse_ly.Location = new System.Drawing.Point(3, 341);
            this.txt_wdaspecialpallspouse_ly.Name = "txt_wdaspecialpallspouse_ly";
            this.txt_wdaspecialpallspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_wdaspecialpallspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_wdaspecialpallspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_wdaspecialpallspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_wdaspecialpallspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_wdaspecialpallspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_wdaspecialpallspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_wdaspecialpallspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_wdaspecialpallspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_wdaspecialpallspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_wdaspecialpallspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_wdaspecialpallspouse_ly.Properties.ReadOnly = true;
            this.txt_wdaspecialpallspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_wdaspecialpallspouse_ly.TabIndex = 217;
            this.txt_wdaspecialpallspouse_ly.TabStop = false;
            //
            // txt_wdamentalcareusedspouse_ly
            //
            this.txt_wdamentalcareusedspouse_ly.Location = new System.Drawing.Point(3, 315);
            this.txt_wdamentalcareusedspouse_ly.Name = "txt_wdamentalcareusedspouse_ly";
            this.txt_wdamentalcareusedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_wdamentalcareusedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_wdamentalcareusedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_wdamentalcareusedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_wdamentalcareusedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_wdamentalcareusedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_wdamentalcareusedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_wdamentalcareusedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_wdamentalcareusedspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_wdamentalcareusedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_wdamentalcareusedspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_wdamentalcareusedspouse_ly.Properties.ReadOnly = true;
            this.txt_wdamentalcareusedspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_wdamentalcareusedspouse_ly.TabIndex = 217;
            this.txt_wdamentalcareusedspouse_ly.TabStop = false;
            //
            // txt_wdasportinjclinusedspouse_ly
            //
            this.txt_wdasportinjclinusedspouse_ly.Location = new System.Drawing.Point(3, 290);
            this.txt_wdasportinjclinusedspouse_ly.Name = "txt_wdasportinjclinusedspouse_ly";
            this.txt_wdasportinjclinusedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_wdasportinjclinusedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_wdasportinjclinusedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_wdasportinjclinusedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_wdasportinjclinusedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_wdasportinjclinusedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_wdasportinjclinusedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_wdasportinjclinusedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_wdasportinjclinusedspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_wdasportinjclinusedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_wdasportinjclinusedspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_wdasportinjclinusedspouse_ly.Properties.ReadOnly = true;
            this.txt_wdasportinjclinusedspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_wdasportinjclinusedspouse_ly.TabIndex = 217;
            this.txt_wdasportinjclinusedspouse_ly.TabStop = false;
            //
            // txt_wdahospitalusedspouse_ly
            //
            this.txt_wdahospitalusedspouse_ly.Location = new System.Drawing.Point(3, 265);
            this.txt_wdahospitalusedspouse_ly.Name = "txt_wdahospitalusedspouse_ly";
            this.txt_wdahospitalusedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_wdahospitalusedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_wdahospitalusedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_wdahospitalusedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_wdahospitalusedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_wdahospitalusedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_wdahospitalusedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_wdahospitalusedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_wdahospitalusedspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_wdahospitalusedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_wdahospitalusedspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_wdahospitalusedspouse_ly.Properties.ReadOnly = true;
            this.txt_wdahospitalusedspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_wdahospitalusedspouse_ly.TabIndex = 217;
            this.txt_wdahospitalusedspouse_ly.TabStop = false;
            //
            // txt_wdaresidunitusedspouse_ly
            //
            this.txt_wdaresidunitusedspouse_ly.Location = new System.Drawing.Point(3, 199);
            this.txt_wdaresidunitusedspouse_ly.Name = "txt_wdaresidunitusedspouse_ly";
            this.txt_wdaresidunitusedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_wdaresidunitusedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_wdaresidunitusedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_wdaresidunitusedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_wdaresidunitusedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_wdaresidunitusedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_wdaresidunitusedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_wdaresidunitusedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_wdaresidunitusedspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_wdaresidunitusedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_wdaresidunitusedspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_wdaresidunitusedspouse_ly.Properties.ReadOnly = true;
            this.txt_wdaresidunitusedspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_wdaresidunitusedspouse_ly.TabIndex = 217;
            this.txt_wdaresidunitusedspouse_ly.TabStop = false;
            //
            // txt_wdaconvalhomeusedspouse_ly
            //
            this.txt_wdaconvalhomeusedspouse_ly.Location = new System.Drawing.Point(3, 242);
            this.txt_wdaconvalhomeusedspouse_ly.Name = "txt_wdaconvalhomeusedspouse_ly";
            this.txt_wdaconvalhomeusedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_wdaconvalhomeusedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_wdaconvalhomeusedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_wdaconvalhomeusedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_wdaconvalhomeusedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_wdaconvalhomeusedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_wdaconvalhomeusedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_wdaconvalhomeusedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_wdaconvalhomeusedspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_wdaconvalhomeusedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_wdaconvalhomeusedspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_wdaconvalhomeusedspouse_ly.Properties.ReadOnly = true;
            this.txt_wdaconvalhomeusedspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_wdaconvalhomeusedspouse_ly.TabIndex = 217;
            this.txt_wdaconvalhomeusedspouse_ly.TabStop = false;
            //
            // txt_wdanursinghomeusedspouse_ly
            //
            this.txt_wdanursinghomeusedspouse_ly.Location = new System.Drawing.Point(3, 175);
            this.txt_wdanursinghomeusedspouse_ly.Name = "txt_wdanursinghomeusedspouse_ly";
            this.txt_wdanursinghomeusedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_wdanursinghomeusedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_wdanursinghomeusedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_wdanursinghomeusedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_wdanursinghomeusedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_wdanursinghomeusedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_wdanursinghomeusedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_wdanursinghomeusedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_wdanursinghomeusedspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_wdanursinghomeusedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_wdanursinghomeusedspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_wdanursinghomeusedspouse_ly.Properties.ReadOnly = true;
            this.txt_wdanursinghomeusedspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_wdanursinghomeusedspouse_ly.TabIndex = 217;
            this.txt_wdanursinghomeusedspouse_ly.TabStop = false;
            //
            // txt_wdahotelusedspouse_ly
            //
            this.txt_wdahotelusedspouse_ly.Location = new System.Drawing.Point(3, 152);
            this.txt_wdahotelusedspouse_ly.Name = "txt_wdahotelusedspouse_ly";
            this.txt_wdahotelusedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_wdahotelusedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_wdahotelusedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_wdahotelusedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_wdahotelusedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_wdahotelusedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_wdahotelusedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_wdahotelusedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_wdahotelusedspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_wdahotelusedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_wdahotelusedspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_wdahotelusedspouse_ly.Properties.ReadOnly = true;
            this.txt_wdahotelusedspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_wdahotelusedspouse_ly.TabIndex = 217;
            this.txt_wdahotelusedspouse_ly.TabStop = false;
            //
            // txt_relintpdaqpshipspouse_ly
            //
            this.txt_relintpdaqpshipspouse_ly.Location = new System.Drawing.Point(3, 98);
            this.txt_relintpdaqpshipspouse_ly.Name = "txt_relintpdaqpshipspouse_ly";
            this.txt_relintpdaqpshipspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_relintpdaqpshipspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_relintpdaqpshipspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_relintpdaqpshipspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_relintpdaqpshipspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_relintpdaqpshipspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_relintpdaqpshipspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_relintpdaqpshipspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_relintpdaqpshipspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_relintpdaqpshipspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_relintpdaqpshipspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_relintpdaqpshipspouse_ly.Properties.ReadOnly = true;
            this.txt_relintpdaqpshipspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_relintpdaqpshipspouse_ly.TabIndex = 217;
            this.txt_relintpdaqpshipspouse_ly.TabStop = false;
            //
            // txt_relintpdaqcompextspouse_ly
            //
            this.txt_relintpdaqcompextspouse_ly.Location = new System.Drawing.Point(3, 66);
            this.txt_relintpdaqcompextspouse_ly.Name = "txt_relintpdaqcompextspouse_ly";
            this.txt_relintpdaqcompextspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_relintpdaqcompextspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_relintpdaqcompextspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_relintpdaqcompextspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_relintpdaqcompextspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_relintpdaqcompextspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_relintpdaqcompextspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_relintpdaqcompextspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_relintpdaqcompextspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_relintpdaqcompextspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_relintpdaqcompextspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_relintpdaqcompextspouse_ly.Properties.ReadOnly = true;
            this.txt_relintpdaqcompextspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_relintpdaqcompextspouse_ly.TabIndex = 217;
            this.txt_relintpdaqcompextspouse_ly.TabStop = false;
            //
            // txt_relintpdaqcompspouse_ly
            //
            this.txt_relintpdaqcompspouse_ly.Location = new System.Drawing.Point(3, 29);
            this.txt_relintpdaqcompspouse_ly.Name = "txt_relintpdaqcompspouse_ly";
            this.txt_relintpdaqcompspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_relintpdaqcompspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_relintpdaqcompspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_relintpdaqcompspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_relintpdaqcompspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_relintpdaqcompspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_relintpdaqcompspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_relintpdaqcompspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_relintpdaqcompspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_relintpdaqcompspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_relintpdaqcompspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_relintpdaqcompspouse_ly.Properties.ReadOnly = true;
            this.txt_relintpdaqcompspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_relintpdaqcompspouse_ly.TabIndex = 217;
            this.txt_relintpdaqcompspouse_ly.TabStop = false;
            //
            // txt_exincpatentusedspouse_ly
            //
            this.txt_exincpatentusedspouse_ly.Location = new System.Drawing.Point(3, 3);
            this.txt_exincpatentusedspouse_ly.Name = "txt_exincpatentusedspouse_ly";
            this.txt_exincpatentusedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_exincpatentusedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_exincpatentusedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_exincpatentusedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_exincpatentusedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_exincpatentusedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_exincpatentusedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_exincpatentusedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_exincpatentusedspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_exincpatentusedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_exincpatentusedspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_exincpatentusedspouse_ly.Properties.ReadOnly = true;
            this.txt_exincpatentusedspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_exincpatentusedspouse_ly.TabIndex = 217;
            this.txt_exincpatentusedspouse_ly.TabStop = false;
            //
            // panel50
            //
            this.panel50.Controls.Add(this.txt_repaymenttaxusedself_cy);
            this.panel50.Controls.Add(this.txt_sec272aviationservicesself_cy);
            this.panel50.Controls.Add(this.txt_baaviationservicesself_cy);
            this.panel50.Controls.Add(this.txt_baholidaycampusedself_cy);
            this.panel50.Controls.Add(this.txt_baspecialballself_cy);
            this.panel50.Controls.Add(this.txt_bamentalcareusedself_cy);
            this.panel50.Controls.Add(this.txt_basportinjclinusedself_cy);
            this.panel50.Controls.Add(this.txt_bahospitalusedself_cy);
            this.panel50.Controls.Add(this.txt_baconvalhomeusedself_cy);
            this.panel50.Controls.Add(this.txt_baresidunitusedself_cy);
            this.panel50.Controls.Add(this.txt_banursinghomeusedself_cy);
            this.panel50.Controls.Add(this.txt_bahotelusedself_cy);
            this.panel50.Controls.Add(this.txt_wdaindbuildingusedself_cy);
            this.panel50.Controls.Add(this.txt_wdaholidaycampusedself_cy);
            this.panel50.Controls.Add(this.txt_taxingtradeusedself_cy);
            this.panel50.Controls.Add(this.txt_wdaspecialpallself_cy);
            this.panel50.Controls.Add(this.txt_wdamentalcareusedself_cy);
            this.panel50.Controls.Add(this.txt_wdasportinjclinusedself_cy);
            this.panel50.Controls.Add(this.txt_wdahospitalusedself_cy);
            this.panel50.Controls.Add(this.txt_wdaresidunitusedself_cy);
            this.panel50.Controls.Add(this.txt_wdaconvalhomeusedself_cy);
            this.panel50.Controls.Add(this.txt_wdanursinghomeusedself_cy);
            this.panel50.Controls.Add(this.txt_wdahotelusedself_cy);
            this.panel50.Controls.Add(this.txt_relintpdaqpshipself_cy);
            this.panel50.Controls.Add(this.txt_relintpdaqcompextself_cy);
            this.panel50.Controls.Add(this.txt_relintpdaqcompself_cy);
            this.panel50.Controls.Add(this.txt_exincpatentusedself_cy);
            this.panel50.Location = new System.Drawing.Point(398, 434);
            this.panel50.Name = "panel50";
            this.panel50.Size = new System.Drawing.Size(116, 832);
            this.panel50.TabIndex = 233;
            //
            // txt_repaymenttaxusedself_cy
            //
            this.txt_repaymenttaxusedself_cy.Location = new System.Drawing.Point(3, 808);
            this.txt_repaymenttaxusedself_cy.Name = "txt_repaymenttaxusedself_cy";
            this.txt_repaymenttaxusedself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_repaymenttaxusedself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_repaymenttaxusedself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_repaymenttaxusedself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_repaymenttaxusedself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_repaymenttaxusedself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_repaymenttaxusedself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_repaymenttaxusedself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_repaymenttaxusedself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_repaymenttaxusedself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_repaymenttaxusedself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_repaymenttaxusedself_cy.TabIndex = 40;
            this.txt_repaymenttaxusedself_cy.EditValueChanged += new System.EventHandler(this.txt_repaymenttaxusedself_cy_EditValueChanged);
            this.txt_repaymenttaxusedself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_repaymenttaxusedself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_repaymenttaxusedself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_repaymenttaxusedself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            //
            // txt_sec272aviationservicesself_cy
            //
            this.txt_sec272aviationservicesself_cy.Location = new System.Drawing.Point(2, 374);
            this.txt_sec272aviationservicesself_cy.Name = "txt_sec272aviationservicesself_cy";
            this.txt_sec272aviationservicesself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_sec272aviationservicesself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_sec272aviationservicesself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_sec272aviationservicesself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sec272aviationservicesself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_sec272aviationservicesself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sec272aviationservicesself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_sec272aviationservicesself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_sec272aviationservicesself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_sec272aviationservicesself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_sec272aviationservicesself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_sec272aviationservicesself_cy.TabIndex = 231;
            //
            // txt_baaviationservicesself_cy
            //
            this.txt_baaviationservicesself_cy.Location = new System.Drawing.Point(1, 716);
            this.txt_baaviationservicesself_cy.Name = "txt_baaviationservicesself_cy";
            this.txt_baaviationservicesself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_baaviationservicesself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_baaviationservicesself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_baaviationservicesself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_baaviationservicesself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_baaviationservicesself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_baaviationservicesself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_baaviationservicesself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_baaviationservicesself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_baaviationservicesself_cy.Properties.Mask.SaveLiteral = false;
            this.txt_baaviationservicesself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_baaviationservicesself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_baaviationservicesself_cy.TabIndex = 37;
            //
            // txt_baholidaycampusedself_cy
            //
            this.txt_baholidaycampusedself_cy.Location = new System.Drawing.Point(2, 748);
            this.txt_baholidaycampusedself_cy.Name = "txt_baholidaycampusedself_cy";
            this.txt_baholidaycampusedself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_baholidaycampusedself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_baholidaycampusedself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_baholidaycampusedself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_baholidaycampusedself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_baholidaycampusedself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_baholidaycampusedself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_baholidaycampusedself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_baholidaycampusedself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_baholidaycampusedself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_baholidaycampusedself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_baholidaycampusedself_cy.TabIndex = 38;
            this.txt_baholidaycampusedself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_baholidaycampusedself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_baholidaycampusedself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_baholidaycampusedself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            //
            // txt_baspecialballself_cy
            //
            this.txt_baspecialballself_cy.Location = new System.Drawing.Point(1, 689);
            this.txt_baspecialballself_cy.Name = "txt_baspecialballself_cy";
            this.txt_baspecialballself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_baspecialballself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_baspecialballself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_baspecialballself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_baspecialballself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_baspecialballself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_baspecialballself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_baspecialballself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_baspecialballself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_baspecialballself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_baspecialballself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_baspecialballself_cy.TabIndex = 36;
            this.txt_baspecialballself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_baspecialballself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_baspecialballself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_baspecialballself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            //
            // txt_bamentalcareusedself_cy
            //
            this.txt_bamentalcareusedself_cy.Location = new System.Drawing.Point(1, 667);
            this.txt_bamentalcareusedself_cy.Name = "txt_bamentalcareusedself_cy";
            this.txt_bamentalcareusedself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_bamentalcareusedself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_bamentalcareusedself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_bamentalcareusedself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_bamentalcareusedself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_bamentalcareusedself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_bamentalcareusedself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_bamentalcareusedself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_bamentalcareusedself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_bamentalcareusedself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_bamentalcareusedself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_bamentalcareusedself_cy.TabIndex = 35;
            this.txt_bamentalcareusedself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_bamentalcareusedself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_bamentalcareusedself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_bamentalcareusedself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            //
            // txt_basportinjclinusedself_cy
            //
            this.txt_basportinjclinusedself_cy.Location = new System.Drawing.Point(1, 645);
            this.txt_basportinjclinusedself_cy.Name = "txt_basportinjclinusedself_cy";
            this.txt_basportinjclinusedself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_basportinjclinusedself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_basportinjclinusedself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_basportinjclinusedself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_basportinjclinusedself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_basportinjclinusedself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_basportinjclinusedself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_basportinjclinusedself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_basportinjclinusedself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_basportinjclinusedself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_basportinjclinusedself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_basportinjclinusedself_cy.TabIndex = 34;
            this.txt_basportinjclinusedself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_basportinjclinusedself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_basportinjclinusedself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_basportinjclinusedself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            //
            // txt_bahospitalusedself_cy
            //
            this.txt_bahospitalusedself_cy.Location = new System.Drawing.Point(1, 620);
            this.txt_bahospitalusedself_cy.Name = "txt_bahospitalusedself_cy";
            this.txt_bahospitalusedself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_bahospitalusedself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_bahospitalusedself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_bahospitalusedself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_bahospitalusedself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_bahospitalusedself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_bahospitalusedself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_bahospitalusedself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_bahospitalusedself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_bahospitalusedself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_bahospitalusedself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_bahospitalusedself_cy.TabIndex = 33;
            this.txt_bahospitalusedself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_bahospitalusedself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_bahospitalusedself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_bahospitalusedself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            //
            // txt_baconvalhomeusedself_cy
            //
            this.txt_baconvalhomeusedself_cy.Location = new System.Drawing.Point(1, 595);
            this.txt_baconvalhomeusedself_cy.Name = "txt_baconvalhomeusedself_cy";
            this.txt_baconvalhomeusedself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_baconvalhomeusedself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_baconvalhomeusedself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_baconvalhomeusedself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_baconvalhomeusedself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_baconvalhomeusedself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_baconvalhomeusedself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_baconvalhomeusedself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_baconvalhomeusedself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_baconvalhomeusedself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_baconvalhomeusedself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_baconvalhomeusedself_cy.TabIndex = 32;
            this.txt_baconvalhomeusedself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_baconvalhomeusedself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_baconvalhomeusedself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_baconvalhomeusedself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            //
            // txt_baresidunitusedself_cy
            //
            this.txt_baresidunitusedself_cy.Location = new System.Drawing.Point(1, 558);
            this.txt_baresidunitusedself_cy.Name = "txt_baresidunitusedself_cy";
            this.txt_baresidunitusedself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_baresidunitusedself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_baresidunitusedself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_baresidunitusedself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_baresidunitusedself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_baresidunitusedself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_baresidunitusedself_cy.Properties.Mask.EditMask = "#,###,###,##0";
        }

        #endregion
    }
}
