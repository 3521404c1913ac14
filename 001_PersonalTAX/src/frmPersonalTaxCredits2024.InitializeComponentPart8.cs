namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2024
    {
        private void InitializeComponentPart8()
        {
            this.txt_rentedPropertyEircodeSelf.Name = "txt_rentedPropertyEircodeSelf";
            this.txt_rentedPropertyEircodeSelf.Properties.MaxLength = 10;
            this.txt_rentedPropertyEircodeSelf.Size = new System.Drawing.Size(128, 20);
            this.txt_rentedPropertyEircodeSelf.TabIndex = 4;
            this.txt_rentedPropertyEircodeSelf.TextChanged += new System.EventHandler(this.txt_rtbRegistrationNumSelf_TextChanged);
            // 
            // label558
            // 
            this.label558.AutoSize = true;
            this.label558.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label558.Location = new System.Drawing.Point(12, 239);
            this.label558.Name = "label558";
            this.label558.Size = new System.Drawing.Size(217, 13);
            this.label558.TabIndex = 283;
            this.label558.Text = "If tenancy ended in 2022, provide end date";
            // 
            // label559
            // 
            this.label559.AutoSize = true;
            this.label559.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label559.Location = new System.Drawing.Point(12, 181);
            this.label559.Name = "label559";
            this.label559.Size = new System.Drawing.Size(93, 13);
            this.label559.TabIndex = 282;
            this.label559.Text = "PPS No. of tenant";
            // 
            // label560
            // 
            this.label560.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label560.Location = new System.Drawing.Point(12, 56);
            this.label560.Name = "label560";
            this.label560.Size = new System.Drawing.Size(406, 36);
            this.label560.TabIndex = 281;
            this.label560.Text = "Address of the rented property you are claiming on behalf of (this property must" +
    " be located within the State)";
            // 
            // pnl_SCIinvestmentsShares
            // 
            this.pnl_SCIinvestmentsShares.Controls.Add(this.pnl_SCIinvestmentsShares_Entry);
            this.pnl_SCIinvestmentsShares.Controls.Add(this.grd_SCIShares);
            this.pnl_SCIinvestmentsShares.Controls.Add(this.btn_SCIShares_Delete);
            this.pnl_SCIinvestmentsShares.Controls.Add(this.btn_SCIShares_Edit);
            this.pnl_SCIinvestmentsShares.Controls.Add(this.btn_SCIShares_Add);
            this.pnl_SCIinvestmentsShares.Controls.Add(this.panelControl41);
            this.pnl_SCIinvestmentsShares.Location = new System.Drawing.Point(6, 12540);
            this.pnl_SCIinvestmentsShares.Name = "pnl_SCIinvestmentsShares";
            this.pnl_SCIinvestmentsShares.Size = new System.Drawing.Size(758, 706);
            this.pnl_SCIinvestmentsShares.TabIndex = 273;
            this.pnl_SCIinvestmentsShares.Tag = "11";
            this.pnl_SCIinvestmentsShares.Visible = false;
            // 
            // pnl_SCIinvestmentsShares_Entry
            // 
            this.pnl_SCIinvestmentsShares_Entry.Controls.Add(this.label592);
            this.pnl_SCIinvestmentsShares_Entry.Controls.Add(this.txt_SCI_Sh_amtinvestedprevspouse);
            this.pnl_SCIinvestmentsShares_Entry.Controls.Add(this.txt_SCI_Sh_amtinvestedprevself);
            this.pnl_SCIinvestmentsShares_Entry.Controls.Add(this.label593);
            this.pnl_SCIinvestmentsShares_Entry.Controls.Add(this.label594);
            this.pnl_SCIinvestmentsShares_Entry.Controls.Add(this.label459);
            this.pnl_SCIinvestmentsShares_Entry.Controls.Add(this.label460);
            this.pnl_SCIinvestmentsShares_Entry.Controls.Add(this.label462);
            this.pnl_SCIinvestmentsShares_Entry.Controls.Add(this.label527);
            this.pnl_SCIinvestmentsShares_Entry.Controls.Add(this.label528);
            this.pnl_SCIinvestmentsShares_Entry.Controls.Add(this.label529);
            this.pnl_SCIinvestmentsShares_Entry.Controls.Add(this.label530);
            this.pnl_SCIinvestmentsShares_Entry.Controls.Add(this.txt_SCI_Sh_taxnumberspouse);
            this.pnl_SCIinvestmentsShares_Entry.Controls.Add(this.txt_SCI_Sh_companynamespouse);
            this.pnl_SCIinvestmentsShares_Entry.Controls.Add(this.txt_SCI_Sh_amtSharesspouse);
            this.pnl_SCIinvestmentsShares_Entry.Controls.Add(this.txt_SCI_Sh_amttobecarriedfwdspouse);
            this.pnl_SCIinvestmentsShares_Entry.Controls.Add(this.txt_SCI_Sh_amtdeductionunder502aspouse);
            this.pnl_SCIinvestmentsShares_Entry.Controls.Add(this.txt_SCI_Sh_amtinvestunder502aspouse);
            this.pnl_SCIinvestmentsShares_Entry.Controls.Add(this.dt_SCI_Sh_dateofqualificationspouse);
            this.pnl_SCIinvestmentsShares_Entry.Controls.Add(this.dt_SCI_Sh_dateofqualificationself);
            this.pnl_SCIinvestmentsShares_Entry.Controls.Add(this.label531);
            this.pnl_SCIinvestmentsShares_Entry.Controls.Add(this.txt_SCI_Sh_amtSharesself);
            this.pnl_SCIinvestmentsShares_Entry.Controls.Add(this.label532);
            this.pnl_SCIinvestmentsShares_Entry.Controls.Add(this.btn_SCIShares_Cancel);
            this.pnl_SCIinvestmentsShares_Entry.Controls.Add(this.btn_SCIShares_Save);
            this.pnl_SCIinvestmentsShares_Entry.Controls.Add(this.txt_SCI_Sh_amttobecarriedfwdself);
            this.pnl_SCIinvestmentsShares_Entry.Controls.Add(this.label533);
            this.pnl_SCIinvestmentsShares_Entry.Controls.Add(this.txt_SCI_Sh_amtdeductionunder502aself);
            this.pnl_SCIinvestmentsShares_Entry.Controls.Add(this.label534);
            this.pnl_SCIinvestmentsShares_Entry.Controls.Add(this.label535);
            this.pnl_SCIinvestmentsShares_Entry.Controls.Add(this.txt_SCI_Sh_amtinvestunder502aself);
            this.pnl_SCIinvestmentsShares_Entry.Controls.Add(this.label536);
            this.pnl_SCIinvestmentsShares_Entry.Controls.Add(this.label537);
            this.pnl_SCIinvestmentsShares_Entry.Controls.Add(this.txt_SCI_Sh_taxnumberself);
            this.pnl_SCIinvestmentsShares_Entry.Controls.Add(this.label538);
            this.pnl_SCIinvestmentsShares_Entry.Controls.Add(this.txt_SCI_Sh_companynameself);
            this.pnl_SCIinvestmentsShares_Entry.Controls.Add(this.label539);
            this.pnl_SCIinvestmentsShares_Entry.Controls.Add(this.label540);
            this.pnl_SCIinvestmentsShares_Entry.Controls.Add(this.label541);
            this.pnl_SCIinvestmentsShares_Entry.Enabled = false;
            this.pnl_SCIinvestmentsShares_Entry.Location = new System.Drawing.Point(3, 321);
            this.pnl_SCIinvestmentsShares_Entry.Name = "pnl_SCIinvestmentsShares_Entry";
            this.pnl_SCIinvestmentsShares_Entry.Size = new System.Drawing.Size(752, 380);
            this.pnl_SCIinvestmentsShares_Entry.TabIndex = 267;
            // 
            // label592
            // 
            this.label592.AutoSize = true;
            this.label592.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label592.ForeColor = System.Drawing.Color.Green;
            this.label592.Location = new System.Drawing.Point(615, 264);
            this.label592.Name = "label592";
            this.label592.Size = new System.Drawing.Size(14, 13);
            this.label592.TabIndex = 319;
            this.label592.Text = "€";
            // 
            // txt_SCI_Sh_amtinvestedprevspouse
            // 
            this.txt_SCI_Sh_amtinvestedprevspouse.Location = new System.Drawing.Point(630, 262);
            this.txt_SCI_Sh_amtinvestedprevspouse.Name = "txt_SCI_Sh_amtinvestedprevspouse";
            this.txt_SCI_Sh_amtinvestedprevspouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SCI_Sh_amtinvestedprevspouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_SCI_Sh_amtinvestedprevspouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SCI_Sh_amtinvestedprevspouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SCI_Sh_amtinvestedprevspouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SCI_Sh_amtinvestedprevspouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SCI_Sh_amtinvestedprevspouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_SCI_Sh_amtinvestedprevspouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_SCI_Sh_amtinvestedprevspouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_SCI_Sh_amtinvestedprevspouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_SCI_Sh_amtinvestedprevspouse.Properties.MaxLength = 8;
            this.txt_SCI_Sh_amtinvestedprevspouse.Size = new System.Drawing.Size(112, 20);
            this.txt_SCI_Sh_amtinvestedprevspouse.TabIndex = 16;
            this.txt_SCI_Sh_amtinvestedprevspouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SCI_Sh_amtinvestedprevspouse_Spin);
            this.txt_SCI_Sh_amtinvestedprevspouse.TextChanged += new System.EventHandler(this.txt_SCI_Sh_amtinvestedprevspouse_TextChanged);
            this.txt_SCI_Sh_amtinvestedprevspouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SCI_Sh_amtinvestedprevspouse_KeyPress);
            this.txt_SCI_Sh_amtinvestedprevspouse.Leave += new System.EventHandler(this.txt_SCI_Sh_amtinvestedprevspouse_Leave);
            // 
            // txt_SCI_Sh_amtinvestedprevself
            // 
            this.txt_SCI_Sh_amtinvestedprevself.Location = new System.Drawing.Point(439, 262);
            this.txt_SCI_Sh_amtinvestedprevself.Name = "txt_SCI_Sh_amtinvestedprevself";
            this.txt_SCI_Sh_amtinvestedprevself.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SCI_Sh_amtinvestedprevself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_SCI_Sh_amtinvestedprevself.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SCI_Sh_amtinvestedprevself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SCI_Sh_amtinvestedprevself.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SCI_Sh_amtinvestedprevself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SCI_Sh_amtinvestedprevself.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_SCI_Sh_amtinvestedprevself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_SCI_Sh_amtinvestedprevself.Properties.Mask.PlaceHolder = ' ';
            this.txt_SCI_Sh_amtinvestedprevself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_SCI_Sh_amtinvestedprevself.Properties.MaxLength = 8;
            this.txt_SCI_Sh_amtinvestedprevself.Size = new System.Drawing.Size(112, 20);
            this.txt_SCI_Sh_amtinvestedprevself.TabIndex = 15;
            this.txt_SCI_Sh_amtinvestedprevself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SCI_Sh_amtinvestedprevself_Spin);
            this.txt_SCI_Sh_amtinvestedprevself.TextChanged += new System.EventHandler(this.txt_SCI_Sh_amtinvestedprevself_TextChanged);
            this.txt_SCI_Sh_amtinvestedprevself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SCI_Sh_amtinvestedprevself_KeyPress);
            this.txt_SCI_Sh_amtinvestedprevself.Leave += new System.EventHandler(this.txt_SCI_Sh_amtinvestedprevself_Leave);
            // 
            // label593
            // 
            this.label593.AutoSize = true;
            this.label593.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label593.ForeColor = System.Drawing.Color.Green;
            this.label593.Location = new System.Drawing.Point(424, 264);
            this.label593.Name = "label593";
            this.label593.Size = new System.Drawing.Size(14, 13);
            this.label593.TabIndex = 318;
            this.label593.Text = "€";
            // 
            // label594
            // 
            this.label594.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label594.Location = new System.Drawing.Point(12, 262);
            this.label594.Name = "label594";
            this.label594.Size = new System.Drawing.Size(345, 26);
            this.label594.TabIndex = 317;
            this.label594.Text = "(vii) Amount invested for at least 7 years in previous years and carried forward " +
    "into 2022";
            // 
            // label459
            // 
            this.label459.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label459.Location = new System.Drawing.Point(20, 6);
            this.label459.Name = "label459";
            this.label459.Size = new System.Drawing.Size(716, 30);
            this.label459.TabIndex = 314;
            this.label459.Text = "Note : The maximum of relief an individual may claim in respect of SURE, EII and " +
    "SCI in respect of investments made in 2019 is €150,000 for Self + Spouse.";
            this.label459.Visible = false;
            // 
            // label460
            // 
            this.label460.AutoSize = true;
            this.label460.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label460.Location = new System.Drawing.Point(669, 38);
            this.label460.Name = "label460";
            this.label460.Size = new System.Drawing.Size(48, 13);
            this.label460.TabIndex = 313;
            this.label460.Text = "Spouse";
            // 
            // label462
            // 
            this.label462.AutoSize = true;
            this.label462.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label462.Location = new System.Drawing.Point(481, 38);
            this.label462.Name = "label462";
            this.label462.Size = new System.Drawing.Size(28, 13);
            this.label462.TabIndex = 312;
            this.label462.Text = "Self";
            // 
            // label527
            // 
            this.label527.AutoSize = true;
            this.label527.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label527.ForeColor = System.Drawing.Color.Green;
            this.label527.Location = new System.Drawing.Point(615, 57);
            this.label527.Name = "label527";
            this.label527.Size = new System.Drawing.Size(14, 13);
            this.label527.TabIndex = 311;
            this.label527.Text = "€";
            // 
            // label528
            // 
            this.label528.AutoSize = true;
            this.label528.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label528.ForeColor = System.Drawing.Color.Green;
            this.label528.Location = new System.Drawing.Point(615, 199);
            this.label528.Name = "label528";
            this.label528.Size = new System.Drawing.Size(14, 13);
            this.label528.TabIndex = 310;
            this.label528.Text = "€";
            // 
            // label529
            // 
            this.label529.AutoSize = true;
            this.label529.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label529.ForeColor = System.Drawing.Color.Green;
            this.label529.Location = new System.Drawing.Point(615, 233);
            this.label529.Name = "label529";
            this.label529.Size = new System.Drawing.Size(14, 13);
            this.label529.TabIndex = 309;
            this.label529.Text = "€";
            // 
            // label530
            // 
            this.label530.AutoSize = true;
            this.label530.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label530.ForeColor = System.Drawing.Color.Green;
            this.label530.Location = new System.Drawing.Point(615, 302);
            this.label530.Name = "label530";
            this.label530.Size = new System.Drawing.Size(14, 13);
            this.label530.TabIndex = 308;
            this.label530.Text = "€";
            // 
            // txt_SCI_Sh_taxnumberspouse
            // 
            this.txt_SCI_Sh_taxnumberspouse.Location = new System.Drawing.Point(630, 129);
            this.txt_SCI_Sh_taxnumberspouse.Name = "txt_SCI_Sh_taxnumberspouse";
            this.txt_SCI_Sh_taxnumberspouse.Properties.MaxLength = 10;
            this.txt_SCI_Sh_taxnumberspouse.Size = new System.Drawing.Size(112, 20);
            this.txt_SCI_Sh_taxnumberspouse.TabIndex = 8;
            this.txt_SCI_Sh_taxnumberspouse.TextChanged += new System.EventHandler(this.txt_SCI_Sh_amtSharesself_TextChanged);
            // 
            // txt_SCI_Sh_companynamespouse
            // 
            this.txt_SCI_Sh_companynamespouse.Location = new System.Drawing.Point(630, 93);
            this.txt_SCI_Sh_companynamespouse.Name = "txt_SCI_Sh_companynamespouse";
            this.txt_SCI_Sh_companynamespouse.Properties.MaxLength = 40;
            this.txt_SCI_Sh_companynamespouse.Size = new System.Drawing.Size(112, 20);
            this.txt_SCI_Sh_companynamespouse.TabIndex = 6;
            this.txt_SCI_Sh_companynamespouse.TextChanged += new System.EventHandler(this.txt_SCI_Sh_amtSharesself_TextChanged);
            // 
            // txt_SCI_Sh_amtSharesspouse
            // 
            this.txt_SCI_Sh_amtSharesspouse.Location = new System.Drawing.Point(630, 56);
            this.txt_SCI_Sh_amtSharesspouse.Name = "txt_SCI_Sh_amtSharesspouse";
            this.txt_SCI_Sh_amtSharesspouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SCI_Sh_amtSharesspouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_SCI_Sh_amtSharesspouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SCI_Sh_amtSharesspouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SCI_Sh_amtSharesspouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SCI_Sh_amtSharesspouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SCI_Sh_amtSharesspouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_SCI_Sh_amtSharesspouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_SCI_Sh_amtSharesspouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_SCI_Sh_amtSharesspouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_SCI_Sh_amtSharesspouse.Properties.MaxLength = 8;
            this.txt_SCI_Sh_amtSharesspouse.Size = new System.Drawing.Size(112, 20);
            this.txt_SCI_Sh_amtSharesspouse.TabIndex = 4;
            this.txt_SCI_Sh_amtSharesspouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SCI_Sh_amtSharesself_Spin);
            this.txt_SCI_Sh_amtSharesspouse.TextChanged += new System.EventHandler(this.txt_SCI_Sh_amtSharesself_TextChanged);
            this.txt_SCI_Sh_amtSharesspouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SCI_Sh_amtSharesself_KeyPress);
            this.txt_SCI_Sh_amtSharesspouse.Leave += new System.EventHandler(this.txt_SCI_Sh_amtSharesself_Leave);
            // 
            // txt_SCI_Sh_amttobecarriedfwdspouse
            // 
            this.txt_SCI_Sh_amttobecarriedfwdspouse.Location = new System.Drawing.Point(630, 301);
            this.txt_SCI_Sh_amttobecarriedfwdspouse.Name = "txt_SCI_Sh_amttobecarriedfwdspouse";
            this.txt_SCI_Sh_amttobecarriedfwdspouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SCI_Sh_amttobecarriedfwdspouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_SCI_Sh_amttobecarriedfwdspouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SCI_Sh_amttobecarriedfwdspouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SCI_Sh_amttobecarriedfwdspouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SCI_Sh_amttobecarriedfwdspouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SCI_Sh_amttobecarriedfwdspouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_SCI_Sh_amttobecarriedfwdspouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_SCI_Sh_amttobecarriedfwdspouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_SCI_Sh_amttobecarriedfwdspouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_SCI_Sh_amttobecarriedfwdspouse.Properties.MaxLength = 8;
            this.txt_SCI_Sh_amttobecarriedfwdspouse.Size = new System.Drawing.Size(112, 20);
            this.txt_SCI_Sh_amttobecarriedfwdspouse.TabIndex = 18;
            this.txt_SCI_Sh_amttobecarriedfwdspouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SCI_Sh_amtSharesself_Spin);
            this.txt_SCI_Sh_amttobecarriedfwdspouse.TextChanged += new System.EventHandler(this.txt_SCI_Sh_amtSharesself_TextChanged);
            this.txt_SCI_Sh_amttobecarriedfwdspouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SCI_Sh_amtSharesself_KeyPress);
            this.txt_SCI_Sh_amttobecarriedfwdspouse.Leave += new System.EventHandler(this.txt_SCI_Sh_amtSharesself_Leave);
            // 
            // txt_SCI_Sh_amtdeductionunder502aspouse
            // 
            this.txt_SCI_Sh_amtdeductionunder502aspouse.Location = new System.Drawing.Point(630, 232);
            this.txt_SCI_Sh_amtdeductionunder502aspouse.Name = "txt_SCI_Sh_amtdeductionunder502aspouse";
            this.txt_SCI_Sh_amtdeductionunder502aspouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SCI_Sh_amtdeductionunder502aspouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_SCI_Sh_amtdeductionunder502aspouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SCI_Sh_amtdeductionunder502aspouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SCI_Sh_amtdeductionunder502aspouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SCI_Sh_amtdeductionunder502aspouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SCI_Sh_amtdeductionunder502aspouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_SCI_Sh_amtdeductionunder502aspouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_SCI_Sh_amtdeductionunder502aspouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_SCI_Sh_amtdeductionunder502aspouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_SCI_Sh_amtdeductionunder502aspouse.Properties.MaxLength = 8;
            this.txt_SCI_Sh_amtdeductionunder502aspouse.Size = new System.Drawing.Size(112, 20);
            this.txt_SCI_Sh_amtdeductionunder502aspouse.TabIndex = 14;
            this.txt_SCI_Sh_amtdeductionunder502aspouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SCI_Sh_amtSharesself_Spin);
            this.txt_SCI_Sh_amtdeductionunder502aspouse.TextChanged += new System.EventHandler(this.txt_SCI_Sh_amtSharesself_TextChanged);
            this.txt_SCI_Sh_amtdeductionunder502aspouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SCI_Sh_amtSharesself_KeyPress);
            this.txt_SCI_Sh_amtdeductionunder502aspouse.Leave += new System.EventHandler(this.txt_SCI_Sh_amtSharesself_Leave);
            // 
            // txt_SCI_Sh_amtinvestunder502aspouse
            // 
            this.txt_SCI_Sh_amtinvestunder502aspouse.Location = new System.Drawing.Point(630, 197);
            this.txt_SCI_Sh_amtinvestunder502aspouse.Name = "txt_SCI_Sh_amtinvestunder502aspouse";
            this.txt_SCI_Sh_amtinvestunder502aspouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SCI_Sh_amtinvestunder502aspouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_SCI_Sh_amtinvestunder502aspouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SCI_Sh_amtinvestunder502aspouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SCI_Sh_amtinvestunder502aspouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SCI_Sh_amtinvestunder502aspouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SCI_Sh_amtinvestunder502aspouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_SCI_Sh_amtinvestunder502aspouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_SCI_Sh_amtinvestunder502aspouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_SCI_Sh_amtinvestunder502aspouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_SCI_Sh_amtinvestunder502aspouse.Properties.MaxLength = 8;
            this.txt_SCI_Sh_amtinvestunder502aspouse.Size = new System.Drawing.Size(112, 20);
            this.txt_SCI_Sh_amtinvestunder502aspouse.TabIndex = 12;
            this.txt_SCI_Sh_amtinvestunder502aspouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SCI_Sh_amtSharesself_Spin);
            this.txt_SCI_Sh_amtinvestunder502aspouse.TextChanged += new System.EventHandler(this.txt_SCI_Sh_amtinvestunder502aspouse_TextChanged);
            this.txt_SCI_Sh_amtinvestunder502aspouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SCI_Sh_amtSharesself_KeyPress);
            this.txt_SCI_Sh_amtinvestunder502aspouse.Leave += new System.EventHandler(this.txt_SCI_Sh_amtSharesself_Leave);
            // 
            // dt_SCI_Sh_dateofqualificationspouse
            // 
            this.dt_SCI_Sh_dateofqualificationspouse.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            this.dt_SCI_Sh_dateofqualificationspouse.Location = new System.Drawing.Point(630, 164);
            this.dt_SCI_Sh_dateofqualificationspouse.Name = "dt_SCI_Sh_dateofqualificationspouse";
            this.dt_SCI_Sh_dateofqualificationspouse.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_SCI_Sh_dateofqualificationspouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_SCI_Sh_dateofqualificationspouse.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_SCI_Sh_dateofqualificationspouse.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_SCI_Sh_dateofqualificationspouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_SCI_Sh_dateofqualificationspouse.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_SCI_Sh_dateofqualificationspouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_SCI_Sh_dateofqualificationspouse.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_SCI_Sh_dateofqualificationspouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_SCI_Sh_dateofqualificationspouse.Properties.Mask.PlaceHolder = ' ';
            this.dt_SCI_Sh_dateofqualificationspouse.Properties.Mask.ShowPlaceHolders = false;
            this.dt_SCI_Sh_dateofqualificationspouse.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_SCI_Sh_dateofqualificationspouse.Size = new System.Drawing.Size(112, 20);
            this.dt_SCI_Sh_dateofqualificationspouse.TabIndex = 10;
            this.dt_SCI_Sh_dateofqualificationspouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SCI_Sh_amtSharesself_Spin);
            this.dt_SCI_Sh_dateofqualificationspouse.EditValueChanged += new System.EventHandler(this.dt_SCI_Sh_dateofqualificationspouse_EditValueChanged);
            this.dt_SCI_Sh_dateofqualificationspouse.TextChanged += new System.EventHandler(this.txt_SCI_Sh_amtSharesself_TextChanged);
            // 
            // dt_SCI_Sh_dateofqualificationself
            // 
            this.dt_SCI_Sh_dateofqualificationself.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            this.dt_SCI_Sh_dateofqualificationself.Location = new System.Drawing.Point(439, 164);
            this.dt_SCI_Sh_dateofqualificationself.Name = "dt_SCI_Sh_dateofqualificationself";
            this.dt_SCI_Sh_dateofqualificationself.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_SCI_Sh_dateofqualificationself.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_SCI_Sh_dateofqualificationself.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_SCI_Sh_dateofqualificationself.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_SCI_Sh_dateofqualificationself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_SCI_Sh_dateofqualificationself.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_SCI_Sh_dateofqualificationself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_SCI_Sh_dateofqualificationself.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_SCI_Sh_dateofqualificationself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_SCI_Sh_dateofqualificationself.Properties.Mask.PlaceHolder = ' ';
            this.dt_SCI_Sh_dateofqualificationself.Properties.Mask.ShowPlaceHolders = false;
            this.dt_SCI_Sh_dateofqualificationself.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_SCI_Sh_dateofqualificationself.Size = new System.Drawing.Size(112, 20);
            this.dt_SCI_Sh_dateofqualificationself.TabIndex = 9;
            this.dt_SCI_Sh_dateofqualificationself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SCI_Sh_amtSharesself_Spin);
            this.dt_SCI_Sh_dateofqualificationself.EditValueChanged += new System.EventHandler(this.dt_SCI_Sh_dateofqualificationself_EditValueChanged);
            this.dt_SCI_Sh_dateofqualificationself.TextChanged += new System.EventHandler(this.txt_SCI_Sh_amtSharesself_TextChanged);
            // 
            // label531
            // 
            this.label531.AutoSize = true;
            this.label531.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label531.ForeColor = System.Drawing.Color.Green;
            this.label531.Location = new System.Drawing.Point(424, 59);
            this.label531.Name = "label531";
            this.label531.Size = new System.Drawing.Size(14, 13);
            this.label531.TabIndex = 299;
            this.label531.Text = "€";
            // 
            // txt_SCI_Sh_amtSharesself
            // 
            this.txt_SCI_Sh_amtSharesself.Location = new System.Drawing.Point(439, 56);
            this.txt_SCI_Sh_amtSharesself.Name = "txt_SCI_Sh_amtSharesself";
            this.txt_SCI_Sh_amtSharesself.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SCI_Sh_amtSharesself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_SCI_Sh_amtSharesself.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SCI_Sh_amtSharesself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SCI_Sh_amtSharesself.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SCI_Sh_amtSharesself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SCI_Sh_amtSharesself.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_SCI_Sh_amtSharesself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_SCI_Sh_amtSharesself.Properties.Mask.PlaceHolder = ' ';
            this.txt_SCI_Sh_amtSharesself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_SCI_Sh_amtSharesself.Properties.MaxLength = 8;
            this.txt_SCI_Sh_amtSharesself.Size = new System.Drawing.Size(112, 20);
            this.txt_SCI_Sh_amtSharesself.TabIndex = 3;
            this.txt_SCI_Sh_amtSharesself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SCI_Sh_amtSharesself_Spin);
            this.txt_SCI_Sh_amtSharesself.TextChanged += new System.EventHandler(this.txt_SCI_Sh_amtSharesself_TextChanged);
            this.txt_SCI_Sh_amtSharesself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SCI_Sh_amtSharesself_KeyPress);
            this.txt_SCI_Sh_amtSharesself.Leave += new System.EventHandler(this.txt_SCI_Sh_amtSharesself_Leave);
            // 
            // label532
            // 
            this.label532.AutoSize = true;
            this.label532.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label532.Location = new System.Drawing.Point(12, 59);
            this.label532.Name = "label532";
            this.label532.Size = new System.Drawing.Size(236, 13);
            this.label532.TabIndex = 298;
            this.label532.Text = "(i) Amount subscribed for eligible shares in 2022";
            // 
            // btn_SCIShares_Cancel
            // 
            this.btn_SCIShares_Cancel.Appearance.Options.UseImage = true;
            this.btn_SCIShares_Cancel.Appearance.Options.UseTextOptions = true;
            this.btn_SCIShares_Cancel.Location = new System.Drawing.Point(661, 340);
            this.btn_SCIShares_Cancel.Name = "btn_SCIShares_Cancel";
            this.btn_SCIShares_Cancel.Size = new System.Drawing.Size(80, 23);
            this.btn_SCIShares_Cancel.TabIndex = 20;
            this.btn_SCIShares_Cancel.Text = "Cancel";
            this.btn_SCIShares_Cancel.Click += new System.EventHandler(this.btn_SCIShares_Cancel_Click);
            // 
            // btn_SCIShares_Save
            // 
            this.btn_SCIShares_Save.Appearance.Options.UseImage = true;
            this.btn_SCIShares_Save.Appearance.Options.UseTextOptions = true;
            this.btn_SCIShares_Save.Location = new System.Drawing.Point(577, 340);
            this.btn_SCIShares_Save.Name = "btn_SCIShares_Save";
            this.btn_SCIShares_Save.Size = new System.Drawing.Size(80, 23);
            this.btn_SCIShares_Save.TabIndex = 19;
            this.btn_SCIShares_Save.Text = "Save";
            this.btn_SCIShares_Save.Click += new System.EventHandler(this.btn_SCIShares_Save_Click);
            // 
            // txt_SCI_Sh_amttobecarriedfwdself
            // 
            this.txt_SCI_Sh_amttobecarriedfwdself.Location = new System.Drawing.Point(439, 301);
            this.txt_SCI_Sh_amttobecarriedfwdself.Name = "txt_SCI_Sh_amttobecarriedfwdself";
            this.txt_SCI_Sh_amttobecarriedfwdself.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SCI_Sh_amttobecarriedfwdself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_SCI_Sh_amttobecarriedfwdself.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SCI_Sh_amttobecarriedfwdself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SCI_Sh_amttobecarriedfwdself.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SCI_Sh_amttobecarriedfwdself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SCI_Sh_amttobecarriedfwdself.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_SCI_Sh_amttobecarriedfwdself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_SCI_Sh_amttobecarriedfwdself.Properties.Mask.PlaceHolder = ' ';
            this.txt_SCI_Sh_amttobecarriedfwdself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_SCI_Sh_amttobecarriedfwdself.Properties.MaxLength = 8;
            this.txt_SCI_Sh_amttobecarriedfwdself.Size = new System.Drawing.Size(112, 20);
            this.txt_SCI_Sh_amttobecarriedfwdself.TabIndex = 17;
            this.txt_SCI_Sh_amttobecarriedfwdself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SCI_Sh_amtSharesself_Spin);
            this.txt_SCI_Sh_amttobecarriedfwdself.TextChanged += new System.EventHandler(this.txt_SCI_Sh_amtSharesself_TextChanged);
            this.txt_SCI_Sh_amttobecarriedfwdself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SCI_Sh_amtSharesself_KeyPress);
            this.txt_SCI_Sh_amttobecarriedfwdself.Leave += new System.EventHandler(this.txt_SCI_Sh_amtSharesself_Leave);
            // 
            // label533
            // 
            this.label533.AutoSize = true;
            this.label533.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label533.ForeColor = System.Drawing.Color.Green;
            this.label533.Location = new System.Drawing.Point(424, 302);
            this.label533.Name = "label533";
            this.label533.Size = new System.Drawing.Size(14, 13);
            this.label533.TabIndex = 294;
            this.label533.Text = "€";
            // 
            // txt_SCI_Sh_amtdeductionunder502aself
            // 
            this.txt_SCI_Sh_amtdeductionunder502aself.Location = new System.Drawing.Point(439, 232);
            this.txt_SCI_Sh_amtdeductionunder502aself.Name = "txt_SCI_Sh_amtdeductionunder502aself";
            this.txt_SCI_Sh_amtdeductionunder502aself.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SCI_Sh_amtdeductionunder502aself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_SCI_Sh_amtdeductionunder502aself.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SCI_Sh_amtdeductionunder502aself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SCI_Sh_amtdeductionunder502aself.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SCI_Sh_amtdeductionunder502aself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SCI_Sh_amtdeductionunder502aself.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_SCI_Sh_amtdeductionunder502aself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_SCI_Sh_amtdeductionunder502aself.Properties.Mask.PlaceHolder = ' ';
            this.txt_SCI_Sh_amtdeductionunder502aself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_SCI_Sh_amtdeductionunder502aself.Properties.MaxLength = 8;
            this.txt_SCI_Sh_amtdeductionunder502aself.Size = new System.Drawing.Size(112, 20);
            this.txt_SCI_Sh_amtdeductionunder502aself.TabIndex = 13;
            this.txt_SCI_Sh_amtdeductionunder502aself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SCI_Sh_amtSharesself_Spin);
            this.txt_SCI_Sh_amtdeductionunder502aself.TextChanged += new System.EventHandler(this.txt_SCI_Sh_amtSharesself_TextChanged);
            this.txt_SCI_Sh_amtdeductionunder502aself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SCI_Sh_amtSharesself_KeyPress);
            this.txt_SCI_Sh_amtdeductionunder502aself.Leave += new System.EventHandler(this.txt_SCI_Sh_amtSharesself_Leave);
            // 
            // label534
            // 
            this.label534.AutoSize = true;
            this.label534.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label534.ForeColor = System.Drawing.Color.Green;
            this.label534.Location = new System.Drawing.Point(424, 233);
            this.label534.Name = "label534";
            this.label534.Size = new System.Drawing.Size(14, 13);
            this.label534.TabIndex = 292;
            this.label534.Text = "€";
            // 
            // label535
            // 
            this.label535.AutoSize = true;
            this.label535.BackColor = System.Drawing.Color.Transparent;
            this.label535.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label535.Location = new System.Drawing.Point(12, 235);
            this.label535.Name = "label535";
            this.label535.Size = new System.Drawing.Size(278, 13);
            this.label535.TabIndex = 291;
            this.label535.Text = "(vi) Deduction from total income under Section 502(2)(a)";
            // 
            // txt_SCI_Sh_amtinvestunder502aself
            // 
            this.txt_SCI_Sh_amtinvestunder502aself.Location = new System.Drawing.Point(439, 197);
            this.txt_SCI_Sh_amtinvestunder502aself.Name = "txt_SCI_Sh_amtinvestunder502aself";
            this.txt_SCI_Sh_amtinvestunder502aself.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SCI_Sh_amtinvestunder502aself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_SCI_Sh_amtinvestunder502aself.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SCI_Sh_amtinvestunder502aself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SCI_Sh_amtinvestunder502aself.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SCI_Sh_amtinvestunder502aself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SCI_Sh_amtinvestunder502aself.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_SCI_Sh_amtinvestunder502aself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_SCI_Sh_amtinvestunder502aself.Properties.Mask.PlaceHolder = ' ';
            this.txt_SCI_Sh_amtinvestunder502aself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_SCI_Sh_amtinvestunder502aself.Properties.MaxLength = 8;
            this.txt_SCI_Sh_amtinvestunder502aself.Size = new System.Drawing.Size(112, 20);
            this.txt_SCI_Sh_amtinvestunder502aself.TabIndex = 11;
            this.txt_SCI_Sh_amtinvestunder502aself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SCI_Sh_amtSharesself_Spin);
            this.txt_SCI_Sh_amtinvestunder502aself.TextChanged += new System.EventHandler(this.txt_SCI_Sh_amtinvestunder502aself_TextChanged);
            this.txt_SCI_Sh_amtinvestunder502aself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SCI_Sh_amtSharesself_KeyPress);
            this.txt_SCI_Sh_amtinvestunder502aself.Leave += new System.EventHandler(this.txt_SCI_Sh_amtSharesself_Leave);
            // 
            // label536
            // 
            this.label536.AutoSize = true;
            this.label536.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label536.ForeColor = System.Drawing.Color.Green;
            this.label536.Location = new System.Drawing.Point(424, 199);
            this.label536.Name = "label536";
            this.label536.Size = new System.Drawing.Size(14, 13);
            this.label536.TabIndex = 289;
            this.label536.Text = "€";
            // 
            // label537
            // 
            this.label537.AutoSize = true;
            this.label537.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label537.Location = new System.Drawing.Point(12, 167);
            this.label537.Name = "label537";
            this.label537.Size = new System.Drawing.Size(245, 13);
            this.label537.TabIndex = 288;
            this.label537.Text = "(iv) Date of the \"Statement of Qualification (SCI)\"";
            // 
            // txt_SCI_Sh_taxnumberself
            // 
            this.txt_SCI_Sh_taxnumberself.Location = new System.Drawing.Point(439, 129);
            this.txt_SCI_Sh_taxnumberself.Name = "txt_SCI_Sh_taxnumberself";
            this.txt_SCI_Sh_taxnumberself.Properties.Mask.PlaceHolder = ' ';
            this.txt_SCI_Sh_taxnumberself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_SCI_Sh_taxnumberself.Properties.MaxLength = 10;
            this.txt_SCI_Sh_taxnumberself.Size = new System.Drawing.Size(112, 20);
            this.txt_SCI_Sh_taxnumberself.TabIndex = 7;
            this.txt_SCI_Sh_taxnumberself.TextChanged += new System.EventHandler(this.txt_SCI_Sh_amtSharesself_TextChanged);
            // 
            // label538
            // 
            this.label538.AutoSize = true;
            this.label538.BackColor = System.Drawing.Color.Transparent;
            this.label538.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label538.Location = new System.Drawing.Point(12, 132);
            this.label538.Name = "label538";
            this.label538.Size = new System.Drawing.Size(338, 13);
            this.label538.TabIndex = 286;
            this.label538.Text = "(iii) Tax reference number of company in which investment was made";
            // 
            // txt_SCI_Sh_companynameself
            // 
            this.txt_SCI_Sh_companynameself.Location = new System.Drawing.Point(439, 93);
            this.txt_SCI_Sh_companynameself.Name = "txt_SCI_Sh_companynameself";
            this.txt_SCI_Sh_companynameself.Properties.MaxLength = 40;
            this.txt_SCI_Sh_companynameself.Size = new System.Drawing.Size(112, 20);
            this.txt_SCI_Sh_companynameself.TabIndex = 5;
            this.txt_SCI_Sh_companynameself.TextChanged += new System.EventHandler(this.txt_SCI_Sh_amtSharesself_TextChanged);
            // 
            // label539
            // 
            this.label539.AutoSize = true;
            this.label539.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label539.Location = new System.Drawing.Point(12, 303);
            this.label539.Name = "label539";
            this.label539.Size = new System.Drawing.Size(256, 13);
            this.label539.TabIndex = 283;
            this.label539.Text = "(viii) Amount to be carried forward to future periods";
            // 
            // label540
            // 
            this.label540.AutoSize = true;
            this.label540.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label540.Location = new System.Drawing.Point(12, 200);
            this.label540.Name = "label540";
            this.label540.Size = new System.Drawing.Size(364, 26);
            this.label540.TabIndex = 282;
            this.label540.Text = "(v) Amount of investment which qualifies for relief under Section 502(2)(a)\r\n (Ma" +
    "x qualifying relief = €250,000)";
            // 
            // label541
            // 
            this.label541.AutoSize = true;
            this.label541.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label541.Location = new System.Drawing.Point(12, 96);
            this.label541.Name = "label541";
            this.label541.Size = new System.Drawing.Size(256, 13);
            this.label541.TabIndex = 281;
            this.label541.Text = "(ii) Name of company in which investment was made";
            // 
            // grd_SCIShares
            // 
            this.grd_SCIShares.Location = new System.Drawing.Point(9, 31);
            this.grd_SCIShares.MainView = this.grdView_SCIShares;
            this.grd_SCIShares.Name = "grd_SCIShares";
            this.grd_SCIShares.Size = new System.Drawing.Size(741, 242);
            this.grd_SCIShares.TabIndex = 212;
            this.grd_SCIShares.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdView_SCIShares});
            // 
            // grdView_SCIShares
            // 
            this.grdView_SCIShares.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grdView_SCIShares.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grdView_SCIShares.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grdView_SCIShares.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grdView_SCIShares.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn32,
            this.gridColumn33,
            this.gridColumn36,
            this.gridColumn37,
            this.gridColumn34,
            this.gridColumn35,
            this.gridColumn38});
            this.grdView_SCIShares.GridControl = this.grd_SCIShares;
            this.grdView_SCIShares.Name = "grdView_SCIShares";
            this.grdView_SCIShares.OptionsBehavior.Editable = false;
            this.grdView_SCIShares.OptionsCustomization.AllowFilter = false;
            this.grdView_SCIShares.OptionsCustomization.AllowGroup = false;
            this.grdView_SCIShares.OptionsCustomization.AllowSort = false;
            this.grdView_SCIShares.OptionsMenu.EnableColumnMenu = false;
            this.grdView_SCIShares.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdView_SCIShares.OptionsView.EnableAppearanceEvenRow = true;
            this.grdView_SCIShares.OptionsView.ShowGroupPanel = false;
            this.grdView_SCIShares.OptionsView.ShowIndicator = false;
            this.grdView_SCIShares.PaintStyleName = "Skin";
            this.grdView_SCIShares.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn38, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.grdView_SCIShares.DoubleClick += new System.EventHandler(this.grdView_SCIShares_DoubleClick);
            // 
            // gridColumn32
            // 
            this.gridColumn32.Caption = "Investment (Self)";
            this.gridColumn32.FieldName = "amtinvestunder502aself";
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.Visible = true;
            this.gridColumn32.VisibleIndex = 0;
            this.gridColumn32.Width = 126;
            // 
            // gridColumn33
            // 
            this.gridColumn33.Caption = "Investment (Spouse)";
            this.gridColumn33.FieldName = "amtinvestunder502aspouse";
            this.gridColumn33.Name = "gridColumn33";
            this.gridColumn33.Visible = true;
            this.gridColumn33.VisibleIndex = 1;
            this.gridColumn33.Width = 130;
            // 
            // gridColumn36
            // 
            this.gridColumn36.Caption = "Company Name (Self)";
            this.gridColumn36.FieldName = "companynameself";
            this.gridColumn36.Name = "gridColumn36";
            this.gridColumn36.Visible = true;
            this.gridColumn36.VisibleIndex = 4;
            this.gridColumn36.Width = 125;
            // 
            // gridColumn37
            // 
            this.gridColumn37.Caption = "Company Name (Spouse)";
            this.gridColumn37.FieldName = "companynamespouse";
            this.gridColumn37.Name = "gridColumn37";
            this.gridColumn37.Visible = true;
            this.gridColumn37.VisibleIndex = 5;
            this.gridColumn37.Width = 139;
            // 
            // gridColumn34
            // 
            this.gridColumn34.Caption = "Tax Ref No (Self)";
            this.gridColumn34.FieldName = "taxnumberself";
            this.gridColumn34.Name = "gridColumn34";
            this.gridColumn34.Visible = true;
            this.gridColumn34.VisibleIndex = 2;
            this.gridColumn34.Width = 109;
            // 
            // gridColumn35
            // 
            this.gridColumn35.Caption = "Tax Ref No (Spouse)";
            this.gridColumn35.FieldName = "taxnumberspouse";
            this.gridColumn35.Name = "gridColumn35";
            this.gridColumn35.Visible = true;
            this.gridColumn35.VisibleIndex = 3;
            this.gridColumn35.Width = 110;
            // 
            // gridColumn38
            // 
            this.gridColumn38.Caption = "Order No";
            this.gridColumn38.FieldName = "OrderNo";
            this.gridColumn38.Name = "gridColumn38";
            // 
            // btn_SCIShares_Delete
            // 
            this.btn_SCIShares_Delete.Location = new System.Drawing.Point(661, 279);
            this.btn_SCIShares_Delete.Name = "btn_SCIShares_Delete";
            this.btn_SCIShares_Delete.Size = new System.Drawing.Size(80, 23);
            this.btn_SCIShares_Delete.TabIndex = 2;
            this.btn_SCIShares_Delete.Text = "Delete";
            this.btn_SCIShares_Delete.Click += new System.EventHandler(this.btn_SCIShares_Delete_Click);
            // 
            // btn_SCIShares_Edit
            // 
            this.btn_SCIShares_Edit.Location = new System.Drawing.Point(578, 279);
            this.btn_SCIShares_Edit.Name = "btn_SCIShares_Edit";
            this.btn_SCIShares_Edit.Size = new System.Drawing.Size(80, 23);
            this.btn_SCIShares_Edit.TabIndex = 1;
            this.btn_SCIShares_Edit.Text = "Edit";
            this.btn_SCIShares_Edit.Click += new System.EventHandler(this.btn_SCIShares_Edit_Click);
            // 
            // btn_SCIShares_Add
            // 
            this.btn_SCIShares_Add.Appearance.Options.UseImage = true;
            this.btn_SCIShares_Add.Appearance.Options.UseTextOptions = true;
            this.btn_SCIShares_Add.Location = new System.Drawing.Point(496, 279);
            this.btn_SCIShares_Add.Name = "btn_SCIShares_Add";
            this.btn_SCIShares_Add.Size = new System.Drawing.Size(80, 23);
            this.btn_SCIShares_Add.TabIndex = 0;
            this.btn_SCIShares_Add.Text = "Add";
            this.btn_SCIShares_Add.Click += new System.EventHandler(this.btn_SCIShares_Add_Click);
            // 
            // panelControl41
            // 
            this.panelControl41.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl41.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl41.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl41.Appearance.Options.UseBackColor = true;
            this.panelControl41.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        }
    }
}
