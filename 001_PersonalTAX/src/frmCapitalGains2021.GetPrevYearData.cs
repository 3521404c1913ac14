/*
 * Loads the client's previous-year capital gains record onto this form and saves the current
 * year's capital gains data. GetPrevYearData replaces the shared objCapitalGains field with the
 * fetched record and copies each value into its matching "_ly" control, turning numbers, dates and
 * yes/no flags into display text. SaveData runs only when boolChange is set. It recalculates,
 * gathers and validates the form, then saves objCapitalGains under the current year's IDs. After
 * that it saves the non-blank foreign taxation rows held in arCapitalGainsTaxation, clears that
 * list and the change flag, and can also save the connected person. Both methods work on the same
 * objCapitalGains field, so SaveData stamps it with the current ClientID and PTaxYearID before
 * writing, even if it last held the previous year's record.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;

namespace Personal_TAX
{
    public partial class frmCapitalGains2021 : frm_Master
    {
        /// <summary>
        /// Fills the last-year ("_ly") controls from the record stored under
        /// BriteRel.LastYrPTaxYearID; it writes to controls only and saves nothing.
        /// </summary>
        public void GetPrevYearData()
        {
            // Runs on the object that is about to be replaced, before the fetch overwrites the
            // field reference.
            objCapitalGains.InitDatabaseField();
            // The fetched record takes the place of the form's objCapitalGains instance, so any
            // current-year values held in that object are no longer reachable through this field
            // afterwards.
            objCapitalGains = objCapitalGainsDBL.FetchPrevYearRecord(BriteRel.ClientID,
                BriteRel.LastYrPTaxYearID, BriteRel.ConnectionString,BriteRel.TaxYear);

                // Money fields use "#,###,###,###", which has no zero placeholder and no decimals:
                // 1234567 shows as "1,234,567", and 0 shows as an empty box, not "0".
                txt_agriaggconsid_ly.Text = objCapitalGains.agriaggconsid.ToString("#,###,###,###").ToString();
                // Count fields use "#####", so 3 shows as "3" and 0 leaves the box empty.
                txt_agricultural_ly.Text = objCapitalGains.agricultural.ToString("#####").ToString();
                // Acreage keeps up to three decimals with no leading zero: 12.5 shows "12.5", 0.25
                // shows ".25", 1.23456 rounds to "1.235", and 0 shows nothing.
                txt_agriculturalacreage_ly.Text = objCapitalGains.agriculturalacreage.ToString("########.###").ToString();
                txt_amountconsiderationself_ly.Text = objCapitalGains.amountconsiderationself.ToString("#,###,###,###").ToString();
                txt_amountconsiderationspouse_ly.Text = objCapitalGains.amountconsiderationspouse.ToString("#,###,###,###").ToString();
                txt_chargeablegainspouse_ly.Text = objCapitalGains.chargeablegainspouse.ToString("#,###,###,###").ToString();
                txt_chargegainahighrtself_ly.Text = objCapitalGains.chargegainahighrtself.ToString("#,###,###,###").ToString();
                txt_chargegainahighrtspouse_ly.Text = objCapitalGains.chargegainahighrtspouse.ToString("#,###,###,###").ToString();
                txt_chargegainalowrtself_ly.Text = objCapitalGains.chargegainalowrtself.ToString("#,###,###,###").ToString();
                txt_chargegainalowrtspouse_ly.Text = objCapitalGains.chargegainalowrtspouse.ToString("#,###,###,###").ToString();
                txt_chargegainbhighrtself_ly.Text = objCapitalGains.chargegainbhighrtself.ToString("#,###,###,###").ToString();
                txt_chargegainbhighrtspouse_ly.Text = objCapitalGains.chargegainbhighrtspouse.ToString("#,###,###,###").ToString();
                txt_chargegainblowrtself_ly.Text = objCapitalGains.chargegainblowrtself.ToString("#,###,###,###").ToString();
                txt_chargegainblowrtspouse_ly.Text = objCapitalGains.chargegainblowrtspouse.ToString("#,###,###,###").ToString();
                txt_commercial_ly.Text = objCapitalGains.commercial.ToString("#####").ToString();
                txt_commercialaggconsid_ly.Text = objCapitalGains.commercialaggconsid.ToString("#,###,###,###").ToString();
                txt_devaggconsid_ly.Text = objCapitalGains.devaggconsid.ToString("#,###,###,###").ToString();
                txt_developmentland_ly.Text = objCapitalGains.developmentland.ToString("#####").ToString();
                txt_developmentlandacreage_ly.Text = objCapitalGains.developmentlandacreage.ToString("########.###").ToString();
                txt_disposalsitechildself_ly.Text = objCapitalGains.disposalsitechildself.ToString("#,###,###,###").ToString();
                txt_disposalsitechildspouse_ly.Text = objCapitalGains.disposalsitechildspouse.ToString("#,###,###,###").ToString();
                txt_exemptionspouse_ly.Text = objCapitalGains.exemptionspouse.ToString("#,###,###,###").ToString();
                txt_foreignlife_ly.Text = objCapitalGains.foreignlife.ToString("#####").ToString();
                txt_foreignlifeaggconsid_ly.Text = objCapitalGains.foreignlifeaggconsid.ToString("#,###,###,###").ToString();
                txt_foreignlifeaself_ly.Text = objCapitalGains.foreignlifeaself.ToString("#,###,###,###").ToString();
                txt_foreignlifeaspouse_ly.Text = objCapitalGains.foreignlifeaspouse.ToString("#,###,###,###").ToString();
                txt_foreignlifebself_ly.Text = objCapitalGains.foreignlifebself.ToString("#,###,###,###").ToString();
                txt_foreignlifebspouse_ly.Text = objCapitalGains.foreignlifebspouse.ToString("#,###,###,###").ToString();
                txt_foreignlifehighrtspouse_ly.Text = objCapitalGains.foreignlifehighrtspouse.ToString("#,###,###,###").ToString();
                txt_gainspouse_ly.Text = objCapitalGains.gainspouse.ToString("#,###,###,###").ToString();
                txt_losscarriedforwardspouse_ly.Text = objCapitalGains.losscarriedforwardspouse.ToString("#,###,###,###").ToString();
                txt_lossforwardspouse_ly.Text = objCapitalGains.lossforwardspouse.ToString("#,###,###,###").ToString();
                txt_lossspouse_ly.Text = objCapitalGains.lossspouse.ToString("#,###,###,###").ToString();
                txt_offshorefundshighrt_ly.Text = objCapitalGains.offshorefundshighrt.ToString("#####").ToString();
                txt_offshorefundshighrtaggconsid_ly.Text = objCapitalGains.offshorefundshighrtaggconsid.ToString("#,###,###,###").ToString();
                txt_otherassets_ly.Text = objCapitalGains.otherassets.ToString("#####").ToString();
                txt_otherassetsaggconsid_ly.Text = objCapitalGains.otherassetsaggconsid.ToString("#,###,###,###").ToString();
                txt_previousgainsrolledoverspouse_ly.Text = objCapitalGains.previousgainsrolledoverspouse.ToString("#,###,###,###").ToString();
                txt_residential_ly.Text = objCapitalGains.residential.ToString("#####").ToString();
                txt_residentialaggconsid_ly.Text = objCapitalGains.residentialaggconsid.ToString("#,###,###,###").ToString();
                txt_residentreliefamount_ly.Text = objCapitalGains.residentreliefamount.ToString("#,###,###,###").ToString();
                txt_residentreliefamountspouse_ly.Text = objCapitalGains.residentreliefspouse.ToString("#,###,###,###").ToString();
                txt_retirementrelieffamilyamount_ly.Text = objCapitalGains.retirementrelieffamilyamount.ToString("#,###,###,###").ToString();
                txt_retirementrelieffamilyamountspouse_ly.Text = objCapitalGains.retirementrelieffamilyamountspouse.ToString("#,###,###,###").ToString();
                txt_retirementreliefotheramount_ly.Text = objCapitalGains.retirementreliefotheramount.ToString("#,###,###,###").ToString();
                txt_retirementreliefotheramountspouse_ly.Text = objCapitalGains.retirementreliefotheramountspouse.ToString("#,###,###,###").ToString();
                txt_sharesexchanged_ly.Text = objCapitalGains.sharesexchanged.ToString("#####").ToString();
                txt_sharesexchangedaggconsid_ly.Text = objCapitalGains.sharesexchangedaggconsid.ToString("#,###,###,###").ToString();
                txt_sharesquotedaggconsid_ly.Text = objCapitalGains.sharesquotedaggconsid.ToString("#,###,###,###").ToString();
                txt_sharesunquotedaggconsid_ly.Text = objCapitalGains.sharesunquotedaggconsid.ToString("#,###,###,###").ToString();
                txt_totalconsid_ly.Text = objCapitalGains.totalconsid.ToString("#,###,###,###").ToString();
                txt_chargeablegainself_ly.Text = objCapitalGains.chargeablegainself.ToString("#,###,###,###").ToString();
                txt_exemptionself_ly.Text = objCapitalGains.exemptionself.ToString("#,###,###,###").ToString();
                txt_foreignlifehighrt_ly.Text = objCapitalGains.foreignlifehighrt.ToString("#,###,###,###").ToString();
                txt_gainself_ly.Text = objCapitalGains.gainself.ToString("#,###,###,###").ToString();
                txt_losscarriedforwardself_ly.Text = objCapitalGains.losscarriedforwardself.ToString("#,###,###,###").ToString();
                txt_lossforwardself_ly.Text = objCapitalGains.lossforwardself.ToString("#,###,###,###").ToString();
                txt_lossself_ly.Text = objCapitalGains.lossself.ToString("#,###,###,###").ToString();
                txt_previousgainsrolledoverself_ly.Text = objCapitalGains.previousgainsrolledoverself.ToString("#,###,###,###").ToString();
                // The free-text "other, specify" values are copied as they are, with no
                // formatting.
                medit_otherspecifyly.Text = objCapitalGains.otherspecify;
                medit_otherspecifyspouse_ly.Text = objCapitalGains.otherspecifyspouse;
                txt_venturefuncapaggconsid_ly.Text = objCapitalGains.venturefuncapaggconsid.ToString("#,###,###,###").ToString();
                txt_chargegainamidrtself_ly.Text = objCapitalGains.chargegainamidrtself.ToString("#,###,###,###").ToString();
                txt_chargegainamidrtspouse_ly.Text = objCapitalGains.chargegainamidrtspouse.ToString("#,###,###,###").ToString();
                txt_chargegainbmidrtself_ly.Text = objCapitalGains.chargegainbmidrtself.ToString("#,###,###,###").ToString();
                txt_chargegainbmidrtspouse_ly.Text = objCapitalGains.chargegainbmidrtspouse.ToString("#,###,###,###").ToString();
                // From here on, most amounts use "#,###,###,##0". The final 0 placeholder makes a
                // zero value show as "0", unlike the fields above, where zero leaves the box
                // blank.
                txt_chargeacpoself_ly.Text = objCapitalGains.chargeacpoself.ToString("#,###,###,##0").ToString();
                txt_chargeacpospouse_ly.Text = objCapitalGains.chargeacpospouse.ToString("#,###,###,##0").ToString();
                txt_chargearezoneself_ly.Text = objCapitalGains.chargearezoneself.ToString("#,###,###,##0").ToString();
                txt_chargearezonespouse_ly.Text = objCapitalGains.chargearezonespouse.ToString("#,###,###,##0").ToString();
                txt_chargebcpoself_ly.Text = objCapitalGains.chargebcpoself.ToString("#,###,###,##0").ToString();
                txt_chargebcpospouse_ly.Text = objCapitalGains.chargebcpospouse.ToString("#,###,###,##0").ToString();
                txt_chargebrezoneself_ly.Text = objCapitalGains.chargebrezoneself.ToString("#,###,###,##0").ToString();
                txt_chargebrezonespouse_ly.Text = objCapitalGains.chargebrezonespouse.ToString("#,###,###,##0").ToString();
                // Convert.ToDateTime(null) returns DateTime.MinValue, so that value is treated as
                // "no disposal date" and clears the box. Any other date is shown in the current
                // culture's short date format, without its time.
                if(objCapitalGains.chargeacpodatedisposalself != (Convert.ToDateTime(null)))
                {
                    dt_chargeacpodatedisposalself_ly.Text = objCapitalGains.chargeacpodatedisposalself.Date.ToShortDateString();
                }
                else
                {
                    // The text is cleared explicitly so the box does not keep a date from an
                    // earlier load when the record has none.
                    dt_chargeacpodatedisposalself_ly.Text = "";
                }
                if (objCapitalGains.chargeacpodatedisposalspouse != (Convert.ToDateTime(null)))
                {
                    dt_chargeacpodatedisposalspouse_ly.Text = objCapitalGains.chargeacpodatedisposalspouse.Date.ToShortDateString();
                }
                else
                {
                    dt_chargeacpodatedisposalspouse_ly.Text = "";
                }
                if (objCapitalGains.chargebcpodatedisposalself != (Convert.ToDateTime(null)))
                {
                    dt_chargebcpodatedisposalself_ly.Text = objCapitalGains.chargebcpodatedisposalself.Date.ToShortDateString();
                }
                else
                {
                    dt_chargebcpodatedisposalself_ly.Text = "";
                }
                if (objCapitalGains.chargebcpodatedisposalspouse != (Convert.ToDateTime(null)))
                {
                    dt_chargebcpodatedisposalspouse_ly.Text = objCapitalGains.chargebcpodatedisposalspouse.Date.ToShortDateString();
                }
                else
                {
                    dt_chargebcpodatedisposalspouse_ly.Text = "";
                }
                txt_chargeadisposalbusinessassetself_ly.Text = objCapitalGains.chargeadisposalbusinessassetself.ToString("#,###,###,##0").ToString();
                txt_chargeadisposalbusinessassetspouse_ly.Text = objCapitalGains.chargeadisposalbusinessassetspouse.ToString("#,###,###,##0").ToString();
                txt_chargebdisposalbusinessassetself_ly.Text = objCapitalGains.chargebdisposalbusinessassetself.ToString("#,###,###,##0").ToString();
                txt_chargebdisposalbusinessassetspouse_ly.Text = objCapitalGains.chargebdisposalbusinessassetspouse.ToString("#,###,###,##0").ToString();
                txt_chargeablegainsyear_ly.Text = objCapitalGains.chargeablegainsyear.ToString("#,###,###,##0").ToString();
                txt_chargeablegainsyearspouse_ly.Text = objCapitalGains.chargeablegainsyearspouse.ToString("#,###,###,##0").ToString();
                txt_lossesinyear_ly.Text = objCapitalGains.lossesinyear.ToString("#,###,###,##0").ToString();
                txt_lossesinyearspouse_ly.Text = objCapitalGains.lossesinyearspouse.ToString("#,###,###,##0").ToString();
                txt_gainrelievedunders604a_ly.Text = objCapitalGains.gainrelievedunders604a.ToString("#,###,###,##0").ToString();
                txt_gainrelievedunders604aspouse_ly.Text = objCapitalGains.gainrelievedunders604aspouse.ToString("#,###,###,##0").ToString();
                // The year of claim is assigned through the combo's Text with a plain ToString(),
                // so the stored value appears as text rather than being chosen by index.
                cmb_yearOfClaimSelf_ly.Text = objCapitalGains.yearOfClaimSelf.ToString();
                cmb_yearOfClaimSpouse_ly.Text = objCapitalGains.yearOfClaimSpouse.ToString();
                txt_considerationPaidWhenAcquiredSelf_ly.Text = objCapitalGains.considerationPaidWhenAcquiredSelf.ToString("#,###,###,##0").ToString();
                txt_considerationPaidWhenAcquiredSpouse_ly.Text = objCapitalGains.considerationPaidWhenAcquiredSpouse.ToString("#,###,###,##0").ToString();
                txt_considerationOnSaleSelf_ly.Text = objCapitalGains.considerationOnSaleSelf.ToString("#,###,###,##0").ToString();
                txt_considerationOnSaleSpouse_ly.Text = objCapitalGains.considerationOnSaleSpouse.ToString("#,###,###,##0").ToString();
                txt_considerationOtherQualifyingLandSelf_ly.Text = objCapitalGains.considerationOtherQualifyingLandSelf.ToString("#,###,###,##0").ToString();
                txt_considerationOtherQualifyingLandSpouse_ly.Text = objCapitalGains.considerationOtherQualifyingLandSpouse.ToString("#,###,###,##0").ToString();
                txt_caseOfExchangeOfQualifyingLandMarketValueSelf_ly.Text = objCapitalGains.caseOfExchangeOfQualifyingLandMarketValueSelf.ToString("#,###,###,##0").ToString();
                txt_caseOfExchangeOfQualifyingLandMarketValueSpouse_ly.Text = objCapitalGains.caseOfExchangeOfQualifyingLandMarketValueSpouse.ToString("#,###,###,##0").ToString();
                txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf_ly.Text = objCapitalGains.caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf.ToString("#,###,###,##0").ToString();
                txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse_ly.Text = objCapitalGains.caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse.ToString("#,###,###,##0").ToString();
                txt_incidentalCostsAcquisitionQualifyingLandSelf_ly.Text = objCapitalGains.incidentalCostsAcquisitionQualifyingLandSelf.ToString("#,###,###,##0").ToString();
                txt_incidentalCostsAcquisitionQualifyingLandSpouse_ly.Text = objCapitalGains.incidentalCostsAcquisitionQualifyingLandSpouse.ToString("#,###,###,##0").ToString();
                txt_incidentalCostsSaleQualifyingLandSelf_ly.Text = objCapitalGains.incidentalCostsSaleQualifyingLandSelf.ToString("#,###,###,##0").ToString();
                txt_incidentalCostsSaleQualifyingLandSpouse_ly.Text = objCapitalGains.incidentalCostsSaleQualifyingLandSpouse.ToString("#,###,###,##0").ToString();
                txt_incidentalCostsExchangeQualifyingLandSelf_ly.Text = objCapitalGains.incidentalCostsExchangeQualifyingLandSelf.ToString("#,###,###,##0").ToString();
                txt_incidentalCostsExchangeQualifyingLandSpouse_ly.Text = objCapitalGains.incidentalCostsExchangeQualifyingLandSpouse.ToString("#,###,###,##0").ToString();
                txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf_ly.Text = objCapitalGains.incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf.ToString("#,###,###,##0").ToString();
                txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse_ly.Text = objCapitalGains.incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse.ToString("#,###,###,##0").ToString();
                txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf_ly.Text = objCapitalGains.incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf.ToString("#,###,###,##0").ToString();
                txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse_ly.Text = objCapitalGains.incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse.ToString("#,###,###,##0").ToString();
                txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf_ly.Text = objCapitalGains.chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf.ToString("#,###,###,##0").ToString();
                txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse_ly.Text = objCapitalGains.chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse.ToString("#,###,###,##0").ToString();
                txt_gainRelievedUnderS604bSelf_ly.Text = objCapitalGains.gainRelievedUnderS604bSelf.ToString("#,###,###,##0").ToString();
                // The Self relief amount fills two controls, txt_gainRelievedUnderS604bSelf_ly and
                // txt_Amountgainrelievedunders604BSelf_ly, which therefore always show the same
                // text. The Spouse pair below works the same way.
                txt_Amountgainrelievedunders604BSelf_ly.Text = objCapitalGains.gainRelievedUnderS604bSelf.ToString("#,###,###,##0").ToString();
                txt_gainRelievedUnders604bSpouse_ly.Text = objCapitalGains.gainRelievedUnders604bSpouse.ToString("#,###,###,##0").ToString();
                txt_Amountgainrelievedunders604BSpouse_ly.Text = objCapitalGains.gainRelievedUnders604bSpouse.ToString("#,###,###,##0").ToString();
                txt_chargeableGainNetOfS604bReliefSelf_ly.Text = objCapitalGains.chargeableGainNetOfS604bReliefSelf.ToString("#,###,###,##0").ToString();
                txt_chargeableGainNetOfS604bReliefSpouse_ly.Text = objCapitalGains.chargeableGainNetOfS604bReliefSpouse.ToString("#,###,###,##0").ToString();

                // Yes/no flags are stored as text. After trimming and upper-casing, only "YES" (so
                // " yes " also counts) selects index 1; any other value, including an empty one,
                // selects index 0.
                if(objCapitalGains.transactionOccuredWithin24mPeriodSelf.ToString().Trim().ToUpper() == "YES")
                {
                    rdgrp_transactionOccuredWithin24mPeriodSelf_ly.SelectedIndex = 1;
                }
                else
                {
                    rdgrp_transactionOccuredWithin24mPeriodSelf_ly.SelectedIndex = 0;
                }

                if (objCapitalGains.transactionOccuredWithin24mPeriodSpouse.ToString().Trim().ToUpper() == "YES")
                {
                    rdgrp_transactionOccuredWithin24mPeriodSpouse_ly.SelectedIndex = 1;
                }
                else
                {
                    rdgrp_transactionOccuredWithin24mPeriodSpouse_ly.SelectedIndex = 0;
                }

                if (objCapitalGains.farmRestructuringCertificateIssuedSelf.ToString().Trim().ToUpper() == "YES")
                {
                    rdgrp_farmRestructuringCertificateIssuedSelf_ly.SelectedIndex = 1;
                }
                else
                {
                    rdgrp_farmRestructuringCertificateIssuedSelf_ly.SelectedIndex = 0;
                }

                if (objCapitalGains.farmRestructuringCertificateIssuedSpouse.ToString().Trim().ToUpper() == "YES")
                {
                    rdgrp_farmRestructuringCertificateIssuedSpouse_ly.SelectedIndex = 1;
                }
                else
                {
                    rdgrp_farmRestructuringCertificateIssuedSpouse_ly.SelectedIndex = 0;
                }
                // The certificate reference numbers are copied with a plain ToString() and no
                // number format, so leading zeros or separators are not added.
                txt_farmRestructuringCertificateReferenceNumberSelf_ly.Text = objCapitalGains.farmRestructuringCertificateReferenceNumberSelf.ToString();
                txt_farmRestructuringCertificateReferenceNumberSpouse_ly.Text = objCapitalGains.farmRestructuringCertificateReferenceNumberSpouse.ToString();
                //adding of capital gain and accumulated loss carried fw
                txt_chargegainaentrepreviousself_ly.Text = objCapitalGains.chargegainaentrepreviousself.ToString();
                // These carried-forward gain and loss fields, like the one just above, use a plain
                // ToString() without the "#,##0" formats used elsewhere, so a zero shows as "0"
                // and decimals appear unrounded.
                txt_chargegainaentrepreviousspouse_ly.Text = objCapitalGains.chargegainaentrepreviousspouse.ToString();
                txt_curlossprioryearcarriedfwself_ly.Text = objCapitalGains.curlossprioryearcarriedfwself.ToString();
                txt_curlossprioryearcarriedfwspouse_ly.Text = objCapitalGains.curlossprioryearcarriedfwspouse.ToString();
                txt_unusedlossprioryearcarriedfwself_ly.Text = objCapitalGains.unusedlossprioryearcarriedfwself.ToString();
                txt_unusedlossprioryearcarriedfwspouse_ly.Text = objCapitalGains.unusedlossprioryearcarriedfwspouse.ToString();
                // InitDatabaseField runs here on the fetched object, after every value it held has
                // already been copied into the controls.
                objCapitalGains.InitDatabaseField();
        }

        /// <summary>
        /// Saves only when the form is flagged as changed. Each validation failure returns early
        /// and leaves boolChange and arCapitalGainsTaxation untouched, so a later call can try the
        /// save again.
        /// </summary>
        public void SaveData()
        {
            // When boolChange is false, the whole method does nothing, including the taxation rows
            // and the connected person.
            if (boolChange == true)
            {
                // The total consideration is recalculated before SetData, so the figure written
                // into objCapitalGains reflects the current inputs.
                calculatetotalconsid();
                SetData();
                validateCPO();
                // validateDTR clears ValidateAll on success, so a CPO failure stops the save here.
                if (ValidateAll == true)
                {
                    return;
                }

                // validateDTR reports failure through its return value rather than through the
                // ValidateAll flag.
                if (validateDTR() == false)
                {
                    return;
                }

                // ValidateAll is read again after validateDTR, so the save also stops if the flag
                // is true at this point, whichever call set it.
                if (ValidateAll == true)
                {
                    return;
                }
                // The record is stamped with the current year's IDs before saving. This matters
                // because objCapitalGains may have last been loaded by GetPrevYearData from the
                // previous year's record.
                objCapitalGains.ClientID = BriteRel.ClientID;
                objCapitalGains.PTaxYearID = BriteRel.PTaxYearID;

                // The main capital gains record is written before any taxation row, so those rows
                // are saved only when every validation above has passed.
                objCapitalGainsDBL.SaveCapitalGainsRecords(
                    objCapitalGains, BriteRel.TaxYear,BriteRel.ConnectionString);

                //Capital Gains Taxation
                PT_BusinessLayer.clsPTaxCapitalGainsTaxation objTaxation = null;

                // Each pending taxation row is filtered by client and tax year, and only rows
                // belonging to the current ClientID and PTaxYearID are considered.
                for (int i = 0; i < arCapitalGainsTaxation.Count; i++)
                {
                    if (((PT_BusinessLayer.clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).ClientID == BriteRel.ClientID &&
                       ((PT_BusinessLayer.clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).PTaxYearID == BriteRel.PTaxYearID)
                    {
                        // A row is skipped only when both country fields equal "" and all four
                        // amounts equal 0.00. For example, a row whose countryself is empty but
                        // whose amountofgainself is 500 is still saved.
                        if (((PT_BusinessLayer.clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).countryself == "" &&
                        ((PT_BusinessLayer.clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).countryspouse == "" &&
                        ((PT_BusinessLayer.clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).amountofgainself == 0.00 &&
                        ((PT_BusinessLayer.clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).amountofgainspouse == 0.00 &&
                        ((PT_BusinessLayer.clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).amountforeigntaxreliefself == 0.00 &&
                        ((PT_BusinessLayer.clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).amountforeigntaxreliefspouse == 0.00)
                        { }
                        else
                        {
                            // A fresh object is built for each saved row, copying the six data
                            // fields and the TaxationNo from the list entry and taking the IDs
                            // from BriteRel.
                            objTaxation = new PT_BusinessLayer.clsPTaxCapitalGainsTaxation();
                            objTaxation.ClientID = BriteRel.ClientID;
                            objTaxation.PTaxYearID = BriteRel.PTaxYearID;
                            objTaxation.countryself = ((PT_BusinessLayer.clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).countryself;
                            objTaxation.countryspouse = ((PT_BusinessLayer.clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).countryspouse;
                            objTaxation.amountofgainself = ((PT_BusinessLayer.clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).amountofgainself;
                            objTaxation.amountofgainspouse = ((PT_BusinessLayer.clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).amountofgainspouse;
                            objTaxation.amountforeigntaxreliefself = ((PT_BusinessLayer.clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).amountforeigntaxreliefself;
                            objTaxation.amountforeigntaxreliefspouse = ((PT_BusinessLayer.clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).amountforeigntaxreliefspouse;
                            objTaxation.TaxationNo = ((PT_BusinessLayer.clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).TaxationNo;
                            // TaxationNo is passed alongside the object and is the only per-row
                            // key given to the data layer here.
                            objCapitalGainsTaxationDBL.SaveCapitalGainsRecords(
                                objTaxation,objTaxation.TaxationNo,
                                BriteRel.ConnectionString,
                                BriteRel.TaxYear);
                            // The reference is cleared after each save, so the next qualifying row
                            // always gets its own new object.
                            objTaxation = null;
                        }
                    }
                }
                // The whole list is emptied after the loop, including skipped blank rows and rows
                // for other clients or years, so a later save writes no taxation rows unless new
                // ones are added.
                arCapitalGainsTaxation.Clear();
               
                // Clearing the flag makes any further SaveData calls do nothing until the form is
                // marked as changed again.
                boolChange = false;

                // The connected person is saved only when IsConnectedPersonSaved is set;
                // SetConnectedPerson runs first, ahead of SaveConnectedPerson.
                if (IsConnectedPersonSaved)
                {
                    SetConnectedPerson();
                    SaveConnectedPerson();
                }
            }
        }
    }
}
