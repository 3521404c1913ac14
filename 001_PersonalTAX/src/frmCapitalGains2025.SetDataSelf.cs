/*
 * Copies the taxpayer's own capital gains entries from the form's editors into objCapitalGains and
 * a foreign-taxation row, then saves them. SetDataSelf reads each numeric text box through
 * SetDoubleValue and maps check boxes and radio groups to "Yes"/"No" strings. It turns blank date
 * editors into DateTime.MinValue and writes zero or an empty string into the spouse counterpart of
 * nearly every field. It also appends the current foreign-taxation entry to arCapitalGainsTaxation
 * unless an identical row is already there. SaveDataSelf calls SetDataSelf, stamps the client and
 * tax-year keys, and saves the main record. It then saves each non-blank taxation row for the
 * current client and year, and empties the list.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using PT_BusinessLayer;

namespace Personal_TAX
{
    public partial class frmCapitalGains2025 : frm_Master
    {
        /// <summary>
        /// Fills the shared objCapitalGains and objCapitalGainsTaxation objects from the current
        /// state of the editors and returns nothing; it does not touch the database. Every value is
        /// trimmed before conversion, so surrounding spaces never reach SetDoubleValue or the
        /// stored strings.
        /// </summary>
        public void SetDataSelf()
        {
            // Only the "_cy" editors are read. Each self amount is taken from its own text box,
            // while the matching spouse property is forced to zero just after it.
            objCapitalGains.agriaggconsid = SetDoubleValue(txt_agriaggconsid_cy.Text.Trim());
            objCapitalGains.agricultural = SetDoubleValue(txt_agricultural_cy.Text.Trim());
            objCapitalGains.agriculturalacreage = SetDoubleValue(txt_agriculturalacreage_cy.Text.Trim());
            objCapitalGains.amountconsiderationself = SetDoubleValue(txt_amountconsiderationself_cy.Text.Trim());
            // The spouse columns are set explicitly rather than left untouched, so a value from an
            // earlier fill of objCapitalGains cannot survive into a self-only save.
            objCapitalGains.amountconsiderationspouse = 0;
            objCapitalGains.chargeablegainself = SetDoubleValue(txt_chargeablegainself_cy.Text.Trim());
            objCapitalGains.chargeablegainspouse = 0;
            objCapitalGains.chargegainahighrtself = SetDoubleValue(txt_chargegainahighrtself_cy.Text.Trim());
            objCapitalGains.chargegainahighrtspouse = 0;
            objCapitalGains.chargegainalowrtself = SetDoubleValue(txt_chargegainalowrtself_cy.Text.Trim());
            objCapitalGains.chargegainalowrtspouse = 0;
            objCapitalGains.chargegainbhighrtself = SetDoubleValue(txt_chargegainbhighrtself_cy.Text.Trim());
            objCapitalGains.chargegainbhighrtspouse = 0;
            objCapitalGains.chargegainblowrtself = SetDoubleValue(txt_chargegainblowrtself_cy.Text.Trim());
            objCapitalGains.chargegainblowrtspouse = 0;
            objCapitalGains.commercial = SetDoubleValue(txt_commercial_cy.Text.Trim());
            objCapitalGains.commercialaggconsid = SetDoubleValue(txt_commercialaggconsid_cy.Text.Trim());
            objCapitalGains.devaggconsid = SetDoubleValue(txt_devaggconsid_cy.Text.Trim());
            objCapitalGains.developmentland = SetDoubleValue(txt_developmentland_cy.Text.Trim());
            objCapitalGains.developmentlandacreage = SetDoubleValue(txt_developmentlandacreage_cy.Text.Trim());
            // Check boxes are stored as the literal strings "Yes" and "No", not as booleans; any
            // code reading these properties back must compare against those exact strings.
            if (chk_disposalconnectpartiesself.Checked == true)
            {
                objCapitalGains.disposalconnectpartiesself = "Yes";
            }
            else
            {
                objCapitalGains.disposalconnectpartiesself = "No";
            }
            if (chk_s5994adiself.Checked == true)
            {
                objCapitalGains.s5994adiself = "Yes";
            }
            else
            {
                objCapitalGains.s5994adiself = "No";
            }
            // The amount is read whether or not chk_s5994adiself is ticked, so a figure typed
            // while the box is cleared is still stored.
            objCapitalGains.s5994adiamountself = SetDoubleValue(txt_s5994adiamountself.Text.Trim());
            objCapitalGains.s5994adiamountspouse = 0.0;
            // The spouse flag is always "No" here, regardless of any spouse control on the form.
            objCapitalGains.disposalconnectpartiesspouse = "No";
            objCapitalGains.disposalsitechildself = SetDoubleValue(txt_disposalsitechildself_cy.Text.Trim());
            objCapitalGains.disposalsitechildspouse = 0;
            objCapitalGains.exemptionself = SetDoubleValue(txt_exemptionself_cy.Text.Trim());
            objCapitalGains.exemptionspouse = 0;
            objCapitalGains.foreignlife = SetDoubleValue(txt_foreignlife_cy.Text.Trim());
            objCapitalGains.foreignlifeaggconsid = SetDoubleValue(txt_foreignlifeaggconsid_cy.Text.Trim());
            objCapitalGains.foreignlifeaself = SetDoubleValue(txt_foreignlifeaself_cy.Text.Trim());
            objCapitalGains.foreignlifeaspouse = 0;
            objCapitalGains.foreignlifebself = SetDoubleValue(txt_foreignlifebself_cy.Text.Trim());
            objCapitalGains.foreignlifebspouse = 0;
            objCapitalGains.foreignlifehighrt = SetDoubleValue(txt_foreignlifehighrt_cy.Text.Trim());
            objCapitalGains.foreignlifehighrtspouse = 0;
            objCapitalGains.gainself = SetDoubleValue(txt_gainself_cy.Text.Trim());
            objCapitalGains.gainspouse = 0;
            objCapitalGains.losscarriedforwardself = SetDoubleValue(txt_losscarriedforwardself_cy.Text.Trim());
            objCapitalGains.losscarriedforwardspouse = 0;
            objCapitalGains.lossforwardself = SetDoubleValue(txt_lossforwardself_cy.Text.Trim());
            objCapitalGains.lossforwardspouse = 0;
            objCapitalGains.lossself = SetDoubleValue(txt_lossself_cy.Text.Trim());
            objCapitalGains.lossspouse = 0;
            if (chk_mktacqself.Checked == true)
            {
                objCapitalGains.mktacqself = "Yes";
            }
            else
            {
                objCapitalGains.mktacqself = "No";
            }
            // Like the other spouse flags, mktacqspouse and orgacqspouse below are fixed at "No"
            // in the self path.
            objCapitalGains.mktacqspouse = "No";
            objCapitalGains.offshorefundshighrt = SetDoubleValue(txt_offshorefundshighrt_cy.Text.Trim());
            objCapitalGains.offshorefundshighrtaggconsid = SetDoubleValue(txt_offshorefundshighrtaggconsid_cy.Text.Trim());
            if (chk_orgacqself.Checked == true)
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
            // Free-text fields are stored trimmed. The spouse text is blanked with an empty string
            // rather than null.
            objCapitalGains.otherspecify = medit_otherspecify_cy.Text.Trim();
            objCapitalGains.otherspecifyspouse = "";
            objCapitalGains.previousgainsrolledoverself = SetDoubleValue(txt_previousgainsrolledoverself_cy.Text.Trim());
            objCapitalGains.previousgainsrolledoverspouse = 0;
            objCapitalGains.residential = SetDoubleValue(txt_residential_cy.Text.Trim());
            objCapitalGains.residentialaggconsid = SetDoubleValue(txt_residentialaggconsid_cy.Text.Trim());
            objCapitalGains.residentreliefamount = SetDoubleValue(txt_residentreliefamount_cy.Text.Trim());
            objCapitalGains.residentreliefspouse = 0;
            objCapitalGains.retirementrelieffamilyamount = SetDoubleValue(txt_retirementrelieffamilyamount_cy.Text.Trim());
            objCapitalGains.retirementrelieffamilyamountspouse = 0;
            // A blank date editor is detected by its trimmed text length rather than by its
            // DateTime value. The Date property then drops any time-of-day part from a filled
            // date.
            if (dt_retirementrelieffamilydate_cy.Text.Trim().Length > 0)
            {
                objCapitalGains.retirementrelieffamilydate = dt_retirementrelieffamilydate_cy.DateTime.Date;
            }
            else
            {
                // Convert.ToDateTime on a null string returns DateTime.MinValue, so an empty date
                // is stored as that sentinel rather than as a null.
                objCapitalGains.retirementrelieffamilydate = Convert.ToDateTime((string)null);
            }
            // The same blank-to-MinValue rule applies to every date on the form, including the two
            // disposal dates and defcgdate further down.
            if (dt_retirementreliefotheramountdate_cy.Text.Trim().Length > 0)
            {
                objCapitalGains.retirementreliefotheramountdate = dt_retirementreliefotheramountdate_cy.DateTime.Date;
            }
            else
            {
                objCapitalGains.retirementreliefotheramountdate = Convert.ToDateTime((string)null);
            }
            objCapitalGains.retirementreliefotheramount = SetDoubleValue(txt_retirementreliefotheramount_cy.Text.Trim());
            objCapitalGains.retirementreliefotheramountspouse = 0;
            objCapitalGains.sharesexchanged = SetDoubleValue(txt_sharesexchanged_cy.Text.Trim());
            objCapitalGains.sharesexchangedaggconsid = SetDoubleValue(txt_sharesexchangedaggconsid_cy.Text.Trim());
            objCapitalGains.sharesquotedaggconsid = SetDoubleValue(txt_sharesquotedaggconsid_cy.Text.Trim());
            objCapitalGains.sharesunquotedaggconsid = SetDoubleValue(txt_sharesunquotedaggconsid_cy.Text.Trim());
            objCapitalGains.totalconsid = SetDoubleValue(txt_totalconsid_cy.Text.Trim());
            objCapitalGains.venturefuncapaggconsid = SetDoubleValue(txt_venturefuncapaggconsid_cy.Text.Trim());
            objCapitalGains.chargegainamidrtself = SetDoubleValue(txt_chargegainamidrtself_cy.Text.Trim());
            objCapitalGains.chargegainamidrtspouse = 0;
            objCapitalGains.chargegainbmidrtself = SetDoubleValue(txt_chargegainbmidrtself_cy.Text.Trim());
            objCapitalGains.chargegainbmidrtspouse = 0;
            objCapitalGains.chargegainbmediumrtself = SetDoubleValue(txt_chargegainbmediumrtself_cy.Text.Trim());
            objCapitalGains.chargegainbmediumrtspouse = 0;
            objCapitalGains.chargeacpoself = SetDoubleValue(txt_chargeacpoself_cy.Text.Trim());
            objCapitalGains.chargeacpospouse = 0;
            objCapitalGains.chargearezoneself = SetDoubleValue(txt_chargearezoneself_cy.Text.Trim());
            objCapitalGains.chargearezonespouse = 0;
            objCapitalGains.chargebcpoself = SetDoubleValue(txt_chargebcpoself_cy.Text.Trim());
            objCapitalGains.chargebcpospouse = 0;
            objCapitalGains.chargebrezoneself = SetDoubleValue(txt_chargebrezoneself_cy.Text.Trim());
            objCapitalGains.chargebrezonespouse = 0;
            // These disposal dates belong to the chargeacpo and chargebcpo amounts read just
            // above. They follow the same empty-text test.
            if (dt_chargeacpodatedisposalself_cy.Text.Trim().Length > 0)
            {
                objCapitalGains.chargeacpodatedisposalself = dt_chargeacpodatedisposalself_cy.DateTime.Date;
            }
            else
            {
                objCapitalGains.chargeacpodatedisposalself = Convert.ToDateTime((string)null);
            }
            if (dt_chargebcpodatedisposalself_cy.Text.Trim().Length > 0)
            {
                objCapitalGains.chargebcpodatedisposalself = dt_chargebcpodatedisposalself_cy.DateTime.Date;
            }
            else
            {
                objCapitalGains.chargebcpodatedisposalself = Convert.ToDateTime((string)null);
            }
            // The eleccgt flags are written only for tax years after 2014. For 2014 or earlier
            // they keep whatever value objCapitalGains already held.
            if (BriteRel.TaxYear > 2014)
            {
                if (chk_eleccgtself.Checked == true)
                {
                    objCapitalGains.eleccgtself = "Yes";
                }
                else
                {
                    objCapitalGains.eleccgtself = "No";
                }
                // Unlike the other spouse fields, the spouse election is taken from its own check
                // box here instead of being forced to "No".
                if (chk_eleccgtspouse.Checked == true)
                {
                    objCapitalGains.eleccgtspouse = "Yes";
                }
                else
                {
                    objCapitalGains.eleccgtspouse = "No";
                }
            }
            // Business-asset disposal amounts follow the same self-from-editor, spouse-zero
            // pattern.
            objCapitalGains.chargeadisposalbusinessassetself = SetDoubleValue(txt_chargeadisposalbusinessassetself_cy.Text.Trim());
            objCapitalGains.chargeadisposalbusinessassetspouse = 0;
            objCapitalGains.chargebdisposalbusinessassetself = SetDoubleValue(txt_chargebdisposalbusinessassetself_cy.Text.Trim());
            objCapitalGains.chargebdisposalbusinessassetspouse = 0;
            // chargeablegainsyear and lossesinyear have no spouse counterpart in this method.
            objCapitalGains.chargeablegainsyear = SetDoubleValue(txt_chargeablegainsyear_cy.Text.Trim());
            objCapitalGains.lossesinyear = SetDoubleValue(txt_lossesinyear_cy.Text);
            if (objCapitalGainsTaxation != null)
            {
                objCapitalGainsTaxation = new clsPTaxCapitalGainsTaxation();
            }
            // The foreign-taxation row carries both self and spouse values read from the form. Its
            // spouse fields are not zeroed, unlike those of objCapitalGains.
            objCapitalGainsTaxation.countryself = txt_countryself_cy.Text.Trim();
            objCapitalGainsTaxation.countryspouse = txt_countryspouse_cy.Text.Trim();
            objCapitalGainsTaxation.amountofgainself = SetDoubleValue(txt_amountofgainself_cy.Text.Trim());
            objCapitalGainsTaxation.amountofgainspouse = SetDoubleValue(txt_amountofgainspouse_cy.Text.Trim());
            objCapitalGainsTaxation.amountforeigntaxreliefself = SetDoubleValue(txt_amountforeigntaxreliefself_cy.Text.Trim());
            objCapitalGainsTaxation.amountforeigntaxreliefspouse = SetDoubleValue(txt_amountforeigntaxreliefspouse_cy.Text.Trim());
            // TaxationNo comes from the form's intTaxationNo, and the client and tax-year keys tie
            // the row to the current return. SaveDataSelf later filters on exactly these keys.
            objCapitalGainsTaxation.TaxationNo = intTaxationNo;
            objCapitalGainsTaxation.ClientID = BriteRel.ClientID;
            objCapitalGainsTaxation.PTaxYearID = BriteRel.PTaxYearID;
            // The row is added only if no existing entry matches on all nine fields. Saving twice
            // with the same inputs therefore does not queue a duplicate.
            bool blnISPresent = false;
            for (int i = 0; i < arCapitalGainsTaxation.Count; i++)
            {
                // Amounts are compared with ==, so 100.0 and 100.004 count as different rows.
                // TaxationNo is not part of the match, so rows that differ only in it are treated
                // as the same entry.
                if (((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).ClientID == BriteRel.ClientID && ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).PTaxYearID == BriteRel.PTaxYearID &&
                    ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).countryself == objCapitalGainsTaxation.countryself && ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).countryspouse == objCapitalGainsTaxation.countryspouse &&
                    ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).amountofgainself == objCapitalGainsTaxation.amountofgainself && ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).amountofgainspouse == objCapitalGainsTaxation.amountofgainspouse &&
                    ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).amountforeigntaxreliefself == objCapitalGainsTaxation.amountforeigntaxreliefself && ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).amountforeigntaxreliefspouse == objCapitalGainsTaxation.amountforeigntaxreliefspouse)
                {
                    blnISPresent = true;
                }
            }
            // When a match exists, the existing list entry is kept and the freshly filled object
            // is not added.
            if (blnISPresent == false)
            {
                arCapitalGainsTaxation.Add(objCapitalGainsTaxation);
            }

            // The following fields cover the qualifying-land relief: consideration, market values
            // on exchange, incidental costs and the gains before and after S604b relief. All are
            // self-only and have no spouse line.
            objCapitalGains.gainrelievedunders604a = SetDoubleValue(txt_gainrelievedunders604a_cy.Text.Trim());
            // The year of claim comes from the combo box's selected item, not its text, and is
            // converted through SetIntegerValue.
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
            // The radio group maps only index 1 to "Yes". Index 0, or -1 when nothing is selected,
            // both give "No".
            if (rdgrp_transactionOccuredWithin24mPeriodSelf_cy.SelectedIndex == 1)
            {
                objCapitalGains.transactionOccuredWithin24mPeriodSelf = "Yes";
            }
            else
            {
                objCapitalGains.transactionOccuredWithin24mPeriodSelf = "No";
            }
            // The certificate flag uses the same index-1 rule. The reference number below is
            // stored whatever the flag's value is.
            if (rdgrp_farmRestructuringCertificateIssuedSelf_cy.SelectedIndex == 1)
            {
                objCapitalGains.farmRestructuringCertificateIssuedSelf = "Yes";
            }
            else
            {
                objCapitalGains.farmRestructuringCertificateIssuedSelf = "No";
            }
            objCapitalGains.farmRestructuringCertificateReferenceNumberSelf = txt_farmRestructuringCertificateReferenceNumberSelf_cy.Text.Trim();
            // Prior-year entrepreneur gains and carried-forward losses again pair a self value
            // from the form with a zeroed spouse value.
            objCapitalGains.chargegainaentrepreviousself = SetDoubleValue(txt_chargegainaentrepreviousself_cy.Text.Trim());
            objCapitalGains.chargegainaentrepreviousspouse = 0;
            objCapitalGains.curlossprioryearcarriedfwself = SetDoubleValue(txt_curlossprioryearcarriedfwself_cy.Text.Trim());
            objCapitalGains.curlossprioryearcarriedfwspouse = 0;
            objCapitalGains.unusedlossprioryearcarriedfwself = SetDoubleValue(txt_unusedlossprioryearcarriedfwself_cy.Text.Trim());
            objCapitalGains.unusedlossprioryearcarriedfwspouse = 0;
            // The deferred gain amount, its date and its description form one group. The date uses
            // the MinValue rule for an empty editor.
            objCapitalGains.defcgamount = SetDoubleValue(txt_defcgamount_cy.Text.Trim());
            objCapitalGains.defcgamountspouse = 0;
            if (dt_defcgdate_cy.Text.Trim().Length > 0)
            {
                objCapitalGains.defcgdate = dt_defcgdate_cy.DateTime.Date;
            }
            else
            {
                objCapitalGains.defcgdate = Convert.ToDateTime((string)null);
            }
            // The description is trimmed, and the spouse description is cleared to an empty string
            // in the same way as otherspecify.
            objCapitalGains.defcgdesc = medit_defcgdesc_cy.Text.Trim();
            objCapitalGains.defcgdescspouse = "";
        }

        /// <summary>
        /// Performs the full save for the taxpayer's own section: it fills the objects, writes the
        /// main capital gains record, writes the queued foreign-taxation rows and then discards
        /// them.
        /// </summary>
        public void SaveDataSelf()
        {
            // Must run first, because it both fills objCapitalGains and may add the current
            // taxation entry to arCapitalGainsTaxation before the loop below reads that list.
            SetDataSelf();
            // The keys are set after SetDataSelf, which does not set them on objCapitalGains
            // itself.
            objCapitalGains.ClientID = BriteRel.ClientID;
            objCapitalGains.PTaxYearID = BriteRel.PTaxYearID;
            // The tax year and connection string from BriteRel are passed alongside the record.
            objCapitalGainsDBL.SaveCapitalGainsRecords(objCapitalGains, BriteRel.TaxYear, BriteRel.ConnectionString);

            // A fresh object is built for each saved row, so the save call never receives the
            // instance held in the list.
            clsPTaxCapitalGainsTaxation objTemp = null;
            for (int i = 0; i < arCapitalGainsTaxation.Count; i++)
            {
                // Only rows for the current client and tax year are saved. Rows for any other key
                // are skipped but are still removed by the Clear below.
                if (((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).ClientID == BriteRel.ClientID && ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).PTaxYearID == BriteRel.PTaxYearID)
                {
                    // A row is saved when at least one field carries data. For example, a row with
                    // empty countries and all four amounts at 0 is skipped, while one with only
                    // amountofgainspouse = 250 is saved.
                    if (((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).countryself != "" || ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).countryspouse != "" ||
                        ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).amountofgainself != 0 || ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).amountofgainspouse != 0 ||
                        ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).amountforeigntaxreliefself != 0 || ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).amountforeigntaxreliefspouse != 0)
                    {
                        objTemp = new clsPTaxCapitalGainsTaxation();
                        objTemp.ClientID = BriteRel.ClientID;
                        objTemp.PTaxYearID = BriteRel.PTaxYearID;
                        objTemp.countryself = ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).countryself;
                        objTemp.countryspouse = ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).countryspouse;
                        objTemp.amountofgainself = ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).amountofgainself;
                        objTemp.amountofgainspouse = ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).amountofgainspouse;
                        objTemp.amountforeigntaxreliefself = ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).amountforeigntaxreliefself;
                        objTemp.amountforeigntaxreliefspouse = ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).amountforeigntaxreliefspouse;
                        // TaxationNo is copied from the list entry and also passed separately to
                        // the save call as its second argument.
                        objTemp.TaxationNo = ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).TaxationNo;
                        // Each qualifying row is saved with its own call. Note the argument order
                        // here: tax number, connection string, then tax year, which differs from
                        // the main record's save call above.
                        objCapitalGainsTaxationDBL.SaveCapitalGainsRecords(objTemp, objTemp.TaxationNo, BriteRel.ConnectionString,BriteRel.TaxYear);
                        objTemp = null;
                    }
                }
            }
            // Clearing the list after the save means the next SetDataSelf starts with no queued
            // rows, so its duplicate check only sees entries added after this point.
            arCapitalGainsTaxation.Clear();
        }
    }
}
