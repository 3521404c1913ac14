/*
 * Copies the current-year controls of the capital gains form into the objCapitalGains business
 * object and records one foreign-taxation entry in arCapitalGainsTaxation. Numeric text boxes pass
 * their text through SetDoubleValue, and check boxes and radio groups become the strings "Yes" or
 * "No". Memo and reference fields are stored as trimmed text, and date editors with blank text
 * store DateTime.MinValue. The foreign-taxation values go into the objCapitalGainsTaxation field,
 * which is created on first use and reused by later calls. That entry is appended to the list only
 * when no equal entry is already there, and objCapitalGains, arCapitalGainsTaxation and BriteRel
 * must be set before SetData runs.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;


// ===================================================================== 
// PROGRAM: Capital Gains (Amended Claim) Part A
// ===================================================================== 

namespace Personal_TAX
{
	public partial class frmCapitalGains2018 : Personal_TAX.frm_Master
	{
        #region Set Values
        /// <summary>
        /// Reads each mapped control and overwrites the matching property, so a blank numeric box
        /// replaces any earlier value with whatever SetDoubleValue returns for empty text. Nothing
        /// is validated or saved here; the method only fills objCapitalGains and the taxation list.
        /// A repeat call with unchanged controls adds no second taxation entry, because the
        /// instance added the first time is still in the list and matches itself.
        /// </summary>
        public void SetData()
        {
            // Each property is taken from the control with the same stem and a _cy suffix. Trim
            // removes surrounding spaces, so a box holding only spaces reaches SetDoubleValue as
            // an empty string.
            objCapitalGains.agriaggconsid = SetDoubleValue(txt_agriaggconsid_cy.Text.Trim());
            objCapitalGains.agricultural = SetDoubleValue(txt_agricultural_cy.Text.Trim());
            objCapitalGains.agriculturalacreage = SetDoubleValue(txt_agriculturalacreage_cy.Text.Trim());
            objCapitalGains.amountconsiderationself = SetDoubleValue(txt_amountconsiderationself_cy.Text.Trim());
            objCapitalGains.amountconsiderationspouse = SetDoubleValue(txt_amountconsiderationspouse_cy.Text.Trim());
            objCapitalGains.chargeablegainself = SetDoubleValue(txt_chargeablegainself_cy.Text.Trim());
            objCapitalGains.chargeablegainspouse = SetDoubleValue(txt_chargeablegainspouse_cy.Text.Trim());
            objCapitalGains.chargegainahighrtself = SetDoubleValue(txt_chargegainahighrtself_cy.Text.Trim());
            objCapitalGains.chargegainahighrtspouse = SetDoubleValue(txt_chargegainahighrtspouse_cy.Text.Trim());
            objCapitalGains.chargegainalowrtself = SetDoubleValue(txt_chargegainalowrtself_cy.Text.Trim());
            objCapitalGains.chargegainalowrtspouse = SetDoubleValue(txt_chargegainalowrtspouse_cy.Text.Trim());
            objCapitalGains.chargegainbhighrtself = SetDoubleValue(txt_chargegainbhighrtself_cy.Text.Trim());
            objCapitalGains.chargegainbhighrtspouse = SetDoubleValue(txt_chargegainbhighrtspouse_cy.Text.Trim());
            objCapitalGains.chargegainblowrtself = SetDoubleValue(txt_chargegainblowrtself_cy.Text.Trim());
            objCapitalGains.chargegainblowrtspouse = SetDoubleValue(txt_chargegainblowrtspouse_cy.Text.Trim());
            objCapitalGains.commercial = SetDoubleValue(txt_commercial_cy.Text.Trim());
            objCapitalGains.commercialaggconsid = SetDoubleValue(txt_commercialaggconsid_cy.Text.Trim());
            objCapitalGains.devaggconsid = SetDoubleValue(txt_devaggconsid_cy.Text.Trim());
            objCapitalGains.developmentland = SetDoubleValue(txt_developmentland_cy.Text.Trim());
            objCapitalGains.developmentlandacreage = SetDoubleValue(txt_developmentlandacreage_cy.Text.Trim());
            // Check boxes are stored as the strings "Yes" and "No" rather than as bool. Only
            // Checked == true gives "Yes"; every other state gives "No".
            if (this.chk_disposalconnectpartiesself.Checked)
                objCapitalGains.disposalconnectpartiesself = "Yes";
            else
                objCapitalGains.disposalconnectpartiesself = "No";

            if (this.chk_disposalconnectpartiesspouse.Checked)
                objCapitalGains.disposalconnectpartiesspouse = "Yes";
            else
                objCapitalGains.disposalconnectpartiesspouse = "No";

            objCapitalGains.disposalsitechildself = SetDoubleValue(txt_disposalsitechildself_cy.Text.Trim());
            objCapitalGains.disposalsitechildspouse = SetDoubleValue(txt_disposalsitechildspouse_cy.Text.Trim());
            objCapitalGains.exemptionself = SetDoubleValue(txt_exemptionself_cy.Text.Trim());
            objCapitalGains.exemptionspouse = SetDoubleValue(txt_exemptionspouse_cy.Text.Trim());
            objCapitalGains.foreignlife = SetDoubleValue(txt_foreignlife_cy.Text.Trim());
            objCapitalGains.foreignlifeaggconsid = SetDoubleValue(txt_foreignlifeaggconsid_cy.Text.Trim());
            objCapitalGains.foreignlifeaself = SetDoubleValue(txt_foreignlifeaself_cy.Text.Trim());
            objCapitalGains.foreignlifeaspouse = SetDoubleValue(txt_foreignlifeaspouse_cy.Text.Trim());
            objCapitalGains.foreignlifebself = SetDoubleValue(txt_foreignlifebself_cy.Text.Trim());
            objCapitalGains.foreignlifebspouse = SetDoubleValue(txt_foreignlifebspouse_cy.Text.Trim());
            objCapitalGains.foreignlifehighrt = SetDoubleValue(txt_foreignlifehighrt_cy.Text.Trim());
            objCapitalGains.foreignlifehighrtspouse = SetDoubleValue(txt_foreignlifehighrtspouse_cy.Text.Trim());
            objCapitalGains.gainself = SetDoubleValue(txt_gainself_cy.Text.Trim());
            objCapitalGains.gainspouse = SetDoubleValue(txt_gainspouse_cy.Text.Trim());
            objCapitalGains.losscarriedforwardself = SetDoubleValue(txt_losscarriedforwardself_cy.Text.Trim());
            objCapitalGains.losscarriedforwardspouse = SetDoubleValue(txt_losscarriedforwardspouse_cy.Text.Trim());
            objCapitalGains.lossforwardself = SetDoubleValue(txt_lossforwardself_cy.Text.Trim());
            objCapitalGains.lossforwardspouse = SetDoubleValue(txt_lossforwardspouse_cy.Text.Trim());
            objCapitalGains.lossself = SetDoubleValue(txt_lossself_cy.Text.Trim());
            objCapitalGains.lossspouse = SetDoubleValue(txt_lossspouse_cy.Text.Trim());

            // Same Yes/No mapping as above. Each self and spouse flag is written from its own box,
            // so one partner's answer never changes the other's.
            if (this.chk_mktacqself.Checked)
                objCapitalGains.mktacqself = "Yes";
            else
                objCapitalGains.mktacqself = "No";

            if (this.chk_mktacqspouse.Checked)
                objCapitalGains.mktacqspouse = "Yes";
            else
                objCapitalGains.mktacqspouse = "No";

            objCapitalGains.offshorefundshighrt = SetDoubleValue(txt_offshorefundshighrt_cy.Text.Trim());
            objCapitalGains.offshorefundshighrtaggconsid = SetDoubleValue(txt_offshorefundshighrtaggconsid_cy.Text.Trim());
            if (this.chk_orgacqself.Checked)
                objCapitalGains.orgacqself = "Yes";
            else
                objCapitalGains.orgacqself = "No";

            if (this.chk_orgacqspouse.Checked)
                objCapitalGains.orgacqspouse = "Yes";
            else
                objCapitalGains.orgacqspouse = "No";

            objCapitalGains.otherassets = SetDoubleValue(txt_otherassets_cy.Text.Trim());
            objCapitalGains.otherassetsaggconsid = SetDoubleValue(txt_otherassetsaggconsid_cy.Text.Trim());
            // Free-text memo fields keep the trimmed text as typed, with no conversion.
            objCapitalGains.otherspecify = medit_otherspecify_cy.Text.Trim();
            objCapitalGains.otherspecifyspouse = medit_otherspecifyspouse_cy.Text.Trim();
            objCapitalGains.previousgainsrolledoverself = SetDoubleValue(txt_previousgainsrolledoverself_cy.Text.Trim());
            objCapitalGains.previousgainsrolledoverspouse = SetDoubleValue(txt_previousgainsrolledoverspouse_cy.Text.Trim());
            objCapitalGains.residential = SetDoubleValue(txt_residential_cy.Text.Trim());
            objCapitalGains.residentialaggconsid = SetDoubleValue(txt_residentialaggconsid_cy.Text.Trim());
            // The spouse value is read from txt_residentreliefamountspouse_cy but stored in
            // residentreliefspouse, so searching by one name will not find the other.
            objCapitalGains.residentreliefamount = SetDoubleValue(txt_residentreliefamount_cy.Text.Trim());
            objCapitalGains.residentreliefspouse = SetDoubleValue(txt_residentreliefamountspouse_cy.Text.Trim());
            objCapitalGains.retirementrelieffamilyamount = SetDoubleValue(txt_retirementrelieffamilyamount_cy.Text.Trim());
            objCapitalGains.retirementrelieffamilyamountspouse = SetDoubleValue(txt_retirementrelieffamilyamountspouse_cy.Text.Trim());
            objCapitalGains.retirementreliefotheramount = SetDoubleValue(txt_retirementreliefotheramount_cy.Text.Trim());
            objCapitalGains.retirementreliefotheramountspouse = SetDoubleValue(txt_retirementreliefotheramountspouse_cy.Text.Trim());
            objCapitalGains.sharesexchanged = SetDoubleValue(txt_sharesexchanged_cy.Text.Trim());
            objCapitalGains.sharesexchangedaggconsid = SetDoubleValue(txt_sharesexchangedaggconsid_cy.Text.Trim());
            objCapitalGains.sharesquotedaggconsid = SetDoubleValue(txt_sharesquotedaggconsid_cy.Text.Trim());
            objCapitalGains.sharesunquotedaggconsid = SetDoubleValue(txt_sharesunquotedaggconsid_cy.Text.Trim());
            // totalconsid is read from its own box like the itemised amounts above; it is not
            // summed from them here.
            objCapitalGains.totalconsid = SetDoubleValue(txt_totalconsid_cy.Text.Trim());
            objCapitalGains.venturefuncapaggconsid = SetDoubleValue(txt_venturefuncapaggconsid_cy.Text.Trim());
            // chargegainbmidrt and chargegainbmediumrt are distinct properties fed by distinct
            // controls, and neither is computed from the other here.
            objCapitalGains.chargegainamidrtself = SetDoubleValue(txt_chargegainamidrtself_cy.Text.Trim());
            objCapitalGains.chargegainamidrtspouse = SetDoubleValue(txt_chargegainamidrtspouse_cy.Text.Trim());
            objCapitalGains.chargegainbmidrtself = SetDoubleValue(txt_chargegainbmidrtself_cy.Text.Trim());
            objCapitalGains.chargegainbmidrtspouse = SetDoubleValue(txt_chargegainbmidrtspouse_cy.Text.Trim());
            objCapitalGains.chargegainbmediumrtself = SetDoubleValue(txt_chargegainbmediumrtself_cy.Text.Trim());
            objCapitalGains.chargegainbmediumrtspouse = SetDoubleValue(txt_chargegainbmediumrtspouse_cy.Text.Trim());
            objCapitalGains.chargeacpoself = SetDoubleValue(txt_chargeacpoself_cy.Text.Trim());
            objCapitalGains.chargeacpospouse = SetDoubleValue(txt_chargeacpospouse_cy.Text.Trim());

            objCapitalGains.chargearezoneself = SetDoubleValue(txt_chargearezoneself_cy.Text.Trim());
            objCapitalGains.chargearezonespouse = SetDoubleValue(txt_chargearezonespouse_cy.Text.Trim());
            objCapitalGains.chargebcpoself = SetDoubleValue(txt_chargebcpoself_cy.Text.Trim());
            objCapitalGains.chargebcpospouse = SetDoubleValue(txt_chargebcpospouse_cy.Text.Trim());
            objCapitalGains.chargebrezoneself = SetDoubleValue(txt_chargebrezoneself_cy.Text.Trim());
            objCapitalGains.chargebrezonespouse = SetDoubleValue(txt_chargebrezonespouse_cy.Text.Trim());

            // A date is stored only when the editor's text is non-blank, and .Date drops any time
            // part, so 14:30 on a given day is saved as midnight of that day. Blank text stores
            // Convert.ToDateTime(null), which is DateTime.MinValue, so MinValue is the value that
            // marks a missing date.
            if (dt_chargeacpodatedisposalself_cy.Text.Trim().Length > 0)
                objCapitalGains.chargeacpodatedisposalself = dt_chargeacpodatedisposalself_cy.DateTime.Date;
            else
                objCapitalGains.chargeacpodatedisposalself = Convert.ToDateTime(null);

            if (dt_chargeacpodatedisposalspouse_cy.Text.Trim().Length > 0)
                objCapitalGains.chargeacpodatedisposalspouse = dt_chargeacpodatedisposalspouse_cy.DateTime.Date;
            else
                objCapitalGains.chargeacpodatedisposalspouse = Convert.ToDateTime(null);

            if (dt_chargebcpodatedisposalself_cy.Text.Trim().Length > 0)
                objCapitalGains.chargebcpodatedisposalself = dt_chargebcpodatedisposalself_cy.DateTime.Date;
            else
                objCapitalGains.chargebcpodatedisposalself = Convert.ToDateTime(null);

            if (dt_chargebcpodatedisposalspouse_cy.Text.Trim().Length > 0)
                objCapitalGains.chargebcpodatedisposalspouse = dt_chargebcpodatedisposalspouse_cy.DateTime.Date;
            else
                objCapitalGains.chargebcpodatedisposalspouse = Convert.ToDateTime(null);

            // The eleccgt flags are written only for tax years after 2014. For TaxYear 2014 or
            // earlier the block is skipped, and both properties keep whatever objCapitalGains
            // already held.
            if (BriteRel.TaxYear > 2014)
            {
                if (this.chk_eleccgtself.Checked)
                    objCapitalGains.eleccgtself = "Yes";
                else
                    objCapitalGains.eleccgtself = "No";

                if (this.chk_eleccgtspouse.Checked)
                    objCapitalGains.eleccgtspouse = "Yes";
                else
                    objCapitalGains.eleccgtspouse = "No";
            }

            objCapitalGains.chargeadisposalbusinessassetself = SetDoubleValue(txt_chargeadisposalbusinessassetself_cy.Text.Trim());
            objCapitalGains.chargeadisposalbusinessassetspouse = SetDoubleValue(txt_chargeadisposalbusinessassetspouse_cy.Text.Trim());
            objCapitalGains.chargebdisposalbusinessassetself = SetDoubleValue(txt_chargebdisposalbusinessassetself_cy.Text.Trim());
            objCapitalGains.chargebdisposalbusinessassetspouse = SetDoubleValue(txt_chargebdisposalbusinessassetspouse_cy.Text.Trim());

            // The spouse gains box and both losses boxes are passed to SetDoubleValue without
            // Trim, so any surrounding spaces reach it unchanged.
            objCapitalGains.chargeablegainsyear = SetDoubleValue(txt_chargeablegainsyear_cy.Text.Trim());
            objCapitalGains.chargeablegainsyearspouse = SetDoubleValue(txt_chargeablegainsyearspouse_cy.Text);
            objCapitalGains.lossesinyear = SetDoubleValue(txt_lossesinyear_cy.Text);
            objCapitalGains.lossesinyearspouse = SetDoubleValue(txt_lossesinyearspouse_cy.Text);

            // The taxation object lives in a field, so it is created only on the first call. Later
            // calls overwrite the same instance, which also changes any list entry that already
            // refers to it.
            if (objCapitalGainsTaxation == null) objCapitalGainsTaxation = new PT_BusinessLayer.clsPTaxCapitalGainsTaxation();

            // Together with client and year, these six values form the key that the loop below
            // compares.
            objCapitalGainsTaxation.countryself = txt_countryself_cy.Text.Trim();
            objCapitalGainsTaxation.countryspouse = txt_countryspouse_cy.Text.Trim();
            objCapitalGainsTaxation.amountofgainself = SetDoubleValue(txt_amountofgainself_cy.Text.Trim());
            objCapitalGainsTaxation.amountofgainspouse = SetDoubleValue(txt_amountofgainspouse_cy.Text.Trim());
            objCapitalGainsTaxation.amountforeigntaxreliefself = SetDoubleValue(txt_amountforeigntaxreliefself_cy.Text.Trim());
            objCapitalGainsTaxation.amountforeigntaxreliefspouse = SetDoubleValue(txt_amountforeigntaxreliefspouse_cy.Text.Trim());
            // The identifiers are set before the match loop, but the loop compares client and year
            // with BriteRel directly, so this entry's own values do not affect the match.
            objCapitalGainsTaxation.TaxationNo = intTaxationNo;
            // ClientID and PTaxYearID come from BriteRel, the same source the match loop compares
            // against, so an appended entry carries the keys it was matched on.
            objCapitalGainsTaxation.ClientID = BriteRel.ClientID;
            objCapitalGainsTaxation.PTaxYearID = BriteRel.PTaxYearID;

            bool blnAdd = false;
            // The loop scans every entry without stopping at the first match. blnAdd ends true
            // when some entry already holds the same client, year, countries, gains and relief
            // amounts, meaning that adding the current object would duplicate it.
            for (int i = 0; i < arCapitalGainsTaxation.Count; i++)
            {
                // Each element is cast to clsPTaxCapitalGainsTaxation, so the list must hold only
                // that type or the cast throws InvalidCastException. Countries compare with
                // ordinal, case-sensitive equality and amounts with exact double equality, so
                // "Spain" and "spain", or 100 and 100.0000001, count as different entries.
                if (((PT_BusinessLayer.clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).ClientID == BriteRel.ClientID
                 && ((PT_BusinessLayer.clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).PTaxYearID == BriteRel.PTaxYearID
                 && ((PT_BusinessLayer.clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).countryself == objCapitalGainsTaxation.countryself
                 && ((PT_BusinessLayer.clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).countryspouse == objCapitalGainsTaxation.countryspouse
                 && ((PT_BusinessLayer.clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).amountofgainself == objCapitalGainsTaxation.amountofgainself
                 && ((PT_BusinessLayer.clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).amountofgainspouse == objCapitalGainsTaxation.amountofgainspouse
                 && ((PT_BusinessLayer.clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).amountforeigntaxreliefself == objCapitalGainsTaxation.amountforeigntaxreliefself
                 && ((PT_BusinessLayer.clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).amountforeigntaxreliefspouse == objCapitalGainsTaxation.amountforeigntaxreliefspouse)
                    blnAdd = true;
            }

            // Example: if the list holds an entry for this client and year with country self
            // "France", gain 5000 and relief 750, and the form shows the same six values, blnAdd
            // is true and nothing is added. Changing the gain to 5001 makes that entry differ, so
            // the current object is appended.
            if (!blnAdd)
                arCapitalGainsTaxation.Add(objCapitalGainsTaxation);

            objCapitalGains.gainrelievedunders604a = SetDoubleValue(txt_gainrelievedunders604a_cy.Text.Trim());
            objCapitalGains.gainrelievedunders604aspouse = SetDoubleValue(txt_gainrelievedunders604aspouse_cy.Text.Trim());
            // SelectedItem is passed as an object and is null when nothing is chosen. Converting
            // it to an integer, including that empty case, is left to SetIntegerValue.
            objCapitalGains.yearOfClaimSelf = SetIntegerValue(cmb_yearOfClaimSelf_cy.SelectedItem);
            objCapitalGains.yearOfClaimSpouse = SetIntegerValue(cmb_yearOfClaimSpouse_cy.SelectedItem);
            // The qualifying-land consideration, market value and incidental cost boxes below are
            // stored as entered; no sum or difference between them is computed here.
            objCapitalGains.considerationPaidWhenAcquiredSelf = SetDoubleValue(txt_considerationPaidWhenAcquiredSelf_cy.Text.Trim());
            objCapitalGains.considerationPaidWhenAcquiredSpouse = SetDoubleValue(txt_considerationPaidWhenAcquiredSpouse_cy.Text.Trim());
            objCapitalGains.considerationOnSaleSelf = SetDoubleValue(txt_considerationOnSaleSelf_cy.Text.Trim());
            objCapitalGains.considerationOnSaleSpouse = SetDoubleValue(txt_considerationOnSaleSpouse_cy.Text.Trim());
            objCapitalGains.considerationOtherQualifyingLandSelf = SetDoubleValue(txt_considerationOtherQualifyingLandSelf_cy.Text.Trim());
            objCapitalGains.considerationOtherQualifyingLandSpouse = SetDoubleValue(txt_considerationOtherQualifyingLandSpouse_cy.Text.Trim());
            objCapitalGains.caseOfExchangeOfQualifyingLandMarketValueSelf = SetDoubleValue(txt_caseOfExchangeOfQualifyingLandMarketValueSelf_cy.Text.Trim());
            objCapitalGains.caseOfExchangeOfQualifyingLandMarketValueSpouse = SetDoubleValue(txt_caseOfExchangeOfQualifyingLandMarketValueSpouse_cy.Text.Trim());
            objCapitalGains.caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf = SetDoubleValue(txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf_cy.Text.Trim());
            objCapitalGains.caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse = SetDoubleValue(txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse_cy.Text.Trim());
            objCapitalGains.incidentalCostsAcquisitionQualifyingLandSelf = SetDoubleValue(txt_incidentalCostsAcquisitionQualifyingLandSelf_cy.Text.Trim());
            objCapitalGains.incidentalCostsAcquisitionQualifyingLandSpouse = SetDoubleValue(txt_incidentalCostsAcquisitionQualifyingLandSpouse_cy.Text.Trim());
            objCapitalGains.incidentalCostsSaleQualifyingLandSelf = SetDoubleValue(txt_incidentalCostsSaleQualifyingLandSelf_cy.Text.Trim());
            objCapitalGains.incidentalCostsSaleQualifyingLandSpouse = SetDoubleValue(txt_incidentalCostsSaleQualifyingLandSpouse_cy.Text.Trim());
            objCapitalGains.incidentalCostsExchangeQualifyingLandSelf = SetDoubleValue(txt_incidentalCostsExchangeQualifyingLandSelf_cy.Text.Trim());
            objCapitalGains.incidentalCostsExchangeQualifyingLandSpouse = SetDoubleValue(txt_incidentalCostsExchangeQualifyingLandSpouse_cy.Text.Trim());
            objCapitalGains.incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf = SetDoubleValue(txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf_cy.Text.Trim());
            objCapitalGains.incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse = SetDoubleValue(txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse_cy.Text.Trim());
            objCapitalGains.incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf = SetDoubleValue(txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf_cy.Text.Trim());
            objCapitalGains.incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse = SetDoubleValue(txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse_cy.Text.Trim());
            // The before-relief, relieved and net-of-relief amounts come from three independent
            // boxes. SetData does not check that the net equals the first minus the second.
            objCapitalGains.chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf = SetDoubleValue(txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf_cy.Text.Trim());
            objCapitalGains.chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse = SetDoubleValue(txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse_cy.Text.Trim());
            objCapitalGains.gainRelievedUnderS604bSelf = SetDoubleValue(txt_gainRelievedUnderS604bSelf_cy.Text.Trim());
            objCapitalGains.gainRelievedUnders604bSpouse = SetDoubleValue(txt_gainRelievedUnders604bSpouse_cy.Text.Trim());
            objCapitalGains.chargeableGainNetOfS604bReliefSelf = SetDoubleValue(txt_chargeableGainNetOfS604bReliefSelf_cy.Text.Trim());
            objCapitalGains.chargeableGainNetOfS604bReliefSpouse = SetDoubleValue(txt_chargeableGainNetOfS604bReliefSpouse_cy.Text.Trim());

            // Radio groups map by position: index 1 stores "Yes", and any other index stores "No",
            // including 0 and -1 when no item is selected. Reordering the group's items would
            // therefore flip the stored answer.
            if (rdgrp_transactionOccuredWithin24mPeriodSelf_cy.SelectedIndex == 1)
            { objCapitalGains.transactionOccuredWithin24mPeriodSelf = "Yes"; }
            else { objCapitalGains.transactionOccuredWithin24mPeriodSelf = "No"; }

            if (rdgrp_transactionOccuredWithin24mPeriodSpouse_cy.SelectedIndex == 1)
            { objCapitalGains.transactionOccuredWithin24mPeriodSpouse = "Yes"; }
            else { objCapitalGains.transactionOccuredWithin24mPeriodSpouse = "No"; }

            if (rdgrp_farmRestructuringCertificateIssuedSelf_cy.SelectedIndex == 1)
            { objCapitalGains.farmRestructuringCertificateIssuedSelf = "Yes"; }
            else { objCapitalGains.farmRestructuringCertificateIssuedSelf = "No"; }

            if (rdgrp_farmRestructuringCertificateIssuedSpouse_cy.SelectedIndex == 1)
            { objCapitalGains.farmRestructuringCertificateIssuedSpouse = "Yes"; }
            else { objCapitalGains.farmRestructuringCertificateIssuedSpouse = "No"; }

            // Reference numbers are kept as trimmed text rather than numbers, so leading zeros
            // survive.
            objCapitalGains.farmRestructuringCertificateReferenceNumberSelf = txt_farmRestructuringCertificateReferenceNumberSelf_cy.Text.Trim();
            objCapitalGains.farmRestructuringCertificateReferenceNumberSpouse = txt_farmRestructuringCertificateReferenceNumberSpouse_cy.Text.Trim();

            // Last pair read. Like the other numeric boxes, a blank entry is still converted by
            // SetDoubleValue and overwrites the property rather than leaving it unchanged.
            objCapitalGains.chargegainaentrepreviousself = SetDoubleValue(txt_chargegainaentrepreviousself_cy.Text.Trim());
            objCapitalGains.chargegainaentrepreviousspouse = SetDoubleValue(txt_chargegainaentrepreviousspouse_cy.Text.Trim());
        }
        #endregion
        /// <summary>
        /// Holds the taxation entry that SetData builds, across calls. It is null until the first
        /// call creates it, and once it is appended, the list and this field share the same
        /// instance.
        /// </summary>
        private PT_BusinessLayer.clsPTaxCapitalGainsTaxation objCapitalGainsTaxation;
    }
}
