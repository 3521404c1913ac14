namespace Personal_TAX
{
    partial class frmCapitalGains2018
    {
        private void InitializeComponentPart4()
        {
            this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse_ly.Properties.ReadOnly = true;
            this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse_ly.TabIndex = 27;
            this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse_ly.TabStop = false;

            // txt_incidentalCostsExchangeQualifyingLandSpouse_ly
            this.txt_incidentalCostsExchangeQualifyingLandSpouse_ly.Location = new System.Drawing.Point(3, 578);
            this.txt_incidentalCostsExchangeQualifyingLandSpouse_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_incidentalCostsExchangeQualifyingLandSpouse_ly.Name = "txt_incidentalCostsExchangeQualifyingLandSpouse_ly";
            this.txt_incidentalCostsExchangeQualifyingLandSpouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_incidentalCostsExchangeQualifyingLandSpouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_incidentalCostsExchangeQualifyingLandSpouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_incidentalCostsExchangeQualifyingLandSpouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_incidentalCostsExchangeQualifyingLandSpouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_incidentalCostsExchangeQualifyingLandSpouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incidentalCostsExchangeQualifyingLandSpouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_incidentalCostsExchangeQualifyingLandSpouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incidentalCostsExchangeQualifyingLandSpouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_incidentalCostsExchangeQualifyingLandSpouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_incidentalCostsExchangeQualifyingLandSpouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_incidentalCostsExchangeQualifyingLandSpouse_ly.Properties.ReadOnly = true;
            this.txt_incidentalCostsExchangeQualifyingLandSpouse_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_incidentalCostsExchangeQualifyingLandSpouse_ly.TabIndex = 26;
            this.txt_incidentalCostsExchangeQualifyingLandSpouse_ly.TabStop = false;

            // txt_incidentalCostsSaleQualifyingLandSpouse_ly
            this.txt_incidentalCostsSaleQualifyingLandSpouse_ly.Location = new System.Drawing.Point(3, 528);
            this.txt_incidentalCostsSaleQualifyingLandSpouse_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_incidentalCostsSaleQualifyingLandSpouse_ly.Name = "txt_incidentalCostsSaleQualifyingLandSpouse_ly";
            this.txt_incidentalCostsSaleQualifyingLandSpouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_incidentalCostsSaleQualifyingLandSpouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_incidentalCostsSaleQualifyingLandSpouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_incidentalCostsSaleQualifyingLandSpouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_incidentalCostsSaleQualifyingLandSpouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_incidentalCostsSaleQualifyingLandSpouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incidentalCostsSaleQualifyingLandSpouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_incidentalCostsSaleQualifyingLandSpouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incidentalCostsSaleQualifyingLandSpouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_incidentalCostsSaleQualifyingLandSpouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_incidentalCostsSaleQualifyingLandSpouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_incidentalCostsSaleQualifyingLandSpouse_ly.Properties.ReadOnly = true;
            this.txt_incidentalCostsSaleQualifyingLandSpouse_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_incidentalCostsSaleQualifyingLandSpouse_ly.TabIndex = 25;
            this.txt_incidentalCostsSaleQualifyingLandSpouse_ly.TabStop = false;

            // txt_incidentalCostsAcquisitionQualifyingLandSpouse_ly
            this.txt_incidentalCostsAcquisitionQualifyingLandSpouse_ly.Location = new System.Drawing.Point(3, 479);
            this.txt_incidentalCostsAcquisitionQualifyingLandSpouse_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_incidentalCostsAcquisitionQualifyingLandSpouse_ly.Name = "txt_incidentalCostsAcquisitionQualifyingLandSpouse_ly";
            this.txt_incidentalCostsAcquisitionQualifyingLandSpouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_incidentalCostsAcquisitionQualifyingLandSpouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_incidentalCostsAcquisitionQualifyingLandSpouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_incidentalCostsAcquisitionQualifyingLandSpouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_incidentalCostsAcquisitionQualifyingLandSpouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_incidentalCostsAcquisitionQualifyingLandSpouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incidentalCostsAcquisitionQualifyingLandSpouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_incidentalCostsAcquisitionQualifyingLandSpouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incidentalCostsAcquisitionQualifyingLandSpouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_incidentalCostsAcquisitionQualifyingLandSpouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_incidentalCostsAcquisitionQualifyingLandSpouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_incidentalCostsAcquisitionQualifyingLandSpouse_ly.Properties.ReadOnly = true;
            this.txt_incidentalCostsAcquisitionQualifyingLandSpouse_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_incidentalCostsAcquisitionQualifyingLandSpouse_ly.TabIndex = 24;
            this.txt_incidentalCostsAcquisitionQualifyingLandSpouse_ly.TabStop = false;

            // txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse_ly
            this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse_ly.Location = new System.Drawing.Point(3, 354);
            this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse_ly.Name = "txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse_ly";
            this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse_ly.Properties.ReadOnly = true;
            this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse_ly.TabIndex = 23;
            this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse_ly.TabStop = false;

            // txt_caseOfExchangeOfQualifyingLandMarketValueSpouse_ly
            this.txt_caseOfExchangeOfQualifyingLandMarketValueSpouse_ly.Location = new System.Drawing.Point(3, 269);
            this.txt_caseOfExchangeOfQualifyingLandMarketValueSpouse_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_caseOfExchangeOfQualifyingLandMarketValueSpouse_ly.Name = "txt_caseOfExchangeOfQualifyingLandMarketValueSpouse_ly";
            this.txt_caseOfExchangeOfQualifyingLandMarketValueSpouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_caseOfExchangeOfQualifyingLandMarketValueSpouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_caseOfExchangeOfQualifyingLandMarketValueSpouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_caseOfExchangeOfQualifyingLandMarketValueSpouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_caseOfExchangeOfQualifyingLandMarketValueSpouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_caseOfExchangeOfQualifyingLandMarketValueSpouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_caseOfExchangeOfQualifyingLandMarketValueSpouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_caseOfExchangeOfQualifyingLandMarketValueSpouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_caseOfExchangeOfQualifyingLandMarketValueSpouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_caseOfExchangeOfQualifyingLandMarketValueSpouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_caseOfExchangeOfQualifyingLandMarketValueSpouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_caseOfExchangeOfQualifyingLandMarketValueSpouse_ly.Properties.ReadOnly = true;
            this.txt_caseOfExchangeOfQualifyingLandMarketValueSpouse_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_caseOfExchangeOfQualifyingLandMarketValueSpouse_ly.TabIndex = 22;
            this.txt_caseOfExchangeOfQualifyingLandMarketValueSpouse_ly.TabStop = false;

            // cmb_yearOfClaimSpouse_ly
            this.cmb_yearOfClaimSpouse_ly.EditValue = "";
            this.cmb_yearOfClaimSpouse_ly.Location = new System.Drawing.Point(4, 33);
            this.cmb_yearOfClaimSpouse_ly.Margin = new System.Windows.Forms.Padding(4);
            this.cmb_yearOfClaimSpouse_ly.Name = "cmb_yearOfClaimSpouse_ly";
            this.cmb_yearOfClaimSpouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.cmb_yearOfClaimSpouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cmb_yearOfClaimSpouse_ly.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_yearOfClaimSpouse_ly.Properties.DropDownRows = 8;
            this.cmb_yearOfClaimSpouse_ly.Properties.Items.AddRange(new object[] { "", "2018", "2017", "2016", "2015", "2014" });
            this.cmb_yearOfClaimSpouse_ly.Properties.ReadOnly = true;
            this.cmb_yearOfClaimSpouse_ly.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_yearOfClaimSpouse_ly.Properties.SelectedIndexChanged += new System.EventHandler(this.cmb_accountsyear_Properties_SelectedIndexChanged);
            this.cmb_yearOfClaimSpouse_ly.Size = new System.Drawing.Size(149, 22);
            this.cmb_yearOfClaimSpouse_ly.TabIndex = 18;

            // txt_considerationOtherQualifyingLandSpouse_ly
            this.txt_considerationOtherQualifyingLandSpouse_ly.Location = new System.Drawing.Point(3, 177);
            this.txt_considerationOtherQualifyingLandSpouse_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_considerationOtherQualifyingLandSpouse_ly.Name = "txt_considerationOtherQualifyingLandSpouse_ly";
            this.txt_considerationOtherQualifyingLandSpouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_considerationOtherQualifyingLandSpouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_considerationOtherQualifyingLandSpouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_considerationOtherQualifyingLandSpouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_considerationOtherQualifyingLandSpouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_considerationOtherQualifyingLandSpouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_considerationOtherQualifyingLandSpouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_considerationOtherQualifyingLandSpouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_considerationOtherQualifyingLandSpouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_considerationOtherQualifyingLandSpouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_considerationOtherQualifyingLandSpouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_considerationOtherQualifyingLandSpouse_ly.Properties.ReadOnly = true;
            this.txt_considerationOtherQualifyingLandSpouse_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_considerationOtherQualifyingLandSpouse_ly.TabIndex = 21;
            this.txt_considerationOtherQualifyingLandSpouse_ly.TabStop = false;

            // txt_considerationPaidWhenAcquiredSpouse_ly
            this.txt_considerationPaidWhenAcquiredSpouse_ly.Location = new System.Drawing.Point(4, 71);
            this.txt_considerationPaidWhenAcquiredSpouse_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_considerationPaidWhenAcquiredSpouse_ly.Name = "txt_considerationPaidWhenAcquiredSpouse_ly";
            this.txt_considerationPaidWhenAcquiredSpouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_considerationPaidWhenAcquiredSpouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_considerationPaidWhenAcquiredSpouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_considerationPaidWhenAcquiredSpouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_considerationPaidWhenAcquiredSpouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_considerationPaidWhenAcquiredSpouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_considerationPaidWhenAcquiredSpouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_considerationPaidWhenAcquiredSpouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_considerationPaidWhenAcquiredSpouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_considerationPaidWhenAcquiredSpouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_considerationPaidWhenAcquiredSpouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_considerationPaidWhenAcquiredSpouse_ly.Properties.ReadOnly = true;
            this.txt_considerationPaidWhenAcquiredSpouse_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_considerationPaidWhenAcquiredSpouse_ly.TabIndex = 19;

            // txt_considerationOnSaleSpouse_ly
            this.txt_considerationOnSaleSpouse_ly.Location = new System.Drawing.Point(4, 127);
            this.txt_considerationOnSaleSpouse_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_considerationOnSaleSpouse_ly.Name = "txt_considerationOnSaleSpouse_ly";
            this.txt_considerationOnSaleSpouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_considerationOnSaleSpouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_considerationOnSaleSpouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_considerationOnSaleSpouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_considerationOnSaleSpouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_considerationOnSaleSpouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_considerationOnSaleSpouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_considerationOnSaleSpouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_considerationOnSaleSpouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_considerationOnSaleSpouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_considerationOnSaleSpouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_considerationOnSaleSpouse_ly.Properties.ReadOnly = true;
            this.txt_considerationOnSaleSpouse_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_considerationOnSaleSpouse_ly.TabIndex = 20;
            this.txt_considerationOnSaleSpouse_ly.TabStop = false;

            // label175 — "Last Year" header label
            this.label175.AutoSize = true;
            this.label175.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label175.Location = new System.Drawing.Point(1, 0);
            this.label175.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label175.Name = "label175";
            this.label175.Size = new System.Drawing.Size(72, 17);
            this.label175.TabIndex = 0;
            this.label175.Text = "Last Year";

            // panel50 — Self current year column
            this.panel50.Controls.Add(this.txt_farmRestructuringCertificateReferenceNumberSelf_cy);
            this.panel50.Controls.Add(this.rdgrp_farmRestructuringCertificateIssuedSelf_cy);
            this.panel50.Controls.Add(this.rdgrp_transactionOccuredWithin24mPeriodSelf_cy);
            this.panel50.Controls.Add(this.txt_chargeableGainNetOfS604bReliefSelf_cy);
            this.panel50.Controls.Add(this.txt_gainRelievedUnderS604bSelf_cy);
            this.panel50.Controls.Add(this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf_cy);
            this.panel50.Controls.Add(this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf_cy);
            this.panel50.Controls.Add(this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf_cy);
            this.panel50.Controls.Add(this.txt_incidentalCostsExchangeQualifyingLandSelf_cy);
            this.panel50.Controls.Add(this.txt_incidentalCostsSaleQualifyingLandSelf_cy);
            this.panel50.Controls.Add(this.txt_incidentalCostsAcquisitionQualifyingLandSelf_cy);
            this.panel50.Controls.Add(this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf_cy);
            this.panel50.Controls.Add(this.txt_caseOfExchangeOfQualifyingLandMarketValueSelf_cy);
            this.panel50.Controls.Add(this.cmb_yearOfClaimSelf_cy);
            this.panel50.Controls.Add(this.txt_considerationPaidWhenAcquiredSelf_cy);
            this.panel50.Controls.Add(this.txt_considerationOtherQualifyingLandSelf_cy);
            this.panel50.Controls.Add(this.txt_considerationOnSaleSelf_cy);
            this.panel50.Controls.Add(this.label176);
            this.panel50.Location = new System.Drawing.Point(492, 120);
            this.panel50.Margin = new System.Windows.Forms.Padding(4);
            this.panel50.Name = "panel50";
            this.panel50.Size = new System.Drawing.Size(155, 1037);
            this.panel50.TabIndex = 198;

            // txt_farmRestructuringCertificateReferenceNumberSelf_cy
            this.txt_farmRestructuringCertificateReferenceNumberSelf_cy.Location = new System.Drawing.Point(3, 985);
            this.txt_farmRestructuringCertificateReferenceNumberSelf_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_farmRestructuringCertificateReferenceNumberSelf_cy.Name = "txt_farmRestructuringCertificateReferenceNumberSelf_cy";
            this.txt_farmRestructuringCertificateReferenceNumberSelf_cy.Properties.MaxLength = 100;
            this.txt_farmRestructuringCertificateReferenceNumberSelf_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_farmRestructuringCertificateReferenceNumberSelf_cy.TabIndex = 210;
            this.txt_farmRestructuringCertificateReferenceNumberSelf_cy.TextChanged += new System.EventHandler(this.txt_considerationOnSaleSelf_cy_TextChanged);

            // rdgrp_farmRestructuringCertificateIssuedSelf_cy
            this.rdgrp_farmRestructuringCertificateIssuedSelf_cy.Location = new System.Drawing.Point(4, 926);
            this.rdgrp_farmRestructuringCertificateIssuedSelf_cy.Margin = new System.Windows.Forms.Padding(4);
            this.rdgrp_farmRestructuringCertificateIssuedSelf_cy.Name = "rdgrp_farmRestructuringCertificateIssuedSelf_cy";
            this.rdgrp_farmRestructuringCertificateIssuedSelf_cy.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rdgrp_farmRestructuringCertificateIssuedSelf_cy.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "No"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Yes")});
            this.rdgrp_farmRestructuringCertificateIssuedSelf_cy.Properties.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.radioGroup6_Properties_MouseWheel);
            this.rdgrp_farmRestructuringCertificateIssuedSelf_cy.Size = new System.Drawing.Size(129, 39);
            this.rdgrp_farmRestructuringCertificateIssuedSelf_cy.TabIndex = 209;
            this.rdgrp_farmRestructuringCertificateIssuedSelf_cy.SelectedIndexChanged += new System.EventHandler(this.rdgrp_transactionOccuredWithin24mPeriodSelf_cy_SelectedIndexChanged);

            // rdgrp_transactionOccuredWithin24mPeriodSelf_cy
            this.rdgrp_transactionOccuredWithin24mPeriodSelf_cy.Location = new System.Drawing.Point(4, 866);
            this.rdgrp_transactionOccuredWithin24mPeriodSelf_cy.Margin = new System.Windows.Forms.Padding(4);
            this.rdgrp_transactionOccuredWithin24mPeriodSelf_cy.Name = "rdgrp_transactionOccuredWithin24mPeriodSelf_cy";
            this.rdgrp_transactionOccuredWithin24mPeriodSelf_cy.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rdgrp_transactionOccuredWithin24mPeriodSelf_cy.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "No"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Yes")});
            this.rdgrp_transactionOccuredWithin24mPeriodSelf_cy.Properties.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.radioGroup6_Properties_MouseWheel);
            this.rdgrp_transactionOccuredWithin24mPeriodSelf_cy.Size = new System.Drawing.Size(129, 39);
            this.rdgrp_transactionOccuredWithin24mPeriodSelf_cy.TabIndex = 208;
            this.rdgrp_transactionOccuredWithin24mPeriodSelf_cy.SelectedIndexChanged += new System.EventHandler(this.rdgrp_transactionOccuredWithin24mPeriodSelf_cy_SelectedIndexChanged);

            // txt_chargeableGainNetOfS604bReliefSelf_cy
            this.txt_chargeableGainNetOfS604bReliefSelf_cy.Location = new System.Drawing.Point(3, 819);
            this.txt_chargeableGainNetOfS604bReliefSelf_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_chargeableGainNetOfS604bReliefSelf_cy.Name = "txt_chargeableGainNetOfS604bReliefSelf_cy";
            this.txt_chargeableGainNetOfS604bReliefSelf_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargeableGainNetOfS604bReliefSelf_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargeableGainNetOfS604bReliefSelf_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargeableGainNetOfS604bReliefSelf_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargeableGainNetOfS604bReliefSelf_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargeableGainNetOfS604bReliefSelf_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargeableGainNetOfS604bReliefSelf_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_chargeableGainNetOfS604bReliefSelf_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargeableGainNetOfS604bReliefSelf_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_chargeableGainNetOfS604bReliefSelf_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargeableGainNetOfS604bReliefSelf_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_chargeableGainNetOfS604bReliefSelf_cy.TabIndex = 13;
            this.txt_chargeableGainNetOfS604bReliefSelf_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargeableGainNetOfS604bReliefSelf_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);

            // txt_gainRelievedUnderS604bSelf_cy
            this.txt_gainRelievedUnderS604bSelf_cy.Location = new System.Drawing.Point(3, 773);
            this.txt_gainRelievedUnderS604bSelf_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_gainRelievedUnderS604bSelf_cy.Name = "txt_gainRelievedUnderS604bSelf_cy";
            this.txt_gainRelievedUnderS604bSelf_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_gainRelievedUnderS604bSelf_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_gainRelievedUnderS604bSelf_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_gainRelievedUnderS604bSelf_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_gainRelievedUnderS604bSelf_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_gainRelievedUnderS604bSelf_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_gainRelievedUnderS604bSelf_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_gainRelievedUnderS604bSelf_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_gainRelievedUnderS604bSelf_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_gainRelievedUnderS604bSelf_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_gainRelievedUnderS604bSelf_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_gainRelievedUnderS604bSelf_cy.TabIndex = 12;
            this.txt_gainRelievedUnderS604bSelf_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_gainRelievedUnderS604bSelf_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);

            // txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf_cy
            this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf_cy.Location = new System.Drawing.Point(3, 724);
            this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf_cy.Name = "txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf_cy";
            this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf_cy.TabIndex = 11;
            this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);

            // txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf_cy
            this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf_cy.Location = new System.Drawing.Point(3, 670);
            this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf_cy.Name = "txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf_cy";
            this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf_cy.TabIndex = 10;
            this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);

            // txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf_cy
            this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf_cy.Location = new System.Drawing.Point(3, 619);
            this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf_cy.Name = "txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf_cy";
            this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf_cy.TabIndex = 9;
            this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);

            // txt_incidentalCostsExchangeQualifyingLandSelf_cy
            this.txt_incidentalCostsExchangeQualifyingLandSelf_cy.Location = new System.Drawing.Point(3, 574);
            this.txt_incidentalCostsExchangeQualifyingLandSelf_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_incidentalCostsExchangeQualifyingLandSelf_cy.Name = "txt_incidentalCostsExchangeQualifyingLandSelf_cy";
            this.txt_incidentalCostsExchangeQualifyingLandSelf_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_incidentalCostsExchangeQualifyingLandSelf_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_incidentalCostsExchangeQualifyingLandSelf_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_incidentalCostsExchangeQualifyingLandSelf_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incidentalCostsExchangeQualifyingLandSelf_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_incidentalCostsExchangeQualifyingLandSelf_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incidentalCostsExchangeQualifyingLandSelf_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_incidentalCostsExchangeQualifyingLandSelf_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_incidentalCostsExchangeQualifyingLandSelf_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_incidentalCostsExchangeQualifyingLandSelf_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_incidentalCostsExchangeQualifyingLandSelf_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_incidentalCostsExchangeQualifyingLandSelf_cy.TabIndex = 8;
            this.txt_incidentalCostsExchangeQualifyingLandSelf_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_incidentalCostsExchangeQualifyingLandSelf_cy.TextChanged += new System.EventHandler(this.txt_considerationOnSaleSelf_cy_TextChanged);

            // txt_incidentalCostsSaleQualifyingLandSelf_cy
            this.txt_incidentalCostsSaleQualifyingLandSelf_cy.Location = new System.Drawing.Point(3, 523);
            this.txt_incidentalCostsSaleQualifyingLandSelf_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_incidentalCostsSaleQualifyingLandSelf_cy.Name = "txt_incidentalCostsSaleQualifyingLandSelf_cy";
            this.txt_incidentalCostsSaleQualifyingLandSelf_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_incidentalCostsSaleQualifyingLandSelf_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_incidentalCostsSaleQualifyingLandSelf_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_incidentalCostsSaleQualifyingLandSelf_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incidentalCostsSaleQualifyingLandSelf_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_incidentalCostsSaleQualifyingLandSelf_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incidentalCostsSaleQualifyingLandSelf_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_incidentalCostsSaleQualifyingLandSelf_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_incidentalCostsSaleQualifyingLandSelf_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_incidentalCostsSaleQualifyingLandSelf_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_incidentalCostsSaleQualifyingLandSelf_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_incidentalCostsSaleQualifyingLandSelf_cy.TabIndex = 7;
            this.txt_incidentalCostsSaleQualifyingLandSelf_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_incidentalCostsSaleQualifyingLandSelf_cy.TextChanged += new System.EventHandler(this.txt_considerationOnSaleSelf_cy_TextChanged);

            // txt_incidentalCostsAcquisitionQualifyingLandSelf_cy
            this.txt_incidentalCostsAcquisitionQualifyingLandSelf_cy.Location = new System.Drawing.Point(3, 475);
            this.txt_incidentalCostsAcquisitionQualifyingLandSelf_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_incidentalCostsAcquisitionQualifyingLandSelf_cy.Name = "txt_incidentalCostsAcquisitionQualifyingLandSelf_cy";
            this.txt_incidentalCostsAcquisitionQualifyingLandSelf_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_incidentalCostsAcquisitionQualifyingLandSelf_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_incidentalCostsAcquisitionQualifyingLandSelf_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_incidentalCostsAcquisitionQualifyingLandSelf_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incidentalCostsAcquisitionQualifyingLandSelf_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_incidentalCostsAcquisitionQualifyingLandSelf_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incidentalCostsAcquisitionQualifyingLandSelf_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_incidentalCostsAcquisitionQualifyingLandSelf_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_incidentalCostsAcquisitionQualifyingLandSelf_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_incidentalCostsAcquisitionQualifyingLandSelf_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_incidentalCostsAcquisitionQualifyingLandSelf_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_incidentalCostsAcquisitionQualifyingLandSelf_cy.TabIndex = 6;
            this.txt_incidentalCostsAcquisitionQualifyingLandSelf_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_incidentalCostsAcquisitionQualifyingLandSelf_cy.TextChanged += new System.EventHandler(this.txt_considerationOnSaleSelf_cy_TextChanged);

            // txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf_cy
            this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf_cy.Location = new System.Drawing.Point(3, 350);
            this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf_cy.Name = "txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf_cy";
            this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf_cy.TabIndex = 5;
            this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf_cy.TextChanged += new System.EventHandler(this.txt_considerationOnSaleSelf_cy_TextChanged);

            // txt_caseOfExchangeOfQualifyingLandMarketValueSelf_cy
            this.txt_caseOfExchangeOfQualifyingLandMarketValueSelf_cy.Location = new System.Drawing.Point(3, 267);
            this.txt_caseOfExchangeOfQualifyingLandMarketValueSelf_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_caseOfExchangeOfQualifyingLandMarketValueSelf_cy.Name = "txt_caseOfExchangeOfQualifyingLandMarketValueSelf_cy";
            this.txt_caseOfExchangeOfQualifyingLandMarketValueSelf_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_caseOfExchangeOfQualifyingLandMarketValueSelf_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_caseOfExchangeOfQualifyingLandMarketValueSelf_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_caseOfExchangeOfQualifyingLandMarketValueSelf_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_caseOfExchangeOfQualifyingLandMarketValueSelf_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_caseOfExchangeOfQualifyingLandMarketValueSelf_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_caseOfExchangeOfQualifyingLandMarketValueSelf_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_caseOfExchangeOfQualifyingLandMarketValueSelf_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_caseOfExchangeOfQualifyingLandMarketValueSelf_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_caseOfExchangeOfQualifyingLandMarketValueSelf_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_caseOfExchangeOfQualifyingLandMarketValueSelf_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_caseOfExchangeOfQualifyingLandMarketValueSelf_cy.TabIndex = 4;
            this.txt_caseOfExchangeOfQualifyingLandMarketValueSelf_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_caseOfExchangeOfQualifyingLandMarketValueSelf_cy.TextChanged += new System.EventHandler(this.txt_considerationOnSaleSelf_cy_TextChanged);

            // cmb_yearOfClaimSelf_cy
            this.cmb_yearOfClaimSelf_cy.EditValue = "2018";
            this.cmb_yearOfClaimSelf_cy.Location = new System.Drawing.Point(3, 29);
            this.cmb_yearOfClaimSelf_cy.Margin = new System.Windows.Forms.Padding(4);
            this.cmb_yearOfClaimSelf_cy.Name = "cmb_yearOfClaimSelf_cy";
            this.cmb_yearOfClaimSelf_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.cmb_yearOfClaimSelf_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cmb_yearOfClaimSelf_cy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_yearOfClaimSelf_cy.Properties.DropDownRows = 8;
            this.cmb_yearOfClaimSelf_cy.Properties.Items.AddRange(new object[] { "" });
            this.cmb_yearOfClaimSelf_cy.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        }
    }
}
