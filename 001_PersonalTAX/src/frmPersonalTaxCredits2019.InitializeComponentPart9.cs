namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2019
    {
        void InitializeComponentPart9()
        {
            this.txt_hriOnlineClaimSpouse.Name = "txt_hriOnlineClaimSpouse";
            this.txt_hriOnlineClaimSpouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_hriOnlineClaimSpouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_hriOnlineClaimSpouse.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txt_hriOnlineClaimSpouse.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_hriOnlineClaimSpouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_hriOnlineClaimSpouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_hriOnlineClaimSpouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_hriOnlineClaimSpouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_hriOnlineClaimSpouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_hriOnlineClaimSpouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_hriOnlineClaimSpouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_hriOnlineClaimSpouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_hriOnlineClaimSpouse.Size = new System.Drawing.Size(149, 22);
            this.txt_hriOnlineClaimSpouse.TabIndex = 1;
            this.txt_hriOnlineClaimSpouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_hriOnlineClaimSpouse.TextChanged += new System.EventHandler(this.txt_hriOnlineClaimSelf_TextChanged);
            this.txt_hriOnlineClaimSpouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_hriOnlineClaimSelf_KeyPress);
            // 
            // label364
            // 
            label364.AutoSize = true;
            label364.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label364.Location = new System.Drawing.Point(0, 0);
            label364.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label364.Name = "label364";
            label364.Size = new System.Drawing.Size(97, 17);
            label364.TabIndex = 200;
            label364.Text = "Current Year";
            // 
            // label365
            // 
            label365.AutoSize = true;
            label365.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label365.Location = new System.Drawing.Point(887, 109);
            label365.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label365.Name = "label365";
            label365.Size = new System.Drawing.Size(59, 17);
            label365.TabIndex = 210;
            label365.Text = "Spouse";
            // 
            // label346
            // 
            label346.AutoSize = true;
            label346.ForeColor = System.Drawing.Color.Green;
            label346.Location = new System.Drawing.Point(444, 160);
            label346.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label346.Name = "label346";
            label346.Size = new System.Drawing.Size(16, 17);
            label346.TabIndex = 209;
            label346.Text = "€";
            // 
            // panel97
            // 
            panel97.Controls.Add(this.txt_hriOnlineClaimSelf);
            panel97.Controls.Add(label358);
            panel97.Location = new System.Drawing.Point(481, 131);
            panel97.Margin = new System.Windows.Forms.Padding(4);
            panel97.Name = "panel97";
            panel97.Size = new System.Drawing.Size(155, 52);
            panel97.TabIndex = 204;
            // 
            // txt_hriOnlineClaimSelf
            // 
            this.txt_hriOnlineClaimSelf.Location = new System.Drawing.Point(3, 24);
            this.txt_hriOnlineClaimSelf.Margin = new System.Windows.Forms.Padding(4);
            this.txt_hriOnlineClaimSelf.Name = "txt_hriOnlineClaimSelf";
            this.txt_hriOnlineClaimSelf.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_hriOnlineClaimSelf.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_hriOnlineClaimSelf.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txt_hriOnlineClaimSelf.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_hriOnlineClaimSelf.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_hriOnlineClaimSelf.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_hriOnlineClaimSelf.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_hriOnlineClaimSelf.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_hriOnlineClaimSelf.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_hriOnlineClaimSelf.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_hriOnlineClaimSelf.Properties.Mask.PlaceHolder = ' ';
            this.txt_hriOnlineClaimSelf.Properties.Mask.ShowPlaceHolders = false;
            this.txt_hriOnlineClaimSelf.Size = new System.Drawing.Size(149, 22);
            this.txt_hriOnlineClaimSelf.TabIndex = 1;
            this.txt_hriOnlineClaimSelf.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_hriOnlineClaimSelf.TextChanged += new System.EventHandler(this.txt_hriOnlineClaimSelf_TextChanged);
            this.txt_hriOnlineClaimSelf.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_hriOnlineClaimSelf_KeyPress);
            // 
            // label358
            // 
            label358.AutoSize = true;
            label358.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label358.Location = new System.Drawing.Point(0, 0);
            label358.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label358.Name = "label358";
            label358.Size = new System.Drawing.Size(97, 17);
            label358.TabIndex = 200;
            label358.Text = "Current Year";
            // 
            // label361
            // 
            label361.AutoSize = true;
            label361.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label361.Location = new System.Drawing.Point(13, 158);
            label361.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label361.Name = "label361";
            label361.Size = new System.Drawing.Size(345, 17);
            label361.TabIndex = 200;
            label361.Text = "Tax credit due for 2017 based on your HRI online claim";
            // 
            // panelControl30
            // 
            panelControl30.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            panelControl30.Appearance.BackColor2 = System.Drawing.Color.Navy;
            panelControl30.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl30.Appearance.Options.UseBackColor = true;
            panelControl30.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl30.Controls.Add(label362);
            panelControl30.Location = new System.Drawing.Point(4, 3);
            panelControl30.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            panelControl30.LookAndFeel.UseDefaultLookAndFeel = false;
            panelControl30.Margin = new System.Windows.Forms.Padding(4);
            panelControl30.Name = "panelControl30";
            panelControl30.Size = new System.Drawing.Size(1095, 31);
            panelControl30.TabIndex = 199;
            panelControl30.VisibleChanged += new System.EventHandler(this.panelControl2_VisibleChanged);
            // 
            // label362
            // 
            label362.BackColor = System.Drawing.Color.Transparent;
            label362.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label362.ForeColor = System.Drawing.Color.White;
            label362.Location = new System.Drawing.Point(4, 3);
            label362.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label362.Name = "label362";
            label362.Size = new System.Drawing.Size(596, 26);
            label362.TabIndex = 93;
            label362.Text = "Home Renovation Incentive (HRI)";
            // 
            // label363
            // 
            label363.AutoSize = true;
            label363.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label363.Location = new System.Drawing.Point(527, 109);
            label363.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label363.Name = "label363";
            label363.Size = new System.Drawing.Size(33, 17);
            label363.TabIndex = 200;
            label363.Text = "Self";
            // 
            // pnl_SpecReliefCap
            // 
            pnl_SpecReliefCap.Controls.Add(label343);
            pnl_SpecReliefCap.Controls.Add(label338);
            pnl_SpecReliefCap.Controls.Add(label339);
            pnl_SpecReliefCap.Controls.Add(panel87);
            pnl_SpecReliefCap.Controls.Add(btnSpecRelief);
            pnl_SpecReliefCap.Controls.Add(label345);
            pnl_SpecReliefCap.Controls.Add(label347);
            pnl_SpecReliefCap.Controls.Add(panel88);
            pnl_SpecReliefCap.Controls.Add(label353);
            pnl_SpecReliefCap.Controls.Add(label354);
            pnl_SpecReliefCap.Controls.Add(label355);
            pnl_SpecReliefCap.Controls.Add(panelControl29);
            pnl_SpecReliefCap.Controls.Add(label357);
            pnl_SpecReliefCap.Location = new System.Drawing.Point(8, 9878);
            pnl_SpecReliefCap.Margin = new System.Windows.Forms.Padding(4);
            pnl_SpecReliefCap.Name = "pnl_SpecReliefCap";
            pnl_SpecReliefCap.Size = new System.Drawing.Size(1011, 636);
            pnl_SpecReliefCap.TabIndex = 215;
            pnl_SpecReliefCap.Visible = false;
            // 
            // label343
            // 
            label343.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label343.Location = new System.Drawing.Point(20, 242);
            label343.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label343.Name = "label343";
            label343.Size = new System.Drawing.Size(303, 80);
            label343.TabIndex = 215;
            label343.Text = "3) The unique identification number (if any) assigned to the qualifying premises " +
    "under S 27 F (LPT) A 2012 [Property id for LPT purposes]";
            // 
            // label338
            // 
            label338.AutoSize = true;
            label338.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label338.Location = new System.Drawing.Point(807, 50);
            label338.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label338.Name = "label338";
            label338.Size = new System.Drawing.Size(59, 17);
            label338.TabIndex = 213;
            label338.Text = "Spouse";
            // 
            // label339
            // 
            label339.AutoSize = true;
            label339.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label339.Location = new System.Drawing.Point(463, 50);
            label339.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label339.Name = "label339";
            label339.Size = new System.Drawing.Size(33, 17);
            label339.TabIndex = 212;
            label339.Text = "Self";
            // 
            // panel87
            // 
            panel87.Controls.Add(mem_refNumberSpouse);
            panel87.Controls.Add(txt_identifierSpouse);
            panel87.Controls.Add(label340);
            panel87.Controls.Add(txt_marketValueSpouse);
            panel87.Controls.Add(mem_aggQualExpendDetailsSpouse);
            panel87.Controls.Add(mem_addressQualPremisesSpouse);
            panel87.Controls.Add(label342);
            panel87.Controls.Add(label344);
            panel87.Controls.Add(txt_amountDueCurrYearSpouse);
            panel87.Location = new System.Drawing.Point(679, 76);
            panel87.Margin = new System.Windows.Forms.Padding(4);
            panel87.Name = "panel87";
            panel87.Size = new System.Drawing.Size(325, 510);
            panel87.TabIndex = 211;
            // 
            // mem_refNumberSpouse
            // 
            this.mem_refNumberSpouse.Location = new System.Drawing.Point(31, 366);
            this.mem_refNumberSpouse.Margin = new System.Windows.Forms.Padding(4);
            this.mem_refNumberSpouse.Name = "mem_refNumberSpouse";
            this.mem_refNumberSpouse.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.mem_refNumberSpouse.Properties.Appearance.Options.UseForeColor = true;
            this.mem_refNumberSpouse.Properties.MaxLength = 500;
            this.mem_refNumberSpouse.Properties.Enter += new System.EventHandler(this.medit_additionalnotetext_Properties_Enter);
            this.mem_refNumberSpouse.Size = new System.Drawing.Size(283, 90);
            this.mem_refNumberSpouse.TabIndex = 216;
            this.mem_refNumberSpouse.TextChanged += new System.EventHandler(this.txt_amountDueCurrYearSelf_TextChanged);
            // 
            // txt_identifierSpouse
            // 
            this.txt_identifierSpouse.Location = new System.Drawing.Point(28, 179);
            this.txt_identifierSpouse.Margin = new System.Windows.Forms.Padding(4);
            this.txt_identifierSpouse.Name = "txt_identifierSpouse";
            this.txt_identifierSpouse.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_identifierSpouse.Properties.MaxLength = 9;
            this.txt_identifierSpouse.Size = new System.Drawing.Size(155, 22);
            this.txt_identifierSpouse.TabIndex = 215;
            this.txt_identifierSpouse.TextChanged += new System.EventHandler(this.txt_amountDueCurrYearSelf_TextChanged);
            // 
            // label340
            // 
            label340.AutoSize = true;
            label340.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label340.ForeColor = System.Drawing.Color.Green;
            label340.Location = new System.Drawing.Point(8, 475);
            label340.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label340.Name = "label340";
            label340.Size = new System.Drawing.Size(16, 17);
            label340.TabIndex = 210;
            label340.Text = "€";
            // 
            // txt_marketValueSpouse
            // 
            this.txt_marketValueSpouse.Location = new System.Drawing.Point(29, 469);
            this.txt_marketValueSpouse.Margin = new System.Windows.Forms.Padding(4);
            this.txt_marketValueSpouse.Name = "txt_marketValueSpouse";
            this.txt_marketValueSpouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_marketValueSpouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_marketValueSpouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_marketValueSpouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_marketValueSpouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_marketValueSpouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_marketValueSpouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_marketValueSpouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_marketValueSpouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_marketValueSpouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_marketValueSpouse.Size = new System.Drawing.Size(165, 22);
            this.txt_marketValueSpouse.TabIndex = 6;
            this.txt_marketValueSpouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_marketValueSpouse.TextChanged += new System.EventHandler(this.txt_amountDueCurrYearSelf_TextChanged);
            // 
            // mem_aggQualExpendDetailsSpouse
            // 
            this.mem_aggQualExpendDetailsSpouse.Location = new System.Drawing.Point(29, 262);
            this.mem_aggQualExpendDetailsSpouse.Margin = new System.Windows.Forms.Padding(4);
            this.mem_aggQualExpendDetailsSpouse.Name = "mem_aggQualExpendDetailsSpouse";
            this.mem_aggQualExpendDetailsSpouse.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.mem_aggQualExpendDetailsSpouse.Properties.Appearance.Options.UseForeColor = true;
            this.mem_aggQualExpendDetailsSpouse.Properties.MaxLength = 500;
            this.mem_aggQualExpendDetailsSpouse.Properties.Enter += new System.EventHandler(this.medit_additionalnotetext_Properties_Enter);
            this.mem_aggQualExpendDetailsSpouse.Size = new System.Drawing.Size(283, 90);
            this.mem_aggQualExpendDetailsSpouse.TabIndex = 3;
            this.mem_aggQualExpendDetailsSpouse.TextChanged += new System.EventHandler(this.txt_amountDueCurrYearSelf_TextChanged);
            // 
            // mem_addressQualPremisesSpouse
            // 
            this.mem_addressQualPremisesSpouse.Location = new System.Drawing.Point(29, 75);
            this.mem_addressQualPremisesSpouse.Margin = new System.Windows.Forms.Padding(4);
            this.mem_addressQualPremisesSpouse.Name = "mem_addressQualPremisesSpouse";
            this.mem_addressQualPremisesSpouse.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.mem_addressQualPremisesSpouse.Properties.Appearance.Options.UseForeColor = true;
            this.mem_addressQualPremisesSpouse.Properties.MaxLength = 500;
            this.mem_addressQualPremisesSpouse.Properties.Enter += new System.EventHandler(this.medit_additionalnotetext_Properties_Enter);
            this.mem_addressQualPremisesSpouse.Size = new System.Drawing.Size(283, 90);
            this.mem_addressQualPremisesSpouse.TabIndex = 2;
            this.mem_addressQualPremisesSpouse.TextChanged += new System.EventHandler(this.txt_amountDueCurrYearSelf_TextChanged);
            // 
            // label342
            // 
            label342.AutoSize = true;
            label342.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label342.ForeColor = System.Drawing.Color.Black;
            label342.Location = new System.Drawing.Point(29, 9);
            label342.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label342.Name = "label342";
            label342.Size = new System.Drawing.Size(97, 17);
            label342.TabIndex = 203;
            label342.Text = "Current Year";
            // 
            // label344
            // 
            label344.AutoSize = true;
            label344.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label344.ForeColor = System.Drawing.Color.Green;
            label344.Location = new System.Drawing.Point(8, 38);
            label344.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label344.Name = "label344";
            label344.Size = new System.Drawing.Size(16, 17);
            label344.TabIndex = 110;
            label344.Text = "€";
            // 
            // txt_amountDueCurrYearSpouse
            // 
            this.txt_amountDueCurrYearSpouse.Location = new System.Drawing.Point(29, 34);
            this.txt_amountDueCurrYearSpouse.Margin = new System.Windows.Forms.Padding(4);
            this.txt_amountDueCurrYearSpouse.Name = "txt_amountDueCurrYearSpouse";
            this.txt_amountDueCurrYearSpouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amountDueCurrYearSpouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amountDueCurrYearSpouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountDueCurrYearSpouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountDueCurrYearSpouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountDueCurrYearSpouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountDueCurrYearSpouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amountDueCurrYearSpouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amountDueCurrYearSpouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_amountDueCurrYearSpouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amountDueCurrYearSpouse.Size = new System.Drawing.Size(165, 22);
            this.txt_amountDueCurrYearSpouse.TabIndex = 0;
            this.txt_amountDueCurrYearSpouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_amountDueCurrYearSpouse.TextChanged += new System.EventHandler(this.txt_amountDueCurrYearSelf_TextChanged);
            this.txt_amountDueCurrYearSpouse.Leave += new System.EventHandler(this.txt_amountDueCurrYearSpouse_Leave);
            // 
            // btnSpecRelief
            // 
            this.btnSpecRelief.Location = new System.Drawing.Point(895, 594);
            this.btnSpecRelief.Margin = new System.Windows.Forms.Padding(4);
            this.btnSpecRelief.Name = "btnSpecRelief";
            this.btnSpecRelief.Size = new System.Drawing.Size(108, 30);
            this.btnSpecRelief.TabIndex = 209;
            this.btnSpecRelief.Text = "Back";
            this.btnSpecRelief.Click += new System.EventHandler(this.btnSpecRelief_Click);
            // 
            // label345
            // 
            label345.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label345.ForeColor = System.Drawing.Color.Black;
            label345.Location = new System.Drawing.Point(19, 543);
            label345.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label345.Name = "label345";
            label345.Size = new System.Drawing.Size(305, 39);
            label345.TabIndex = 208;
            label345.Text = "6) Market value of the property prior to refurbishment / conversion";
            // 
            // label347
            // 
            label347.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label347.ForeColor = System.Drawing.Color.Black;
            label347.Location = new System.Drawing.Point(20, 445);
            label347.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label347.Name = "label347";
            label347.Size = new System.Drawing.Size(304, 48);
            label347.TabIndex = 206;
            label347.Text = "5) Reference number supplied by the local authority with the letter of certificat" +
    "ion";
            // 
            // panel88
            // 
            panel88.Controls.Add(mem_refNumberSelf);
            panel88.Controls.Add(label348);
            panel88.Controls.Add(txt_identifierSelf);
            panel88.Controls.Add(txt_marketValueSelf);
            panel88.Controls.Add(mem_aggQualExpendDetailsSelf);
            panel88.Controls.Add(mem_addressQualPremisesSelf);
            panel88.Controls.Add(label350);
            panel88.Controls.Add(label352);
            panel88.Controls.Add(txt_amountDueCurrYearSelf);
            panel88.Location = new System.Drawing.Point(340, 76);
            panel88.Margin = new System.Windows.Forms.Padding(4);
            panel88.Name = "panel88";
            panel88.Size = new System.Drawing.Size(325, 510);
            panel88.TabIndex = 205;
            // 
            // mem_refNumberSelf
            // 
            this.mem_refNumberSelf.Location = new System.Drawing.Point(29, 367);
            this.mem_refNumberSelf.Margin = new System.Windows.Forms.Padding(4);
            this.mem_refNumberSelf.Name = "mem_refNumberSelf";
            this.mem_refNumberSelf.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.mem_refNumberSelf.Properties.Appearance.Options.UseForeColor = true;
            this.mem_refNumberSelf.Properties.MaxLength = 500;
            this.mem_refNumberSelf.Properties.Enter += new System.EventHandler(this.medit_additionalnotetext_Properties_Enter);
            this.mem_refNumberSelf.Size = new System.Drawing.Size(283, 90);
            this.mem_refNumberSelf.TabIndex = 215;
            this.mem_refNumberSelf.TextChanged += new System.EventHandler(this.txt_amountDueCurrYearSelf_TextChanged);
            // 
            // label348
            // 
            label348.AutoSize = true;
            label348.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label348.ForeColor = System.Drawing.Color.Green;
            label348.Location = new System.Drawing.Point(8, 473);
            label348.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label348.Name = "label348";
            label348.Size = new System.Drawing.Size(16, 17);
            label348.TabIndex = 210;
            label348.Text = "€";
            // 
            // txt_identifierSelf
            // 
            this.txt_identifierSelf.Location = new System.Drawing.Point(29, 179);
            this.txt_identifierSelf.Margin = new System.Windows.Forms.Padding(4);
            this.txt_identifierSelf.Name = "txt_identifierSelf";
            this.txt_identifierSelf.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_identifierSelf.Properties.MaxLength = 9;
            this.txt_identifierSelf.Size = new System.Drawing.Size(155, 22);
            this.txt_identifierSelf.TabIndex = 214;
            this.txt_identifierSelf.TextChanged += new System.EventHandler(this.txt_amountDueCurrYearSelf_TextChanged);
            // 
            // txt_marketValueSelf
            // 
            this.txt_marketValueSelf.Location = new System.Drawing.Point(29, 468);
            this.txt_marketValueSelf.Margin = new System.Windows.Forms.Padding(4);
            this.txt_marketValueSelf.Name = "txt_marketValueSelf";
            this.txt_marketValueSelf.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_marketValueSelf.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_marketValueSelf.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_marketValueSelf.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_marketValueSelf.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_marketValueSelf.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_marketValueSelf.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_marketValueSelf.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_marketValueSelf.Properties.Mask.PlaceHolder = ' ';
            this.txt_marketValueSelf.Properties.Mask.ShowPlaceHolders = false;
            this.txt_marketValueSelf.Size = new System.Drawing.Size(165, 22);
            this.txt_marketValueSelf.TabIndex = 6;
            this.txt_marketValueSelf.TextChanged += new System.EventHandler(this.txt_amountDueCurrYearSelf_TextChanged);
            // 
            // mem_aggQualExpendDetailsSelf
            // 
            this.mem_aggQualExpendDetailsSelf.Location = new System.Drawing.Point(29, 262);
            this.mem_aggQualExpendDetailsSelf.Margin = new System.Windows.Forms.Padding(4);
            this.mem_aggQualExpendDetailsSelf.Name = "mem_aggQualExpendDetailsSelf";
            this.mem_aggQualExpendDetailsSelf.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.mem_aggQualExpendDetailsSelf.Properties.Appearance.Options.UseForeColor = true;
            this.mem_aggQualExpendDetailsSelf.Properties.MaxLength = 500;
            this.mem_aggQualExpendDetailsSelf.Properties.Enter += new System.EventHandler(this.medit_additionalnotetext_Properties_Enter);
            this.mem_aggQualExpendDetailsSelf.Size = new System.Drawing.Size(283, 90);
            this.mem_aggQualExpendDetailsSelf.TabIndex = 3;
            this.mem_aggQualExpendDetailsSelf.TextChanged += new System.EventHandler(this.txt_amountDueCurrYearSelf_TextChanged);
            // 
            // mem_addressQualPremisesSelf
            // 
            this.mem_addressQualPremisesSelf.Location = new System.Drawing.Point(29, 73);
            this.mem_addressQualPremisesSelf.Margin = new System.Windows.Forms.Padding(4);
            this.mem_addressQualPremisesSelf.Name = "mem_addressQualPremisesSelf";
            this.mem_addressQualPremisesSelf.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.mem_addressQualPremisesSelf.Properties.Appearance.Options.UseForeColor = true;
            this.mem_addressQualPremisesSelf.Properties.MaxLength = 500;
            this.mem_addressQualPremisesSelf.Properties.Enter += new System.EventHandler(this.medit_additionalnotetext_Properties_Enter);
            this.mem_addressQualPremisesSelf.Size = new System.Drawing.Size(283, 90);
            this.mem_addressQualPremisesSelf.TabIndex = 2;
            this.mem_addressQualPremisesSelf.TextChanged += new System.EventHandler(this.txt_amountDueCurrYearSelf_TextChanged);
            // 
            // label350
            // 
            label350.AutoSize = true;
            label350.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label350.ForeColor = System.Drawing.Color.Black;
            label350.Location = new System.Drawing.Point(29, 9);
            label350.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label350.Name = "label350";
            label350.Size = new System.Drawing.Size(97, 17);
            label350.TabIndex = 203;
            label350.Text = "Current Year";
            // 
            // label352
            // 
            label352.AutoSize = true;
            label352.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label352.ForeColor = System.Drawing.Color.Green;
            label352.Location = new System.Drawing.Point(8, 38);
            label352.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label352.Name = "label352";
            label352.Size = new System.Drawing.Size(16, 17);
            label352.TabIndex = 110;
            label352.Text = "€";
            // 
            // txt_amountDueCurrYearSelf
            // 
            this.txt_amountDueCurrYearSelf.Location = new System.Drawing.Point(29, 34);
            this.txt_amountDueCurrYearSelf.Margin = new System.Windows.Forms.Padding(4);
            this.txt_amountDueCurrYearSelf.Name = "txt_amountDueCurrYearSelf";
            this.txt_amountDueCurrYearSelf.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amountDueCurrYearSelf.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amountDueCurrYearSelf.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountDueCurrYearSelf.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountDueCurrYearSelf.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountDueCurrYearSelf.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountDueCurrYearSelf.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amountDueCurrYearSelf.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amountDueCurrYearSelf.Properties.Mask.PlaceHolder = ' ';
            this.txt_amountDueCurrYearSelf.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amountDueCurrYearSelf.Size = new System.Drawing.Size(165, 22);
            this.txt_amountDueCurrYearSelf.TabIndex = 0;
            this.txt_amountDueCurrYearSelf.TextChanged += new System.EventHandler(this.txt_amountDueCurrYearSelf_TextChanged);
            this.txt_amountDueCurrYearSelf.Leave += new System.EventHandler(this.txt_amountDueCurrYearSelf_Leave);
            // 
            // label353
            // 
            label353.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label353.ForeColor = System.Drawing.Color.Black;
            label353.Location = new System.Drawing.Point(19, 145);
            label353.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label353.Name = "label353";
            label353.Size = new System.Drawing.Size(305, 60);
            label353.TabIndex = 108;
            label353.Text = "2) The address of the qualifying premises in respect of which the qualifying expe" +
    "nditure was incurred";
            // 
            // label354
            // 
            label354.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label354.ForeColor = System.Drawing.Color.Black;
            label354.Location = new System.Drawing.Point(19, 340);
            label354.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label354.Name = "label354";
            label354.Size = new System.Drawing.Size(305, 63);
            label354.TabIndex = 108;
            label354.Text = "4) Details of the aggregate of all qualifying expenditure incurred by the individ" +
    "ual in respect of the qualifying premises";
            // 
            // label355
            // 
            label355.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label355.ForeColor = System.Drawing.Color.Black;
            label355.Location = new System.Drawing.Point(19, 42);
            label355.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label355.Name = "label355";
            label355.Size = new System.Drawing.Size(319, 60);
            label355.TabIndex = 108;
            label355.Text = "Where there is a claim for owner occupier relief in respect of living city initia" +
    "tive (S 372AAB) state:";
            // 
            // panelControl29
            // 
            panelControl29.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            panelControl29.Appearance.BackColor2 = System.Drawing.Color.Navy;
            panelControl29.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl29.Appearance.Options.UseBackColor = true;
            panelControl29.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl29.Controls.Add(label356);
            panelControl29.Location = new System.Drawing.Point(3, 4);
            panelControl29.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            panelControl29.LookAndFeel.UseDefaultLookAndFeel = false;
            panelControl29.Margin = new System.Windows.Forms.Padding(4);
            panelControl29.Name = "panelControl29";
            panelControl29.Size = new System.Drawing.Size(1013, 31);
            panelControl29.TabIndex = 196;
            panelControl29.VisibleChanged += new System.EventHandler(this.panelControl2_VisibleChanged);
            // 
            // label356
            // 
            label356.BackColor = System.Drawing.Color.Transparent;
            label356.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label356.ForeColor = System.Drawing.Color.White;
            label356.Location = new System.Drawing.Point(3, 3);
            label356.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label356.Name = "label356";
            label356.Size = new System.Drawing.Size(467, 22);
            label356.TabIndex = 93;
            label356.Text = "Living City Initiative";
            // 
            // label357
            // 
            label357.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label357.ForeColor = System.Drawing.Color.Black;
            label357.Location = new System.Drawing.Point(19, 107);
            label357.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label357.Name = "label357";
            label357.Size = new System.Drawing.Size(305, 34);
            label357.TabIndex = 108;
            label357.Text = "1) Amount due in 2017";
            // 
            // pnl_SinglePersonGrid
            // 
            pnl_SinglePersonGrid.Controls.Add(btn_ChildCancel);
            pnl_SinglePersonGrid.Controls.Add(grd_SinglePerson);
            pnl_SinglePersonGrid.Controls.Add(btn_ChildDelete);
            pnl_SinglePersonGrid.Controls.Add(btn_ChildEdit);
            pnl_SinglePersonGrid.Controls.Add(btn_ChildAdd);
            pnl_SinglePersonGrid.Controls.Add(label190);
            pnl_SinglePersonGrid.Controls.Add(label189);
            pnl_SinglePersonGrid.Controls.Add(panelControl28);
            pnl_SinglePersonGrid.Location = new System.Drawing.Point(8, 9465);
            pnl_SinglePersonGrid.Margin = new System.Windows.Forms.Padding(4);
            pnl_SinglePersonGrid.Name = "pnl_SinglePersonGrid";
            pnl_SinglePersonGrid.Size = new System.Drawing.Size(1013, 409);
            pnl_SinglePersonGrid.TabIndex = 208;
            pnl_SinglePersonGrid.Visible = false;
            // 
            // btn_ChildCancel
            // 
            this.btn_ChildCancel.Location = new System.Drawing.Point(899, 364);
            this.btn_ChildCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btn_ChildCancel.Name = "btn_ChildCancel";
            this.btn_ChildCancel.Size = new System.Drawing.Size(107, 30);
            this.btn_ChildCancel.TabIndex = 209;
            this.btn_ChildCancel.Text = "Cancel";
            this.btn_ChildCancel.Click += new System.EventHandler(this.btn_ChildCancel_Click);
            // 
            // grd_SinglePerson
            // 
            this.grd_SinglePerson.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.grd_SinglePerson.Location = new System.Drawing.Point(11, 145);
            this.grd_SinglePerson.MainView = this.gridViewSinglePerson;
            this.grd_SinglePerson.Margin = new System.Windows.Forms.Padding(4);
            this.grd_SinglePerson.Name = "grd_SinglePerson";
            this.grd_SinglePerson.Size = new System.Drawing.Size(992, 214);
            this.grd_SinglePerson.TabIndex = 208;
            this.grd_SinglePerson.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewSinglePerson });
            this.grd_SinglePerson.DoubleClick += new System.EventHandler(this.btn_ChildEdit_Click);
            // 
            // gridViewSinglePerson
            // 
            this.gridViewSinglePerson.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gridViewSinglePerson.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewSinglePerson.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewSinglePerson.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gridViewSinglePerson.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_name,
            this.col_childsurname,
            this.col_Claim,
            this.col_ChildNo});
            this.gridViewSinglePerson.GridControl = this.grd_SinglePerson;
            this.gridViewSinglePerson.Name = "gridViewSinglePerson";
            this.gridViewSinglePerson.OptionsBehavior.Editable = false;
            this.gridViewSinglePerson.OptionsCustomization.AllowFilter = false;
            this.gridViewSinglePerson.OptionsCustomization.AllowGroup = false;
            this.gridViewSinglePerson.OptionsCustomization.AllowSort = false;
            this.gridViewSinglePerson.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewSinglePerson.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewSinglePerson.OptionsView.ShowGroupPanel = false;
            this.gridViewSinglePerson.OptionsView.ShowIndicator = false;
            this.gridViewSinglePerson.PaintStyleName = "Skin";
            // 
            // col_name
            // 
            this.col_name.Caption = "Child\'s First Name";
            this.col_name.FieldName = "childfirstname";
            this.col_name.Name = "col_name";
            this.col_name.Visible = true;
            this.col_name.VisibleIndex = 0;
            // 
            // col_childsurname
            // 
            this.col_childsurname.Caption = "Child\'s Surname";
            this.col_childsurname.FieldName = "childsurname";
            this.col_childsurname.Name = "col_childsurname";
            this.col_childsurname.Visible = true;
            this.col_childsurname.VisibleIndex = 1;
            // 
            // col_Claim
            // 
            this.col_Claim.Caption = "Details of Claim";
            this.col_Claim.FieldName = "Claim";
            this.col_Claim.Name = "col_Claim";
            this.col_Claim.Visible = true;
            this.col_Claim.VisibleIndex = 2;
            // 
            // col_ChildNo
            // 
            this.col_ChildNo.Caption = "ChildNo";
            this.col_ChildNo.FieldName = "ChildNo";
            this.col_ChildNo.Name = "col_ChildNo";
            // 
            // btn_ChildDelete
            // 
            this.btn_ChildDelete.Location = new System.Drawing.Point(792, 364);
            this.btn_ChildDelete.Margin = new System.Windows.Forms.Padding(4);
            this.btn_ChildDelete.Name = "btn_ChildDelete";
            this.btn_ChildDelete.Size = new System.Drawing.Size(107, 30);
            this.btn_ChildDelete.TabIndex = 207;
            this.btn_ChildDelete.Text = "Delete";
            this.btn_ChildDelete.Click += new System.EventHandler(this.btn_ChildDelete_Click);
            // 
            // btn_ChildEdit
            // 
            this.btn_ChildEdit.Location = new System.Drawing.Point(683, 364);
            this.btn_ChildEdit.Margin = new System.Windows.Forms.Padding(4);
            this.btn_ChildEdit.Name = "btn_ChildEdit";
            this.btn_ChildEdit.Size = new System.Drawing.Size(107, 30);
            this.btn_ChildEdit.TabIndex = 206;
            this.btn_ChildEdit.Text = "Edit";
            this.btn_ChildEdit.Click += new System.EventHandler(this.btn_ChildEdit_Click);
            // 
            // btn_ChildAdd
            // 
            this.btn_ChildAdd.Appearance.Options.UseImage = true;
            this.btn_ChildAdd.Appearance.Options.UseTextOptions = true;
            this.btn_ChildAdd.Location = new System.Drawing.Point(573, 364);
            this.btn_ChildAdd.Margin = new System.Windows.Forms.Padding(4);
            this.btn_ChildAdd.Name = "btn_ChildAdd";
            this.btn_ChildAdd.Size = new System.Drawing.Size(107, 30);
            this.btn_ChildAdd.TabIndex = 205;
            this.btn_ChildAdd.Text = "Add";
            this.btn_ChildAdd.Click += new System.EventHandler(this.btn_ChildAdd_Click);
            // 
            // label190
            // 
            label190.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label190.Location = new System.Drawing.Point(16, 81);
            label190.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label190.Name = "label190";
            label190.Size = new System.Drawing.Size(944, 24);
            label190.TabIndex = 204;
            label190.Text = "This section must be completed in respect of each child even if you are relinquis" +
    "hing your claim in favour of another individual.";
            // 
            // label189
            // 
            label189.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label189.Location = new System.Drawing.Point(16, 54);
            label189.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label189.Name = "label189";
            label189.Size = new System.Drawing.Size(944, 24);
            label189.TabIndex = 203;
            label189.Text = "If you wish to claim single person child carer credit provide the following infor" +
    "mation in respect of each child.";
            // 
            // panelControl28
            // 
            panelControl28.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            panelControl28.Appearance.BackColor2 = System.Drawing.Color.Navy;
            panelControl28.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl28.Appearance.Options.UseBackColor = true;
            panelControl28.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl28.Controls.Add(label205);
            panelControl28.Location = new System.Drawing.Point(4, 3);
            panelControl28.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            panelControl28.LookAndFeel.UseDefaultLookAndFeel = false;
            panelControl28.Margin = new System.Windows.Forms.Padding(4);
            panelControl28.Name = "panelControl28";
            panelControl28.Size = new System.Drawing.Size(1055, 31);
            panelControl28.TabIndex = 199;
            panelControl28.VisibleChanged += new System.EventHandler(this.panelControl2_VisibleChanged);
            // 
            // label205
            // 
            label205.BackColor = System.Drawing.Color.Transparent;
            label205.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label205.ForeColor = System.Drawing.Color.White;
            label205.Location = new System.Drawing.Point(1, 4);
            label205.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label205.Name = "label205";
            label205.Size = new System.Drawing.Size(596, 26);
            label205.TabIndex = 93;
            label205.Text = "Single Person Child Carer Credit";
            // 
            // pnl_ClaimSinglePerson
            // 
            pnl_ClaimSinglePerson.Controls.Add(label188);
            pnl_ClaimSinglePerson.Controls.Add(txt_relinquishernameaddress);
            pnl_ClaimSinglePerson.Controls.Add(label182);
            pnl_ClaimSinglePerson.Controls.Add(txt_relinquisherppsn);
            pnl_ClaimSinglePerson.Controls.Add(dt_relinquisherdob);
            pnl_ClaimSinglePerson.Controls.Add(label185);
            pnl_ClaimSinglePerson.Controls.Add(label187);
            pnl_ClaimSinglePerson.Controls.Add(opt_nonresidentchildsecondaryclaim);
            pnl_ClaimSinglePerson.Controls.Add(opt_waslivingwithanothersecondary);
            pnl_ClaimSinglePerson.Controls.Add(opt_wasresidentwithsecondaryclaimant);
            pnl_ClaimSinglePerson.Controls.Add(label164);
            pnl_ClaimSinglePerson.Controls.Add(label175);
            pnl_ClaimSinglePerson.Controls.Add(label176);
            pnl_ClaimSinglePerson.Controls.Add(label180);
            pnl_ClaimSinglePerson.Controls.Add(panelControl27);
            pnl_ClaimSinglePerson.Location = new System.Drawing.Point(8, 8989);
            pnl_ClaimSinglePerson.Margin = new System.Windows.Forms.Padding(4);
            pnl_ClaimSinglePerson.Name = "pnl_ClaimSinglePerson";
            pnl_ClaimSinglePerson.Size = new System.Drawing.Size(1013, 468);
            pnl_ClaimSinglePerson.TabIndex = 207;
            pnl_ClaimSinglePerson.Visible = false;
            // 
            // label188
            // 
            label188.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label188.Location = new System.Drawing.Point(13, 38);
            label188.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label188.Name = "label188";
            label188.Size = new System.Drawing.Size(949, 41);
            label188.TabIndex = 217;
            // 
            // txt_relinquishernameaddress
            // 
            this.txt_relinquishernameaddress.Location = new System.Drawing.Point(708, 326);
            this.txt_relinquishernameaddress.Margin = new System.Windows.Forms.Padding(4);
            this.txt_relinquishernameaddress.Name = "txt_relinquishernameaddress";
            this.txt_relinquishernameaddress.Properties.MaxLength = 170;
            this.txt_relinquishernameaddress.Properties.Enter += new System.EventHandler(this.medit_nursinghome1_cy_Properties_Enter);
            this.txt_relinquishernameaddress.Size = new System.Drawing.Size(260, 72);
            this.txt_relinquishernameaddress.TabIndex = 216;
            this.txt_relinquishernameaddress.TextChanged += new System.EventHandler(this.txt_natureofrelationship_TextChanged);
            // 
            // label182
            // 
            label182.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label182.Location = new System.Drawing.Point(13, 434);
            label182.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label182.Name = "label182";
            label182.Size = new System.Drawing.Size(256, 22);
            label182.TabIndex = 215;
            label182.Text = "His or her date of birth (if known)";
            // 
            // txt_relinquisherppsn
            // 
            this.txt_relinquisherppsn.Location = new System.Drawing.Point(708, 403);
            this.txt_relinquisherppsn.Margin = new System.Windows.Forms.Padding(4);
            this.txt_relinquisherppsn.Name = "txt_relinquisherppsn";
            this.txt_relinquisherppsn.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_relinquisherppsn.Properties.MaxLength = 9;
            this.txt_relinquisherppsn.Size = new System.Drawing.Size(155, 22);
            this.txt_relinquisherppsn.TabIndex = 214;
            this.txt_relinquisherppsn.TextChanged += new System.EventHandler(this.txt_natureofrelationship_TextChanged);
            // 
            // dt_relinquisherdob
            // 
            this.dt_relinquisherdob.EditValue = new System.DateTime(2005, 9, 30, 0, 0, 0, 0);
            this.dt_relinquisherdob.Location = new System.Drawing.Point(708, 433);
            this.dt_relinquisherdob.Margin = new System.Windows.Forms.Padding(4);
            this.dt_relinquisherdob.Name = "dt_relinquisherdob";
            this.dt_relinquisherdob.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_relinquisherdob.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_relinquisherdob.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_relinquisherdob.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_relinquisherdob.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_relinquisherdob.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_relinquisherdob.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_relinquisherdob.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_relinquisherdob.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_relinquisherdob.Properties.Mask.PlaceHolder = ' ';
            this.dt_relinquisherdob.Properties.Mask.ShowPlaceHolders = false;
            this.dt_relinquisherdob.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_relinquisherdob.Size = new System.Drawing.Size(157, 22);
            this.dt_relinquisherdob.TabIndex = 213;
        }
    }
}
