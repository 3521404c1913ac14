namespace Personal_TAX
{
    partial class frmPersonalTaxCredits2024
    {
        private void InitializeComponentPart7()
        {
            //
            // label569
            //
            this.label569.AutoSize = true;
            this.label569.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label569.Location = new System.Drawing.Point(7, 223);
            this.label569.Name = "label569";
            this.label569.Size = new System.Drawing.Size(24, 13);
            this.label569.TabIndex = 322;
            this.label569.Text = "(a)";
            //
            // label568
            //
            this.label568.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label568.Location = new System.Drawing.Point(7, 187);
            this.label568.Name = "label568";
            this.label568.Size = new System.Drawing.Size(726, 31);
            this.label568.TabIndex = 321;
            this.label568.Text = "Please select (a) and/or (b) as appropriate in order to apply for this credit." +
    " If neither of the options below applies this disqualifies you from claiming the" +
    " Rent Tax Credit.";
            //
            // label567
            //
            this.label567.AutoSize = true;
            this.label567.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label567.Location = new System.Drawing.Point(7, 163);
            this.label567.Name = "label567";
            this.label567.Size = new System.Drawing.Size(57, 13);
            this.label567.TabIndex = 320;
            this.label567.Text = "Property";
            //
            // label566
            //
            this.label566.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label566.Location = new System.Drawing.Point(7, 121);
            this.label566.Name = "label566";
            this.label566.Size = new System.Drawing.Size(548, 28);
            this.label566.TabIndex = 319;
            this.label566.Text = "I confirm that the landlord is not a Government Minister or a Commissioner of Pub" +
    "lic Works who owns the property in an official capacity, and is not a Housing A" +
    "uthority, or Housing Association";
            //
            // label565
            //
            this.label565.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label565.Location = new System.Drawing.Point(7, 81);
            this.label565.Name = "label565";
            this.label565.Size = new System.Drawing.Size(548, 28);
            this.label565.TabIndex = 318;
            this.label565.Text = "I confirm that, in respect of this tenancy(ies), I am not in receipt of any rent" +
    " support payment from a government scheme / body or agency (for example HAP/RAS" +
    "/SHEP).";
            //
            // chk_rentConfirmationSpouse1
            //
            this.chk_rentConfirmationSpouse1.Location = new System.Drawing.Point(679, 57);
            this.chk_rentConfirmationSpouse1.Name = "chk_rentConfirmationSpouse1";
            this.chk_rentConfirmationSpouse1.Properties.Caption = "";
            this.chk_rentConfirmationSpouse1.Size = new System.Drawing.Size(16, 19);
            this.chk_rentConfirmationSpouse1.TabIndex = 1;
            this.chk_rentConfirmationSpouse1.CheckedChanged += new System.EventHandler(this.chk_rentConfirmationSelf1_CheckedChanged);
            //
            // label564
            //
            this.label564.AutoSize = true;
            this.label564.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label564.Location = new System.Drawing.Point(7, 57);
            this.label564.Name = "label564";
            this.label564.Size = new System.Drawing.Size(333, 13);
            this.label564.TabIndex = 316;
            this.label564.Text = "I confirm that I paid rent under a tenancy(ies) in the tax year 2022.";
            //
            // label562
            //
            this.label562.AutoSize = true;
            this.label562.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label562.Location = new System.Drawing.Point(665, 37);
            this.label562.Name = "label562";
            this.label562.Size = new System.Drawing.Size(48, 13);
            this.label562.TabIndex = 315;
            this.label562.Text = "Spouse";
            //
            // label563
            //
            this.label563.AutoSize = true;
            this.label563.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label563.Location = new System.Drawing.Point(562, 37);
            this.label563.Name = "label563";
            this.label563.Size = new System.Drawing.Size(28, 13);
            this.label563.TabIndex = 314;
            this.label563.Text = "Self";
            //
            // grd_RentTaxCredit
            //
            this.grd_RentTaxCredit.Location = new System.Drawing.Point(4, 408);
            this.grd_RentTaxCredit.MainView = this.gridView_RentTaxCredit;
            this.grd_RentTaxCredit.Name = "grd_RentTaxCredit";
            this.grd_RentTaxCredit.Size = new System.Drawing.Size(741, 242);
            this.grd_RentTaxCredit.TabIndex = 10;
            this.grd_RentTaxCredit.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_RentTaxCredit});
            //
            // gridView_RentTaxCredit
            //
            this.gridView_RentTaxCredit.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gridView_RentTaxCredit.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView_RentTaxCredit.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView_RentTaxCredit.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gridView_RentTaxCredit.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn39,
            this.gridColumn40,
            this.gridColumn41,
            this.gridColumn42,
            this.gridColumn43,
            this.gridColumn44,
            this.gridColumn45});
            this.gridView_RentTaxCredit.GridControl = this.grd_RentTaxCredit;
            this.gridView_RentTaxCredit.Name = "gridView_RentTaxCredit";
            this.gridView_RentTaxCredit.OptionsBehavior.Editable = false;
            this.gridView_RentTaxCredit.OptionsCustomization.AllowFilter = false;
            this.gridView_RentTaxCredit.OptionsCustomization.AllowGroup = false;
            this.gridView_RentTaxCredit.OptionsCustomization.AllowSort = false;
            this.gridView_RentTaxCredit.OptionsMenu.EnableColumnMenu = false;
            this.gridView_RentTaxCredit.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_RentTaxCredit.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView_RentTaxCredit.OptionsView.ShowGroupPanel = false;
            this.gridView_RentTaxCredit.OptionsView.ShowIndicator = false;
            this.gridView_RentTaxCredit.PaintStyleName = "Skin";
            this.gridView_RentTaxCredit.DoubleClick += new System.EventHandler(this.gridView_RentTaxCredit_DoubleClick);
            this.gridColumn39.Caption = "Reg. No. (Self)";
            this.gridColumn39.FieldName = "rtbRegistrationNumSelf";
            this.gridColumn39.Name = "gridColumn39";
            this.gridColumn39.Visible = true;
            this.gridColumn39.VisibleIndex = 0;
            this.gridColumn39.Width = 126;
            //
            // gridColumn40
            //
            this.gridColumn40.Caption = "Reg. No. (Spouse)";
            this.gridColumn40.FieldName = "rtbRegistrationNumSpouse";
            this.gridColumn40.Name = "gridColumn40";
            this.gridColumn40.Visible = true;
            this.gridColumn40.VisibleIndex = 1;
            this.gridColumn40.Width = 130;
            //
            // gridColumn41
            //
            this.gridColumn41.Caption = "Tenant (Self)";
            this.gridColumn41.FieldName = "nameOfTenantSelf";
            this.gridColumn41.Name = "gridColumn41";
            this.gridColumn41.Visible = true;
            this.gridColumn41.VisibleIndex = 2;
            this.gridColumn41.Width = 109;
            //
            // gridColumn42
            //
            this.gridColumn42.Caption = "Tenant (Spouse)";
            this.gridColumn42.FieldName = "nameOfTenantSpouse";
            this.gridColumn42.Name = "gridColumn42";
            this.gridColumn42.Visible = true;
            this.gridColumn42.VisibleIndex = 3;
            this.gridColumn42.Width = 110;
            //
            // gridColumn43
            //
            this.gridColumn43.Caption = "Rent Paid (Self)";
            this.gridColumn43.FieldName = "grossRentPaidSelf";
            this.gridColumn43.Name = "gridColumn43";
            this.gridColumn43.Visible = true;
            this.gridColumn43.VisibleIndex = 4;
            this.gridColumn43.Width = 125;
            //
            // gridColumn44
            //
            this.gridColumn44.Caption = "Rent Paid (Spouse)";
            this.gridColumn44.FieldName = "grossRentPaidSpouse";
            this.gridColumn44.Name = "gridColumn44";
            this.gridColumn44.Visible = true;
            this.gridColumn44.VisibleIndex = 5;
            this.gridColumn44.Width = 139;
            //
            // gridColumn45
            //
            this.gridColumn45.Caption = "Order No";
            this.gridColumn45.FieldName = "OrderNo";
            this.gridColumn45.Name = "gridColumn45";
            this.gridView_RentTaxCredit.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn45, DevExpress.Data.ColumnSortOrder.Ascending)});
            //
            // btn_RentTaxCredit_Delete
            //
            this.btn_RentTaxCredit_Delete.Location = new System.Drawing.Point(664, 661);
            this.btn_RentTaxCredit_Delete.Name = "btn_RentTaxCredit_Delete";
            this.btn_RentTaxCredit_Delete.Size = new System.Drawing.Size(80, 23);
            this.btn_RentTaxCredit_Delete.TabIndex = 13;
            this.btn_RentTaxCredit_Delete.Text = "Delete";
            this.btn_RentTaxCredit_Delete.Click += new System.EventHandler(this.btn_RentTaxCredit_Delete_Click);
            //
            // btn_RentTaxCredit_Edit
            //
            this.btn_RentTaxCredit_Edit.Location = new System.Drawing.Point(581, 661);
            this.btn_RentTaxCredit_Edit.Name = "btn_RentTaxCredit_Edit";
            this.btn_RentTaxCredit_Edit.Size = new System.Drawing.Size(80, 23);
            this.btn_RentTaxCredit_Edit.TabIndex = 12;
            this.btn_RentTaxCredit_Edit.Text = "Edit";
            this.btn_RentTaxCredit_Edit.Click += new System.EventHandler(this.btn_RentTaxCredit_Edit_Click);
            //
            // btn_RentTaxCredit_Add
            //
            this.btn_RentTaxCredit_Add.Appearance.Options.UseImage = true;
            this.btn_RentTaxCredit_Add.Appearance.Options.UseTextOptions = true;
            this.btn_RentTaxCredit_Add.Location = new System.Drawing.Point(498, 661);
            this.btn_RentTaxCredit_Add.Name = "btn_RentTaxCredit_Add";
            this.btn_RentTaxCredit_Add.Size = new System.Drawing.Size(80, 23);
            this.btn_RentTaxCredit_Add.TabIndex = 11;
            this.btn_RentTaxCredit_Add.Text = "Add";
            this.btn_RentTaxCredit_Add.Click += new System.EventHandler(this.btn_RentTaxCredit_Add_Click);
            //
            // panelControl42
            //
            this.panelControl42.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl42.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl42.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl42.Appearance.Options.UseBackColor = true;
            this.panelControl42.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl42.Controls.Add(this.label561);
            this.panelControl42.Location = new System.Drawing.Point(3, 0);
            this.panelControl42.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl42.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl42.Name = "panelControl42";
            this.panelControl42.Size = new System.Drawing.Size(754, 24);
            this.panelControl42.TabIndex = 196;
            this.panelControl42.VisibleChanged += new System.EventHandler(this.panelControl2_VisibleChanged);
            //
            // label561
            //
            this.label561.AutoSize = true;
            this.label561.BackColor = System.Drawing.Color.Transparent;
            this.label561.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label561.ForeColor = System.Drawing.Color.White;
            this.label561.Location = new System.Drawing.Point(3, 3);
            this.label561.Name = "label561";
            this.label561.Size = new System.Drawing.Size(105, 16);
            this.label561.TabIndex = 0;
            this.label561.Text = "Rent Tax Credit";
            //
            // pnl_RentTaxCredit_Entry_New
            //
            this.pnl_RentTaxCredit_Entry_New.Controls.Add(this.label550);
            this.pnl_RentTaxCredit_Entry_New.Controls.Add(this.label546);
            this.pnl_RentTaxCredit_Entry_New.Controls.Add(this.label552);
            this.pnl_RentTaxCredit_Entry_New.Controls.Add(this.label549);
            this.pnl_RentTaxCredit_Entry_New.Controls.Add(this.label548);
            this.pnl_RentTaxCredit_Entry_New.Controls.Add(this.mem_agentNameAddressOfLandlordSpouse);
            this.pnl_RentTaxCredit_Entry_New.Controls.Add(this.mem_agentNameAddressOfLandlordSelf);
            this.pnl_RentTaxCredit_Entry_New.Controls.Add(this.chk_landlordNonResidientSpouse);
            this.pnl_RentTaxCredit_Entry_New.Controls.Add(this.chk_landlordNonResidientSelf);
            this.pnl_RentTaxCredit_Entry_New.Controls.Add(this.txt_landlordEircodeSpouse);
            this.pnl_RentTaxCredit_Entry_New.Controls.Add(this.txt_landlordEircodeSelf);
            this.pnl_RentTaxCredit_Entry_New.Controls.Add(this.label547);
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
            this.pnl_RentTaxCredit_Entry_New.Location = new System.Drawing.Point(3, 704);
            this.pnl_RentTaxCredit_Entry_New.Name = "pnl_RentTaxCredit_Entry_New";
            this.pnl_RentTaxCredit_Entry_New.Size = new System.Drawing.Size(752, 555);
            this.pnl_RentTaxCredit_Entry_New.TabIndex = 267;
            //
            // label550
            //
            this.label550.AutoSize = true;
            this.label550.ForeColor = System.Drawing.Color.Green;
            this.label550.Location = new System.Drawing.Point(599, 269);
            this.label550.Name = "label550";
            this.label550.Size = new System.Drawing.Size(13, 13);
            this.label550.TabIndex = 344;
            this.label550.Text = "€";
            //
            // label546
            //
            this.label546.AutoSize = true;
            this.label546.ForeColor = System.Drawing.Color.Green;
            this.label546.Location = new System.Drawing.Point(424, 269);
            this.label546.Name = "label546";
            this.label546.Size = new System.Drawing.Size(13, 13);
            this.label546.TabIndex = 343;
            this.label546.Text = "€";
            //
            // label552
            //
            this.label552.AutoSize = true;
            this.label552.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label552.Location = new System.Drawing.Point(12, 486);
            this.label552.Name = "label552";
            this.label552.Size = new System.Drawing.Size(89, 13);
            this.label552.TabIndex = 342;
            this.label552.Text = "Landlord PPS No.";
            //
            // label549
            //
            this.label549.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label549.Location = new System.Drawing.Point(12, 417);
            this.label549.Name = "label549";
            this.label549.Size = new System.Drawing.Size(362, 28);
            this.label549.TabIndex = 341;
            this.label549.Text = "If paid to an agent, please provide the landlord\'s name and address (optional) L" +
    "andlord\'s PPS No";
            //
            // label548
            //
            this.label548.AutoSize = true;
            this.label548.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label548.Location = new System.Drawing.Point(12, 392);
            this.label548.Name = "label548";
            this.label548.Size = new System.Drawing.Size(214, 13);
            this.label548.TabIndex = 340;
            this.label548.Text = "Tick the box if your landlord is non-resident";
            //
            // mem_agentNameAddressOfLandlordSpouse
            //
            this.mem_agentNameAddressOfLandlordSpouse.Location = new System.Drawing.Point(614, 418);
            this.mem_agentNameAddressOfLandlordSpouse.Name = "mem_agentNameAddressOfLandlordSpouse";
            this.mem_agentNameAddressOfLandlordSpouse.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.mem_agentNameAddressOfLandlordSpouse.Properties.Appearance.Options.UseForeColor = true;
            this.mem_agentNameAddressOfLandlordSpouse.Properties.MaxLength = 500;
            this.mem_agentNameAddressOfLandlordSpouse.Properties.Enter += new System.EventHandler(this.medit_additionalnotetext_Properties_Enter);
            this.mem_agentNameAddressOfLandlordSpouse.Size = new System.Drawing.Size(128, 53);
            this.mem_agentNameAddressOfLandlordSpouse.TabIndex = 23;
            this.mem_agentNameAddressOfLandlordSpouse.TextChanged += new System.EventHandler(this.txt_rtbRegistrationNumSelf_TextChanged);
            //
            // mem_agentNameAddressOfLandlordSelf
            //
            this.mem_agentNameAddressOfLandlordSelf.Location = new System.Drawing.Point(439, 418);
            this.mem_agentNameAddressOfLandlordSelf.Name = "mem_agentNameAddressOfLandlordSelf";
            this.mem_agentNameAddressOfLandlordSelf.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.mem_agentNameAddressOfLandlordSelf.Properties.Appearance.Options.UseForeColor = true;
            this.mem_agentNameAddressOfLandlordSelf.Properties.MaxLength = 500;
            this.mem_agentNameAddressOfLandlordSelf.Properties.Enter += new System.EventHandler(this.medit_additionalnotetext_Properties_Enter);
            this.mem_agentNameAddressOfLandlordSelf.Size = new System.Drawing.Size(128, 53);
            this.mem_agentNameAddressOfLandlordSelf.TabIndex = 22;
            this.mem_agentNameAddressOfLandlordSelf.TextChanged += new System.EventHandler(this.txt_rtbRegistrationNumSelf_TextChanged);
            //
            // chk_landlordNonResidientSpouse
            //
            this.chk_landlordNonResidientSpouse.Location = new System.Drawing.Point(614, 392);
            this.chk_landlordNonResidientSpouse.Name = "chk_landlordNonResidientSpouse";
            this.chk_landlordNonResidientSpouse.Properties.Caption = "";
            this.chk_landlordNonResidientSpouse.Size = new System.Drawing.Size(20, 19);
            this.chk_landlordNonResidientSpouse.TabIndex = 21;
            this.chk_landlordNonResidientSpouse.CheckedChanged += new System.EventHandler(this.chk_landlordNonResidientSelf_CheckedChanged);
            //
            // chk_landlordNonResidientSelf
            //
            this.chk_landlordNonResidientSelf.Location = new System.Drawing.Point(439, 392);
            this.chk_landlordNonResidientSelf.Name = "chk_landlordNonResidientSelf";
            this.chk_landlordNonResidientSelf.Properties.Caption = "";
            this.chk_landlordNonResidientSelf.Size = new System.Drawing.Size(20, 19);
            this.chk_landlordNonResidientSelf.TabIndex = 20;
            this.chk_landlordNonResidientSelf.CheckedChanged += new System.EventHandler(this.chk_landlordNonResidientSelf_CheckedChanged);
            //
            // txt_landlordEircodeSpouse
            //
            this.txt_landlordEircodeSpouse.Location = new System.Drawing.Point(614, 365);
            this.txt_landlordEircodeSpouse.Name = "txt_landlordEircodeSpouse";
            this.txt_landlordEircodeSpouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_landlordEircodeSpouse.Properties.MaxLength = 10;
            this.txt_landlordEircodeSpouse.Size = new System.Drawing.Size(128, 20);
            this.txt_landlordEircodeSpouse.TabIndex = 19;
            this.txt_landlordEircodeSpouse.TextChanged += new System.EventHandler(this.txt_rtbRegistrationNumSelf_TextChanged);
            //
            // txt_landlordEircodeSelf
            //
            this.txt_landlordEircodeSelf.Location = new System.Drawing.Point(439, 365);
            this.txt_landlordEircodeSelf.Name = "txt_landlordEircodeSelf";
            this.txt_landlordEircodeSelf.Properties.Mask.PlaceHolder = ' ';
            this.txt_landlordEircodeSelf.Properties.Mask.ShowPlaceHolders = false;
            this.txt_landlordEircodeSelf.Properties.MaxLength = 10;
            this.txt_landlordEircodeSelf.Size = new System.Drawing.Size(128, 20);
            this.txt_landlordEircodeSelf.TabIndex = 18;
            this.txt_landlordEircodeSelf.TextChanged += new System.EventHandler(this.txt_rtbRegistrationNumSelf_TextChanged);
            //
            // label547
            //
            this.label547.AutoSize = true;
            this.label547.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label547.Location = new System.Drawing.Point(12, 365);
            this.label547.Name = "label547";
            this.label547.Size = new System.Drawing.Size(138, 13);
            this.label547.TabIndex = 333;
            this.label547.Text = "Agency or Landlord Eircode";
            //
            // mem_rentedPropertyLLAddressSpouse
            //
            this.mem_rentedPropertyLLAddressSpouse.Location = new System.Drawing.Point(614, 298);
            this.mem_rentedPropertyLLAddressSpouse.Name = "mem_rentedPropertyLLAddressSpouse";
            this.mem_rentedPropertyLLAddressSpouse.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.mem_rentedPropertyLLAddressSpouse.Properties.Appearance.Options.UseForeColor = true;
            this.mem_rentedPropertyLLAddressSpouse.Properties.MaxLength = 500;
            this.mem_rentedPropertyLLAddressSpouse.Properties.Enter += new System.EventHandler(this.medit_additionalnotetext_Properties_Enter);
            this.mem_rentedPropertyLLAddressSpouse.Size = new System.Drawing.Size(128, 53);
            this.mem_rentedPropertyLLAddressSpouse.TabIndex = 17;
            this.mem_rentedPropertyLLAddressSpouse.TextChanged += new System.EventHandler(this.txt_rtbRegistrationNumSelf_TextChanged);
            //
            // mem_rentedPropertyLLAddressSelf
            //
            this.mem_rentedPropertyLLAddressSelf.Location = new System.Drawing.Point(439, 298);
            this.mem_rentedPropertyLLAddressSelf.Name = "mem_rentedPropertyLLAddressSelf";
            this.mem_rentedPropertyLLAddressSelf.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.mem_rentedPropertyLLAddressSelf.Properties.Appearance.Options.UseForeColor = true;
            this.mem_rentedPropertyLLAddressSelf.Properties.MaxLength = 500;
            this.mem_rentedPropertyLLAddressSelf.Properties.Enter += new System.EventHandler(this.medit_additionalnotetext_Properties_Enter);
            this.mem_rentedPropertyLLAddressSelf.Size = new System.Drawing.Size(128, 53);
            this.mem_rentedPropertyLLAddressSelf.TabIndex = 16;
            this.mem_rentedPropertyLLAddressSelf.TextChanged += new System.EventHandler(this.txt_rtbRegistrationNumSelf_TextChanged);
            //
            // dt_tenancyEndDate2022Spouse
            //
            this.dt_tenancyEndDate2022Spouse.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            this.dt_tenancyEndDate2022Spouse.Location = new System.Drawing.Point(614, 239);
            this.dt_tenancyEndDate2022Spouse.Name = "dt_tenancyEndDate2022Spouse";
            this.dt_tenancyEndDate2022Spouse.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_tenancyEndDate2022Spouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.dt_tenancyEndDate2022Spouse.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_tenancyEndDate2022Spouse.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_tenancyEndDate2022Spouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_tenancyEndDate2022Spouse.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_tenancyEndDate2022Spouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_tenancyEndDate2022Spouse.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_tenancyEndDate2022Spouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_tenancyEndDate2022Spouse.Properties.Mask.PlaceHolder = ' ';
            this.dt_tenancyEndDate2022Spouse.Properties.Mask.ShowPlaceHolders = false;
            this.dt_tenancyEndDate2022Spouse.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_tenancyEndDate2022Spouse.Size = new System.Drawing.Size(128, 20);
            this.dt_tenancyEndDate2022Spouse.TabIndex = 13;
            this.dt_tenancyEndDate2022Spouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.dt_tenancyStartDateSelf_Spin);
            this.dt_tenancyEndDate2022Spouse.EditValueChanged += new System.EventHandler(this.dt_tenancyEndDate2022Spouse_EditValueChanged);
            this.dt_tenancyEndDate2022Spouse.TextChanged += new System.EventHandler(this.txt_rtbRegistrationNumSelf_TextChanged);
            //
            // dt_tenancyEndDate2022Self
            //
            this.dt_tenancyEndDate2022Self.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            this.dt_tenancyEndDate2022Self.Location = new System.Drawing.Point(439, 239);
            this.dt_tenancyEndDate2022Self.Name = "dt_tenancyEndDate2022Self";
            this.dt_tenancyEndDate2022Self.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_tenancyEndDate2022Self.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.dt_tenancyEndDate2022Self.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_tenancyEndDate2022Self.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_tenancyEndDate2022Self.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_tenancyEndDate2022Self.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_tenancyEndDate2022Self.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_tenancyEndDate2022Self.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_tenancyEndDate2022Self.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_tenancyEndDate2022Self.Properties.Mask.PlaceHolder = ' ';
            this.dt_tenancyEndDate2022Self.Properties.Mask.ShowPlaceHolders = false;
            this.dt_tenancyEndDate2022Self.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_tenancyEndDate2022Self.Size = new System.Drawing.Size(128, 20);
            this.dt_tenancyEndDate2022Self.TabIndex = 12;
            this.dt_tenancyEndDate2022Self.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.dt_tenancyStartDateSelf_Spin);
            this.dt_tenancyEndDate2022Self.EditValueChanged += new System.EventHandler(this.dt_tenancyEndDate2022Self_EditValueChanged);
            this.dt_tenancyEndDate2022Self.TextChanged += new System.EventHandler(this.txt_rtbRegistrationNumSelf_TextChanged);
            //
            // txt_ppsNumOfTenantSpouse
            //
            this.txt_ppsNumOfTenantSpouse.Location = new System.Drawing.Point(614, 180);
            this.txt_ppsNumOfTenantSpouse.Name = "txt_ppsNumOfTenantSpouse";
            this.txt_ppsNumOfTenantSpouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ppsNumOfTenantSpouse.Properties.MaxLength = 10;
            this.txt_ppsNumOfTenantSpouse.Size = new System.Drawing.Size(128, 20);
            this.txt_ppsNumOfTenantSpouse.TabIndex = 9;
            this.txt_ppsNumOfTenantSpouse.TextChanged += new System.EventHandler(this.txt_rtbRegistrationNumSelf_TextChanged);
            //
            // txt_ppsNumOfTenantSelf
            //
            this.txt_ppsNumOfTenantSelf.Location = new System.Drawing.Point(439, 180);
            this.txt_ppsNumOfTenantSelf.Name = "txt_ppsNumOfTenantSelf";
            this.txt_ppsNumOfTenantSelf.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ppsNumOfTenantSelf.Properties.MaxLength = 10;
            this.txt_ppsNumOfTenantSelf.Size = new System.Drawing.Size(128, 20);
            this.txt_ppsNumOfTenantSelf.TabIndex = 8;
            this.txt_ppsNumOfTenantSelf.TextChanged += new System.EventHandler(this.txt_rtbRegistrationNumSelf_TextChanged);
            //
            // label574
            //
            this.label574.AutoSize = true;
            this.label574.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label574.Location = new System.Drawing.Point(12, 297);
            this.label574.Name = "label574";
            this.label574.Size = new System.Drawing.Size(301, 13);
            this.label574.TabIndex = 326;
            this.label574.Text = "Name and address of landlord or agency to whom rent is paid";
            //
            // label543
            //
            this.label543.AutoSize = true;
            this.label543.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label543.Location = new System.Drawing.Point(12, 271);
            this.label543.Name = "label543";
            this.label543.Size = new System.Drawing.Size(132, 13);
            this.label543.TabIndex = 325;
            this.label543.Text = "Gross amount of rent paid";
            //
            // mem_rentedPropertyAddressSpouse
            //
            this.mem_rentedPropertyAddressSpouse.Location = new System.Drawing.Point(614, 57);
            this.mem_rentedPropertyAddressSpouse.Name = "mem_rentedPropertyAddressSpouse";
            this.mem_rentedPropertyAddressSpouse.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.mem_rentedPropertyAddressSpouse.Properties.Appearance.Options.UseForeColor = true;
            this.mem_rentedPropertyAddressSpouse.Properties.MaxLength = 500;
            this.mem_rentedPropertyAddressSpouse.Properties.Enter += new System.EventHandler(this.medit_additionalnotetext_Properties_Enter);
            this.mem_rentedPropertyAddressSpouse.Size = new System.Drawing.Size(128, 53);
            this.mem_rentedPropertyAddressSpouse.TabIndex = 3;
            this.mem_rentedPropertyAddressSpouse.TextChanged += new System.EventHandler(this.txt_rtbRegistrationNumSelf_TextChanged);
            //
            // mem_rentedPropertyAddressSelf
            //
            this.mem_rentedPropertyAddressSelf.Location = new System.Drawing.Point(439, 57);
            this.mem_rentedPropertyAddressSelf.Name = "mem_rentedPropertyAddressSelf";
            this.mem_rentedPropertyAddressSelf.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.mem_rentedPropertyAddressSelf.Properties.Appearance.Options.UseForeColor = true;
            this.mem_rentedPropertyAddressSelf.Properties.MaxLength = 500;
            this.mem_rentedPropertyAddressSelf.Properties.Enter += new System.EventHandler(this.medit_additionalnotetext_Properties_Enter);
            this.mem_rentedPropertyAddressSelf.Size = new System.Drawing.Size(128, 53);
            this.mem_rentedPropertyAddressSelf.TabIndex = 2;
            this.mem_rentedPropertyAddressSelf.TextChanged += new System.EventHandler(this.txt_rtbRegistrationNumSelf_TextChanged);
            //
            // label544
            //
            this.label544.AutoSize = true;
            this.label544.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label544.Location = new System.Drawing.Point(669, 10);
            this.label544.Name = "label544";
            this.label544.Size = new System.Drawing.Size(48, 13);
            this.label544.TabIndex = 313;
            this.label544.Text = "Spouse";
            //
            // label545
            //
            this.label545.AutoSize = true;
            this.label545.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label545.Location = new System.Drawing.Point(482, 10);
            this.label545.Name = "label545";
            this.label545.Size = new System.Drawing.Size(28, 13);
            this.label545.TabIndex = 312;
            this.label545.Text = "Self";
            //
            // txt_nameOfTenantSpouse
            //
            this.txt_nameOfTenantSpouse.Location = new System.Drawing.Point(614, 151);
            this.txt_nameOfTenantSpouse.Name = "txt_nameOfTenantSpouse";
            this.txt_nameOfTenantSpouse.Properties.MaxLength = 40;
            this.txt_nameOfTenantSpouse.Size = new System.Drawing.Size(128, 20);
            this.txt_nameOfTenantSpouse.TabIndex = 7;
            this.txt_nameOfTenantSpouse.TextChanged += new System.EventHandler(this.txt_rtbRegistrationNumSelf_TextChanged);
            //
            // txt_rentedPropertyEircodeSpouse
            //
            this.txt_rentedPropertyEircodeSpouse.Location = new System.Drawing.Point(614, 122);
            this.txt_rentedPropertyEircodeSpouse.Name = "txt_rentedPropertyEircodeSpouse";
            this.txt_rentedPropertyEircodeSpouse.Properties.MaxLength = 10;
            this.txt_rentedPropertyEircodeSpouse.Size = new System.Drawing.Size(128, 20);
            this.txt_rentedPropertyEircodeSpouse.TabIndex = 5;
            this.txt_rentedPropertyEircodeSpouse.TextChanged += new System.EventHandler(this.txt_rtbRegistrationNumSelf_TextChanged);
            //
            // txt_rtbRegistrationNumSpouse
            //
            this.txt_rtbRegistrationNumSpouse.Location = new System.Drawing.Point(614, 28);
            this.txt_rtbRegistrationNumSpouse.Name = "txt_rtbRegistrationNumSpouse";
            this.txt_rtbRegistrationNumSpouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rtbRegistrationNumSpouse.Properties.MaxLength = 20;
            this.txt_rtbRegistrationNumSpouse.Size = new System.Drawing.Size(128, 20);
            this.txt_rtbRegistrationNumSpouse.TabIndex = 1;
            this.txt_rtbRegistrationNumSpouse.TextChanged += new System.EventHandler(this.txt_rtbRegistrationNumSelf_TextChanged);
            this.txt_rtbRegistrationNumSpouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_rtbRegistrationNumSpouse_KeyPress);
            //
            // txt_landlordPPSSpouse
            //
            this.txt_landlordPPSSpouse.Location = new System.Drawing.Point(614, 486);
            this.txt_landlordPPSSpouse.Name = "txt_landlordPPSSpouse";
            this.txt_landlordPPSSpouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_landlordPPSSpouse.Properties.MaxLength = 10;
            this.txt_landlordPPSSpouse.Size = new System.Drawing.Size(128, 20);
            this.txt_landlordPPSSpouse.TabIndex = 25;
            this.txt_landlordPPSSpouse.TextChanged += new System.EventHandler(this.txt_rtbRegistrationNumSelf_TextChanged);
            //
            // txt_grossRentPaidSpouse
            //
            this.txt_grossRentPaidSpouse.Location = new System.Drawing.Point(614, 268);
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
            this.txt_grossRentPaidSpouse.Size = new System.Drawing.Size(128, 20);
            this.txt_grossRentPaidSpouse.TabIndex = 15;
            this.txt_grossRentPaidSpouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_grossRentPaidSelf_Spin);
            this.txt_grossRentPaidSpouse.TextChanged += new System.EventHandler(this.txt_rtbRegistrationNumSelf_TextChanged);
            this.txt_grossRentPaidSpouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_grossRentPaidSelf_KeyPress);
            this.txt_grossRentPaidSpouse.Leave += new System.EventHandler(this.txt_SCI_Sh_amtSharesself_Leave);
            //
            // dt_tenancyStartDateSpouse
            //
            this.dt_tenancyStartDateSpouse.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            this.dt_tenancyStartDateSpouse.Location = new System.Drawing.Point(614, 210);
            this.dt_tenancyStartDateSpouse.Name = "dt_tenancyStartDateSpouse";
            this.dt_tenancyStartDateSpouse.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_tenancyStartDateSpouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.dt_tenancyStartDateSpouse.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_tenancyStartDateSpouse.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_tenancyStartDateSpouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_tenancyStartDateSpouse.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_tenancyStartDateSpouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_tenancyStartDateSpouse.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_tenancyStartDateSpouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_tenancyStartDateSpouse.Properties.Mask.PlaceHolder = ' ';
            this.dt_tenancyStartDateSpouse.Properties.Mask.ShowPlaceHolders = false;
            this.dt_tenancyStartDateSpouse.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_tenancyStartDateSpouse.Size = new System.Drawing.Size(128, 20);
            this.dt_tenancyStartDateSpouse.TabIndex = 11;
            this.dt_tenancyStartDateSpouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.dt_tenancyStartDateSelf_Spin);
            this.dt_tenancyStartDateSpouse.EditValueChanged += new System.EventHandler(this.dt_tenancyStartDateSpouse_EditValueChanged);
            this.dt_tenancyStartDateSpouse.TextChanged += new System.EventHandler(this.txt_rtbRegistrationNumSelf_TextChanged);
            //
            // dt_tenancyStartDateSelf
            //
            this.dt_tenancyStartDateSelf.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            this.dt_tenancyStartDateSelf.Location = new System.Drawing.Point(439, 210);
            this.dt_tenancyStartDateSelf.Name = "dt_tenancyStartDateSelf";
            this.dt_tenancyStartDateSelf.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_tenancyStartDateSelf.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.dt_tenancyStartDateSelf.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_tenancyStartDateSelf.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_tenancyStartDateSelf.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_tenancyStartDateSelf.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_tenancyStartDateSelf.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_tenancyStartDateSelf.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_tenancyStartDateSelf.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_tenancyStartDateSelf.Properties.Mask.PlaceHolder = ' ';
            this.dt_tenancyStartDateSelf.Properties.Mask.ShowPlaceHolders = false;
            this.dt_tenancyStartDateSelf.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_tenancyStartDateSelf.Size = new System.Drawing.Size(128, 20);
            this.dt_tenancyStartDateSelf.TabIndex = 10;
            this.dt_tenancyStartDateSelf.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.dt_tenancyStartDateSelf_Spin);
            this.dt_tenancyStartDateSelf.EditValueChanged += new System.EventHandler(this.dt_tenancyStartDateSelf_EditValueChanged);
            this.dt_tenancyStartDateSelf.TextChanged += new System.EventHandler(this.txt_rtbRegistrationNumSelf_TextChanged);
            //
            // txt_rtbRegistrationNumSelf
            //
            this.txt_rtbRegistrationNumSelf.Location = new System.Drawing.Point(439, 28);
            this.txt_rtbRegistrationNumSelf.Name = "txt_rtbRegistrationNumSelf";
            this.txt_rtbRegistrationNumSelf.Properties.Mask.PlaceHolder = ' ';
            this.txt_rtbRegistrationNumSelf.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rtbRegistrationNumSelf.Properties.MaxLength = 20;
            this.txt_rtbRegistrationNumSelf.Size = new System.Drawing.Size(128, 20);
            this.txt_rtbRegistrationNumSelf.TabIndex = 0;
            this.txt_rtbRegistrationNumSelf.TextChanged += new System.EventHandler(this.txt_rtbRegistrationNumSelf_TextChanged);
            this.txt_rtbRegistrationNumSelf.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_rtbRegistrationNumSelf_KeyPress);
            //
            // label551
            //
            this.label551.AutoSize = true;
            this.label551.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label551.Location = new System.Drawing.Point(12, 31);
            this.label551.Name = "label551";
            this.label551.Size = new System.Drawing.Size(238, 13);
            this.label551.TabIndex = 298;
            this.label551.Text = "Residential Tenancies Board registration number";
            //
            // btn_RentTaxCredit_Cancel
            //
            this.btn_RentTaxCredit_Cancel.Appearance.Options.UseImage = true;
            this.btn_RentTaxCredit_Cancel.Appearance.Options.UseTextOptions = true;
            this.btn_RentTaxCredit_Cancel.Enabled = false;
            this.btn_RentTaxCredit_Cancel.Location = new System.Drawing.Point(661, 521);
            this.btn_RentTaxCredit_Cancel.Name = "btn_RentTaxCredit_Cancel";
            this.btn_RentTaxCredit_Cancel.Size = new System.Drawing.Size(80, 23);
            this.btn_RentTaxCredit_Cancel.TabIndex = 27;
            this.btn_RentTaxCredit_Cancel.Text = "Cancel";
            this.btn_RentTaxCredit_Cancel.Click += new System.EventHandler(this.btn_RentTaxCredit_Cancel_Click);
            //
            // btn_RentTaxCredit_Save
            //
            this.btn_RentTaxCredit_Save.Appearance.Options.UseImage = true;
            this.btn_RentTaxCredit_Save.Appearance.Options.UseTextOptions = true;
            this.btn_RentTaxCredit_Save.Enabled = false;
            this.btn_RentTaxCredit_Save.Location = new System.Drawing.Point(577, 521);
            this.btn_RentTaxCredit_Save.Name = "btn_RentTaxCredit_Save";
            this.btn_RentTaxCredit_Save.Size = new System.Drawing.Size(80, 23);
            this.btn_RentTaxCredit_Save.TabIndex = 26;
            this.btn_RentTaxCredit_Save.Text = "Save";
            this.btn_RentTaxCredit_Save.Click += new System.EventHandler(this.btn_RentTaxCredit_Save_Click);
            //
            // txt_landlordPPSSelf
            //
            this.txt_landlordPPSSelf.Location = new System.Drawing.Point(439, 486);
            this.txt_landlordPPSSelf.Name = "txt_landlordPPSSelf";
            this.txt_landlordPPSSelf.Properties.Mask.ShowPlaceHolders = false;
            this.txt_landlordPPSSelf.Properties.MaxLength = 10;
            this.txt_landlordPPSSelf.Size = new System.Drawing.Size(128, 20);
            this.txt_landlordPPSSelf.TabIndex = 24;
            this.txt_landlordPPSSelf.TextChanged += new System.EventHandler(this.txt_rtbRegistrationNumSelf_TextChanged);
            //
            // label554
            //
            this.label554.AutoSize = true;
            this.label554.BackColor = System.Drawing.Color.Transparent;
            this.label554.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label554.Location = new System.Drawing.Point(12, 210);
            this.label554.Name = "label554";
            this.label554.Size = new System.Drawing.Size(100, 13);
            this.label554.TabIndex = 291;
            this.label554.Text = "Tenancy Start date";
            //
            // txt_grossRentPaidSelf
            //
            this.txt_grossRentPaidSelf.Location = new System.Drawing.Point(439, 268);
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
            this.txt_grossRentPaidSelf.Size = new System.Drawing.Size(128, 20);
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
            this.label556.Location = new System.Drawing.Point(12, 152);
            this.label556.Name = "label556";
            this.label556.Size = new System.Drawing.Size(82, 13);
            this.label556.TabIndex = 288;
            this.label556.Text = "Name of tenant";
            //
            // txt_nameOfTenantSelf
            //
            this.txt_nameOfTenantSelf.Location = new System.Drawing.Point(439, 151);
            this.txt_nameOfTenantSelf.Name = "txt_nameOfTenantSelf";
            this.txt_nameOfTenantSelf.Properties.Mask.PlaceHolder = ' ';
            this.txt_nameOfTenantSelf.Properties.Mask.ShowPlaceHolders = false;
            this.txt_nameOfTenantSelf.Properties.MaxLength = 40;
            this.txt_nameOfTenantSelf.Size = new System.Drawing.Size(128, 20);
            this.txt_nameOfTenantSelf.TabIndex = 6;
            this.txt_nameOfTenantSelf.TextChanged += new System.EventHandler(this.txt_rtbRegistrationNumSelf_TextChanged);
            //
            // label557
            //
            this.label557.AutoSize = true;
            this.label557.BackColor = System.Drawing.Color.Transparent;
            this.label557.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label557.Location = new System.Drawing.Point(12, 123);
            this.label557.Name = "label557";
            this.label557.Size = new System.Drawing.Size(42, 13);
            this.label557.TabIndex = 286;
            this.label557.Text = "Eircode";
            //
            // txt_rentedPropertyEircodeSelf
            //
            this.txt_rentedPropertyEircodeSelf.Location = new System.Drawing.Point(439, 122);
        }
    }
}
