namespace Personal_TAX
{
    partial class frmRestrictionOfReliefs2012
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        #region Windows Form Designer generated code

        /// <summary>
        /// Part 13 of the designer code: the last-year spouse boxes of the business/industrial buildings rows
        /// (panel51) and the current-year self boxes of panel50. This piece also held, before them, a repeat of the
        /// control creation and layout start and settings of controls that no piece of this form creates; those are
        /// left out here because InitializeComponent already creates and begins them, and a panel97 layout that
        /// would move the panel51 boxes away from panel51 (part 12 adds them there).
        /// </summary>
        private void InitializeComponentPart13()
        {
            // 
            // txt_bahospitalusedspouse_ly
            // 
            txt_bahospitalusedspouse_ly.EditValue = "0";
            txt_bahospitalusedspouse_ly.Location = new System.Drawing.Point(3, 579);
            txt_bahospitalusedspouse_ly.Name = "txt_bahospitalusedspouse_ly";
            txt_bahospitalusedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_bahospitalusedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_bahospitalusedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_bahospitalusedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_bahospitalusedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_bahospitalusedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_bahospitalusedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_bahospitalusedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_bahospitalusedspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_bahospitalusedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_bahospitalusedspouse_ly.Properties.Mask.SaveLiteral = false;
            txt_bahospitalusedspouse_ly.Properties.ReadOnly = true;
            txt_bahospitalusedspouse_ly.Size = new System.Drawing.Size(112, 20);
            txt_bahospitalusedspouse_ly.TabIndex = 217;
            txt_bahospitalusedspouse_ly.TabStop = false;
            // 
            // txt_baconvalhomeusedspouse_ly
            // 
            txt_baconvalhomeusedspouse_ly.Location = new System.Drawing.Point(2, 554);
            txt_baconvalhomeusedspouse_ly.Name = "txt_baconvalhomeusedspouse_ly";
            txt_baconvalhomeusedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_baconvalhomeusedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_baconvalhomeusedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_baconvalhomeusedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_baconvalhomeusedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_baconvalhomeusedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_baconvalhomeusedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_baconvalhomeusedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_baconvalhomeusedspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_baconvalhomeusedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_baconvalhomeusedspouse_ly.Properties.Mask.SaveLiteral = false;
            txt_baconvalhomeusedspouse_ly.Properties.ReadOnly = true;
            txt_baconvalhomeusedspouse_ly.Size = new System.Drawing.Size(112, 20);
            txt_baconvalhomeusedspouse_ly.TabIndex = 217;
            txt_baconvalhomeusedspouse_ly.TabStop = false;
            // 
            // txt_baresidunitusedspouse_ly
            // 
            txt_baresidunitusedspouse_ly.Location = new System.Drawing.Point(2, 517);
            txt_baresidunitusedspouse_ly.Name = "txt_baresidunitusedspouse_ly";
            txt_baresidunitusedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_baresidunitusedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_baresidunitusedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_baresidunitusedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_baresidunitusedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_baresidunitusedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_baresidunitusedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_baresidunitusedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_baresidunitusedspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_baresidunitusedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_baresidunitusedspouse_ly.Properties.Mask.SaveLiteral = false;
            txt_baresidunitusedspouse_ly.Properties.ReadOnly = true;
            txt_baresidunitusedspouse_ly.Size = new System.Drawing.Size(112, 20);
            txt_baresidunitusedspouse_ly.TabIndex = 217;
            txt_baresidunitusedspouse_ly.TabStop = false;
            // 
            // txt_banursinghomeusedspouse_ly
            // 
            txt_banursinghomeusedspouse_ly.Location = new System.Drawing.Point(2, 491);
            txt_banursinghomeusedspouse_ly.Name = "txt_banursinghomeusedspouse_ly";
            txt_banursinghomeusedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_banursinghomeusedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_banursinghomeusedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_banursinghomeusedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_banursinghomeusedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_banursinghomeusedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_banursinghomeusedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_banursinghomeusedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_banursinghomeusedspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_banursinghomeusedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_banursinghomeusedspouse_ly.Properties.Mask.SaveLiteral = false;
            txt_banursinghomeusedspouse_ly.Properties.ReadOnly = true;
            txt_banursinghomeusedspouse_ly.Size = new System.Drawing.Size(112, 20);
            txt_banursinghomeusedspouse_ly.TabIndex = 217;
            txt_banursinghomeusedspouse_ly.TabStop = false;
            // 
            // txt_bahotelusedspouse_ly
            // 
            txt_bahotelusedspouse_ly.Location = new System.Drawing.Point(2, 465);
            txt_bahotelusedspouse_ly.Name = "txt_bahotelusedspouse_ly";
            txt_bahotelusedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_bahotelusedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_bahotelusedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_bahotelusedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_bahotelusedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_bahotelusedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_bahotelusedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_bahotelusedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_bahotelusedspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_bahotelusedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_bahotelusedspouse_ly.Properties.Mask.SaveLiteral = false;
            txt_bahotelusedspouse_ly.Properties.ReadOnly = true;
            txt_bahotelusedspouse_ly.Size = new System.Drawing.Size(112, 20);
            txt_bahotelusedspouse_ly.TabIndex = 217;
            txt_bahotelusedspouse_ly.TabStop = false;
            // 
            // txt_wdaindbuildingusedspouse_ly
            // 
            txt_wdaindbuildingusedspouse_ly.Location = new System.Drawing.Point(2, 402);
            txt_wdaindbuildingusedspouse_ly.Name = "txt_wdaindbuildingusedspouse_ly";
            txt_wdaindbuildingusedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_wdaindbuildingusedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_wdaindbuildingusedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_wdaindbuildingusedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_wdaindbuildingusedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_wdaindbuildingusedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_wdaindbuildingusedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_wdaindbuildingusedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_wdaindbuildingusedspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_wdaindbuildingusedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_wdaindbuildingusedspouse_ly.Properties.Mask.SaveLiteral = false;
            txt_wdaindbuildingusedspouse_ly.Properties.ReadOnly = true;
            txt_wdaindbuildingusedspouse_ly.Size = new System.Drawing.Size(112, 20);
            txt_wdaindbuildingusedspouse_ly.TabIndex = 217;
            txt_wdaindbuildingusedspouse_ly.TabStop = false;
            // 
            // txt_wdaholidaycampusedspouse_ly
            // 
            txt_wdaholidaycampusedspouse_ly.Location = new System.Drawing.Point(3, 367);
            txt_wdaholidaycampusedspouse_ly.Name = "txt_wdaholidaycampusedspouse_ly";
            txt_wdaholidaycampusedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_wdaholidaycampusedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_wdaholidaycampusedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_wdaholidaycampusedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_wdaholidaycampusedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_wdaholidaycampusedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_wdaholidaycampusedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_wdaholidaycampusedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_wdaholidaycampusedspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_wdaholidaycampusedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_wdaholidaycampusedspouse_ly.Properties.Mask.SaveLiteral = false;
            txt_wdaholidaycampusedspouse_ly.Properties.ReadOnly = true;
            txt_wdaholidaycampusedspouse_ly.Size = new System.Drawing.Size(112, 20);
            txt_wdaholidaycampusedspouse_ly.TabIndex = 217;
            txt_wdaholidaycampusedspouse_ly.TabStop = false;
            // 
            // txt_taxingtradeusedspouse_ly
            // 
            txt_taxingtradeusedspouse_ly.Location = new System.Drawing.Point(3, 696);
            txt_taxingtradeusedspouse_ly.Name = "txt_taxingtradeusedspouse_ly";
            txt_taxingtradeusedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_taxingtradeusedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_taxingtradeusedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_taxingtradeusedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_taxingtradeusedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_taxingtradeusedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_taxingtradeusedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_taxingtradeusedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_taxingtradeusedspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_taxingtradeusedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_taxingtradeusedspouse_ly.Properties.Mask.SaveLiteral = false;
            txt_taxingtradeusedspouse_ly.Properties.ReadOnly = true;
            txt_taxingtradeusedspouse_ly.Size = new System.Drawing.Size(112, 20);
            txt_taxingtradeusedspouse_ly.TabIndex = 217;
            txt_taxingtradeusedspouse_ly.TabStop = false;
            // 
            // txt_wdaspecialpallspouse_ly
            // 
            txt_wdaspecialpallspouse_ly.Location = new System.Drawing.Point(3, 341);
            txt_wdaspecialpallspouse_ly.Name = "txt_wdaspecialpallspouse_ly";
            txt_wdaspecialpallspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_wdaspecialpallspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_wdaspecialpallspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_wdaspecialpallspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_wdaspecialpallspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_wdaspecialpallspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_wdaspecialpallspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_wdaspecialpallspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_wdaspecialpallspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_wdaspecialpallspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_wdaspecialpallspouse_ly.Properties.Mask.SaveLiteral = false;
            txt_wdaspecialpallspouse_ly.Properties.ReadOnly = true;
            txt_wdaspecialpallspouse_ly.Size = new System.Drawing.Size(112, 20);
            txt_wdaspecialpallspouse_ly.TabIndex = 217;
            txt_wdaspecialpallspouse_ly.TabStop = false;
            // 
            // txt_wdamentalcareusedspouse_ly
            // 
            txt_wdamentalcareusedspouse_ly.Location = new System.Drawing.Point(3, 315);
            txt_wdamentalcareusedspouse_ly.Name = "txt_wdamentalcareusedspouse_ly";
            txt_wdamentalcareusedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_wdamentalcareusedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_wdamentalcareusedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_wdamentalcareusedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_wdamentalcareusedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_wdamentalcareusedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_wdamentalcareusedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_wdamentalcareusedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_wdamentalcareusedspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_wdamentalcareusedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_wdamentalcareusedspouse_ly.Properties.Mask.SaveLiteral = false;
            txt_wdamentalcareusedspouse_ly.Properties.ReadOnly = true;
            txt_wdamentalcareusedspouse_ly.Size = new System.Drawing.Size(112, 20);
            txt_wdamentalcareusedspouse_ly.TabIndex = 217;
            txt_wdamentalcareusedspouse_ly.TabStop = false;
            // 
            // txt_wdasportinjclinusedspouse_ly
            // 
            txt_wdasportinjclinusedspouse_ly.Location = new System.Drawing.Point(3, 290);
            txt_wdasportinjclinusedspouse_ly.Name = "txt_wdasportinjclinusedspouse_ly";
            txt_wdasportinjclinusedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_wdasportinjclinusedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_wdasportinjclinusedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_wdasportinjclinusedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_wdasportinjclinusedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_wdasportinjclinusedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_wdasportinjclinusedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_wdasportinjclinusedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_wdasportinjclinusedspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_wdasportinjclinusedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_wdasportinjclinusedspouse_ly.Properties.Mask.SaveLiteral = false;
            txt_wdasportinjclinusedspouse_ly.Properties.ReadOnly = true;
            txt_wdasportinjclinusedspouse_ly.Size = new System.Drawing.Size(112, 20);
            txt_wdasportinjclinusedspouse_ly.TabIndex = 217;
            txt_wdasportinjclinusedspouse_ly.TabStop = false;
            // 
            // txt_wdahospitalusedspouse_ly
            // 
            txt_wdahospitalusedspouse_ly.Location = new System.Drawing.Point(3, 265);
            txt_wdahospitalusedspouse_ly.Name = "txt_wdahospitalusedspouse_ly";
            txt_wdahospitalusedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_wdahospitalusedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_wdahospitalusedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_wdahospitalusedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_wdahospitalusedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_wdahospitalusedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_wdahospitalusedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_wdahospitalusedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_wdahospitalusedspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_wdahospitalusedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_wdahospitalusedspouse_ly.Properties.Mask.SaveLiteral = false;
            txt_wdahospitalusedspouse_ly.Properties.ReadOnly = true;
            txt_wdahospitalusedspouse_ly.Size = new System.Drawing.Size(112, 20);
            txt_wdahospitalusedspouse_ly.TabIndex = 217;
            txt_wdahospitalusedspouse_ly.TabStop = false;
            // 
            // txt_wdaresidunitusedspouse_ly
            // 
            txt_wdaresidunitusedspouse_ly.Location = new System.Drawing.Point(3, 199);
            txt_wdaresidunitusedspouse_ly.Name = "txt_wdaresidunitusedspouse_ly";
            txt_wdaresidunitusedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_wdaresidunitusedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_wdaresidunitusedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_wdaresidunitusedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_wdaresidunitusedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_wdaresidunitusedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_wdaresidunitusedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_wdaresidunitusedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_wdaresidunitusedspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_wdaresidunitusedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_wdaresidunitusedspouse_ly.Properties.Mask.SaveLiteral = false;
            txt_wdaresidunitusedspouse_ly.Properties.ReadOnly = true;
            txt_wdaresidunitusedspouse_ly.Size = new System.Drawing.Size(112, 20);
            txt_wdaresidunitusedspouse_ly.TabIndex = 217;
            txt_wdaresidunitusedspouse_ly.TabStop = false;
            // 
            // txt_wdaconvalhomeusedspouse_ly
            // 
            txt_wdaconvalhomeusedspouse_ly.Location = new System.Drawing.Point(3, 242);
            txt_wdaconvalhomeusedspouse_ly.Name = "txt_wdaconvalhomeusedspouse_ly";
            txt_wdaconvalhomeusedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_wdaconvalhomeusedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_wdaconvalhomeusedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_wdaconvalhomeusedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_wdaconvalhomeusedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_wdaconvalhomeusedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_wdaconvalhomeusedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_wdaconvalhomeusedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_wdaconvalhomeusedspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_wdaconvalhomeusedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_wdaconvalhomeusedspouse_ly.Properties.Mask.SaveLiteral = false;
            txt_wdaconvalhomeusedspouse_ly.Properties.ReadOnly = true;
            txt_wdaconvalhomeusedspouse_ly.Size = new System.Drawing.Size(112, 20);
            txt_wdaconvalhomeusedspouse_ly.TabIndex = 217;
            txt_wdaconvalhomeusedspouse_ly.TabStop = false;
            // 
            // txt_wdanursinghomeusedspouse_ly
            // 
            txt_wdanursinghomeusedspouse_ly.Location = new System.Drawing.Point(3, 175);
            txt_wdanursinghomeusedspouse_ly.Name = "txt_wdanursinghomeusedspouse_ly";
            txt_wdanursinghomeusedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_wdanursinghomeusedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_wdanursinghomeusedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_wdanursinghomeusedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_wdanursinghomeusedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_wdanursinghomeusedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_wdanursinghomeusedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_wdanursinghomeusedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_wdanursinghomeusedspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_wdanursinghomeusedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_wdanursinghomeusedspouse_ly.Properties.Mask.SaveLiteral = false;
            txt_wdanursinghomeusedspouse_ly.Properties.ReadOnly = true;
            txt_wdanursinghomeusedspouse_ly.Size = new System.Drawing.Size(112, 20);
            txt_wdanursinghomeusedspouse_ly.TabIndex = 217;
            txt_wdanursinghomeusedspouse_ly.TabStop = false;
            // 
            // txt_wdahotelusedspouse_ly
            // 
            txt_wdahotelusedspouse_ly.Location = new System.Drawing.Point(3, 152);
            txt_wdahotelusedspouse_ly.Name = "txt_wdahotelusedspouse_ly";
            txt_wdahotelusedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_wdahotelusedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_wdahotelusedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_wdahotelusedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_wdahotelusedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_wdahotelusedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_wdahotelusedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_wdahotelusedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_wdahotelusedspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_wdahotelusedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_wdahotelusedspouse_ly.Properties.Mask.SaveLiteral = false;
            txt_wdahotelusedspouse_ly.Properties.ReadOnly = true;
            txt_wdahotelusedspouse_ly.Size = new System.Drawing.Size(112, 20);
            txt_wdahotelusedspouse_ly.TabIndex = 217;
            txt_wdahotelusedspouse_ly.TabStop = false;
            // 
            // txt_relintpdaqpshipspouse_ly
            // 
            txt_relintpdaqpshipspouse_ly.Location = new System.Drawing.Point(3, 98);
            txt_relintpdaqpshipspouse_ly.Name = "txt_relintpdaqpshipspouse_ly";
            txt_relintpdaqpshipspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_relintpdaqpshipspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_relintpdaqpshipspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_relintpdaqpshipspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_relintpdaqpshipspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_relintpdaqpshipspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_relintpdaqpshipspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_relintpdaqpshipspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_relintpdaqpshipspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_relintpdaqpshipspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_relintpdaqpshipspouse_ly.Properties.Mask.SaveLiteral = false;
            txt_relintpdaqpshipspouse_ly.Properties.ReadOnly = true;
            txt_relintpdaqpshipspouse_ly.Size = new System.Drawing.Size(112, 20);
            txt_relintpdaqpshipspouse_ly.TabIndex = 217;
            txt_relintpdaqpshipspouse_ly.TabStop = false;
            // 
            // txt_relintpdaqcompextspouse_ly
            // 
            txt_relintpdaqcompextspouse_ly.Location = new System.Drawing.Point(3, 66);
            txt_relintpdaqcompextspouse_ly.Name = "txt_relintpdaqcompextspouse_ly";
            txt_relintpdaqcompextspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_relintpdaqcompextspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_relintpdaqcompextspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_relintpdaqcompextspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_relintpdaqcompextspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_relintpdaqcompextspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_relintpdaqcompextspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_relintpdaqcompextspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_relintpdaqcompextspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_relintpdaqcompextspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_relintpdaqcompextspouse_ly.Properties.Mask.SaveLiteral = false;
            txt_relintpdaqcompextspouse_ly.Properties.ReadOnly = true;
            txt_relintpdaqcompextspouse_ly.Size = new System.Drawing.Size(112, 20);
            txt_relintpdaqcompextspouse_ly.TabIndex = 217;
            txt_relintpdaqcompextspouse_ly.TabStop = false;
            // 
            // txt_relintpdaqcompspouse_ly
            // 
            txt_relintpdaqcompspouse_ly.Location = new System.Drawing.Point(3, 29);
            txt_relintpdaqcompspouse_ly.Name = "txt_relintpdaqcompspouse_ly";
            txt_relintpdaqcompspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_relintpdaqcompspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_relintpdaqcompspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_relintpdaqcompspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_relintpdaqcompspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_relintpdaqcompspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_relintpdaqcompspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_relintpdaqcompspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_relintpdaqcompspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_relintpdaqcompspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_relintpdaqcompspouse_ly.Properties.Mask.SaveLiteral = false;
            txt_relintpdaqcompspouse_ly.Properties.ReadOnly = true;
            txt_relintpdaqcompspouse_ly.Size = new System.Drawing.Size(112, 20);
            txt_relintpdaqcompspouse_ly.TabIndex = 217;
            txt_relintpdaqcompspouse_ly.TabStop = false;
            // 
            // txt_exincpatentusedspouse_ly
            // 
            txt_exincpatentusedspouse_ly.Location = new System.Drawing.Point(3, 3);
            txt_exincpatentusedspouse_ly.Name = "txt_exincpatentusedspouse_ly";
            txt_exincpatentusedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_exincpatentusedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_exincpatentusedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_exincpatentusedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_exincpatentusedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_exincpatentusedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_exincpatentusedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_exincpatentusedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_exincpatentusedspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_exincpatentusedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_exincpatentusedspouse_ly.Properties.Mask.SaveLiteral = false;
            txt_exincpatentusedspouse_ly.Properties.ReadOnly = true;
            txt_exincpatentusedspouse_ly.Size = new System.Drawing.Size(112, 20);
            txt_exincpatentusedspouse_ly.TabIndex = 217;
            txt_exincpatentusedspouse_ly.TabStop = false;
            // 
            // panel50
            // 
            panel50.Controls.Add(txt_repaymenttaxusedself_cy);
            panel50.Controls.Add(txt_baholidaycampusedself_cy);
            panel50.Controls.Add(txt_baspecialballself_cy);
            panel50.Controls.Add(txt_bamentalcareusedself_cy);
            panel50.Controls.Add(txt_basportinjclinusedself_cy);
            panel50.Controls.Add(txt_bahospitalusedself_cy);
            panel50.Controls.Add(txt_baconvalhomeusedself_cy);
            panel50.Controls.Add(txt_baresidunitusedself_cy);
            panel50.Controls.Add(txt_banursinghomeusedself_cy);
            panel50.Controls.Add(txt_bahotelusedself_cy);
            panel50.Controls.Add(txt_wdaindbuildingusedself_cy);
            panel50.Controls.Add(txt_wdaholidaycampusedself_cy);
            panel50.Controls.Add(txt_taxingtradeusedself_cy);
            panel50.Controls.Add(txt_wdaspecialpallself_cy);
            panel50.Controls.Add(txt_wdamentalcareusedself_cy);
            panel50.Controls.Add(txt_wdasportinjclinusedself_cy);
            panel50.Controls.Add(txt_wdahospitalusedself_cy);
            panel50.Controls.Add(txt_wdaresidunitusedself_cy);
            panel50.Controls.Add(txt_wdaconvalhomeusedself_cy);
            panel50.Controls.Add(txt_wdanursinghomeusedself_cy);
            panel50.Controls.Add(txt_wdahotelusedself_cy);
            panel50.Controls.Add(txt_relintpdaqpshipself_cy);
            panel50.Controls.Add(txt_relintpdaqcompextself_cy);
            panel50.Controls.Add(txt_relintpdaqcompself_cy);
            panel50.Controls.Add(txt_exincpatentusedself_cy);
            panel50.Location = new System.Drawing.Point(398, 434);
            panel50.Name = "panel50";
            panel50.Size = new System.Drawing.Size(116, 760);
            panel50.TabIndex = 233;
            // 
            // txt_repaymenttaxusedself_cy
            // 
            txt_repaymenttaxusedself_cy.Location = new System.Drawing.Point(3, 728);
            txt_repaymenttaxusedself_cy.Name = "txt_repaymenttaxusedself_cy";
            txt_repaymenttaxusedself_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_repaymenttaxusedself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_repaymenttaxusedself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_repaymenttaxusedself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_repaymenttaxusedself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_repaymenttaxusedself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_repaymenttaxusedself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_repaymenttaxusedself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_repaymenttaxusedself_cy.Properties.Mask.PlaceHolder = ' ';
            txt_repaymenttaxusedself_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_repaymenttaxusedself_cy.Size = new System.Drawing.Size(112, 20);
            txt_repaymenttaxusedself_cy.TabIndex = 39;
            txt_repaymenttaxusedself_cy.Leave += new System.EventHandler(txt_stallionfeeusedself_cy_Leave);
            txt_repaymenttaxusedself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_excessreliefself_KeyPress);
            txt_repaymenttaxusedself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_recalculatedincomeself_cy_Spin);
            txt_repaymenttaxusedself_cy.TextChanged += new System.EventHandler(txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_baholidaycampusedself_cy
            // 
            txt_baholidaycampusedself_cy.Location = new System.Drawing.Point(2, 672);
            txt_baholidaycampusedself_cy.Name = "txt_baholidaycampusedself_cy";
            txt_baholidaycampusedself_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_baholidaycampusedself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_baholidaycampusedself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_baholidaycampusedself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_baholidaycampusedself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_baholidaycampusedself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_baholidaycampusedself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_baholidaycampusedself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_baholidaycampusedself_cy.Properties.Mask.PlaceHolder = ' ';
            txt_baholidaycampusedself_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_baholidaycampusedself_cy.Size = new System.Drawing.Size(112, 20);
            txt_baholidaycampusedself_cy.TabIndex = 37;
            txt_baholidaycampusedself_cy.Leave += new System.EventHandler(txt_stallionfeeusedself_cy_Leave);
            txt_baholidaycampusedself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_excessreliefself_KeyPress);
            txt_baholidaycampusedself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_recalculatedincomeself_cy_Spin);
            txt_baholidaycampusedself_cy.TextChanged += new System.EventHandler(txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_baspecialballself_cy
            // 
            txt_baspecialballself_cy.Location = new System.Drawing.Point(2, 648);
            txt_baspecialballself_cy.Name = "txt_baspecialballself_cy";
            txt_baspecialballself_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_baspecialballself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_baspecialballself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_baspecialballself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_baspecialballself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_baspecialballself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_baspecialballself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_baspecialballself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_baspecialballself_cy.Properties.Mask.PlaceHolder = ' ';
            txt_baspecialballself_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_baspecialballself_cy.Size = new System.Drawing.Size(112, 20);
            txt_baspecialballself_cy.TabIndex = 36;
            txt_baspecialballself_cy.Leave += new System.EventHandler(txt_stallionfeeusedself_cy_Leave);
            txt_baspecialballself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_excessreliefself_KeyPress);
            txt_baspecialballself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_recalculatedincomeself_cy_Spin);
            txt_baspecialballself_cy.TextChanged += new System.EventHandler(txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_bamentalcareusedself_cy
            // 
            txt_bamentalcareusedself_cy.Location = new System.Drawing.Point(2, 626);
            txt_bamentalcareusedself_cy.Name = "txt_bamentalcareusedself_cy";
            txt_bamentalcareusedself_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_bamentalcareusedself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_bamentalcareusedself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_bamentalcareusedself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_bamentalcareusedself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_bamentalcareusedself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_bamentalcareusedself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_bamentalcareusedself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_bamentalcareusedself_cy.Properties.Mask.PlaceHolder = ' ';
            txt_bamentalcareusedself_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_bamentalcareusedself_cy.Size = new System.Drawing.Size(112, 20);
            txt_bamentalcareusedself_cy.TabIndex = 35;
            txt_bamentalcareusedself_cy.Leave += new System.EventHandler(txt_stallionfeeusedself_cy_Leave);
            txt_bamentalcareusedself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_excessreliefself_KeyPress);
            txt_bamentalcareusedself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_recalculatedincomeself_cy_Spin);
            txt_bamentalcareusedself_cy.TextChanged += new System.EventHandler(txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_basportinjclinusedself_cy
            // 
            txt_basportinjclinusedself_cy.Location = new System.Drawing.Point(2, 604);
            txt_basportinjclinusedself_cy.Name = "txt_basportinjclinusedself_cy";
            txt_basportinjclinusedself_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_basportinjclinusedself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_basportinjclinusedself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_basportinjclinusedself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_basportinjclinusedself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_basportinjclinusedself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_basportinjclinusedself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_basportinjclinusedself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_basportinjclinusedself_cy.Properties.Mask.PlaceHolder = ' ';
            txt_basportinjclinusedself_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_basportinjclinusedself_cy.Size = new System.Drawing.Size(112, 20);
            txt_basportinjclinusedself_cy.TabIndex = 34;
            txt_basportinjclinusedself_cy.Leave += new System.EventHandler(txt_stallionfeeusedself_cy_Leave);
            txt_basportinjclinusedself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_excessreliefself_KeyPress);
            txt_basportinjclinusedself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_recalculatedincomeself_cy_Spin);
            txt_basportinjclinusedself_cy.TextChanged += new System.EventHandler(txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_bahospitalusedself_cy
            // 
            txt_bahospitalusedself_cy.Location = new System.Drawing.Point(2, 579);
            txt_bahospitalusedself_cy.Name = "txt_bahospitalusedself_cy";
            txt_bahospitalusedself_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_bahospitalusedself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_bahospitalusedself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_bahospitalusedself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_bahospitalusedself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_bahospitalusedself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_bahospitalusedself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_bahospitalusedself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_bahospitalusedself_cy.Properties.Mask.PlaceHolder = ' ';
            txt_bahospitalusedself_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_bahospitalusedself_cy.Size = new System.Drawing.Size(112, 20);
            txt_bahospitalusedself_cy.TabIndex = 33;
            txt_bahospitalusedself_cy.Leave += new System.EventHandler(txt_stallionfeeusedself_cy_Leave);
            txt_bahospitalusedself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_excessreliefself_KeyPress);
            txt_bahospitalusedself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_recalculatedincomeself_cy_Spin);
            txt_bahospitalusedself_cy.TextChanged += new System.EventHandler(txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_baconvalhomeusedself_cy
            // 
            txt_baconvalhomeusedself_cy.Location = new System.Drawing.Point(2, 554);
            txt_baconvalhomeusedself_cy.Name = "txt_baconvalhomeusedself_cy";
        }

        #endregion
    }
}
