/*
 * Lays out the capital-gains form's read-only "Last Year" farm-restructuring relief fields and
 * heading bar, and starts the hidden connected-person section with its editable spouse fields and
 * buttons.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;



using PT_BusinessLayer;

using PT_WinDataLayer;
using System.Runtime.InteropServices;

namespace Personal_TAX
{
    public partial class frmCapitalGains2021 : frm_Master
    {
        /// <summary>
        /// Only sets properties and wires handlers, so every control it touches must already be
        /// constructed.
        /// </summary>
        void InitializeComponentPart5()
        {
            // 
            // panel51
            // 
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
            this.txt_incidentalCostsAcquisitionQualifyingLandSelf_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incidentalCostsAcquisitionQualifyingLandSelf_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_incidentalCostsAcquisitionQualifyingLandSelf_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_incidentalCostsAcquisitionQualifyingLandSelf_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_incidentalCostsAcquisitionQualifyingLandSelf_ly.Properties.ReadOnly = true;
            this.txt_incidentalCostsAcquisitionQualifyingLandSelf_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_incidentalCostsAcquisitionQualifyingLandSelf_ly.TabIndex = 33;
            this.txt_incidentalCostsAcquisitionQualifyingLandSelf_ly.TabStop = false;
            // 
            // txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf_ly
            // 
            this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf_ly.Location = new System.Drawing.Point(2, 268);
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
            this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf_ly.TabIndex = 32;
            this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf_ly.TabStop = false;
            // 
            // txt_caseOfExchangeOfQualifyingLandMarketValueSelf_ly
            // 
            this.txt_caseOfExchangeOfQualifyingLandMarketValueSelf_ly.Location = new System.Drawing.Point(2, 204);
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
            this.txt_caseOfExchangeOfQualifyingLandMarketValueSelf_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_caseOfExchangeOfQualifyingLandMarketValueSelf_ly.TabIndex = 31;
            this.txt_caseOfExchangeOfQualifyingLandMarketValueSelf_ly.TabStop = false;
            // 
            // cmb_yearOfClaimSelf_ly
            // 
            this.cmb_yearOfClaimSelf_ly.EditValue = "";
            this.cmb_yearOfClaimSelf_ly.Location = new System.Drawing.Point(2, 22);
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
            this.cmb_yearOfClaimSelf_ly.Size = new System.Drawing.Size(112, 20);
            this.cmb_yearOfClaimSelf_ly.TabIndex = 27;
            // 
            // txt_considerationOtherQualifyingLandSelf_ly
            // 
            this.txt_considerationOtherQualifyingLandSelf_ly.Location = new System.Drawing.Point(2, 132);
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
            this.txt_considerationOtherQualifyingLandSelf_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_considerationOtherQualifyingLandSelf_ly.TabIndex = 30;
            this.txt_considerationOtherQualifyingLandSelf_ly.TabStop = false;
            this.txt_considerationOtherQualifyingLandSelf_ly.EditValueChanged += new System.EventHandler(this.txt_considerationOtherQualifyingLandSelf_ly_EditValueChanged);
            // 
            // txt_considerationOnSaleSelf_ly
            // 
            this.txt_considerationOnSaleSelf_ly.Location = new System.Drawing.Point(2, 94);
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
            this.txt_considerationOnSaleSelf_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_considerationOnSaleSelf_ly.TabIndex = 29;
            this.txt_considerationOnSaleSelf_ly.TabStop = false;
            // 
            // txt_considerationPaidWhenAcquiredSelf_ly
            // 
            this.txt_considerationPaidWhenAcquiredSelf_ly.Location = new System.Drawing.Point(2, 51);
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
            this.txt_considerationPaidWhenAcquiredSelf_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_considerationPaidWhenAcquiredSelf_ly.TabIndex = 28;
            // 
            // label177
            // 
            this.label177.AutoSize = true;
            this.label177.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label177.Location = new System.Drawing.Point(1, 0);
            this.label177.Name = "label177";
            this.label177.Size = new System.Drawing.Size(60, 13);
            this.label177.TabIndex = 0;
            this.label177.Text = "Last Year";
            // 
            // label178
            // 
            this.label178.AutoSize = true;
            this.label178.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label178.Location = new System.Drawing.Point(567, 69);
            this.label178.Name = "label178";
            this.label178.Size = new System.Drawing.Size(48, 13);
            this.label178.TabIndex = 0;
            this.label178.Text = "Spouse";
            // 
            // label179
            // 
            this.label179.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label179.Location = new System.Drawing.Point(13, 262);
            this.label179.Name = "label179";
            this.label179.Size = new System.Drawing.Size(167, 30);
            this.label179.TabIndex = 0;
            this.label179.Text = "In the case of an exchange of qualifying land:";
            // 
            // label180
            // 
            this.label180.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label180.Location = new System.Drawing.Point(14, 225);
            this.label180.Name = "label180";
            this.label180.Size = new System.Drawing.Size(185, 31);
            this.label180.TabIndex = 0;
            this.label180.Text = "The consideration paid for the other qualifying land purchased";
            // 
            // label181
            // 
            this.label181.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label181.Location = new System.Drawing.Point(14, 142);
            this.label181.Name = "label181";
            this.label181.Size = new System.Drawing.Size(201, 42);
            this.label181.TabIndex = 0;
            this.label181.Text = "The consideration paid for the qualifying land, sold or exchanged when that land was acquired:";
            // 
            // label182
            // 
            this.label182.AutoSize = true;
            this.label182.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label182.Location = new System.Drawing.Point(349, 69);
            this.label182.Name = "label182";
            this.label182.Size = new System.Drawing.Size(28, 13);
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
            this.panelControl7.Location = new System.Drawing.Point(2, 1);
            this.panelControl7.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl7.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(802, 24);
            this.panelControl7.TabIndex = 196;
            this.panelControl7.VisibleChanged += new System.EventHandler(this.panelControl5_VisibleChanged);
            // 
            // label183
            // 
            this.label183.AutoSize = true;
            this.label183.BackColor = System.Drawing.Color.Transparent;
            this.label183.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label183.ForeColor = System.Drawing.Color.White;
            this.label183.Location = new System.Drawing.Point(3, 3);
            this.label183.Name = "label183";
            this.label183.Size = new System.Drawing.Size(240, 16);
            this.label183.TabIndex = 0;
            this.label183.Text = "Claim for relief for farm restructuring";
            // 
            // pnl_ConnectedPerson
            // 
            this.pnl_ConnectedPerson.Controls.Add(this.label245);
            this.pnl_ConnectedPerson.Controls.Add(this.label244);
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
            this.pnl_ConnectedPerson.Controls.Add(this.panel23);
            this.pnl_ConnectedPerson.Controls.Add(this.panel22);
            this.pnl_ConnectedPerson.Controls.Add(this.label56);
            this.pnl_ConnectedPerson.Controls.Add(this.label62);
            this.pnl_ConnectedPerson.Controls.Add(this.label65);
            this.pnl_ConnectedPerson.Controls.Add(this.label68);
            this.pnl_ConnectedPerson.Controls.Add(this.label75);
            this.pnl_ConnectedPerson.Controls.Add(this.label71);
            this.pnl_ConnectedPerson.Controls.Add(this.label81);
            this.pnl_ConnectedPerson.Controls.Add(this.label78);
            this.pnl_ConnectedPerson.Controls.Add(this.label74);
            this.pnl_ConnectedPerson.Location = new System.Drawing.Point(5, 1165);
            this.pnl_ConnectedPerson.Name = "pnl_ConnectedPerson";
            this.pnl_ConnectedPerson.Size = new System.Drawing.Size(785, 1027);
            this.pnl_ConnectedPerson.TabIndex = 217;
            this.pnl_ConnectedPerson.Visible = false;
            // 
            // label245
            // 
            this.label245.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label245.Location = new System.Drawing.Point(6, 927);
            this.label245.Name = "label245";
            this.label245.Size = new System.Drawing.Size(213, 29);
            this.label245.TabIndex = 411;
            this.label245.Text = "Unused Loss(es) from prior year(s) for carry forward to 2022";
            // 
            // label244
            // 
            this.label244.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label244.Location = new System.Drawing.Point(6, 895);
            this.label244.Name = "label244";
            this.label244.Size = new System.Drawing.Size(213, 29);
            this.label244.TabIndex = 410;
            this.label244.Text = "Current Year Loss(es) for carry forward to 2022";
            // 
            // label225
            // 
            this.label225.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label225.Location = new System.Drawing.Point(5, 627);
            this.label225.Name = "label225";
            this.label225.Size = new System.Drawing.Size(223, 17);
            this.label225.TabIndex = 409;
            this.label225.Text = "Amount of gain relieved under S 604B";
            // 
            // label159
            // 
            this.label159.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label159.Location = new System.Drawing.Point(5, 605);
            this.label159.Name = "label159";
            this.label159.Size = new System.Drawing.Size(223, 17);
            this.label159.TabIndex = 408;
            this.label159.Text = "Amount of gain relieved under S 604A";
            // 
            // label158
            // 
            this.label158.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label158.Location = new System.Drawing.Point(19, 418);
            this.label158.Name = "label158";
            this.label158.Size = new System.Drawing.Size(203, 31);
            this.label158.TabIndex = 407;
            this.label158.Text = "Connected Person - tax reference number (if known)";
            // 
            // label111
            // 
            this.label111.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label111.Location = new System.Drawing.Point(19, 389);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(167, 19);
            this.label111.TabIndex = 406;
            this.label111.Text = "Connected Person - name";
            // 
            // panel40
            // 
            this.panel40.Controls.Add(this.label107);
            this.panel40.Location = new System.Drawing.Point(510, 403);
            this.panel40.Name = "panel40";
            this.panel40.Size = new System.Drawing.Size(17, 80);
            this.panel40.TabIndex = 223;
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label107.ForeColor = System.Drawing.Color.Green;
            this.label107.Location = new System.Drawing.Point(1, 49);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(14, 13);
            this.label107.TabIndex = 0;
            this.label107.Text = "€";
            // 
            // btn_delConnectedPerson
            // 
            this.btn_delConnectedPerson.Location = new System.Drawing.Point(603, 493);
            this.btn_delConnectedPerson.Name = "btn_delConnectedPerson";
            this.btn_delConnectedPerson.Size = new System.Drawing.Size(80, 23);
            this.btn_delConnectedPerson.TabIndex = 405;
            this.btn_delConnectedPerson.Text = "Delete";
            this.btn_delConnectedPerson.Click += new System.EventHandler(this.btn_delConnectedPerson_Click);
            // 
            // panel41
            // 
            this.panel41.Controls.Add(this.label157);
            this.panel41.Location = new System.Drawing.Point(248, 403);
            this.panel41.Name = "panel41";
            this.panel41.Size = new System.Drawing.Size(17, 80);
            this.panel41.TabIndex = 222;
            // 
            // label157
            // 
            this.label157.AutoSize = true;
            this.label157.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label157.ForeColor = System.Drawing.Color.Green;
            this.label157.Location = new System.Drawing.Point(1, 49);
            this.label157.Name = "label157";
            this.label157.Size = new System.Drawing.Size(14, 13);
            this.label157.TabIndex = 0;
            this.label157.Text = "€";
            // 
            // btn_CancelConnectedPerson
            // 
            this.btn_CancelConnectedPerson.Location = new System.Drawing.Point(687, 493);
            this.btn_CancelConnectedPerson.Name = "btn_CancelConnectedPerson";
            this.btn_CancelConnectedPerson.Size = new System.Drawing.Size(80, 23);
            this.btn_CancelConnectedPerson.TabIndex = 404;
            this.btn_CancelConnectedPerson.Text = "Cancel";
            this.btn_CancelConnectedPerson.Click += new System.EventHandler(this.btn_CancelConnectedPerson_Click);
            // 
            // panel42
            // 
            this.panel42.Controls.Add(this.txt_connectedpersontaxreferencespouse_cy);
            this.panel42.Controls.Add(this.txt_connectedpersonnamespouse_cy);
            this.panel42.Controls.Add(this.txt_connectedpersonlossspouse_cy);
            this.panel42.Location = new System.Drawing.Point(651, 384);
            this.panel42.Name = "panel42";
            this.panel42.Size = new System.Drawing.Size(116, 99);
            this.panel42.TabIndex = 221;
            // 
            // txt_connectedpersontaxreferencespouse_cy
            // 
            this.txt_connectedpersontaxreferencespouse_cy.Location = new System.Drawing.Point(2, 32);
            this.txt_connectedpersontaxreferencespouse_cy.Name = "txt_connectedpersontaxreferencespouse_cy";
            this.txt_connectedpersontaxreferencespouse_cy.Properties.MaxLength = 100;
            this.txt_connectedpersontaxreferencespouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_connectedpersontaxreferencespouse_cy.TabIndex = 10;
            this.txt_connectedpersontaxreferencespouse_cy.TextChanged += new System.EventHandler(this.txt_connectedpersonname_cy_TextChanged);
            // 
            // txt_connectedpersonnamespouse_cy
            // 
            this.txt_connectedpersonnamespouse_cy.Location = new System.Drawing.Point(2, 2);
            this.txt_connectedpersonnamespouse_cy.Name = "txt_connectedpersonnamespouse_cy";
            this.txt_connectedpersonnamespouse_cy.Properties.MaxLength = 40;
            this.txt_connectedpersonnamespouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_connectedpersonnamespouse_cy.TabIndex = 9;
            this.txt_connectedpersonnamespouse_cy.TextChanged += new System.EventHandler(this.txt_connectedpersonname_cy_TextChanged);
            // 
            // txt_connectedpersonlossspouse_cy
            // 
            this.txt_connectedpersonlossspouse_cy.Location = new System.Drawing.Point(2, 63);
            this.txt_connectedpersonlossspouse_cy.Name = "txt_connectedpersonlossspouse_cy";
            this.txt_connectedpersonlossspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_connectedpersonlossspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_connectedpersonlossspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_connectedpersonlossspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_connectedpersonlossspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_connectedpersonlossspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_connectedpersonlossspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_connectedpersonlossspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_connectedpersonlossspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_connectedpersonlossspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_connectedpersonlossspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_connectedpersonlossspouse_cy.TabIndex = 11;
            this.txt_connectedpersonlossspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_connectedpersonlossspouse_cy.TextChanged += new System.EventHandler(this.txt_connectedpersonname_cy_TextChanged);
            this.txt_connectedpersonlossspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_connectedpersonlossspouse_cy_KeyPress);
            this.txt_connectedpersonlossspouse_cy.Leave += new System.EventHandler(this.txt_losscarriedforwardself_cy_Leave);
            // 
            // btn_EditConnectedPerson
            // 
            this.btn_EditConnectedPerson.Location = new System.Drawing.Point(519, 493);
            this.btn_EditConnectedPerson.Name = "btn_EditConnectedPerson";
            this.btn_EditConnectedPerson.Size = new System.Drawing.Size(80, 23);
            this.btn_EditConnectedPerson.TabIndex = 403;
            this.btn_EditConnectedPerson.Text = "Edit";
            this.btn_EditConnectedPerson.Click += new System.EventHandler(this.btn_EditConnectedPerson_Click);
        }
    }
}
