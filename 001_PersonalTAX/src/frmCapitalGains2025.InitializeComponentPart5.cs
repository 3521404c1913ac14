/*
 * Lays out editable current-year fields and read-only, greyed last-year fields, with shared change
 * handlers.
 */
using Newtonsoft.Json.Linq;
using PT_BusinessLayer;
using System;
using System.Collections.Generic;

namespace Personal_TAX
{
    public partial class frmCapitalGains2025 : frm_Master
    {
        private void InitializeComponentPart5()
        {
            // 
            // rdgrp_transactionOccuredWithin24mPeriodSelf_cy
            // 
            this.rdgrp_transactionOccuredWithin24mPeriodSelf_cy.Properties.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.radioGroup6_Properties_MouseWheel);
            this.rdgrp_transactionOccuredWithin24mPeriodSelf_cy.Size = new System.Drawing.Size(97, 30);
            this.rdgrp_transactionOccuredWithin24mPeriodSelf_cy.TabIndex = 208;
            this.rdgrp_transactionOccuredWithin24mPeriodSelf_cy.SelectedIndexChanged += new System.EventHandler(this.rdgrp_transactionOccuredWithin24mPeriodSelf_cy_SelectedIndexChanged);
            // 
            // txt_chargeableGainNetOfS604bReliefSelf_cy
            // 
            this.txt_chargeableGainNetOfS604bReliefSelf_cy.Location = new System.Drawing.Point(2, 626);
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
            this.txt_chargeableGainNetOfS604bReliefSelf_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_chargeableGainNetOfS604bReliefSelf_cy.TabIndex = 13;
            this.txt_chargeableGainNetOfS604bReliefSelf_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargeableGainNetOfS604bReliefSelf_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // txt_gainRelievedUnderS604bSelf_cy
            // 
            this.txt_gainRelievedUnderS604bSelf_cy.Location = new System.Drawing.Point(2, 591);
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
            this.txt_gainRelievedUnderS604bSelf_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_gainRelievedUnderS604bSelf_cy.TabIndex = 12;
            this.txt_gainRelievedUnderS604bSelf_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_gainRelievedUnderS604bSelf_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf_cy
            // 
            this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf_cy.Location = new System.Drawing.Point(2, 554);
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
            this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf_cy.TabIndex = 11;
            this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf_cy
            // 
            this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf_cy.Location = new System.Drawing.Point(2, 512);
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
            this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf_cy.TabIndex = 10;
            this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf_cy
            // 
            this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf_cy.Location = new System.Drawing.Point(2, 473);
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
            this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf_cy.TabIndex = 9;
            this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // txt_incidentalCostsExchangeQualifyingLandSelf_cy
            // 
            this.txt_incidentalCostsExchangeQualifyingLandSelf_cy.Location = new System.Drawing.Point(2, 439);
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
            this.txt_incidentalCostsExchangeQualifyingLandSelf_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_incidentalCostsExchangeQualifyingLandSelf_cy.TabIndex = 8;
            this.txt_incidentalCostsExchangeQualifyingLandSelf_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_incidentalCostsExchangeQualifyingLandSelf_cy.TextChanged += new System.EventHandler(this.txt_considerationOnSaleSelf_cy_TextChanged);
            // 
            // txt_incidentalCostsSaleQualifyingLandSelf_cy
            // 
            this.txt_incidentalCostsSaleQualifyingLandSelf_cy.Location = new System.Drawing.Point(2, 400);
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
            this.txt_incidentalCostsSaleQualifyingLandSelf_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_incidentalCostsSaleQualifyingLandSelf_cy.TabIndex = 7;
            this.txt_incidentalCostsSaleQualifyingLandSelf_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_incidentalCostsSaleQualifyingLandSelf_cy.TextChanged += new System.EventHandler(this.txt_considerationOnSaleSelf_cy_TextChanged);
            // 
            // txt_incidentalCostsAcquisitionQualifyingLandSelf_cy
            // 
            this.txt_incidentalCostsAcquisitionQualifyingLandSelf_cy.Location = new System.Drawing.Point(2, 363);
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
            this.txt_incidentalCostsAcquisitionQualifyingLandSelf_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_incidentalCostsAcquisitionQualifyingLandSelf_cy.TabIndex = 6;
            this.txt_incidentalCostsAcquisitionQualifyingLandSelf_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_incidentalCostsAcquisitionQualifyingLandSelf_cy.TextChanged += new System.EventHandler(this.txt_considerationOnSaleSelf_cy_TextChanged);
            // 
            // txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf_cy
            // 
            this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf_cy.Location = new System.Drawing.Point(2, 268);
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
            this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf_cy.TabIndex = 5;
            this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf_cy.TextChanged += new System.EventHandler(this.txt_considerationOnSaleSelf_cy_TextChanged);
            // 
            // txt_caseOfExchangeOfQualifyingLandMarketValueSelf_cy
            // 
            this.txt_caseOfExchangeOfQualifyingLandMarketValueSelf_cy.Location = new System.Drawing.Point(2, 204);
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
            this.txt_caseOfExchangeOfQualifyingLandMarketValueSelf_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_caseOfExchangeOfQualifyingLandMarketValueSelf_cy.TabIndex = 4;
            this.txt_caseOfExchangeOfQualifyingLandMarketValueSelf_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_caseOfExchangeOfQualifyingLandMarketValueSelf_cy.TextChanged += new System.EventHandler(this.txt_considerationOnSaleSelf_cy_TextChanged);
            // 
            // cmb_yearOfClaimSelf_cy
            // 
            this.cmb_yearOfClaimSelf_cy.EditValue = "2018";
            this.cmb_yearOfClaimSelf_cy.Location = new System.Drawing.Point(2, 22);
            this.cmb_yearOfClaimSelf_cy.Name = "cmb_yearOfClaimSelf_cy";
            this.cmb_yearOfClaimSelf_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.cmb_yearOfClaimSelf_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cmb_yearOfClaimSelf_cy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_yearOfClaimSelf_cy.Properties.DropDownRows = 8;
            this.cmb_yearOfClaimSelf_cy.Properties.Items.AddRange(new object[] {
            ""});
            this.cmb_yearOfClaimSelf_cy.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_yearOfClaimSelf_cy.Properties.SelectedIndexChanged += new System.EventHandler(this.cmb_accountsyear_Properties_SelectedIndexChanged);
            this.cmb_yearOfClaimSelf_cy.Size = new System.Drawing.Size(112, 20);
            this.cmb_yearOfClaimSelf_cy.TabIndex = 0;
            this.cmb_yearOfClaimSelf_cy.TextChanged += new System.EventHandler(this.txt_considerationOnSaleSelf_cy_TextChanged);
            // 
            // txt_considerationPaidWhenAcquiredSelf_cy
            // 
            this.txt_considerationPaidWhenAcquiredSelf_cy.Location = new System.Drawing.Point(2, 51);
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
            this.txt_considerationPaidWhenAcquiredSelf_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_considerationPaidWhenAcquiredSelf_cy.TabIndex = 1;
            this.txt_considerationPaidWhenAcquiredSelf_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_considerationPaidWhenAcquiredSelf_cy.TextChanged += new System.EventHandler(this.txt_considerationOnSaleSelf_cy_TextChanged);
            // 
            // txt_considerationOtherQualifyingLandSelf_cy
            // 
            this.txt_considerationOtherQualifyingLandSelf_cy.Location = new System.Drawing.Point(2, 132);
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
            this.txt_considerationOtherQualifyingLandSelf_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_considerationOtherQualifyingLandSelf_cy.TabIndex = 3;
            this.txt_considerationOtherQualifyingLandSelf_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_considerationOtherQualifyingLandSelf_cy.TextChanged += new System.EventHandler(this.txt_considerationOnSaleSelf_cy_TextChanged);
            // 
            // txt_considerationOnSaleSelf_cy
            // 
            this.txt_considerationOnSaleSelf_cy.Location = new System.Drawing.Point(2, 94);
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
            this.txt_considerationOnSaleSelf_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_considerationOnSaleSelf_cy.TabIndex = 2;
            this.txt_considerationOnSaleSelf_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_considerationOnSaleSelf_cy.TextChanged += new System.EventHandler(this.txt_considerationOnSaleSelf_cy_TextChanged);
            // 
            // label176
            // 
            this.label176.AutoSize = true;
            this.label176.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label176.Location = new System.Drawing.Point(0, 0);
            this.label176.Name = "label176";
            this.label176.Size = new System.Drawing.Size(79, 13);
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
            this.panel51.Location = new System.Drawing.Point(244, 92);
            this.panel51.Name = "panel51";
            this.panel51.Size = new System.Drawing.Size(116, 793);
            this.panel51.TabIndex = 197;
            // 
            // txt_farmRestructuringCertificateReferenceNumberSelf_ly
            // 
            this.txt_farmRestructuringCertificateReferenceNumberSelf_ly.Location = new System.Drawing.Point(2, 753);
            this.txt_farmRestructuringCertificateReferenceNumberSelf_ly.Name = "txt_farmRestructuringCertificateReferenceNumberSelf_ly";
            this.txt_farmRestructuringCertificateReferenceNumberSelf_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_farmRestructuringCertificateReferenceNumberSelf_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_farmRestructuringCertificateReferenceNumberSelf_ly.Properties.MaxLength = 100;
            this.txt_farmRestructuringCertificateReferenceNumberSelf_ly.Properties.ReadOnly = true;
            this.txt_farmRestructuringCertificateReferenceNumberSelf_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_farmRestructuringCertificateReferenceNumberSelf_ly.TabIndex = 208;
            // 
            // rdgrp_farmRestructuringCertificateIssuedSelf_ly
            // 
            this.rdgrp_farmRestructuringCertificateIssuedSelf_ly.Location = new System.Drawing.Point(3, 707);
            this.rdgrp_farmRestructuringCertificateIssuedSelf_ly.Name = "rdgrp_farmRestructuringCertificateIssuedSelf_ly";
            this.rdgrp_farmRestructuringCertificateIssuedSelf_ly.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rdgrp_farmRestructuringCertificateIssuedSelf_ly.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "No"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Yes")});
            this.rdgrp_farmRestructuringCertificateIssuedSelf_ly.Properties.ReadOnly = true;
            this.rdgrp_farmRestructuringCertificateIssuedSelf_ly.Size = new System.Drawing.Size(97, 30);
            this.rdgrp_farmRestructuringCertificateIssuedSelf_ly.TabIndex = 207;
            // 
            // rdgrp_transactionOccuredWithin24mPeriodSelf_ly
            // 
            this.rdgrp_transactionOccuredWithin24mPeriodSelf_ly.Location = new System.Drawing.Point(3, 662);
            this.rdgrp_transactionOccuredWithin24mPeriodSelf_ly.Name = "rdgrp_transactionOccuredWithin24mPeriodSelf_ly";
            this.rdgrp_transactionOccuredWithin24mPeriodSelf_ly.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rdgrp_transactionOccuredWithin24mPeriodSelf_ly.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "No"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Yes")});
            this.rdgrp_transactionOccuredWithin24mPeriodSelf_ly.Properties.ReadOnly = true;
            this.rdgrp_transactionOccuredWithin24mPeriodSelf_ly.Size = new System.Drawing.Size(97, 30);
            this.rdgrp_transactionOccuredWithin24mPeriodSelf_ly.TabIndex = 206;
            // 
            // txt_chargeableGainNetOfS604bReliefSelf_ly
            // 
            this.txt_chargeableGainNetOfS604bReliefSelf_ly.Location = new System.Drawing.Point(2, 627);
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
            this.txt_chargeableGainNetOfS604bReliefSelf_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_chargeableGainNetOfS604bReliefSelf_ly.TabIndex = 40;
            this.txt_chargeableGainNetOfS604bReliefSelf_ly.TabStop = false;
            // 
            // txt_gainRelievedUnderS604bSelf_ly
            // 
            this.txt_gainRelievedUnderS604bSelf_ly.Location = new System.Drawing.Point(2, 590);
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
            this.txt_gainRelievedUnderS604bSelf_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_gainRelievedUnderS604bSelf_ly.TabIndex = 39;
            this.txt_gainRelievedUnderS604bSelf_ly.TabStop = false;
            // 
            // txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf_ly
            // 
            this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf_ly.Location = new System.Drawing.Point(2, 554);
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
            this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf_ly.TabIndex = 38;
            this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf_ly.TabStop = false;
            // 
            // txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf_ly
            // 
            this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf_ly.Location = new System.Drawing.Point(2, 513);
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
            this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf_ly.TabIndex = 37;
            this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf_ly.TabStop = false;
            // 
            // txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf_ly
            // 
            this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf_ly.Location = new System.Drawing.Point(2, 473);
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
            this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf_ly.TabIndex = 36;
            this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf_ly.TabStop = false;
            // 
            // txt_incidentalCostsExchangeQualifyingLandSelf_ly
            // 
            this.txt_incidentalCostsExchangeQualifyingLandSelf_ly.Location = new System.Drawing.Point(2, 439);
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
            this.txt_incidentalCostsExchangeQualifyingLandSelf_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_incidentalCostsExchangeQualifyingLandSelf_ly.TabIndex = 35;
            this.txt_incidentalCostsExchangeQualifyingLandSelf_ly.TabStop = false;
            // 
            // txt_incidentalCostsSaleQualifyingLandSelf_ly
            // 
            this.txt_incidentalCostsSaleQualifyingLandSelf_ly.Location = new System.Drawing.Point(2, 401);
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
            this.txt_incidentalCostsSaleQualifyingLandSelf_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_incidentalCostsSaleQualifyingLandSelf_ly.TabIndex = 34;
            this.txt_incidentalCostsSaleQualifyingLandSelf_ly.TabStop = false;
            // 
            // txt_incidentalCostsAcquisitionQualifyingLandSelf_ly
            // 
            this.txt_incidentalCostsAcquisitionQualifyingLandSelf_ly.Location = new System.Drawing.Point(2, 363);
            this.txt_incidentalCostsAcquisitionQualifyingLandSelf_ly.Name = "txt_incidentalCostsAcquisitionQualifyingLandSelf_ly";
            this.txt_incidentalCostsAcquisitionQualifyingLandSelf_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_incidentalCostsAcquisitionQualifyingLandSelf_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_incidentalCostsAcquisitionQualifyingLandSelf_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_incidentalCostsAcquisitionQualifyingLandSelf_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_incidentalCostsAcquisitionQualifyingLandSelf_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_incidentalCostsAcquisitionQualifyingLandSelf_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incidentalCostsAcquisitionQualifyingLandSelf_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
        }
    }
}
