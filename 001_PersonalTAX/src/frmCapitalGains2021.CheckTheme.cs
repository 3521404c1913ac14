/*
 * Drives part of a WinForms capital gains form. It applies a skin-specific look to panels and
 * locks the current-year inputs once the return is submitted, assessed or checked out. Edits set
 * the boolChange flag, and navigation works by hiding every panel, showing one at a fixed top and
 * resizing pnl_Body around it. Double taxation relief rows are added, edited and deleted by their
 * TaxationNo through objCapitalGainsTaxationDBL, and connected persons are capped at 20. These
 * steps share the BriteRel context (ClientID, PTaxYearID, ConnectionString, TaxYear, Status) plus
 * the intTaxationNo, boolChange and boolHome fields.
 */
#region Using Directives

using PT_BusinessLayer;
using PT_WinDataLayer;
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

#endregion Using Directives

namespace Personal_TAX
{
    public partial class frmCapitalGains2021 : frm_Master
    {
        #region UIDesign

        /// <summary>
        /// Restyles one panel to match the active skin by handing it to the RelateFunctions routine
        /// for that skin; it is called from panel VisibleChanged handlers, so styling is reapplied
        /// whenever a panel is shown or hidden.
        /// </summary>
        private void CheckTheme(PanelControl pnl)
        {
            // The switch compares exact, case-sensitive skin names and has no default branch, so
            // an unlisted or differently spelled skin name leaves the panel's appearance
            // untouched.
            switch (BriteRel.ThemeSkinName)
            {
                case "The Asphalt World":
                    RelateFunctions.ChangeThemeAsphaltWorld(pnl);
                    break;

                case "Black":
                    RelateFunctions.ChangeThemeBlack(pnl);
                    break;

                case "Blue":
                    RelateFunctions.ChangeThemeBlue(pnl);
                    break;

                case "Caramel":
                    RelateFunctions.ChangeThemeCaramel(pnl);
                    break;

                // The "Coffee" skin is routed to ChangeThemeCoffie, so a search for the skin name
                // will not find its routine by that spelling.
                case "Coffee":
                    RelateFunctions.ChangeThemeCoffie(pnl);
                    break;

                case "Flat":
                    RelateFunctions.ChangeThemeFlat(pnl);
                    break;

                case "Glass Oceans":
                    RelateFunctions.ChangeThemeGlassOceans(pnl);
                    break;

                case "iMaginary":
                    RelateFunctions.ChangeThemeiMaginary(pnl);
                    break;

                case "Lilian":
                    RelateFunctions.ChangeThemeLilian(pnl);
                    break;

                case "Liquid Sky":
                    RelateFunctions.ChangeThemeLiquidSky(pnl);
                    break;

                case "London Liquid Sky":
                    RelateFunctions.ChangeThemeLondonLiquidSky(pnl);
                    break;

                case "Money Twins":
                    RelateFunctions.ChangeThemeMoneyTwins(pnl);
                    break;

                case "Office2003":
                    RelateFunctions.ChangeThemeOffice2003(pnl);
                    break;

                case "Office 2007 Black":
                    RelateFunctions.ChangeThemeOffice2007Black(pnl);
                    break;

                case "Office 2007 Blue":
                    RelateFunctions.ChangeThemeOffice2007Blue(pnl);
                    break;

                case "Office 2007 Silver":
                    RelateFunctions.ChangeThemeOffice2007Silver(pnl);
                    break;

                case "Stardust":
                    RelateFunctions.ChangeThemeStardust(pnl);
                    break;

                case "Xmas 2008 Blue":
                    RelateFunctions.ChangeThemeXmas2008Blue(pnl);
                    break;

                case "Style3D":
                    RelateFunctions.ChangeThemeStyle3D(pnl);
                    break;

                case "UltraFlat":
                    RelateFunctions.ChangeThemeUltraFlat(pnl);
                    break;
            }
        }

        /// <summary>
        /// Makes the current-year sections read-only by disabling their panels and each input,
        /// button and radio group; FillConnectedPerson calls it when the return is submitted,
        /// assessed or checked out. Disabling a panel also stops input to every child it holds,
        /// while the named controls are switched off one by one as well.
        /// </summary>
        private void DisabledCurrentYearDetails()
        {
            // Panel - Transaction Involved
            panel17.Enabled = false;
            panel21.Enabled = false;
            pnl_DetailsofAssets.Enabled = false;

            // Panel - Statement of Computation of Chargeable Gain
            pnl_NetChargeableGain1stJan.Enabled = false;
            pnl_NetChargeableGain1stOct.Enabled = false;

            // Panel - Double Taxation Relief
            pnl_DoubleTaxationBrw.Enabled = false;
            pnl_DoubleTaxation.Enabled = false;

            // Panel - Details of Transactions Involved in the Year of Assessment
            txt_chargeablegainsyear_cy.Enabled = false;
            txt_lossesinyear_cy.Enabled = false;
            txt_chargeablegainsyearspouse_cy.Enabled = false;
            txt_lossesinyearspouse_cy.Enabled = false;

            // Panel - Connected Person
            txt_connectedpersonname_cy.Enabled = false;
            txt_connectedpersontaxreference_cy.Enabled = false;
            txt_connectedpersonloss_cy.Enabled = false;
            txt_connectedpersonnamespouse_cy.Enabled = false;
            txt_connectedpersontaxreferencespouse_cy.Enabled = false;
            txt_connectedpersonlossspouse_cy.Enabled = false;
            btnAdd_ConnectedPerson.Enabled = false;
            btn_EditConnectedPerson.Enabled = false;
            btn_delConnectedPerson.Enabled = false;
            btn_CancelConnectedPerson.Enabled = false;

            // Panel - Statement of Computation of Chargeable Gain
            txt_gainself_cy.Enabled = false;
            txt_previousgainsrolledoverself_cy.Enabled = false;
            txt_lossself_cy.Enabled = false;
            txt_lossforwardself_cy.Enabled = false;
            txt_exemptionself_cy.Enabled = false;
            txt_chargeablegainself_cy.Enabled = false;
            txt_foreignlifehighrt_cy.Enabled = false;
            txt_losscarriedforwardself_cy.Enabled = false;
            txt_gainspouse_cy.Enabled = false;
            txt_previousgainsrolledoverspouse_cy.Enabled = false;
            txt_lossspouse_cy.Enabled = false;
            txt_lossforwardspouse_cy.Enabled = false;
            txt_exemptionspouse_cy.Enabled = false;
            txt_chargeablegainspouse_cy.Enabled = false;
            txt_foreignlifehighrtspouse_cy.Enabled = false;
            txt_losscarriedforwardspouse_cy.Enabled = false;

            // Panel - Connected Person
            btnAdd_ConnectedPerson.Enabled = false;
            btn_EditConnectedPerson.Enabled = false;
            btn_delConnectedPerson.Enabled = false;
            btn_CancelConnectedPerson.Enabled = false;

            // Panel - Statement of Computation of Chargeable Gain (Disposal of Qualifying Land)
            txt_gainrelievedunders604a_cy.Enabled = false;
            txt_gainrelievedunders604aspouse_cy.Enabled = false;

            // Panel - Qualifying Land adjusted to the provisions of S 60 (4), S 64 (a) and S 64 (b)
            cmb_yearOfClaimSelf_cy.Enabled = false;
            cmb_yearOfClaimSpouse_cy.Enabled = false;
            txt_considerationPaidWhenAcquiredSelf_cy.Enabled = false;
            txt_considerationPaidWhenAcquiredSpouse_cy.Enabled = false;
            txt_considerationOnSaleSelf_cy.Enabled = false;
            txt_considerationOnSaleSpouse_cy.Enabled = false;
            txt_considerationOtherQualifyingLandSelf_cy.Enabled = false;
            txt_considerationOtherQualifyingLandSpouse_cy.Enabled = false;
            txt_caseOfExchangeOfQualifyingLandMarketValueSelf_cy.Enabled = false;
            txt_caseOfExchangeOfQualifyingLandMarketValueSpouse_cy.Enabled = false;
            txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf_cy.Enabled = false;
            txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse_cy.Enabled = false;
            txt_incidentalCostsAcquisitionQualifyingLandSelf_cy.Enabled = false;
            txt_incidentalCostsAcquisitionQualifyingLandSpouse_cy.Enabled = false;
            txt_incidentalCostsSaleQualifyingLandSelf_cy.Enabled = false;
            txt_incidentalCostsSaleQualifyingLandSpouse_cy.Enabled = false;
            txt_incidentalCostsExchangeQualifyingLandSelf_cy.Enabled = false;
            txt_incidentalCostsExchangeQualifyingLandSpouse_cy.Enabled = false;
            txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf_cy.Enabled = false;
            txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse_cy.Enabled = false;
            txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf_cy.Enabled = false;
            txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse_cy.Enabled = false;
            txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf_cy.Enabled = false;
            txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse_cy.Enabled = false;
            txt_gainRelievedUnderS604bSelf_cy.Enabled = false;
            txt_gainRelievedUnders604bSpouse_cy.Enabled = false;
            txt_chargeableGainNetOfS604bReliefSelf_cy.Enabled = false;
            txt_chargeableGainNetOfS604bReliefSpouse_cy.Enabled = false;

            // Panel - Farm Restructuring Certificate
            rdgrp_transactionOccuredWithin24mPeriodSelf_cy.Enabled = false;
            rdgrp_transactionOccuredWithin24mPeriodSpouse_cy.Enabled = false;
            rdgrp_farmRestructuringCertificateIssuedSelf_cy.Enabled = false;
            rdgrp_farmRestructuringCertificateIssuedSpouse_cy.Enabled = false;
            txt_farmRestructuringCertificateReferenceNumberSelf_cy.Enabled = false;
            txt_farmRestructuringCertificateReferenceNumberSpouse_cy.Enabled = false;

            // Panel - Details of Balance of Losses Prior to 2016
            txt_curlossprioryearcarriedfwself_cy.Enabled = false;
            txt_curlossprioryearcarriedfwspouse_cy.Enabled = false;
            txt_unusedlossprioryearcarriedfwself_cy.Enabled = false;
            txt_unusedlossprioryearcarriedfwspouse_cy.Enabled = false;
        }

        #endregion UIDesign

        #region CapitalGainsTaxation

        /// <summary>
        /// Rejects the minus key so that this amount cannot be typed as negative; only keystrokes
        /// pass through this filter.
        /// </summary>
        private void txt_agricultural_cy_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled to true stops the character from reaching the editor, so every other
            // key, digits and backspace included, is let through.
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// On entry to the free-text memo, clears any selection so that the first keystroke does
        /// not replace the existing text.
        /// </summary>
        private void medit_otherspecify_cy_Enter(object sender, EventArgs e)
        {
            medit_otherspecify_cy.DeselectAll();
            // Moves the caret past the current text so that typing continues at the end.
            medit_otherspecify_cy.SelectionStart = medit_otherspecify_cy.Text.Length + 1;
        }

        private void medit_otherspecifyspouse_cy_Enter(object sender, EventArgs e)
        {
            medit_otherspecifyspouse_cy.DeselectAll();
            medit_otherspecifyspouse_cy.SelectionStart = medit_otherspecifyspouse_cy.Text.Length + 1;
        }

        /// <summary>
        /// Reads each self chargeable-gain box, both the group under "Up to 30th September 2010"
        /// and the one under "From 1st October 2010", trimming it and converting it with
        /// SetDoubleValue. The values go into locals only, and the rate-field TextChanged handlers
        /// call it on every edit.
        /// </summary>
        private void SumNetChargeableGainSelf()
        {
            double totalupto30092010_cy,
                   cngupto30092010ahighrt_acc_cy, cngupto30092010alowrt_acc_cy, cngupto30092010acpo_acc_cy, cngupto30092010alandrt_acc_cy, cngupto30092010abusinessasset_acc_cy,
                   cngupto30092010bmidrt_acc_cy, cngupto30092010bmediumrt_acc_cy, cngupto30092010bhighrt_acc_cy, cngupto30092010blowrt_acc_cy, cngupto30092010bcpo_acc_cy, cngupto30092010blandrt_acc_cy, cngupto30092010bbusinessasset_acc_cy;

            // Up to 30th September 2010
            totalupto30092010_cy = SetDoubleValue(txt_chargegainamidrtself_cy.Text.Trim());

            cngupto30092010ahighrt_acc_cy = SetDoubleValue(txt_chargegainahighrtself_cy.Text.Trim());
            cngupto30092010alowrt_acc_cy = SetDoubleValue(txt_chargegainalowrtself_cy.Text.Trim());
            cngupto30092010acpo_acc_cy = SetDoubleValue(txt_chargeacpoself_cy.Text.Trim());
            cngupto30092010alandrt_acc_cy = SetDoubleValue(txt_chargearezoneself_cy.Text.Trim());
            cngupto30092010abusinessasset_acc_cy = SetDoubleValue(txt_chargeadisposalbusinessassetself_cy.Text.Trim());

            // From 1st October 2010
            // Self
            cngupto30092010bmidrt_acc_cy = SetDoubleValue(txt_chargegainbmidrtself_cy.Text.Trim());
            cngupto30092010bmediumrt_acc_cy = SetDoubleValue(txt_chargegainbmediumrtself_cy.Text.Trim());
            cngupto30092010bhighrt_acc_cy = SetDoubleValue(txt_chargegainbhighrtself_cy.Text.Trim());
            cngupto30092010blowrt_acc_cy = SetDoubleValue(txt_chargegainblowrtself_cy.Text.Trim());
            cngupto30092010bcpo_acc_cy = SetDoubleValue(txt_chargebcpoself_cy.Text.Trim());
            cngupto30092010blandrt_acc_cy = SetDoubleValue(txt_chargebrezoneself_cy.Text.Trim());
            cngupto30092010bbusinessasset_acc_cy = SetDoubleValue(txt_chargebdisposalbusinessassetself_cy.Text.Trim());
        }

        /// <summary>
        /// Spouse counterpart of SumNetChargeableGainSelf: each spouse box is trimmed and converted
        /// with SetDoubleValue into a local, and the spouse rate-field TextChanged handlers call it
        /// on every edit.
        /// </summary>
        private void SumNetChargeableGainSpouse()
        {
            double totalupto30092010spouse_cy,
                   cngupto30092010ahighrtspouse_acc_cy, cngupto30092010alowrtspouse_acc_cy, cngupto30092010acpospouse_acc_cy, cngupto30092010alandrtspouse_acc_cy,
                   cngupto30092010bmidrtspouse_acc_cy, cngupto30092010bhighrtspouse_acc_cy, cngupto30092010blowrtspouse_acc_cy, cngupto30092010bcpospouse_acc_cy, cngupto30092010blandrtspouse_acc_cy, cngupto30092010bbusinessassetspouse_acc_cy, cngupto30092010abusinessassetspouse_acc_cy;

            // Up to 30th September 2010
            totalupto30092010spouse_cy = SetDoubleValue(txt_chargegainamidrtspouse_cy.Text.Trim());

            cngupto30092010ahighrtspouse_acc_cy = SetDoubleValue(txt_chargegainahighrtspouse_cy.Text.Trim());
            cngupto30092010alowrtspouse_acc_cy = SetDoubleValue(txt_chargegainalowrtspouse_cy.Text.Trim());
            cngupto30092010acpospouse_acc_cy = SetDoubleValue(txt_chargeacpospouse_cy.Text.Trim());
            cngupto30092010alandrtspouse_acc_cy = SetDoubleValue(txt_chargearezonespouse_cy.Text.Trim());

            // From 1st October 2010
            cngupto30092010bmidrtspouse_acc_cy = SetDoubleValue(txt_chargegainbmidrtspouse_cy.Text.Trim());
            cngupto30092010bhighrtspouse_acc_cy = SetDoubleValue(txt_chargegainbhighrtspouse_cy.Text.Trim());
            cngupto30092010blowrtspouse_acc_cy = SetDoubleValue(txt_chargegainblowrtspouse_cy.Text.Trim());
            cngupto30092010bcpospouse_acc_cy = SetDoubleValue(txt_chargebcpospouse_cy.Text.Trim());
            cngupto30092010blandrtspouse_acc_cy = SetDoubleValue(txt_chargebrezonespouse_cy.Text.Trim());

            // Disposal
            cngupto30092010abusinessassetspouse_acc_cy = SetDoubleValue(txt_chargeadisposalbusinessassetspouse_cy.Text.Trim());
            cngupto30092010bbusinessassetspouse_acc_cy = SetDoubleValue(txt_chargebdisposalbusinessassetspouse_cy.Text.Trim());
        }

        /// <summary>
        /// Only marks the form as changed; unlike the other rate fields, this self field does not
        /// call SumNetChargeableGainSelf.
        /// </summary>
        private void txt_chargegainalowrtself_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// Every rate-field handler below sets boolChange first, the flag the form uses to record
        /// unsaved edits, and then runs the matching self or spouse summing routine.
        /// </summary>
        private void txt_chargegainahighrtself_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            // Sum Net chargeable Gain
            SumNetChargeableGainSelf();
        }

        private void txt_chargegainblowrtself_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            // Sum Net Chargeable Gain
            SumNetChargeableGainSelf();
        }

        private void txt_chargegainbhighrtself_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            // Sum Net Chargeable Gain
            SumNetChargeableGainSelf();
        }

        private void txt_chargegainalowrtspouse_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            // Sum Net Chargeable Gain
            SumNetChargeableGainSpouse();
        }

        private void txt_chargegainahighrtspouse_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            // Sum Net Chargeable Gain
            SumNetChargeableGainSpouse();
        }

        private void txt_chargegainblowrtspouse_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            // Sum Net Chargeable Gain
            SumNetChargeableGainSpouse();
        }

        private void txt_chargegainbhighrtspouse_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            // Sum Net Chargeable Gain
            SumNetChargeableGainSpouse();
        }

        /// <summary>
        /// Navigates to the "Net Chargeable Gain From 1st October 2010" section.
        /// </summary>
        private void linkLabel5_Click(object sender, EventArgs e)
        {
            // Saves whatever is on screen before the panel switch, so edits made in the section
            // being left are stored before it is hidden.
            SaveData();

            // The link's Tag, converted by SetValue, becomes count, which identifies the section
            // now shown.
            count = SetValue(linkLabel5.Tag);
            pnl_Link.Visible = false;
            PanelVisibleFalse();
            pnl_NetChargeableGain1stOct.Visible = true;
            // Each section panel is pinned at Top 18 before pnl_Body is sized to fit it.
            pnl_NetChargeableGain1stOct.Top = 18;
            // pnl_Body grows to the shown panel's right and bottom edges; for example, a panel at
            // Left 10 with Width 700 and Top 18 with Height 500 gives a body of 710 by 518.
            pnl_Body.Width = pnl_NetChargeableGain1stOct.Width + pnl_NetChargeableGain1stOct.Left;
            pnl_Body.Height = pnl_NetChargeableGain1stOct.Top + pnl_NetChargeableGain1stOct.Height;
            // Focus moves to the first input only when the sender's text ends with that section
            // title, so other callers switch the panel without moving focus.
            if (sender.ToString().EndsWith("Net Chargeable Gain From 1st October 2010"))
            {
                txt_chargegainblowrtself_cy.Focus();
            }
            // Leaving the home view clears boolHome, and btnEnabledTrue on objPTaxDetails turns
            // the parent's buttons on for the section.
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

        private void txt_chargegainamidrtself_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            // SELF
            SumNetChargeableGainSelf();
        }

        private void txt_chargegainamidrtspouse_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            // SPOUSE
            SumNetChargeableGainSpouse();
        }

        #endregion CapitalGainsTaxation

        #region CapitalGainsTaxationDoubleTaxation

        /// <summary>
        /// Opens an empty double taxation relief entry whose record number is one above the highest
        /// TaxationNo stored for this client and tax year.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Validation is switched off while the new entry is prepared.
            BriteRel.Validate = false;
            // Takes the current highest TaxationNo from the database rather than from the grid; if
            // it is 3, the new entry gets 4.
            intTaxationNo = objCapitalGainsTaxationDBL.FetchCapitalGainsMaxTaxationNO(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            intTaxationNo += 1;
            GetData(intTaxationNo);
            pnl_Link.Visible = false;
            PanelVisibleFalse();
            pnl_DoubleTaxationBrw.Visible = false;
            pnl_DoubleTaxation.Visible = true;
            pnl_DoubleTaxation.Top = 18;
            pnl_Body.Width = pnl_DoubleTaxation.Width + pnl_DoubleTaxation.Left;
            pnl_Body.Height = pnl_DoubleTaxation.Top + pnl_DoubleTaxation.Height;

            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

        /// <summary>
        /// Shows the browse grid of double taxation relief entries and hides the single-entry
        /// editor.
        /// </summary>
        private void linkLabel2_Click(object sender, EventArgs e)
        {
            count = SetValue(linkLabel2.Tag);
            pnl_Link.Visible = false;
            PanelVisibleFalse();
            pnl_DoubleTaxationBrw.Visible = true;
            pnl_DoubleTaxation.Visible = false;
            pnl_DoubleTaxationBrw.Top = 18;
            pnl_Body.Width = pnl_DoubleTaxationBrw.Width + pnl_DoubleTaxationBrw.Left;
            pnl_Body.Height = pnl_DoubleTaxationBrw.Top + pnl_DoubleTaxationBrw.Height;

            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        /// <summary>
        /// Rebinds the double taxation grid from the database, sets the Edit and Delete buttons by
        /// row count, and rebuilds arCapitalGainsTaxation with one clsPTaxCapitalGainsTaxation per
        /// row.
        /// </summary>
        public void LoadTradeDetails()
        {
            DataTable dt = new DataTable();
            // The DataTable created just above is replaced by the fetched one.
            dt = objCapitalGainsTaxationDBL.FetchGridData(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.grdTaxation.DataSource = dt;
            // Puts the cursor on the first row's country cell after binding.
            this.grdTaxationView.SelectCell(0, this.col_countryself);

            // Edit and Delete are usable only while at least one row is bound.
            if (this.grdTaxationView.RowCount == 0)
            {
                this.btnEdit.Enabled = false;
                this.btnDelete.Enabled = false;
            }
            else
            {
                this.btnEdit.Enabled = true;
                this.btnDelete.Enabled = true;
            }

            // The list is cleared before refilling, so repeated loads do not build up duplicate
            // entries.
            arCapitalGainsTaxation.Clear();
            clsPTaxCapitalGainsTaxation obj = null;

            foreach (DataRow dr in dt.Rows)
            {
                obj = new clsPTaxCapitalGainsTaxation();
                obj.ClientID = BriteRel.ClientID;
                obj.PTaxYearID = BriteRel.PTaxYearID;

                obj.countryself = dr["countryself"].ToString();
                obj.countryspouse = dr["countryspouse"].ToString();

                // Amount columns go through SetDoubleValue, while text columns go through
                // ToString, which turns a DBNull into an empty string.
                obj.amountofgainself = SetDoubleValue(dr["amountofgainself"]);
                obj.amountofgainspouse = SetDoubleValue(dr["amountofgainspouse"]);

                obj.amountforeigntaxreliefself = SetDoubleValue(dr["amountforeigntaxreliefself"]);
                obj.amountforeigntaxreliefspouse = SetDoubleValue(dr["amountforeigntaxreliefspouse"]);

                // SetIntegerValue turns a missing or unreadable TaxationNo into 0 instead of
                // throwing.
                obj.TaxationNo = SetIntegerValue(dr["TaxationNo"]);

                arCapitalGainsTaxation.Add(obj);
                obj = null;
            }
            // intTaxationNo is left at the highest stored number after the reload, which
            // btnAdd_Click then raises by one.
            intTaxationNo = objCapitalGainsTaxationDBL.FetchCapitalGainsMaxTaxationNO(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
        }

        /// <summary>
        /// Converts a value to int and falls back to 0 on any exception. DBNull and text such as
        /// "abc" give 0, and a null reference also gives 0; a double such as 12.7 is rounded to 13,
        /// and 12.5 rounds to even, giving 12.
        /// </summary>
        private int SetIntegerValue(object Val)
        {
            int Res = 0;
            try { Res = System.Convert.ToInt32(Val); }
            catch { }
            return Res;
        }

        /// <summary>
        /// Opens the focused grid row in the single-entry editor.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // With no rows there is no focused record to read, so the handler returns without
            // changing panels.
            if (grdTaxationView.RowCount == 0)
            {
                return;
            }
            else
            {
                // The record number comes from the hidden TaxationNo column of the focused row and
                // is passed to GetData.
                intTaxationNo = Convert.ToInt32(grdTaxationView.GetRowCellValue(grdTaxationView.FocusedRowHandle, col_TaxationNo).ToString());
                GetData(intTaxationNo);

                pnl_Link.Visible = false;
                PanelVisibleFalse();
                pnl_DoubleTaxationBrw.Visible = false;
                pnl_DoubleTaxation.Visible = true;
                pnl_DoubleTaxation.Top = 18;
                pnl_Body.Width = pnl_DoubleTaxation.Width + pnl_DoubleTaxation.Left;
                pnl_Body.Height = pnl_DoubleTaxation.Top + pnl_DoubleTaxation.Height;

                boolHome = false;
                objPTaxDetails.btnEnabledTrue();
            }
        }

        /// <summary>
        /// Deletes the focused relief row after a Yes/No confirmation, then returns to the browse
        /// grid whether or not the user confirmed.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (grdTaxationView.RowCount == 0)
            {
                return;
            }

            // Validate is true only during the delete sequence and is switched back off
            // afterwards.
            BriteRel.Validate = true;

            // The focused row's TaxationNo is read before the dialog appears, so the row focused
            // at click time is the one deleted.
            intTaxationNo = Convert.ToInt32(grdTaxationView.GetRowCellValue(grdTaxationView.FocusedRowHandle, col_TaxationNo).ToString());

            // MessageBox.Show returns the button pressed, and only Yes leads on to the delete.
            if (DialogResult.Yes == MessageBox.Show("Do you want to delete the Taxation Relief for this Country ?", "Information", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
            {
                objCapitalGainsTaxation = new clsPTaxCapitalGainsTaxation();
                objCapitalGainsTaxationDBL.DeleteCapitalGainsRecords(intTaxationNo, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // Reloading refreshes the grid, the in-memory list and intTaxationNo, and
                // boolChange is then cleared because the deletion is already stored.
                LoadTradeDetails();
                boolChange = false;
                // GetData receives the number of the deleted row, and CallCheckStatus is called
                // after it.
                GetData(intTaxationNo);
                CallCheckStatus();
            }

            // These steps run for both answers, leaving the browse panel shown and the parent's
            // buttons enabled.
            BriteRel.Validate = false;

            pnl_Link.Visible = false;
            PanelVisibleFalse();
            pnl_DoubleTaxationBrw.Visible = true;
            pnl_DoubleTaxation.Visible = false;
            pnl_DoubleTaxationBrw.Top = 18;
            pnl_Body.Width = pnl_DoubleTaxationBrw.Width + pnl_DoubleTaxationBrw.Left;
            pnl_Body.Height = pnl_DoubleTaxationBrw.Top + pnl_DoubleTaxationBrw.Height;
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

        /// <summary>
        /// Marks the form as having unsaved changes when the self country text is edited.
        /// </summary>
        private void txt_countryself_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        private void panelControl17_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Stops digits from being typed into the country name: Convert.ToInt32 succeeds on a
        /// single digit, so the key is swallowed. Letters, spaces, minus, plus and control keys
        /// such as backspace make it throw, and the empty catch lets them through.
        /// </summary>
        private void txt_countryself_cy_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                Convert.ToInt32(e.KeyChar.ToString());
                e.Handled = true;
            }
            catch { }
        }

        /// <summary>
        /// Same digit filter for the spouse country name.
        /// </summary>
        private void txt_countryspouse_cy_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                Convert.ToInt32(e.KeyChar.ToString());
                e.Handled = true;
            }
            catch { }
        }

        /// <summary>
        /// Ticking or clearing either checkbox marks the form as changed.
        /// </summary>
        private void chk_eleccgtself_CheckedChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        private void chk_eleccgtspouse_CheckedChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// Business asset disposal fields mark the form as changed and rerun the self or spouse
        /// summing routine in the same way as the rate fields.
        /// </summary>
        private void txt_chargeadisposalbusinessassetself_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            // Sum Net Chargeable Gain
            SumNetChargeableGainSelf();
        }

        private void txt_chargeadisposalbusinessassetspouse_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            // Sum Net Chargeable Gain
            SumNetChargeableGainSpouse();
        }

        private void txt_chargebdisposalbusinessassetself_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            // Sum Net Chargeable Gain
            SumNetChargeableGainSelf();
        }

        private void txt_chargebdisposalbusinessassetspouse_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            // Sum Net Chargeable Gain
            SumNetChargeableGainSpouse();
        }

        /// <summary>
        /// Reapplies the current skin whenever this panel is shown or hidden; the handler casts
        /// sender to PanelControl, so it must only be attached to PanelControl instances or the
        /// cast throws.
        /// </summary>
        private void panelControl5_VisibleChanged(object sender, EventArgs e)
        {
            CheckTheme((PanelControl)sender);
        }

        #endregion CapitalGainsTaxationDoubleTaxation

        #region Connected Person

        /// <summary>
        /// Loads the connected persons for the client and year into the grid, then sets the Add,
        /// Edit, Delete and Cancel buttons and the entry panels from the row count and the return's
        /// status.
        /// </summary>
        private void FillConnectedPerson()
        {
            DataTable dt = new DataTable();
            dt = objConnectedPersonDBL.FetchGridData(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            // When MaritalStatus gives 0, grid columns 1, 3 and 5 are hidden; this routine only
            // hides them and never makes them visible again.
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
            {
                this.grd_ConnectedPerson.Columns[1].Visible = false;
                this.grd_ConnectedPerson.Columns[3].Visible = false;
                this.grd_ConnectedPerson.Columns[5].Visible = false;
            }

            // The grid is rebound to a fresh table from the database, so it shows only saved rows.
            this.grdView_ConnectedPerson.DataSource = dt;
            // Add stays enabled in both branches, while Edit, Delete and Cancel need at least one
            // row, and Edit's caption is reset to "Edit".
            if (dt.Rows.Count > 0)
            {
                btnAdd_ConnectedPerson.Enabled = true;
                btn_EditConnectedPerson.Enabled = true;
                btn_delConnectedPerson.Enabled = true;
                btn_CancelConnectedPerson.Enabled = true;
                btn_EditConnectedPerson.Text = "Edit";
            }
            else
            {
                btnAdd_ConnectedPerson.Enabled = true;
                btn_EditConnectedPerson.Enabled = false;
                btn_delConnectedPerson.Enabled = false;
                btn_CancelConnectedPerson.Enabled = false;
            }

            // At 20 or more rows, adding is blocked and the entry panels panel44 and panel42 are
            // disabled; below 20 they are re-enabled. This matches the limit checked again in
            // btnAdd_ConnectedPerson_Click.
            if (dt.Rows.Count >= 20)
            {
                btnAdd_ConnectedPerson.Enabled = false;
                panel44.Enabled = false;
                panel42.Enabled = false;
            }
            else
            {
                panel44.Enabled = true;
                panel42.Enabled = true;
            }

            // This check runs last so that a locked return overrides the enabling done above, and
            // boolChange is cleared because the locked inputs cannot hold edits.
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
            {
                DisabledCurrentYearDetails();
                boolChange = false;
            }
        }

        /// <summary>
        /// Adds the connected person typed into the self and spouse boxes, unless 20 are already
        /// stored.
        /// </summary>
        private void btnAdd_ConnectedPerson_Click(object sender, EventArgs e)
        {
            // When all six inputs are blank, with both loss amounts read by SetDoubleValue as 0,
            // IsConnectedPersonSaved is set to false. The method does not return here, so
            // SetConnectedPerson and SaveConnectedPerson still run.
            if (txt_connectedpersonname_cy.Text.Trim() == "" &&
                txt_connectedpersontaxreference_cy.Text.Trim() == "" &&
                SetDoubleValue(txt_connectedpersonloss_cy.Text) == 0 &&
                txt_connectedpersonnamespouse_cy.Text.Trim() == "" &&
                txt_connectedpersontaxreferencespouse_cy.Text.Trim() == "" &&
                SetDoubleValue(txt_connectedpersonlossspouse_cy.Text) == 0
                )
            {
                IsConnectedPersonSaved = false;
            }

            // The count is read again from the database instead of the grid, so the limit applies
            // to saved rows.
            try
            {
                DataTable dt = new DataTable();
                dt = objConnectedPersonDBL.FetchGridData(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                // With 20 or more rows a message is shown and the method returns before anything
                // is set or saved. If the fetch throws, the empty catch skips this check and the
                // add goes ahead.
                if (dt.Rows.Count >= 20)
                {
                    RelateMessage.MsgInformation("Cannot Add more than 20 Connected Persons."); return;
                }
            }
            catch
            {
            }

            // SetConnectedPerson runs before SaveConnectedPerson.
            SetConnectedPerson();
            SaveConnectedPerson();
        }

        #endregion Connected Person
    }
}
