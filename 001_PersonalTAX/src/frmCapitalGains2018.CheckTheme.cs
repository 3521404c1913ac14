/*
 * Part of the capital gains form: it themes panels, locks the current-year inputs once a return is
 * submitted, assessed or checked out, filters keystrokes, and tracks edits through boolChange. It
 * also switches between panels and manages the per-country taxation relief grid and the
 * connected-person grid. Navigation handlers follow one pattern: hide pnl_Link and the other
 * panels through PanelVisibleFalse, show one panel at Top 18, size pnl_Body to fit it, clear
 * boolHome and call objPTaxDetails.btnEnabledTrue. Relief records are keyed by TaxationNo.
 * LoadTradeDetails rebuilds the grid and arCapitalGainsTaxation and refreshes intTaxationNo, which
 * the add, edit and delete handlers then pass to GetData.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PT_WinDataLayer;
using PT_BusinessLayer;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

namespace Personal_TAX
{
    public partial class frmCapitalGains2018 : frm_Master
    {
        /// <summary>
        /// Applies the current skin to one panel by matching BriteRel.ThemeSkinName exactly, case
        /// included, against a fixed set of names and calling the matching RelateFunctions method.
        /// A name that matches no case falls to default, and the panel keeps its current look. For
        /// example, "Office 2007 Blue" calls ChangeThemeOffice2007Blue, while "office 2007 blue"
        /// changes nothing.
        /// </summary>
        private void CheckTheme(PanelControl pnl)
        {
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
                default:
                    break;
            }
        }

        /// <summary>
        /// Makes the current-year inputs read-only by disabling their containing panels and then
        /// each control by name. FillConnectedPerson calls this when the return is Submitted,
        /// Assessment Received or checked out, after it has set its own button states, so these
        /// disables override them. Nothing in this method re-enables the controls, so an unlocked
        /// state has to be restored elsewhere.
        /// </summary>
        private void DisabledCurrentYearDetails()
        {
            // Disabling a panel also stops input to its child controls; the per-control lines
            // below set each control's own Enabled flag as well.
            panel17.Enabled = false;
            panel21.Enabled = false;
            pnl_DetailsofAssets.Enabled = false;
            pnl_NetChargeableGain1stJan.Enabled = false;
            pnl_NetChargeableGain1stOct.Enabled = false;
            pnl_DoubleTaxationBrw.Enabled = false;
            pnl_DoubleTaxation.Enabled = false;




            txt_chargeablegainsyear_cy.Enabled = false;
            txt_lossesinyear_cy.Enabled = false;
            txt_chargeablegainsyearspouse_cy.Enabled = false;
            txt_lossesinyearspouse_cy.Enabled = false;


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

            btnAdd_ConnectedPerson.Enabled = false;
            btn_EditConnectedPerson.Enabled = false;
            btn_delConnectedPerson.Enabled = false;
            btn_CancelConnectedPerson.Enabled = false;

            txt_gainrelievedunders604a_cy.Enabled = false;
            txt_gainrelievedunders604aspouse_cy.Enabled = false;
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
            rdgrp_transactionOccuredWithin24mPeriodSelf_cy.Enabled = false;
            rdgrp_transactionOccuredWithin24mPeriodSpouse_cy.Enabled = false;
            rdgrp_farmRestructuringCertificateIssuedSelf_cy.Enabled = false;
            rdgrp_farmRestructuringCertificateIssuedSpouse_cy.Enabled = false;
            txt_farmRestructuringCertificateReferenceNumberSelf_cy.Enabled = false;
            txt_farmRestructuringCertificateReferenceNumberSpouse_cy.Enabled = false;
        }



        /// <summary>
        /// Discards the minus key so a negative sign cannot be typed into this box. KeyPress only
        /// sees keyboard characters, so text pasted into the box is not filtered here.
        /// </summary>
        private void txt_agricultural_cy_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Comparing the one-character string to "-" catches only the hyphen-minus character;
            // every other key passes through unchanged.
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// On entering the memo, clears any selection and moves the caret to the end of the text,
        /// so that typing adds to the existing text instead of replacing a selected block.
        /// </summary>
        private void medit_otherspecify_cy_Enter(object sender, EventArgs e)
        {
            medit_otherspecify_cy.DeselectAll();
            // Text.Length + 1 is one past the last character; the position asked for lies beyond
            // the end, so the caret lands after the last character.
            medit_otherspecify_cy.SelectionStart = medit_otherspecify_cy.Text.Length + 1;
        }

        private void medit_otherspecifyspouse_cy_Enter(object sender, EventArgs e)
        {
            medit_otherspecifyspouse_cy.DeselectAll();
            medit_otherspecifyspouse_cy.SelectionStart = medit_otherspecifyspouse_cy.Text.Length + 1;
        }


        /// <summary>
        /// Reads the self-side gain fields from the 1 January and 1 October panels. Each trimmed
        /// text goes through SetDoubleValue into a local variable. The values are not written to
        /// any field or control in this method. The per-field TextChanged handlers call it after
        /// setting boolChange.
        /// </summary>
        private void SumNetChargeableGainSelf()
        {
            double chargeaHighRt = 0;
            double chargeaMidRt = 0;
            double chargeaLowRt = 0;
            double chargeaCpo = 0;
            double chargeaRezone = 0;
            double chargebHighRt = 0;
            double chargebMidRt = 0;
            double chargebMediumRt = 0;
            double chargebLowRt = 0;
            double chargebCpo = 0;
            double chargebRezone = 0;
            double chargeaDisposalBusinessAsset = 0;
            double chargebDisposalBusinessAsset = 0;


            // Each field is trimmed before conversion, so leading and trailing spaces do not
            // affect the parsed value.
            double chargegainAMidRt = SetDoubleValue(txt_chargegainamidrtself_cy.Text.Trim());
            chargeaHighRt = SetDoubleValue(txt_chargegainahighrtself_cy.Text.Trim());
            chargeaLowRt = SetDoubleValue(txt_chargegainalowrtself_cy.Text.Trim());
            chargeaCpo = SetDoubleValue(txt_chargeacpoself_cy.Text.Trim());
            chargeaRezone = SetDoubleValue(txt_chargearezoneself_cy.Text.Trim());
            chargeaDisposalBusinessAsset = SetDoubleValue(txt_chargeadisposalbusinessassetself_cy.Text.Trim());

            double chargegainBMidRt = SetDoubleValue(txt_chargegainbmidrtself_cy.Text.Trim());
            chargebMediumRt = SetDoubleValue(txt_chargegainbmediumrtself_cy.Text.Trim());
            chargebHighRt = SetDoubleValue(txt_chargegainbhighrtself_cy.Text.Trim());
            chargebLowRt = SetDoubleValue(txt_chargegainblowrtself_cy.Text.Trim());
            chargebCpo = SetDoubleValue(txt_chargebcpoself_cy.Text.Trim());
            chargebRezone = SetDoubleValue(txt_chargebrezoneself_cy.Text.Trim());
            chargebDisposalBusinessAsset = SetDoubleValue(txt_chargebdisposalbusinessassetself_cy.Text.Trim());
        }

        /// <summary>
        /// Spouse counterpart of SumNetChargeableGainSelf. It reads the spouse-side fields the same
        /// way, through trimmed text and SetDoubleValue, into locals only.
        /// </summary>
        private void SumNetChargeableGainSpouse()
        {
            double chargeHighRt = 0;
            double chargeMidRt = 0;
            double chargeLowRt = 0;
            double chargeCpo = 0;
            double chargeRezone = 0;
            double chargeDisposalBusinessAsset = 0;
            double chargebHighRt = 0;
            double chargebMidRt = 0;
            double chargebLowRt = 0;
            double chargebCpo = 0;
            double chargebRezone = 0;
            double chargebDisposalBusinessAsset = 0;

            double chargegainAMidRt = SetDoubleValue(txt_chargegainamidrtspouse_cy.Text.Trim());
            chargeHighRt = SetDoubleValue(txt_chargegainahighrtspouse_cy.Text.Trim());
            chargeLowRt = SetDoubleValue(txt_chargegainalowrtspouse_cy.Text.Trim());
            chargeCpo = SetDoubleValue(txt_chargeacpospouse_cy.Text.Trim());
            chargeRezone = SetDoubleValue(txt_chargearezonespouse_cy.Text.Trim());
            double chargegainBMidRt = SetDoubleValue(txt_chargegainbmidrtspouse_cy.Text.Trim());
            chargebHighRt = SetDoubleValue(txt_chargegainbhighrtspouse_cy.Text.Trim());
            chargebLowRt = SetDoubleValue(txt_chargegainblowrtspouse_cy.Text.Trim());
            chargebCpo = SetDoubleValue(txt_chargebcpospouse_cy.Text.Trim());
            chargebRezone = SetDoubleValue(txt_chargebrezonespouse_cy.Text.Trim());
            chargeDisposalBusinessAsset = SetDoubleValue(txt_chargeadisposalbusinessassetspouse_cy.Text.Trim());
            chargebDisposalBusinessAsset = SetDoubleValue(txt_chargebdisposalbusinessassetspouse_cy.Text.Trim());
        }

        /// <summary>
        /// boolChange marks the form as having unsaved edits. This handler sets the flag without
        /// calling SumNetChargeableGainSelf, unlike the other self gain-field handlers.
        /// </summary>
        private void txt_chargegainalowrtself_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }


        /// <summary>
        /// Each gain-field handler below sets boolChange and then re-reads its side's fields, self
        /// or spouse, in that order.
        /// </summary>
        private void txt_chargegainahighrtself_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            SumNetChargeableGainSelf();
        }


        private void txt_chargegainblowrtself_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            SumNetChargeableGainSelf();
        }

        private void txt_chargegainbhighrtself_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            SumNetChargeableGainSelf();
        }

        private void txt_chargegainalowrtspouse_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            SumNetChargeableGainSpouse();
        }

        private void txt_chargegainahighrtspouse_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            SumNetChargeableGainSpouse();
        }

        private void txt_chargegainblowrtspouse_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            SumNetChargeableGainSpouse();
        }

        private void txt_chargegainbhighrtspouse_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            SumNetChargeableGainSpouse();
        }

        /// <summary>
        /// Opens the "from 1st October" panel. It calls SaveData first, so edits on the panel being
        /// left are stored before PanelVisibleFalse hides it. count takes the link's Tag through
        /// SetValue.
        /// </summary>
        private void linkLabel5_Click(object sender, EventArgs e)
        {
            SaveData();
            count = SetValue(linkLabel5.Tag);
            pnl_Link.Visible = false;
            PanelVisibleFalse();
            pnl_NetChargeableGain1stOct.Visible = true;
            // Top 18 and the pnl_Body sizing match the other navigation handlers, so pnl_Body fits
            // the shown panel exactly. For example, a panel with Left 10 and Width 700 gives
            // pnl_Body a width of 710.
            pnl_NetChargeableGain1stOct.Top = 18;
            pnl_Body.Width = pnl_NetChargeableGain1stOct.Width + pnl_NetChargeableGain1stOct.Left;
            pnl_Body.Height = pnl_NetChargeableGain1stOct.Top + pnl_NetChargeableGain1stOct.Height;
            // Focus moves to the first field only when the sender's ToString text ends with this
            // caption, so the first field is focused only for a sender whose ToString ends with
            // that caption.
            if (sender.ToString().EndsWith("Net Chargeable Gain From 1st October 2010"))
            {
                txt_chargegainblowrtself_cy.Focus();
            }
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

        private void txt_chargegainamidrtself_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            SumNetChargeableGainSelf();
        }

        private void txt_chargegainamidrtspouse_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            SumNetChargeableGainSpouse();
        }

        /// <summary>
        /// Opens an empty relief entry under the next free TaxationNo: it takes the stored maximum
        /// for this client, tax year ID and year, then adds one. For example, a maximum of 3 makes
        /// GetData load number 4. BriteRel.Validate is cleared before this.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            BriteRel.Validate = false;
            intTaxationNo = objCapitalGainsTaxationDBL.FetchCapitalGainsMaxTaxationNO(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // Adding one gives a TaxationNo that no stored row for this client and year uses yet,
            // provided FetchCapitalGainsMaxTaxationNO returns the current maximum.
            intTaxationNo = intTaxationNo + 1;
            GetData(intTaxationNo);
            pnl_Link.Visible = false;
            PanelVisibleFalse();
            // The browse grid and the entry panel are toggled opposite each other, so only one of
            // the two relief views is visible at a time.
            pnl_DoubleTaxationBrw.Visible = false;
            pnl_DoubleTaxation.Visible = true;
            pnl_DoubleTaxation.Top = 18;
            pnl_Body.Width = pnl_DoubleTaxation.Width + pnl_DoubleTaxation.Left;
            pnl_Body.Height = pnl_DoubleTaxation.Top + pnl_DoubleTaxation.Height;
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

        /// <summary>
        /// Shows the relief browse grid. Unlike linkLabel5_Click, it does not call SaveData before
        /// switching panels.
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
        /// Reloads the relief rows for the current client, tax year ID and year. It binds them to
        /// grdTaxation, puts the cell focus on the first row's country column, and enables Edit and
        /// Delete only when the grid has rows. It then rebuilds arCapitalGainsTaxation from the
        /// same DataTable and stores the current maximum TaxationNo in intTaxationNo. That value is
        /// the maximum itself, not the next free number.
        /// </summary>
        public void LoadTradeDetails()
        {
            DataTable dt = new DataTable();
            dt = objCapitalGainsTaxationDBL.FetchGridData(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            grdTaxation.DataSource = dt;
            grdTaxationView.SelectCell(0, col_countryself);
            if (grdTaxationView.RowCount == 0)
            {
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
            else
            {
                btnEdit.Enabled = true;
                btnDelete.Enabled = true;
            }
            // The list is cleared before refilling, so after each load it mirrors the table row
            // for row with no duplicates from an earlier load.
            arCapitalGainsTaxation.Clear();
            clsPTaxCapitalGainsTaxation obj_Capital = null;
            foreach (DataRow drow in dt.Rows)
            {
                obj_Capital = new clsPTaxCapitalGainsTaxation();
                obj_Capital.ClientID = BriteRel.ClientID;
                obj_Capital.PTaxYearID = BriteRel.PTaxYearID;
                obj_Capital.countryself = drow["countryself"].ToString();
                obj_Capital.countryspouse = drow["countryspouse"].ToString();
                // Amounts and the key go through SetDoubleValue and SetIntegerValue, so a null or
                // unparsable cell becomes 0 here instead of raising an exception.
                obj_Capital.amountofgainself = SetDoubleValue(drow["amountofgainself"]);
                obj_Capital.amountofgainspouse = SetDoubleValue(drow["amountofgainspouse"]);
                obj_Capital.amountforeigntaxreliefself = SetDoubleValue(drow["amountforeigntaxreliefself"]);
                obj_Capital.amountforeigntaxreliefspouse = SetDoubleValue(drow["amountforeigntaxreliefspouse"]);
                obj_Capital.TaxationNo = SetIntegerValue(drow["TaxationNo"]);
                arCapitalGainsTaxation.Add(obj_Capital);
                obj_Capital = null;
            }
            intTaxationNo = objCapitalGainsTaxationDBL.FetchCapitalGainsMaxTaxationNO(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
        }

        /// <summary>
        /// Converts a cell value to int with Convert.ToInt32, returning 0 whenever the conversion
        /// throws. DBNull, text that is not a number, and values out of Int32 range therefore all
        /// give 0. A null reference also gives 0, because Convert.ToInt32(object) maps null to 0.
        /// Fractional numbers round to the nearest even integer, so 2.5 gives 2 and 3.5 gives 4.
        /// </summary>
        private static int SetIntegerValue(object Val)
        {
            int rValue = 0;
            try
            {
                rValue = Convert.ToInt32(Val);
            }
            catch
            {
            }
            return rValue;
        }

        /// <summary>
        /// Opens the focused grid row for editing. It reads that row's TaxationNo and loads it
        /// through GetData. It returns at once when the grid is empty, so no row lookup is
        /// attempted.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (grdTaxationView.RowCount == 0) { return; }
            // Convert.ToInt32 here is not wrapped in SetIntegerValue, so a TaxationNo cell that
            // cannot convert throws instead of becoming 0.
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

        /// <summary>
        /// Deletes the focused relief row after a Yes/No prompt. It then returns to the browse grid
        /// whether the user answers Yes or No. BriteRel.Validate stays true only while the prompt
        /// and deletion run, and is set back to false before the panel switch.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (grdTaxationView.RowCount == 0)
            {
                return;
            }
            BriteRel.Validate = true;
            intTaxationNo = Convert.ToInt32(grdTaxationView.GetRowCellValue(grdTaxationView.FocusedRowHandle, col_TaxationNo).ToString());
            if (DialogResult.Yes == MessageBox.Show("Do you want to delete the Taxation Relief for this Country ?", "Information", MessageBoxButtons.YesNo, MessageBoxIcon.Information))
            {
                objCapitalGainsTaxation = new clsPTaxCapitalGainsTaxation();
                // After deletion, LoadTradeDetails refreshes both the grid and
                // arCapitalGainsTaxation. boolChange is cleared so the reload is not counted as a
                // user edit. GetData then loads the deleted TaxationNo, and CallCheckStatus runs
                // last.
                objCapitalGainsTaxationDBL.DeleteCapitalGainsRecords(intTaxationNo, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                LoadTradeDetails();
                boolChange = false;
                GetData(intTaxationNo);
                CallCheckStatus();
            }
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

        private void txt_countryself_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        private void panelControl17_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Rejects digit keys in the country box. A single-character digit such as "7" parses, so
        /// e.Handled is set and the key is discarded. A letter such as "A" makes Convert.ToInt32
        /// throw, and the empty catch lets the key through.
        /// </summary>
        private void txt_countryself_cy_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                int intval = Convert.ToInt32(e.KeyChar.ToString());
                e.Handled = true;
            }
            catch
            { }
        }

        /// <summary>
        /// Same digit filter as the self country box, applied to the spouse country box.
        /// </summary>
        private void txt_countryspouse_cy_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                int intval = Convert.ToInt32(e.KeyChar.ToString());
                e.Handled = true;
            }
            catch
            { }
        }

        /// <summary>
        /// The election checkboxes only mark the form as changed; they do not trigger any
        /// recalculation.
        /// </summary>
        private void chk_eleccgtself_CheckedChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }


        private void chk_eleccgtspouse_CheckedChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        private void txt_chargeadisposalbusinessassetself_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            SumNetChargeableGainSelf();
        }

        private void txt_chargeadisposalbusinessassetspouse_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            SumNetChargeableGainSpouse();
        }

        private void txt_chargebdisposalbusinessassetself_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            SumNetChargeableGainSelf();
        }

        private void txt_chargebdisposalbusinessassetspouse_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            SumNetChargeableGainSpouse();
        }

        /// <summary>
        /// Re-themes the panel each time its visibility changes. The sender is cast to
        /// PanelControl, so this handler can only be attached to PanelControl instances; any other
        /// sender type throws InvalidCastException.
        /// </summary>
        private void panelControl5_VisibleChanged(object sender, EventArgs e)
        {
            CheckTheme((PanelControl)sender);
        }

        #region Connected Person

        /// <summary>
        /// Binds the connected-person rows and sets the grid and buttons from the row count and the
        /// return status. Three checks run in order: whether rows exist (Edit, Delete and Cancel
        /// need at least one row), the 20-row cap, and finally the lock status. Because the lock
        /// runs last, it overrides the enables set before it.
        /// </summary>
        private void FillConnectedPerson()
        {
            DataTable dt = new DataTable();
            dt = objConnectedPersonDBL.FetchGridData(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            // When MaritalStatus returns 0, columns at indexes 1, 3 and 5 are hidden. Nothing in
            // this method makes them visible again when the status is nonzero.
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
            {
                grd_ConnectedPerson.Columns[1].Visible = false;
                grd_ConnectedPerson.Columns[3].Visible = false;
                grd_ConnectedPerson.Columns[5].Visible = false;
            }
            grdView_ConnectedPerson.DataSource = dt;

            if (dt.Rows.Count > 0)
            {
                btnAdd_ConnectedPerson.Enabled = true;
                btn_EditConnectedPerson.Enabled = true;
                btn_delConnectedPerson.Enabled = true;
                btn_CancelConnectedPerson.Enabled = true;
                // The edit button's caption is reset to "Edit" whenever rows exist.
                btn_EditConnectedPerson.Text = "Edit";
            }
            else
            {
                btnAdd_ConnectedPerson.Enabled = true;
                btn_EditConnectedPerson.Enabled = false;
                btn_delConnectedPerson.Enabled = false;
                btn_CancelConnectedPerson.Enabled = false;
            }
            // 20 rows is the cap, also enforced in btnAdd_ConnectedPerson_Click. At 20 or more
            // rows, Add and the two entry panels are disabled. Below 20, the panels are re-enabled
            // but Add keeps the value set above.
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
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
            {
                DisabledCurrentYearDetails();
                boolChange = false;
            }
        }
        /// <summary>
        /// Adds a connected person. IsConnectedPersonSaved is cleared when every name and reference
        /// box is blank and both loss amounts parse to 0. The stored row count is then checked
        /// against the cap of 20, and SetConnectedPerson runs before SaveConnectedPerson.
        /// </summary>
        private void btnAdd_ConnectedPerson_Click(object sender, EventArgs e)
        {
            if (txt_connectedpersonname_cy.Text.Trim() == "" && txt_connectedpersontaxreference_cy.Text.Trim() == "" && SetDoubleValue(txt_connectedpersonloss_cy.Text) == 0
                && txt_connectedpersonnamespouse_cy.Text.Trim() == "" && txt_connectedpersontaxreferencespouse_cy.Text.Trim() == "" && SetDoubleValue(txt_connectedpersonlossspouse_cy.Text) == 0)
            {
                IsConnectedPersonSaved = false;
            }
            try
            {
                DataTable dt = new DataTable();
                dt = objConnectedPersonDBL.FetchGridData(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // At 20 or more stored rows, a message is shown and the method returns before
                // SetConnectedPerson and SaveConnectedPerson run.
                if (dt.Rows.Count >= 20)
                {
                    RelateMessage.MsgInformation("Cannot Add more than 20 Connected Persons.");
                    return;
                }
            }
            catch { }
            SetConnectedPerson();
            SaveConnectedPerson();
        }


        #endregion

    }
}
