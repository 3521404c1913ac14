namespace Personal_TAX
{
    partial class frmCapitalGains2021 : frm_Master
    {
        private void InitializeComponentPart3()
        {
this.rdgrp_farmRestructuringCertificateIssuedSpouse_cy.Properties.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.radioGroup6_Properties_MouseWheel);
this.rdgrp_farmRestructuringCertificateIssuedSpouse_cy.Size = new System.Drawing.Size(97, 30);
this.rdgrp_farmRestructuringCertificateIssuedSpouse_cy.TabIndex = 213;
this.rdgrp_farmRestructuringCertificateIssuedSpouse_cy.SelectedIndexChanged += new System.EventHandler(this.rdgrp_transactionOccuredWithin24mPeriodSelf_cy_SelectedIndexChanged);
// 
// rdgrp_transactionOccuredWithin24mPeriodSpouse_cy
// 
this.rdgrp_transactionOccuredWithin24mPeriodSpouse_cy.Location = new System.Drawing.Point(3, 664);
this.rdgrp_transactionOccuredWithin24mPeriodSpouse_cy.Name = "rdgrp_transactionOccuredWithin24mPeriodSpouse_cy";
this.rdgrp_transactionOccuredWithin24mPeriodSpouse_cy.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
this.rdgrp_transactionOccuredWithin24mPeriodSpouse_cy.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "No"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Yes")});
this.rdgrp_transactionOccuredWithin24mPeriodSpouse_cy.Properties.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.radioGroup6_Properties_MouseWheel);
this.rdgrp_transactionOccuredWithin24mPeriodSpouse_cy.Size = new System.Drawing.Size(97, 30);
this.rdgrp_transactionOccuredWithin24mPeriodSpouse_cy.TabIndex = 209;
this.rdgrp_transactionOccuredWithin24mPeriodSpouse_cy.SelectedIndexChanged += new System.EventHandler(this.rdgrp_transactionOccuredWithin24mPeriodSelf_cy_SelectedIndexChanged);
// 
// txt_chargeableGainNetOfS604bReliefSpouse_cy
// 
this.txt_chargeableGainNetOfS604bReliefSpouse_cy.Location = new System.Drawing.Point(2, 628);
this.txt_chargeableGainNetOfS604bReliefSpouse_cy.Name = "txt_chargeableGainNetOfS604bReliefSpouse_cy";
this.txt_chargeableGainNetOfS604bReliefSpouse_cy.Properties.Appearance.Options.UseTextOptions = true;
this.txt_chargeableGainNetOfS604bReliefSpouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
this.txt_chargeableGainNetOfS604bReliefSpouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
this.txt_chargeableGainNetOfS604bReliefSpouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
this.txt_chargeableGainNetOfS604bReliefSpouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
this.txt_chargeableGainNetOfS604bReliefSpouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
this.txt_chargeableGainNetOfS604bReliefSpouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
this.txt_chargeableGainNetOfS604bReliefSpouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
this.txt_chargeableGainNetOfS604bReliefSpouse_cy.Properties.Mask.PlaceHolder = ' ';
this.txt_chargeableGainNetOfS604bReliefSpouse_cy.Properties.Mask.ShowPlaceHolders = false;
this.txt_chargeableGainNetOfS604bReliefSpouse_cy.Size = new System.Drawing.Size(112, 20);
this.txt_chargeableGainNetOfS604bReliefSpouse_cy.TabIndex = 22;
this.txt_chargeableGainNetOfS604bReliefSpouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
this.txt_chargeableGainNetOfS604bReliefSpouse_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
// 
// txt_gainRelievedUnders604bSpouse_cy
// 
this.txt_gainRelievedUnders604bSpouse_cy.Location = new System.Drawing.Point(2, 594);
this.txt_gainRelievedUnders604bSpouse_cy.Name = "txt_gainRelievedUnders604bSpouse_cy";
this.txt_gainRelievedUnders604bSpouse_cy.Properties.Appearance.Options.UseTextOptions = true;
this.txt_gainRelievedUnders604bSpouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
this.txt_gainRelievedUnders604bSpouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
this.txt_gainRelievedUnders604bSpouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
this.txt_gainRelievedUnders604bSpouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
this.txt_gainRelievedUnders604bSpouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
this.txt_gainRelievedUnders604bSpouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
this.txt_gainRelievedUnders604bSpouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
this.txt_gainRelievedUnders604bSpouse_cy.Properties.Mask.PlaceHolder = ' ';
this.txt_gainRelievedUnders604bSpouse_cy.Properties.Mask.ShowPlaceHolders = false;
this.txt_gainRelievedUnders604bSpouse_cy.Size = new System.Drawing.Size(112, 20);
this.txt_gainRelievedUnders604bSpouse_cy.TabIndex = 21;
this.txt_gainRelievedUnders604bSpouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
this.txt_gainRelievedUnders604bSpouse_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
// 
// txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse_cy
// 
this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse_cy.Location = new System.Drawing.Point(2, 558);
this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse_cy.Name = "txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse_cy";
this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse_cy.Properties.Appearance.Options.UseTextOptions = true;
this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse_cy.Properties.Mask.PlaceHolder = ' ';
this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse_cy.Properties.Mask.ShowPlaceHolders = false;
this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse_cy.Size = new System.Drawing.Size(112, 20);
this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse_cy.TabIndex = 20;
this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
// 
// txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse_cy
// 
this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse_cy.Location = new System.Drawing.Point(2, 516);
this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse_cy.Name = "txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse_cy";
this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse_cy.Properties.Appearance.Options.UseTextOptions = true;
this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse_cy.Properties.Mask.PlaceHolder = ' ';
this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse_cy.Properties.Mask.ShowPlaceHolders = false;
this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse_cy.Size = new System.Drawing.Size(112, 20);
this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse_cy.TabIndex = 19;
this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
// 
// txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse_cy
// 
this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse_cy.Location = new System.Drawing.Point(2, 477);
this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse_cy.Name = "txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse_cy";
this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse_cy.Properties.Appearance.Options.UseTextOptions = true;
this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse_cy.Properties.Mask.PlaceHolder = ' ';
this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse_cy.Properties.Mask.ShowPlaceHolders = false;
this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse_cy.Size = new System.Drawing.Size(112, 20);
this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse_cy.TabIndex = 18;
this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
// 
// txt_incidentalCostsExchangeQualifyingLandSpouse_cy
// 
this.txt_incidentalCostsExchangeQualifyingLandSpouse_cy.Location = new System.Drawing.Point(2, 443);
this.txt_incidentalCostsExchangeQualifyingLandSpouse_cy.Name = "txt_incidentalCostsExchangeQualifyingLandSpouse_cy";
this.txt_incidentalCostsExchangeQualifyingLandSpouse_cy.Properties.Appearance.Options.UseTextOptions = true;
this.txt_incidentalCostsExchangeQualifyingLandSpouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
this.txt_incidentalCostsExchangeQualifyingLandSpouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
this.txt_incidentalCostsExchangeQualifyingLandSpouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
this.txt_incidentalCostsExchangeQualifyingLandSpouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
this.txt_incidentalCostsExchangeQualifyingLandSpouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
this.txt_incidentalCostsExchangeQualifyingLandSpouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
this.txt_incidentalCostsExchangeQualifyingLandSpouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
this.txt_incidentalCostsExchangeQualifyingLandSpouse_cy.Properties.Mask.PlaceHolder = ' ';
this.txt_incidentalCostsExchangeQualifyingLandSpouse_cy.Properties.Mask.ShowPlaceHolders = false;
this.txt_incidentalCostsExchangeQualifyingLandSpouse_cy.Size = new System.Drawing.Size(112, 20);
this.txt_incidentalCostsExchangeQualifyingLandSpouse_cy.TabIndex = 17;
this.txt_incidentalCostsExchangeQualifyingLandSpouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
this.txt_incidentalCostsExchangeQualifyingLandSpouse_cy.TextChanged += new System.EventHandler(this.txt_considerationOnSaleSelf_cy_TextChanged);
// 
// txt_incidentalCostsSaleQualifyingLandSpouse_cy
// 
this.txt_incidentalCostsSaleQualifyingLandSpouse_cy.Location = new System.Drawing.Point(2, 405);
this.txt_incidentalCostsSaleQualifyingLandSpouse_cy.Name = "txt_incidentalCostsSaleQualifyingLandSpouse_cy";
this.txt_incidentalCostsSaleQualifyingLandSpouse_cy.Properties.Appearance.Options.UseTextOptions = true;
this.txt_incidentalCostsSaleQualifyingLandSpouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
this.txt_incidentalCostsSaleQualifyingLandSpouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
this.txt_incidentalCostsSaleQualifyingLandSpouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
this.txt_incidentalCostsSaleQualifyingLandSpouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
this.txt_incidentalCostsSaleQualifyingLandSpouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
this.txt_incidentalCostsSaleQualifyingLandSpouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
this.txt_incidentalCostsSaleQualifyingLandSpouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
this.txt_incidentalCostsSaleQualifyingLandSpouse_cy.Properties.Mask.PlaceHolder = ' ';
this.txt_incidentalCostsSaleQualifyingLandSpouse_cy.Properties.Mask.ShowPlaceHolders = false;
this.txt_incidentalCostsSaleQualifyingLandSpouse_cy.Size = new System.Drawing.Size(112, 20);
this.txt_incidentalCostsSaleQualifyingLandSpouse_cy.TabIndex = 16;
this.txt_incidentalCostsSaleQualifyingLandSpouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
this.txt_incidentalCostsSaleQualifyingLandSpouse_cy.TextChanged += new System.EventHandler(this.txt_considerationOnSaleSelf_cy_TextChanged);
// 
// txt_incidentalCostsAcquisitionQualifyingLandSpouse_cy
// 
this.txt_incidentalCostsAcquisitionQualifyingLandSpouse_cy.Location = new System.Drawing.Point(2, 367);
this.txt_incidentalCostsAcquisitionQualifyingLandSpouse_cy.Name = "txt_incidentalCostsAcquisitionQualifyingLandSpouse_cy";
this.txt_incidentalCostsAcquisitionQualifyingLandSpouse_cy.Properties.Appearance.Options.UseTextOptions = true;
this.txt_incidentalCostsAcquisitionQualifyingLandSpouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
this.txt_incidentalCostsAcquisitionQualifyingLandSpouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
this.txt_incidentalCostsAcquisitionQualifyingLandSpouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
this.txt_incidentalCostsAcquisitionQualifyingLandSpouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
this.txt_incidentalCostsAcquisitionQualifyingLandSpouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
this.txt_incidentalCostsAcquisitionQualifyingLandSpouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
this.txt_incidentalCostsAcquisitionQualifyingLandSpouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
this.txt_incidentalCostsAcquisitionQualifyingLandSpouse_cy.Properties.Mask.PlaceHolder = ' ';
this.txt_incidentalCostsAcquisitionQualifyingLandSpouse_cy.Properties.Mask.ShowPlaceHolders = false;
this.txt_incidentalCostsAcquisitionQualifyingLandSpouse_cy.Size = new System.Drawing.Size(112, 20);
this.txt_incidentalCostsAcquisitionQualifyingLandSpouse_cy.TabIndex = 15;
this.txt_incidentalCostsAcquisitionQualifyingLandSpouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
this.txt_incidentalCostsAcquisitionQualifyingLandSpouse_cy.TextChanged += new System.EventHandler(this.txt_considerationOnSaleSelf_cy_TextChanged);
// 
// txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse_cy
// 
this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse_cy.Location = new System.Drawing.Point(2, 272);
this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse_cy.Name = "txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse_cy";
this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse_cy.Properties.Appearance.Options.UseTextOptions = true;
this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse_cy.Properties.Mask.PlaceHolder = ' ';
this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse_cy.Properties.Mask.ShowPlaceHolders = false;
this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse_cy.Size = new System.Drawing.Size(112, 20);
this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse_cy.TabIndex = 14;
this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse_cy.TextChanged += new System.EventHandler(this.txt_considerationOnSaleSelf_cy_TextChanged);
// 
// txt_caseOfExchangeOfQualifyingLandMarketValueSpouse_cy
// 
this.txt_caseOfExchangeOfQualifyingLandMarketValueSpouse_cy.Location = new System.Drawing.Point(2, 208);
this.txt_caseOfExchangeOfQualifyingLandMarketValueSpouse_cy.Name = "txt_caseOfExchangeOfQualifyingLandMarketValueSpouse_cy";
this.txt_caseOfExchangeOfQualifyingLandMarketValueSpouse_cy.Properties.Appearance.Options.UseTextOptions = true;
this.txt_caseOfExchangeOfQualifyingLandMarketValueSpouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
this.txt_caseOfExchangeOfQualifyingLandMarketValueSpouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
this.txt_caseOfExchangeOfQualifyingLandMarketValueSpouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
this.txt_caseOfExchangeOfQualifyingLandMarketValueSpouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
this.txt_caseOfExchangeOfQualifyingLandMarketValueSpouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
this.txt_caseOfExchangeOfQualifyingLandMarketValueSpouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
this.txt_caseOfExchangeOfQualifyingLandMarketValueSpouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
this.txt_caseOfExchangeOfQualifyingLandMarketValueSpouse_cy.Properties.Mask.PlaceHolder = ' ';
this.txt_caseOfExchangeOfQualifyingLandMarketValueSpouse_cy.Properties.Mask.ShowPlaceHolders = false;
this.txt_caseOfExchangeOfQualifyingLandMarketValueSpouse_cy.Size = new System.Drawing.Size(112, 20);
this.txt_caseOfExchangeOfQualifyingLandMarketValueSpouse_cy.TabIndex = 13;
this.txt_caseOfExchangeOfQualifyingLandMarketValueSpouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
this.txt_caseOfExchangeOfQualifyingLandMarketValueSpouse_cy.TextChanged += new System.EventHandler(this.txt_considerationOnSaleSelf_cy_TextChanged);
// 
// cmb_yearOfClaimSpouse_cy
// 
this.cmb_yearOfClaimSpouse_cy.EditValue = "2018";
this.cmb_yearOfClaimSpouse_cy.Location = new System.Drawing.Point(1, 26);
this.cmb_yearOfClaimSpouse_cy.Name = "cmb_yearOfClaimSpouse_cy";
this.cmb_yearOfClaimSpouse_cy.Properties.Appearance.Options.UseTextOptions = true;
this.cmb_yearOfClaimSpouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
this.cmb_yearOfClaimSpouse_cy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
this.cmb_yearOfClaimSpouse_cy.Properties.DropDownRows = 8;
this.cmb_yearOfClaimSpouse_cy.Properties.Items.AddRange(new object[] {
            ""});
this.cmb_yearOfClaimSpouse_cy.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
this.cmb_yearOfClaimSpouse_cy.Properties.SelectedIndexChanged += new System.EventHandler(this.cmb_accountsyear_Properties_SelectedIndexChanged);
this.cmb_yearOfClaimSpouse_cy.Size = new System.Drawing.Size(112, 20);
this.cmb_yearOfClaimSpouse_cy.TabIndex = 9;
this.cmb_yearOfClaimSpouse_cy.TextChanged += new System.EventHandler(this.txt_considerationOnSaleSelf_cy_TextChanged);
// 
// txt_considerationPaidWhenAcquiredSpouse_cy
// 
this.txt_considerationPaidWhenAcquiredSpouse_cy.Location = new System.Drawing.Point(2, 55);
this.txt_considerationPaidWhenAcquiredSpouse_cy.Name = "txt_considerationPaidWhenAcquiredSpouse_cy";
this.txt_considerationPaidWhenAcquiredSpouse_cy.Properties.Appearance.Options.UseTextOptions = true;
this.txt_considerationPaidWhenAcquiredSpouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
this.txt_considerationPaidWhenAcquiredSpouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
this.txt_considerationPaidWhenAcquiredSpouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
this.txt_considerationPaidWhenAcquiredSpouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
this.txt_considerationPaidWhenAcquiredSpouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
this.txt_considerationPaidWhenAcquiredSpouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
this.txt_considerationPaidWhenAcquiredSpouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
this.txt_considerationPaidWhenAcquiredSpouse_cy.Properties.Mask.PlaceHolder = ' ';
this.txt_considerationPaidWhenAcquiredSpouse_cy.Properties.Mask.ShowPlaceHolders = false;
this.txt_considerationPaidWhenAcquiredSpouse_cy.Size = new System.Drawing.Size(112, 20);
this.txt_considerationPaidWhenAcquiredSpouse_cy.TabIndex = 10;
this.txt_considerationPaidWhenAcquiredSpouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
this.txt_considerationPaidWhenAcquiredSpouse_cy.TextChanged += new System.EventHandler(this.txt_considerationOnSaleSelf_cy_TextChanged);
// 
// txt_considerationOtherQualifyingLandSpouse_cy
// 
this.txt_considerationOtherQualifyingLandSpouse_cy.Location = new System.Drawing.Point(2, 136);
this.txt_considerationOtherQualifyingLandSpouse_cy.Name = "txt_considerationOtherQualifyingLandSpouse_cy";
this.txt_considerationOtherQualifyingLandSpouse_cy.Properties.Appearance.Options.UseTextOptions = true;
this.txt_considerationOtherQualifyingLandSpouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
this.txt_considerationOtherQualifyingLandSpouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
this.txt_considerationOtherQualifyingLandSpouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
this.txt_considerationOtherQualifyingLandSpouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
this.txt_considerationOtherQualifyingLandSpouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
this.txt_considerationOtherQualifyingLandSpouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
this.txt_considerationOtherQualifyingLandSpouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
this.txt_considerationOtherQualifyingLandSpouse_cy.Properties.Mask.PlaceHolder = ' ';
this.txt_considerationOtherQualifyingLandSpouse_cy.Properties.Mask.ShowPlaceHolders = false;
this.txt_considerationOtherQualifyingLandSpouse_cy.Size = new System.Drawing.Size(112, 20);
this.txt_considerationOtherQualifyingLandSpouse_cy.TabIndex = 12;
this.txt_considerationOtherQualifyingLandSpouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
this.txt_considerationOtherQualifyingLandSpouse_cy.TextChanged += new System.EventHandler(this.txt_considerationOnSaleSelf_cy_TextChanged);
// 
// txt_considerationOnSaleSpouse_cy
// 
this.txt_considerationOnSaleSpouse_cy.Location = new System.Drawing.Point(2, 98);
this.txt_considerationOnSaleSpouse_cy.Name = "txt_considerationOnSaleSpouse_cy";
this.txt_considerationOnSaleSpouse_cy.Properties.Appearance.Options.UseTextOptions = true;
this.txt_considerationOnSaleSpouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
this.txt_considerationOnSaleSpouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
this.txt_considerationOnSaleSpouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
this.txt_considerationOnSaleSpouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
this.txt_considerationOnSaleSpouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
this.txt_considerationOnSaleSpouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
this.txt_considerationOnSaleSpouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
this.txt_considerationOnSaleSpouse_cy.Properties.Mask.PlaceHolder = ' ';
this.txt_considerationOnSaleSpouse_cy.Properties.Mask.ShowPlaceHolders = false;
this.txt_considerationOnSaleSpouse_cy.Size = new System.Drawing.Size(112, 20);
this.txt_considerationOnSaleSpouse_cy.TabIndex = 11;
this.txt_considerationOnSaleSpouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
this.txt_considerationOnSaleSpouse_cy.TextChanged += new System.EventHandler(this.txt_considerationOnSaleSelf_cy_TextChanged);
// 
// label174
// 
this.label174.AutoSize = true;
this.label174.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.label174.Location = new System.Drawing.Point(-1, 0);
this.label174.Name = "label174";
this.label174.Size = new System.Drawing.Size(79, 13);
this.label174.TabIndex = 0;
this.label174.Text = "Current Year";
// 
// panel49
// 
this.panel49.Controls.Add(this.txt_farmRestructuringCertificateReferenceNumberSpouse_ly);
this.panel49.Controls.Add(this.rdgrp_farmRestructuringCertificateIssuedSpouse_ly);
this.panel49.Controls.Add(this.rdgrp_transactionOccuredWithin24mPeriodSpouse_ly);
this.panel49.Controls.Add(this.txt_chargeableGainNetOfS604bReliefSpouse_ly);
this.panel49.Controls.Add(this.txt_gainRelievedUnders604bSpouse_ly);
this.panel49.Controls.Add(this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse_ly);
this.panel49.Controls.Add(this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse_ly);
this.panel49.Controls.Add(this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse_ly);
this.panel49.Controls.Add(this.txt_incidentalCostsExchangeQualifyingLandSpouse_ly);
this.panel49.Controls.Add(this.txt_incidentalCostsSaleQualifyingLandSpouse_ly);
this.panel49.Controls.Add(this.txt_incidentalCostsAcquisitionQualifyingLandSpouse_ly);
this.panel49.Controls.Add(this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse_ly);
this.panel49.Controls.Add(this.txt_caseOfExchangeOfQualifyingLandMarketValueSpouse_ly);
this.panel49.Controls.Add(this.cmb_yearOfClaimSpouse_ly);
this.panel49.Controls.Add(this.txt_considerationOtherQualifyingLandSpouse_ly);
this.panel49.Controls.Add(this.txt_considerationPaidWhenAcquiredSpouse_ly);
this.panel49.Controls.Add(this.txt_considerationOnSaleSpouse_ly);
this.panel49.Controls.Add(this.label175);
this.panel49.Location = new System.Drawing.Point(510, 89);
this.panel49.Name = "panel49";
this.panel49.Size = new System.Drawing.Size(117, 796);
this.panel49.TabIndex = 199;
// 
// txt_farmRestructuringCertificateReferenceNumberSpouse_ly
// 
this.txt_farmRestructuringCertificateReferenceNumberSpouse_ly.Location = new System.Drawing.Point(2, 756);
this.txt_farmRestructuringCertificateReferenceNumberSpouse_ly.Name = "txt_farmRestructuringCertificateReferenceNumberSpouse_ly";
this.txt_farmRestructuringCertificateReferenceNumberSpouse_ly.Properties.Appearance.Options.UseTextOptions = true;
this.txt_farmRestructuringCertificateReferenceNumberSpouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
this.txt_farmRestructuringCertificateReferenceNumberSpouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
this.txt_farmRestructuringCertificateReferenceNumberSpouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
this.txt_farmRestructuringCertificateReferenceNumberSpouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
this.txt_farmRestructuringCertificateReferenceNumberSpouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
this.txt_farmRestructuringCertificateReferenceNumberSpouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
this.txt_farmRestructuringCertificateReferenceNumberSpouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
this.txt_farmRestructuringCertificateReferenceNumberSpouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
this.txt_farmRestructuringCertificateReferenceNumberSpouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
this.txt_farmRestructuringCertificateReferenceNumberSpouse_ly.Properties.Mask.ShowPlaceHolders = false;
this.txt_farmRestructuringCertificateReferenceNumberSpouse_ly.Properties.ReadOnly = true;
this.txt_farmRestructuringCertificateReferenceNumberSpouse_ly.Size = new System.Drawing.Size(112, 20);
this.txt_farmRestructuringCertificateReferenceNumberSpouse_ly.TabIndex = 212;
this.txt_farmRestructuringCertificateReferenceNumberSpouse_ly.TabStop = false;
// 
// rdgrp_farmRestructuringCertificateIssuedSpouse_ly
// 
this.rdgrp_farmRestructuringCertificateIssuedSpouse_ly.Location = new System.Drawing.Point(3, 713);
this.rdgrp_farmRestructuringCertificateIssuedSpouse_ly.Name = "rdgrp_farmRestructuringCertificateIssuedSpouse_ly";
this.rdgrp_farmRestructuringCertificateIssuedSpouse_ly.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
this.rdgrp_farmRestructuringCertificateIssuedSpouse_ly.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "No"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Yes")});
this.rdgrp_farmRestructuringCertificateIssuedSpouse_ly.Properties.ReadOnly = true;
this.rdgrp_farmRestructuringCertificateIssuedSpouse_ly.Size = new System.Drawing.Size(97, 30);
this.rdgrp_farmRestructuringCertificateIssuedSpouse_ly.TabIndex = 211;
// 
// rdgrp_transactionOccuredWithin24mPeriodSpouse_ly
// 
this.rdgrp_transactionOccuredWithin24mPeriodSpouse_ly.Location = new System.Drawing.Point(3, 663);
this.rdgrp_transactionOccuredWithin24mPeriodSpouse_ly.Name = "rdgrp_transactionOccuredWithin24mPeriodSpouse_ly";
this.rdgrp_transactionOccuredWithin24mPeriodSpouse_ly.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
this.rdgrp_transactionOccuredWithin24mPeriodSpouse_ly.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "No"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Yes")});
this.rdgrp_transactionOccuredWithin24mPeriodSpouse_ly.Properties.ReadOnly = true;
this.rdgrp_transactionOccuredWithin24mPeriodSpouse_ly.Size = new System.Drawing.Size(97, 30);
this.rdgrp_transactionOccuredWithin24mPeriodSpouse_ly.TabIndex = 207;
// 
// txt_chargeableGainNetOfS604bReliefSpouse_ly
// 
this.txt_chargeableGainNetOfS604bReliefSpouse_ly.Location = new System.Drawing.Point(2, 628);
this.txt_chargeableGainNetOfS604bReliefSpouse_ly.Name = "txt_chargeableGainNetOfS604bReliefSpouse_ly";
this.txt_chargeableGainNetOfS604bReliefSpouse_ly.Properties.Appearance.Options.UseTextOptions = true;
this.txt_chargeableGainNetOfS604bReliefSpouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
this.txt_chargeableGainNetOfS604bReliefSpouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
this.txt_chargeableGainNetOfS604bReliefSpouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
this.txt_chargeableGainNetOfS604bReliefSpouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
this.txt_chargeableGainNetOfS604bReliefSpouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
this.txt_chargeableGainNetOfS604bReliefSpouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
this.txt_chargeableGainNetOfS604bReliefSpouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
this.txt_chargeableGainNetOfS604bReliefSpouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
this.txt_chargeableGainNetOfS604bReliefSpouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
this.txt_chargeableGainNetOfS604bReliefSpouse_ly.Properties.Mask.ShowPlaceHolders = false;
this.txt_chargeableGainNetOfS604bReliefSpouse_ly.Properties.ReadOnly = true;
this.txt_chargeableGainNetOfS604bReliefSpouse_ly.Size = new System.Drawing.Size(112, 20);
this.txt_chargeableGainNetOfS604bReliefSpouse_ly.TabIndex = 31;
this.txt_chargeableGainNetOfS604bReliefSpouse_ly.TabStop = false;
// 
// txt_gainRelievedUnders604bSpouse_ly
// 
this.txt_gainRelievedUnders604bSpouse_ly.Location = new System.Drawing.Point(2, 593);
this.txt_gainRelievedUnders604bSpouse_ly.Name = "txt_gainRelievedUnders604bSpouse_ly";
this.txt_gainRelievedUnders604bSpouse_ly.Properties.Appearance.Options.UseTextOptions = true;
this.txt_gainRelievedUnders604bSpouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
this.txt_gainRelievedUnders604bSpouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
this.txt_gainRelievedUnders604bSpouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
this.txt_gainRelievedUnders604bSpouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
this.txt_gainRelievedUnders604bSpouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
this.txt_gainRelievedUnders604bSpouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
this.txt_gainRelievedUnders604bSpouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
this.txt_gainRelievedUnders604bSpouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
this.txt_gainRelievedUnders604bSpouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
this.txt_gainRelievedUnders604bSpouse_ly.Properties.Mask.ShowPlaceHolders = false;
this.txt_gainRelievedUnders604bSpouse_ly.Properties.ReadOnly = true;
this.txt_gainRelievedUnders604bSpouse_ly.Size = new System.Drawing.Size(112, 20);
this.txt_gainRelievedUnders604bSpouse_ly.TabIndex = 30;
this.txt_gainRelievedUnders604bSpouse_ly.TabStop = false;
// 
// txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse_ly
// 
this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse_ly.Location = new System.Drawing.Point(2, 557);
this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse_ly.Name = "txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse_ly";
this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse_ly.Properties.Appearance.Options.UseTextOptions = true;
this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse_ly.Properties.Mask.ShowPlaceHolders = false;
this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse_ly.Properties.ReadOnly = true;
this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse_ly.Size = new System.Drawing.Size(112, 20);
this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse_ly.TabIndex = 29;
this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse_ly.TabStop = false;
// 
// txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse_ly
// 
this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse_ly.Location = new System.Drawing.Point(2, 515);
this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse_ly.Name = "txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse_ly";
this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse_ly.Properties.Appearance.Options.UseTextOptions = true;
this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse_ly.Properties.Mask.ShowPlaceHolders = false;
this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse_ly.Properties.ReadOnly = true;
this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse_ly.Size = new System.Drawing.Size(112, 20);
this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse_ly.TabIndex = 28;
this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse_ly.TabStop = false;
// 
// txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse_ly
// 
this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse_ly.Location = new System.Drawing.Point(2, 476);
this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse_ly.Name = "txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse_ly";
this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse_ly.Properties.Appearance.Options.UseTextOptions = true;
this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse_ly.Properties.Mask.ShowPlaceHolders = false;
this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse_ly.Properties.ReadOnly = true;
this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse_ly.Size = new System.Drawing.Size(112, 20);
this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse_ly.TabIndex = 27;
this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse_ly.TabStop = false;
// 
// txt_incidentalCostsExchangeQualifyingLandSpouse_ly
// 
this.txt_incidentalCostsExchangeQualifyingLandSpouse_ly.Location = new System.Drawing.Point(2, 442);
this.txt_incidentalCostsExchangeQualifyingLandSpouse_ly.Name = "txt_incidentalCostsExchangeQualifyingLandSpouse_ly";
this.txt_incidentalCostsExchangeQualifyingLandSpouse_ly.Properties.Appearance.Options.UseTextOptions = true;
this.txt_incidentalCostsExchangeQualifyingLandSpouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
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
this.txt_incidentalCostsExchangeQualifyingLandSpouse_ly.Size = new System.Drawing.Size(112, 20);
this.txt_incidentalCostsExchangeQualifyingLandSpouse_ly.TabIndex = 26;
this.txt_incidentalCostsExchangeQualifyingLandSpouse_ly.TabStop = false;
// 
// txt_incidentalCostsSaleQualifyingLandSpouse_ly
// 
this.txt_incidentalCostsSaleQualifyingLandSpouse_ly.Location = new System.Drawing.Point(2, 404);
this.txt_incidentalCostsSaleQualifyingLandSpouse_ly.Name = "txt_incidentalCostsSaleQualifyingLandSpouse_ly";
this.txt_incidentalCostsSaleQualifyingLandSpouse_ly.Properties.Appearance.Options.UseTextOptions = true;
        }
    }
}
