namespace Personal_TAX
{
    public partial class frmRestrictionOfReliefs2009 : frm_Master
    {
        private void InitializeComponentPart15()
        {
            txt_wdaspecialpallself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_wdaspecialpallself_ly.Properties.Mask.SaveLiteral = false;
            txt_wdaspecialpallself_ly.Properties.ReadOnly = true;
            txt_wdaspecialpallself_ly.Size = new System.Drawing.Size(112, 20);
            txt_wdaspecialpallself_ly.TabIndex = 213;
            txt_wdaspecialpallself_ly.TabStop = false;
            // 
            // txt_wdamentalcareusedself_ly
            // 
            txt_wdamentalcareusedself_ly.Location = new System.Drawing.Point(3, 315);
            txt_wdamentalcareusedself_ly.Name = "txt_wdamentalcareusedself_ly";
            txt_wdamentalcareusedself_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_wdamentalcareusedself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_wdamentalcareusedself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_wdamentalcareusedself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_wdamentalcareusedself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_wdamentalcareusedself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_wdamentalcareusedself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_wdamentalcareusedself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_wdamentalcareusedself_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_wdamentalcareusedself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_wdamentalcareusedself_ly.Properties.Mask.SaveLiteral = false;
            txt_wdamentalcareusedself_ly.Properties.ReadOnly = true;
            txt_wdamentalcareusedself_ly.Size = new System.Drawing.Size(112, 20);
            txt_wdamentalcareusedself_ly.TabIndex = 213;
            txt_wdamentalcareusedself_ly.TabStop = false;
            // 
            // txt_wdasportinjclinusedself_ly
            // 
            txt_wdasportinjclinusedself_ly.Location = new System.Drawing.Point(3, 290);
            txt_wdasportinjclinusedself_ly.Name = "txt_wdasportinjclinusedself_ly";
            txt_wdasportinjclinusedself_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_wdasportinjclinusedself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_wdasportinjclinusedself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_wdasportinjclinusedself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_wdasportinjclinusedself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_wdasportinjclinusedself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_wdasportinjclinusedself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_wdasportinjclinusedself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_wdasportinjclinusedself_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_wdasportinjclinusedself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_wdasportinjclinusedself_ly.Properties.Mask.SaveLiteral = false;
            txt_wdasportinjclinusedself_ly.Properties.ReadOnly = true;
            txt_wdasportinjclinusedself_ly.Size = new System.Drawing.Size(112, 20);
            txt_wdasportinjclinusedself_ly.TabIndex = 213;
            txt_wdasportinjclinusedself_ly.TabStop = false;
            // 
            // txt_wdahospitalusedself_ly
            // 
            txt_wdahospitalusedself_ly.Location = new System.Drawing.Point(3, 265);
            txt_wdahospitalusedself_ly.Name = "txt_wdahospitalusedself_ly";
            txt_wdahospitalusedself_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_wdahospitalusedself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_wdahospitalusedself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_wdahospitalusedself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_wdahospitalusedself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_wdahospitalusedself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_wdahospitalusedself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_wdahospitalusedself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_wdahospitalusedself_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_wdahospitalusedself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_wdahospitalusedself_ly.Properties.Mask.SaveLiteral = false;
            txt_wdahospitalusedself_ly.Properties.ReadOnly = true;
            txt_wdahospitalusedself_ly.Size = new System.Drawing.Size(112, 20);
            txt_wdahospitalusedself_ly.TabIndex = 213;
            txt_wdahospitalusedself_ly.TabStop = false;
            // 
            // txt_wdaconvalhomeusedself_ly
            // 
            txt_wdaconvalhomeusedself_ly.Location = new System.Drawing.Point(3, 242);
            txt_wdaconvalhomeusedself_ly.Name = "txt_wdaconvalhomeusedself_ly";
            txt_wdaconvalhomeusedself_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_wdaconvalhomeusedself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_wdaconvalhomeusedself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_wdaconvalhomeusedself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_wdaconvalhomeusedself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_wdaconvalhomeusedself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_wdaconvalhomeusedself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_wdaconvalhomeusedself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_wdaconvalhomeusedself_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_wdaconvalhomeusedself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_wdaconvalhomeusedself_ly.Properties.Mask.SaveLiteral = false;
            txt_wdaconvalhomeusedself_ly.Properties.ReadOnly = true;
            txt_wdaconvalhomeusedself_ly.Size = new System.Drawing.Size(112, 20);
            txt_wdaconvalhomeusedself_ly.TabIndex = 213;
            txt_wdaconvalhomeusedself_ly.TabStop = false;
            // 
            // txt_wdanursinghomeusedself_ly
            // 
            txt_wdanursinghomeusedself_ly.Location = new System.Drawing.Point(3, 175);
            txt_wdanursinghomeusedself_ly.Name = "txt_wdanursinghomeusedself_ly";
            txt_wdanursinghomeusedself_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_wdanursinghomeusedself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_wdanursinghomeusedself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_wdanursinghomeusedself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_wdanursinghomeusedself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_wdanursinghomeusedself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_wdanursinghomeusedself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_wdanursinghomeusedself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_wdanursinghomeusedself_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_wdanursinghomeusedself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_wdanursinghomeusedself_ly.Properties.Mask.SaveLiteral = false;
            txt_wdanursinghomeusedself_ly.Properties.ReadOnly = true;
            txt_wdanursinghomeusedself_ly.Size = new System.Drawing.Size(112, 20);
            txt_wdanursinghomeusedself_ly.TabIndex = 213;
            txt_wdanursinghomeusedself_ly.TabStop = false;
            // 
            // txt_wdahotelusedself_ly
            // 
            txt_wdahotelusedself_ly.Location = new System.Drawing.Point(3, 152);
            txt_wdahotelusedself_ly.Name = "txt_wdahotelusedself_ly";
            txt_wdahotelusedself_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_wdahotelusedself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_wdahotelusedself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_wdahotelusedself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_wdahotelusedself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_wdahotelusedself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_wdahotelusedself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_wdahotelusedself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_wdahotelusedself_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_wdahotelusedself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_wdahotelusedself_ly.Properties.Mask.SaveLiteral = false;
            txt_wdahotelusedself_ly.Properties.ReadOnly = true;
            txt_wdahotelusedself_ly.Size = new System.Drawing.Size(112, 20);
            txt_wdahotelusedself_ly.TabIndex = 213;
            txt_wdahotelusedself_ly.TabStop = false;
            // 
            // txt_relintpdaqpshipself_ly
            // 
            txt_relintpdaqpshipself_ly.Location = new System.Drawing.Point(3, 98);
            txt_relintpdaqpshipself_ly.Name = "txt_relintpdaqpshipself_ly";
            txt_relintpdaqpshipself_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_relintpdaqpshipself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_relintpdaqpshipself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_relintpdaqpshipself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_relintpdaqpshipself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_relintpdaqpshipself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_relintpdaqpshipself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_relintpdaqpshipself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_relintpdaqpshipself_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_relintpdaqpshipself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_relintpdaqpshipself_ly.Properties.Mask.SaveLiteral = false;
            txt_relintpdaqpshipself_ly.Properties.ReadOnly = true;
            txt_relintpdaqpshipself_ly.Size = new System.Drawing.Size(112, 20);
            txt_relintpdaqpshipself_ly.TabIndex = 213;
            txt_relintpdaqpshipself_ly.TabStop = false;
            // 
            // txt_relintpdaqcompextself_ly
            // 
            txt_relintpdaqcompextself_ly.Location = new System.Drawing.Point(3, 66);
            txt_relintpdaqcompextself_ly.Name = "txt_relintpdaqcompextself_ly";
            txt_relintpdaqcompextself_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_relintpdaqcompextself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_relintpdaqcompextself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_relintpdaqcompextself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_relintpdaqcompextself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_relintpdaqcompextself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_relintpdaqcompextself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_relintpdaqcompextself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_relintpdaqcompextself_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_relintpdaqcompextself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_relintpdaqcompextself_ly.Properties.Mask.SaveLiteral = false;
            txt_relintpdaqcompextself_ly.Properties.ReadOnly = true;
            txt_relintpdaqcompextself_ly.Size = new System.Drawing.Size(112, 20);
            txt_relintpdaqcompextself_ly.TabIndex = 213;
            txt_relintpdaqcompextself_ly.TabStop = false;
            // 
            // txt_relintpdaqcompself_ly
            // 
            txt_relintpdaqcompself_ly.Location = new System.Drawing.Point(3, 29);
            txt_relintpdaqcompself_ly.Name = "txt_relintpdaqcompself_ly";
            txt_relintpdaqcompself_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_relintpdaqcompself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_relintpdaqcompself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_relintpdaqcompself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_relintpdaqcompself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_relintpdaqcompself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_relintpdaqcompself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_relintpdaqcompself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_relintpdaqcompself_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_relintpdaqcompself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_relintpdaqcompself_ly.Properties.Mask.SaveLiteral = false;
            txt_relintpdaqcompself_ly.Properties.ReadOnly = true;
            txt_relintpdaqcompself_ly.Size = new System.Drawing.Size(112, 20);
            txt_relintpdaqcompself_ly.TabIndex = 213;
            txt_relintpdaqcompself_ly.TabStop = false;
            // 
            // txt_exincpatentusedself_ly
            // 
            txt_exincpatentusedself_ly.Location = new System.Drawing.Point(3, 3);
            txt_exincpatentusedself_ly.Name = "txt_exincpatentusedself_ly";
            txt_exincpatentusedself_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_exincpatentusedself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_exincpatentusedself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_exincpatentusedself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_exincpatentusedself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_exincpatentusedself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_exincpatentusedself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_exincpatentusedself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_exincpatentusedself_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_exincpatentusedself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_exincpatentusedself_ly.Properties.Mask.SaveLiteral = false;
            txt_exincpatentusedself_ly.Properties.ReadOnly = true;
            txt_exincpatentusedself_ly.Size = new System.Drawing.Size(112, 20);
            txt_exincpatentusedself_ly.TabIndex = 213;
            txt_exincpatentusedself_ly.TabStop = false;
            // 
            // panel48
            // 
            panel48.Controls.Add(label237);
            panel48.Controls.Add(txt_exprofwoodlandusedspouse_cy);
            panel48.Controls.Add(txt_exminingusedsec143spouse_cy);
            panel48.Controls.Add(txt_exsculptureusedspouse_cy);
            panel48.Controls.Add(txt_exminingusedspouse_cy);
            panel48.Controls.Add(txt_expaintingusedspouse_cy);
            panel48.Controls.Add(txt_exmusicalusedspouse_cy);
            panel48.Controls.Add(txt_expatentusedspouse_cy);
            panel48.Controls.Add(txt_explayusedspouse_cy);
            panel48.Controls.Add(txt_exbookusedspouse_cy);
            panel48.Controls.Add(txt_woodlandfeeusedspouse_cy);
            panel48.Controls.Add(txt_greyhoundfeeusedspouse_cy);
            panel48.Controls.Add(txt_stallionfeeusedspouse_cy);
            panel48.Location = new System.Drawing.Point(653, 53);
            panel48.Name = "panel48";
            panel48.Size = new System.Drawing.Size(117, 377);
            panel48.TabIndex = 238;
            // 
            // label237
            // 
            label237.AutoSize = true;
            label237.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label237.Location = new System.Drawing.Point(0, 7);
            label237.Name = "label237";
            label237.Size = new System.Drawing.Size(79, 13);
            label237.TabIndex = 223;
            label237.Text = "Current Year";
            // 
            // txt_exprofwoodlandusedspouse_cy
            // 
            txt_exprofwoodlandusedspouse_cy.Location = new System.Drawing.Point(3, 352);
            txt_exprofwoodlandusedspouse_cy.Name = "txt_exprofwoodlandusedspouse_cy";
            txt_exprofwoodlandusedspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_exprofwoodlandusedspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_exprofwoodlandusedspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_exprofwoodlandusedspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_exprofwoodlandusedspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_exprofwoodlandusedspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_exprofwoodlandusedspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_exprofwoodlandusedspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_exprofwoodlandusedspouse_cy.Properties.Mask.PlaceHolder = ' ';
            txt_exprofwoodlandusedspouse_cy.Properties.Mask.SaveLiteral = false;
            txt_exprofwoodlandusedspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_exprofwoodlandusedspouse_cy.Size = new System.Drawing.Size(112, 20);
            txt_exprofwoodlandusedspouse_cy.TabIndex = 94;
            txt_exprofwoodlandusedspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            txt_exprofwoodlandusedspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            txt_exprofwoodlandusedspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            txt_exprofwoodlandusedspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_exminingusedsec143spouse_cy
            // 
            txt_exminingusedsec143spouse_cy.Location = new System.Drawing.Point(3, 159);
            txt_exminingusedsec143spouse_cy.Name = "txt_exminingusedsec143spouse_cy";
            txt_exminingusedsec143spouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_exminingusedsec143spouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_exminingusedsec143spouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_exminingusedsec143spouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_exminingusedsec143spouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_exminingusedsec143spouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_exminingusedsec143spouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_exminingusedsec143spouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_exminingusedsec143spouse_cy.Properties.Mask.PlaceHolder = ' ';
            txt_exminingusedsec143spouse_cy.Properties.Mask.SaveLiteral = false;
            txt_exminingusedsec143spouse_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_exminingusedsec143spouse_cy.Size = new System.Drawing.Size(112, 20);
            txt_exminingusedsec143spouse_cy.TabIndex = 87;
            txt_exminingusedsec143spouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            txt_exminingusedsec143spouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            txt_exminingusedsec143spouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            txt_exminingusedsec143spouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_exsculptureusedspouse_cy
            // 
            txt_exsculptureusedspouse_cy.Location = new System.Drawing.Point(3, 327);
            txt_exsculptureusedspouse_cy.Name = "txt_exsculptureusedspouse_cy";
            txt_exsculptureusedspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_exsculptureusedspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_exsculptureusedspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_exsculptureusedspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_exsculptureusedspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_exsculptureusedspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_exsculptureusedspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_exsculptureusedspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_exsculptureusedspouse_cy.Properties.Mask.PlaceHolder = ' ';
            txt_exsculptureusedspouse_cy.Properties.Mask.SaveLiteral = false;
            txt_exsculptureusedspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_exsculptureusedspouse_cy.Size = new System.Drawing.Size(112, 20);
            txt_exsculptureusedspouse_cy.TabIndex = 92;
            txt_exsculptureusedspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            txt_exsculptureusedspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            txt_exsculptureusedspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            txt_exsculptureusedspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_exminingusedspouse_cy
            // 
            txt_exminingusedspouse_cy.Location = new System.Drawing.Point(3, 128);
            txt_exminingusedspouse_cy.Name = "txt_exminingusedspouse_cy";
            txt_exminingusedspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_exminingusedspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_exminingusedspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_exminingusedspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_exminingusedspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_exminingusedspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_exminingusedspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_exminingusedspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_exminingusedspouse_cy.Properties.Mask.PlaceHolder = ' ';
            txt_exminingusedspouse_cy.Properties.Mask.SaveLiteral = false;
            txt_exminingusedspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_exminingusedspouse_cy.Size = new System.Drawing.Size(112, 20);
            txt_exminingusedspouse_cy.TabIndex = 86;
            txt_exminingusedspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            txt_exminingusedspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            txt_exminingusedspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            txt_exminingusedspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_expaintingusedspouse_cy
            // 
            txt_expaintingusedspouse_cy.Location = new System.Drawing.Point(3, 301);
            txt_expaintingusedspouse_cy.Name = "txt_expaintingusedspouse_cy";
            txt_expaintingusedspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_expaintingusedspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_expaintingusedspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_expaintingusedspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_expaintingusedspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_expaintingusedspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_expaintingusedspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_expaintingusedspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_expaintingusedspouse_cy.Properties.Mask.PlaceHolder = ' ';
            txt_expaintingusedspouse_cy.Properties.Mask.SaveLiteral = false;
            txt_expaintingusedspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_expaintingusedspouse_cy.Size = new System.Drawing.Size(112, 20);
            txt_expaintingusedspouse_cy.TabIndex = 91;
            txt_expaintingusedspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            txt_expaintingusedspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            txt_expaintingusedspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            txt_expaintingusedspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_exmusicalusedspouse_cy
            // 
            txt_exmusicalusedspouse_cy.Location = new System.Drawing.Point(3, 275);
            txt_exmusicalusedspouse_cy.Name = "txt_exmusicalusedspouse_cy";
            txt_exmusicalusedspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_exmusicalusedspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_exmusicalusedspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_exmusicalusedspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_exmusicalusedspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_exmusicalusedspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_exmusicalusedspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_exmusicalusedspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_exmusicalusedspouse_cy.Properties.Mask.PlaceHolder = ' ';
            txt_exmusicalusedspouse_cy.Properties.Mask.SaveLiteral = false;
            txt_exmusicalusedspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_exmusicalusedspouse_cy.Size = new System.Drawing.Size(112, 20);
            txt_exmusicalusedspouse_cy.TabIndex = 90;
            txt_exmusicalusedspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            txt_exmusicalusedspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            txt_exmusicalusedspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            txt_exmusicalusedspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_expatentusedspouse_cy
            // 
            txt_expatentusedspouse_cy.Location = new System.Drawing.Point(3, 96);
            txt_expatentusedspouse_cy.Name = "txt_expatentusedspouse_cy";
            txt_expatentusedspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_expatentusedspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_expatentusedspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_expatentusedspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_expatentusedspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_expatentusedspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_expatentusedspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_expatentusedspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_expatentusedspouse_cy.Properties.Mask.PlaceHolder = ' ';
            txt_expatentusedspouse_cy.Properties.Mask.SaveLiteral = false;
            txt_expatentusedspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_expatentusedspouse_cy.Size = new System.Drawing.Size(112, 20);
            txt_expatentusedspouse_cy.TabIndex = 85;
            txt_expatentusedspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            txt_expatentusedspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            txt_expatentusedspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            txt_expatentusedspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_explayusedspouse_cy
            // 
            txt_explayusedspouse_cy.Location = new System.Drawing.Point(3, 249);
            txt_explayusedspouse_cy.Name = "txt_explayusedspouse_cy";
            txt_explayusedspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_explayusedspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_explayusedspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_explayusedspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_explayusedspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_explayusedspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_explayusedspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_explayusedspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_explayusedspouse_cy.Properties.Mask.PlaceHolder = ' ';
            txt_explayusedspouse_cy.Properties.Mask.SaveLiteral = false;
            txt_explayusedspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_explayusedspouse_cy.Size = new System.Drawing.Size(112, 20);
            txt_explayusedspouse_cy.TabIndex = 89;
            txt_explayusedspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            txt_explayusedspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            txt_explayusedspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            txt_explayusedspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_exbookusedspouse_cy
            // 
            txt_exbookusedspouse_cy.Location = new System.Drawing.Point(3, 223);
            txt_exbookusedspouse_cy.Name = "txt_exbookusedspouse_cy";
            txt_exbookusedspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_exbookusedspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_exbookusedspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_exbookusedspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_exbookusedspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_exbookusedspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_exbookusedspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_exbookusedspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_exbookusedspouse_cy.Properties.Mask.PlaceHolder = ' ';
            txt_exbookusedspouse_cy.Properties.Mask.SaveLiteral = false;
            txt_exbookusedspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_exbookusedspouse_cy.Size = new System.Drawing.Size(112, 20);
            txt_exbookusedspouse_cy.TabIndex = 88;
            txt_exbookusedspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            txt_exbookusedspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            txt_exbookusedspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            txt_exbookusedspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_woodlandfeeusedspouse_cy
            // 
            txt_woodlandfeeusedspouse_cy.Location = new System.Drawing.Point(3, 70);
            txt_woodlandfeeusedspouse_cy.Name = "txt_woodlandfeeusedspouse_cy";
            txt_woodlandfeeusedspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_woodlandfeeusedspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_woodlandfeeusedspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_woodlandfeeusedspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_woodlandfeeusedspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_woodlandfeeusedspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_woodlandfeeusedspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_woodlandfeeusedspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_woodlandfeeusedspouse_cy.Properties.Mask.PlaceHolder = ' ';
            txt_woodlandfeeusedspouse_cy.Properties.Mask.SaveLiteral = false;
            txt_woodlandfeeusedspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_woodlandfeeusedspouse_cy.Size = new System.Drawing.Size(112, 20);
            txt_woodlandfeeusedspouse_cy.TabIndex = 84;
            txt_woodlandfeeusedspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            txt_woodlandfeeusedspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            txt_woodlandfeeusedspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            txt_woodlandfeeusedspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_greyhoundfeeusedspouse_cy
            // 
            txt_greyhoundfeeusedspouse_cy.Location = new System.Drawing.Point(3, 47);
            txt_greyhoundfeeusedspouse_cy.Name = "txt_greyhoundfeeusedspouse_cy";
            txt_greyhoundfeeusedspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_greyhoundfeeusedspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_greyhoundfeeusedspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_greyhoundfeeusedspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_greyhoundfeeusedspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_greyhoundfeeusedspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_greyhoundfeeusedspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_greyhoundfeeusedspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_greyhoundfeeusedspouse_cy.Properties.Mask.PlaceHolder = ' ';
            txt_greyhoundfeeusedspouse_cy.Properties.Mask.SaveLiteral = false;
            txt_greyhoundfeeusedspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_greyhoundfeeusedspouse_cy.Size = new System.Drawing.Size(112, 20);
            txt_greyhoundfeeusedspouse_cy.TabIndex = 83;
            txt_greyhoundfeeusedspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            txt_greyhoundfeeusedspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            txt_greyhoundfeeusedspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            txt_greyhoundfeeusedspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_stallionfeeusedspouse_cy
            // 
            txt_stallionfeeusedspouse_cy.Location = new System.Drawing.Point(3, 25);
            txt_stallionfeeusedspouse_cy.Name = "txt_stallionfeeusedspouse_cy";
            txt_stallionfeeusedspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_stallionfeeusedspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_stallionfeeusedspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_stallionfeeusedspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_stallionfeeusedspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_stallionfeeusedspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_stallionfeeusedspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_stallionfeeusedspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_stallionfeeusedspouse_cy.Properties.Mask.PlaceHolder = ' ';
            txt_stallionfeeusedspouse_cy.Properties.Mask.SaveLiteral = false;
            txt_stallionfeeusedspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_stallionfeeusedspouse_cy.Size = new System.Drawing.Size(112, 20);
            txt_stallionfeeusedspouse_cy.TabIndex = 82;
            txt_stallionfeeusedspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            txt_stallionfeeusedspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            txt_stallionfeeusedspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            txt_stallionfeeusedspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // panel47
            // 
            panel47.Controls.Add(label238);
            panel47.Controls.Add(txt_exminingusedsec143spouse_ly);
            panel47.Controls.Add(txt_exprofwoodlandusedspouse_ly);
            panel47.Controls.Add(txt_exminingusedspouse_ly);
            panel47.Controls.Add(txt_exsculptureusedspouse_ly);
            panel47.Controls.Add(txt_expaintingusedspouse_ly);
            panel47.Controls.Add(txt_expatentusedspouse_ly);
            panel47.Controls.Add(txt_exmusicalusedspouse_ly);
            panel47.Controls.Add(txt_explayusedspouse_ly);
            panel47.Controls.Add(txt_exbookusedspouse_ly);
            panel47.Controls.Add(txt_woodlandfeeusedspouse_ly);
            panel47.Controls.Add(txt_greyhoundfeeusedspouse_ly);
            panel47.Controls.Add(txt_stallionfeeusedspouse_ly);
            panel47.Location = new System.Drawing.Point(530, 53);
            panel47.Name = "panel47";
            panel47.Size = new System.Drawing.Size(117, 377);
            panel47.TabIndex = 400;
            // 
            // label238
            // 
            label238.AutoSize = true;
            label238.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label238.Location = new System.Drawing.Point(2, 7);
            label238.Name = "label238";
            label238.Size = new System.Drawing.Size(60, 13);
            label238.TabIndex = 221;
            label238.Text = "Last Year";
            // 
            // txt_exminingusedsec143spouse_ly
            // 
            txt_exminingusedsec143spouse_ly.Location = new System.Drawing.Point(3, 159);
            txt_exminingusedsec143spouse_ly.Name = "txt_exminingusedsec143spouse_ly";
            txt_exminingusedsec143spouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_exminingusedsec143spouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_exminingusedsec143spouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_exminingusedsec143spouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_exminingusedsec143spouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_exminingusedsec143spouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_exminingusedsec143spouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_exminingusedsec143spouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_exminingusedsec143spouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_exminingusedsec143spouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_exminingusedsec143spouse_ly.Properties.Mask.SaveLiteral = false;
            txt_exminingusedsec143spouse_ly.Properties.ReadOnly = true;
            txt_exminingusedsec143spouse_ly.Size = new System.Drawing.Size(112, 20);
            txt_exminingusedsec143spouse_ly.TabIndex = 217;
            txt_exminingusedsec143spouse_ly.TabStop = false;
            // 
            // txt_exprofwoodlandusedspouse_ly
            // 
            txt_exprofwoodlandusedspouse_ly.Location = new System.Drawing.Point(3, 352);
            txt_exprofwoodlandusedspouse_ly.Name = "txt_exprofwoodlandusedspouse_ly";
            txt_exprofwoodlandusedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_exprofwoodlandusedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_exprofwoodlandusedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_exprofwoodlandusedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_exprofwoodlandusedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_exprofwoodlandusedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_exprofwoodlandusedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_exprofwoodlandusedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_exprofwoodlandusedspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_exprofwoodlandusedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_exprofwoodlandusedspouse_ly.Properties.Mask.SaveLiteral = false;
            txt_exprofwoodlandusedspouse_ly.Properties.ReadOnly = true;
            txt_exprofwoodlandusedspouse_ly.Size = new System.Drawing.Size(112, 20);
            txt_exprofwoodlandusedspouse_ly.TabIndex = 217;
            txt_exprofwoodlandusedspouse_ly.TabStop = false;
            // 
            // txt_exminingusedspouse_ly
            // 
            txt_exminingusedspouse_ly.Location = new System.Drawing.Point(3, 128);
            txt_exminingusedspouse_ly.Name = "txt_exminingusedspouse_ly";
            txt_exminingusedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_exminingusedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_exminingusedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_exminingusedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
        }
    }
}
