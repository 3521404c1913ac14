namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2020
    {
        private void InitializeComponentPart25()
        {

            this.txt_FilmCertamountspouse7.Size = new System.Drawing.Size(112, 20);
            this.txt_FilmCertamountspouse7.TabIndex = 24;
            this.txt_FilmCertamountspouse7.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_FilmCertamountspouse7.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_FilmCertamountspouse7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_FilmCertamountspouse7.Leave += new System.EventHandler(this.txt_amount_Leave);
            // 
            // txt_FilmCertamountspouse6
            // 
            this.txt_FilmCertamountspouse6.Location = new System.Drawing.Point(2, 147);
            this.txt_FilmCertamountspouse6.Name = "txt_FilmCertamountspouse6";
            this.txt_FilmCertamountspouse6.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_FilmCertamountspouse6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txt_FilmCertamountspouse6.Properties.DisplayFormat.FormatString = "{######}";
            this.txt_FilmCertamountspouse6.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_FilmCertamountspouse6.Properties.EditFormat.FormatString = "{######}";
            this.txt_FilmCertamountspouse6.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_FilmCertamountspouse6.Properties.Mask.EditMask = "######";
            this.txt_FilmCertamountspouse6.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_FilmCertamountspouse6.Properties.Mask.PlaceHolder = ' ';
            this.txt_FilmCertamountspouse6.Properties.Mask.ShowPlaceHolders = false;
            this.txt_FilmCertamountspouse6.Size = new System.Drawing.Size(112, 20);
            this.txt_FilmCertamountspouse6.TabIndex = 23;
            this.txt_FilmCertamountspouse6.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_FilmCertamountspouse6.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_FilmCertamountspouse6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_FilmCertamountspouse6.Leave += new System.EventHandler(this.txt_amount_Leave);
            // 
            // txt_FilmCertamountspouse5
            // 
            this.txt_FilmCertamountspouse5.Location = new System.Drawing.Point(2, 126);
            this.txt_FilmCertamountspouse5.Name = "txt_FilmCertamountspouse5";
            this.txt_FilmCertamountspouse5.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_FilmCertamountspouse5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txt_FilmCertamountspouse5.Properties.DisplayFormat.FormatString = "{######}";
            this.txt_FilmCertamountspouse5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_FilmCertamountspouse5.Properties.EditFormat.FormatString = "{######}";
            this.txt_FilmCertamountspouse5.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_FilmCertamountspouse5.Properties.Mask.EditMask = "######";
            this.txt_FilmCertamountspouse5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_FilmCertamountspouse5.Properties.Mask.PlaceHolder = ' ';
            this.txt_FilmCertamountspouse5.Properties.Mask.ShowPlaceHolders = false;
            this.txt_FilmCertamountspouse5.Size = new System.Drawing.Size(112, 20);
            this.txt_FilmCertamountspouse5.TabIndex = 22;
            this.txt_FilmCertamountspouse5.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_FilmCertamountspouse5.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_FilmCertamountspouse5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_FilmCertamountspouse5.Leave += new System.EventHandler(this.txt_amount_Leave);
            // 
            // txt_FilmCertamountspouse4
            // 
            this.txt_FilmCertamountspouse4.Location = new System.Drawing.Point(2, 105);
            this.txt_FilmCertamountspouse4.Name = "txt_FilmCertamountspouse4";
            this.txt_FilmCertamountspouse4.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_FilmCertamountspouse4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txt_FilmCertamountspouse4.Properties.DisplayFormat.FormatString = "{######}";
            this.txt_FilmCertamountspouse4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_FilmCertamountspouse4.Properties.EditFormat.FormatString = "{######}";
            this.txt_FilmCertamountspouse4.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_FilmCertamountspouse4.Properties.Mask.EditMask = "######";
            this.txt_FilmCertamountspouse4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_FilmCertamountspouse4.Properties.Mask.PlaceHolder = ' ';
            this.txt_FilmCertamountspouse4.Properties.Mask.ShowPlaceHolders = false;
            this.txt_FilmCertamountspouse4.Size = new System.Drawing.Size(112, 20);
            this.txt_FilmCertamountspouse4.TabIndex = 21;
            this.txt_FilmCertamountspouse4.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_FilmCertamountspouse4.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_FilmCertamountspouse4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_FilmCertamountspouse4.Leave += new System.EventHandler(this.txt_amount_Leave);
            // 
            // txt_FilmCertamountspouse3
            // 
            this.txt_FilmCertamountspouse3.Location = new System.Drawing.Point(2, 84);
            this.txt_FilmCertamountspouse3.Name = "txt_FilmCertamountspouse3";
            this.txt_FilmCertamountspouse3.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_FilmCertamountspouse3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txt_FilmCertamountspouse3.Properties.DisplayFormat.FormatString = "{######}";
            this.txt_FilmCertamountspouse3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_FilmCertamountspouse3.Properties.EditFormat.FormatString = "{######}";
            this.txt_FilmCertamountspouse3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_FilmCertamountspouse3.Properties.Mask.EditMask = "######";
            this.txt_FilmCertamountspouse3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_FilmCertamountspouse3.Properties.Mask.PlaceHolder = ' ';
            this.txt_FilmCertamountspouse3.Properties.Mask.ShowPlaceHolders = false;
            this.txt_FilmCertamountspouse3.Size = new System.Drawing.Size(112, 20);
            this.txt_FilmCertamountspouse3.TabIndex = 20;
            this.txt_FilmCertamountspouse3.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_FilmCertamountspouse3.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_FilmCertamountspouse3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_FilmCertamountspouse3.Leave += new System.EventHandler(this.txt_amount_Leave);
            // 
            // txt_FilmCertamountspouse2
            // 
            this.txt_FilmCertamountspouse2.Location = new System.Drawing.Point(2, 63);
            this.txt_FilmCertamountspouse2.Name = "txt_FilmCertamountspouse2";
            this.txt_FilmCertamountspouse2.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_FilmCertamountspouse2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txt_FilmCertamountspouse2.Properties.DisplayFormat.FormatString = "{######}";
            this.txt_FilmCertamountspouse2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_FilmCertamountspouse2.Properties.EditFormat.FormatString = "{######}";
            this.txt_FilmCertamountspouse2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_FilmCertamountspouse2.Properties.Mask.EditMask = "######";
            this.txt_FilmCertamountspouse2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_FilmCertamountspouse2.Properties.Mask.PlaceHolder = ' ';
            this.txt_FilmCertamountspouse2.Properties.Mask.ShowPlaceHolders = false;
            this.txt_FilmCertamountspouse2.Size = new System.Drawing.Size(112, 20);
            this.txt_FilmCertamountspouse2.TabIndex = 19;
            this.txt_FilmCertamountspouse2.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_FilmCertamountspouse2.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_FilmCertamountspouse2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_FilmCertamountspouse2.Leave += new System.EventHandler(this.txt_amount_Leave);
            // 
            // txt_FilmCertamountspouse1
            // 
            this.txt_FilmCertamountspouse1.Location = new System.Drawing.Point(2, 42);
            this.txt_FilmCertamountspouse1.Name = "txt_FilmCertamountspouse1";
            this.txt_FilmCertamountspouse1.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_FilmCertamountspouse1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txt_FilmCertamountspouse1.Properties.DisplayFormat.FormatString = "{######}";
            this.txt_FilmCertamountspouse1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_FilmCertamountspouse1.Properties.EditFormat.FormatString = "{######}";
            this.txt_FilmCertamountspouse1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_FilmCertamountspouse1.Properties.Mask.EditMask = "######";
            this.txt_FilmCertamountspouse1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_FilmCertamountspouse1.Properties.Mask.PlaceHolder = ' ';
            this.txt_FilmCertamountspouse1.Properties.Mask.ShowPlaceHolders = false;
            this.txt_FilmCertamountspouse1.Size = new System.Drawing.Size(112, 20);
            this.txt_FilmCertamountspouse1.TabIndex = 18;
            this.txt_FilmCertamountspouse1.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_FilmCertamountspouse1.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_FilmCertamountspouse1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_FilmCertamountspouse1.Leave += new System.EventHandler(this.txt_amount_Leave);
            // 
            // txt_amtfilmspouse_cy
            // 
            this.txt_amtfilmspouse_cy.Location = new System.Drawing.Point(2, 18);
            this.txt_amtfilmspouse_cy.Name = "txt_amtfilmspouse_cy";
            this.txt_amtfilmspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtfilmspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtfilmspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtfilmspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtfilmspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtfilmspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtfilmspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amtfilmspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtfilmspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtfilmspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtfilmspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_amtfilmspouse_cy.TabIndex = 17;
            this.txt_amtfilmspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_amtfilmspouse_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_amtfilmspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_amtfilmspouse_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            // 
            // panel64
            // 
            this.panel64.Controls.Add(this.label302);
            this.panel64.Controls.Add(this.txt_amtfilmspouse_ly);
            this.panel64.Location = new System.Drawing.Point(520, 47);
            this.panel64.Name = "panel64";
            this.panel64.Size = new System.Drawing.Size(116, 79);
            this.panel64.TabIndex = 209;
            // 
            // label302
            // 
            this.label302.AutoSize = true;
            this.label302.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label302.Location = new System.Drawing.Point(0, 0);
            this.label302.Name = "label302";
            this.label302.Size = new System.Drawing.Size(60, 13);
            this.label302.TabIndex = 205;
            this.label302.Text = "Last Year";
            // 
            // txt_amtfilmspouse_ly
            // 
            this.txt_amtfilmspouse_ly.Location = new System.Drawing.Point(2, 18);
            this.txt_amtfilmspouse_ly.Name = "txt_amtfilmspouse_ly";
            this.txt_amtfilmspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtfilmspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtfilmspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_amtfilmspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_amtfilmspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtfilmspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtfilmspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtfilmspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtfilmspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_amtfilmspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtfilmspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtfilmspouse_ly.Properties.ReadOnly = true;
            this.txt_amtfilmspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_amtfilmspouse_ly.TabIndex = 202;
            this.txt_amtfilmspouse_ly.TabStop = false;
            // 
            // panel63
            // 
            this.panel63.Controls.Add(this.label301);
            this.panel63.Controls.Add(this.txt_FilmCertamountself10);
            this.panel63.Controls.Add(this.txt_FilmCertamountself9);
            this.panel63.Controls.Add(this.txt_FilmCertamountself8);
            this.panel63.Controls.Add(this.txt_FilmCertamountself7);
            this.panel63.Controls.Add(this.txt_FilmCertamountself6);
            this.panel63.Controls.Add(this.txt_FilmCertamountself5);
            this.panel63.Controls.Add(this.txt_FilmCertamountself4);
            this.panel63.Controls.Add(this.txt_FilmCertamountself3);
            this.panel63.Controls.Add(this.txt_FilmCertamountself2);
            this.panel63.Controls.Add(this.txt_FilmCertamountself1);
            this.panel63.Controls.Add(this.txt_amtfilmself_cy);
            this.panel63.Location = new System.Drawing.Point(385, 47);
            this.panel63.Name = "panel63";
            this.panel63.Size = new System.Drawing.Size(117, 253);
            this.panel63.TabIndex = 208;
            // 
            // label301
            // 
            this.label301.AutoSize = true;
            this.label301.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label301.Location = new System.Drawing.Point(1, 0);
            this.label301.Name = "label301";
            this.label301.Size = new System.Drawing.Size(79, 13);
            this.label301.TabIndex = 206;
            this.label301.Text = "Current Year";
            // 
            // txt_FilmCertamountself10
            // 
            this.txt_FilmCertamountself10.Location = new System.Drawing.Point(3, 231);
            this.txt_FilmCertamountself10.Name = "txt_FilmCertamountself10";
            this.txt_FilmCertamountself10.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_FilmCertamountself10.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txt_FilmCertamountself10.Properties.DisplayFormat.FormatString = "{######}";
            this.txt_FilmCertamountself10.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_FilmCertamountself10.Properties.EditFormat.FormatString = "{######}";
            this.txt_FilmCertamountself10.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_FilmCertamountself10.Properties.Mask.EditMask = "######";
            this.txt_FilmCertamountself10.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_FilmCertamountself10.Properties.Mask.PlaceHolder = ' ';
            this.txt_FilmCertamountself10.Properties.Mask.ShowPlaceHolders = false;
            this.txt_FilmCertamountself10.Size = new System.Drawing.Size(112, 20);
            this.txt_FilmCertamountself10.TabIndex = 11;
            this.txt_FilmCertamountself10.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_FilmCertamountself10.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_FilmCertamountself10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_FilmCertamountself10.Leave += new System.EventHandler(this.txt_amount_Leave);
            // 
            // txt_FilmCertamountself9
            // 
            this.txt_FilmCertamountself9.Location = new System.Drawing.Point(3, 210);
            this.txt_FilmCertamountself9.Name = "txt_FilmCertamountself9";
            this.txt_FilmCertamountself9.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_FilmCertamountself9.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txt_FilmCertamountself9.Properties.DisplayFormat.FormatString = "{######}";
            this.txt_FilmCertamountself9.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_FilmCertamountself9.Properties.EditFormat.FormatString = "{######}";
            this.txt_FilmCertamountself9.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_FilmCertamountself9.Properties.Mask.EditMask = "######";
            this.txt_FilmCertamountself9.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_FilmCertamountself9.Properties.Mask.PlaceHolder = ' ';
            this.txt_FilmCertamountself9.Properties.Mask.ShowPlaceHolders = false;
            this.txt_FilmCertamountself9.Size = new System.Drawing.Size(112, 20);
            this.txt_FilmCertamountself9.TabIndex = 10;
            this.txt_FilmCertamountself9.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_FilmCertamountself9.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_FilmCertamountself9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_FilmCertamountself9.Leave += new System.EventHandler(this.txt_amount_Leave);
            // 
            // txt_FilmCertamountself8
            // 
            this.txt_FilmCertamountself8.Location = new System.Drawing.Point(3, 189);
            this.txt_FilmCertamountself8.Name = "txt_FilmCertamountself8";
            this.txt_FilmCertamountself8.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_FilmCertamountself8.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txt_FilmCertamountself8.Properties.DisplayFormat.FormatString = "{######}";
            this.txt_FilmCertamountself8.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_FilmCertamountself8.Properties.EditFormat.FormatString = "{######}";
            this.txt_FilmCertamountself8.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_FilmCertamountself8.Properties.Mask.EditMask = "######";
            this.txt_FilmCertamountself8.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_FilmCertamountself8.Properties.Mask.PlaceHolder = ' ';
            this.txt_FilmCertamountself8.Properties.Mask.ShowPlaceHolders = false;
            this.txt_FilmCertamountself8.Size = new System.Drawing.Size(112, 20);
            this.txt_FilmCertamountself8.TabIndex = 9;
            this.txt_FilmCertamountself8.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_FilmCertamountself8.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_FilmCertamountself8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_FilmCertamountself8.Leave += new System.EventHandler(this.txt_amount_Leave);
            // 
            // txt_FilmCertamountself7
            // 
            this.txt_FilmCertamountself7.Location = new System.Drawing.Point(3, 168);
            this.txt_FilmCertamountself7.Name = "txt_FilmCertamountself7";
            this.txt_FilmCertamountself7.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_FilmCertamountself7.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txt_FilmCertamountself7.Properties.DisplayFormat.FormatString = "{######}";
            this.txt_FilmCertamountself7.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_FilmCertamountself7.Properties.EditFormat.FormatString = "{######}";
            this.txt_FilmCertamountself7.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_FilmCertamountself7.Properties.Mask.EditMask = "######";
            this.txt_FilmCertamountself7.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_FilmCertamountself7.Properties.Mask.PlaceHolder = ' ';
            this.txt_FilmCertamountself7.Properties.Mask.ShowPlaceHolders = false;
            this.txt_FilmCertamountself7.Size = new System.Drawing.Size(112, 20);
            this.txt_FilmCertamountself7.TabIndex = 8;
            this.txt_FilmCertamountself7.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_FilmCertamountself7.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_FilmCertamountself7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_FilmCertamountself7.Leave += new System.EventHandler(this.txt_amount_Leave);
            // 
            // txt_FilmCertamountself6
            // 
            this.txt_FilmCertamountself6.Location = new System.Drawing.Point(3, 147);
            this.txt_FilmCertamountself6.Name = "txt_FilmCertamountself6";
            this.txt_FilmCertamountself6.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_FilmCertamountself6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txt_FilmCertamountself6.Properties.DisplayFormat.FormatString = "{######}";
            this.txt_FilmCertamountself6.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_FilmCertamountself6.Properties.EditFormat.FormatString = "{######}";
            this.txt_FilmCertamountself6.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_FilmCertamountself6.Properties.Mask.EditMask = "######";
            this.txt_FilmCertamountself6.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_FilmCertamountself6.Properties.Mask.PlaceHolder = ' ';
            this.txt_FilmCertamountself6.Properties.Mask.ShowPlaceHolders = false;
            this.txt_FilmCertamountself6.Size = new System.Drawing.Size(112, 20);
            this.txt_FilmCertamountself6.TabIndex = 7;
            this.txt_FilmCertamountself6.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_FilmCertamountself6.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_FilmCertamountself6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_FilmCertamountself6.Leave += new System.EventHandler(this.txt_amount_Leave);
            // 
            // txt_FilmCertamountself5
            // 
            this.txt_FilmCertamountself5.Location = new System.Drawing.Point(3, 126);
            this.txt_FilmCertamountself5.Name = "txt_FilmCertamountself5";
            this.txt_FilmCertamountself5.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_FilmCertamountself5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txt_FilmCertamountself5.Properties.DisplayFormat.FormatString = "{######}";
            this.txt_FilmCertamountself5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_FilmCertamountself5.Properties.EditFormat.FormatString = "{######}";
            this.txt_FilmCertamountself5.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_FilmCertamountself5.Properties.Mask.EditMask = "######";
            this.txt_FilmCertamountself5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_FilmCertamountself5.Properties.Mask.PlaceHolder = ' ';
            this.txt_FilmCertamountself5.Properties.Mask.ShowPlaceHolders = false;
            this.txt_FilmCertamountself5.Size = new System.Drawing.Size(112, 20);
            this.txt_FilmCertamountself5.TabIndex = 6;
            this.txt_FilmCertamountself5.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_FilmCertamountself5.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_FilmCertamountself5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_FilmCertamountself5.Leave += new System.EventHandler(this.txt_amount_Leave);
            // 
            // txt_FilmCertamountself4
            // 
            this.txt_FilmCertamountself4.Location = new System.Drawing.Point(3, 105);
            this.txt_FilmCertamountself4.Name = "txt_FilmCertamountself4";
            this.txt_FilmCertamountself4.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_FilmCertamountself4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txt_FilmCertamountself4.Properties.DisplayFormat.FormatString = "{######}";
            this.txt_FilmCertamountself4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_FilmCertamountself4.Properties.EditFormat.FormatString = "{######}";
            this.txt_FilmCertamountself4.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_FilmCertamountself4.Properties.Mask.EditMask = "######";
            this.txt_FilmCertamountself4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_FilmCertamountself4.Properties.Mask.PlaceHolder = ' ';
            this.txt_FilmCertamountself4.Properties.Mask.ShowPlaceHolders = false;
            this.txt_FilmCertamountself4.Size = new System.Drawing.Size(112, 20);
            this.txt_FilmCertamountself4.TabIndex = 5;
            this.txt_FilmCertamountself4.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_FilmCertamountself4.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_FilmCertamountself4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_FilmCertamountself4.Leave += new System.EventHandler(this.txt_amount_Leave);
            // 
            // txt_FilmCertamountself3
            // 
            this.txt_FilmCertamountself3.Location = new System.Drawing.Point(3, 84);
            this.txt_FilmCertamountself3.Name = "txt_FilmCertamountself3";
            this.txt_FilmCertamountself3.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_FilmCertamountself3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txt_FilmCertamountself3.Properties.DisplayFormat.FormatString = "{######}";
            this.txt_FilmCertamountself3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_FilmCertamountself3.Properties.EditFormat.FormatString = "{######}";
            this.txt_FilmCertamountself3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_FilmCertamountself3.Properties.Mask.EditMask = "######";
            this.txt_FilmCertamountself3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_FilmCertamountself3.Properties.Mask.PlaceHolder = ' ';
            this.txt_FilmCertamountself3.Properties.Mask.ShowPlaceHolders = false;
            this.txt_FilmCertamountself3.Size = new System.Drawing.Size(112, 20);
            this.txt_FilmCertamountself3.TabIndex = 4;
            this.txt_FilmCertamountself3.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_FilmCertamountself3.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_FilmCertamountself3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_FilmCertamountself3.Leave += new System.EventHandler(this.txt_amount_Leave);
            // 
            // txt_FilmCertamountself2
            // 
            this.txt_FilmCertamountself2.Location = new System.Drawing.Point(3, 63);
            this.txt_FilmCertamountself2.Name = "txt_FilmCertamountself2";
            this.txt_FilmCertamountself2.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_FilmCertamountself2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txt_FilmCertamountself2.Properties.DisplayFormat.FormatString = "{######}";
            this.txt_FilmCertamountself2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_FilmCertamountself2.Properties.EditFormat.FormatString = "{######}";
            this.txt_FilmCertamountself2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_FilmCertamountself2.Properties.Mask.EditMask = "######";
            this.txt_FilmCertamountself2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_FilmCertamountself2.Properties.Mask.PlaceHolder = ' ';
            this.txt_FilmCertamountself2.Properties.Mask.ShowPlaceHolders = false;
            this.txt_FilmCertamountself2.Size = new System.Drawing.Size(112, 20);
            this.txt_FilmCertamountself2.TabIndex = 3;
            this.txt_FilmCertamountself2.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_FilmCertamountself2.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_FilmCertamountself2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_FilmCertamountself2.Leave += new System.EventHandler(this.txt_amount_Leave);
            // 
            // txt_FilmCertamountself1
            // 
            this.txt_FilmCertamountself1.Location = new System.Drawing.Point(3, 42);
            this.txt_FilmCertamountself1.Name = "txt_FilmCertamountself1";
            this.txt_FilmCertamountself1.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_FilmCertamountself1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txt_FilmCertamountself1.Properties.DisplayFormat.FormatString = "{######}";
            this.txt_FilmCertamountself1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_FilmCertamountself1.Properties.EditFormat.FormatString = "{######}";
            this.txt_FilmCertamountself1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_FilmCertamountself1.Properties.Mask.EditMask = "######";
            this.txt_FilmCertamountself1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_FilmCertamountself1.Properties.Mask.PlaceHolder = ' ';
            this.txt_FilmCertamountself1.Properties.Mask.ShowPlaceHolders = false;
            this.txt_FilmCertamountself1.Size = new System.Drawing.Size(112, 20);
            this.txt_FilmCertamountself1.TabIndex = 2;
            this.txt_FilmCertamountself1.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_FilmCertamountself1.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_FilmCertamountself1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_FilmCertamountself1.Leave += new System.EventHandler(this.txt_amount_Leave);
            // 
            // txt_amtfilmself_cy
            // 
            this.txt_amtfilmself_cy.Location = new System.Drawing.Point(3, 18);
            this.txt_amtfilmself_cy.Name = "txt_amtfilmself_cy";
            this.txt_amtfilmself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtfilmself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtfilmself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtfilmself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtfilmself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtfilmself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtfilmself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amtfilmself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtfilmself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtfilmself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtfilmself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_amtfilmself_cy.TabIndex = 1;
            this.txt_amtfilmself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_amtfilmself_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_amtfilmself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_amtfilmself_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            // 
            // panel62
            // 
            this.panel62.Controls.Add(this.label300);
            this.panel62.Controls.Add(this.txt_amtfilmself_ly);
            this.panel62.Location = new System.Drawing.Point(265, 47);
            this.panel62.Name = "panel62";
            this.panel62.Size = new System.Drawing.Size(116, 79);
            this.panel62.TabIndex = 207;
            // 
            // label300
            // 
            this.label300.AutoSize = true;
            this.label300.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label300.Location = new System.Drawing.Point(0, 0);
            this.label300.Name = "label300";
            this.label300.Size = new System.Drawing.Size(60, 13);
            this.label300.TabIndex = 205;
            this.label300.Text = "Last Year";
            // 
            // txt_amtfilmself_ly
            // 
            this.txt_amtfilmself_ly.Location = new System.Drawing.Point(2, 18);
            this.txt_amtfilmself_ly.Name = "txt_amtfilmself_ly";
            this.txt_amtfilmself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtfilmself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtfilmself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_amtfilmself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_amtfilmself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtfilmself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtfilmself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtfilmself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtfilmself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_amtfilmself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtfilmself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtfilmself_ly.Properties.ReadOnly = true;
            this.txt_amtfilmself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_amtfilmself_ly.TabIndex = 202;
            this.txt_amtfilmself_ly.TabStop = false;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label64.Location = new System.Drawing.Point(576, 29);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(123, 13);
            this.label64.TabIndex = 200;
            this.label64.Text = "Spouse/Civil Partner";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(10, 90);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(214, 13);
            this.label19.TabIndex = 200;
            this.label19.Text = "Enter all relevant Film 3 certificate numbers";
            // 
            // label75
            // 
            this.label75.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label75.Location = new System.Drawing.Point(10, 60);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(227, 27);
            this.label75.TabIndex = 200;
            this.label75.Text = "Film Relief - amount of investment on which relief is claimed in 2017";
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label77.Location = new System.Drawing.Point(370, 29);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(28, 13);
            this.label77.TabIndex = 200;
            this.label77.Text = "Self";
            // 
            // panelControl10
            // 
            this.panelControl10.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl10.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;
            this.panelControl10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl10.Controls.Add(this.label78);
            this.panelControl10.Location = new System.Drawing.Point(3, 1);
            this.panelControl10.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl10.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl10.Name = "panelControl10";
            this.panelControl10.Size = new System.Drawing.Size(787, 24);
            this.panelControl10.TabIndex = 199;
            this.panelControl10.VisibleChanged += new System.EventHandler(this.panelControl2_VisibleChanged);
            // 
            // label78
            // 
            this.label78.BackColor = System.Drawing.Color.Transparent;
            this.label78.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label78.ForeColor = System.Drawing.Color.White;
            this.label78.Location = new System.Drawing.Point(3, 3);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(365, 20);
            this.label78.TabIndex = 93;
            this.label78.Text = "Film Relief";
            // 
            // pnl_PermanentHealthBenefit
            // 
            this.pnl_PermanentHealthBenefit.Controls.Add(this.panel84);
            this.pnl_PermanentHealthBenefit.Controls.Add(this.panel61);
            this.pnl_PermanentHealthBenefit.Controls.Add(this.panel56);
            this.pnl_PermanentHealthBenefit.Controls.Add(this.panel55);
            this.pnl_PermanentHealthBenefit.Controls.Add(this.panel54);
            this.pnl_PermanentHealthBenefit.Controls.Add(this.panel53);
            this.pnl_PermanentHealthBenefit.Controls.Add(this.label37);
            this.pnl_PermanentHealthBenefit.Controls.Add(this.label45);
            this.pnl_PermanentHealthBenefit.Controls.Add(this.label46);
            this.pnl_PermanentHealthBenefit.Controls.Add(this.panelControl8);
            this.pnl_PermanentHealthBenefit.Location = new System.Drawing.Point(13, 1888);
            this.pnl_PermanentHealthBenefit.Name = "pnl_PermanentHealthBenefit";
            this.pnl_PermanentHealthBenefit.Size = new System.Drawing.Size(760, 109);
            this.pnl_PermanentHealthBenefit.TabIndex = 200;
            this.pnl_PermanentHealthBenefit.Visible = false;
            // 
            // panel84
            // 
            this.panel84.Controls.Add(this.label305);
            this.panel84.Location = new System.Drawing.Point(502, 67);
            this.panel84.Name = "panel84";
            this.panel84.Size = new System.Drawing.Size(16, 16);
            this.panel84.TabIndex = 213;
            // 
            // label305
            // 
            this.label305.AutoSize = true;
            this.label305.ForeColor = System.Drawing.Color.Green;
            this.label305.Location = new System.Drawing.Point(2, 0);
            this.label305.Name = "label305";
            this.label305.Size = new System.Drawing.Size(13, 13);
            this.label305.TabIndex = 212;
            this.label305.Text = "€";
            // 
            // panel61
            // 
            this.panel61.Controls.Add(this.label304);
            this.panel61.Location = new System.Drawing.Point(230, 65);
            this.panel61.Name = "panel61";
            this.panel61.Size = new System.Drawing.Size(17, 20);
            this.panel61.TabIndex = 211;
            // 
            // label304
            // 
            this.label304.AutoSize = true;
            this.label304.ForeColor = System.Drawing.Color.Green;
            this.label304.Location = new System.Drawing.Point(1, 2);
            this.label304.Name = "label304";
            this.label304.Size = new System.Drawing.Size(13, 13);
            this.label304.TabIndex = 200;
            this.label304.Text = "€";
            // 
            // panel56
            // 
            this.panel56.Controls.Add(this.label309);
            this.panel56.Controls.Add(this.txt_amthealthspouse_cy);
            this.panel56.Location = new System.Drawing.Point(638, 43);
            this.panel56.Name = "panel56";
            this.panel56.Size = new System.Drawing.Size(117, 44);
            this.panel56.TabIndex = 210;
            // 
            // label309
            // 
            this.label309.AutoSize = true;
            this.label309.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label309.Location = new System.Drawing.Point(0, 3);
            this.label309.Name = "label309";
            this.label309.Size = new System.Drawing.Size(79, 13);
            this.label309.TabIndex = 206;
            this.label309.Text = "Current Year";
            // 
            // txt_amthealthspouse_cy
            // 
            this.txt_amthealthspouse_cy.Location = new System.Drawing.Point(3, 21);
            this.txt_amthealthspouse_cy.Name = "txt_amthealthspouse_cy";
            this.txt_amthealthspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amthealthspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amthealthspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amthealthspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amthealthspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amthealthspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amthealthspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amthealthspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amthealthspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_amthealthspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amthealthspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_amthealthspouse_cy.TabIndex = 20;
            this.txt_amthealthspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_amthealthspouse_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_amthealthspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_amthealthspouse_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            // 
            // panel55
            // 
            this.panel55.Controls.Add(this.label308);
            this.panel55.Controls.Add(this.txt_amthealthspouse_ly);
            this.panel55.Location = new System.Drawing.Point(518, 43);
            this.panel55.Name = "panel55";
            this.panel55.Size = new System.Drawing.Size(117, 44);
            this.panel55.TabIndex = 209;
            // 
            // label308
            // 
            this.label308.AutoSize = true;
            this.label308.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label308.Location = new System.Drawing.Point(1, 3);
            this.label308.Name = "label308";
            this.label308.Size = new System.Drawing.Size(60, 13);
            this.label308.TabIndex = 205;
            this.label308.Text = "Last Year";
            // 
            // txt_amthealthspouse_ly
            // 
            this.txt_amthealthspouse_ly.Location = new System.Drawing.Point(3, 21);
            this.txt_amthealthspouse_ly.Name = "txt_amthealthspouse_ly";
            this.txt_amthealthspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amthealthspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amthealthspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_amthealthspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_amthealthspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amthealthspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amthealthspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amthealthspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amthealthspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_amthealthspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amthealthspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amthealthspouse_ly.Properties.ReadOnly = true;
            this.txt_amthealthspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_amthealthspouse_ly.TabIndex = 202;
            this.txt_amthealthspouse_ly.TabStop = false;
            // 
            // panel54
            // 
            this.panel54.Controls.Add(this.label307);
            this.panel54.Controls.Add(this.txt_amthealthself_cy);
            this.panel54.Location = new System.Drawing.Point(375, 43);
            this.panel54.Name = "panel54";
            this.panel54.Size = new System.Drawing.Size(118, 44);
            this.panel54.TabIndex = 208;
            // 
            // label307
            // 
            this.label307.AutoSize = true;
            this.label307.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label307.Location = new System.Drawing.Point(-1, 2);
            this.label307.Name = "label307";
            this.label307.Size = new System.Drawing.Size(79, 13);
            this.label307.TabIndex = 206;
            this.label307.Text = "Current Year";
            // 
            // txt_amthealthself_cy
            // 
            this.txt_amthealthself_cy.Location = new System.Drawing.Point(3, 21);
            this.txt_amthealthself_cy.Name = "txt_amthealthself_cy";
            this.txt_amthealthself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amthealthself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amthealthself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
        }
    }
}
