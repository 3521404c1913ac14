namespace Personal_TAX
{
    partial class frmRestrictionOfReliefs2017
    {
        private void InitializeComponentPart23()
        {
            // === Euro sign labels (bold, green) ===

            // --- label67 ---
            this.label67.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label67.ForeColor = System.Drawing.Color.Green;
            this.label67.Location = new System.Drawing.Point(1, 430);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(14, 13);
            this.label67.TabIndex = 207;
            this.label67.Text = "€";

            // --- label61 ---
            this.label61.AutoSize = true;
            this.label61.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label61.ForeColor = System.Drawing.Color.Green;
            this.label61.Location = new System.Drawing.Point(1, 314);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(14, 13);
            this.label61.TabIndex = 207;
            this.label61.Text = "€";

            // --- label56 ---
            this.label56.AutoSize = true;
            this.label56.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label56.ForeColor = System.Drawing.Color.Green;
            this.label56.Location = new System.Drawing.Point(1, 277);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(14, 13);
            this.label56.TabIndex = 207;
            this.label56.Text = "€";

            // --- label51 ---
            this.label51.AutoSize = true;
            this.label51.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label51.ForeColor = System.Drawing.Color.Green;
            this.label51.Location = new System.Drawing.Point(1, 240);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(14, 13);
            this.label51.TabIndex = 207;
            this.label51.Text = "€";

            // --- label46 ---
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label46.ForeColor = System.Drawing.Color.Green;
            this.label46.Location = new System.Drawing.Point(1, 205);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(14, 13);
            this.label46.TabIndex = 207;
            this.label46.Text = "€";

            // --- label41 ---
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label41.ForeColor = System.Drawing.Color.Green;
            this.label41.Location = new System.Drawing.Point(1, 170);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(14, 13);
            this.label41.TabIndex = 207;
            this.label41.Text = "€";

            // --- label36 ---
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.ForeColor = System.Drawing.Color.Green;
            this.label36.Location = new System.Drawing.Point(1, 135);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(14, 13);
            this.label36.TabIndex = 207;
            this.label36.Text = "€";

            // --- label31 ---
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.ForeColor = System.Drawing.Color.Green;
            this.label31.Location = new System.Drawing.Point(1, 94);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(14, 13);
            this.label31.TabIndex = 207;
            this.label31.Text = "€";

            // --- label260 ---
            this.label260.AutoSize = true;
            this.label260.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label260.ForeColor = System.Drawing.Color.Green;
            this.label260.Location = new System.Drawing.Point(1, 40);
            this.label260.Name = "label260";
            this.label260.Size = new System.Drawing.Size(14, 13);
            this.label260.TabIndex = 207;
            this.label260.Text = "€";

            // --- label66 ---
            this.label66.AutoSize = true;
            this.label66.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label66.ForeColor = System.Drawing.Color.Green;
            this.label66.Location = new System.Drawing.Point(1, 2);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(14, 13);
            this.label66.TabIndex = 207;
            this.label66.Text = "€";

            // === panel8 — Spouse Current Year column ===
            this.panel8.Controls.Add(this.txt_rfoffshoregaintax80spouse_cy);
            this.panel8.Controls.Add(this.txt_rfoffshoregaintax60spouse_cy);
            this.panel8.Controls.Add(this.label24);
            this.panel8.Controls.Add(this.txt_caltotalringfencespouse_cy);
            this.panel8.Controls.Add(this.txt_rfoffshoregaintax23spouse_cy);
            this.panel8.Controls.Add(this.txt_rfoffshorepayttax23spouse_cy);
            this.panel8.Controls.Add(this.txt_rfoffshorepayttax20spouse_cy);
            this.panel8.Controls.Add(this.txt_rfflpgaintax23spouse_cy);
            this.panel8.Controls.Add(this.txt_rfflppayttax23spouse_cy);
            this.panel8.Controls.Add(this.txt_rfflppayttax20spouse_cy);
            this.panel8.Controls.Add(this.txt_ringfenceeudirtspouse_cy);
            this.panel8.Controls.Add(this.txt_ringfencedirtsec256spouse_cy);
            this.panel8.Controls.Add(this.txt_ringfencedirtspouse_cy);
            this.panel8.Location = new System.Drawing.Point(644, 46);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(117, 472);
            this.panel8.TabIndex = 211;

            // --- txt_rfoffshoregaintax80spouse_cy ---
            this.txt_rfoffshoregaintax80spouse_cy.Location = new System.Drawing.Point(3, 409);
            this.txt_rfoffshoregaintax80spouse_cy.Name = "txt_rfoffshoregaintax80spouse_cy";
            this.txt_rfoffshoregaintax80spouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rfoffshoregaintax80spouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rfoffshoregaintax80spouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rfoffshoregaintax80spouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfoffshoregaintax80spouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rfoffshoregaintax80spouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfoffshoregaintax80spouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_rfoffshoregaintax80spouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rfoffshoregaintax80spouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_rfoffshoregaintax80spouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rfoffshoregaintax80spouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_rfoffshoregaintax80spouse_cy.TabIndex = 23;
            this.txt_rfoffshoregaintax80spouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_rfoffshoregaintax80spouse_cy_Spin);
            this.txt_rfoffshoregaintax80spouse_cy.TextChanged += new System.EventHandler(this.txt_rfoffshoregaintax80spouse_cy_TextChanged);
            this.txt_rfoffshoregaintax80spouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_rfoffshoregaintax80spouse_cy_KeyPress);
            this.txt_rfoffshoregaintax80spouse_cy.Leave += new System.EventHandler(this.txt_rfoffshoregaintax80spouse_cy_Leave);

            // --- txt_rfoffshoregaintax60spouse_cy ---
            this.txt_rfoffshoregaintax60spouse_cy.Location = new System.Drawing.Point(3, 370);
            this.txt_rfoffshoregaintax60spouse_cy.Name = "txt_rfoffshoregaintax60spouse_cy";
            this.txt_rfoffshoregaintax60spouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rfoffshoregaintax60spouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rfoffshoregaintax60spouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rfoffshoregaintax60spouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfoffshoregaintax60spouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rfoffshoregaintax60spouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfoffshoregaintax60spouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_rfoffshoregaintax60spouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rfoffshoregaintax60spouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_rfoffshoregaintax60spouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rfoffshoregaintax60spouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_rfoffshoregaintax60spouse_cy.TabIndex = 22;
            this.txt_rfoffshoregaintax60spouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_rfoffshoregaintax60spouse_cy_Spin);
            this.txt_rfoffshoregaintax60spouse_cy.TextChanged += new System.EventHandler(this.txt_rfoffshoregaintax60spouse_cy_TextChanged);
            this.txt_rfoffshoregaintax60spouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_rfoffshoregaintax60spouse_cy_KeyPress);
            this.txt_rfoffshoregaintax60spouse_cy.Leave += new System.EventHandler(this.txt_rfoffshoregaintax60spouse_cy_Leave);

            // --- label24 (column header for spouse current year) ---
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(0, 0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(79, 13);
            this.label24.TabIndex = 206;
            this.label24.Text = "Current Year";

            // --- txt_caltotalringfencespouse_cy (readonly calculated total) ---
            this.txt_caltotalringfencespouse_cy.Location = new System.Drawing.Point(3, 447);
            this.txt_caltotalringfencespouse_cy.Name = "txt_caltotalringfencespouse_cy";
            this.txt_caltotalringfencespouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_caltotalringfencespouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_caltotalringfencespouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_caltotalringfencespouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_caltotalringfencespouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_caltotalringfencespouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_caltotalringfencespouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_caltotalringfencespouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_caltotalringfencespouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_caltotalringfencespouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_caltotalringfencespouse_cy.Properties.ReadOnly = true;
            this.txt_caltotalringfencespouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_caltotalringfencespouse_cy.TabIndex = 24;
            this.txt_caltotalringfencespouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_caltotalringfencespouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.txt_caltotalringfencespouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_caltotalringfencespouse_cy.Leave += new System.EventHandler(this.txt_ringfencedirtself_cy_Leave);

            // --- txt_rfoffshoregaintax23spouse_cy ---
            this.txt_rfoffshoregaintax23spouse_cy.Location = new System.Drawing.Point(3, 331);
            this.txt_rfoffshoregaintax23spouse_cy.Name = "txt_rfoffshoregaintax23spouse_cy";
            this.txt_rfoffshoregaintax23spouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rfoffshoregaintax23spouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rfoffshoregaintax23spouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rfoffshoregaintax23spouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfoffshoregaintax23spouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rfoffshoregaintax23spouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfoffshoregaintax23spouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_rfoffshoregaintax23spouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rfoffshoregaintax23spouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_rfoffshoregaintax23spouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rfoffshoregaintax23spouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_rfoffshoregaintax23spouse_cy.TabIndex = 21;
            this.txt_rfoffshoregaintax23spouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_rfoffshoregaintax23spouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.txt_rfoffshoregaintax23spouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_rfoffshoregaintax23spouse_cy.Leave += new System.EventHandler(this.txt_ringfencedirtself_cy_Leave);

            // --- txt_rfoffshorepayttax23spouse_cy ---
            this.txt_rfoffshorepayttax23spouse_cy.Location = new System.Drawing.Point(3, 294);
            this.txt_rfoffshorepayttax23spouse_cy.Name = "txt_rfoffshorepayttax23spouse_cy";
            this.txt_rfoffshorepayttax23spouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rfoffshorepayttax23spouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rfoffshorepayttax23spouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rfoffshorepayttax23spouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfoffshorepayttax23spouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rfoffshorepayttax23spouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfoffshorepayttax23spouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_rfoffshorepayttax23spouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rfoffshorepayttax23spouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_rfoffshorepayttax23spouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rfoffshorepayttax23spouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_rfoffshorepayttax23spouse_cy.TabIndex = 20;
            this.txt_rfoffshorepayttax23spouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_rfoffshorepayttax23spouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.txt_rfoffshorepayttax23spouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_rfoffshorepayttax23spouse_cy.Leave += new System.EventHandler(this.txt_ringfencedirtself_cy_Leave);

            // --- txt_rfoffshorepayttax20spouse_cy ---
            this.txt_rfoffshorepayttax20spouse_cy.Location = new System.Drawing.Point(3, 257);
            this.txt_rfoffshorepayttax20spouse_cy.Name = "txt_rfoffshorepayttax20spouse_cy";
            this.txt_rfoffshorepayttax20spouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rfoffshorepayttax20spouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rfoffshorepayttax20spouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rfoffshorepayttax20spouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfoffshorepayttax20spouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rfoffshorepayttax20spouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfoffshorepayttax20spouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_rfoffshorepayttax20spouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rfoffshorepayttax20spouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_rfoffshorepayttax20spouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rfoffshorepayttax20spouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_rfoffshorepayttax20spouse_cy.TabIndex = 19;
            this.txt_rfoffshorepayttax20spouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_rfoffshorepayttax20spouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.txt_rfoffshorepayttax20spouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_rfoffshorepayttax20spouse_cy.Leave += new System.EventHandler(this.txt_ringfencedirtself_cy_Leave);

            // --- txt_rfflpgaintax23spouse_cy ---
            this.txt_rfflpgaintax23spouse_cy.Location = new System.Drawing.Point(3, 222);
            this.txt_rfflpgaintax23spouse_cy.Name = "txt_rfflpgaintax23spouse_cy";
            this.txt_rfflpgaintax23spouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rfflpgaintax23spouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rfflpgaintax23spouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rfflpgaintax23spouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfflpgaintax23spouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rfflpgaintax23spouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfflpgaintax23spouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_rfflpgaintax23spouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rfflpgaintax23spouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_rfflpgaintax23spouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rfflpgaintax23spouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_rfflpgaintax23spouse_cy.TabIndex = 18;
            this.txt_rfflpgaintax23spouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_rfflpgaintax23spouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.txt_rfflpgaintax23spouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_rfflpgaintax23spouse_cy.Leave += new System.EventHandler(this.txt_ringfencedirtself_cy_Leave);

            // --- txt_rfflppayttax23spouse_cy ---
            this.txt_rfflppayttax23spouse_cy.Location = new System.Drawing.Point(3, 187);
            this.txt_rfflppayttax23spouse_cy.Name = "txt_rfflppayttax23spouse_cy";
            this.txt_rfflppayttax23spouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rfflppayttax23spouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rfflppayttax23spouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rfflppayttax23spouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfflppayttax23spouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rfflppayttax23spouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfflppayttax23spouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_rfflppayttax23spouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rfflppayttax23spouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_rfflppayttax23spouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rfflppayttax23spouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_rfflppayttax23spouse_cy.TabIndex = 17;
            this.txt_rfflppayttax23spouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_rfflppayttax23spouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.txt_rfflppayttax23spouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_rfflppayttax23spouse_cy.Leave += new System.EventHandler(this.txt_ringfencedirtself_cy_Leave);

            // --- txt_rfflppayttax20spouse_cy ---
            this.txt_rfflppayttax20spouse_cy.Location = new System.Drawing.Point(3, 151);
            this.txt_rfflppayttax20spouse_cy.Name = "txt_rfflppayttax20spouse_cy";
            this.txt_rfflppayttax20spouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rfflppayttax20spouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rfflppayttax20spouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rfflppayttax20spouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfflppayttax20spouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rfflppayttax20spouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfflppayttax20spouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_rfflppayttax20spouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rfflppayttax20spouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_rfflppayttax20spouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rfflppayttax20spouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_rfflppayttax20spouse_cy.TabIndex = 16;
            this.txt_rfflppayttax20spouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_rfflppayttax20spouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.txt_rfflppayttax20spouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_rfflppayttax20spouse_cy.Leave += new System.EventHandler(this.txt_ringfencedirtself_cy_Leave);

            // --- txt_ringfenceeudirtspouse_cy ---
            this.txt_ringfenceeudirtspouse_cy.Location = new System.Drawing.Point(3, 110);
            this.txt_ringfenceeudirtspouse_cy.Name = "txt_ringfenceeudirtspouse_cy";
            this.txt_ringfenceeudirtspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ringfenceeudirtspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ringfenceeudirtspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_ringfenceeudirtspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ringfenceeudirtspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_ringfenceeudirtspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ringfenceeudirtspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_ringfenceeudirtspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_ringfenceeudirtspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_ringfenceeudirtspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ringfenceeudirtspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_ringfenceeudirtspouse_cy.TabIndex = 15;
            this.txt_ringfenceeudirtspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_ringfenceeudirtspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.txt_ringfenceeudirtspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_ringfenceeudirtspouse_cy.Leave += new System.EventHandler(this.txt_ringfencedirtself_cy_Leave);

            // --- txt_ringfencedirtsec256spouse_cy ---
            this.txt_ringfencedirtsec256spouse_cy.Location = new System.Drawing.Point(3, 57);
            this.txt_ringfencedirtsec256spouse_cy.Name = "txt_ringfencedirtsec256spouse_cy";
            this.txt_ringfencedirtsec256spouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ringfencedirtsec256spouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ringfencedirtsec256spouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_ringfencedirtsec256spouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ringfencedirtsec256spouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_ringfencedirtsec256spouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ringfencedirtsec256spouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_ringfencedirtsec256spouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_ringfencedirtsec256spouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_ringfencedirtsec256spouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ringfencedirtsec256spouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_ringfencedirtsec256spouse_cy.TabIndex = 14;
            this.txt_ringfencedirtsec256spouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_ringfencedirtsec256spouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.txt_ringfencedirtsec256spouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_ringfencedirtsec256spouse_cy.Leave += new System.EventHandler(this.txt_ringfencedirtself_cy_Leave);

            // --- txt_ringfencedirtspouse_cy ---
            this.txt_ringfencedirtspouse_cy.Location = new System.Drawing.Point(3, 19);
            this.txt_ringfencedirtspouse_cy.Name = "txt_ringfencedirtspouse_cy";
            this.txt_ringfencedirtspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ringfencedirtspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ringfencedirtspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_ringfencedirtspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ringfencedirtspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_ringfencedirtspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ringfencedirtspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_ringfencedirtspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_ringfencedirtspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_ringfencedirtspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ringfencedirtspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_ringfencedirtspouse_cy.TabIndex = 13;
            this.txt_ringfencedirtspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_ringfencedirtspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.txt_ringfencedirtspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_ringfencedirtspouse_cy.Leave += new System.EventHandler(this.txt_ringfencedirtself_cy_Leave);

            // === panel7 — Spouse Last Year column (readonly) ===
            this.panel7.Controls.Add(this.txt_rfoffshoregaintax80spouse_ly);
            this.panel7.Controls.Add(this.txt_rfoffshoregaintax60spouse_ly);
            this.panel7.Controls.Add(this.label23);
            this.panel7.Controls.Add(this.txt_caltotalringfencespouse_ly);
            this.panel7.Controls.Add(this.txt_rfoffshoregaintax23spouse_ly);
            this.panel7.Controls.Add(this.txt_rfoffshorepayttax23spouse_ly);
            this.panel7.Controls.Add(this.txt_rfoffshorepayttax20spouse_ly);
            this.panel7.Controls.Add(this.txt_rfflpgaintax23spouse_ly);
            this.panel7.Controls.Add(this.txt_rfflppayttax23spouse_ly);
            this.panel7.Controls.Add(this.txt_rfflppayttax20spouse_ly);
            this.panel7.Controls.Add(this.txt_ringfenceeudirtspouse_ly);
            this.panel7.Controls.Add(this.txt_ringfencedirtsec256spouse_ly);
            this.panel7.Controls.Add(this.txt_ringfencedirtspouse_ly);
            this.panel7.Location = new System.Drawing.Point(520, 46);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(119, 472);
            this.panel7.TabIndex = 210;

            // --- txt_rfoffshoregaintax80spouse_ly (readonly) ---
            this.txt_rfoffshoregaintax80spouse_ly.Location = new System.Drawing.Point(4, 409);
            this.txt_rfoffshoregaintax80spouse_ly.Name = "txt_rfoffshoregaintax80spouse_ly";
            this.txt_rfoffshoregaintax80spouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rfoffshoregaintax80spouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rfoffshoregaintax80spouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_rfoffshoregaintax80spouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_rfoffshoregaintax80spouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_rfoffshoregaintax80spouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfoffshoregaintax80spouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_rfoffshoregaintax80spouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfoffshoregaintax80spouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_rfoffshoregaintax80spouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rfoffshoregaintax80spouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rfoffshoregaintax80spouse_ly.Properties.ReadOnly = true;
            this.txt_rfoffshoregaintax80spouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_rfoffshoregaintax80spouse_ly.TabIndex = 207;
            this.txt_rfoffshoregaintax80spouse_ly.TabStop = false;

            // --- txt_rfoffshoregaintax60spouse_ly (readonly) ---
            this.txt_rfoffshoregaintax60spouse_ly.Location = new System.Drawing.Point(4, 370);
            this.txt_rfoffshoregaintax60spouse_ly.Name = "txt_rfoffshoregaintax60spouse_ly";
            this.txt_rfoffshoregaintax60spouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rfoffshoregaintax60spouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rfoffshoregaintax60spouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_rfoffshoregaintax60spouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_rfoffshoregaintax60spouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_rfoffshoregaintax60spouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfoffshoregaintax60spouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_rfoffshoregaintax60spouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfoffshoregaintax60spouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_rfoffshoregaintax60spouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rfoffshoregaintax60spouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rfoffshoregaintax60spouse_ly.Properties.ReadOnly = true;
            this.txt_rfoffshoregaintax60spouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_rfoffshoregaintax60spouse_ly.TabIndex = 206;
            this.txt_rfoffshoregaintax60spouse_ly.TabStop = false;

            // --- label23 (column header for spouse last year) ---
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(3, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(60, 13);
            this.label23.TabIndex = 205;
            this.label23.Text = "Last Year";

            // --- txt_caltotalringfencespouse_ly (readonly) ---
            this.txt_caltotalringfencespouse_ly.Location = new System.Drawing.Point(4, 447);
            this.txt_caltotalringfencespouse_ly.Name = "txt_caltotalringfencespouse_ly";
            this.txt_caltotalringfencespouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_caltotalringfencespouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_caltotalringfencespouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_caltotalringfencespouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_caltotalringfencespouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_caltotalringfencespouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_caltotalringfencespouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_caltotalringfencespouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_caltotalringfencespouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_caltotalringfencespouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_caltotalringfencespouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_caltotalringfencespouse_ly.Properties.ReadOnly = true;
            this.txt_caltotalringfencespouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_caltotalringfencespouse_ly.TabIndex = 204;
            this.txt_caltotalringfencespouse_ly.TabStop = false;

            // --- txt_rfoffshoregaintax23spouse_ly (readonly) ---
            this.txt_rfoffshoregaintax23spouse_ly.Location = new System.Drawing.Point(4, 331);
            this.txt_rfoffshoregaintax23spouse_ly.Name = "txt_rfoffshoregaintax23spouse_ly";
            this.txt_rfoffshoregaintax23spouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rfoffshoregaintax23spouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rfoffshoregaintax23spouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_rfoffshoregaintax23spouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_rfoffshoregaintax23spouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_rfoffshoregaintax23spouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfoffshoregaintax23spouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_rfoffshoregaintax23spouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfoffshoregaintax23spouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_rfoffshoregaintax23spouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rfoffshoregaintax23spouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rfoffshoregaintax23spouse_ly.Properties.ReadOnly = true;
            this.txt_rfoffshoregaintax23spouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_rfoffshoregaintax23spouse_ly.TabIndex = 204;
            this.txt_rfoffshoregaintax23spouse_ly.TabStop = false;

            // --- txt_rfoffshorepayttax23spouse_ly (readonly) ---
            this.txt_rfoffshorepayttax23spouse_ly.Location = new System.Drawing.Point(4, 294);
            this.txt_rfoffshorepayttax23spouse_ly.Name = "txt_rfoffshorepayttax23spouse_ly";
            this.txt_rfoffshorepayttax23spouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rfoffshorepayttax23spouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rfoffshorepayttax23spouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_rfoffshorepayttax23spouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_rfoffshorepayttax23spouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_rfoffshorepayttax23spouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfoffshorepayttax23spouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_rfoffshorepayttax23spouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfoffshorepayttax23spouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_rfoffshorepayttax23spouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rfoffshorepayttax23spouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rfoffshorepayttax23spouse_ly.Properties.ReadOnly = true;
            this.txt_rfoffshorepayttax23spouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_rfoffshorepayttax23spouse_ly.TabIndex = 204;
            this.txt_rfoffshorepayttax23spouse_ly.TabStop = false;

            // --- txt_rfoffshorepayttax20spouse_ly (readonly) ---
            this.txt_rfoffshorepayttax20spouse_ly.Location = new System.Drawing.Point(4, 257);
            this.txt_rfoffshorepayttax20spouse_ly.Name = "txt_rfoffshorepayttax20spouse_ly";
            this.txt_rfoffshorepayttax20spouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rfoffshorepayttax20spouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rfoffshorepayttax20spouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_rfoffshorepayttax20spouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_rfoffshorepayttax20spouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_rfoffshorepayttax20spouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfoffshorepayttax20spouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_rfoffshorepayttax20spouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfoffshorepayttax20spouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_rfoffshorepayttax20spouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rfoffshorepayttax20spouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rfoffshorepayttax20spouse_ly.Properties.ReadOnly = true;
            this.txt_rfoffshorepayttax20spouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_rfoffshorepayttax20spouse_ly.TabIndex = 204;
            this.txt_rfoffshorepayttax20spouse_ly.TabStop = false;

            // --- txt_rfflpgaintax23spouse_ly (readonly) ---
            this.txt_rfflpgaintax23spouse_ly.Location = new System.Drawing.Point(4, 222);
            this.txt_rfflpgaintax23spouse_ly.Name = "txt_rfflpgaintax23spouse_ly";
            this.txt_rfflpgaintax23spouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rfflpgaintax23spouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rfflpgaintax23spouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_rfflpgaintax23spouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_rfflpgaintax23spouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_rfflpgaintax23spouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfflpgaintax23spouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_rfflpgaintax23spouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfflpgaintax23spouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_rfflpgaintax23spouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rfflpgaintax23spouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rfflpgaintax23spouse_ly.Properties.ReadOnly = true;
            this.txt_rfflpgaintax23spouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_rfflpgaintax23spouse_ly.TabIndex = 204;
            this.txt_rfflpgaintax23spouse_ly.TabStop = false;

            // --- txt_rfflppayttax23spouse_ly (readonly) ---
            this.txt_rfflppayttax23spouse_ly.Location = new System.Drawing.Point(4, 187);
            this.txt_rfflppayttax23spouse_ly.Name = "txt_rfflppayttax23spouse_ly";
            this.txt_rfflppayttax23spouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rfflppayttax23spouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rfflppayttax23spouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_rfflppayttax23spouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_rfflppayttax23spouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_rfflppayttax23spouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfflppayttax23spouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_rfflppayttax23spouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfflppayttax23spouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_rfflppayttax23spouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rfflppayttax23spouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rfflppayttax23spouse_ly.Properties.ReadOnly = true;
            this.txt_rfflppayttax23spouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_rfflppayttax23spouse_ly.TabIndex = 204;
            this.txt_rfflppayttax23spouse_ly.TabStop = false;

            // --- txt_rfflppayttax20spouse_ly (readonly) ---
            this.txt_rfflppayttax20spouse_ly.Location = new System.Drawing.Point(4, 151);
            this.txt_rfflppayttax20spouse_ly.Name = "txt_rfflppayttax20spouse_ly";
            this.txt_rfflppayttax20spouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rfflppayttax20spouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rfflppayttax20spouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_rfflppayttax20spouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_rfflppayttax20spouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_rfflppayttax20spouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfflppayttax20spouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_rfflppayttax20spouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfflppayttax20spouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_rfflppayttax20spouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rfflppayttax20spouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rfflppayttax20spouse_ly.Properties.ReadOnly = true;
            this.txt_rfflppayttax20spouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_rfflppayttax20spouse_ly.TabIndex = 204;
            this.txt_rfflppayttax20spouse_ly.TabStop = false;

            // --- txt_ringfenceeudirtspouse_ly (readonly) ---
            this.txt_ringfenceeudirtspouse_ly.Location = new System.Drawing.Point(4, 110);
            this.txt_ringfenceeudirtspouse_ly.Name = "txt_ringfenceeudirtspouse_ly";
            this.txt_ringfenceeudirtspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ringfenceeudirtspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ringfenceeudirtspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_ringfenceeudirtspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_ringfenceeudirtspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_ringfenceeudirtspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ringfenceeudirtspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_ringfenceeudirtspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ringfenceeudirtspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_ringfenceeudirtspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_ringfenceeudirtspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ringfenceeudirtspouse_ly.Properties.ReadOnly = true;
            this.txt_ringfenceeudirtspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_ringfenceeudirtspouse_ly.TabIndex = 204;
            this.txt_ringfenceeudirtspouse_ly.TabStop = false;

            // --- txt_ringfencedirtsec256spouse_ly (readonly) ---
            this.txt_ringfencedirtsec256spouse_ly.Location = new System.Drawing.Point(4, 57);
            this.txt_ringfencedirtsec256spouse_ly.Name = "txt_ringfencedirtsec256spouse_ly";
            this.txt_ringfencedirtsec256spouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ringfencedirtsec256spouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ringfencedirtsec256spouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
        }
    }
}
