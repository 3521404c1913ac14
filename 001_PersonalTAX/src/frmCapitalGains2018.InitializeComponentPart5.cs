namespace Personal_TAX
{
    public partial class frmCapitalGains2018 : frm_Master
    {
        private void InitializeComponentPart5()
        {
            cmb_yearOfClaimSelf_cy.Properties.SelectedIndexChanged += new System.EventHandler(this.cmb_accountsyear_Properties_SelectedIndexChanged);
            this.cmb_yearOfClaimSelf_cy.Size = new System.Drawing.Size(149, 22);
            this.cmb_yearOfClaimSelf_cy.TabIndex = 0;
            this.cmb_yearOfClaimSelf_cy.TextChanged += new System.EventHandler(this.txt_considerationOnSaleSelf_cy_TextChanged);
            //
            // txt_considerationPaidWhenAcquiredSelf_cy
            //
            this.txt_considerationPaidWhenAcquiredSelf_cy.Location = new System.Drawing.Point(3, 67);
            this.txt_considerationPaidWhenAcquiredSelf_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_considerationPaidWhenAcquiredSelf_cy.Name = "txt_considerationPaidWhenAcquiredSelf_cy";
            this.txt_considerationPaidWhenAcquiredSelf_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_considerationPaidWhenAcquiredSelf_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_considerationPaidWhenAcquiredSelf_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_considerationPaidWhenAcquiredSelf_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_considerationPaidWhenAcquiredSelf_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_considerationPaidWhenAcquiredSelf_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_considerationPaidWhenAcquiredSelf_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_considerationPaidWhenAcquiredSelf_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_considerationPaidWhenAcquiredSelf_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_considerationPaidWhenAcquiredSelf_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_considerationPaidWhenAcquiredSelf_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_considerationPaidWhenAcquiredSelf_cy.TabIndex = 1;
            this.txt_considerationPaidWhenAcquiredSelf_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_considerationPaidWhenAcquiredSelf_cy.TextChanged += new System.EventHandler(this.txt_considerationOnSaleSelf_cy_TextChanged);
            //
            // txt_considerationOtherQualifyingLandSelf_cy
            //
            this.txt_considerationOtherQualifyingLandSelf_cy.Location = new System.Drawing.Point(3, 173);
            this.txt_considerationOtherQualifyingLandSelf_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_considerationOtherQualifyingLandSelf_cy.Name = "txt_considerationOtherQualifyingLandSelf_cy";
            this.txt_considerationOtherQualifyingLandSelf_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_considerationOtherQualifyingLandSelf_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_considerationOtherQualifyingLandSelf_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_considerationOtherQualifyingLandSelf_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_considerationOtherQualifyingLandSelf_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_considerationOtherQualifyingLandSelf_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_considerationOtherQualifyingLandSelf_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_considerationOtherQualifyingLandSelf_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_considerationOtherQualifyingLandSelf_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_considerationOtherQualifyingLandSelf_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_considerationOtherQualifyingLandSelf_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_considerationOtherQualifyingLandSelf_cy.TabIndex = 3;
            this.txt_considerationOtherQualifyingLandSelf_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_considerationOtherQualifyingLandSelf_cy.TextChanged += new System.EventHandler(this.txt_considerationOnSaleSelf_cy_TextChanged);
            //
            // txt_considerationOnSaleSelf_cy
            //
            this.txt_considerationOnSaleSelf_cy.Location = new System.Drawing.Point(3, 123);
            this.txt_considerationOnSaleSelf_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_considerationOnSaleSelf_cy.Name = "txt_considerationOnSaleSelf_cy";
            this.txt_considerationOnSaleSelf_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_considerationOnSaleSelf_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_considerationOnSaleSelf_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_considerationOnSaleSelf_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_considerationOnSaleSelf_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_considerationOnSaleSelf_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_considerationOnSaleSelf_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_considerationOnSaleSelf_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_considerationOnSaleSelf_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_considerationOnSaleSelf_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_considerationOnSaleSelf_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_considerationOnSaleSelf_cy.TabIndex = 2;
            this.txt_considerationOnSaleSelf_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_considerationOnSaleSelf_cy.TextChanged += new System.EventHandler(this.txt_considerationOnSaleSelf_cy_TextChanged);
            //
            // label176
            //
            this.label176.AutoSize = true;
            this.label176.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label176.Location = new System.Drawing.Point(0, 0);
            this.label176.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label176.Name = "label176";
            this.label176.Size = new System.Drawing.Size(97, 17);
            this.label176.TabIndex = 0;
            this.label176.Text = "Current Year";
            //
            // panel51
            //
            this.panel51.Controls.Add(this.txt_farmRestructuringCertificateReferenceNumberSelf_ly);
            this.panel51.Controls.Add(this.rdgrp_farmRestructuringCertificateIssuedSelf_ly);
            this.panel51.Controls.Add(this.rdgrp_transactionOccuredWithin24mPeriodSelf_ly);
            this.panel51.Controls.Add(this.txt_chargeableGainNetOfS604bReliefSelf_ly);
            this.panel51.Controls.Add(this.txt_gainRelievedUnderS604bSelf_ly);
            this.panel51.Controls.Add(this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf_ly);
            this.panel51.Controls.Add(this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf_ly);
            this.panel51.Controls.Add(this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf_ly);
            this.panel51.Controls.Add(this.txt_incidentalCostsExchangeQualifyingLandSelf_ly);
            this.panel51.Controls.Add(this.txt_incidentalCostsSaleQualifyingLandSelf_ly);
            this.panel51.Controls.Add(this.txt_incidentalCostsAcquisitionQualifyingLandSelf_ly);
            this.panel51.Controls.Add(this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf_ly);
            this.panel51.Controls.Add(this.txt_caseOfExchangeOfQualifyingLandMarketValueSelf_ly);
            this.panel51.Controls.Add(this.cmb_yearOfClaimSelf_ly);
            this.panel51.Controls.Add(this.txt_considerationOtherQualifyingLandSelf_ly);
            this.panel51.Controls.Add(this.txt_considerationOnSaleSelf_ly);
            this.panel51.Controls.Add(this.txt_considerationPaidWhenAcquiredSelf_ly);
            this.panel51.Controls.Add(this.label177);
            this.panel51.Location = new System.Drawing.Point(325, 120);
            this.panel51.Margin = new System.Windows.Forms.Padding(4);
            this.panel51.Name = "panel51";
            this.panel51.Size = new System.Drawing.Size(155, 1037);
            this.panel51.TabIndex = 197;
            //
            // txt_farmRestructuringCertificateReferenceNumberSelf_ly
            //
            this.txt_farmRestructuringCertificateReferenceNumberSelf_ly.Location = new System.Drawing.Point(3, 985);
            this.txt_farmRestructuringCertificateReferenceNumberSelf_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_farmRestructuringCertificateReferenceNumberSelf_ly.Name = "txt_farmRestructuringCertificateReferenceNumberSelf_ly";
            this.txt_farmRestructuringCertificateReferenceNumberSelf_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_farmRestructuringCertificateReferenceNumberSelf_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_farmRestructuringCertificateReferenceNumberSelf_ly.Properties.MaxLength = 100;
            this.txt_farmRestructuringCertificateReferenceNumberSelf_ly.Properties.ReadOnly = true;
            this.txt_farmRestructuringCertificateReferenceNumberSelf_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_farmRestructuringCertificateReferenceNumberSelf_ly.TabIndex = 208;
            //
            // rdgrp_farmRestructuringCertificateIssuedSelf_ly
            //
            this.rdgrp_farmRestructuringCertificateIssuedSelf_ly.Location = new System.Drawing.Point(4, 925);
            this.rdgrp_farmRestructuringCertificateIssuedSelf_ly.Margin = new System.Windows.Forms.Padding(4);
            this.rdgrp_farmRestructuringCertificateIssuedSelf_ly.Name = "rdgrp_farmRestructuringCertificateIssuedSelf_ly";
            this.rdgrp_farmRestructuringCertificateIssuedSelf_ly.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rdgrp_farmRestructuringCertificateIssuedSelf_ly.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "No"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Yes")});
            this.rdgrp_farmRestructuringCertificateIssuedSelf_ly.Properties.ReadOnly = true;
            this.rdgrp_farmRestructuringCertificateIssuedSelf_ly.Size = new System.Drawing.Size(129, 39);
            this.rdgrp_farmRestructuringCertificateIssuedSelf_ly.TabIndex = 207;
            //
            // rdgrp_transactionOccuredWithin24mPeriodSelf_ly
            //
            this.rdgrp_transactionOccuredWithin24mPeriodSelf_ly.Location = new System.Drawing.Point(4, 866);
            this.rdgrp_transactionOccuredWithin24mPeriodSelf_ly.Margin = new System.Windows.Forms.Padding(4);
            this.rdgrp_transactionOccuredWithin24mPeriodSelf_ly.Name = "rdgrp_transactionOccuredWithin24mPeriodSelf_ly";
            this.rdgrp_transactionOccuredWithin24mPeriodSelf_ly.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rdgrp_transactionOccuredWithin24mPeriodSelf_ly.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "No"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Yes")});
            this.rdgrp_transactionOccuredWithin24mPeriodSelf_ly.Properties.ReadOnly = true;
            this.rdgrp_transactionOccuredWithin24mPeriodSelf_ly.Size = new System.Drawing.Size(129, 39);
            this.rdgrp_transactionOccuredWithin24mPeriodSelf_ly.TabIndex = 206;
            //
            // txt_chargeableGainNetOfS604bReliefSelf_ly
            //
            this.txt_chargeableGainNetOfS604bReliefSelf_ly.Location = new System.Drawing.Point(3, 820);
            this.txt_chargeableGainNetOfS604bReliefSelf_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_chargeableGainNetOfS604bReliefSelf_ly.Name = "txt_chargeableGainNetOfS604bReliefSelf_ly";
            this.txt_chargeableGainNetOfS604bReliefSelf_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargeableGainNetOfS604bReliefSelf_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargeableGainNetOfS604bReliefSelf_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_chargeableGainNetOfS604bReliefSelf_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_chargeableGainNetOfS604bReliefSelf_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargeableGainNetOfS604bReliefSelf_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargeableGainNetOfS604bReliefSelf_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargeableGainNetOfS604bReliefSelf_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargeableGainNetOfS604bReliefSelf_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_chargeableGainNetOfS604bReliefSelf_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargeableGainNetOfS604bReliefSelf_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargeableGainNetOfS604bReliefSelf_ly.Properties.ReadOnly = true;
            this.txt_chargeableGainNetOfS604bReliefSelf_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_chargeableGainNetOfS604bReliefSelf_ly.TabIndex = 40;
            this.txt_chargeableGainNetOfS604bReliefSelf_ly.TabStop = false;
            //
            // txt_gainRelievedUnderS604bSelf_ly
            //
            this.txt_gainRelievedUnderS604bSelf_ly.Location = new System.Drawing.Point(3, 772);
            this.txt_gainRelievedUnderS604bSelf_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_gainRelievedUnderS604bSelf_ly.Name = "txt_gainRelievedUnderS604bSelf_ly";
            this.txt_gainRelievedUnderS604bSelf_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_gainRelievedUnderS604bSelf_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_gainRelievedUnderS604bSelf_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_gainRelievedUnderS604bSelf_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_gainRelievedUnderS604bSelf_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_gainRelievedUnderS604bSelf_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_gainRelievedUnderS604bSelf_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_gainRelievedUnderS604bSelf_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_gainRelievedUnderS604bSelf_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_gainRelievedUnderS604bSelf_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_gainRelievedUnderS604bSelf_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_gainRelievedUnderS604bSelf_ly.Properties.ReadOnly = true;
            this.txt_gainRelievedUnderS604bSelf_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_gainRelievedUnderS604bSelf_ly.TabIndex = 39;
            this.txt_gainRelievedUnderS604bSelf_ly.TabStop = false;
            //
            // txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf_ly
            //
            this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf_ly.Location = new System.Drawing.Point(3, 724);
            this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf_ly.Name = "txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf_ly";
            this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf_ly.Properties.ReadOnly = true;
            this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf_ly.TabIndex = 38;
            this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf_ly.TabStop = false;
            //
            // txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf_ly
            //
            this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf_ly.Location = new System.Drawing.Point(3, 671);
            this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf_ly.Name = "txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf_ly";
            this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf_ly.Properties.ReadOnly = true;
            this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf_ly.TabIndex = 37;
            this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf_ly.TabStop = false;
            //
            // txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf_ly
            //
            this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf_ly.Location = new System.Drawing.Point(3, 619);
            this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf_ly.Name = "txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf_ly";
            this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf_ly.Properties.ReadOnly = true;
            this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf_ly.TabIndex = 36;
            this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf_ly.TabStop = false;
            //
            // txt_incidentalCostsExchangeQualifyingLandSelf_ly
            //
            this.txt_incidentalCostsExchangeQualifyingLandSelf_ly.Location = new System.Drawing.Point(3, 574);
            this.txt_incidentalCostsExchangeQualifyingLandSelf_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_incidentalCostsExchangeQualifyingLandSelf_ly.Name = "txt_incidentalCostsExchangeQualifyingLandSelf_ly";
            this.txt_incidentalCostsExchangeQualifyingLandSelf_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_incidentalCostsExchangeQualifyingLandSelf_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_incidentalCostsExchangeQualifyingLandSelf_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_incidentalCostsExchangeQualifyingLandSelf_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_incidentalCostsExchangeQualifyingLandSelf_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_incidentalCostsExchangeQualifyingLandSelf_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incidentalCostsExchangeQualifyingLandSelf_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_incidentalCostsExchangeQualifyingLandSelf_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incidentalCostsExchangeQualifyingLandSelf_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_incidentalCostsExchangeQualifyingLandSelf_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_incidentalCostsExchangeQualifyingLandSelf_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_incidentalCostsExchangeQualifyingLandSelf_ly.Properties.ReadOnly = true;
            this.txt_incidentalCostsExchangeQualifyingLandSelf_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_incidentalCostsExchangeQualifyingLandSelf_ly.TabIndex = 35;
            this.txt_incidentalCostsExchangeQualifyingLandSelf_ly.TabStop = false;
            //
            // txt_incidentalCostsSaleQualifyingLandSelf_ly
            //
            this.txt_incidentalCostsSaleQualifyingLandSelf_ly.Location = new System.Drawing.Point(3, 524);
            this.txt_incidentalCostsSaleQualifyingLandSelf_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_incidentalCostsSaleQualifyingLandSelf_ly.Name = "txt_incidentalCostsSaleQualifyingLandSelf_ly";
            this.txt_incidentalCostsSaleQualifyingLandSelf_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_incidentalCostsSaleQualifyingLandSelf_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_incidentalCostsSaleQualifyingLandSelf_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_incidentalCostsSaleQualifyingLandSelf_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_incidentalCostsSaleQualifyingLandSelf_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_incidentalCostsSaleQualifyingLandSelf_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incidentalCostsSaleQualifyingLandSelf_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_incidentalCostsSaleQualifyingLandSelf_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incidentalCostsSaleQualifyingLandSelf_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_incidentalCostsSaleQualifyingLandSelf_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_incidentalCostsSaleQualifyingLandSelf_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_incidentalCostsSaleQualifyingLandSelf_ly.Properties.ReadOnly = true;
            this.txt_incidentalCostsSaleQualifyingLandSelf_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_incidentalCostsSaleQualifyingLandSelf_ly.TabIndex = 34;
            this.txt_incidentalCostsSaleQualifyingLandSelf_ly.TabStop = false;
            //
            // txt_incidentalCostsAcquisitionQualifyingLandSelf_ly
            //
            this.txt_incidentalCostsAcquisitionQualifyingLandSelf_ly.Location = new System.Drawing.Point(3, 475);
            this.txt_incidentalCostsAcquisitionQualifyingLandSelf_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_incidentalCostsAcquisitionQualifyingLandSelf_ly.Name = "txt_incidentalCostsAcquisitionQualifyingLandSelf_ly";
            this.txt_incidentalCostsAcquisitionQualifyingLandSelf_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_incidentalCostsAcquisitionQualifyingLandSelf_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_incidentalCostsAcquisitionQualifyingLandSelf_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_incidentalCostsAcquisitionQualifyingLandSelf_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_incidentalCostsAcquisitionQualifyingLandSelf_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_incidentalCostsAcquisitionQualifyingLandSelf_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incidentalCostsAcquisitionQualifyingLandSelf_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_incidentalCostsAcquisitionQualifyingLandSelf_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incidentalCostsAcquisitionQualifyingLandSelf_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_incidentalCostsAcquisitionQualifyingLandSelf_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_incidentalCostsAcquisitionQualifyingLandSelf_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_incidentalCostsAcquisitionQualifyingLandSelf_ly.Properties.ReadOnly = true;
            this.txt_incidentalCostsAcquisitionQualifyingLandSelf_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_incidentalCostsAcquisitionQualifyingLandSelf_ly.TabIndex = 33;
            this.txt_incidentalCostsAcquisitionQualifyingLandSelf_ly.TabStop = false;
            //
            // txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf_ly
            //
            this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf_ly.Location = new System.Drawing.Point(3, 350);
            this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf_ly.Name = "txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf_ly";
            this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf_ly.Properties.ReadOnly = true;
            this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf_ly.TabIndex = 32;
            this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf_ly.TabStop = false;
            //
            // txt_caseOfExchangeOfQualifyingLandMarketValueSelf_ly
            //
            this.txt_caseOfExchangeOfQualifyingLandMarketValueSelf_ly.Location = new System.Drawing.Point(3, 267);
            this.txt_caseOfExchangeOfQualifyingLandMarketValueSelf_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_caseOfExchangeOfQualifyingLandMarketValueSelf_ly.Name = "txt_caseOfExchangeOfQualifyingLandMarketValueSelf_ly";
            this.txt_caseOfExchangeOfQualifyingLandMarketValueSelf_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_caseOfExchangeOfQualifyingLandMarketValueSelf_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_caseOfExchangeOfQualifyingLandMarketValueSelf_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_caseOfExchangeOfQualifyingLandMarketValueSelf_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_caseOfExchangeOfQualifyingLandMarketValueSelf_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_caseOfExchangeOfQualifyingLandMarketValueSelf_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_caseOfExchangeOfQualifyingLandMarketValueSelf_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_caseOfExchangeOfQualifyingLandMarketValueSelf_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_caseOfExchangeOfQualifyingLandMarketValueSelf_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_caseOfExchangeOfQualifyingLandMarketValueSelf_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_caseOfExchangeOfQualifyingLandMarketValueSelf_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_caseOfExchangeOfQualifyingLandMarketValueSelf_ly.Properties.ReadOnly = true;
            this.txt_caseOfExchangeOfQualifyingLandMarketValueSelf_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_caseOfExchangeOfQualifyingLandMarketValueSelf_ly.TabIndex = 31;
            this.txt_caseOfExchangeOfQualifyingLandMarketValueSelf_ly.TabStop = false;
            //
            // cmb_yearOfClaimSelf_ly
            //
            this.cmb_yearOfClaimSelf_ly.EditValue = "";
            this.cmb_yearOfClaimSelf_ly.Location = new System.Drawing.Point(3, 29);
            this.cmb_yearOfClaimSelf_ly.Margin = new System.Windows.Forms.Padding(4);
            this.cmb_yearOfClaimSelf_ly.Name = "cmb_yearOfClaimSelf_ly";
            this.cmb_yearOfClaimSelf_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.cmb_yearOfClaimSelf_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cmb_yearOfClaimSelf_ly.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_yearOfClaimSelf_ly.Properties.DropDownRows = 8;
            this.cmb_yearOfClaimSelf_ly.Properties.Items.AddRange(new object[] {
            "",
            "2018",
            "2017",
            "2016",
            "2015",
            "2014"});
            this.cmb_yearOfClaimSelf_ly.Properties.ReadOnly = true;
            this.cmb_yearOfClaimSelf_ly.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_yearOfClaimSelf_ly.Properties.SelectedIndexChanged += new System.EventHandler(this.cmb_accountsyear_Properties_SelectedIndexChanged);
            this.cmb_yearOfClaimSelf_ly.Size = new System.Drawing.Size(149, 22);
            this.cmb_yearOfClaimSelf_ly.TabIndex = 27;
            //
            // txt_considerationOtherQualifyingLandSelf_ly
            //
            this.txt_considerationOtherQualifyingLandSelf_ly.Location = new System.Drawing.Point(3, 173);
            this.txt_considerationOtherQualifyingLandSelf_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_considerationOtherQualifyingLandSelf_ly.Name = "txt_considerationOtherQualifyingLandSelf_ly";
            this.txt_considerationOtherQualifyingLandSelf_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_considerationOtherQualifyingLandSelf_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_considerationOtherQualifyingLandSelf_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_considerationOtherQualifyingLandSelf_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_considerationOtherQualifyingLandSelf_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_considerationOtherQualifyingLandSelf_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_considerationOtherQualifyingLandSelf_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_considerationOtherQualifyingLandSelf_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_considerationOtherQualifyingLandSelf_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_considerationOtherQualifyingLandSelf_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_considerationOtherQualifyingLandSelf_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_considerationOtherQualifyingLandSelf_ly.Properties.ReadOnly = true;
            this.txt_considerationOtherQualifyingLandSelf_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_considerationOtherQualifyingLandSelf_ly.TabIndex = 30;
            this.txt_considerationOtherQualifyingLandSelf_ly.TabStop = false;
            this.txt_considerationOtherQualifyingLandSelf_ly.EditValueChanged += new System.EventHandler(this.txt_considerationOtherQualifyingLandSelf_ly_EditValueChanged);
            //
            // txt_considerationOnSaleSelf_ly
            //
            this.txt_considerationOnSaleSelf_ly.Location = new System.Drawing.Point(3, 123);
            this.txt_considerationOnSaleSelf_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_considerationOnSaleSelf_ly.Name = "txt_considerationOnSaleSelf_ly";
            this.txt_considerationOnSaleSelf_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_considerationOnSaleSelf_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_considerationOnSaleSelf_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_considerationOnSaleSelf_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_considerationOnSaleSelf_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_considerationOnSaleSelf_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_considerationOnSaleSelf_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_considerationOnSaleSelf_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_considerationOnSaleSelf_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_considerationOnSaleSelf_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_considerationOnSaleSelf_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_considerationOnSaleSelf_ly.Properties.ReadOnly = true;
            this.txt_considerationOnSaleSelf_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_considerationOnSaleSelf_ly.TabIndex = 29;
            this.txt_considerationOnSaleSelf_ly.TabStop = false;
            //
            // txt_considerationPaidWhenAcquiredSelf_ly
            //
            this.txt_considerationPaidWhenAcquiredSelf_ly.Location = new System.Drawing.Point(3, 67);
            this.txt_considerationPaidWhenAcquiredSelf_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_considerationPaidWhenAcquiredSelf_ly.Name = "txt_considerationPaidWhenAcquiredSelf_ly";
            this.txt_considerationPaidWhenAcquiredSelf_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_considerationPaidWhenAcquiredSelf_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_considerationPaidWhenAcquiredSelf_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_considerationPaidWhenAcquiredSelf_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_considerationPaidWhenAcquiredSelf_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_considerationPaidWhenAcquiredSelf_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_considerationPaidWhenAcquiredSelf_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_considerationPaidWhenAcquiredSelf_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_considerationPaidWhenAcquiredSelf_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_considerationPaidWhenAcquiredSelf_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_considerationPaidWhenAcquiredSelf_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_considerationPaidWhenAcquiredSelf_ly.Properties.ReadOnly = true;
            this.txt_considerationPaidWhenAcquiredSelf_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_considerationPaidWhenAcquiredSelf_ly.TabIndex = 28;
            //
            // label177
            //
            this.label177.AutoSize = true;
            this.label177.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label177.Location = new System.Drawing.Point(1, 0);
            this.label177.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label177.Name = "label177";
            this.label177.Size = new System.Drawing.Size(72, 17);
            this.label177.TabIndex = 0;
            this.label177.Text = "Last Year";
            //
            // label178
            //
            this.label178.AutoSize = true;
            this.label178.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label178.Location = new System.Drawing.Point(756, 90);
            this.label178.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label178.Name = "label178";
            this.label178.Size = new System.Drawing.Size(59, 17);
            this.label178.TabIndex = 0;
            this.label178.Text = "Spouse";
            //
            // label179
            //
            this.label179.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label179.Location = new System.Drawing.Point(17, 343);
            this.label179.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label179.Name = "label179";
            this.label179.Size = new System.Drawing.Size(223, 39);
            this.label179.TabIndex = 0;
            this.label179.Text = "In the case of an exchange of qualifying land:";
            //
            // label180
            //
            this.label180.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label180.Location = new System.Drawing.Point(19, 294);
            this.label180.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label180.Name = "label180";
            this.label180.Size = new System.Drawing.Size(247, 41);
            this.label180.TabIndex = 0;
            this.label180.Text = "The consideration paid for the other qualifying land purchased";
            //
            // label181
            //
            this.label181.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label181.Location = new System.Drawing.Point(19, 186);
            this.label181.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label181.Name = "label181";
            this.label181.Size = new System.Drawing.Size(268, 55);
            this.label181.TabIndex = 0;
            this.label181.Text = "The consideration paid for the qualifying land, sold or exchanged when that land w" +
    "as acquired:";
            //
            // label182
            //
            this.label182.AutoSize = true;
            this.label182.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label182.Location = new System.Drawing.Point(465, 90);
            this.label182.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label182.Name = "label182";
            this.label182.Size = new System.Drawing.Size(33, 17);
            this.label182.TabIndex = 0;
            this.label182.Text = "Self";
            //
            // panelControl7
            //
            this.panelControl7.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl7.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;
            this.panelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl7.Controls.Add(this.label183);
            this.panelControl7.Location = new System.Drawing.Point(3, 1);
            this.panelControl7.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.panelControl7.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl7.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(1069, 31);
            this.panelControl7.TabIndex = 196;
            this.panelControl7.VisibleChanged += new System.EventHandler(this.panelControl5_VisibleChanged);
            //
            // label183
            //
            this.label183.AutoSize = true;
            this.label183.BackColor = System.Drawing.Color.Transparent;
            this.label183.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label183.ForeColor = System.Drawing.Color.White;
            this.label183.Location = new System.Drawing.Point(4, 4);
            this.label183.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label183.Name = "label183";
            this.label183.Size = new System.Drawing.Size(298, 19);
            this.label183.TabIndex = 0;
            this.label183.Text = "Claim for relief for farm restructuring";
            //
            // pnl_ConnectedPerson
            //
            this.pnl_ConnectedPerson.Controls.Add(this.label225);
            this.pnl_ConnectedPerson.Controls.Add(this.label159);
            this.pnl_ConnectedPerson.Controls.Add(this.label158);
            this.pnl_ConnectedPerson.Controls.Add(this.label111);
            this.pnl_ConnectedPerson.Controls.Add(this.panel40);
            this.pnl_ConnectedPerson.Controls.Add(this.btn_delConnectedPerson);
            this.pnl_ConnectedPerson.Controls.Add(this.panel41);
            this.pnl_ConnectedPerson.Controls.Add(this.btn_CancelConnectedPerson);
            this.pnl_ConnectedPerson.Controls.Add(this.panel42);
            this.pnl_ConnectedPerson.Controls.Add(this.btn_EditConnectedPerson);
            this.pnl_ConnectedPerson.Controls.Add(this.panel43);
            this.pnl_ConnectedPerson.Controls.Add(this.btnAdd_ConnectedPerson);
            this.pnl_ConnectedPerson.Controls.Add(this.panel44);
            this.pnl_ConnectedPerson.Controls.Add(this.grdView_ConnectedPerson);
            this.pnl_ConnectedPerson.Controls.Add(this.panel45);
            this.pnl_ConnectedPerson.Controls.Add(this.label163);
            this.pnl_ConnectedPerson.Controls.Add(this.panel30);
            this.pnl_ConnectedPerson.Controls.Add(this.label164);
            this.pnl_ConnectedPerson.Controls.Add(this.label91);
            this.pnl_ConnectedPerson.Controls.Add(this.panel34);
            this.pnl_ConnectedPerson.Controls.Add(this.label166);
            this.pnl_ConnectedPerson.Controls.Add(this.panel28);
            this.pnl_ConnectedPerson.Controls.Add(this.panel35);
            this.pnl_ConnectedPerson.Controls.Add(this.panel36);
            this.pnl_ConnectedPerson.Controls.Add(this.panel37);
            this.pnl_ConnectedPerson.Controls.Add(this.panel38);
            this.pnl_ConnectedPerson.Controls.Add(this.panel39);
            this.pnl_ConnectedPerson.Controls.Add(this.label104);
            this.pnl_ConnectedPerson.Controls.Add(this.label105);
            this.pnl_ConnectedPerson.Controls.Add(this.label106);
            this.pnl_ConnectedPerson.Controls.Add(this.panel25);
            this.pnl_ConnectedPerson.Controls.Add(this.label109);
            this.pnl_ConnectedPerson.Controls.Add(this.panel24);
            this.pnl_ConnectedPerson.Controls.Add(this.panelControl6);
        }
    }
}
