/*
 * Fills the form's last-year ("_ly") controls from the client's previous tax year capital gains
 * record, and writes the current year's capital gains entries back to the database.
 * GetPrevYearData replaces the shared objCapitalGains field with the fetched prior-year record. It
 * formats each value into a control, then calls InitDatabaseField on that object again. SaveData
 * runs only when boolChange is set: it recalculates the total, calls SetData, runs the CPO and DTR
 * checks, and stops on any failure before writing. On success it saves the main record under the
 * current year, then the matching foreign taxation rows held in arCapitalGainsTaxation. It then
 * empties that list, clears boolChange, and saves connected persons when IsConnectedPersonSaved is
 * set.
 */
#region " Imports "

using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PT_BusinessLayer;
using PT_WinDataLayer;
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

#endregion " Imports "

namespace Personal_TAX
{
    public partial class frmCapitalGains2018 : frm_Master
    {



        #region " Functions "

        #region " GetPrevYearData "

        /// <summary>
        /// This method shows the Capital gains data of the previous year selected
        /// </summary>
        public void GetPrevYearData()
        {
            // InitDatabaseField runs on the instance held before the fetch; the next line replaces
            // objCapitalGains with the object returned by FetchPrevYearRecord, so any later use of
            // the field sees that prior-year record instead.
            objCapitalGains.InitDatabaseField();

            // The prior year is chosen by BriteRel.LastYrPTaxYearID rather than PTaxYearID, with
            // BriteRel.TaxYear also passed. The result lands in the same shared field that
            // SaveData later stamps with the current ClientID and PTaxYearID and saves.
            objCapitalGains = objCapitalGainsDBL.FetchPrevYearRecord(BriteRel.ClientID, BriteRel.LastYrPTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // Amounts formatted with "#,###,###,###" get thousands separators and are rounded to
            // whole numbers. Because every placeholder is '#', a zero gives an empty string, so
            // the box stays blank rather than showing 0. Example: 1234567 shows as "1,234,567" and
            // 0 shows as "".
            txt_agriaggconsid_ly.Text = objCapitalGains.agriaggconsid.ToString("#,###,###,###").ToString();
            // "#####" adds no thousands separators and also gives an empty string for zero. Extra
            // digits are still written, so 12 shows as "12" and 123456 as "123456".
            txt_agricultural_ly.Text = objCapitalGains.agricultural.ToString("#####").ToString();
            // This pattern keeps up to three decimals with no trailing zeros and blanks a zero.
            // For example, 12.5 shows as "12.5" and 3.14159 as "3.142".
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
            // Same blank-on-zero "#####" pattern as the other fields formatted without grouping.
            txt_commercial_ly.Text = objCapitalGains.commercial.ToString("#####").ToString();
            txt_commercialaggconsid_ly.Text = objCapitalGains.commercialaggconsid.ToString("#,###,###,###").ToString();
            txt_devaggconsid_ly.Text = objCapitalGains.devaggconsid.ToString("#,###,###,###").ToString();
            txt_developmentland_ly.Text = objCapitalGains.developmentland.ToString("#####").ToString();
            // Development land acreage uses the same three-decimal pattern as agricultural
            // acreage.
            txt_developmentlandacreage_ly.Text = objCapitalGains.developmentlandacreage.ToString("########.###").ToString();
            txt_disposalsitechildself_ly.Text = objCapitalGains.disposalsitechildself.ToString("#,###,###,###").ToString();
            txt_disposalsitechildspouse_ly.Text = objCapitalGains.disposalsitechildspouse.ToString("#,###,###,###").ToString();
            txt_exemptionspouse_ly.Text = objCapitalGains.exemptionspouse.ToString("#,###,###,###").ToString();
            // The foreign life field itself uses "#####", while its consideration and self/spouse
            // amounts below use the grouped money pattern.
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
            // Offshore funds at the higher rate follow the same split: "#####" for the first field
            // and the grouped pattern for its aggregate consideration.
            txt_offshorefundshighrt_ly.Text = objCapitalGains.offshorefundshighrt.ToString("#####").ToString();
            txt_offshorefundshighrtaggconsid_ly.Text = objCapitalGains.offshorefundshighrtaggconsid.ToString("#,###,###,###").ToString();
            txt_otherassets_ly.Text = objCapitalGains.otherassets.ToString("#####").ToString();
            txt_otherassetsaggconsid_ly.Text = objCapitalGains.otherassetsaggconsid.ToString("#,###,###,###").ToString();
            txt_previousgainsrolledoverspouse_ly.Text = objCapitalGains.previousgainsrolledoverspouse.ToString("#,###,###,###").ToString();
            txt_residential_ly.Text = objCapitalGains.residential.ToString("#####").ToString();
            txt_residentialaggconsid_ly.Text = objCapitalGains.residentialaggconsid.ToString("#,###,###,###").ToString();
            txt_residentreliefamount_ly.Text = objCapitalGains.residentreliefamount.ToString("#,###,###,###").ToString();
            // The spouse residence relief box is filled from the field residentreliefspouse, whose
            // name differs from the control's name.
            txt_residentreliefamountspouse_ly.Text = objCapitalGains.residentreliefspouse.ToString("#,###,###,###").ToString();
            txt_retirementrelieffamilyamount_ly.Text = objCapitalGains.retirementrelieffamilyamount.ToString("#,###,###,###").ToString();
            txt_retirementrelieffamilyamountspouse_ly.Text = objCapitalGains.retirementrelieffamilyamountspouse.ToString("#,###,###,###").ToString();
            txt_retirementreliefotheramount_ly.Text = objCapitalGains.retirementreliefotheramount.ToString("#,###,###,###").ToString();
            txt_retirementreliefotheramountspouse_ly.Text = objCapitalGains.retirementreliefotheramountspouse.ToString("#,###,###,###").ToString();
            txt_sharesexchanged_ly.Text = objCapitalGains.sharesexchanged.ToString("#####").ToString();
            txt_sharesexchangedaggconsid_ly.Text = objCapitalGains.sharesexchangedaggconsid.ToString("#,###,###,###").ToString();
            txt_sharesquotedaggconsid_ly.Text = objCapitalGains.sharesquotedaggconsid.ToString("#,###,###,###").ToString();
            txt_sharesunquotedaggconsid_ly.Text = objCapitalGains.sharesunquotedaggconsid.ToString("#,###,###,###").ToString();
            // The total shown here is the stored prior-year value; SaveData recalculates the
            // current year's total through calculatetotalconsid before saving.
            txt_totalconsid_ly.Text = objCapitalGains.totalconsid.ToString("#,###,###,###").ToString();
            txt_chargeablegainself_ly.Text = objCapitalGains.chargeablegainself.ToString("#,###,###,###").ToString();
            txt_exemptionself_ly.Text = objCapitalGains.exemptionself.ToString("#,###,###,###").ToString();
            txt_foreignlifehighrt_ly.Text = objCapitalGains.foreignlifehighrt.ToString("#,###,###,###").ToString();
            txt_gainself_ly.Text = objCapitalGains.gainself.ToString("#,###,###,###").ToString();
            txt_losscarriedforwardself_ly.Text = objCapitalGains.losscarriedforwardself.ToString("#,###,###,###").ToString();
            txt_lossforwardself_ly.Text = objCapitalGains.lossforwardself.ToString("#,###,###,###").ToString();
            txt_lossself_ly.Text = objCapitalGains.lossself.ToString("#,###,###,###").ToString();
            txt_previousgainsrolledoverself_ly.Text = objCapitalGains.previousgainsrolledoverself.ToString("#,###,###,###").ToString();
            // The two "specify" memo boxes receive the stored text unformatted; the self box's
            // name has no underscore before "ly".
            medit_otherspecifyly.Text = objCapitalGains.otherspecify;
            medit_otherspecifyspouse_ly.Text = objCapitalGains.otherspecifyspouse;
            txt_venturefuncapaggconsid_ly.Text = objCapitalGains.venturefuncapaggconsid.ToString("#,###,###,###").ToString();

            // The mid-rate charge fields use the same blank-on-zero money pattern as the high and
            // low rate fields above.
            txt_chargegainamidrtself_ly.Text = objCapitalGains.chargegainamidrtself.ToString("#,###,###,###").ToString();
            txt_chargegainamidrtspouse_ly.Text = objCapitalGains.chargegainamidrtspouse.ToString("#,###,###,###").ToString();
            txt_chargegainbmidrtself_ly.Text = objCapitalGains.chargegainbmidrtself.ToString("#,###,###,###").ToString();
            txt_chargegainbmidrtspouse_ly.Text = objCapitalGains.chargegainbmidrtspouse.ToString("#,###,###,###").ToString();

            // From here on most amounts use "#,###,###,##0", whose final '0' forces at least one
            // digit. Zero shows as "0" rather than blank, and 1500 shows as "1,500".
            txt_chargeacpoself_ly.Text = objCapitalGains.chargeacpoself.ToString("#,###,###,##0").ToString();
            txt_chargeacpospouse_ly.Text = objCapitalGains.chargeacpospouse.ToString("#,###,###,##0").ToString();
            txt_chargearezoneself_ly.Text = objCapitalGains.chargearezoneself.ToString("#,###,###,##0").ToString();
            txt_chargearezonespouse_ly.Text = objCapitalGains.chargearezonespouse.ToString("#,###,###,##0").ToString();
            txt_chargebcpoself_ly.Text = objCapitalGains.chargebcpoself.ToString("#,###,###,##0").ToString();
            txt_chargebcpospouse_ly.Text = objCapitalGains.chargebcpospouse.ToString("#,###,###,##0").ToString();
            txt_chargebrezoneself_ly.Text = objCapitalGains.chargebrezoneself.ToString("#,###,###,##0").ToString();
            txt_chargebrezonespouse_ly.Text = objCapitalGains.chargebrezonespouse.ToString("#,###,###,##0").ToString();
            // Convert.ToDateTime(null) gives DateTime.MinValue, so a disposal date left at that
            // default counts as not entered and the box is cleared. Any other date is shown by its
            // date part in the current culture's short date format.
            if (objCapitalGains.chargeacpodatedisposalself != Convert.ToDateTime(null))
                dt_chargeacpodatedisposalself_ly.Text = objCapitalGains.chargeacpodatedisposalself.Date.ToShortDateString();
            else
                dt_chargeacpodatedisposalself_ly.Text = "";
            if (objCapitalGains.chargeacpodatedisposalspouse != Convert.ToDateTime(null))
                dt_chargeacpodatedisposalspouse_ly.Text = objCapitalGains.chargeacpodatedisposalspouse.Date.ToShortDateString();
            else
                dt_chargeacpodatedisposalspouse_ly.Text = "";
            // The same MinValue test is applied to the second CPO charge's disposal dates, self
            // first, then spouse.
            if (objCapitalGains.chargebcpodatedisposalself != Convert.ToDateTime(null))
                dt_chargebcpodatedisposalself_ly.Text = objCapitalGains.chargebcpodatedisposalself.Date.ToShortDateString();
            else
                dt_chargebcpodatedisposalself_ly.Text = "";
            if (objCapitalGains.chargebcpodatedisposalspouse != Convert.ToDateTime(null))
                dt_chargebcpodatedisposalspouse_ly.Text = objCapitalGains.chargebcpodatedisposalspouse.Date.ToShortDateString();
            else
                dt_chargebcpodatedisposalspouse_ly.Text = "";
            // Business asset disposal amounts use the zero-showing pattern, so an unrecorded
            // amount reads "0".
            txt_chargeadisposalbusinessassetself_ly.Text = objCapitalGains.chargeadisposalbusinessassetself.ToString("#,###,###,##0").ToString();
            txt_chargeadisposalbusinessassetspouse_ly.Text = objCapitalGains.chargeadisposalbusinessassetspouse.ToString("#,###,###,##0").ToString();
            txt_chargebdisposalbusinessassetself_ly.Text = objCapitalGains.chargebdisposalbusinessassetself.ToString("#,###,###,##0").ToString();
            txt_chargebdisposalbusinessassetspouse_ly.Text = objCapitalGains.chargebdisposalbusinessassetspouse.ToString("#,###,###,##0").ToString();

            // Yearly gains, losses and the s604A relief amounts also use the zero-showing pattern,
            // each as a self/spouse pair.
            txt_chargeablegainsyear_ly.Text = objCapitalGains.chargeablegainsyear.ToString("#,###,###,##0").ToString();
            txt_chargeablegainsyearspouse_ly.Text = objCapitalGains.chargeablegainsyearspouse.ToString("#,###,###,##0").ToString();
            txt_lossesinyear_ly.Text = objCapitalGains.lossesinyear.ToString("#,###,###,##0").ToString();
            txt_lossesinyearspouse_ly.Text = objCapitalGains.lossesinyearspouse.ToString("#,###,###,##0").ToString();
            txt_gainrelievedunders604a_ly.Text = objCapitalGains.gainrelievedunders604a.ToString("#,###,###,##0").ToString();
            txt_gainrelievedunders604aspouse_ly.Text = objCapitalGains.gainrelievedunders604aspouse.ToString("#,###,###,##0").ToString();

            // The claim years go into the combo boxes through Text using plain ToString, with no
            // number format and no lookup by value.
            cmb_yearOfClaimSelf_ly.Text = objCapitalGains.yearOfClaimSelf.ToString();
            cmb_yearOfClaimSpouse_ly.Text = objCapitalGains.yearOfClaimSpouse.ToString();

            // The qualifying land consideration, exchange market value and incidental cost amounts
            // that follow all use the zero-showing pattern, alternating self then spouse.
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
            // The gain before s604B relief, the relief, and the gain net of relief are shown in
            // that order for self and spouse.
            txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf_ly.Text = objCapitalGains.chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf.ToString("#,###,###,##0").ToString();
            txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse_ly.Text = objCapitalGains.chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse.ToString("#,###,###,##0").ToString();
            txt_gainRelievedUnderS604bSelf_ly.Text = objCapitalGains.gainRelievedUnderS604bSelf.ToString("#,###,###,##0").ToString();
            // Two controls are filled from the same field, gainRelievedUnderS604bSelf, so both
            // always read identically after loading.
            txt_Amountgainrelievedunders604BSelf_ly.Text = objCapitalGains.gainRelievedUnderS604bSelf.ToString("#,###,###,##0").ToString();
            txt_gainRelievedUnders604bSpouse_ly.Text = objCapitalGains.gainRelievedUnders604bSpouse.ToString("#,###,###,##0").ToString();
            // The spouse relief value likewise feeds two controls with identical text.
            txt_Amountgainrelievedunders604BSpouse_ly.Text = objCapitalGains.gainRelievedUnders604bSpouse.ToString("#,###,###,##0").ToString();
            txt_chargeableGainNetOfS604bReliefSelf_ly.Text = objCapitalGains.chargeableGainNetOfS604bReliefSelf.ToString("#,###,###,##0").ToString();
            txt_chargeableGainNetOfS604bReliefSpouse_ly.Text = objCapitalGains.chargeableGainNetOfS604bReliefSpouse.ToString("#,###,###,##0").ToString();
            // The stored answer is trimmed and upper-cased before comparing, so "yes", " Yes " and
            // "YES" all select index 1. Every other value, including an empty string or "No",
            // selects index 0.
            if (objCapitalGains.transactionOccuredWithin24mPeriodSelf.ToString().Trim().ToUpper() == "YES")
            {
                rdgrp_transactionOccuredWithin24mPeriodSelf_ly.SelectedIndex = 1;
            }
            else
            {
                rdgrp_transactionOccuredWithin24mPeriodSelf_ly.SelectedIndex = 0;
            }

            // Same mapping for the spouse: only a YES answer picks the second radio item.
            if (objCapitalGains.transactionOccuredWithin24mPeriodSpouse.ToString().Trim().ToUpper() == "YES")
            {
                rdgrp_transactionOccuredWithin24mPeriodSpouse_ly.SelectedIndex = 1;
            }
            else
            {
                rdgrp_transactionOccuredWithin24mPeriodSpouse_ly.SelectedIndex = 0;
            }

            // The farm restructuring certificate answer follows the same YES-to-index-1 rule, self
            // first.
            if (objCapitalGains.farmRestructuringCertificateIssuedSelf.ToString().Trim().ToUpper() == "YES")
            {
                rdgrp_farmRestructuringCertificateIssuedSelf_ly.SelectedIndex = 1;
            }
            else
            {
                rdgrp_farmRestructuringCertificateIssuedSelf_ly.SelectedIndex = 0;
            }

            // The spouse's certificate answer is mapped the same way.
            if (objCapitalGains.farmRestructuringCertificateIssuedSpouse.ToString().Trim().ToUpper() == "YES")
            {
                rdgrp_farmRestructuringCertificateIssuedSpouse_ly.SelectedIndex = 1;
            }
            else
            {
                rdgrp_farmRestructuringCertificateIssuedSpouse_ly.SelectedIndex = 0;
            }

            // Reference numbers are copied with plain ToString and no format.
            txt_farmRestructuringCertificateReferenceNumberSelf_ly.Text = objCapitalGains.farmRestructuringCertificateReferenceNumberSelf.ToString();
            txt_farmRestructuringCertificateReferenceNumberSpouse_ly.Text = objCapitalGains.farmRestructuringCertificateReferenceNumberSpouse.ToString();

            // The entrepreneur previous-charge values are also written with plain ToString, so
            // unlike the money boxes above they get no thousands separators.
            txt_chargegainaentrepreviousself_ly.Text = objCapitalGains.chargegainaentrepreviousself.ToString();
            txt_chargegainaentrepreviousspouse_ly.Text = objCapitalGains.chargegainaentrepreviousspouse.ToString();
            
            // This second call comes after every control has been filled. The controls already
            // hold their own formatted strings, so anything it does to objCapitalGains leaves the
            // display unchanged.
            objCapitalGains.InitDatabaseField();
        }
        #endregion " GetPrevYearData "

        #region " Go_Back "

        /// <summary>
        /// Nothing runs unless boolChange is true. Each early return below leaves boolChange set
        /// and arCapitalGainsTaxation untouched, so the next call repeats the recalculation,
        /// SetData and both checks from the start.
        /// </summary>
        public void SaveData()
        {
            if (boolChange == true)
            {
                // Whenever there is a change, calculatetotalconsid, SetData and validateCPO run in
                // this order, before any check can stop the save.
                calculatetotalconsid();
                SetData();
                validateCPO();
                // validateDTR clears ValidateAll on success, so a CPO failure stops the save here.
                if (ValidateAll)
                {
                    // Returning here writes nothing to the database and leaves the taxation list
                    // and change flag as they were.
                    return;
                }

                // validateDTR returns a flag, and false also ends the save with nothing written.
                if (!validateDTR())
                {
                    return;
                }

                // ValidateAll is read again after validateDTR, so a true value at this point still
                // blocks every write below.
                if (ValidateAll)
                {
                    return;
                }

                // The record is stamped with the current ClientID and PTaxYearID just before
                // saving. It is therefore stored under the current year even if objCapitalGains
                // was last set by the previous-year fetch.
                objCapitalGains.ClientID = BriteRel.ClientID;
                objCapitalGains.PTaxYearID = BriteRel.PTaxYearID;
                objCapitalGainsDBL.SaveCapitalGainsRecords(objCapitalGains, BriteRel.TaxYear, BriteRel.ConnectionString);

                //save capital gains taxation
                clsPTaxCapitalGainsTaxation objCapitalGainsTax = null;
                // Walks every queued taxation row and casts each element to
                // clsPTaxCapitalGainsTaxation. Only rows whose ClientID and PTaxYearID match the
                // current BriteRel values go further.
                for (int i = 0; i < arCapitalGainsTaxation.Count; i++)
                {
                    if (((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).ClientID == BriteRel.ClientID && ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).PTaxYearID == BriteRel.PTaxYearID)
                    {
                        // A row is written only if it has some content: a country different from
                        // "", or any of the four amounts non-zero. A row with both countries ""
                        // and all amounts 0 is skipped, while one with only amountofgainspouse 250
                        // is saved. A null country is not equal to "", so it counts as content.
                        if (((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).countryself != "" || ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).countryspouse != "" || ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).amountofgainself != 0 || ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).amountofgainspouse != 0 || ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).amountforeigntaxreliefself != 0 || ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).amountforeigntaxreliefspouse != 0)
                        {
                            // A fresh object receives copies of the row's values, including
                            // TaxationNo, which is also passed separately to the save call.
                            objCapitalGainsTax = new clsPTaxCapitalGainsTaxation();
                            objCapitalGainsTax.ClientID = BriteRel.ClientID;
                            objCapitalGainsTax.PTaxYearID = BriteRel.PTaxYearID;
                            objCapitalGainsTax.countryself = ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).countryself;
                            objCapitalGainsTax.countryspouse = ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).countryspouse;
                            objCapitalGainsTax.amountofgainself = ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).amountofgainself;
                            objCapitalGainsTax.amountofgainspouse = ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).amountofgainspouse;
                            objCapitalGainsTax.amountforeigntaxreliefself = ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).amountforeigntaxreliefself;
                            objCapitalGainsTax.amountforeigntaxreliefspouse = ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).amountforeigntaxreliefspouse;
                            objCapitalGainsTax.TaxationNo = ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).TaxationNo;
                            objCapitalGainsTaxationDBL.SaveCapitalGainsRecords(objCapitalGainsTax, objCapitalGainsTax.TaxationNo, BriteRel.ConnectionString, BriteRel.TaxYear);
                            // The reference is dropped after each save; every qualifying row gets
                            // its own new object.
                            objCapitalGainsTax = null;
                        }
                    }
                }
                // The list is emptied after the loop. This drops rows for other clients or years
                // and rows skipped as empty, not just those saved.
                arCapitalGainsTaxation.Clear();
                // The flag is reset only after the main record and taxation rows are saved, so a
                // second call without new edits does nothing.
                boolChange = false;

               
                // Connected persons are handled only inside the changed branch and only when
                // IsConnectedPersonSaved is true. SetConnectedPerson runs before
                // SaveConnectedPerson.
                if (IsConnectedPersonSaved == true)
                {
                    
                    SetConnectedPerson();

                    SaveConnectedPerson();


                }

            }
        }
        #endregion " Go_Back "

        #endregion " Functions "
    }

}
