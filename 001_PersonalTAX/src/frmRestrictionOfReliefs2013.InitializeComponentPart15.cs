namespace Personal_TAX
{
    public partial class frmRestrictionOfReliefs2013 : frm_Master
    {
        #region Methods - Part 15

        private void InitializeComponentPart15()
        {
            this.txt_baresidunitusedself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_baresidunitusedself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_baresidunitusedself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_baresidunitusedself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_baresidunitusedself_cy.TabIndex = 31;
            this.txt_baresidunitusedself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_baresidunitusedself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_baresidunitusedself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_baresidunitusedself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_banursinghomeusedself_cy
            // 
            this.txt_banursinghomeusedself_cy.Location = new System.Drawing.Point(1, 532);
            this.txt_banursinghomeusedself_cy.Name = "txt_banursinghomeusedself_cy";
            this.txt_banursinghomeusedself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_banursinghomeusedself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_banursinghomeusedself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_banursinghomeusedself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_banursinghomeusedself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_banursinghomeusedself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_banursinghomeusedself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_banursinghomeusedself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_banursinghomeusedself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_banursinghomeusedself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_banursinghomeusedself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_banursinghomeusedself_cy.TabIndex = 30;
            this.txt_banursinghomeusedself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_banursinghomeusedself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_banursinghomeusedself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_banursinghomeusedself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_bahotelusedself_cy
            // 
            this.txt_bahotelusedself_cy.Location = new System.Drawing.Point(1, 506);
            this.txt_bahotelusedself_cy.Name = "txt_bahotelusedself_cy";
            this.txt_bahotelusedself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_bahotelusedself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_bahotelusedself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_bahotelusedself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_bahotelusedself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_bahotelusedself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_bahotelusedself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_bahotelusedself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_bahotelusedself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_bahotelusedself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_bahotelusedself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_bahotelusedself_cy.TabIndex = 29;
            this.txt_bahotelusedself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_bahotelusedself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_bahotelusedself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_bahotelusedself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_wdaindbuildingusedself_cy
            // 
            this.txt_wdaindbuildingusedself_cy.Location = new System.Drawing.Point(1, 443);
            this.txt_wdaindbuildingusedself_cy.Name = "txt_wdaindbuildingusedself_cy";
            this.txt_wdaindbuildingusedself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_wdaindbuildingusedself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_wdaindbuildingusedself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_wdaindbuildingusedself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_wdaindbuildingusedself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_wdaindbuildingusedself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_wdaindbuildingusedself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_wdaindbuildingusedself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_wdaindbuildingusedself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_wdaindbuildingusedself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_wdaindbuildingusedself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_wdaindbuildingusedself_cy.TabIndex = 28;
            this.txt_wdaindbuildingusedself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_wdaindbuildingusedself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_wdaindbuildingusedself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_wdaindbuildingusedself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_wdaholidaycampusedself_cy
            // 
            this.txt_wdaholidaycampusedself_cy.Location = new System.Drawing.Point(1, 408);
            this.txt_wdaholidaycampusedself_cy.Name = "txt_wdaholidaycampusedself_cy";
            this.txt_wdaholidaycampusedself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_wdaholidaycampusedself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_wdaholidaycampusedself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_wdaholidaycampusedself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_wdaholidaycampusedself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_wdaholidaycampusedself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_wdaholidaycampusedself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_wdaholidaycampusedself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_wdaholidaycampusedself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_wdaholidaycampusedself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_wdaholidaycampusedself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_wdaholidaycampusedself_cy.TabIndex = 27;
            this.txt_wdaholidaycampusedself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_wdaholidaycampusedself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_wdaholidaycampusedself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_wdaholidaycampusedself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_taxingtradeusedself_cy
            // 
            this.txt_taxingtradeusedself_cy.Location = new System.Drawing.Point(3, 777);
            this.txt_taxingtradeusedself_cy.Name = "txt_taxingtradeusedself_cy";
            this.txt_taxingtradeusedself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_taxingtradeusedself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_taxingtradeusedself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_taxingtradeusedself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_taxingtradeusedself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_taxingtradeusedself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_taxingtradeusedself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_taxingtradeusedself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_taxingtradeusedself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_taxingtradeusedself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_taxingtradeusedself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_taxingtradeusedself_cy.TabIndex = 39;
            this.txt_taxingtradeusedself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_taxingtradeusedself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_taxingtradeusedself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_taxingtradeusedself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_wdaspecialpallself_cy
            // 
            this.txt_wdaspecialpallself_cy.Location = new System.Drawing.Point(2, 341);
            this.txt_wdaspecialpallself_cy.Name = "txt_wdaspecialpallself_cy";
            this.txt_wdaspecialpallself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_wdaspecialpallself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_wdaspecialpallself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_wdaspecialpallself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_wdaspecialpallself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_wdaspecialpallself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_wdaspecialpallself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_wdaspecialpallself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_wdaspecialpallself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_wdaspecialpallself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_wdaspecialpallself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_wdaspecialpallself_cy.TabIndex = 26;
            this.txt_wdaspecialpallself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_wdaspecialpallself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_wdaspecialpallself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_wdaspecialpallself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_wdamentalcareusedself_cy
            // 
            this.txt_wdamentalcareusedself_cy.Location = new System.Drawing.Point(2, 315);
            this.txt_wdamentalcareusedself_cy.Name = "txt_wdamentalcareusedself_cy";
            this.txt_wdamentalcareusedself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_wdamentalcareusedself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_wdamentalcareusedself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_wdamentalcareusedself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_wdamentalcareusedself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_wdamentalcareusedself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_wdamentalcareusedself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_wdamentalcareusedself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_wdamentalcareusedself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_wdamentalcareusedself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_wdamentalcareusedself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_wdamentalcareusedself_cy.TabIndex = 25;
            this.txt_wdamentalcareusedself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_wdamentalcareusedself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_wdamentalcareusedself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_wdamentalcareusedself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_wdasportinjclinusedself_cy
            // 
            this.txt_wdasportinjclinusedself_cy.Location = new System.Drawing.Point(2, 290);
            this.txt_wdasportinjclinusedself_cy.Name = "txt_wdasportinjclinusedself_cy";
            this.txt_wdasportinjclinusedself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_wdasportinjclinusedself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_wdasportinjclinusedself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_wdasportinjclinusedself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_wdasportinjclinusedself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_wdasportinjclinusedself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_wdasportinjclinusedself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_wdasportinjclinusedself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_wdasportinjclinusedself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_wdasportinjclinusedself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_wdasportinjclinusedself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_wdasportinjclinusedself_cy.TabIndex = 24;
            this.txt_wdasportinjclinusedself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_wdasportinjclinusedself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_wdasportinjclinusedself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_wdasportinjclinusedself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_wdahospitalusedself_cy
            // 
            this.txt_wdahospitalusedself_cy.Location = new System.Drawing.Point(2, 265);
            this.txt_wdahospitalusedself_cy.Name = "txt_wdahospitalusedself_cy";
            this.txt_wdahospitalusedself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_wdahospitalusedself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_wdahospitalusedself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_wdahospitalusedself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_wdahospitalusedself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_wdahospitalusedself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_wdahospitalusedself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_wdahospitalusedself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_wdahospitalusedself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_wdahospitalusedself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_wdahospitalusedself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_wdahospitalusedself_cy.TabIndex = 23;
            this.txt_wdahospitalusedself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_wdahospitalusedself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_wdahospitalusedself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_wdahospitalusedself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_wdaresidunitusedself_cy
            // 
            this.txt_wdaresidunitusedself_cy.Location = new System.Drawing.Point(2, 199);
            this.txt_wdaresidunitusedself_cy.Name = "txt_wdaresidunitusedself_cy";
            this.txt_wdaresidunitusedself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_wdaresidunitusedself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_wdaresidunitusedself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_wdaresidunitusedself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_wdaresidunitusedself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_wdaresidunitusedself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_wdaresidunitusedself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_wdaresidunitusedself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_wdaresidunitusedself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_wdaresidunitusedself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_wdaresidunitusedself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_wdaresidunitusedself_cy.TabIndex = 21;
            this.txt_wdaresidunitusedself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_wdaresidunitusedself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_wdaresidunitusedself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_wdaresidunitusedself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_wdaconvalhomeusedself_cy
            // 
            this.txt_wdaconvalhomeusedself_cy.Location = new System.Drawing.Point(2, 242);
            this.txt_wdaconvalhomeusedself_cy.Name = "txt_wdaconvalhomeusedself_cy";
            this.txt_wdaconvalhomeusedself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_wdaconvalhomeusedself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_wdaconvalhomeusedself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_wdaconvalhomeusedself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_wdaconvalhomeusedself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_wdaconvalhomeusedself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_wdaconvalhomeusedself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_wdaconvalhomeusedself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_wdaconvalhomeusedself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_wdaconvalhomeusedself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_wdaconvalhomeusedself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_wdaconvalhomeusedself_cy.TabIndex = 22;
            this.txt_wdaconvalhomeusedself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_wdaconvalhomeusedself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_wdaconvalhomeusedself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_wdaconvalhomeusedself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_wdanursinghomeusedself_cy
            // 
            this.txt_wdanursinghomeusedself_cy.Location = new System.Drawing.Point(2, 175);
            this.txt_wdanursinghomeusedself_cy.Name = "txt_wdanursinghomeusedself_cy";
            this.txt_wdanursinghomeusedself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_wdanursinghomeusedself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_wdanursinghomeusedself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_wdanursinghomeusedself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_wdanursinghomeusedself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_wdanursinghomeusedself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_wdanursinghomeusedself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_wdanursinghomeusedself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_wdanursinghomeusedself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_wdanursinghomeusedself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_wdanursinghomeusedself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_wdanursinghomeusedself_cy.TabIndex = 20;
            this.txt_wdanursinghomeusedself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_wdanursinghomeusedself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_wdanursinghomeusedself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_wdanursinghomeusedself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_wdahotelusedself_cy
            // 
            this.txt_wdahotelusedself_cy.Location = new System.Drawing.Point(2, 152);
            this.txt_wdahotelusedself_cy.Name = "txt_wdahotelusedself_cy";
            this.txt_wdahotelusedself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_wdahotelusedself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_wdahotelusedself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_wdahotelusedself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_wdahotelusedself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_wdahotelusedself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_wdahotelusedself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_wdahotelusedself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_wdahotelusedself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_wdahotelusedself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_wdahotelusedself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_wdahotelusedself_cy.TabIndex = 19;
            this.txt_wdahotelusedself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_wdahotelusedself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_wdahotelusedself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_wdahotelusedself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_relintpdaqpshipself_cy
            // 
            this.txt_relintpdaqpshipself_cy.Location = new System.Drawing.Point(2, 98);
            this.txt_relintpdaqpshipself_cy.Name = "txt_relintpdaqpshipself_cy";
            this.txt_relintpdaqpshipself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_relintpdaqpshipself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_relintpdaqpshipself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_relintpdaqpshipself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_relintpdaqpshipself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_relintpdaqpshipself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_relintpdaqpshipself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_relintpdaqpshipself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_relintpdaqpshipself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_relintpdaqpshipself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_relintpdaqpshipself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_relintpdaqpshipself_cy.TabIndex = 18;
            this.txt_relintpdaqpshipself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_relintpdaqpshipself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_relintpdaqpshipself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_relintpdaqpshipself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_relintpdaqcompextself_cy
            // 
            this.txt_relintpdaqcompextself_cy.Location = new System.Drawing.Point(2, 66);
            this.txt_relintpdaqcompextself_cy.Name = "txt_relintpdaqcompextself_cy";
            this.txt_relintpdaqcompextself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_relintpdaqcompextself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_relintpdaqcompextself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_relintpdaqcompextself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_relintpdaqcompextself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_relintpdaqcompextself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_relintpdaqcompextself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_relintpdaqcompextself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_relintpdaqcompextself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_relintpdaqcompextself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_relintpdaqcompextself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_relintpdaqcompextself_cy.TabIndex = 17;
            this.txt_relintpdaqcompextself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_relintpdaqcompextself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_relintpdaqcompextself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_relintpdaqcompextself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_relintpdaqcompself_cy
            // 
            this.txt_relintpdaqcompself_cy.Location = new System.Drawing.Point(2, 29);
            this.txt_relintpdaqcompself_cy.Name = "txt_relintpdaqcompself_cy";
            this.txt_relintpdaqcompself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_relintpdaqcompself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_relintpdaqcompself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_relintpdaqcompself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_relintpdaqcompself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_relintpdaqcompself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_relintpdaqcompself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_relintpdaqcompself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_relintpdaqcompself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_relintpdaqcompself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_relintpdaqcompself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_relintpdaqcompself_cy.TabIndex = 16;
            this.txt_relintpdaqcompself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_relintpdaqcompself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_relintpdaqcompself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_relintpdaqcompself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_exincpatentusedself_cy
            // 
            this.txt_exincpatentusedself_cy.Location = new System.Drawing.Point(2, 3);
            this.txt_exincpatentusedself_cy.Name = "txt_exincpatentusedself_cy";
            this.txt_exincpatentusedself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_exincpatentusedself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_exincpatentusedself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_exincpatentusedself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_exincpatentusedself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_exincpatentusedself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_exincpatentusedself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_exincpatentusedself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_exincpatentusedself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_exincpatentusedself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_exincpatentusedself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_exincpatentusedself_cy.TabIndex = 15;
            this.txt_exincpatentusedself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_exincpatentusedself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_exincpatentusedself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_exincpatentusedself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // panel49
            // 
            this.panel49.Controls.Add(this.txt_sec272aviationservicesself_ly);
            this.panel49.Controls.Add(this.txt_wdaresidunitusedself_ly);
            this.panel49.Controls.Add(this.txt_baholidaycampusedself_ly);
            this.panel49.Controls.Add(this.txt_baaviationservicesself_ly);
            this.panel49.Controls.Add(this.txt_baspecialballself_ly);
            this.panel49.Controls.Add(this.txt_bamentalcareusedself_ly);
            this.panel49.Controls.Add(this.txt_basportinjclinusedself_ly);
            this.panel49.Controls.Add(this.txt_bahospitalusedself_ly);
            this.panel49.Controls.Add(this.txt_baconvalhomeusedself_ly);
            this.panel49.Controls.Add(this.txt_baresidunitusedself_ly);
            this.panel49.Controls.Add(this.txt_banursinghomeusedself_ly);
            this.panel49.Controls.Add(this.txt_bahotelusedself_ly);
            this.panel49.Controls.Add(this.txt_wdaindbuildingusedself_ly);
            this.panel49.Controls.Add(this.txt_wdaholidaycampusedself_ly);
            this.panel49.Controls.Add(this.txt_repaymenttaxusedself_ly);
            this.panel49.Controls.Add(this.txt_taxingtradeusedself_ly);
            this.panel49.Controls.Add(this.txt_wdaspecialpallself_ly);
            this.panel49.Controls.Add(this.txt_wdamentalcareusedself_ly);
            this.panel49.Controls.Add(this.txt_wdasportinjclinusedself_ly);
            this.panel49.Controls.Add(this.txt_wdahospitalusedself_ly);
            this.panel49.Controls.Add(this.txt_wdaconvalhomeusedself_ly);
            this.panel49.Controls.Add(this.txt_wdanursinghomeusedself_ly);
            this.panel49.Controls.Add(this.txt_wdahotelusedself_ly);
            this.panel49.Controls.Add(this.txt_relintpdaqpshipself_ly);
            this.panel49.Controls.Add(this.txt_relintpdaqcompextself_ly);
            this.panel49.Controls.Add(this.txt_relintpdaqcompself_ly);
            this.panel49.Controls.Add(this.txt_exincpatentusedself_ly);
            this.panel49.Location = new System.Drawing.Point(278, 434);
            this.panel49.Name = "panel49";
            this.panel49.Size = new System.Drawing.Size(116, 832);
            this.panel49.TabIndex = 400;
            // 
            // txt_sec272aviationservicesself_ly
            // 
            this.txt_sec272aviationservicesself_ly.Location = new System.Drawing.Point(2, 374);
            this.txt_sec272aviationservicesself_ly.Name = "txt_sec272aviationservicesself_ly";
            this.txt_sec272aviationservicesself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_sec272aviationservicesself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_sec272aviationservicesself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_sec272aviationservicesself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_sec272aviationservicesself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_sec272aviationservicesself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sec272aviationservicesself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_sec272aviationservicesself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sec272aviationservicesself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_sec272aviationservicesself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_sec272aviationservicesself_ly.Properties.Mask.SaveLiteral = false;
            this.txt_sec272aviationservicesself_ly.Properties.ReadOnly = true;
            this.txt_sec272aviationservicesself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_sec272aviationservicesself_ly.TabIndex = 234;
            this.txt_sec272aviationservicesself_ly.TabStop = false;
            // 
            // txt_wdaresidunitusedself_ly
            // 
            this.txt_wdaresidunitusedself_ly.Location = new System.Drawing.Point(3, 199);
            this.txt_wdaresidunitusedself_ly.Name = "txt_wdaresidunitusedself_ly";
            this.txt_wdaresidunitusedself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_wdaresidunitusedself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_wdaresidunitusedself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_wdaresidunitusedself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_wdaresidunitusedself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_wdaresidunitusedself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_wdaresidunitusedself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_wdaresidunitusedself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_wdaresidunitusedself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_wdaresidunitusedself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_wdaresidunitusedself_ly.Properties.Mask.SaveLiteral = false;
            this.txt_wdaresidunitusedself_ly.Properties.ReadOnly = true;
            this.txt_wdaresidunitusedself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_wdaresidunitusedself_ly.TabIndex = 213;
            this.txt_wdaresidunitusedself_ly.TabStop = false;
            // 
            // txt_baholidaycampusedself_ly
            // 
            this.txt_baholidaycampusedself_ly.Location = new System.Drawing.Point(0, 748);
            this.txt_baholidaycampusedself_ly.Name = "txt_baholidaycampusedself_ly";
            this.txt_baholidaycampusedself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_baholidaycampusedself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_baholidaycampusedself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_baholidaycampusedself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_baholidaycampusedself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_baholidaycampusedself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_baholidaycampusedself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_baholidaycampusedself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_baholidaycampusedself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_baholidaycampusedself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_baholidaycampusedself_ly.Properties.Mask.SaveLiteral = false;
            this.txt_baholidaycampusedself_ly.Properties.ReadOnly = true;
            this.txt_baholidaycampusedself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_baholidaycampusedself_ly.TabIndex = 213;
            this.txt_baholidaycampusedself_ly.TabStop = false;
            // 
            // txt_baaviationservicesself_ly
            // 
            this.txt_baaviationservicesself_ly.Location = new System.Drawing.Point(0, 716);
            this.txt_baaviationservicesself_ly.Name = "txt_baaviationservicesself_ly";
            this.txt_baaviationservicesself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_baaviationservicesself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_baaviationservicesself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_baaviationservicesself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_baaviationservicesself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_baaviationservicesself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_baaviationservicesself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_baaviationservicesself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_baaviationservicesself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_baaviationservicesself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_baaviationservicesself_ly.Properties.Mask.SaveLiteral = false;
            this.txt_baaviationservicesself_ly.Properties.ReadOnly = true;
            this.txt_baaviationservicesself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_baaviationservicesself_ly.TabIndex = 238;
            this.txt_baaviationservicesself_ly.TabStop = false;
            // 
            // txt_baspecialballself_ly
            // 
            this.txt_baspecialballself_ly.Location = new System.Drawing.Point(1, 692);
            this.txt_baspecialballself_ly.Name = "txt_baspecialballself_ly";
            this.txt_baspecialballself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_baspecialballself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_baspecialballself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_baspecialballself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_baspecialballself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_baspecialballself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_baspecialballself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_baspecialballself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_baspecialballself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_baspecialballself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_baspecialballself_ly.Properties.Mask.SaveLiteral = false;
            this.txt_baspecialballself_ly.Properties.ReadOnly = true;
            this.txt_baspecialballself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_baspecialballself_ly.TabIndex = 213;
            this.txt_baspecialballself_ly.TabStop = false;
            // 
            // txt_bamentalcareusedself_ly
            // 
            this.txt_bamentalcareusedself_ly.Location = new System.Drawing.Point(1, 670);
            this.txt_bamentalcareusedself_ly.Name = "txt_bamentalcareusedself_ly";
            this.txt_bamentalcareusedself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_bamentalcareusedself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_bamentalcareusedself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_bamentalcareusedself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_bamentalcareusedself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_bamentalcareusedself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_bamentalcareusedself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_bamentalcareusedself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_bamentalcareusedself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_bamentalcareusedself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_bamentalcareusedself_ly.Properties.Mask.SaveLiteral = false;
            this.txt_bamentalcareusedself_ly.Properties.ReadOnly = true;
            this.txt_bamentalcareusedself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_bamentalcareusedself_ly.TabIndex = 213;
            this.txt_bamentalcareusedself_ly.TabStop = false;
            // 
            // txt_basportinjclinusedself_ly
            // 
            this.txt_basportinjclinusedself_ly.Location = new System.Drawing.Point(1, 648);
            this.txt_basportinjclinusedself_ly.Name = "txt_basportinjclinusedself_ly";
            this.txt_basportinjclinusedself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_basportinjclinusedself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_basportinjclinusedself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_basportinjclinusedself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_basportinjclinusedself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_basportinjclinusedself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_basportinjclinusedself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_basportinjclinusedself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_basportinjclinusedself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_basportinjclinusedself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_basportinjclinusedself_ly.Properties.Mask.SaveLiteral = false;
            this.txt_basportinjclinusedself_ly.Properties.ReadOnly = true;
            this.txt_basportinjclinusedself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_basportinjclinusedself_ly.TabIndex = 213;
            this.txt_basportinjclinusedself_ly.TabStop = false;
            // 
            // txt_bahospitalusedself_ly
            // 
            this.txt_bahospitalusedself_ly.Location = new System.Drawing.Point(1, 623);
            this.txt_bahospitalusedself_ly.Name = "txt_bahospitalusedself_ly";
            this.txt_bahospitalusedself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_bahospitalusedself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_bahospitalusedself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_bahospitalusedself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_bahospitalusedself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_bahospitalusedself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_bahospitalusedself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_bahospitalusedself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_bahospitalusedself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_bahospitalusedself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        }

        #endregion
    }
}
