/*
 * Loads one client's capital gains data for the current tax year into the controls of
 * frmCapitalGains2018, a partial class derived from frm_Master. GetData first fetches the main
 * capital gains record, keyed by ClientID, PTaxYearID, ConnectionString and TaxYear from the
 * shared BriteRel state. It then fetches a separate taxation record, also selected by intTaxation,
 * and writes the fields of both into text boxes, check boxes, radio groups, date fields and combo
 * boxes. Amounts become display strings through fixed numeric patterns, and "YES" strings become
 * checked or selected states. Unset dates and zero years become blank text, and
 * FillConnectedPerson runs once every field has been written.
 */
using System;
using System.Windows.Forms;

namespace Personal_TAX
{
    public partial class frmCapitalGains2018 : frm_Master
    {
        /// <summary>
        /// Overwrites the controls with stored values and reads nothing back from them. intTaxation
        /// only picks the taxation record fetched near the end; the main record depends on BriteRel
        /// alone. Each control is written on every call, except the two eleccgt check boxes, which
        /// keep their previous state when TaxYear is 2014 or earlier.
        /// </summary>
        public void GetData(int intTaxation)
        {
            // The reset acts on the object held before the fetch, so none of the values written to
            // the controls below come from this call.
            objCapitalGains.InitDatabaseField();
            // The fetched object replaces objCapitalGains, so every field read below comes from
            // the record for BriteRel.ClientID and PTaxYearID.
            objCapitalGains = objCapitalGainsDBL.FetchCapitalGainsRecord(BriteRel.ClientID,
                BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // "#,###,###,##0" shows a whole number with the current culture's group separator, so
            // 1234567 appears as 1,234,567 under an English culture. Because the last placeholder
            // is 0, a zero amount shows as 0 rather than blank. The trailing ToString on the
            // already formatted string returns the same text.
            txt_agriaggconsid_cy.Text = objCapitalGains.agriaggconsid.ToString("#,###,###,##0").ToString();
            // "####0" is used for the count-style fields: no group separator and no decimals, so
            // 12345 shows as 12345 and 0 shows as 0.
            txt_agricultural_cy.Text = objCapitalGains.agricultural.ToString("####0").ToString();
            // Acreage keeps exactly two decimals and no grouping: 12.5 shows as 12.50, 3.456
            // rounds to 3.46, and 1234.5 shows as 1234.50.
            txt_agriculturalacreage_cy.Text = objCapitalGains.agriculturalacreage.ToString("#######0.00").ToString();
            txt_amountconsiderationself_cy.Text = objCapitalGains.amountconsiderationself.ToString("#,###,###,##0").ToString();
            txt_amountconsiderationspouse_cy.Text = objCapitalGains.amountconsiderationspouse.ToString("#,###,###,##0").ToString();
            txt_chargeablegainspouse_cy.Text = objCapitalGains.chargeablegainspouse.ToString("#,###,###,##0").ToString();
            txt_chargegainahighrtself_cy.Text = objCapitalGains.chargegainahighrtself.ToString("#,###,###,##0").ToString();
            txt_chargegainahighrtspouse_cy.Text = objCapitalGains.chargegainahighrtspouse.ToString("#,###,###,##0").ToString();
            txt_chargegainalowrtself_cy.Text = objCapitalGains.chargegainalowrtself.ToString("#,###,###,##0").ToString();
            txt_chargegainalowrtspouse_cy.Text = objCapitalGains.chargegainalowrtspouse.ToString("#,###,###,##0").ToString();
            txt_chargegainbhighrtself_cy.Text = objCapitalGains.chargegainbhighrtself.ToString("#,###,###,##0").ToString();
            txt_chargegainbhighrtspouse_cy.Text = objCapitalGains.chargegainbhighrtspouse.ToString("#,###,###,##0").ToString();
            txt_chargegainblowrtself_cy.Text = objCapitalGains.chargegainblowrtself.ToString("#,###,###,##0").ToString();
            txt_chargegainblowrtspouse_cy.Text = objCapitalGains.chargegainblowrtspouse.ToString("#,###,###,##0").ToString();
            txt_commercial_cy.Text = objCapitalGains.commercial.ToString("####0").ToString();
            txt_commercialaggconsid_cy.Text = objCapitalGains.commercialaggconsid.ToString("#,###,###,##0").ToString();
            txt_devaggconsid_cy.Text = objCapitalGains.devaggconsid.ToString("#,###,###,##0").ToString();
            txt_developmentland_cy.Text = objCapitalGains.developmentland.ToString("####0").ToString();
            txt_developmentlandacreage_cy.Text = objCapitalGains.developmentlandacreage.ToString("#######0.00").ToString();
            // The stored flag is trimmed and upper-cased before comparing, so " yes" and "Yes"
            // both tick the box. Any other text, including "Y" or an empty string, leaves it
            // unticked. The same rule is used for every Yes/No check box in this method.
            if (objCapitalGains.disposalconnectpartiesself.ToString().Trim().ToUpper() == "YES")
            {
                chk_disposalconnectpartiesself.Checked = true;
            }
            else
            {
                chk_disposalconnectpartiesself.Checked = false;
            }
            if (objCapitalGains.disposalconnectpartiesspouse.ToString().Trim().ToUpper() == "YES")
            {
                chk_disposalconnectpartiesspouse.Checked = true;
            }
            else
            {
                chk_disposalconnectpartiesspouse.Checked = false;
            }
            txt_disposalsitechildself_cy.Text = objCapitalGains.disposalsitechildself.ToString("#,###,###,##0").ToString();
            txt_disposalsitechildspouse_cy.Text = objCapitalGains.disposalsitechildspouse.ToString("#,###,###,##0").ToString();
            txt_exemptionspouse_cy.Text = objCapitalGains.exemptionspouse.ToString("#,###,###,##0").ToString();
            // foreignlife is a count field and uses the ungrouped "####0" pattern, while the
            // foreignlife amounts on the next lines use the grouped amount pattern.
            txt_foreignlife_cy.Text = objCapitalGains.foreignlife.ToString("####0").ToString();
            txt_foreignlifeaggconsid_cy.Text = objCapitalGains.foreignlifeaggconsid.ToString("#,###,###,##0").ToString();
            txt_foreignlifeaself_cy.Text = objCapitalGains.foreignlifeaself.ToString("#,###,###,##0").ToString();
            txt_foreignlifeaspouse_cy.Text = objCapitalGains.foreignlifeaspouse.ToString("#,###,###,##0").ToString();
            txt_foreignlifebself_cy.Text = objCapitalGains.foreignlifebself.ToString("#,###,###,##0").ToString();
            txt_foreignlifebspouse_cy.Text = objCapitalGains.foreignlifebspouse.ToString("#,###,###,##0").ToString();
            txt_foreignlifehighrtspouse_cy.Text = objCapitalGains.foreignlifehighrtspouse.ToString("#,###,###,##0").ToString();
            txt_gainspouse_cy.Text = objCapitalGains.gainspouse.ToString("#,###,###,##0").ToString();
            txt_losscarriedforwardspouse_cy.Text = objCapitalGains.losscarriedforwardspouse.ToString("#,###,###,##0").ToString();
            txt_lossforwardspouse_cy.Text = objCapitalGains.lossforwardspouse.ToString("#,###,###,##0").ToString();
            txt_lossspouse_cy.Text = objCapitalGains.lossspouse.ToString("#,###,###,##0").ToString();
            // The market-value and organisation acquisition flags below follow the same trimmed,
            // case-insensitive "YES" test, separately for self and spouse.
            if (objCapitalGains.mktacqself.ToString().Trim().ToUpper() == "YES")
            {
                chk_mktacqself.Checked = true;
            }
            else
            {
                chk_mktacqself.Checked = false;
            }
            if (objCapitalGains.mktacqspouse.ToString().Trim().ToUpper() == "YES")
            {
                chk_mktacqspouse.Checked = true;
            }
            else
            {
                chk_mktacqspouse.Checked = false;
            }
            // offshorefundshighrt is shown as a count, while offshorefundshighrtaggconsid on the
            // next line is shown as a grouped amount.
            txt_offshorefundshighrt_cy.Text = objCapitalGains.offshorefundshighrt.ToString("####0").ToString();
            txt_offshorefundshighrtaggconsid_cy.Text = objCapitalGains.offshorefundshighrtaggconsid.ToString("#,###,###,##0").ToString();
            if (objCapitalGains.orgacqself.ToString().Trim().ToUpper() == "YES")
            {
                chk_orgacqself.Checked = true;
            }
            else
            {
                chk_orgacqself.Checked = false;
            }
            if (objCapitalGains.orgacqspouse.ToString().Trim().ToUpper() == "YES")
            {
                chk_orgacqspouse.Checked = true;
            }
            else
            {
                chk_orgacqspouse.Checked = false;
            }
            txt_otherassets_cy.Text = objCapitalGains.otherassets.ToString("####0").ToString();
            txt_otherassetsaggconsid_cy.Text = objCapitalGains.otherassetsaggconsid.ToString("#,###,###,##0").ToString();
            // The free-text "specify" fields are copied as stored, with no formatting or trimming.
            medit_otherspecify_cy.Text = objCapitalGains.otherspecify;
            medit_otherspecifyspouse_cy.Text = objCapitalGains.otherspecifyspouse;
            txt_previousgainsrolledoverspouse_cy.Text = objCapitalGains.previousgainsrolledoverspouse.ToString("#,###,###,##0").ToString();
            txt_residential_cy.Text = objCapitalGains.residential.ToString("####0").ToString();
            txt_residentialaggconsid_cy.Text = objCapitalGains.residentialaggconsid.ToString("#,###,###,##0").ToString();
            txt_residentreliefamount_cy.Text = objCapitalGains.residentreliefamount.ToString("#,###,###,##0").ToString();
            // The spouse box is filled from the residentreliefspouse field, not from a field named
            // like the box, so a change here must follow that pairing.
            txt_residentreliefamountspouse_cy.Text = objCapitalGains.residentreliefspouse.ToString("#,###,###,##0").ToString();
            txt_retirementrelieffamilyamount_cy.Text = objCapitalGains.retirementrelieffamilyamount.ToString("#,###,###,##0").ToString();
            txt_retirementrelieffamilyamountspouse_cy.Text = objCapitalGains.retirementrelieffamilyamountspouse.ToString("#,###,###,##0").ToString();
            txt_retirementreliefotheramount_cy.Text = objCapitalGains.retirementreliefotheramount.ToString("#,###,###,##0").ToString();
            txt_retirementreliefotheramountspouse_cy.Text = objCapitalGains.retirementreliefotheramountspouse.ToString("#,###,###,##0").ToString();
            txt_sharesexchanged_cy.Text = objCapitalGains.sharesexchanged.ToString("####0").ToString();
            txt_sharesexchangedaggconsid_cy.Text = objCapitalGains.sharesexchangedaggconsid.ToString("#,###,###,##0").ToString();
            txt_sharesquotedaggconsid_cy.Text = objCapitalGains.sharesquotedaggconsid.ToString("#,###,###,##0").ToString();
            txt_sharesunquotedaggconsid_cy.Text = objCapitalGains.sharesunquotedaggconsid.ToString("#,###,###,##0").ToString();
            txt_totalconsid_cy.Text = objCapitalGains.totalconsid.ToString("#,###,###,##0").ToString();
            txt_chargeablegainself_cy.Text = objCapitalGains.chargeablegainself.ToString("#,###,###,##0").ToString();
            txt_exemptionself_cy.Text = objCapitalGains.exemptionself.ToString("#,###,###,##0").ToString();
            txt_foreignlifehighrt_cy.Text = objCapitalGains.foreignlifehighrt.ToString("#,###,###,##0").ToString();
            txt_gainself_cy.Text = objCapitalGains.gainself.ToString("#,###,###,##0").ToString();
            txt_losscarriedforwardself_cy.Text = objCapitalGains.losscarriedforwardself.ToString("#,###,###,##0").ToString();
            txt_lossforwardself_cy.Text = objCapitalGains.lossforwardself.ToString("#,###,###,##0").ToString();
            txt_lossself_cy.Text = objCapitalGains.lossself.ToString("#,###,###,##0").ToString();
            txt_previousgainsrolledoverself_cy.Text = objCapitalGains.previousgainsrolledoverself.ToString("#,###,###,##0").ToString();
            txt_venturefuncapaggconsid_cy.Text = objCapitalGains.venturefuncapaggconsid.ToString("#,###,###,##0").ToString();
            // The mid-rate and medium-rate bands, like the other charge bands around them, are
            // loaded whatever the tax year is. Only the eleccgt flags further down are tied to
            // TaxYear.
            txt_chargegainamidrtself_cy.Text = objCapitalGains.chargegainamidrtself.ToString("#,###,###,##0").ToString();
            txt_chargegainamidrtspouse_cy.Text = objCapitalGains.chargegainamidrtspouse.ToString("#,###,###,##0").ToString();
            txt_chargegainbmidrtself_cy.Text = objCapitalGains.chargegainbmidrtself.ToString("#,###,###,##0").ToString();
            txt_chargegainbmidrtspouse_cy.Text = objCapitalGains.chargegainbmidrtspouse.ToString("#,###,###,##0").ToString();
            // chargegainbmediumrt and chargegainbmidrt are separate fields, each bound to its own
            // pair of boxes.
            txt_chargegainbmediumrtself_cy.Text = objCapitalGains.chargegainbmediumrtself.ToString("#,###,###,##0").ToString();
            txt_chargegainbmediumrtspouse_cy.Text = objCapitalGains.chargegainbmediumrtspouse.ToString("#,###,###,##0").ToString();
            txt_chargeacpoself_cy.Text = objCapitalGains.chargeacpoself.ToString("#,###,###,##0").ToString();
            txt_chargeacpospouse_cy.Text = objCapitalGains.chargeacpospouse.ToString("#,###,###,##0").ToString();
            txt_chargearezoneself_cy.Text = objCapitalGains.chargearezoneself.ToString("#,###,###,##0").ToString();
            txt_chargearezonespouse_cy.Text = objCapitalGains.chargearezonespouse.ToString("#,###,###,##0").ToString();
            txt_chargebcpoself_cy.Text = objCapitalGains.chargebcpoself.ToString("#,###,###,##0").ToString();
            txt_chargebcpospouse_cy.Text = objCapitalGains.chargebcpospouse.ToString("#,###,###,##0").ToString();
            txt_chargebrezoneself_cy.Text = objCapitalGains.chargebrezoneself.ToString("#,###,###,##0").ToString();
            txt_chargebrezonespouse_cy.Text = objCapitalGains.chargebrezonespouse.ToString("#,###,###,##0").ToString();
            // Convert.ToDateTime(null) returns DateTime.MinValue, so this test treats MinValue as
            // "no date". A real date has its time part dropped by .Date and is shown in the
            // current culture's short date pattern.
            if (objCapitalGains.chargeacpodatedisposalself !=
                Convert.ToDateTime(null))
            {
                dt_chargeacpodatedisposalself_cy.Text = objCapitalGains.chargeacpodatedisposalself.Date.ToShortDateString();
            }
            else
            {
                // With no stored date the field is blanked rather than showing MinValue. The same
                // rule applies to all four disposal dates.
                dt_chargeacpodatedisposalself_cy.Text = "";
            }
            if (objCapitalGains.chargeacpodatedisposalspouse !=
                Convert.ToDateTime(null))
            {
                dt_chargeacpodatedisposalspouse_cy.Text = objCapitalGains.chargeacpodatedisposalspouse.Date.ToShortDateString();
            }
            else
            {
                dt_chargeacpodatedisposalspouse_cy.Text = "";
            }
            if (objCapitalGains.chargebcpodatedisposalself !=
                Convert.ToDateTime(null))
            {
                dt_chargebcpodatedisposalself_cy.Text = objCapitalGains.chargebcpodatedisposalself.Date.ToShortDateString();
            }
            else
            {
                dt_chargebcpodatedisposalself_cy.Text = "";
            }
            if (objCapitalGains.chargebcpodatedisposalspouse !=
                Convert.ToDateTime(null))
            {
                dt_chargebcpodatedisposalspouse_cy.Text = objCapitalGains.chargebcpodatedisposalspouse.Date.ToShortDateString();
            }
            else
            {
                dt_chargebcpodatedisposalspouse_cy.Text = "";
            }
            // For TaxYear 2014 or earlier neither check box is touched, so each keeps whatever
            // state it already had on the form.
            if (BriteRel.TaxYear > 2014)
            {
                if (objCapitalGains.eleccgtself.ToString().Trim().ToUpper() == "YES")
                {
                    chk_eleccgtself.Checked = true;
                }
                else
                {
                    chk_eleccgtself.Checked = false;
                }
                if (objCapitalGains.eleccgtspouse.ToString().Trim().ToUpper() == "YES")
                {
                    chk_eleccgtspouse.Checked = true;
                }
                else
                {
                    chk_eleccgtspouse.Checked = false;
                }
            }
            // The business-asset disposal amounts are loaded for every tax year, outside the
            // TaxYear test above.
            txt_chargeadisposalbusinessassetself_cy.Text = objCapitalGains.chargeadisposalbusinessassetself.ToString("#,###,###,##0").ToString();
            txt_chargeadisposalbusinessassetspouse_cy.Text = objCapitalGains.chargeadisposalbusinessassetspouse.ToString("#,###,###,##0").ToString();
            txt_chargebdisposalbusinessassetself_cy.Text = objCapitalGains.chargebdisposalbusinessassetself.ToString("#,###,###,##0").ToString();
            txt_chargebdisposalbusinessassetspouse_cy.Text = objCapitalGains.chargebdisposalbusinessassetspouse.ToString("#,###,###,##0").ToString();
            // The new instance is replaced at once by the fetch result. That fetch takes
            // intTaxation in addition to the four BriteRel values used for the main record.
            objCapitalGainsTaxation = new PT_BusinessLayer.clsPTaxCapitalGainsTaxation();
            objCapitalGainsTaxation = objCapitalGainsTaxationDBL.FetchCapitalGainsRecord(intTaxation, BriteRel.ClientID,
                BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // Country values are written with a plain ToString and no numeric pattern, unlike the
            // foreign tax relief amounts that follow.
            txt_countryself_cy.Text = objCapitalGainsTaxation.countryself.ToString();
            txt_countryspouse_cy.Text = objCapitalGainsTaxation.countryspouse.ToString();
            txt_amountofgainself_cy.Text = objCapitalGainsTaxation.amountofgainself.ToString("#,###,###,##0").ToString();
            txt_amountofgainspouse_cy.Text = objCapitalGainsTaxation.amountofgainspouse.ToString("#,###,###,##0").ToString();
            txt_amountforeigntaxreliefself_cy.Text = objCapitalGainsTaxation.amountforeigntaxreliefself.ToString("#,###,###,##0").ToString();
            txt_amountforeigntaxreliefspouse_cy.Text = objCapitalGainsTaxation.amountforeigntaxreliefspouse.ToString("#,###,###,##0").ToString();
            // From here on values come from objCapitalGains again, not from the taxation record
            // just fetched.
            txt_chargeablegainsyear_cy.Text = objCapitalGains.chargeablegainsyear.ToString("#,###,###,##0").ToString();
            txt_chargeablegainsyearspouse_cy.Text = objCapitalGains.chargeablegainsyearspouse.ToString("#,###,###,##0").ToString();
            txt_lossesinyear_cy.Text = objCapitalGains.lossesinyear.ToString("#,###,###,##0").ToString();
            txt_lossesinyearspouse_cy.Text = objCapitalGains.lossesinyearspouse.ToString("#,###,###,##0").ToString();
            txt_gainrelievedunders604a_cy.Text = objCapitalGains.gainrelievedunders604a.ToString("#,###,###,##0").ToString();
            txt_gainrelievedunders604aspouse_cy.Text = objCapitalGains.gainrelievedunders604aspouse.ToString("#,###,###,##0").ToString();
            // A claim year of 0 means none is set, so the combo text is blanked instead of showing
            // "0". Any other value is written as its plain number.
            if (objCapitalGains.yearOfClaimSelf == 0)
            {
                cmb_yearOfClaimSelf_cy.Text = "";
            }
            else
            {
                cmb_yearOfClaimSelf_cy.Text = objCapitalGains.yearOfClaimSelf.ToString();
            }
            if (objCapitalGains.yearOfClaimSpouse == 0)
            {
                cmb_yearOfClaimSpouse_cy.Text = "";
            }
            else
            {
                cmb_yearOfClaimSpouse_cy.Text = objCapitalGains.yearOfClaimSpouse.ToString();
            }
            // The qualifying-land consideration and incidental-cost fields below all use the same
            // grouped whole-number pattern, one box for self and one for spouse.
            txt_considerationPaidWhenAcquiredSelf_cy.Text = objCapitalGains.considerationPaidWhenAcquiredSelf.ToString("#,###,###,##0").ToString();
            txt_considerationPaidWhenAcquiredSpouse_cy.Text = objCapitalGains.considerationPaidWhenAcquiredSpouse.ToString("#,###,###,##0").ToString();
            txt_considerationOnSaleSelf_cy.Text = objCapitalGains.considerationOnSaleSelf.ToString("#,###,###,##0").ToString();
            txt_considerationOnSaleSpouse_cy.Text = objCapitalGains.considerationOnSaleSpouse.ToString("#,###,###,##0").ToString();
            txt_considerationOtherQualifyingLandSelf_cy.Text = objCapitalGains.considerationOtherQualifyingLandSelf.ToString("#,###,###,##0").ToString();
            txt_considerationOtherQualifyingLandSpouse_cy.Text = objCapitalGains.considerationOtherQualifyingLandSpouse.ToString("#,###,###,##0").ToString();
            txt_caseOfExchangeOfQualifyingLandMarketValueSelf_cy.Text = objCapitalGains.caseOfExchangeOfQualifyingLandMarketValueSelf.ToString("#,###,###,##0").ToString();
            txt_caseOfExchangeOfQualifyingLandMarketValueSpouse_cy.Text = objCapitalGains.caseOfExchangeOfQualifyingLandMarketValueSpouse.ToString("#,###,###,##0").ToString();
            txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf_cy.Text = objCapitalGains.caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf.ToString("#,###,###,##0").ToString();
            txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse_cy.Text = objCapitalGains.caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse.ToString("#,###,###,##0").ToString();
            txt_incidentalCostsAcquisitionQualifyingLandSelf_cy.Text = objCapitalGains.incidentalCostsAcquisitionQualifyingLandSelf.ToString("#,###,###,##0").ToString();
            txt_incidentalCostsAcquisitionQualifyingLandSpouse_cy.Text = objCapitalGains.incidentalCostsAcquisitionQualifyingLandSpouse.ToString("#,###,###,##0").ToString();
            txt_incidentalCostsSaleQualifyingLandSelf_cy.Text = objCapitalGains.incidentalCostsSaleQualifyingLandSelf.ToString("#,###,###,##0").ToString();
            txt_incidentalCostsSaleQualifyingLandSpouse_cy.Text = objCapitalGains.incidentalCostsSaleQualifyingLandSpouse.ToString("#,###,###,##0").ToString();
            txt_incidentalCostsExchangeQualifyingLandSelf_cy.Text = objCapitalGains.incidentalCostsExchangeQualifyingLandSelf.ToString("#,###,###,##0").ToString();
            txt_incidentalCostsExchangeQualifyingLandSpouse_cy.Text = objCapitalGains.incidentalCostsExchangeQualifyingLandSpouse.ToString("#,###,###,##0").ToString();
            txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf_cy.Text = objCapitalGains.incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf.ToString("#,###,###,##0").ToString();
            txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse_cy.Text = objCapitalGains.incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse.ToString("#,###,###,##0").ToString();
            txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf_cy.Text = objCapitalGains.incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf.ToString("#,###,###,##0").ToString();
            txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse_cy.Text = objCapitalGains.incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse.ToString("#,###,###,##0").ToString();
            // The chargeable gain before s604b relief, the gain relieved and the gain net of
            // relief are each shown as stored. No sum or difference is worked out in this method.
            txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf_cy.Text = objCapitalGains.chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf.ToString("#,###,###,##0").ToString();
            txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse_cy.Text = objCapitalGains.chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse.ToString("#,###,###,##0").ToString();
            txt_gainRelievedUnderS604bSelf_cy.Text = objCapitalGains.gainRelievedUnderS604bSelf.ToString("#,###,###,##0").ToString();
            // The same gainRelievedUnderS604bSelf value fills a second box, so the two self boxes
            // always match after loading. The spouse pair below is filled the same way.
            txt_Amountgainrelievedunders604BSelf_cy.Text = objCapitalGains.gainRelievedUnderS604bSelf.ToString("#,###,###,##0").ToString();
            txt_gainRelievedUnders604bSpouse_cy.Text = objCapitalGains.gainRelievedUnders604bSpouse.ToString("#,###,###,##0").ToString();
            txt_Amountgainrelievedunders604BSpouse_cy.Text = objCapitalGains.gainRelievedUnders604bSpouse.ToString("#,###,###,##0").ToString();
            txt_chargeableGainNetOfS604bReliefSelf_cy.Text = objCapitalGains.chargeableGainNetOfS604bReliefSelf.ToString("#,###,###,##0").ToString();
            txt_chargeableGainNetOfS604bReliefSpouse_cy.Text = objCapitalGains.chargeableGainNetOfS604bReliefSpouse.ToString("#,###,###,##0").ToString();
            // In these radio groups index 1 stands for "YES" and index 0 for every other stored
            // value, so an empty or unexpected flag selects index 0.
            if (objCapitalGains.transactionOccuredWithin24mPeriodSelf.ToString().Trim().ToUpper() == "YES")
            {
                rdgrp_transactionOccuredWithin24mPeriodSelf_cy.SelectedIndex = 1;
            }
            else
            {
                rdgrp_transactionOccuredWithin24mPeriodSelf_cy.SelectedIndex = 0;
            }
            if (objCapitalGains.transactionOccuredWithin24mPeriodSpouse.ToString().Trim().ToUpper() == "YES")
            {
                rdgrp_transactionOccuredWithin24mPeriodSpouse_cy.SelectedIndex = 1;
            }
            else
            {
                rdgrp_transactionOccuredWithin24mPeriodSpouse_cy.SelectedIndex = 0;
            }
            // The farm restructuring certificate flags use the same index mapping: 1 for a
            // trimmed, case-insensitive "YES", otherwise 0.
            if (objCapitalGains.farmRestructuringCertificateIssuedSelf.ToString().Trim().ToUpper() == "YES")
            {
                rdgrp_farmRestructuringCertificateIssuedSelf_cy.SelectedIndex = 1;
            }
            else
            {
                rdgrp_farmRestructuringCertificateIssuedSelf_cy.SelectedIndex = 0;
            }
            if (objCapitalGains.farmRestructuringCertificateIssuedSpouse.ToString().Trim().ToUpper() == "YES")
            {
                rdgrp_farmRestructuringCertificateIssuedSpouse_cy.SelectedIndex = 1;
            }
            else
            {
                rdgrp_farmRestructuringCertificateIssuedSpouse_cy.SelectedIndex = 0;
            }
            // Reference numbers are written with a plain ToString, so they keep their stored form
            // with no digit grouping or padding.
            txt_farmRestructuringCertificateReferenceNumberSelf_cy.Text = objCapitalGains.farmRestructuringCertificateReferenceNumberSelf.ToString();
            txt_farmRestructuringCertificateReferenceNumberSpouse_cy.Text = objCapitalGains.farmRestructuringCertificateReferenceNumberSpouse.ToString();
            // Unlike the neighbouring amounts, these two fields get a plain ToString rather than
            // the grouped pattern, so a numeric value such as 12345 would show as 12345 without
            // separators.
            txt_chargegainaentrepreviousself_cy.Text = objCapitalGains.chargegainaentrepreviousself.ToString();
            txt_chargegainaentrepreviousspouse_cy.Text = objCapitalGains.chargegainaentrepreviousspouse.ToString();
            // Runs only after both records have been fetched and every control above has been
            // filled.
            FillConnectedPerson();
        }
    }
}
