/*
 * Finishes the read-only last-year spouse amount boxes, then lays out the current-year self panel,
 * whose editable amounts share change handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Newtonsoft.Json;
using PT_BusinessLayer;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;

namespace Personal_TAX
{
    public partial class frmCapitalGains2021 : frm_Master
    {
        /// <summary>
        /// Only sets properties on existing controls, so they must already be constructed.
        /// </summary>
        private void InitializeComponentPart4()
        {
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
            this.txt_incidentalCostsSaleQualifyingLandSpouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_incidentalCostsSaleQualifyingLandSpouse_ly.TabIndex = 25;
            this.txt_incidentalCostsSaleQualifyingLandSpouse_ly.TabStop = false;

            this.txt_incidentalCostsAcquisitionQualifyingLandSpouse_ly.Location = new System.Drawing.Point(2, 366);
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
            this.txt_incidentalCostsAcquisitionQualifyingLandSpouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_incidentalCostsAcquisitionQualifyingLandSpouse_ly.TabIndex = 24;
            this.txt_incidentalCostsAcquisitionQualifyingLandSpouse_ly.TabStop = false;

            this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse_ly.Location = new System.Drawing.Point(2, 271);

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
            this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse_ly.TabIndex = 23;
            this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse_ly.TabStop = false;

            this.txt_caseOfExchangeOfQualifyingLandMarketValueSpouse_ly.Location = new System.Drawing.Point(2, 206);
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
            this.txt_caseOfExchangeOfQualifyingLandMarketValueSpouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_caseOfExchangeOfQualifyingLandMarketValueSpouse_ly.TabIndex = 22;
            this.txt_caseOfExchangeOfQualifyingLandMarketValueSpouse_ly.TabStop = false;

            this.cmb_yearOfClaimSpouse_ly.EditValue = "";
            this.cmb_yearOfClaimSpouse_ly.Location = new System.Drawing.Point(3, 25);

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

            this.cmb_yearOfClaimSpouse_ly.Size = new System.Drawing.Size(112, 20);
            this.cmb_yearOfClaimSpouse_ly.TabIndex = 18;

            this.txt_considerationOtherQualifyingLandSpouse_ly.Location = new System.Drawing.Point(2, 135);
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
            this.txt_considerationOtherQualifyingLandSpouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_considerationOtherQualifyingLandSpouse_ly.TabIndex = 21;
            this.txt_considerationOtherQualifyingLandSpouse_ly.TabStop = false;

            this.txt_considerationPaidWhenAcquiredSpouse_ly.Location = new System.Drawing.Point(3, 54);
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
            this.txt_considerationPaidWhenAcquiredSpouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_considerationPaidWhenAcquiredSpouse_ly.TabIndex = 19;

            this.txt_considerationOnSaleSpouse_ly.Location = new System.Drawing.Point(3, 97);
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
            this.txt_considerationOnSaleSpouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_considerationOnSaleSpouse_ly.TabIndex = 20;
            this.txt_considerationOnSaleSpouse_ly.TabStop = false;

            this.label175.AutoSize = true;
            this.label175.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label175.Location = new System.Drawing.Point(1, 0);
            this.label175.Name = "label175";
            this.label175.Size = new System.Drawing.Size(60, 13);
            this.label175.TabIndex = 0;
            this.label175.Text = "Last Year";

            //
            // panel50
            //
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
            this.panel50.Location = new System.Drawing.Point(369, 92);
            this.panel50.Name = "panel50";
            this.panel50.Size = new System.Drawing.Size(116, 793);
            this.panel50.TabIndex = 198;
            //
            // txt_farmRestructuringCertificateReferenceNumberSelf_cy
            //
            this.txt_farmRestructuringCertificateReferenceNumberSelf_cy.Location = new System.Drawing.Point(2, 753);
            this.txt_farmRestructuringCertificateReferenceNumberSelf_cy.Name = "txt_farmRestructuringCertificateReferenceNumberSelf_cy";

            this.txt_farmRestructuringCertificateReferenceNumberSelf_cy.Properties.MaxLength = 100;
            this.txt_farmRestructuringCertificateReferenceNumberSelf_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_farmRestructuringCertificateReferenceNumberSelf_cy.TabIndex = 210;
            this.txt_farmRestructuringCertificateReferenceNumberSelf_cy.TextChanged += new System.EventHandler(this.txt_considerationOnSaleSelf_cy_TextChanged);
            //
            // rdgrp_farmRestructuringCertificateIssuedSelf_cy
            //
            this.rdgrp_farmRestructuringCertificateIssuedSelf_cy.Location = new System.Drawing.Point(3, 708);
            this.rdgrp_farmRestructuringCertificateIssuedSelf_cy.Name = "rdgrp_farmRestructuringCertificateIssuedSelf_cy";
            this.rdgrp_farmRestructuringCertificateIssuedSelf_cy.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rdgrp_farmRestructuringCertificateIssuedSelf_cy.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "No"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Yes")});
            this.rdgrp_farmRestructuringCertificateIssuedSelf_cy.Properties.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.radioGroup6_Properties_MouseWheel);
            this.rdgrp_farmRestructuringCertificateIssuedSelf_cy.Size = new System.Drawing.Size(97, 30);
            this.rdgrp_farmRestructuringCertificateIssuedSelf_cy.TabIndex = 209;
            this.rdgrp_farmRestructuringCertificateIssuedSelf_cy.SelectedIndexChanged += new System.EventHandler(this.rdgrp_transactionOccuredWithin24mPeriodSelf_cy_SelectedIndexChanged);

            //
            // rdgrp_transactionOccuredWithin24mPeriodSelf_cy
            //
            this.rdgrp_transactionOccuredWithin24mPeriodSelf_cy.Location = new System.Drawing.Point(3, 662);
            this.rdgrp_transactionOccuredWithin24mPeriodSelf_cy.Name = "rdgrp_transactionOccuredWithin24mPeriodSelf_cy";
            this.rdgrp_transactionOccuredWithin24mPeriodSelf_cy.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rdgrp_transactionOccuredWithin24mPeriodSelf_cy.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "No"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Yes")});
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
            this.cmb_yearOfClaimSelf_cy.Properties.Items.AddRange(new object[] { "" });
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
        }
    }
}
