/*
 * Lays out a disabled rent credit panel of Self/Spouse field pairs, most wired to one TextChanged
 * handler, and begins the share investment panel.
 */
namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2022 : frm_Master
    {
        private void InitializeComponentPart5()
        {
            this.pnl_RentTaxCredit_Entry_New.Controls.Add(this.mem_rentedPropertyLLAddressSpouse);
            this.pnl_RentTaxCredit_Entry_New.Controls.Add(this.mem_rentedPropertyLLAddressSelf);
            this.pnl_RentTaxCredit_Entry_New.Controls.Add(this.dt_tenancyEndDate2022Spouse);
            this.pnl_RentTaxCredit_Entry_New.Controls.Add(this.dt_tenancyEndDate2022Self);
            this.pnl_RentTaxCredit_Entry_New.Controls.Add(this.txt_ppsNumOfTenantSpouse);
            this.pnl_RentTaxCredit_Entry_New.Controls.Add(this.txt_ppsNumOfTenantSelf);
            this.pnl_RentTaxCredit_Entry_New.Controls.Add(this.label574);
            this.pnl_RentTaxCredit_Entry_New.Controls.Add(this.label543);
            this.pnl_RentTaxCredit_Entry_New.Controls.Add(this.mem_rentedPropertyAddressSpouse);
            this.pnl_RentTaxCredit_Entry_New.Controls.Add(this.mem_rentedPropertyAddressSelf);
            this.pnl_RentTaxCredit_Entry_New.Controls.Add(this.label544);
            this.pnl_RentTaxCredit_Entry_New.Controls.Add(this.label545);
            this.pnl_RentTaxCredit_Entry_New.Controls.Add(this.txt_nameOfTenantSpouse);
            this.pnl_RentTaxCredit_Entry_New.Controls.Add(this.txt_rentedPropertyEircodeSpouse);
            this.pnl_RentTaxCredit_Entry_New.Controls.Add(this.txt_rtbRegistrationNumSpouse);
            this.pnl_RentTaxCredit_Entry_New.Controls.Add(this.txt_landlordPPSSpouse);
            this.pnl_RentTaxCredit_Entry_New.Controls.Add(this.txt_grossRentPaidSpouse);
            this.pnl_RentTaxCredit_Entry_New.Controls.Add(this.dt_tenancyStartDateSpouse);
            this.pnl_RentTaxCredit_Entry_New.Controls.Add(this.dt_tenancyStartDateSelf);
            this.pnl_RentTaxCredit_Entry_New.Controls.Add(this.txt_rtbRegistrationNumSelf);
            this.pnl_RentTaxCredit_Entry_New.Controls.Add(this.label551);
            this.pnl_RentTaxCredit_Entry_New.Controls.Add(this.btn_RentTaxCredit_Cancel);
            this.pnl_RentTaxCredit_Entry_New.Controls.Add(this.btn_RentTaxCredit_Save);
            this.pnl_RentTaxCredit_Entry_New.Controls.Add(this.txt_landlordPPSSelf);
            this.pnl_RentTaxCredit_Entry_New.Controls.Add(this.label554);
            this.pnl_RentTaxCredit_Entry_New.Controls.Add(this.txt_grossRentPaidSelf);
            this.pnl_RentTaxCredit_Entry_New.Controls.Add(this.label556);
            this.pnl_RentTaxCredit_Entry_New.Controls.Add(this.txt_nameOfTenantSelf);
            this.pnl_RentTaxCredit_Entry_New.Controls.Add(this.label557);
            this.pnl_RentTaxCredit_Entry_New.Controls.Add(this.txt_rentedPropertyEircodeSelf);
            this.pnl_RentTaxCredit_Entry_New.Controls.Add(this.label558);
            this.pnl_RentTaxCredit_Entry_New.Controls.Add(this.label559);
            this.pnl_RentTaxCredit_Entry_New.Controls.Add(this.label560);
            this.pnl_RentTaxCredit_Entry_New.Enabled = false;
            this.pnl_RentTaxCredit_Entry_New.Location = new System.Drawing.Point(4, 1138);
            this.pnl_RentTaxCredit_Entry_New.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pnl_RentTaxCredit_Entry_New.Name = "pnl_RentTaxCredit_Entry_New";
            this.pnl_RentTaxCredit_Entry_New.Size = new System.Drawing.Size(1128, 897);
            this.pnl_RentTaxCredit_Entry_New.TabIndex = 267;
            // 
            // label550
            // 
            this.label550.AutoSize = true;
            this.label550.ForeColor = System.Drawing.Color.Green;
            this.label550.Location = new System.Drawing.Point(899, 435);
            this.label550.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label550.Name = "label550";
            this.label550.Size = new System.Drawing.Size(19, 21);
            this.label550.TabIndex = 344;
            this.label550.Text = "€";
            // 
            // label546
            // 
            this.label546.AutoSize = true;
            this.label546.ForeColor = System.Drawing.Color.Green;
            this.label546.Location = new System.Drawing.Point(637, 435);
            this.label546.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label546.Name = "label546";
            this.label546.Size = new System.Drawing.Size(19, 21);
            this.label546.TabIndex = 343;
            this.label546.Text = "€";
            // 
            // label552
            // 
            this.label552.AutoSize = true;
            this.label552.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label552.Location = new System.Drawing.Point(18, 784);
            this.label552.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label552.Name = "label552";
            this.label552.Size = new System.Drawing.Size(135, 21);
            this.label552.TabIndex = 342;
            this.label552.Text = "Landlord PPS No.";
            // 
            // label549
            // 
            this.label549.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label549.Location = new System.Drawing.Point(18, 673);
            this.label549.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label549.Name = "label549";
            this.label549.Size = new System.Drawing.Size(542, 46);
            this.label549.TabIndex = 341;
            this.label549.Text = "If paid to an agent, please provide the landlord\'s name and address (optional) La" +
        "ndlord\'s PPS No";
            // 
            // label548
            // 
            this.label548.AutoSize = true;
            this.label548.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label548.Location = new System.Drawing.Point(18, 632);
            this.label548.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label548.Name = "label548";
            this.label548.Size = new System.Drawing.Size(330, 21);
            this.label548.TabIndex = 340;
            this.label548.Text = "Tick the box if your landlord is non-resident";
            // 
            // mem_agentNameAddressOfLandlordSpouse
            // 
            this.mem_agentNameAddressOfLandlordSpouse.Location = new System.Drawing.Point(920, 674);
            this.mem_agentNameAddressOfLandlordSpouse.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.mem_agentNameAddressOfLandlordSpouse.Name = "mem_agentNameAddressOfLandlordSpouse";
            this.mem_agentNameAddressOfLandlordSpouse.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.mem_agentNameAddressOfLandlordSpouse.Properties.Appearance.Options.UseForeColor = true;
            this.mem_agentNameAddressOfLandlordSpouse.Properties.MaxLength = 500;
            this.mem_agentNameAddressOfLandlordSpouse.Properties.Enter += new System.EventHandler(this.medit_additionalnotetext_Properties_Enter);
            this.mem_agentNameAddressOfLandlordSpouse.Size = new System.Drawing.Size(191, 85);
            this.mem_agentNameAddressOfLandlordSpouse.TabIndex = 23;
            this.mem_agentNameAddressOfLandlordSpouse.TextChanged += new System.EventHandler(this.txt_rtbRegistrationNumSelf_TextChanged);
            // 
            // mem_agentNameAddressOfLandlordSelf
            // 
            this.mem_agentNameAddressOfLandlordSelf.Location = new System.Drawing.Point(658, 674);
            this.mem_agentNameAddressOfLandlordSelf.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.mem_agentNameAddressOfLandlordSelf.Name = "mem_agentNameAddressOfLandlordSelf";
            this.mem_agentNameAddressOfLandlordSelf.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.mem_agentNameAddressOfLandlordSelf.Properties.Appearance.Options.UseForeColor = true;
            this.mem_agentNameAddressOfLandlordSelf.Properties.MaxLength = 500;
            this.mem_agentNameAddressOfLandlordSelf.Properties.Enter += new System.EventHandler(this.medit_additionalnotetext_Properties_Enter);
            this.mem_agentNameAddressOfLandlordSelf.Size = new System.Drawing.Size(191, 85);
            this.mem_agentNameAddressOfLandlordSelf.TabIndex = 22;
            this.mem_agentNameAddressOfLandlordSelf.TextChanged += new System.EventHandler(this.txt_rtbRegistrationNumSelf_TextChanged);
            // 
            // chk_landlordNonResidientSpouse
            // 
            this.chk_landlordNonResidientSpouse.Location = new System.Drawing.Point(920, 632);
            this.chk_landlordNonResidientSpouse.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chk_landlordNonResidientSpouse.Name = "chk_landlordNonResidientSpouse";
            this.chk_landlordNonResidientSpouse.Properties.Caption = "";
            this.chk_landlordNonResidientSpouse.Size = new System.Drawing.Size(30, 19);
            this.chk_landlordNonResidientSpouse.TabIndex = 21;
            this.chk_landlordNonResidientSpouse.CheckedChanged += new System.EventHandler(this.chk_landlordNonResidientSelf_CheckedChanged);
            // 
            // chk_landlordNonResidientSelf
            // 
            this.chk_landlordNonResidientSelf.Location = new System.Drawing.Point(658, 632);
            this.chk_landlordNonResidientSelf.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chk_landlordNonResidientSelf.Name = "chk_landlordNonResidientSelf";
            this.chk_landlordNonResidientSelf.Properties.Caption = "";
            this.chk_landlordNonResidientSelf.Size = new System.Drawing.Size(30, 19);
            this.chk_landlordNonResidientSelf.TabIndex = 20;
            this.chk_landlordNonResidientSelf.CheckedChanged += new System.EventHandler(this.chk_landlordNonResidientSelf_CheckedChanged);
            // 
            // txt_landlordEircodeSpouse
            // 
            this.txt_landlordEircodeSpouse.Location = new System.Drawing.Point(920, 589);
            this.txt_landlordEircodeSpouse.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_landlordEircodeSpouse.Name = "txt_landlordEircodeSpouse";
            this.txt_landlordEircodeSpouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_landlordEircodeSpouse.Properties.MaxLength = 10;
            this.txt_landlordEircodeSpouse.Size = new System.Drawing.Size(191, 26);
            this.txt_landlordEircodeSpouse.TabIndex = 19;
            this.txt_landlordEircodeSpouse.TextChanged += new System.EventHandler(this.txt_rtbRegistrationNumSelf_TextChanged);
            // 
            // txt_landlordEircodeSelf
            // 
            this.txt_landlordEircodeSelf.Location = new System.Drawing.Point(658, 589);
            this.txt_landlordEircodeSelf.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_landlordEircodeSelf.Name = "txt_landlordEircodeSelf";
            this.txt_landlordEircodeSelf.Properties.Mask.PlaceHolder = ' ';
            this.txt_landlordEircodeSelf.Properties.Mask.ShowPlaceHolders = false;
            this.txt_landlordEircodeSelf.Properties.MaxLength = 10;
            this.txt_landlordEircodeSelf.Size = new System.Drawing.Size(191, 26);
            this.txt_landlordEircodeSelf.TabIndex = 18;
            this.txt_landlordEircodeSelf.TextChanged += new System.EventHandler(this.txt_rtbRegistrationNumSelf_TextChanged);
            // 
            // label547
            // 
            this.label547.AutoSize = true;
            this.label547.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label547.Location = new System.Drawing.Point(18, 589);
            this.label547.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label547.Name = "label547";
            this.label547.Size = new System.Drawing.Size(212, 21);
            this.label547.TabIndex = 333;
            this.label547.Text = "Agency or Landlord Eircode";
            // 
            // mem_rentedPropertyLLAddressSpouse
            // 
            this.mem_rentedPropertyLLAddressSpouse.Location = new System.Drawing.Point(920, 482);
            this.mem_rentedPropertyLLAddressSpouse.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.mem_rentedPropertyLLAddressSpouse.Name = "mem_rentedPropertyLLAddressSpouse";
            this.mem_rentedPropertyLLAddressSpouse.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.mem_rentedPropertyLLAddressSpouse.Properties.Appearance.Options.UseForeColor = true;
            this.mem_rentedPropertyLLAddressSpouse.Properties.MaxLength = 500;
            this.mem_rentedPropertyLLAddressSpouse.Properties.Enter += new System.EventHandler(this.medit_additionalnotetext_Properties_Enter);
            this.mem_rentedPropertyLLAddressSpouse.Size = new System.Drawing.Size(191, 85);
            this.mem_rentedPropertyLLAddressSpouse.TabIndex = 17;
            this.mem_rentedPropertyLLAddressSpouse.TextChanged += new System.EventHandler(this.txt_rtbRegistrationNumSelf_TextChanged);
            // 
            // mem_rentedPropertyLLAddressSelf
            // 
            this.mem_rentedPropertyLLAddressSelf.Location = new System.Drawing.Point(658, 482);
            this.mem_rentedPropertyLLAddressSelf.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.mem_rentedPropertyLLAddressSelf.Name = "mem_rentedPropertyLLAddressSelf";
            this.mem_rentedPropertyLLAddressSelf.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.mem_rentedPropertyLLAddressSelf.Properties.Appearance.Options.UseForeColor = true;
            this.mem_rentedPropertyLLAddressSelf.Properties.MaxLength = 500;
            this.mem_rentedPropertyLLAddressSelf.Properties.Enter += new System.EventHandler(this.medit_additionalnotetext_Properties_Enter);
            this.mem_rentedPropertyLLAddressSelf.Size = new System.Drawing.Size(191, 85);
            this.mem_rentedPropertyLLAddressSelf.TabIndex = 16;
            this.mem_rentedPropertyLLAddressSelf.TextChanged += new System.EventHandler(this.txt_rtbRegistrationNumSelf_TextChanged);
            // 
            // dt_tenancyEndDate2022Spouse
            // 
            this.dt_tenancyEndDate2022Spouse.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            this.dt_tenancyEndDate2022Spouse.Location = new System.Drawing.Point(920, 385);
            this.dt_tenancyEndDate2022Spouse.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dt_tenancyEndDate2022Spouse.Name = "dt_tenancyEndDate2022Spouse";
            this.dt_tenancyEndDate2022Spouse.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_tenancyEndDate2022Spouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.dt_tenancyEndDate2022Spouse.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_tenancyEndDate2022Spouse.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_tenancyEndDate2022Spouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_tenancyEndDate2022Spouse.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_tenancyEndDate2022Spouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_tenancyEndDate2022Spouse.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_tenancyEndDate2022Spouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_tenancyEndDate2022Spouse.Properties.Mask.PlaceHolder = ' ';
            this.dt_tenancyEndDate2022Spouse.Properties.Mask.ShowPlaceHolders = false;
            this.dt_tenancyEndDate2022Spouse.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_tenancyEndDate2022Spouse.Size = new System.Drawing.Size(191, 26);
            this.dt_tenancyEndDate2022Spouse.TabIndex = 13;
            this.dt_tenancyEndDate2022Spouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.dt_tenancyStartDateSelf_Spin);
            this.dt_tenancyEndDate2022Spouse.EditValueChanged += new System.EventHandler(this.dt_tenancyEndDate2022Spouse_EditValueChanged);
            this.dt_tenancyEndDate2022Spouse.TextChanged += new System.EventHandler(this.txt_rtbRegistrationNumSelf_TextChanged);
            // 
            // dt_tenancyEndDate2022Self
            // 
            this.dt_tenancyEndDate2022Self.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            this.dt_tenancyEndDate2022Self.Location = new System.Drawing.Point(658, 385);
            this.dt_tenancyEndDate2022Self.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dt_tenancyEndDate2022Self.Name = "dt_tenancyEndDate2022Self";
            this.dt_tenancyEndDate2022Self.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_tenancyEndDate2022Self.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.dt_tenancyEndDate2022Self.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_tenancyEndDate2022Self.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_tenancyEndDate2022Self.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_tenancyEndDate2022Self.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_tenancyEndDate2022Self.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_tenancyEndDate2022Self.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_tenancyEndDate2022Self.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_tenancyEndDate2022Self.Properties.Mask.PlaceHolder = ' ';
            this.dt_tenancyEndDate2022Self.Properties.Mask.ShowPlaceHolders = false;
            this.dt_tenancyEndDate2022Self.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_tenancyEndDate2022Self.Size = new System.Drawing.Size(191, 26);
            this.dt_tenancyEndDate2022Self.TabIndex = 12;
            this.dt_tenancyEndDate2022Self.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.dt_tenancyStartDateSelf_Spin);
            this.dt_tenancyEndDate2022Self.EditValueChanged += new System.EventHandler(this.dt_tenancyEndDate2022Self_EditValueChanged);
            this.dt_tenancyEndDate2022Self.TextChanged += new System.EventHandler(this.txt_rtbRegistrationNumSelf_TextChanged);
            // 
            // txt_ppsNumOfTenantSpouse
            // 
            this.txt_ppsNumOfTenantSpouse.Location = new System.Drawing.Point(920, 292);
            this.txt_ppsNumOfTenantSpouse.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_ppsNumOfTenantSpouse.Name = "txt_ppsNumOfTenantSpouse";
            this.txt_ppsNumOfTenantSpouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ppsNumOfTenantSpouse.Properties.MaxLength = 10;
            this.txt_ppsNumOfTenantSpouse.Size = new System.Drawing.Size(191, 26);
            this.txt_ppsNumOfTenantSpouse.TabIndex = 9;
            this.txt_ppsNumOfTenantSpouse.TextChanged += new System.EventHandler(this.txt_rtbRegistrationNumSelf_TextChanged);
            // 
            // txt_ppsNumOfTenantSelf
            // 
            this.txt_ppsNumOfTenantSelf.Location = new System.Drawing.Point(658, 292);
            this.txt_ppsNumOfTenantSelf.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_ppsNumOfTenantSelf.Name = "txt_ppsNumOfTenantSelf";
            this.txt_ppsNumOfTenantSelf.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ppsNumOfTenantSelf.Properties.MaxLength = 10;
            this.txt_ppsNumOfTenantSelf.Size = new System.Drawing.Size(191, 26);
            this.txt_ppsNumOfTenantSelf.TabIndex = 8;
            this.txt_ppsNumOfTenantSelf.TextChanged += new System.EventHandler(this.txt_rtbRegistrationNumSelf_TextChanged);
            // 
            // label574
            // 
            this.label574.AutoSize = true;
            this.label574.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label574.Location = new System.Drawing.Point(18, 479);
            this.label574.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label574.Name = "label574";
            this.label574.Size = new System.Drawing.Size(466, 21);
            this.label574.TabIndex = 326;
            this.label574.Text = "Name and address of landlord or agency to whom rent is paid";
            // 
            // label543
            // 
            this.label543.AutoSize = true;
            this.label543.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label543.Location = new System.Drawing.Point(18, 437);
            this.label543.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label543.Name = "label543";
            this.label543.Size = new System.Drawing.Size(203, 21);
            this.label543.TabIndex = 325;
            this.label543.Text = "Gross amount of rent paid";
            // 
            // mem_rentedPropertyAddressSpouse
            // 
            this.mem_rentedPropertyAddressSpouse.Location = new System.Drawing.Point(920, 91);
            this.mem_rentedPropertyAddressSpouse.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.mem_rentedPropertyAddressSpouse.Name = "mem_rentedPropertyAddressSpouse";
            this.mem_rentedPropertyAddressSpouse.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.mem_rentedPropertyAddressSpouse.Properties.Appearance.Options.UseForeColor = true;
            this.mem_rentedPropertyAddressSpouse.Properties.MaxLength = 500;
            this.mem_rentedPropertyAddressSpouse.Properties.Enter += new System.EventHandler(this.medit_additionalnotetext_Properties_Enter);
            this.mem_rentedPropertyAddressSpouse.Size = new System.Drawing.Size(191, 85);
            this.mem_rentedPropertyAddressSpouse.TabIndex = 3;
            this.mem_rentedPropertyAddressSpouse.TextChanged += new System.EventHandler(this.txt_rtbRegistrationNumSelf_TextChanged);
            // 
            // mem_rentedPropertyAddressSelf
            // 
            this.mem_rentedPropertyAddressSelf.Location = new System.Drawing.Point(658, 91);
            this.mem_rentedPropertyAddressSelf.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.mem_rentedPropertyAddressSelf.Name = "mem_rentedPropertyAddressSelf";
            this.mem_rentedPropertyAddressSelf.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.mem_rentedPropertyAddressSelf.Properties.Appearance.Options.UseForeColor = true;
            this.mem_rentedPropertyAddressSelf.Properties.MaxLength = 500;
            this.mem_rentedPropertyAddressSelf.Properties.Enter += new System.EventHandler(this.medit_additionalnotetext_Properties_Enter);
            this.mem_rentedPropertyAddressSelf.Size = new System.Drawing.Size(191, 85);
            this.mem_rentedPropertyAddressSelf.TabIndex = 2;
            this.mem_rentedPropertyAddressSelf.TextChanged += new System.EventHandler(this.txt_rtbRegistrationNumSelf_TextChanged);
            // 
            // label544
            // 
            this.label544.AutoSize = true;
            this.label544.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label544.Location = new System.Drawing.Point(1004, 16);
            this.label544.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label544.Name = "label544";
            this.label544.Size = new System.Drawing.Size(73, 21);
            this.label544.TabIndex = 313;
            this.label544.Text = "Spouse";
            // 
            // label545
            // 
            this.label545.AutoSize = true;
            this.label545.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label545.Location = new System.Drawing.Point(722, 16);
            this.label545.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label545.Name = "label545";
            this.label545.Size = new System.Drawing.Size(43, 21);
            this.label545.TabIndex = 312;
            this.label545.Text = "Self";
            // 
            // txt_nameOfTenantSpouse
            // 
            this.txt_nameOfTenantSpouse.Location = new System.Drawing.Point(920, 243);
            this.txt_nameOfTenantSpouse.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_nameOfTenantSpouse.Name = "txt_nameOfTenantSpouse";
            this.txt_nameOfTenantSpouse.Properties.MaxLength = 40;
            this.txt_nameOfTenantSpouse.Size = new System.Drawing.Size(191, 26);
            this.txt_nameOfTenantSpouse.TabIndex = 7;
            this.txt_nameOfTenantSpouse.TextChanged += new System.EventHandler(this.txt_rtbRegistrationNumSelf_TextChanged);
            // 
            // txt_rentedPropertyEircodeSpouse
            // 
            this.txt_rentedPropertyEircodeSpouse.Location = new System.Drawing.Point(920, 198);
            this.txt_rentedPropertyEircodeSpouse.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_rentedPropertyEircodeSpouse.Name = "txt_rentedPropertyEircodeSpouse";
            this.txt_rentedPropertyEircodeSpouse.Properties.MaxLength = 10;
            this.txt_rentedPropertyEircodeSpouse.Size = new System.Drawing.Size(191, 26);
            this.txt_rentedPropertyEircodeSpouse.TabIndex = 5;
            this.txt_rentedPropertyEircodeSpouse.TextChanged += new System.EventHandler(this.txt_rtbRegistrationNumSelf_TextChanged);
            // 
            // txt_rtbRegistrationNumSpouse
            // 
            this.txt_rtbRegistrationNumSpouse.Location = new System.Drawing.Point(920, 46);
            this.txt_rtbRegistrationNumSpouse.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_rtbRegistrationNumSpouse.Name = "txt_rtbRegistrationNumSpouse";
            this.txt_rtbRegistrationNumSpouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rtbRegistrationNumSpouse.Properties.MaxLength = 20;
            this.txt_rtbRegistrationNumSpouse.Size = new System.Drawing.Size(191, 26);
            this.txt_rtbRegistrationNumSpouse.TabIndex = 1;
            this.txt_rtbRegistrationNumSpouse.TextChanged += new System.EventHandler(this.txt_rtbRegistrationNumSelf_TextChanged);
            this.txt_rtbRegistrationNumSpouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_rtbRegistrationNumSpouse_KeyPress);
            // 
            // txt_landlordPPSSpouse
            // 
            this.txt_landlordPPSSpouse.Location = new System.Drawing.Point(920, 784);
            this.txt_landlordPPSSpouse.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_landlordPPSSpouse.Name = "txt_landlordPPSSpouse";
            this.txt_landlordPPSSpouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_landlordPPSSpouse.Properties.MaxLength = 10;
            this.txt_landlordPPSSpouse.Size = new System.Drawing.Size(191, 26);
            this.txt_landlordPPSSpouse.TabIndex = 25;
            this.txt_landlordPPSSpouse.TextChanged += new System.EventHandler(this.txt_rtbRegistrationNumSelf_TextChanged);
            // 
            // txt_grossRentPaidSpouse
            // 
            this.txt_grossRentPaidSpouse.Location = new System.Drawing.Point(920, 434);
            this.txt_grossRentPaidSpouse.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_grossRentPaidSpouse.Name = "txt_grossRentPaidSpouse";
            this.txt_grossRentPaidSpouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_grossRentPaidSpouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_grossRentPaidSpouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_grossRentPaidSpouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_grossRentPaidSpouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_grossRentPaidSpouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_grossRentPaidSpouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_grossRentPaidSpouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_grossRentPaidSpouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_grossRentPaidSpouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_grossRentPaidSpouse.Properties.MaxLength = 10;
            this.txt_grossRentPaidSpouse.Size = new System.Drawing.Size(191, 26);
            this.txt_grossRentPaidSpouse.TabIndex = 15;
            this.txt_grossRentPaidSpouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_grossRentPaidSelf_Spin);
            this.txt_grossRentPaidSpouse.TextChanged += new System.EventHandler(this.txt_rtbRegistrationNumSelf_TextChanged);
            this.txt_grossRentPaidSpouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_grossRentPaidSelf_KeyPress);
            this.txt_grossRentPaidSpouse.Leave += new System.EventHandler(this.txt_SCI_Sh_amtSharesself_Leave);
            // 
            // dt_tenancyStartDateSpouse
            // 
            this.dt_tenancyStartDateSpouse.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            this.dt_tenancyStartDateSpouse.Location = new System.Drawing.Point(920, 338);
            this.dt_tenancyStartDateSpouse.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dt_tenancyStartDateSpouse.Name = "dt_tenancyStartDateSpouse";
            this.dt_tenancyStartDateSpouse.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_tenancyStartDateSpouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.dt_tenancyStartDateSpouse.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_tenancyStartDateSpouse.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_tenancyStartDateSpouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_tenancyStartDateSpouse.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_tenancyStartDateSpouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_tenancyStartDateSpouse.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_tenancyStartDateSpouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_tenancyStartDateSpouse.Properties.Mask.PlaceHolder = ' ';
            this.dt_tenancyStartDateSpouse.Properties.Mask.ShowPlaceHolders = false;
            this.dt_tenancyStartDateSpouse.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_tenancyStartDateSpouse.Size = new System.Drawing.Size(191, 26);
            this.dt_tenancyStartDateSpouse.TabIndex = 11;
            this.dt_tenancyStartDateSpouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.dt_tenancyStartDateSelf_Spin);
            this.dt_tenancyStartDateSpouse.EditValueChanged += new System.EventHandler(this.dt_tenancyStartDateSpouse_EditValueChanged);
            this.dt_tenancyStartDateSpouse.TextChanged += new System.EventHandler(this.txt_rtbRegistrationNumSelf_TextChanged);
            // 
            // dt_tenancyStartDateSelf
            // 
            this.dt_tenancyStartDateSelf.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            this.dt_tenancyStartDateSelf.Location = new System.Drawing.Point(658, 338);
            this.dt_tenancyStartDateSelf.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dt_tenancyStartDateSelf.Name = "dt_tenancyStartDateSelf";
            this.dt_tenancyStartDateSelf.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_tenancyStartDateSelf.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.dt_tenancyStartDateSelf.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_tenancyStartDateSelf.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_tenancyStartDateSelf.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_tenancyStartDateSelf.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_tenancyStartDateSelf.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_tenancyStartDateSelf.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_tenancyStartDateSelf.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_tenancyStartDateSelf.Properties.Mask.PlaceHolder = ' ';
            this.dt_tenancyStartDateSelf.Properties.Mask.ShowPlaceHolders = false;
            this.dt_tenancyStartDateSelf.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_tenancyStartDateSelf.Size = new System.Drawing.Size(191, 26);
            this.dt_tenancyStartDateSelf.TabIndex = 10;
            this.dt_tenancyStartDateSelf.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.dt_tenancyStartDateSelf_Spin);
            this.dt_tenancyStartDateSelf.EditValueChanged += new System.EventHandler(this.dt_tenancyStartDateSelf_EditValueChanged);
            this.dt_tenancyStartDateSelf.TextChanged += new System.EventHandler(this.txt_rtbRegistrationNumSelf_TextChanged);
            // 
            // txt_rtbRegistrationNumSelf
            // 
            this.txt_rtbRegistrationNumSelf.Location = new System.Drawing.Point(658, 46);
            this.txt_rtbRegistrationNumSelf.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_rtbRegistrationNumSelf.Name = "txt_rtbRegistrationNumSelf";
            this.txt_rtbRegistrationNumSelf.Properties.Mask.PlaceHolder = ' ';
            this.txt_rtbRegistrationNumSelf.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rtbRegistrationNumSelf.Properties.MaxLength = 20;
            this.txt_rtbRegistrationNumSelf.Size = new System.Drawing.Size(191, 26);
            this.txt_rtbRegistrationNumSelf.TabIndex = 0;
            this.txt_rtbRegistrationNumSelf.TextChanged += new System.EventHandler(this.txt_rtbRegistrationNumSelf_TextChanged);
            this.txt_rtbRegistrationNumSelf.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_rtbRegistrationNumSelf_KeyPress);
            // 
            // label551
            // 
            this.label551.AutoSize = true;
            this.label551.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label551.Location = new System.Drawing.Point(18, 49);
            this.label551.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label551.Name = "label551";
            this.label551.Size = new System.Drawing.Size(371, 21);
            this.label551.TabIndex = 298;
            this.label551.Text = "Residential Tenancies Board registration number";
            // 
            // btn_RentTaxCredit_Cancel
            // 
            this.btn_RentTaxCredit_Cancel.Appearance.Options.UseImage = true;
            this.btn_RentTaxCredit_Cancel.Appearance.Options.UseTextOptions = true;
            this.btn_RentTaxCredit_Cancel.Enabled = false;
            this.btn_RentTaxCredit_Cancel.Location = new System.Drawing.Point(991, 841);
            this.btn_RentTaxCredit_Cancel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btn_RentTaxCredit_Cancel.Name = "btn_RentTaxCredit_Cancel";
            this.btn_RentTaxCredit_Cancel.Size = new System.Drawing.Size(120, 37);
            this.btn_RentTaxCredit_Cancel.TabIndex = 27;
            this.btn_RentTaxCredit_Cancel.Text = "Cancel";
            this.btn_RentTaxCredit_Cancel.Click += new System.EventHandler(this.btn_RentTaxCredit_Cancel_Click);
            // 
            // btn_RentTaxCredit_Save
            // 
            this.btn_RentTaxCredit_Save.Appearance.Options.UseImage = true;
            this.btn_RentTaxCredit_Save.Appearance.Options.UseTextOptions = true;
            this.btn_RentTaxCredit_Save.Enabled = false;
            this.btn_RentTaxCredit_Save.Location = new System.Drawing.Point(865, 841);
            this.btn_RentTaxCredit_Save.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btn_RentTaxCredit_Save.Name = "btn_RentTaxCredit_Save";
            this.btn_RentTaxCredit_Save.Size = new System.Drawing.Size(120, 37);
            this.btn_RentTaxCredit_Save.TabIndex = 26;
            this.btn_RentTaxCredit_Save.Text = "Save";
            this.btn_RentTaxCredit_Save.Click += new System.EventHandler(this.btn_RentTaxCredit_Save_Click);
            // 
            // txt_landlordPPSSelf
            // 
            this.txt_landlordPPSSelf.Location = new System.Drawing.Point(658, 784);
            this.txt_landlordPPSSelf.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_landlordPPSSelf.Name = "txt_landlordPPSSelf";
            this.txt_landlordPPSSelf.Properties.Mask.ShowPlaceHolders = false;
            this.txt_landlordPPSSelf.Properties.MaxLength = 10;
            this.txt_landlordPPSSelf.Size = new System.Drawing.Size(191, 26);
            this.txt_landlordPPSSelf.TabIndex = 24;
            this.txt_landlordPPSSelf.TextChanged += new System.EventHandler(this.txt_rtbRegistrationNumSelf_TextChanged);
            // 
            // label554
            // 
            this.label554.AutoSize = true;
            this.label554.BackColor = System.Drawing.Color.Transparent;
            this.label554.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label554.Location = new System.Drawing.Point(18, 340);
            this.label554.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label554.Name = "label554";
            this.label554.Size = new System.Drawing.Size(151, 21);
            this.label554.TabIndex = 291;
            this.label554.Text = "Tenancy Start date";
            // 
            // txt_grossRentPaidSelf
            // 
            this.txt_grossRentPaidSelf.Location = new System.Drawing.Point(658, 434);
            this.txt_grossRentPaidSelf.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_grossRentPaidSelf.Name = "txt_grossRentPaidSelf";
            this.txt_grossRentPaidSelf.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_grossRentPaidSelf.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_grossRentPaidSelf.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_grossRentPaidSelf.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_grossRentPaidSelf.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_grossRentPaidSelf.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_grossRentPaidSelf.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_grossRentPaidSelf.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_grossRentPaidSelf.Properties.Mask.PlaceHolder = ' ';
            this.txt_grossRentPaidSelf.Properties.Mask.ShowPlaceHolders = false;
            this.txt_grossRentPaidSelf.Properties.MaxLength = 10;
            this.txt_grossRentPaidSelf.Size = new System.Drawing.Size(191, 26);
            this.txt_grossRentPaidSelf.TabIndex = 14;
            this.txt_grossRentPaidSelf.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_grossRentPaidSelf_Spin);
            this.txt_grossRentPaidSelf.TextChanged += new System.EventHandler(this.txt_rtbRegistrationNumSelf_TextChanged);
            this.txt_grossRentPaidSelf.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_grossRentPaidSelf_KeyPress);
            this.txt_grossRentPaidSelf.Leave += new System.EventHandler(this.txt_SCI_Sh_amtSharesself_Leave);
            // 
            // label556
            // 
            this.label556.AutoSize = true;
            this.label556.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label556.Location = new System.Drawing.Point(18, 246);
            this.label556.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label556.Name = "label556";
            this.label556.Size = new System.Drawing.Size(125, 21);
            this.label556.TabIndex = 288;
            this.label556.Text = "Name of tenant";
            // 
            // txt_nameOfTenantSelf
            // 
            this.txt_nameOfTenantSelf.Location = new System.Drawing.Point(658, 243);
            this.txt_nameOfTenantSelf.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_nameOfTenantSelf.Name = "txt_nameOfTenantSelf";
            this.txt_nameOfTenantSelf.Properties.Mask.PlaceHolder = ' ';
            this.txt_nameOfTenantSelf.Properties.Mask.ShowPlaceHolders = false;
            this.txt_nameOfTenantSelf.Properties.MaxLength = 40;
            this.txt_nameOfTenantSelf.Size = new System.Drawing.Size(191, 26);
            this.txt_nameOfTenantSelf.TabIndex = 6;
            this.txt_nameOfTenantSelf.TextChanged += new System.EventHandler(this.txt_rtbRegistrationNumSelf_TextChanged);
            // 
            // label557
            // 
            this.label557.AutoSize = true;
            this.label557.BackColor = System.Drawing.Color.Transparent;
            this.label557.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label557.Location = new System.Drawing.Point(18, 199);
            this.label557.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label557.Name = "label557";
            this.label557.Size = new System.Drawing.Size(65, 21);
            this.label557.TabIndex = 286;
            this.label557.Text = "Eircode";
            // 
            // txt_rentedPropertyEircodeSelf
            // 
            this.txt_rentedPropertyEircodeSelf.Location = new System.Drawing.Point(658, 198);
            this.txt_rentedPropertyEircodeSelf.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_rentedPropertyEircodeSelf.Name = "txt_rentedPropertyEircodeSelf";
            this.txt_rentedPropertyEircodeSelf.Properties.MaxLength = 10;
            this.txt_rentedPropertyEircodeSelf.Size = new System.Drawing.Size(191, 26);
            this.txt_rentedPropertyEircodeSelf.TabIndex = 4;
            this.txt_rentedPropertyEircodeSelf.TextChanged += new System.EventHandler(this.txt_rtbRegistrationNumSelf_TextChanged);
            // 
            // label558
            // 
            this.label558.AutoSize = true;
            this.label558.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label558.Location = new System.Drawing.Point(18, 387);
            this.label558.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label558.Name = "label558";
            this.label558.Size = new System.Drawing.Size(327, 21);
            this.label558.TabIndex = 283;
            this.label558.Text = "If tenancy ended in 2022, provide end date";
            // 
            // label559
            // 
            this.label559.AutoSize = true;
            this.label559.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label559.Location = new System.Drawing.Point(18, 293);
            this.label559.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label559.Name = "label559";
            this.label559.Size = new System.Drawing.Size(139, 21);
            this.label559.TabIndex = 282;
            this.label559.Text = "PPS No. of tenant";
            // 
            // label560
            // 
            this.label560.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label560.Location = new System.Drawing.Point(18, 90);
            this.label560.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label560.Name = "label560";
            this.label560.Size = new System.Drawing.Size(609, 58);
            this.label560.TabIndex = 281;
            this.label560.Text = "Address of the rented property you are claiming on behalf of (this property must " +
        "be located within the State)";
            // 
            // pnl_SCIinvestmentsShares
            // 
            this.pnl_SCIinvestmentsShares.Controls.Add(this.pnl_SCIinvestmentsShares_Entry);
            this.pnl_SCIinvestmentsShares.Controls.Add(this.grd_SCIShares);
            this.pnl_SCIinvestmentsShares.Controls.Add(this.btn_SCIShares_Delete);
            this.pnl_SCIinvestmentsShares.Controls.Add(this.btn_SCIShares_Edit);
            this.pnl_SCIinvestmentsShares.Controls.Add(this.btn_SCIShares_Add);
            this.pnl_SCIinvestmentsShares.Controls.Add(this.panelControl41);
            this.pnl_SCIinvestmentsShares.Location = new System.Drawing.Point(19, 21175);
            this.pnl_SCIinvestmentsShares.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pnl_SCIinvestmentsShares.Name = "pnl_SCIinvestmentsShares";
            this.pnl_SCIinvestmentsShares.Size = new System.Drawing.Size(1137, 1140);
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
            this.pnl_SCIinvestmentsShares_Entry.Location = new System.Drawing.Point(4, 519);
            this.pnl_SCIinvestmentsShares_Entry.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pnl_SCIinvestmentsShares_Entry.Name = "pnl_SCIinvestmentsShares_Entry";
            this.pnl_SCIinvestmentsShares_Entry.Size = new System.Drawing.Size(1128, 614);
            this.pnl_SCIinvestmentsShares_Entry.TabIndex = 267;
            // 
            // label592
            // 
            this.label592.AutoSize = true;
            this.label592.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label592.ForeColor = System.Drawing.Color.Green;
            this.label592.Location = new System.Drawing.Point(922, 426);
            this.label592.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label592.Name = "label592";
            this.label592.Size = new System.Drawing.Size(21, 21);
            this.label592.TabIndex = 319;
            this.label592.Text = "€";
            // 
            // txt_SCI_Sh_amtinvestedprevspouse
            // 
            this.txt_SCI_Sh_amtinvestedprevspouse.Location = new System.Drawing.Point(945, 424);
            this.txt_SCI_Sh_amtinvestedprevspouse.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_SCI_Sh_amtinvestedprevspouse.Name = "txt_SCI_Sh_amtinvestedprevspouse";
            this.txt_SCI_Sh_amtinvestedprevspouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SCI_Sh_amtinvestedprevspouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_SCI_Sh_amtinvestedprevspouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SCI_Sh_amtinvestedprevspouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SCI_Sh_amtinvestedprevspouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
        }
    }
}
