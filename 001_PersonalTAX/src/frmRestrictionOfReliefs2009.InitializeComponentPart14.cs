namespace Personal_TAX
{
    public partial class frmRestrictionOfReliefs2009
    {
        #region Part 14

        private void InitializeComponentPart14()
        {
            panel49.Controls.Add(txt_wdaresidunitusedself_ly);
            panel49.Controls.Add(txt_baholidaycampusedself_ly);
            panel49.Controls.Add(txt_baspecialballself_ly);
            panel49.Controls.Add(txt_bamentalcareusedself_ly);
            panel49.Controls.Add(txt_basportinjclinusedself_ly);
            panel49.Controls.Add(txt_bahospitalusedself_ly);
            panel49.Controls.Add(txt_baconvalhomeusedself_ly);
            panel49.Controls.Add(txt_baresidunitusedself_ly);
            panel49.Controls.Add(txt_banursinghomeusedself_ly);
            panel49.Controls.Add(txt_bahotelusedself_ly);
            panel49.Controls.Add(txt_wdaindbuildingusedself_ly);
            panel49.Controls.Add(txt_wdaholidaycampusedself_ly);
            panel49.Controls.Add(txt_repaymenttaxusedself_ly);
            panel49.Controls.Add(txt_taxingtradeusedself_ly);
            panel49.Controls.Add(txt_wdaspecialpallself_ly);
            panel49.Controls.Add(txt_wdamentalcareusedself_ly);
            panel49.Controls.Add(txt_wdasportinjclinusedself_ly);
            panel49.Controls.Add(txt_wdahospitalusedself_ly);
            panel49.Controls.Add(txt_wdaconvalhomeusedself_ly);
            panel49.Controls.Add(txt_wdanursinghomeusedself_ly);
            panel49.Controls.Add(txt_wdahotelusedself_ly);
            panel49.Controls.Add(txt_relintpdaqpshipself_ly);
            panel49.Controls.Add(txt_relintpdaqcompextself_ly);
            panel49.Controls.Add(txt_relintpdaqcompself_ly);
            panel49.Controls.Add(txt_exincpatentusedself_ly);
            panel49.Location = new System.Drawing.Point(278, 434);
            panel49.Name = "panel49";
            panel49.Size = new System.Drawing.Size(116, 760);
            panel49.TabIndex = 400;
            // 
            // txt_wdamentalcareusedself_cy
            // 
            txt_wdamentalcareusedself_cy.Location = new System.Drawing.Point(2, 315);
            txt_wdamentalcareusedself_cy.Name = "txt_wdamentalcareusedself_cy";
            txt_wdamentalcareusedself_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_wdamentalcareusedself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_wdamentalcareusedself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_wdamentalcareusedself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_wdamentalcareusedself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_wdamentalcareusedself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_wdamentalcareusedself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_wdamentalcareusedself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_wdamentalcareusedself_cy.Properties.Mask.PlaceHolder = ' ';
            txt_wdamentalcareusedself_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_wdamentalcareusedself_cy.Size = new System.Drawing.Size(112, 20);
            txt_wdamentalcareusedself_cy.TabIndex = 25;
            txt_wdamentalcareusedself_cy.Leave += txt_stallionfeeusedself_cy_Leave;
            txt_wdamentalcareusedself_cy.KeyPress += txt_excessreliefself_KeyPress;
            txt_wdamentalcareusedself_cy.Spin += txt_recalculatedincomeself_cy_Spin;
            txt_wdamentalcareusedself_cy.TextChanged += txt_recalculatedincomeself_cy_TextChanged;
            // 
            // txt_wdasportinjclinusedself_cy
            // 
            txt_wdasportinjclinusedself_cy.Location = new System.Drawing.Point(2, 290);
            txt_wdasportinjclinusedself_cy.Name = "txt_wdasportinjclinusedself_cy";
            txt_wdasportinjclinusedself_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_wdasportinjclinusedself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_wdasportinjclinusedself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_wdasportinjclinusedself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_wdasportinjclinusedself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_wdasportinjclinusedself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_wdasportinjclinusedself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_wdasportinjclinusedself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_wdasportinjclinusedself_cy.Properties.Mask.PlaceHolder = ' ';
            txt_wdasportinjclinusedself_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_wdasportinjclinusedself_cy.Size = new System.Drawing.Size(112, 20);
            txt_wdasportinjclinusedself_cy.TabIndex = 24;
            txt_wdasportinjclinusedself_cy.Leave += txt_stallionfeeusedself_cy_Leave;
            txt_wdasportinjclinusedself_cy.KeyPress += txt_excessreliefself_KeyPress;
            txt_wdasportinjclinusedself_cy.Spin += txt_recalculatedincomeself_cy_Spin;
            txt_wdasportinjclinusedself_cy.TextChanged += txt_recalculatedincomeself_cy_TextChanged;
            // 
            // txt_wdahospitalusedself_cy
            // 
            txt_wdahospitalusedself_cy.Location = new System.Drawing.Point(2, 265);
            txt_wdahospitalusedself_cy.Name = "txt_wdahospitalusedself_cy";
            txt_wdahospitalusedself_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_wdahospitalusedself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_wdahospitalusedself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_wdahospitalusedself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_wdahospitalusedself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_wdahospitalusedself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_wdahospitalusedself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_wdahospitalusedself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_wdahospitalusedself_cy.Properties.Mask.PlaceHolder = ' ';
            txt_wdahospitalusedself_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_wdahospitalusedself_cy.Size = new System.Drawing.Size(112, 20);
            txt_wdahospitalusedself_cy.TabIndex = 23;
            txt_wdahospitalusedself_cy.Leave += txt_stallionfeeusedself_cy_Leave;
            txt_wdahospitalusedself_cy.KeyPress += txt_excessreliefself_KeyPress;
            txt_wdahospitalusedself_cy.Spin += txt_recalculatedincomeself_cy_Spin;
            txt_wdahospitalusedself_cy.TextChanged += txt_recalculatedincomeself_cy_TextChanged;
            // 
            // txt_wdaresidunitusedself_cy
            // 
            txt_wdaresidunitusedself_cy.Location = new System.Drawing.Point(2, 199);
            txt_wdaresidunitusedself_cy.Name = "txt_wdaresidunitusedself_cy";
            txt_wdaresidunitusedself_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_wdaresidunitusedself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_wdaresidunitusedself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_wdaresidunitusedself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_wdaresidunitusedself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_wdaresidunitusedself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_wdaresidunitusedself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_wdaresidunitusedself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_wdaresidunitusedself_cy.Properties.Mask.PlaceHolder = ' ';
            txt_wdaresidunitusedself_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_wdaresidunitusedself_cy.Size = new System.Drawing.Size(112, 20);
            txt_wdaresidunitusedself_cy.TabIndex = 21;
            txt_wdaresidunitusedself_cy.Leave += txt_stallionfeeusedself_cy_Leave;
            txt_wdaresidunitusedself_cy.KeyPress += txt_excessreliefself_KeyPress;
            txt_wdaresidunitusedself_cy.Spin += txt_recalculatedincomeself_cy_Spin;
            txt_wdaresidunitusedself_cy.TextChanged += txt_recalculatedincomeself_cy_TextChanged;
            // 
            // txt_wdaconvalhomeusedself_cy
            // 
            txt_wdaconvalhomeusedself_cy.Location = new System.Drawing.Point(2, 242);
            txt_wdaconvalhomeusedself_cy.Name = "txt_wdaconvalhomeusedself_cy";
            txt_wdaconvalhomeusedself_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_wdaconvalhomeusedself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_wdaconvalhomeusedself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_wdaconvalhomeusedself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_wdaconvalhomeusedself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_wdaconvalhomeusedself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_wdaconvalhomeusedself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_wdaconvalhomeusedself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_wdaconvalhomeusedself_cy.Properties.Mask.PlaceHolder = ' ';
            txt_wdaconvalhomeusedself_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_wdaconvalhomeusedself_cy.Size = new System.Drawing.Size(112, 20);
            txt_wdaconvalhomeusedself_cy.TabIndex = 22;
            txt_wdaconvalhomeusedself_cy.Leave += txt_stallionfeeusedself_cy_Leave;
            txt_wdaconvalhomeusedself_cy.KeyPress += txt_excessreliefself_KeyPress;
            txt_wdaconvalhomeusedself_cy.Spin += txt_recalculatedincomeself_cy_Spin;
            txt_wdaconvalhomeusedself_cy.TextChanged += txt_recalculatedincomeself_cy_TextChanged;
            // 
            // txt_wdanursinghomeusedself_cy
            // 
            txt_wdanursinghomeusedself_cy.Location = new System.Drawing.Point(2, 175);
            txt_wdanursinghomeusedself_cy.Name = "txt_wdanursinghomeusedself_cy";
            txt_wdanursinghomeusedself_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_wdanursinghomeusedself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_wdanursinghomeusedself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_wdanursinghomeusedself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_wdanursinghomeusedself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_wdanursinghomeusedself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_wdanursinghomeusedself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_wdanursinghomeusedself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_wdanursinghomeusedself_cy.Properties.Mask.PlaceHolder = ' ';
            txt_wdanursinghomeusedself_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_wdanursinghomeusedself_cy.Size = new System.Drawing.Size(112, 20);
            txt_wdanursinghomeusedself_cy.TabIndex = 20;
            txt_wdanursinghomeusedself_cy.Leave += txt_stallionfeeusedself_cy_Leave;
            txt_wdanursinghomeusedself_cy.KeyPress += txt_excessreliefself_KeyPress;
            txt_wdanursinghomeusedself_cy.Spin += txt_recalculatedincomeself_cy_Spin;
            txt_wdanursinghomeusedself_cy.TextChanged += txt_recalculatedincomeself_cy_TextChanged;
            // 
            // txt_wdahotelusedself_cy
            // 
            txt_wdahotelusedself_cy.Location = new System.Drawing.Point(2, 152);
            txt_wdahotelusedself_cy.Name = "txt_wdahotelusedself_cy";
            txt_wdahotelusedself_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_wdahotelusedself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_wdahotelusedself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_wdahotelusedself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_wdahotelusedself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_wdahotelusedself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_wdahotelusedself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_wdahotelusedself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_wdahotelusedself_cy.Properties.Mask.PlaceHolder = ' ';
            txt_wdahotelusedself_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_wdahotelusedself_cy.Size = new System.Drawing.Size(112, 20);
            txt_wdahotelusedself_cy.TabIndex = 19;
            txt_wdahotelusedself_cy.Leave += txt_stallionfeeusedself_cy_Leave;
            txt_wdahotelusedself_cy.KeyPress += txt_excessreliefself_KeyPress;
            txt_wdahotelusedself_cy.Spin += txt_recalculatedincomeself_cy_Spin;
            txt_wdahotelusedself_cy.TextChanged += txt_recalculatedincomeself_cy_TextChanged;
            // 
            // txt_relintpdaqpshipself_cy
            // 
            txt_relintpdaqpshipself_cy.Location = new System.Drawing.Point(2, 98);
            txt_relintpdaqpshipself_cy.Name = "txt_relintpdaqpshipself_cy";
            txt_relintpdaqpshipself_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_relintpdaqpshipself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_relintpdaqpshipself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_relintpdaqpshipself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_relintpdaqpshipself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_relintpdaqpshipself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_relintpdaqpshipself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_relintpdaqpshipself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_relintpdaqpshipself_cy.Properties.Mask.PlaceHolder = ' ';
            txt_relintpdaqpshipself_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_relintpdaqpshipself_cy.Size = new System.Drawing.Size(112, 20);
            txt_relintpdaqpshipself_cy.TabIndex = 18;
            txt_relintpdaqpshipself_cy.Leave += txt_stallionfeeusedself_cy_Leave;
            txt_relintpdaqpshipself_cy.KeyPress += txt_excessreliefself_KeyPress;
            txt_relintpdaqpshipself_cy.Spin += txt_recalculatedincomeself_cy_Spin;
            txt_relintpdaqpshipself_cy.TextChanged += txt_recalculatedincomeself_cy_TextChanged;
            // 
            // txt_relintpdaqcompextself_cy
            // 
            txt_relintpdaqcompextself_cy.Location = new System.Drawing.Point(2, 66);
            txt_relintpdaqcompextself_cy.Name = "txt_relintpdaqcompextself_cy";
            txt_relintpdaqcompextself_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_relintpdaqcompextself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_relintpdaqcompextself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_relintpdaqcompextself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_relintpdaqcompextself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_relintpdaqcompextself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_relintpdaqcompextself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_relintpdaqcompextself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_relintpdaqcompextself_cy.Properties.Mask.PlaceHolder = ' ';
            txt_relintpdaqcompextself_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_relintpdaqcompextself_cy.Size = new System.Drawing.Size(112, 20);
            txt_relintpdaqcompextself_cy.TabIndex = 17;
            txt_relintpdaqcompextself_cy.Leave += txt_stallionfeeusedself_cy_Leave;
            txt_relintpdaqcompextself_cy.KeyPress += txt_excessreliefself_KeyPress;
            txt_relintpdaqcompextself_cy.Spin += txt_recalculatedincomeself_cy_Spin;
            txt_relintpdaqcompextself_cy.TextChanged += txt_recalculatedincomeself_cy_TextChanged;
            // 
            // txt_relintpdaqcompself_cy
            // 
            txt_relintpdaqcompself_cy.Location = new System.Drawing.Point(2, 29);
            txt_relintpdaqcompself_cy.Name = "txt_relintpdaqcompself_cy";
            txt_relintpdaqcompself_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_relintpdaqcompself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_relintpdaqcompself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_relintpdaqcompself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_relintpdaqcompself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_relintpdaqcompself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_relintpdaqcompself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_relintpdaqcompself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_relintpdaqcompself_cy.Properties.Mask.PlaceHolder = ' ';
            txt_relintpdaqcompself_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_relintpdaqcompself_cy.Size = new System.Drawing.Size(112, 20);
            txt_relintpdaqcompself_cy.TabIndex = 16;
            txt_relintpdaqcompself_cy.Leave += txt_stallionfeeusedself_cy_Leave;
            txt_relintpdaqcompself_cy.KeyPress += txt_excessreliefself_KeyPress;
            txt_relintpdaqcompself_cy.Spin += txt_recalculatedincomeself_cy_Spin;
            txt_relintpdaqcompself_cy.TextChanged += txt_recalculatedincomeself_cy_TextChanged;
            // 
            // txt_exincpatentusedself_cy
            // 
            txt_exincpatentusedself_cy.Location = new System.Drawing.Point(2, 3);
            txt_exincpatentusedself_cy.Name = "txt_exincpatentusedself_cy";
            txt_exincpatentusedself_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_exincpatentusedself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_exincpatentusedself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_exincpatentusedself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_exincpatentusedself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_exincpatentusedself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_exincpatentusedself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_exincpatentusedself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_exincpatentusedself_cy.Properties.Mask.PlaceHolder = ' ';
            txt_exincpatentusedself_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_exincpatentusedself_cy.Size = new System.Drawing.Size(112, 20);
            txt_exincpatentusedself_cy.TabIndex = 15;
            txt_exincpatentusedself_cy.Leave += txt_stallionfeeusedself_cy_Leave;
            txt_exincpatentusedself_cy.KeyPress += txt_excessreliefself_KeyPress;
            txt_exincpatentusedself_cy.Spin += txt_recalculatedincomeself_cy_Spin;
            txt_exincpatentusedself_cy.TextChanged += txt_recalculatedincomeself_cy_TextChanged;
            // 
            // txt_wdaresidunitusedself_ly
            // 
            txt_wdaresidunitusedself_ly.Location = new System.Drawing.Point(3, 199);
            txt_wdaresidunitusedself_ly.Name = "txt_wdaresidunitusedself_ly";
            txt_wdaresidunitusedself_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_wdaresidunitusedself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_wdaresidunitusedself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_wdaresidunitusedself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_wdaresidunitusedself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_wdaresidunitusedself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_wdaresidunitusedself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_wdaresidunitusedself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_wdaresidunitusedself_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_wdaresidunitusedself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_wdaresidunitusedself_ly.Properties.Mask.SaveLiteral = false;
            txt_wdaresidunitusedself_ly.Properties.ReadOnly = true;
            txt_wdaresidunitusedself_ly.Size = new System.Drawing.Size(112, 20);
            txt_wdaresidunitusedself_ly.TabIndex = 213;
            txt_wdaresidunitusedself_ly.TabStop = false;
            // 
            // txt_baholidaycampusedself_ly
            // 
            txt_baholidaycampusedself_ly.Location = new System.Drawing.Point(2, 672);
            txt_baholidaycampusedself_ly.Name = "txt_baholidaycampusedself_ly";
            txt_baholidaycampusedself_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_baholidaycampusedself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_baholidaycampusedself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_baholidaycampusedself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_baholidaycampusedself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_baholidaycampusedself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_baholidaycampusedself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_baholidaycampusedself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_baholidaycampusedself_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_baholidaycampusedself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_baholidaycampusedself_ly.Properties.Mask.SaveLiteral = false;
            txt_baholidaycampusedself_ly.Properties.ReadOnly = true;
            txt_baholidaycampusedself_ly.Size = new System.Drawing.Size(112, 20);
            txt_baholidaycampusedself_ly.TabIndex = 213;
            txt_baholidaycampusedself_ly.TabStop = false;
            // 
            // txt_baspecialballself_ly
            // 
            txt_baspecialballself_ly.Location = new System.Drawing.Point(2, 648);
            txt_baspecialballself_ly.Name = "txt_baspecialballself_ly";
            txt_baspecialballself_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_baspecialballself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_baspecialballself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_baspecialballself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_baspecialballself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_baspecialballself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_baspecialballself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_baspecialballself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_baspecialballself_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_baspecialballself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_baspecialballself_ly.Properties.Mask.SaveLiteral = false;
            txt_baspecialballself_ly.Properties.ReadOnly = true;
            txt_baspecialballself_ly.Size = new System.Drawing.Size(112, 20);
            txt_baspecialballself_ly.TabIndex = 213;
            txt_baspecialballself_ly.TabStop = false;
            // 
            // txt_bamentalcareusedself_ly
            // 
            txt_bamentalcareusedself_ly.Location = new System.Drawing.Point(2, 626);
            txt_bamentalcareusedself_ly.Name = "txt_bamentalcareusedself_ly";
            txt_bamentalcareusedself_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_bamentalcareusedself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_bamentalcareusedself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_bamentalcareusedself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_bamentalcareusedself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_bamentalcareusedself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_bamentalcareusedself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_bamentalcareusedself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_bamentalcareusedself_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_bamentalcareusedself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_bamentalcareusedself_ly.Properties.Mask.SaveLiteral = false;
            txt_bamentalcareusedself_ly.Properties.ReadOnly = true;
            txt_bamentalcareusedself_ly.Size = new System.Drawing.Size(112, 20);
            txt_bamentalcareusedself_ly.TabIndex = 213;
            txt_bamentalcareusedself_ly.TabStop = false;
            // 
            // txt_basportinjclinusedself_ly
            // 
            txt_basportinjclinusedself_ly.Location = new System.Drawing.Point(2, 604);
            txt_basportinjclinusedself_ly.Name = "txt_basportinjclinusedself_ly";
            txt_basportinjclinusedself_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_basportinjclinusedself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_basportinjclinusedself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_basportinjclinusedself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_basportinjclinusedself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_basportinjclinusedself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_basportinjclinusedself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_basportinjclinusedself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_basportinjclinusedself_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_basportinjclinusedself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_basportinjclinusedself_ly.Properties.Mask.SaveLiteral = false;
            txt_basportinjclinusedself_ly.Properties.ReadOnly = true;
            txt_basportinjclinusedself_ly.Size = new System.Drawing.Size(112, 20);
            txt_basportinjclinusedself_ly.TabIndex = 213;
            txt_basportinjclinusedself_ly.TabStop = false;
            // 
            // txt_bahospitalusedself_ly
            // 
            txt_bahospitalusedself_ly.Location = new System.Drawing.Point(2, 579);
            txt_bahospitalusedself_ly.Name = "txt_bahospitalusedself_ly";
            txt_bahospitalusedself_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_bahospitalusedself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_bahospitalusedself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_bahospitalusedself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_bahospitalusedself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_bahospitalusedself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_bahospitalusedself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_bahospitalusedself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_bahospitalusedself_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_bahospitalusedself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_bahospitalusedself_ly.Properties.Mask.SaveLiteral = false;
            txt_bahospitalusedself_ly.Properties.ReadOnly = true;
            txt_bahospitalusedself_ly.Size = new System.Drawing.Size(112, 20);
            txt_bahospitalusedself_ly.TabIndex = 213;
            txt_bahospitalusedself_ly.TabStop = false;
            // 
            // txt_baconvalhomeusedself_ly
            // 
            txt_baconvalhomeusedself_ly.Location = new System.Drawing.Point(2, 554);
            txt_baconvalhomeusedself_ly.Name = "txt_baconvalhomeusedself_ly";
            txt_baconvalhomeusedself_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_baconvalhomeusedself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_baconvalhomeusedself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_baconvalhomeusedself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_baconvalhomeusedself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_baconvalhomeusedself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_baconvalhomeusedself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_baconvalhomeusedself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_baconvalhomeusedself_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_baconvalhomeusedself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_baconvalhomeusedself_ly.Properties.Mask.SaveLiteral = false;
            txt_baconvalhomeusedself_ly.Properties.ReadOnly = true;
            txt_baconvalhomeusedself_ly.Size = new System.Drawing.Size(112, 20);
            txt_baconvalhomeusedself_ly.TabIndex = 213;
            txt_baconvalhomeusedself_ly.TabStop = false;
            // 
            // txt_baresidunitusedself_ly
            // 
            txt_baresidunitusedself_ly.Location = new System.Drawing.Point(2, 517);
            txt_baresidunitusedself_ly.Name = "txt_baresidunitusedself_ly";
            txt_baresidunitusedself_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_baresidunitusedself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_baresidunitusedself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_baresidunitusedself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_baresidunitusedself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_baresidunitusedself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_baresidunitusedself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_baresidunitusedself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_baresidunitusedself_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_baresidunitusedself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_baresidunitusedself_ly.Properties.Mask.SaveLiteral = false;
            txt_baresidunitusedself_ly.Properties.ReadOnly = true;
            txt_baresidunitusedself_ly.Size = new System.Drawing.Size(112, 20);
            txt_baresidunitusedself_ly.TabIndex = 213;
            txt_baresidunitusedself_ly.TabStop = false;
            // 
            // txt_banursinghomeusedself_ly
            // 
            txt_banursinghomeusedself_ly.Location = new System.Drawing.Point(2, 491);
            txt_banursinghomeusedself_ly.Name = "txt_banursinghomeusedself_ly";
            txt_banursinghomeusedself_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_banursinghomeusedself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_banursinghomeusedself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_banursinghomeusedself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_banursinghomeusedself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_banursinghomeusedself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_banursinghomeusedself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_banursinghomeusedself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_banursinghomeusedself_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_banursinghomeusedself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_banursinghomeusedself_ly.Properties.Mask.SaveLiteral = false;
            txt_banursinghomeusedself_ly.Properties.ReadOnly = true;
            txt_banursinghomeusedself_ly.Size = new System.Drawing.Size(112, 20);
            txt_banursinghomeusedself_ly.TabIndex = 213;
            txt_banursinghomeusedself_ly.TabStop = false;
            // 
            // txt_bahotelusedself_ly
            // 
            txt_bahotelusedself_ly.Location = new System.Drawing.Point(2, 465);
            txt_bahotelusedself_ly.Name = "txt_bahotelusedself_ly";
            txt_bahotelusedself_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_bahotelusedself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_bahotelusedself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_bahotelusedself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_bahotelusedself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_bahotelusedself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_bahotelusedself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_bahotelusedself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_bahotelusedself_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_bahotelusedself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_bahotelusedself_ly.Properties.Mask.SaveLiteral = false;
            txt_bahotelusedself_ly.Properties.ReadOnly = true;
            txt_bahotelusedself_ly.Size = new System.Drawing.Size(112, 20);
            txt_bahotelusedself_ly.TabIndex = 213;
            txt_bahotelusedself_ly.TabStop = false;
            // 
            // txt_wdaindbuildingusedself_ly
            // 
            txt_wdaindbuildingusedself_ly.Location = new System.Drawing.Point(2, 402);
            txt_wdaindbuildingusedself_ly.Name = "txt_wdaindbuildingusedself_ly";
            txt_wdaindbuildingusedself_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_wdaindbuildingusedself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_wdaindbuildingusedself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_wdaindbuildingusedself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_wdaindbuildingusedself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_wdaindbuildingusedself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_wdaindbuildingusedself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_wdaindbuildingusedself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_wdaindbuildingusedself_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_wdaindbuildingusedself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_wdaindbuildingusedself_ly.Properties.Mask.SaveLiteral = false;
            txt_wdaindbuildingusedself_ly.Properties.ReadOnly = true;
            txt_wdaindbuildingusedself_ly.Size = new System.Drawing.Size(112, 20);
            txt_wdaindbuildingusedself_ly.TabIndex = 213;
            txt_wdaindbuildingusedself_ly.TabStop = false;
            // 
            // txt_wdaholidaycampusedself_ly
            // 
            txt_wdaholidaycampusedself_ly.Location = new System.Drawing.Point(3, 367);
            txt_wdaholidaycampusedself_ly.Name = "txt_wdaholidaycampusedself_ly";
            txt_wdaholidaycampusedself_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_wdaholidaycampusedself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_wdaholidaycampusedself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_wdaholidaycampusedself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_wdaholidaycampusedself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_wdaholidaycampusedself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_wdaholidaycampusedself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_wdaholidaycampusedself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_wdaholidaycampusedself_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_wdaholidaycampusedself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_wdaholidaycampusedself_ly.Properties.Mask.SaveLiteral = false;
            txt_wdaholidaycampusedself_ly.Properties.ReadOnly = true;
            txt_wdaholidaycampusedself_ly.Size = new System.Drawing.Size(112, 20);
            txt_wdaholidaycampusedself_ly.TabIndex = 213;
            txt_wdaholidaycampusedself_ly.TabStop = false;
            // 
            // txt_repaymenttaxusedself_ly
            // 
            txt_repaymenttaxusedself_ly.Location = new System.Drawing.Point(2, 728);
            txt_repaymenttaxusedself_ly.Name = "txt_repaymenttaxusedself_ly";
            txt_repaymenttaxusedself_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_repaymenttaxusedself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_repaymenttaxusedself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_repaymenttaxusedself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_repaymenttaxusedself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_repaymenttaxusedself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_repaymenttaxusedself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_repaymenttaxusedself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_repaymenttaxusedself_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_repaymenttaxusedself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_repaymenttaxusedself_ly.Properties.Mask.SaveLiteral = false;
            txt_repaymenttaxusedself_ly.Properties.ReadOnly = true;
            txt_repaymenttaxusedself_ly.Size = new System.Drawing.Size(112, 20);
            txt_repaymenttaxusedself_ly.TabIndex = 213;
            txt_repaymenttaxusedself_ly.TabStop = false;
            // 
            // txt_taxingtradeusedself_ly
            // 
            txt_taxingtradeusedself_ly.Location = new System.Drawing.Point(2, 697);
            txt_taxingtradeusedself_ly.Name = "txt_taxingtradeusedself_ly";
            txt_taxingtradeusedself_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_taxingtradeusedself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_taxingtradeusedself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_taxingtradeusedself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_taxingtradeusedself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_taxingtradeusedself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_taxingtradeusedself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_taxingtradeusedself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_taxingtradeusedself_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_taxingtradeusedself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_taxingtradeusedself_ly.Properties.Mask.SaveLiteral = false;
            txt_taxingtradeusedself_ly.Properties.ReadOnly = true;
            txt_taxingtradeusedself_ly.Size = new System.Drawing.Size(112, 20);
            txt_taxingtradeusedself_ly.TabIndex = 213;
            txt_taxingtradeusedself_ly.TabStop = false;
            // 
            // txt_wdaspecialpallself_ly
            // 
            txt_wdaspecialpallself_ly.Location = new System.Drawing.Point(3, 341);
            txt_wdaspecialpallself_ly.Name = "txt_wdaspecialpallself_ly";
            txt_wdaspecialpallself_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_wdaspecialpallself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_wdaspecialpallself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_wdaspecialpallself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_wdaspecialpallself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_wdaspecialpallself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_wdaspecialpallself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_wdaspecialpallself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_wdaspecialpallself_ly.Properties.Mask.EditMask = "#,###,###,###";

            // txt_wdaspecialpallself_cy TextChanged
            txt_wdaspecialpallself_cy.TextChanged += new System.EventHandler(txt_recalculatedincomeself_cy_TextChanged);
        }
        #endregion Part 14
    }
}
