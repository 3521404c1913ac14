namespace Personal_TAX
{
    public partial class frmRestrictionOfReliefs2012 : frm_Master
    {
        void InitializeComponentPart17()
        {
            this.txt_exbookusedself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_exbookusedself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_exbookusedself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_exbookusedself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_exbookusedself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_exbookusedself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_exbookusedself_cy.TabIndex = 7;
            this.txt_exbookusedself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_exbookusedself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_exbookusedself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_exbookusedself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_woodlandfeeusedself_cy
            // 
            this.txt_woodlandfeeusedself_cy.Location = new System.Drawing.Point(2, 70);
            this.txt_woodlandfeeusedself_cy.Name = "txt_woodlandfeeusedself_cy";
            this.txt_woodlandfeeusedself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_woodlandfeeusedself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_woodlandfeeusedself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_woodlandfeeusedself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_woodlandfeeusedself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_woodlandfeeusedself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_woodlandfeeusedself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_woodlandfeeusedself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_woodlandfeeusedself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_woodlandfeeusedself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_woodlandfeeusedself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_woodlandfeeusedself_cy.TabIndex = 3;
            this.txt_woodlandfeeusedself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_woodlandfeeusedself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_woodlandfeeusedself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_woodlandfeeusedself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_greyhoundfeeusedself_cy
            // 
            this.txt_greyhoundfeeusedself_cy.Location = new System.Drawing.Point(2, 47);
            this.txt_greyhoundfeeusedself_cy.Name = "txt_greyhoundfeeusedself_cy";
            this.txt_greyhoundfeeusedself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_greyhoundfeeusedself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_greyhoundfeeusedself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_greyhoundfeeusedself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_greyhoundfeeusedself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_greyhoundfeeusedself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_greyhoundfeeusedself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_greyhoundfeeusedself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_greyhoundfeeusedself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_greyhoundfeeusedself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_greyhoundfeeusedself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_greyhoundfeeusedself_cy.TabIndex = 2;
            this.txt_greyhoundfeeusedself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_greyhoundfeeusedself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_greyhoundfeeusedself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_greyhoundfeeusedself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_stallionfeeusedself_cy
            // 
            this.txt_stallionfeeusedself_cy.Location = new System.Drawing.Point(2, 25);
            this.txt_stallionfeeusedself_cy.Name = "txt_stallionfeeusedself_cy";
            this.txt_stallionfeeusedself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_stallionfeeusedself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_stallionfeeusedself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_stallionfeeusedself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_stallionfeeusedself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_stallionfeeusedself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_stallionfeeusedself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_stallionfeeusedself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_stallionfeeusedself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_stallionfeeusedself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_stallionfeeusedself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_stallionfeeusedself_cy.TabIndex = 1;
            this.txt_stallionfeeusedself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_stallionfeeusedself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_stallionfeeusedself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_stallionfeeusedself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.panel45.Controls.Add(this.label242);
            this.panel45.Controls.Add(this.txt_exminingusedsec143self_ly);                        
            this.panel45.Controls.Add(this.txt_exminingusedself_ly);            
            this.panel45.Controls.Add(this.txt_expatentusedself_ly);            
            this.panel45.Controls.Add(this.txt_exprofwoodlandusedself_ly);            
            this.panel45.Controls.Add(this.txt_exsculptureusedself_ly);            
            this.panel45.Controls.Add(this.txt_expaintingusedself_ly);            
            this.panel45.Controls.Add(this.txt_exmusicalusedself_ly);            
            this.panel45.Controls.Add(this.txt_explayusedself_ly);            
            this.panel45.Controls.Add(this.txt_exbookusedself_ly);            
            this.panel45.Controls.Add(this.txt_woodlandfeeusedself_ly);            
            this.panel45.Controls.Add(this.txt_greyhoundfeeusedself_ly);            
            this.panel45.Controls.Add(this.txt_stallionfeeusedself_ly);
            this.panel45.Location = new System.Drawing.Point(278, 53);
            this.panel45.Name = "panel45";
            this.panel45.Size = new System.Drawing.Size(116, 377);
            this.panel45.TabIndex = 400;
            this.label242.AutoSize = true;
            this.label242.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label242.Location = new System.Drawing.Point(1, 7);
            this.label242.Name = "label242";
            this.label242.Size = new System.Drawing.Size(60, 13);
            this.label242.TabIndex = 219;
            this.label242.Text = "Last Year";            
            this.txt_exminingusedsec143self_ly.Location = new System.Drawing.Point(3, 159);
            this.txt_exminingusedsec143self_ly.Name = "txt_exminingusedsec143self_ly";
            this.txt_exminingusedsec143self_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_exminingusedsec143self_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_exminingusedsec143self_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_exminingusedsec143self_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_exminingusedsec143self_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_exminingusedsec143self_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_exminingusedsec143self_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_exminingusedsec143self_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_exminingusedsec143self_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_exminingusedsec143self_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_exminingusedsec143self_ly.Properties.Mask.SaveLiteral = false;
            this.txt_exminingusedsec143self_ly.Properties.ReadOnly = true;
            this.txt_exminingusedsec143self_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_exminingusedsec143self_ly.TabIndex = 213;
            this.txt_exminingusedsec143self_ly.TabStop = false;
            this.txt_exminingusedself_ly.Location = new System.Drawing.Point(3, 128);
            this.txt_exminingusedself_ly.Name = "txt_exminingusedself_ly";
            this.txt_exminingusedself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_exminingusedself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_exminingusedself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_exminingusedself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_exminingusedself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_exminingusedself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_exminingusedself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_exminingusedself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_exminingusedself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_exminingusedself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_exminingusedself_ly.Properties.Mask.SaveLiteral = false;
            this.txt_exminingusedself_ly.Properties.ReadOnly = true;
            this.txt_exminingusedself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_exminingusedself_ly.TabIndex = 213;
            this.txt_exminingusedself_ly.TabStop = false;            
            this.txt_expatentusedself_ly.Location = new System.Drawing.Point(3, 96);
            this.txt_expatentusedself_ly.Name = "txt_expatentusedself_ly";
            this.txt_expatentusedself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_expatentusedself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_expatentusedself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_expatentusedself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_expatentusedself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_expatentusedself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_expatentusedself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_expatentusedself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_expatentusedself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_expatentusedself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_expatentusedself_ly.Properties.Mask.SaveLiteral = false;
            this.txt_expatentusedself_ly.Properties.ReadOnly = true;
            this.txt_expatentusedself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_expatentusedself_ly.TabIndex = 213;
            this.txt_expatentusedself_ly.TabStop = false;            
            this.txt_exprofwoodlandusedself_ly.Location = new System.Drawing.Point(3, 352);
            this.txt_exprofwoodlandusedself_ly.Name = "txt_exprofwoodlandusedself_ly";
            this.txt_exprofwoodlandusedself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_exprofwoodlandusedself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_exprofwoodlandusedself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_exprofwoodlandusedself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_exprofwoodlandusedself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_exprofwoodlandusedself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_exprofwoodlandusedself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_exprofwoodlandusedself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_exprofwoodlandusedself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_exprofwoodlandusedself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_exprofwoodlandusedself_ly.Properties.Mask.SaveLiteral = false;
            this.txt_exprofwoodlandusedself_ly.Properties.ReadOnly = true;
            this.txt_exprofwoodlandusedself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_exprofwoodlandusedself_ly.TabIndex = 213;
            this.txt_exprofwoodlandusedself_ly.TabStop = false;
            this.txt_exsculptureusedself_ly.Location = new System.Drawing.Point(3, 327);
            this.txt_exsculptureusedself_ly.Name = "txt_exsculptureusedself_ly";
            this.txt_exsculptureusedself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_exsculptureusedself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_exsculptureusedself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_exsculptureusedself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_exsculptureusedself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_exsculptureusedself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_exsculptureusedself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_exsculptureusedself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_exsculptureusedself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_exsculptureusedself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_exsculptureusedself_ly.Properties.Mask.SaveLiteral = false;
            this.txt_exsculptureusedself_ly.Properties.ReadOnly = true;
            this.txt_exsculptureusedself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_exsculptureusedself_ly.TabIndex = 213;
            this.txt_exsculptureusedself_ly.TabStop = false;
            // 
            // txt_expaintingusedself_ly
            // 
            this.txt_expaintingusedself_ly.Location = new System.Drawing.Point(3, 301);
            this.txt_expaintingusedself_ly.Name = "txt_expaintingusedself_ly";
            this.txt_expaintingusedself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_expaintingusedself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_expaintingusedself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_expaintingusedself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_expaintingusedself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_expaintingusedself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_expaintingusedself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_expaintingusedself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_expaintingusedself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_expaintingusedself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_expaintingusedself_ly.Properties.Mask.SaveLiteral = false;
            this.txt_expaintingusedself_ly.Properties.ReadOnly = true;
            this.txt_expaintingusedself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_expaintingusedself_ly.TabIndex = 213;
            this.txt_expaintingusedself_ly.TabStop = false;
            // 
            // txt_exmusicalusedself_ly
            // 
            this.txt_exmusicalusedself_ly.Location = new System.Drawing.Point(3, 275);
            this.txt_exmusicalusedself_ly.Name = "txt_exmusicalusedself_ly";
            this.txt_exmusicalusedself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_exmusicalusedself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_exmusicalusedself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_exmusicalusedself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_exmusicalusedself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_exmusicalusedself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_exmusicalusedself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_exmusicalusedself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_exmusicalusedself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_exmusicalusedself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_exmusicalusedself_ly.Properties.Mask.SaveLiteral = false;
            this.txt_exmusicalusedself_ly.Properties.ReadOnly = true;
            this.txt_exmusicalusedself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_exmusicalusedself_ly.TabIndex = 213;
            this.txt_exmusicalusedself_ly.TabStop = false;
            // 
            // txt_explayusedself_ly
            // 
            this.txt_explayusedself_ly.Location = new System.Drawing.Point(3, 249);
            this.txt_explayusedself_ly.Name = "txt_explayusedself_ly";
            this.txt_explayusedself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_explayusedself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_explayusedself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_explayusedself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;            
            this.txt_explayusedself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_explayusedself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_explayusedself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_explayusedself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_explayusedself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_explayusedself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_explayusedself_ly.Properties.Mask.SaveLiteral = false;
            this.txt_explayusedself_ly.Properties.ReadOnly = true;
            this.txt_explayusedself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_explayusedself_ly.TabIndex = 213;
            this.txt_explayusedself_ly.TabStop = false;
            // 
            // txt_exbookusedself_ly
            // 
            this.txt_exbookusedself_ly.Location = new System.Drawing.Point(3, 223);
            this.txt_exbookusedself_ly.Name = "txt_exbookusedself_ly";
            this.txt_exbookusedself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_exbookusedself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_exbookusedself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_exbookusedself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_exbookusedself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_exbookusedself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_exbookusedself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_exbookusedself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_exbookusedself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_exbookusedself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_exbookusedself_ly.Properties.Mask.SaveLiteral = false;
            this.txt_exbookusedself_ly.Properties.ReadOnly = true;
            this.txt_exbookusedself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_exbookusedself_ly.TabIndex = 213;
            this.txt_exbookusedself_ly.TabStop = false;
            // 
            // txt_woodlandfeeusedself_ly
            // 
            this.txt_woodlandfeeusedself_ly.Location = new System.Drawing.Point(3, 70);
            this.txt_woodlandfeeusedself_ly.Name = "txt_woodlandfeeusedself_ly";
            this.txt_woodlandfeeusedself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_woodlandfeeusedself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_woodlandfeeusedself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_woodlandfeeusedself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_woodlandfeeusedself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_woodlandfeeusedself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_woodlandfeeusedself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_woodlandfeeusedself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_woodlandfeeusedself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_woodlandfeeusedself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_woodlandfeeusedself_ly.Properties.Mask.SaveLiteral = false;
            this.txt_woodlandfeeusedself_ly.Properties.ReadOnly = true;
            this.txt_woodlandfeeusedself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_woodlandfeeusedself_ly.TabIndex = 213;
            this.txt_woodlandfeeusedself_ly.TabStop = false;
            // 
            // txt_greyhoundfeeusedself_ly
            // 
            this.txt_greyhoundfeeusedself_ly.Location = new System.Drawing.Point(3, 47);
            this.txt_greyhoundfeeusedself_ly.Name = "txt_greyhoundfeeusedself_ly";
            this.txt_greyhoundfeeusedself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_greyhoundfeeusedself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_greyhoundfeeusedself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_greyhoundfeeusedself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_greyhoundfeeusedself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_greyhoundfeeusedself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_greyhoundfeeusedself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_greyhoundfeeusedself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_greyhoundfeeusedself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_greyhoundfeeusedself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_greyhoundfeeusedself_ly.Properties.Mask.SaveLiteral = false;
            this.txt_greyhoundfeeusedself_ly.Properties.ReadOnly = true;
            this.txt_greyhoundfeeusedself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_greyhoundfeeusedself_ly.TabIndex = 213;
            this.txt_greyhoundfeeusedself_ly.TabStop = false;
            // 
            // txt_stallionfeeusedself_ly
            // 
            this.txt_stallionfeeusedself_ly.Location = new System.Drawing.Point(3, 25);
            this.txt_stallionfeeusedself_ly.Name = "txt_stallionfeeusedself_ly";
            this.txt_stallionfeeusedself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_stallionfeeusedself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_stallionfeeusedself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_stallionfeeusedself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_stallionfeeusedself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_stallionfeeusedself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_stallionfeeusedself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_stallionfeeusedself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_stallionfeeusedself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_stallionfeeusedself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_stallionfeeusedself_ly.Properties.Mask.SaveLiteral = false;
            this.txt_stallionfeeusedself_ly.Properties.ReadOnly = true;
            this.txt_stallionfeeusedself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_stallionfeeusedself_ly.TabIndex = 213;
            this.txt_stallionfeeusedself_ly.TabStop = false;
            this.label240.AutoSize = true;
            this.label240.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label240.Location = new System.Drawing.Point(588, 34);
            this.label240.Name = "label240";
            this.label240.Size = new System.Drawing.Size(123, 13);
            this.label240.TabIndex = 222;
            this.label240.Text = "Spouse/Civil Partner";
            // 
            // label241
            // 
            this.label241.AutoSize = true;
            this.label241.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label241.Location = new System.Drawing.Point(380, 34);
            this.label241.Name = "label241";
            this.label241.Size = new System.Drawing.Size(28, 13);
            this.label241.TabIndex = 220;
            this.label241.Text = "Self";
            // 
            // label587
            // 
            this.label587.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label587.Location = new System.Drawing.Point(10, 3129);
            this.label587.Name = "label587";
            this.label587.Size = new System.Drawing.Size(60, 18);
            this.label587.TabIndex = 210;
            this.label587.Text = "Totals";
            // 
            // label582
            // 
            this.label582.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label582.Location = new System.Drawing.Point(10, 3047);
            this.label582.Name = "label582";
            this.label582.Size = new System.Drawing.Size(255, 68);
            this.label582.TabIndex = 210;
            this.label582.Text = "Para.13 of Sch.32 - Urban Renewal Scheme, 1986:\r\ndouble rent allowance in relatio" +
    "n to certain premises in designated areas other than the Customs House Docks Ar" +
    "ea";
            // 
            // label577
            // 
            this.label577.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label577.Location = new System.Drawing.Point(10, 2972);
            this.label577.Name = "label577";
            this.label577.Size = new System.Drawing.Size(255, 70);
            this.label577.TabIndex = 210;
            this.label577.Text = "Para.11 of Sch.32 - Urban Renewal Scheme, 1986:\r\ncapital allowances in relation " +
    "to certain commercial premises in designated areas other than the Customs House" +
    " Docks Area";
            // 
            // label572
            // 
            this.label572.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label572.Location = new System.Drawing.Point(10, 2946);
            this.label572.Name = "label572";
            this.label572.Size = new System.Drawing.Size(244, 17);
            this.label572.TabIndex = 210;
            this.label572.Text = "Sec.848A - donations to approved bodies";
            // 
            // label567
            // 
            this.label567.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label567.Location = new System.Drawing.Point(10, 2921);
            this.label567.Name = "label567";
            this.label567.Size = new System.Drawing.Size(244, 16);
            this.label567.TabIndex = 210;
            this.label567.Text = "Sec.847A - donations to certain sports bodies";
            // 
            // label562
            // 
            this.label562.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label562.Location = new System.Drawing.Point(10, 2889);
            this.label562.Name = "label562";
            this.label562.Size = new System.Drawing.Size(244, 26);
            this.label562.TabIndex = 210;
            this.label562.Text = "Sec.843A - capital allowances for buildings used for certain child-care purposes" +
    "";
            // 
            // label557
            // 
            this.label557.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label557.Location = new System.Drawing.Point(10, 2858);
            this.label557.Name = "label557";
            this.label557.Size = new System.Drawing.Size(244, 26);
            this.label557.TabIndex = 210;
            this.label557.Text = "Sec.843 - capital allowances for buildings used for third level educational purpo" +
    "ses";
            // 
            // label44
            // 
            this.label44.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.Location = new System.Drawing.Point(10, 2822);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(232, 32);
            this.label44.TabIndex = 210;
            this.label44.Text = "Sec. 823A (deduction for income earned in certain foreign states)";
            // 
            // label552
            // 
            this.label552.AutoSize = true;
            this.label552.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label552.Location = new System.Drawing.Point(10, 2795);
            this.label552.Name = "label552";
            this.label552.Size = new System.Drawing.Size(115, 13);
            this.label552.TabIndex = 210;
            this.label552.Text = "Sec.489(3) - BES relief";
            // 
            // label39
            // 
            this.label39.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.Location = new System.Drawing.Point(10, 2759);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(239, 32);
            this.label39.TabIndex = 210;
            this.label39.Text = "Sec.489(2)(a) - Employment and Investment Incentive Scheme";
            // 
            // label547
            // 
            this.label547.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label547.Location = new System.Drawing.Point(10, 2732);
            this.label547.Name = "label547";
            this.label547.Size = new System.Drawing.Size(255, 16);
            this.label547.TabIndex = 210;
            this.label547.Text = "Sec.485F - carry-forward of excess relief";
            // 
            // label542
            // 
            this.label542.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label542.Location = new System.Drawing.Point(10, 2700);
            this.label542.Name = "label542";
            this.label542.Size = new System.Drawing.Size(255, 27);
            this.label542.TabIndex = 210;
            this.label542.Text = "Sec.482 - relief for expenditure on significant buildings and gardens";
            // 
            // label537
            // 
            this.label537.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label537.Location = new System.Drawing.Point(10, 2674);
            this.label537.Name = "label537";
            this.label537.Size = new System.Drawing.Size(255, 14);
            this.label537.TabIndex = 210;
            this.label537.Text = "Sec.481 - relief for investment in films";
            // 
            // label532
            // 
            this.label532.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label532.Location = new System.Drawing.Point(10, 2647);
            this.label532.Name = "label532";
            this.label532.Size = new System.Drawing.Size(255, 14);
            this.label532.TabIndex = 210;
            this.label532.Text = "Sec.385 - terminal loss";
            // 
            // label527
            // 
            this.label527.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label527.Location = new System.Drawing.Point(10, 2620);
            this.label527.Name = "label527";
            this.label527.Size = new System.Drawing.Size(255, 14);
            this.label527.TabIndex = 210;
            this.label527.Text = "Sec.384 - relief under Case V for losses";
            // 
            // label522
            // 
            this.label522.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label522.Location = new System.Drawing.Point(10, 2592);
            this.label522.Name = "label522";
            this.label522.Size = new System.Drawing.Size(255, 26);
            this.label522.TabIndex = 210;
            this.label522.Text = "Sec.383 - relief under Case IV for losses";
            // 
            // label517
            // 
            this.label517.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label517.Location = new System.Drawing.Point(10, 2561);
            this.label517.Name = "label517";
            this.label517.Size = new System.Drawing.Size(255, 26);
            this.label517.TabIndex = 210;
            this.label517.Text = "Sec.382 - right to carry forward losses to future years";
            // 
            // label512
            // 
            this.label512.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label512.Location = new System.Drawing.Point(10, 2508);
            this.label512.Name = "label512";
            this.label512.Size = new System.Drawing.Size(266, 49);
            this.label512.TabIndex = 210;
            this.label512.Text = "Sec.381 - right to repayment of tax by reference to losses as extended by Sec.39" +
    "2 (option to treat capital allowances as creating or augmenting a loss)";
            // 
            // label507
            // 
            this.label507.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label507.Location = new System.Drawing.Point(10, 2480);
            this.label507.Name = "label507";
            this.label507.Size = new System.Drawing.Size(244, 31);
            this.label507.TabIndex = 210;
            this.label507.Text = "Sec. 381 - right to repayment of tax by reference to losses";
            // 
            // label502
            // 
            this.label502.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label502.Location = new System.Drawing.Point(10, 2447);
            this.label502.Name = "label502";
            this.label502.Size = new System.Drawing.Size(244, 31);
            this.label502.TabIndex = 210;
            this.label502.Text = "Sec. 372AU(1) - saver for relief due, and for clawback of relief given, under old" +
    " schemes";
            // 
            // label497
            // 
            this.label497.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label497.Location = new System.Drawing.Point(10, 2427);
            this.label497.Name = "label497";
            this.label497.Size = new System.Drawing.Size(244, 19);
            this.label497.TabIndex = 210;
            this.label497.Text = "Sec. 372AP - relief for Lessors";
            // 
            // label492
            // 
            this.label492.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label492.Location = new System.Drawing.Point(10, 2357);
            this.label492.Name = "label492";
            this.label492.Size = new System.Drawing.Size(244, 66);
            this.label492.TabIndex = 210;
            this.label492.Text = "Sec. 372AY - Mid-Shannon Tourism Infrastructure Investment Scheme: capital allowa" +
    "nces in relation to construction or refurbishment of certain tourism infrastructu" +
    "re facilities";
            // 
            // label487
            // 
            this.label487.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label487.Location = new System.Drawing.Point(10, 2286);
            this.label487.Name = "label487";
            this.label487.Size = new System.Drawing.Size(244, 66);
            this.label487.TabIndex = 210;
            this.label487.Text = "Sec. 372AX - Mid-Shannon Tourism Infrastructure Investment Scheme: accelerated ca" +
    "pital allowances in relation to construction or refurbishment of certain registe" +
    "red holiday camps";
            // 
            // label482
            // 
            this.label482.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label482.Location = new System.Drawing.Point(10, 2240);
            this.label482.Name = "label482";
            this.label482.Size = new System.Drawing.Size(244, 40);
            this.label482.TabIndex = 210;
            this.label482.Text = "Sec. 372AD - Town Renewal Areas: capital allowances in relation to construction o" +
    "r refurbishment of certain commercial premises";
            // 
            // label477
            // 
            this.label477.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label477.Location = new System.Drawing.Point(10, 2184);
            this.label477.Name = "label477";
            this.label477.Size = new System.Drawing.Size(244, 52);
            this.label477.TabIndex = 210;
            this.label477.Text = "Sec. 372AC - Town Renewal Areas: accelerated capital allowances in relation to co" +
    "nstruction or refurbishment of certain industrial buildings or structures";
            // 
            // label472
            // 
            this.label472.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label472.Location = new System.Drawing.Point(10, 2138);
            this.label472.Name = "label472";
            this.label472.Size = new System.Drawing.Size(244, 40);
            this.label472.TabIndex = 210;
            this.label472.Text = "Sec. 372W - Park-and-Ride Scheme: capital allowances in relation to construction" +
    " or refurbishment of certain commercial premises";
            // 
            // label467
            // 
            this.label467.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label467.Location = new System.Drawing.Point(10, 2093);
            this.label467.Name = "label467";
            this.label467.Size = new System.Drawing.Size(244, 42);
            this.label467.TabIndex = 210;
            this.label467.Text = "Sec. 372V - Park-and-Ride Facilities: capital allowances in relation to construct" +
    "ion or refurbishment";
            // 
            // label462
            // 
            this.label462.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label462.Location = new System.Drawing.Point(10, 2045);
            this.label462.Name = "label462";
            this.label462.Size = new System.Drawing.Size(251, 42);
            this.label462.TabIndex = 210;
            this.label462.Text = "Sec. 372N - Qualifying Rural Areas: capital allowances in relation to constructi" +
    "on or refurbishment of certain commercial premises";
            // 
            // label457
            // 
            this.label457.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label457.Location = new System.Drawing.Point(10, 1988);
            this.label457.Name = "label457";
            this.label457.Size = new System.Drawing.Size(251, 52);
            this.label457.TabIndex = 210;
            this.label457.Text = "Sec. 372M - Qualifying Rural Areas: accelerated capital allowances in relation to" +
    " construction or refurbishment of certain industrial buildings or structures";
            // 
            // label452
            // 
            this.label452.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label452.Location = new System.Drawing.Point(10, 1930);
            this.label452.Name = "label452";
            this.label452.Size = new System.Drawing.Size(251, 52);
            this.label452.TabIndex = 210;
            this.label452.Text = "Sec. 372D - Qualifying Areas and Living-Over-the-Shop Scheme: capital allowances " +
    "in relation to construction of refurbishment of certain commercial premises";
            // 
            // label447
            // 
            this.label447.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label447.Location = new System.Drawing.Point(10, 1873);
            this.label447.Name = "label447";
            this.label447.Size = new System.Drawing.Size(251, 54);
            this.label447.TabIndex = 210;
            this.label447.Text = "Sec. 372C - Qualifying Areas: accelerated capital allowances in relation to const" +
    "ruction of refurbishment of certain industrial buildings or structures";
            // 
            // label442
            // 
            this.label442.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label442.Location = new System.Drawing.Point(10, 1826);
            this.label442.Name = "label442";
            this.label442.Size = new System.Drawing.Size(251, 42);
            this.label442.TabIndex = 210;
            this.label442.Text = "Sec. 354 - Qualifying Resort Areas: double rent allowance in respect of rent paid" +
    " for certain business premises";
            // 
            // label437
            // 
            this.label437.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label437.Location = new System.Drawing.Point(10, 1775);
            this.label437.Name = "label437";
            this.label437.Size = new System.Drawing.Size(251, 42);
            this.label437.TabIndex = 210;
            this.label437.Text = "Sec. 353 - Qualifying Resort Areas: capital allowances in relation to constructi" +
    "on or refurbishment of certain commercial premises";
            // 
            // label432
            // 
            this.label432.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label432.Location = new System.Drawing.Point(10, 1715);
            this.label432.Name = "label432";
            this.label432.Size = new System.Drawing.Size(244, 55);
            this.label432.TabIndex = 210;
            this.label432.Text = "Sec. 352 - Qualifying Resort Areas: accelerated capital allowances in relation to" +
    " construction or refurbishment of certain industrial buildings or structures";
            // 
            // label427
            // 
            this.label427.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label427.Location = new System.Drawing.Point(10, 1659);
            this.label427.Name = "label427";
            this.label427.Size = new System.Drawing.Size(244, 53);
            this.label427.TabIndex = 210;
            this.label427.Text = "Sec. 345 - Urban Renewal Scheme, Enterprise Areas and Multi-Storey Car Parks: dou" +
    "ble rent allowance in respect of rent paid for certain business premises";
            // 
            // label422
            // 
            this.label422.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label422.Location = new System.Drawing.Point(10, 1616);
            this.label422.Name = "label422";
            this.label422.Size = new System.Drawing.Size(214, 40);
            this.label422.TabIndex = 210;
            this.label422.Text = "Sec. 344 - Multi-Storey Car Parks: capital allowances in relation to construc" +
    "tion or refurbishment";
            // 
            // label417
            // 
            this.label417.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label417.Location = new System.Drawing.Point(10, 1571);
            this.label417.Name = "label417";
            this.label417.Size = new System.Drawing.Size(243, 40);
            this.label417.TabIndex = 210;
            this.label417.Text = "Sec. 343 - Enterprise Area: capital allowances in relation to construction or r" +
    "efurbishment of certain buildings or structures";
            // 
            // label412
            // 
            this.label412.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label412.Location = new System.Drawing.Point(10, 1511);
            this.label412.Name = "label412";
            this.label412.Size = new System.Drawing.Size(243, 54);
            this.label412.TabIndex = 210;
            this.label412.Text = "Sec. 342 - Urban Renewal Scheme and Designated Streets Scheme:capital allowances " +
    "in relation to construction of refurbishment of certain commercial premises";
            // 
            // label407
            // 
            this.label407.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label407.Location = new System.Drawing.Point(10, 1441);
            this.label407.Name = "label407";
            this.label407.Size = new System.Drawing.Size(243, 66);
            this.label407.TabIndex = 210;
            this.label407.Text = "Sec. 341 - Urban Renewal Scheme and Designated Streets Scheme: accelerated capita" +
    "l allowances in relation to construction of refurbishment of certain industrial " +
    "buildings or structures";
            // 
            // label402
            // 
            this.label402.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label402.Location = new System.Drawing.Point(10, 1396);
            this.label402.Name = "label402";
            this.label402.Size = new System.Drawing.Size(243, 39);
            this.label402.TabIndex = 210;
            this.label402.Text = "Sec. 333 - Temple Bar Area: double rent allowance in respect of rent paid for c" +
    "ertain business premises";
            // 
            // label397
            // 
            this.label397.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label397.Location = new System.Drawing.Point(10, 1351);
            this.label397.Name = "label397";
            this.label397.Size = new System.Drawing.Size(243, 39);
            this.label397.TabIndex = 210;
            this.label397.Text = "Sec. 332 - Temple Bar Area: capital allowances in relation to construction or r" +
    "efurbishment of certain commercial premises";
            // 
            // label392
            // 
            this.label392.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label392.Location = new System.Drawing.Point(10, 1293);
            this.label392.Name = "label392";
            this.label392.Size = new System.Drawing.Size(221, 53);
            this.label392.TabIndex = 210;
            this.label392.Text = "Sec. 331 - Temple Bar Area: accelerated capital allowances in relation to constru" +
    "ction or refurbishment of certain industrial buildings or structures";
            // 
            // label387
            // 
            this.label387.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label387.Location = new System.Drawing.Point(10, 1248);
            this.label387.Name = "label387";
            this.label387.Size = new System.Drawing.Size(221, 42);
            this.label387.TabIndex = 210;
            this.label387.Text = "Sec. 324 - Customs House Dock Area: double rent allowance in respect of rent pa" +
    "id for certain business premises";
            // 
            // label382
            // 
            this.label382.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label382.Location = new System.Drawing.Point(10, 1202);
            this.label382.Name = "label382";
            this.label382.Size = new System.Drawing.Size(221, 42);
            this.label382.TabIndex = 210;
            this.label382.Text = "Sec. 323 - Customs House Dock Area: capital allowances in relation to the const" +
    "ruction of certain commercial premises";
            // 
            // label377
            // 
            this.label377.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label377.Location = new System.Drawing.Point(10, 1160);
            this.label377.Name = "label377";
            this.label377.Size = new System.Drawing.Size(249, 40);
            this.label377.TabIndex = 210;
            this.label377.Text = "Sec. 305(1) - income tax: manner of granting, and effect of, allowances made by" +
    " means of discharge or repayment of tax";
            // 
            // label315
            // 
            this.label315.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label315.Location = new System.Drawing.Point(10, 1104);
            this.label315.Name = "label315";
            this.label315.Size = new System.Drawing.Size(249, 27);
            this.label315.TabIndex = 210;
            this.label315.Text = "Holiday Camps written-off at 15% rate and Holiday Cottages (Sec. 268(3))";
            // 
            // label308
            // 
            this.label308.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label308.Location = new System.Drawing.Point(10, 1085);
            this.label308.Name = "label308";
            this.label308.Size = new System.Drawing.Size(249, 16);
            this.label308.TabIndex = 210;
            this.label308.Text = "Specialist Palliative Care Units (Sec. 268(1)(m))";
            // 
            // label305
            // 
            this.label305.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label305.Location = new System.Drawing.Point(10, 1062);
            this.label305.Name = "label305";
            this.label305.Size = new System.Drawing.Size(249, 16);
            this.label305.TabIndex = 210;
            this.label305.Text = "Mental Health Centres (Sec. 268(1)(l))";
            // 
            // label300
            // 
            this.label300.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        }
    }
}
