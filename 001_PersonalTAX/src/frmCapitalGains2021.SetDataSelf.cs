/*
 * Copies the current-year "self" capital gains controls into the shared objCapitalGains record and
 * a foreign-taxation entry, then writes them to the database. SetDataSelf reads the text boxes,
 * checkboxes, date editors and radio groups into objCapitalGains, setting most spouse counterparts
 * to 0.0, "No" or an empty string. It also appends a foreign-taxation entry to
 * arCapitalGainsTaxation unless an identical one is already there. SaveDataSelf calls SetDataSelf
 * itself, adds the client and tax-year IDs from BriteRel, and saves the main record. It then saves
 * each non-empty taxation entry for that client and year and empties the list.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using PT_BusinessLayer;
using PT_WinDataLayer;
using DevExpress.XtraGrid.Columns;

namespace Personal_TAX
{
    public partial class frmCapitalGains2021 : frm_Master
    {
        /// <summary>
        /// Fills objCapitalGains from the form without validating or saving anything. Each numeric
        /// box is trimmed and passed through SetDoubleValue, so what a blank or non-numeric box
        /// stores is decided by that helper. ClientID and PTaxYearID on objCapitalGains are not set
        /// here; SaveDataSelf assigns them after calling this method.
        /// </summary>
        public void SetDataSelf()
        {
            objCapitalGains.agriaggconsid = SetDoubleValue(txt_agriaggconsid_cy.Text.Trim());
            objCapitalGains.agricultural = SetDoubleValue(txt_agricultural_cy.Text.Trim());
            objCapitalGains.agriculturalacreage = SetDoubleValue(txt_agriculturalacreage_cy.Text.Trim());
            objCapitalGains.amountconsiderationself = SetDoubleValue(txt_amountconsiderationself_cy.Text.Trim());
            // Only the taxpayer's own figures are captured here, so spouse fields like this one
            // are overwritten with 0.0 on every call. Any spouse value already loaded into
            // objCapitalGains is replaced, not kept.
            objCapitalGains.amountconsiderationspouse = 0.0;
            objCapitalGains.chargeablegainself = SetDoubleValue(txt_chargeablegainself_cy.Text.Trim());
            objCapitalGains.chargeablegainspouse = 0.0;
            objCapitalGains.chargegainahighrtself = SetDoubleValue(txt_chargegainahighrtself_cy.Text.Trim());
            objCapitalGains.chargegainahighrtspouse = 0.0;
            objCapitalGains.chargegainalowrtself = SetDoubleValue(txt_chargegainalowrtself_cy.Text.Trim());
            objCapitalGains.chargegainalowrtspouse = 0.0;
            objCapitalGains.chargegainbhighrtself = SetDoubleValue(txt_chargegainbhighrtself_cy.Text.Trim());
            objCapitalGains.chargegainbhighrtspouse = 0.0;
            objCapitalGains.chargegainblowrtself = SetDoubleValue(txt_chargegainblowrtself_cy.Text.Trim());
            objCapitalGains.chargegainblowrtspouse = 0.0;
            objCapitalGains.commercial = SetDoubleValue(txt_commercial_cy.Text.Trim());
            objCapitalGains.commercialaggconsid = SetDoubleValue(txt_commercialaggconsid_cy.Text.Trim());
            objCapitalGains.devaggconsid = SetDoubleValue(txt_devaggconsid_cy.Text.Trim());
            objCapitalGains.developmentland = SetDoubleValue(txt_developmentland_cy.Text.Trim());
            objCapitalGains.developmentlandacreage = SetDoubleValue(txt_developmentlandacreage_cy.Text.Trim());


            // Flags are stored as the strings "Yes" and "No" rather than booleans, and the other
            // checkboxes below follow the same pattern. Code that reads these fields must compare
            // against that exact casing.
            if (chk_disposalconnectpartiesself.Checked)
            {
                objCapitalGains.disposalconnectpartiesself = "Yes";
            }
            else
            {
                objCapitalGains.disposalconnectpartiesself = "No";
            }
            // The spouse version of each checkbox flag is fixed to "No", matching how the spouse
            // amounts are zeroed.
            objCapitalGains.disposalconnectpartiesspouse = "No";
            objCapitalGains.disposalsitechildself = SetDoubleValue(txt_disposalsitechildself_cy.Text.Trim());
            objCapitalGains.disposalsitechildspouse = 0.0;
            objCapitalGains.exemptionself = SetDoubleValue(txt_exemptionself_cy.Text.Trim());
            objCapitalGains.exemptionspouse = 0.0;
            objCapitalGains.foreignlife = SetDoubleValue(txt_foreignlife_cy.Text.Trim());
            objCapitalGains.foreignlifeaggconsid = SetDoubleValue(txt_foreignlifeaggconsid_cy.Text.Trim());
            objCapitalGains.foreignlifeaself = SetDoubleValue(txt_foreignlifeaself_cy.Text.Trim());
            objCapitalGains.foreignlifeaspouse = 0.0;
            objCapitalGains.foreignlifebself = SetDoubleValue(txt_foreignlifebself_cy.Text.Trim());
            objCapitalGains.foreignlifebspouse = 0.0;
            objCapitalGains.foreignlifehighrt = SetDoubleValue(txt_foreignlifehighrt_cy.Text.Trim());
            objCapitalGains.foreignlifehighrtspouse = 0.0;
            objCapitalGains.gainself = SetDoubleValue(txt_gainself_cy.Text.Trim());
            objCapitalGains.gainspouse = 0.0;
            objCapitalGains.losscarriedforwardself = SetDoubleValue(txt_losscarriedforwardself_cy.Text.Trim());
            objCapitalGains.losscarriedforwardspouse = 0.0;
            objCapitalGains.lossforwardself = SetDoubleValue(txt_lossforwardself_cy.Text.Trim());
            objCapitalGains.lossforwardspouse = 0.0;
            objCapitalGains.lossself = SetDoubleValue(txt_lossself_cy.Text.Trim());
            objCapitalGains.lossspouse = 0.0;
            if (chk_mktacqself.Checked)
            {
                objCapitalGains.mktacqself = "Yes";
            }
            else
            {
                objCapitalGains.mktacqself = "No";
            }
            objCapitalGains.mktacqspouse = "No";
            objCapitalGains.offshorefundshighrt = SetDoubleValue(txt_offshorefundshighrt_cy.Text.Trim());
            objCapitalGains.offshorefundshighrtaggconsid = SetDoubleValue(txt_offshorefundshighrtaggconsid_cy.Text.Trim());
            if (chk_orgacqself.Checked)
            {
                objCapitalGains.orgacqself = "Yes";
            }
            else
            {
                objCapitalGains.orgacqself = "No";
            }
            objCapitalGains.orgacqspouse = "No";
            objCapitalGains.otherassets = SetDoubleValue(txt_otherassets_cy.Text.Trim());
            objCapitalGains.otherassetsaggconsid = SetDoubleValue(txt_otherassetsaggconsid_cy.Text.Trim());
            // The free-text description is kept as trimmed text, and its spouse counterpart is
            // cleared to an empty string rather than zeroed.
            objCapitalGains.otherspecify = medit_otherspecify_cy.Text.Trim();
            objCapitalGains.otherspecifyspouse = "";
            objCapitalGains.previousgainsrolledoverself = SetDoubleValue(txt_previousgainsrolledoverself_cy.Text.Trim());
            objCapitalGains.previousgainsrolledoverspouse = 0.0;
            objCapitalGains.residential = SetDoubleValue(txt_residential_cy.Text.Trim());
            objCapitalGains.residentialaggconsid = SetDoubleValue(txt_residentialaggconsid_cy.Text.Trim());
            objCapitalGains.residentreliefamount = SetDoubleValue(txt_residentreliefamount_cy.Text.Trim());
            objCapitalGains.residentreliefspouse = 0.0;
            objCapitalGains.retirementrelieffamilyamount = SetDoubleValue(txt_retirementrelieffamilyamount_cy.Text.Trim());
            objCapitalGains.retirementrelieffamilyamountspouse = 0.0;
            objCapitalGains.retirementreliefotheramount = SetDoubleValue(txt_retirementreliefotheramount_cy.Text.Trim());
            objCapitalGains.retirementreliefotheramountspouse = 0.0;
            objCapitalGains.sharesexchanged = SetDoubleValue(txt_sharesexchanged_cy.Text.Trim());
            objCapitalGains.sharesexchangedaggconsid = SetDoubleValue(txt_sharesexchangedaggconsid_cy.Text.Trim());
            objCapitalGains.sharesquotedaggconsid = SetDoubleValue(txt_sharesquotedaggconsid_cy.Text.Trim());
            objCapitalGains.sharesunquotedaggconsid = SetDoubleValue(txt_sharesunquotedaggconsid_cy.Text.Trim());
            objCapitalGains.totalconsid = SetDoubleValue(txt_totalconsid_cy.Text.Trim());
            objCapitalGains.venturefuncapaggconsid = SetDoubleValue(txt_venturefuncapaggconsid_cy.Text.Trim());
            objCapitalGains.chargegainamidrtself = SetDoubleValue(txt_chargegainamidrtself_cy.Text.Trim());
            objCapitalGains.chargegainamidrtspouse = 0.0;
            objCapitalGains.chargegainbmidrtself = SetDoubleValue(txt_chargegainbmidrtself_cy.Text.Trim());
            objCapitalGains.chargegainbmidrtspouse = 0.0;
            objCapitalGains.chargegainbmediumrtself = SetDoubleValue(txt_chargegainbmediumrtself_cy.Text.Trim());
            objCapitalGains.chargegainbmediumrtspouse = 0.0;
            objCapitalGains.chargeacpoself = SetDoubleValue(txt_chargeacpoself_cy.Text.Trim());
            objCapitalGains.chargeacpospouse = 0.0;
            objCapitalGains.chargearezoneself = SetDoubleValue(txt_chargearezoneself_cy.Text.Trim());
            objCapitalGains.chargearezonespouse = 0.0;
            objCapitalGains.chargebcpoself = SetDoubleValue(txt_chargebcpoself_cy.Text.Trim());
            objCapitalGains.chargebcpospouse = 0.0;
            objCapitalGains.chargebrezoneself = SetDoubleValue(txt_chargebrezoneself_cy.Text.Trim());
            objCapitalGains.chargebrezonespouse = 0.0;
            // A blank date editor is detected through its trimmed text rather than its DateTime
            // value. In that case Convert.ToDateTime(null) gives DateTime.MinValue, so MinValue is
            // what the record holds when no disposal date was entered.
            if (dt_chargeacpodatedisposalself_cy.Text.Trim().Length > 0)
            {
                objCapitalGains.chargeacpodatedisposalself = dt_chargeacpodatedisposalself_cy.DateTime.Date;
            }
            else
            {
                objCapitalGains.chargeacpodatedisposalself = System.Convert.ToDateTime(null);
            }
            if (dt_chargebcpodatedisposalself_cy.Text.Trim().Length > 0)
            {
                objCapitalGains.chargebcpodatedisposalself = dt_chargebcpodatedisposalself_cy.DateTime.Date;
            }
            else
            {
                objCapitalGains.chargebcpodatedisposalself = System.Convert.ToDateTime(null);
            }
            // The two election flags are written only for tax years after 2014. For 2014 or
            // earlier, both fields keep whatever values objCapitalGains already had.
            if (BriteRel.TaxYear > 2014)
            {
                if (chk_eleccgtself.Checked)
                {
                    objCapitalGains.eleccgtself = "Yes";
                }
                else
                {
                    objCapitalGains.eleccgtself = "No";
                }

                // Unlike the other spouse fields, which are forced to 0.0 or "No", the spouse
                // election flag is read from its own checkbox.
                if (chk_eleccgtspouse.Checked)
                {
                    objCapitalGains.eleccgtspouse = "Yes";
                }
                else
                {
                    objCapitalGains.eleccgtspouse = "No";
                }
            }
            objCapitalGains.chargeadisposalbusinessassetself = SetDoubleValue(txt_chargeadisposalbusinessassetself_cy.Text.Trim());
            objCapitalGains.chargeadisposalbusinessassetspouse = 0;
            objCapitalGains.chargebdisposalbusinessassetself = SetDoubleValue(txt_chargebdisposalbusinessassetself_cy.Text.Trim());
            objCapitalGains.chargebdisposalbusinessassetspouse = 0;
            objCapitalGains.chargeablegainsyear = SetDoubleValue(txt_chargeablegainsyear_cy.Text.Trim());
            // This box's text is passed to SetDoubleValue without trimming, unlike the boxes
            // around it.
            objCapitalGains.lossesinyear = SetDoubleValue(txt_lossesinyear_cy.Text);

            if (objCapitalGainsTaxation != null)
            {
                objCapitalGainsTaxation = new clsPTaxCapitalGainsTaxation();
            }
            // The foreign-taxation entry carries both self and spouse values, unlike the main
            // record. It is tagged with intTaxationNo and the current client and tax-year IDs, and
            // SaveDataSelf later filters the list on those IDs.
            objCapitalGainsTaxation.countryself = txt_countryself_cy.Text.Trim();
            objCapitalGainsTaxation.countryspouse = txt_countryspouse_cy.Text.Trim();
            objCapitalGainsTaxation.amountofgainself = SetDoubleValue(txt_amountofgainself_cy.Text.Trim());
            objCapitalGainsTaxation.amountofgainspouse = SetDoubleValue(txt_amountofgainspouse_cy.Text.Trim());
            objCapitalGainsTaxation.amountforeigntaxreliefself = SetDoubleValue(txt_amountforeigntaxreliefself_cy.Text.Trim());
            objCapitalGainsTaxation.amountforeigntaxreliefspouse = SetDoubleValue(txt_amountforeigntaxreliefspouse_cy.Text.Trim());
            objCapitalGainsTaxation.TaxationNo = intTaxationNo;
            objCapitalGainsTaxation.ClientID = BriteRel.ClientID;
            objCapitalGainsTaxation.PTaxYearID = BriteRel.PTaxYearID;
            // Despite its name, a true value means an equal entry is already in
            // arCapitalGainsTaxation, and that blocks the add below.
            bool flGetsAdded = false;
            for (int intCount = 0; intCount < arCapitalGainsTaxation.Count; intCount++)
            {
                // ClientID, PTaxYearID, both countries and all four amounts must match, and the
                // amounts use exact double equality. TaxationNo is not compared, so an entry that
                // differs only in TaxationNo counts as a duplicate. For example, saving twice with
                // country "France" and a self gain of 1000 left unchanged finds the first entry,
                // and the list keeps one copy.
                if ((((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[intCount]).ClientID == BriteRel.ClientID) && (((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[intCount]).PTaxYearID == BriteRel.PTaxYearID) && (((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[intCount]).countryself == objCapitalGainsTaxation.countryself) && (((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[intCount]).countryspouse == objCapitalGainsTaxation.countryspouse) && (((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[intCount]).amountofgainself == objCapitalGainsTaxation.amountofgainself) && (((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[intCount]).amountofgainspouse == objCapitalGainsTaxation.amountofgainspouse) && (((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[intCount]).amountforeigntaxreliefself == objCapitalGainsTaxation.amountforeigntaxreliefself) && (((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[intCount]).amountforeigntaxreliefspouse == objCapitalGainsTaxation.amountforeigntaxreliefspouse))
                {
                    flGetsAdded = true;
                }
            }
            // The loop keeps scanning after a match, but the flag only controls this single Add,
            // so at most one entry is appended per call.
            if (!flGetsAdded)
                arCapitalGainsTaxation.Add(objCapitalGainsTaxation);

            objCapitalGains.gainrelievedunders604a = SetDoubleValue(txt_gainrelievedunders604a_cy.Text.Trim());
            // The year of claim comes from the combo box's SelectedItem object, not its text.
            // SetIntegerValue therefore also handles the case where nothing is selected.
            objCapitalGains.yearOfClaimSelf = SetIntegerValue(cmb_yearOfClaimSelf_cy.SelectedItem);
            objCapitalGains.considerationPaidWhenAcquiredSelf = SetDoubleValue(txt_considerationPaidWhenAcquiredSelf_cy.Text.Trim());
            objCapitalGains.considerationOnSaleSelf = SetDoubleValue(txt_considerationOnSaleSelf_cy.Text.Trim());
            objCapitalGains.considerationOtherQualifyingLandSelf = SetDoubleValue(txt_considerationOtherQualifyingLandSelf_cy.Text.Trim());
            objCapitalGains.caseOfExchangeOfQualifyingLandMarketValueSelf = SetDoubleValue(txt_caseOfExchangeOfQualifyingLandMarketValueSelf_cy.Text.Trim());
            objCapitalGains.caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf = SetDoubleValue(txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf_cy.Text.Trim());
            objCapitalGains.incidentalCostsAcquisitionQualifyingLandSelf = SetDoubleValue(txt_incidentalCostsAcquisitionQualifyingLandSelf_cy.Text.Trim());
            objCapitalGains.incidentalCostsSaleQualifyingLandSelf = SetDoubleValue(txt_incidentalCostsSaleQualifyingLandSelf_cy.Text.Trim());
            objCapitalGains.incidentalCostsExchangeQualifyingLandSelf = SetDoubleValue(txt_incidentalCostsExchangeQualifyingLandSelf_cy.Text.Trim());
            objCapitalGains.incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf = SetDoubleValue(txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf_cy.Text.Trim());
            objCapitalGains.incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf = SetDoubleValue(txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf_cy.Text.Trim());
            objCapitalGains.chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf = SetDoubleValue(txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf_cy.Text.Trim());
            objCapitalGains.gainRelievedUnderS604bSelf = SetDoubleValue(txt_gainRelievedUnderS604bSelf_cy.Text.Trim());
            objCapitalGains.chargeableGainNetOfS604bReliefSelf = SetDoubleValue(txt_chargeableGainNetOfS604bReliefSelf_cy.Text.Trim());
            // Index 1 of the radio group means "Yes". Every other index, including -1 when nothing
            // is selected, is stored as "No".
            if (rdgrp_transactionOccuredWithin24mPeriodSelf_cy.SelectedIndex == 1)
            {
                objCapitalGains.transactionOccuredWithin24mPeriodSelf = "Yes";
            }
            else
            {
                objCapitalGains.transactionOccuredWithin24mPeriodSelf = "No";
            }
            // Same index rule as above: only index 1 stores "Yes".
            if (rdgrp_farmRestructuringCertificateIssuedSelf_cy.SelectedIndex == 1)
            {
                objCapitalGains.farmRestructuringCertificateIssuedSelf = "Yes";
            }
            else
            {
                objCapitalGains.farmRestructuringCertificateIssuedSelf = "No";
            }
            // The certificate reference is stored as typed text, whether or not the
            // certificate-issued radio group above is set to "Yes".
            objCapitalGains.farmRestructuringCertificateReferenceNumberSelf = txt_farmRestructuringCertificateReferenceNumberSelf_cy.Text.Trim();
            objCapitalGains.chargegainaentrepreviousself = SetDoubleValue(txt_chargegainaentrepreviousself_cy.Text.Trim());
            objCapitalGains.chargegainaentrepreviousspouse = 0.0;
            objCapitalGains.curlossprioryearcarriedfwself = SetDoubleValue(txt_curlossprioryearcarriedfwself_cy.Text.Trim());
            objCapitalGains.curlossprioryearcarriedfwspouse = 0.0;
            objCapitalGains.unusedlossprioryearcarriedfwself = SetDoubleValue(txt_unusedlossprioryearcarriedfwself_cy.Text.Trim());
            objCapitalGains.unusedlossprioryearcarriedfwspouse = 0.0;
        }

        /// <summary>
        /// Saves the current-year capital gains. It refreshes objCapitalGains from the controls by
        /// calling SetDataSelf, so callers do not need to call it first. It then writes through
        /// objCapitalGainsDBL using BriteRel's tax year and connection string.
        /// </summary>
        public void SaveDataSelf()
        {
            SetDataSelf();
            // The IDs are assigned after SetDataSelf because that method never sets them on
            // objCapitalGains. They must be in place before the save call below.
            objCapitalGains.ClientID = BriteRel.ClientID;
            objCapitalGains.PTaxYearID = BriteRel.PTaxYearID;
            // The main record's save takes the tax year as the second argument. The taxation save
            // further down takes TaxationNo second and the tax year last, so the argument order
            // differs between the two calls.
            objCapitalGainsDBL.SaveCapitalGainsRecords(objCapitalGains, BriteRel.TaxYear, BriteRel.ConnectionString);
            clsPTaxCapitalGainsTaxation CapitalTaxation = null;
            for (int intRCount = 0; intRCount < arCapitalGainsTaxation.Count; intRCount++)
            {
                // Only entries for the current client and tax year are written. Entries for any
                // other client or year are skipped here and then dropped by the Clear at the end.
                if ((((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[intRCount]).ClientID == BriteRel.ClientID) && (((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[intRCount]).PTaxYearID == BriteRel.PTaxYearID))
                {
                    // An entry is written only if at least one country is non-empty or at least
                    // one of its four amounts is non-zero. For example, an entry with both
                    // countries blank and all amounts 0.0 is skipped, so an untouched foreign-tax
                    // section creates no row.
                    if ((((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[intRCount]).countryself != "") || (((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[intRCount]).countryspouse != "") || (((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[intRCount]).amountofgainself != 0.0) || (((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[intRCount]).amountofgainspouse != 0.0) || (((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[intRCount]).amountforeigntaxreliefself != 0.0) || (((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[intRCount]).amountforeigntaxreliefspouse != 0.0))
                    {
                        // A new object is built from the list entry's values, so the instance
                        // passed to the data layer is separate from the one held in
                        // arCapitalGainsTaxation.
                        CapitalTaxation = new clsPTaxCapitalGainsTaxation();
                        CapitalTaxation.ClientID = BriteRel.ClientID;
                        CapitalTaxation.PTaxYearID = BriteRel.PTaxYearID;
                        CapitalTaxation.countryself = ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[intRCount]).countryself;
                        CapitalTaxation.countryspouse = ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[intRCount]).countryspouse;
                        CapitalTaxation.amountofgainself = ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[intRCount]).amountofgainself;
                        CapitalTaxation.amountofgainspouse = ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[intRCount]).amountofgainspouse;
                        CapitalTaxation.amountforeigntaxreliefself = ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[intRCount]).amountforeigntaxreliefself;
                        CapitalTaxation.amountforeigntaxreliefspouse = ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[intRCount]).amountforeigntaxreliefspouse;
                        CapitalTaxation.TaxationNo = ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[intRCount]).TaxationNo;
                        // Each row is saved under the TaxationNo it was given in SetDataSelf,
                        // along with the connection string and tax year from BriteRel.
                        objCapitalGainsTaxationDBL.SaveCapitalGainsRecords(CapitalTaxation, CapitalTaxation.TaxationNo, BriteRel.ConnectionString, BriteRel.TaxYear);
                        CapitalTaxation = null;
                    }
                }
            }
            // Emptying the list means the next SetDataSelf starts from an empty list, and any
            // entry filtered out above is lost rather than kept for a later save. If either save
            // call throws, this line is never reached and the list keeps its entries.
            arCapitalGainsTaxation.Clear();
        }
    }
}
