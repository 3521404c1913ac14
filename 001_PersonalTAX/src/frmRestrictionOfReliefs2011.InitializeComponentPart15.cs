/*
 * Lays out read-only, non-tabbing last-year amount boxes, then a current-year spouse panel whose
 * editable boxes share change, spin, key and leave handlers.
 */
#region Using Directives
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PT_WinDataLayer;

#endregion Using Directives

namespace Personal_TAX
{
    public partial class frmRestrictionOfReliefs2011 : frm_Master
    {
        /// <summary>
        /// The last-year format #,###,###,### shows zero as blank, while the current-year format
        /// ending ##0 shows it as 0.
        /// </summary>
        private void InitializeComponentPart15()
        {
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_bahotelusedself_ly.Properties)).EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txt_bahotelusedself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_bahotelusedself_ly.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_bahotelusedself_ly.Properties.Mask.SaveLiteral = false;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_bahotelusedself_ly.Properties)).ReadOnly = true;
            this.txt_bahotelusedself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_bahotelusedself_ly.TabIndex = 213;
            this.txt_bahotelusedself_ly.TabStop = false;
            // 
            // txt_wdaindbuildingusedself_ly
            // 
            this.txt_wdaindbuildingusedself_ly.Location = new System.Drawing.Point(2, 402);
            this.txt_wdaindbuildingusedself_ly.Name = "txt_wdaindbuildingusedself_ly";
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdaindbuildingusedself_ly.Properties)).Appearance.Options.UseTextOptions = true;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdaindbuildingusedself_ly.Properties)).Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdaindbuildingusedself_ly.Properties)).AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdaindbuildingusedself_ly.Properties)).AppearanceReadOnly.Options.UseBackColor = true;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdaindbuildingusedself_ly.Properties)).DisplayFormat.FormatString = "{0:#,###,###,###}";
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdaindbuildingusedself_ly.Properties)).DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdaindbuildingusedself_ly.Properties)).EditFormat.FormatString = "{0:#,###,###,###}";
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdaindbuildingusedself_ly.Properties)).EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txt_wdaindbuildingusedself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_wdaindbuildingusedself_ly.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_wdaindbuildingusedself_ly.Properties.Mask.SaveLiteral = false;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdaindbuildingusedself_ly.Properties)).ReadOnly = true;
            this.txt_wdaindbuildingusedself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_wdaindbuildingusedself_ly.TabIndex = 213;
            this.txt_wdaindbuildingusedself_ly.TabStop = false;
            // 
            // txt_wdaholidaycampusedself_ly
            // 
            this.txt_wdaholidaycampusedself_ly.Location = new System.Drawing.Point(3, 367);
            this.txt_wdaholidaycampusedself_ly.Name = "txt_wdaholidaycampusedself_ly";
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdaholidaycampusedself_ly.Properties)).Appearance.Options.UseTextOptions = true;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdaholidaycampusedself_ly.Properties)).Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdaholidaycampusedself_ly.Properties)).AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdaholidaycampusedself_ly.Properties)).AppearanceReadOnly.Options.UseBackColor = true;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdaholidaycampusedself_ly.Properties)).DisplayFormat.FormatString = "{0:#,###,###,###}";
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdaholidaycampusedself_ly.Properties)).DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdaholidaycampusedself_ly.Properties)).EditFormat.FormatString = "{0:#,###,###,###}";
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdaholidaycampusedself_ly.Properties)).EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txt_wdaholidaycampusedself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_wdaholidaycampusedself_ly.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_wdaholidaycampusedself_ly.Properties.Mask.SaveLiteral = false;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdaholidaycampusedself_ly.Properties)).ReadOnly = true;
            this.txt_wdaholidaycampusedself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_wdaholidaycampusedself_ly.TabIndex = 213;
            this.txt_wdaholidaycampusedself_ly.TabStop = false;
            // 
            // txt_repaymenttaxusedself_ly
            // 
            this.txt_repaymenttaxusedself_ly.Location = new System.Drawing.Point(2, 728);
            this.txt_repaymenttaxusedself_ly.Name = "txt_repaymenttaxusedself_ly";
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_repaymenttaxusedself_ly.Properties)).Appearance.Options.UseTextOptions = true;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_repaymenttaxusedself_ly.Properties)).Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_repaymenttaxusedself_ly.Properties)).AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_repaymenttaxusedself_ly.Properties)).AppearanceReadOnly.Options.UseBackColor = true;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_repaymenttaxusedself_ly.Properties)).DisplayFormat.FormatString = "{0:#,###,###,###}";
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_repaymenttaxusedself_ly.Properties)).DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_repaymenttaxusedself_ly.Properties)).EditFormat.FormatString = "{0:#,###,###,###}";
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_repaymenttaxusedself_ly.Properties)).EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txt_repaymenttaxusedself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_repaymenttaxusedself_ly.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_repaymenttaxusedself_ly.Properties.Mask.SaveLiteral = false;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_repaymenttaxusedself_ly.Properties)).ReadOnly = true;
            this.txt_repaymenttaxusedself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_repaymenttaxusedself_ly.TabIndex = 213;
            this.txt_repaymenttaxusedself_ly.TabStop = false;
            // 
            // txt_taxingtradeusedself_ly
            // 
            this.txt_taxingtradeusedself_ly.Location = new System.Drawing.Point(2, 697);
            this.txt_taxingtradeusedself_ly.Name = "txt_taxingtradeusedself_ly";
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_taxingtradeusedself_ly.Properties)).Appearance.Options.UseTextOptions = true;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_taxingtradeusedself_ly.Properties)).Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_taxingtradeusedself_ly.Properties)).AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_taxingtradeusedself_ly.Properties)).AppearanceReadOnly.Options.UseBackColor = true;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_taxingtradeusedself_ly.Properties)).DisplayFormat.FormatString = "{0:#,###,###,###}";
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_taxingtradeusedself_ly.Properties)).DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_taxingtradeusedself_ly.Properties)).EditFormat.FormatString = "{0:#,###,###,###}";
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_taxingtradeusedself_ly.Properties)).EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txt_taxingtradeusedself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_taxingtradeusedself_ly.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_taxingtradeusedself_ly.Properties.Mask.SaveLiteral = false;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_taxingtradeusedself_ly.Properties)).ReadOnly = true;
            this.txt_taxingtradeusedself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_taxingtradeusedself_ly.TabIndex = 213;
            this.txt_taxingtradeusedself_ly.TabStop = false;
            // 
            // txt_wdaspecialpallself_ly
            // 
            this.txt_wdaspecialpallself_ly.Location = new System.Drawing.Point(3, 341);
            this.txt_wdaspecialpallself_ly.Name = "txt_wdaspecialpallself_ly";
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdaspecialpallself_ly.Properties)).Appearance.Options.UseTextOptions = true;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdaspecialpallself_ly.Properties)).Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdaspecialpallself_ly.Properties)).AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdaspecialpallself_ly.Properties)).AppearanceReadOnly.Options.UseBackColor = true;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdaspecialpallself_ly.Properties)).DisplayFormat.FormatString = "{0:#,###,###,###}";
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdaspecialpallself_ly.Properties)).DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdaspecialpallself_ly.Properties)).EditFormat.FormatString = "{0:#,###,###,###}";
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdaspecialpallself_ly.Properties)).EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txt_wdaspecialpallself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_wdaspecialpallself_ly.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_wdaspecialpallself_ly.Properties.Mask.SaveLiteral = false;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdaspecialpallself_ly.Properties)).ReadOnly = true;
            this.txt_wdaspecialpallself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_wdaspecialpallself_ly.TabIndex = 213;
            this.txt_wdaspecialpallself_ly.TabStop = false;
            // 
            // txt_wdamentalcareusedself_ly
            // 
            this.txt_wdamentalcareusedself_ly.Location = new System.Drawing.Point(3, 315);
            this.txt_wdamentalcareusedself_ly.Name = "txt_wdamentalcareusedself_ly";
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdamentalcareusedself_ly.Properties)).Appearance.Options.UseTextOptions = true;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdamentalcareusedself_ly.Properties)).Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdamentalcareusedself_ly.Properties)).AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdamentalcareusedself_ly.Properties)).AppearanceReadOnly.Options.UseBackColor = true;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdamentalcareusedself_ly.Properties)).DisplayFormat.FormatString = "{0:#,###,###,###}";
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdamentalcareusedself_ly.Properties)).DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdamentalcareusedself_ly.Properties)).EditFormat.FormatString = "{0:#,###,###,###}";
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdamentalcareusedself_ly.Properties)).EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txt_wdamentalcareusedself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_wdamentalcareusedself_ly.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_wdamentalcareusedself_ly.Properties.Mask.SaveLiteral = false;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdamentalcareusedself_ly.Properties)).ReadOnly = true;
            this.txt_wdamentalcareusedself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_wdamentalcareusedself_ly.TabIndex = 213;
            this.txt_wdamentalcareusedself_ly.TabStop = false;
            // 
            // txt_wdasportinjclinusedself_ly
            // 
            this.txt_wdasportinjclinusedself_ly.Location = new System.Drawing.Point(3, 290);
            this.txt_wdasportinjclinusedself_ly.Name = "txt_wdasportinjclinusedself_ly";
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdasportinjclinusedself_ly.Properties)).Appearance.Options.UseTextOptions = true;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdasportinjclinusedself_ly.Properties)).Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdasportinjclinusedself_ly.Properties)).AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdasportinjclinusedself_ly.Properties)).AppearanceReadOnly.Options.UseBackColor = true;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdasportinjclinusedself_ly.Properties)).DisplayFormat.FormatString = "{0:#,###,###,###}";
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdasportinjclinusedself_ly.Properties)).DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdasportinjclinusedself_ly.Properties)).EditFormat.FormatString = "{0:#,###,###,###}";
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdasportinjclinusedself_ly.Properties)).EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txt_wdasportinjclinusedself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_wdasportinjclinusedself_ly.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_wdasportinjclinusedself_ly.Properties.Mask.SaveLiteral = false;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdasportinjclinusedself_ly.Properties)).ReadOnly = true;
            this.txt_wdasportinjclinusedself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_wdasportinjclinusedself_ly.TabIndex = 213;
            this.txt_wdasportinjclinusedself_ly.TabStop = false;
            // 
            // txt_wdahospitalusedself_ly
            // 
            this.txt_wdahospitalusedself_ly.Location = new System.Drawing.Point(3, 265);
            this.txt_wdahospitalusedself_ly.Name = "txt_wdahospitalusedself_ly";
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdahospitalusedself_ly.Properties)).Appearance.Options.UseTextOptions = true;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdahospitalusedself_ly.Properties)).Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdahospitalusedself_ly.Properties)).AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdahospitalusedself_ly.Properties)).AppearanceReadOnly.Options.UseBackColor = true;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdahospitalusedself_ly.Properties)).DisplayFormat.FormatString = "{0:#,###,###,###}";
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdahospitalusedself_ly.Properties)).DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdahospitalusedself_ly.Properties)).EditFormat.FormatString = "{0:#,###,###,###}";
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdahospitalusedself_ly.Properties)).EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txt_wdahospitalusedself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_wdahospitalusedself_ly.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_wdahospitalusedself_ly.Properties.Mask.SaveLiteral = false;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdahospitalusedself_ly.Properties)).ReadOnly = true;
            this.txt_wdahospitalusedself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_wdahospitalusedself_ly.TabIndex = 213;
            this.txt_wdahospitalusedself_ly.TabStop = false;
            // 
            // txt_wdaconvalhomeusedself_ly
            // 
            this.txt_wdaconvalhomeusedself_ly.Location = new System.Drawing.Point(3, 242);
            this.txt_wdaconvalhomeusedself_ly.Name = "txt_wdaconvalhomeusedself_ly";
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdaconvalhomeusedself_ly.Properties)).Appearance.Options.UseTextOptions = true;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdaconvalhomeusedself_ly.Properties)).Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdaconvalhomeusedself_ly.Properties)).AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdaconvalhomeusedself_ly.Properties)).AppearanceReadOnly.Options.UseBackColor = true;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdaconvalhomeusedself_ly.Properties)).DisplayFormat.FormatString = "{0:#,###,###,###}";
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdaconvalhomeusedself_ly.Properties)).DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdaconvalhomeusedself_ly.Properties)).EditFormat.FormatString = "{0:#,###,###,###}";
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdaconvalhomeusedself_ly.Properties)).EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txt_wdaconvalhomeusedself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_wdaconvalhomeusedself_ly.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_wdaconvalhomeusedself_ly.Properties.Mask.SaveLiteral = false;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdaconvalhomeusedself_ly.Properties)).ReadOnly = true;
            this.txt_wdaconvalhomeusedself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_wdaconvalhomeusedself_ly.TabIndex = 213;
            this.txt_wdaconvalhomeusedself_ly.TabStop = false;
            // 
            // txt_wdanursinghomeusedself_ly
            // 
            this.txt_wdanursinghomeusedself_ly.Location = new System.Drawing.Point(3, 175);
            this.txt_wdanursinghomeusedself_ly.Name = "txt_wdanursinghomeusedself_ly";
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdanursinghomeusedself_ly.Properties)).Appearance.Options.UseTextOptions = true;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdanursinghomeusedself_ly.Properties)).Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdanursinghomeusedself_ly.Properties)).AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdanursinghomeusedself_ly.Properties)).AppearanceReadOnly.Options.UseBackColor = true;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdanursinghomeusedself_ly.Properties)).DisplayFormat.FormatString = "{0:#,###,###,###}";
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdanursinghomeusedself_ly.Properties)).DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdanursinghomeusedself_ly.Properties)).EditFormat.FormatString = "{0:#,###,###,###}";
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdanursinghomeusedself_ly.Properties)).EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txt_wdanursinghomeusedself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_wdanursinghomeusedself_ly.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_wdanursinghomeusedself_ly.Properties.Mask.SaveLiteral = false;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdanursinghomeusedself_ly.Properties)).ReadOnly = true;
            this.txt_wdanursinghomeusedself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_wdanursinghomeusedself_ly.TabIndex = 213;
            this.txt_wdanursinghomeusedself_ly.TabStop = false;
            // 
            // txt_wdahotelusedself_ly
            // 
            this.txt_wdahotelusedself_ly.Location = new System.Drawing.Point(3, 152);
            this.txt_wdahotelusedself_ly.Name = "txt_wdahotelusedself_ly";
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdahotelusedself_ly.Properties)).Appearance.Options.UseTextOptions = true;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdahotelusedself_ly.Properties)).Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdahotelusedself_ly.Properties)).AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdahotelusedself_ly.Properties)).AppearanceReadOnly.Options.UseBackColor = true;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdahotelusedself_ly.Properties)).DisplayFormat.FormatString = "{0:#,###,###,###}";
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdahotelusedself_ly.Properties)).DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdahotelusedself_ly.Properties)).EditFormat.FormatString = "{0:#,###,###,###}";
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdahotelusedself_ly.Properties)).EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txt_wdahotelusedself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_wdahotelusedself_ly.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_wdahotelusedself_ly.Properties.Mask.SaveLiteral = false;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_wdahotelusedself_ly.Properties)).ReadOnly = true;
            this.txt_wdahotelusedself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_wdahotelusedself_ly.TabIndex = 213;
            this.txt_wdahotelusedself_ly.TabStop = false;
            // 
            // txt_relintpdaqpshipself_ly
            // 
            this.txt_relintpdaqpshipself_ly.Location = new System.Drawing.Point(3, 98);
            this.txt_relintpdaqpshipself_ly.Name = "txt_relintpdaqpshipself_ly";
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_relintpdaqpshipself_ly.Properties)).Appearance.Options.UseTextOptions = true;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_relintpdaqpshipself_ly.Properties)).Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_relintpdaqpshipself_ly.Properties)).AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_relintpdaqpshipself_ly.Properties)).AppearanceReadOnly.Options.UseBackColor = true;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_relintpdaqpshipself_ly.Properties)).DisplayFormat.FormatString = "{0:#,###,###,###}";
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_relintpdaqpshipself_ly.Properties)).DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_relintpdaqpshipself_ly.Properties)).EditFormat.FormatString = "{0:#,###,###,###}";
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_relintpdaqpshipself_ly.Properties)).EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txt_relintpdaqpshipself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_relintpdaqpshipself_ly.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_relintpdaqpshipself_ly.Properties.Mask.SaveLiteral = false;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_relintpdaqpshipself_ly.Properties)).ReadOnly = true;
            this.txt_relintpdaqpshipself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_relintpdaqpshipself_ly.TabIndex = 213;
            this.txt_relintpdaqpshipself_ly.TabStop = false;
            // 
            // txt_relintpdaqcompextself_ly
            // 
            this.txt_relintpdaqcompextself_ly.Location = new System.Drawing.Point(3, 66);
            this.txt_relintpdaqcompextself_ly.Name = "txt_relintpdaqcompextself_ly";
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_relintpdaqcompextself_ly.Properties)).Appearance.Options.UseTextOptions = true;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_relintpdaqcompextself_ly.Properties)).Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_relintpdaqcompextself_ly.Properties)).AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_relintpdaqcompextself_ly.Properties)).AppearanceReadOnly.Options.UseBackColor = true;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_relintpdaqcompextself_ly.Properties)).DisplayFormat.FormatString = "{0:#,###,###,###}";
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_relintpdaqcompextself_ly.Properties)).DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_relintpdaqcompextself_ly.Properties)).EditFormat.FormatString = "{0:#,###,###,###}";
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_relintpdaqcompextself_ly.Properties)).EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txt_relintpdaqcompextself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_relintpdaqcompextself_ly.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_relintpdaqcompextself_ly.Properties.Mask.SaveLiteral = false;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_relintpdaqcompextself_ly.Properties)).ReadOnly = true;
            this.txt_relintpdaqcompextself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_relintpdaqcompextself_ly.TabIndex = 213;
            this.txt_relintpdaqcompextself_ly.TabStop = false;
            // 
            // txt_relintpdaqcompself_ly
            // 
            this.txt_relintpdaqcompself_ly.Location = new System.Drawing.Point(3, 29);
            this.txt_relintpdaqcompself_ly.Name = "txt_relintpdaqcompself_ly";
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_relintpdaqcompself_ly.Properties)).Appearance.Options.UseTextOptions = true;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_relintpdaqcompself_ly.Properties)).Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_relintpdaqcompself_ly.Properties)).AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_relintpdaqcompself_ly.Properties)).AppearanceReadOnly.Options.UseBackColor = true;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_relintpdaqcompself_ly.Properties)).DisplayFormat.FormatString = "{0:#,###,###,###}";
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_relintpdaqcompself_ly.Properties)).DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_relintpdaqcompself_ly.Properties)).EditFormat.FormatString = "{0:#,###,###,###}";
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_relintpdaqcompself_ly.Properties)).EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txt_relintpdaqcompself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_relintpdaqcompself_ly.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_relintpdaqcompself_ly.Properties.Mask.SaveLiteral = false;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_relintpdaqcompself_ly.Properties)).ReadOnly = true;
            this.txt_relintpdaqcompself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_relintpdaqcompself_ly.TabIndex = 213;
            this.txt_relintpdaqcompself_ly.TabStop = false;
            // 
            // txt_exincpatentusedself_ly
            // 
            this.txt_exincpatentusedself_ly.Location = new System.Drawing.Point(3, 3);
            this.txt_exincpatentusedself_ly.Name = "txt_exincpatentusedself_ly";
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_exincpatentusedself_ly.Properties)).Appearance.Options.UseTextOptions = true;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_exincpatentusedself_ly.Properties)).Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_exincpatentusedself_ly.Properties)).AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_exincpatentusedself_ly.Properties)).AppearanceReadOnly.Options.UseBackColor = true;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_exincpatentusedself_ly.Properties)).DisplayFormat.FormatString = "{0:#,###,###,###}";
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_exincpatentusedself_ly.Properties)).DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_exincpatentusedself_ly.Properties)).EditFormat.FormatString = "{0:#,###,###,###}";
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_exincpatentusedself_ly.Properties)).EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txt_exincpatentusedself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_exincpatentusedself_ly.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_exincpatentusedself_ly.Properties.Mask.SaveLiteral = false;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_exincpatentusedself_ly.Properties)).ReadOnly = true;
            this.txt_exincpatentusedself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_exincpatentusedself_ly.TabIndex = 213;
            this.txt_exincpatentusedself_ly.TabStop = false;
            // 
            // panel48
            // 
            this.panel48.Controls.Add(this.label237);
            this.panel48.Controls.Add(this.txt_exprofwoodlandusedspouse_cy);
            this.panel48.Controls.Add(this.txt_exminingusedsec143spouse_cy);
            this.panel48.Controls.Add(this.txt_exsculptureusedspouse_cy);
            this.panel48.Controls.Add(this.txt_exminingusedspouse_cy);
            this.panel48.Controls.Add(this.txt_expaintingusedspouse_cy);
            this.panel48.Controls.Add(this.txt_exmusicalusedspouse_cy);
            this.panel48.Controls.Add(this.txt_expatentusedspouse_cy);
            this.panel48.Controls.Add(this.txt_explayusedspouse_cy);
            this.panel48.Controls.Add(this.txt_exbookusedspouse_cy);
            this.panel48.Controls.Add(this.txt_woodlandfeeusedspouse_cy);
            this.panel48.Controls.Add(this.txt_greyhoundfeeusedspouse_cy);
            this.panel48.Controls.Add(this.txt_stallionfeeusedspouse_cy);
            this.panel48.Location = new System.Drawing.Point(653, 53);
            this.panel48.Name = "panel48";
            this.panel48.Size = new System.Drawing.Size(117, 377);
            this.panel48.TabIndex = 238;
            // 
            // label237
            // 
            this.label237.AutoSize = true;
            this.label237.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label237.Location = new System.Drawing.Point(0, 7);
            this.label237.Name = "label237";
            this.label237.Size = new System.Drawing.Size(79, 13);
            this.label237.TabIndex = 223;
            this.label237.Text = "Current Year";
            // 
            // txt_exprofwoodlandusedspouse_cy
            // 
            this.txt_exprofwoodlandusedspouse_cy.Location = new System.Drawing.Point(3, 352);
            this.txt_exprofwoodlandusedspouse_cy.Name = "txt_exprofwoodlandusedspouse_cy";
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_exprofwoodlandusedspouse_cy.Properties)).Appearance.Options.UseTextOptions = true;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_exprofwoodlandusedspouse_cy.Properties)).Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_exprofwoodlandusedspouse_cy.Properties)).DisplayFormat.FormatString = "{0:#,###,###,##0}";
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_exprofwoodlandusedspouse_cy.Properties)).DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_exprofwoodlandusedspouse_cy.Properties)).EditFormat.FormatString = "{0:#,###,###,##0}";
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_exprofwoodlandusedspouse_cy.Properties)).EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txt_exprofwoodlandusedspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_exprofwoodlandusedspouse_cy.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_exprofwoodlandusedspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_exprofwoodlandusedspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_exprofwoodlandusedspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_exprofwoodlandusedspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_exprofwoodlandusedspouse_cy.TabIndex = 94;
            this.txt_exprofwoodlandusedspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_exprofwoodlandusedspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_exprofwoodlandusedspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_exprofwoodlandusedspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_exminingusedsec143spouse_cy
            // 
            this.txt_exminingusedsec143spouse_cy.Location = new System.Drawing.Point(3, 159);
            this.txt_exminingusedsec143spouse_cy.Name = "txt_exminingusedsec143spouse_cy";
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_exminingusedsec143spouse_cy.Properties)).Appearance.Options.UseTextOptions = true;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_exminingusedsec143spouse_cy.Properties)).Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_exminingusedsec143spouse_cy.Properties)).DisplayFormat.FormatString = "{0:#,###,###,##0}";
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_exminingusedsec143spouse_cy.Properties)).DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_exminingusedsec143spouse_cy.Properties)).EditFormat.FormatString = "{0:#,###,###,##0}";
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_exminingusedsec143spouse_cy.Properties)).EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txt_exminingusedsec143spouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_exminingusedsec143spouse_cy.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_exminingusedsec143spouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_exminingusedsec143spouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_exminingusedsec143spouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_exminingusedsec143spouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_exminingusedsec143spouse_cy.TabIndex = 87;
            this.txt_exminingusedsec143spouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_exminingusedsec143spouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_exminingusedsec143spouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_exminingusedsec143spouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_exsculptureusedspouse_cy
            // 
            this.txt_exsculptureusedspouse_cy.Location = new System.Drawing.Point(3, 327);
            this.txt_exsculptureusedspouse_cy.Name = "txt_exsculptureusedspouse_cy";
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_exsculptureusedspouse_cy.Properties)).Appearance.Options.UseTextOptions = true;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_exsculptureusedspouse_cy.Properties)).Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_exsculptureusedspouse_cy.Properties)).DisplayFormat.FormatString = "{0:#,###,###,##0}";
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_exsculptureusedspouse_cy.Properties)).DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_exsculptureusedspouse_cy.Properties)).EditFormat.FormatString = "{0:#,###,###,##0}";
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_exsculptureusedspouse_cy.Properties)).EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txt_exsculptureusedspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_exsculptureusedspouse_cy.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_exsculptureusedspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_exsculptureusedspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_exsculptureusedspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_exsculptureusedspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_exsculptureusedspouse_cy.TabIndex = 92;
            this.txt_exsculptureusedspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_exsculptureusedspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_exsculptureusedspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_exsculptureusedspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_exminingusedspouse_cy
            // 
            this.txt_exminingusedspouse_cy.Location = new System.Drawing.Point(3, 128);
            this.txt_exminingusedspouse_cy.Name = "txt_exminingusedspouse_cy";
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_exminingusedspouse_cy.Properties)).Appearance.Options.UseTextOptions = true;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_exminingusedspouse_cy.Properties)).Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_exminingusedspouse_cy.Properties)).DisplayFormat.FormatString = "{0:#,###,###,##0}";
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_exminingusedspouse_cy.Properties)).DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_exminingusedspouse_cy.Properties)).EditFormat.FormatString = "{0:#,###,###,##0}";
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_exminingusedspouse_cy.Properties)).EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txt_exminingusedspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_exminingusedspouse_cy.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_exminingusedspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_exminingusedspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_exminingusedspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_exminingusedspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_exminingusedspouse_cy.TabIndex = 86;
            this.txt_exminingusedspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_exminingusedspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_exminingusedspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_exminingusedspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_expaintingusedspouse_cy
            // 
            this.txt_expaintingusedspouse_cy.Location = new System.Drawing.Point(3, 301);
            this.txt_expaintingusedspouse_cy.Name = "txt_expaintingusedspouse_cy";
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_expaintingusedspouse_cy.Properties)).Appearance.Options.UseTextOptions = true;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_expaintingusedspouse_cy.Properties)).Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_expaintingusedspouse_cy.Properties)).DisplayFormat.FormatString = "{0:#,###,###,##0}";
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_expaintingusedspouse_cy.Properties)).DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_expaintingusedspouse_cy.Properties)).EditFormat.FormatString = "{0:#,###,###,##0}";
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_expaintingusedspouse_cy.Properties)).EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txt_expaintingusedspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_expaintingusedspouse_cy.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_expaintingusedspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_expaintingusedspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_expaintingusedspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_expaintingusedspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_expaintingusedspouse_cy.TabIndex = 91;
            this.txt_expaintingusedspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_expaintingusedspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_expaintingusedspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_expaintingusedspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_exmusicalusedspouse_cy
            // 
            this.txt_exmusicalusedspouse_cy.Location = new System.Drawing.Point(3, 275);
            this.txt_exmusicalusedspouse_cy.Name = "txt_exmusicalusedspouse_cy";
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_exmusicalusedspouse_cy.Properties)).Appearance.Options.UseTextOptions = true;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_exmusicalusedspouse_cy.Properties)).Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_exmusicalusedspouse_cy.Properties)).DisplayFormat.FormatString = "{0:#,###,###,##0}";
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_exmusicalusedspouse_cy.Properties)).DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_exmusicalusedspouse_cy.Properties)).EditFormat.FormatString = "{0:#,###,###,##0}";
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_exmusicalusedspouse_cy.Properties)).EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txt_exmusicalusedspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_exmusicalusedspouse_cy.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_exmusicalusedspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_exmusicalusedspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_exmusicalusedspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_exmusicalusedspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_exmusicalusedspouse_cy.TabIndex = 90;
            this.txt_exmusicalusedspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_exmusicalusedspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_exmusicalusedspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_exmusicalusedspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_expatentusedspouse_cy
            // 
            this.txt_expatentusedspouse_cy.Location = new System.Drawing.Point(3, 96);
            this.txt_expatentusedspouse_cy.Name = "txt_expatentusedspouse_cy";
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_expatentusedspouse_cy.Properties)).Appearance.Options.UseTextOptions = true;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_expatentusedspouse_cy.Properties)).Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_expatentusedspouse_cy.Properties)).DisplayFormat.FormatString = "{0:#,###,###,##0}";
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_expatentusedspouse_cy.Properties)).DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_expatentusedspouse_cy.Properties)).EditFormat.FormatString = "{0:#,###,###,##0}";
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_expatentusedspouse_cy.Properties)).EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txt_expatentusedspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_expatentusedspouse_cy.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_expatentusedspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_expatentusedspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_expatentusedspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_expatentusedspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_expatentusedspouse_cy.TabIndex = 85;
            this.txt_expatentusedspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_expatentusedspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_expatentusedspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_expatentusedspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_explayusedspouse_cy
            // 
            this.txt_explayusedspouse_cy.Location = new System.Drawing.Point(3, 249);
            this.txt_explayusedspouse_cy.Name = "txt_explayusedspouse_cy";
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_explayusedspouse_cy.Properties)).Appearance.Options.UseTextOptions = true;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_explayusedspouse_cy.Properties)).Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_explayusedspouse_cy.Properties)).DisplayFormat.FormatString = "{0:#,###,###,##0}";
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_explayusedspouse_cy.Properties)).DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_explayusedspouse_cy.Properties)).EditFormat.FormatString = "{0:#,###,###,##0}";
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_explayusedspouse_cy.Properties)).EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txt_explayusedspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_explayusedspouse_cy.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_explayusedspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_explayusedspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_explayusedspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_explayusedspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_explayusedspouse_cy.TabIndex = 89;
            this.txt_explayusedspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_explayusedspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_explayusedspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_explayusedspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_exbookusedspouse_cy
            // 
            this.txt_exbookusedspouse_cy.Location = new System.Drawing.Point(3, 223);
            this.txt_exbookusedspouse_cy.Name = "txt_exbookusedspouse_cy";
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_exbookusedspouse_cy.Properties)).Appearance.Options.UseTextOptions = true;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_exbookusedspouse_cy.Properties)).Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_exbookusedspouse_cy.Properties)).DisplayFormat.FormatString = "{0:#,###,###,##0}";
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_exbookusedspouse_cy.Properties)).DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_exbookusedspouse_cy.Properties)).EditFormat.FormatString = "{0:#,###,###,##0}";
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_exbookusedspouse_cy.Properties)).EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txt_exbookusedspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_exbookusedspouse_cy.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_exbookusedspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_exbookusedspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_exbookusedspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_exbookusedspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_exbookusedspouse_cy.TabIndex = 88;
            this.txt_exbookusedspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_exbookusedspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_exbookusedspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_exbookusedspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_woodlandfeeusedspouse_cy
            // 
            this.txt_woodlandfeeusedspouse_cy.Location = new System.Drawing.Point(3, 70);
            this.txt_woodlandfeeusedspouse_cy.Name = "txt_woodlandfeeusedspouse_cy";
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_woodlandfeeusedspouse_cy.Properties)).Appearance.Options.UseTextOptions = true;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_woodlandfeeusedspouse_cy.Properties)).Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_woodlandfeeusedspouse_cy.Properties)).DisplayFormat.FormatString = "{0:#,###,###,##0}";
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_woodlandfeeusedspouse_cy.Properties)).DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_woodlandfeeusedspouse_cy.Properties)).EditFormat.FormatString = "{0:#,###,###,##0}";
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_woodlandfeeusedspouse_cy.Properties)).EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txt_woodlandfeeusedspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_woodlandfeeusedspouse_cy.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_woodlandfeeusedspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_woodlandfeeusedspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_woodlandfeeusedspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_woodlandfeeusedspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_woodlandfeeusedspouse_cy.TabIndex = 84;
            this.txt_woodlandfeeusedspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_woodlandfeeusedspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_woodlandfeeusedspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_woodlandfeeusedspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_greyhoundfeeusedspouse_cy
            // 
            this.txt_greyhoundfeeusedspouse_cy.Location = new System.Drawing.Point(3, 47);
            this.txt_greyhoundfeeusedspouse_cy.Name = "txt_greyhoundfeeusedspouse_cy";
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_greyhoundfeeusedspouse_cy.Properties)).Appearance.Options.UseTextOptions = true;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_greyhoundfeeusedspouse_cy.Properties)).Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_greyhoundfeeusedspouse_cy.Properties)).DisplayFormat.FormatString = "{0:#,###,###,##0}";
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem)(this.txt_greyhoundfeeusedspouse_cy.Properties)).DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
        }
    }
}
