/*
 * Copies the self column of the capital gains form into objCapitalGains and saves it, together
 * with a list of foreign tax relief rows. SetDataSelf reads each text box through SetDoubleValue
 * and turns check boxes and radio groups into "Yes"/"No" strings. It sets most spouse fields to 0,
 * "No" or an empty string. It also builds one clsPTaxCapitalGainsTaxation from the country and
 * relief boxes and appends it to arCapitalGainsTaxation unless an identical entry is already
 * queued. SaveDataSelf runs SetDataSelf, writes the main record, writes each non-blank queued row
 * for the current client and year, and then empties the list.
 */
namespace Personal_TAX
{
    #region References
    using System;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid;
    using PT_WinDataLayer;
    using PT_BusinessLayer;
    #endregion

    public partial class frmCapitalGains2018 : frm_Master
    {
        #region Self Data Control Setting
        /// <summary>
        /// Fills objCapitalGains and objCapitalGainsTaxation from the controls without saving
        /// anything; SaveDataSelf depends on it running first. Calling it again overwrites every
        /// field it sets. It may also add another entry to arCapitalGainsTaxation if the foreign
        /// relief boxes changed between calls.
        /// </summary>
        public void SetDataSelf()
        {
            // Each numeric box is trimmed and passed to SetDoubleValue, and the result is cast to
            // double. How empty or non-numeric text is turned into a number is decided inside
            // SetDoubleValue, not here.
            objCapitalGains.agriaggconsid = (double) this.SetDoubleValue(this.txt_agriaggconsid_cy.Text.Trim());
            objCapitalGains.agricultural = (double) this.SetDoubleValue(this.txt_agricultural_cy.Text.Trim());
            objCapitalGains.agriculturalacreage = (double) this.SetDoubleValue(this.txt_agriculturalacreage_cy.Text.Trim());
            objCapitalGains.amountconsiderationself = (double) this.SetDoubleValue(this.txt_amountconsiderationself_cy.Text.Trim());
            // Spouse amounts are assigned zero rather than left alone. Whatever the object held
            // before is overwritten, so the spouse columns of the saved record are zero.
            objCapitalGains.amountconsiderationspouse = 0;
            objCapitalGains.chargeablegainself = (double) this.SetDoubleValue(this.txt_chargeablegainself_cy.Text.Trim());
            objCapitalGains.chargeablegainspouse = 0;
            objCapitalGains.chargegainahighrtself = (double) this.SetDoubleValue(this.txt_chargegainahighrtself_cy.Text.Trim());
            objCapitalGains.chargegainahighrtspouse = 0;
            objCapitalGains.chargegainalowrtself = (double) this.SetDoubleValue(this.txt_chargegainalowrtself_cy.Text.Trim());
            objCapitalGains.chargegainalowrtspouse = 0;
            objCapitalGains.chargegainbhighrtself = (double) this.SetDoubleValue(this.txt_chargegainbhighrtself_cy.Text.Trim());
            objCapitalGains.chargegainbhighrtspouse = 0;
            objCapitalGains.chargegainblowrtself = (double) this.SetDoubleValue(this.txt_chargegainblowrtself_cy.Text.Trim());
            objCapitalGains.chargegainblowrtspouse = 0;
            objCapitalGains.commercial = (double) this.SetDoubleValue(this.txt_commercial_cy.Text.Trim());
            objCapitalGains.commercialaggconsid = (double) this.SetDoubleValue(this.txt_commercialaggconsid_cy.Text.Trim());
            objCapitalGains.devaggconsid = (double) this.SetDoubleValue(this.txt_devaggconsid_cy.Text.Trim());
            objCapitalGains.developmentland = (double) this.SetDoubleValue(this.txt_developmentland_cy.Text.Trim());
            objCapitalGains.developmentlandacreage = (double) this.SetDoubleValue(this.txt_developmentlandacreage_cy.Text.Trim());

            // Flags are stored as the strings "Yes" and "No" rather than as bool. An unchecked box
            // always gives "No", never an empty or null value.
            if (this.chk_disposalconnectpartiesself.Checked)
            {
                objCapitalGains.disposalconnectpartiesself = "Yes";
            }
            else
            {
                objCapitalGains.disposalconnectpartiesself = "No";
            }

            // The spouse flag has no control on this form and is always written as "No".
            objCapitalGains.disposalconnectpartiesspouse = "No";
            objCapitalGains.disposalsitechildself = (double) this.SetDoubleValue(this.txt_disposalsitechildself_cy.Text.Trim());
            objCapitalGains.disposalsitechildspouse = 0;
            objCapitalGains.exemptionself = (double) this.SetDoubleValue(this.txt_exemptionself_cy.Text.Trim());
            objCapitalGains.exemptionspouse = 0;
            objCapitalGains.foreignlife = (double) this.SetDoubleValue(this.txt_foreignlife_cy.Text.Trim());
            objCapitalGains.foreignlifeaggconsid = (double) this.SetDoubleValue(this.txt_foreignlifeaggconsid_cy.Text.Trim());
            objCapitalGains.foreignlifeaself = (double) this.SetDoubleValue(this.txt_foreignlifeaself_cy.Text.Trim());
            objCapitalGains.foreignlifeaspouse = 0;
            objCapitalGains.foreignlifebself = (double) this.SetDoubleValue(this.txt_foreignlifebself_cy.Text.Trim());
            objCapitalGains.foreignlifebspouse = 0;
            objCapitalGains.foreignlifehighrt = (double) this.SetDoubleValue(this.txt_foreignlifehighrt_cy.Text.Trim());
            objCapitalGains.foreignlifehighrtspouse = 0;
            objCapitalGains.gainself = (double) this.SetDoubleValue(this.txt_gainself_cy.Text.Trim());
            objCapitalGains.gainspouse = 0;
            objCapitalGains.losscarriedforwardself = (double) this.SetDoubleValue(this.txt_losscarriedforwardself_cy.Text.Trim());
            objCapitalGains.losscarriedforwardspouse = 0;
            objCapitalGains.lossforwardself = (double) this.SetDoubleValue(this.txt_lossforwardself_cy.Text.Trim());
            objCapitalGains.lossforwardspouse = 0;
            objCapitalGains.lossself = (double) this.SetDoubleValue(this.txt_lossself_cy.Text.Trim());
            objCapitalGains.lossspouse = 0;

            if (this.chk_mktacqself.Checked)
            {
                objCapitalGains.mktacqself = "Yes";
            }
            else
            {
                objCapitalGains.mktacqself = "No";
            }

            objCapitalGains.mktacqspouse = "No";
            objCapitalGains.offshorefundshighrt = (double) this.SetDoubleValue(this.txt_offshorefundshighrt_cy.Text.Trim());
            objCapitalGains.offshorefundshighrtaggconsid = (double) this.SetDoubleValue(this.txt_offshorefundshighrtaggconsid_cy.Text.Trim());

            if (this.chk_orgacqself.Checked)
            {
                objCapitalGains.orgacqself = "Yes";
            }
            else
            {
                objCapitalGains.orgacqself = "No";
            }

            objCapitalGains.orgacqspouse = "No";
            objCapitalGains.otherassets = (double) this.SetDoubleValue(this.txt_otherassets_cy.Text.Trim());
            objCapitalGains.otherassetsaggconsid = (double) this.SetDoubleValue(this.txt_otherassetsaggconsid_cy.Text.Trim());
            // The free-text description is taken from the memo editor, and its spouse counterpart
            // is cleared to an empty string in the next step.
            objCapitalGains.otherspecify = this.medit_otherspecify_cy.Text.Trim();
            objCapitalGains.otherspecifyspouse = "";
            objCapitalGains.previousgainsrolledoverself = (double) this.SetDoubleValue(this.txt_previousgainsrolledoverself_cy.Text.Trim());
            objCapitalGains.previousgainsrolledoverspouse = 0;
            objCapitalGains.residential = (double) this.SetDoubleValue(this.txt_residential_cy.Text.Trim());
            objCapitalGains.residentialaggconsid = (double) this.SetDoubleValue(this.txt_residentialaggconsid_cy.Text.Trim());
            objCapitalGains.residentreliefamount = (double) this.SetDoubleValue(this.txt_residentreliefamount_cy.Text.Trim());
            objCapitalGains.residentreliefspouse = 0;
            objCapitalGains.retirementrelieffamilyamount = (double) this.SetDoubleValue(this.txt_retirementrelieffamilyamount_cy.Text.Trim());
            objCapitalGains.retirementrelieffamilyamountspouse = 0;
            objCapitalGains.retirementreliefotheramount = (double) this.SetDoubleValue(this.txt_retirementreliefotheramount_cy.Text.Trim());
            objCapitalGains.retirementreliefotheramountspouse = 0;
            objCapitalGains.sharesexchanged = (double) this.SetDoubleValue(this.txt_sharesexchanged_cy.Text.Trim());
            objCapitalGains.sharesexchangedaggconsid = (double) this.SetDoubleValue(this.txt_sharesexchangedaggconsid_cy.Text.Trim());
            objCapitalGains.sharesquotedaggconsid = (double) this.SetDoubleValue(this.txt_sharesquotedaggconsid_cy.Text.Trim());
            objCapitalGains.sharesunquotedaggconsid = (double) this.SetDoubleValue(this.txt_sharesunquotedaggconsid_cy.Text.Trim());
            objCapitalGains.totalconsid = (double) this.SetDoubleValue(this.txt_totalconsid_cy.Text.Trim());
            objCapitalGains.venturefuncapaggconsid = (double) this.SetDoubleValue(this.txt_venturefuncapaggconsid_cy.Text.Trim());
            // The mid and medium rate fields are filled after the older rate fields, but each
            // still pairs a self value from its own box with a spouse value forced to zero.
            objCapitalGains.chargegainamidrtself = (double) this.SetDoubleValue(this.txt_chargegainamidrtself_cy.Text.Trim());
            objCapitalGains.chargegainamidrtspouse = 0;
            objCapitalGains.chargegainbmidrtself = (double) this.SetDoubleValue(this.txt_chargegainbmidrtself_cy.Text.Trim());
            objCapitalGains.chargegainbmidrtspouse = 0;
            objCapitalGains.chargegainbmediumrtself = (double) this.SetDoubleValue(this.txt_chargegainbmediumrtself_cy.Text.Trim());
            objCapitalGains.chargegainbmediumrtspouse = 0;
            objCapitalGains.chargeacpoself = (double) this.SetDoubleValue(this.txt_chargeacpoself_cy.Text.Trim());
            objCapitalGains.chargeacpospouse = 0;
            objCapitalGains.chargearezoneself = (double) this.SetDoubleValue(this.txt_chargearezoneself_cy.Text.Trim());
            objCapitalGains.chargearezonespouse = 0;
            objCapitalGains.chargebcpoself = (double) this.SetDoubleValue(this.txt_chargebcpoself_cy.Text.Trim());
            objCapitalGains.chargebcpospouse = 0;
            objCapitalGains.chargebrezoneself = (double) this.SetDoubleValue(this.txt_chargebrezoneself_cy.Text.Trim());
            objCapitalGains.chargebrezonespouse = 0;

            // A picker with blank text stores Convert.ToDateTime of a null string, which is
            // DateTime.MinValue, so an empty date is saved as that minimum and not as the picker's
            // DateTime. Otherwise .Date keeps only the calendar day and drops any time of day.
            if (this.dt_chargeacpodatedisposalself_cy.Text.Trim().Length > 0)
            {
                objCapitalGains.chargeacpodatedisposalself = this.dt_chargeacpodatedisposalself_cy.DateTime.Date;
            }
            else
            {
                objCapitalGains.chargeacpodatedisposalself = Convert.ToDateTime((string)null);
            }

            // The second disposal date follows the same rule: blank text gives DateTime.MinValue,
            // and anything else gives the picker's date without its time.
            if (this.dt_chargebcpodatedisposalself_cy.Text.Trim().Length > 0)
            {
                objCapitalGains.chargebcpodatedisposalself = this.dt_chargebcpodatedisposalself_cy.DateTime.Date;
            }
            else
            {
                objCapitalGains.chargebcpodatedisposalself = Convert.ToDateTime((string)null);
            }

            // For tax years up to 2014, neither election field is assigned, and both keep whatever
            // value objCapitalGains already held. Unlike the other spouse fields in this method,
            // eleccgtspouse is read from its own check box.
            if (BriteRel.TaxYear > 2014)
            {
                if (this.chk_eleccgtself.Checked)
                {
                    objCapitalGains.eleccgtself = "Yes";
                }
                else
                {
                    objCapitalGains.eleccgtself = "No";
                }

                if (this.chk_eleccgtspouse.Checked)
                {
                    objCapitalGains.eleccgtspouse = "Yes";
                }
                else
                {
                    objCapitalGains.eleccgtspouse = "No";
                }
            }

            objCapitalGains.chargeadisposalbusinessassetself = (double) this.SetDoubleValue(this.txt_chargeadisposalbusinessassetself_cy.Text.Trim());
            objCapitalGains.chargeadisposalbusinessassetspouse = 0;
            objCapitalGains.chargebdisposalbusinessassetself = (double) this.SetDoubleValue(this.txt_chargebdisposalbusinessassetself_cy.Text.Trim());
            objCapitalGains.chargebdisposalbusinessassetspouse = 0;
            objCapitalGains.chargeablegainsyear = (double) this.SetDoubleValue(this.txt_chargeablegainsyear_cy.Text.Trim());
            // The losses box is passed to SetDoubleValue as its raw text, without the Trim applied
            // to the other boxes.
            objCapitalGains.lossesinyear = (double) this.SetDoubleValue(this.txt_lossesinyear_cy.Text);
            
            // A non-null object is replaced with a fresh instance. The object added to
            // arCapitalGainsTaxation by an earlier call is therefore not changed by the
            // assignments that follow.
            if (objCapitalGainsTaxation != null)
            {
                objCapitalGainsTaxation = new clsPTaxCapitalGainsTaxation();
            }

            // For these relief rows, both the self and the spouse values are read from their own
            // boxes on the form.
            objCapitalGainsTaxation.countryself = this.txt_countryself_cy.Text.Trim();
            objCapitalGainsTaxation.countryspouse = this.txt_countryspouse_cy.Text.Trim();
            objCapitalGainsTaxation.amountofgainself = (double) this.SetDoubleValue(this.txt_amountofgainself_cy.Text.Trim());
            objCapitalGainsTaxation.amountofgainspouse = (double) this.SetDoubleValue(this.txt_amountofgainspouse_cy.Text.Trim());
            objCapitalGainsTaxation.amountforeigntaxreliefself = (double) this.SetDoubleValue(this.txt_amountforeigntaxreliefself_cy.Text.Trim());
            objCapitalGainsTaxation.amountforeigntaxreliefspouse = (double) this.SetDoubleValue(this.txt_amountforeigntaxreliefspouse_cy.Text.Trim());

            // The row is stamped with the form's intTaxationNo and with the client and year from
            // BriteRel, so the duplicate check below can compare against the current client and
            // year.
            objCapitalGainsTaxation.TaxationNo = intTaxationNo;
            objCapitalGainsTaxation.ClientID = BriteRel.ClientID;
            objCapitalGainsTaxation.PTaxYearID = BriteRel.PTaxYearID;

            // boolExist stays false unless some queued entry matches the new row on every compared
            // field.
            bool boolExist = false;

            // An entry matches only when client, year, both countries and all four amounts are
            // equal; TaxationNo is not compared. The amounts are compared with ==, so 500 equals
            // 500.0 but not 500.01. Example: if an entry for country A with gain 500 is queued, a
            // second call with unchanged boxes adds nothing. Changing the gain to 600 queues a
            // second entry, and both are saved later.
            for (int i = 0; i < this.arCapitalGainsTaxation.Count; i++)
            {
                if(((clsPTaxCapitalGainsTaxation)this.arCapitalGainsTaxation[i]).ClientID == BriteRel.ClientID && ((clsPTaxCapitalGainsTaxation)this.arCapitalGainsTaxation[i]).PTaxYearID == BriteRel.PTaxYearID && ((clsPTaxCapitalGainsTaxation)this.arCapitalGainsTaxation[i]).countryself == objCapitalGainsTaxation.countryself && ((clsPTaxCapitalGainsTaxation)this.arCapitalGainsTaxation[i]).countryspouse == objCapitalGainsTaxation.countryspouse && ((clsPTaxCapitalGainsTaxation)this.arCapitalGainsTaxation[i]).amountofgainself == objCapitalGainsTaxation.amountofgainself && ((clsPTaxCapitalGainsTaxation)this.arCapitalGainsTaxation[i]).amountofgainspouse == objCapitalGainsTaxation.amountofgainspouse && ((clsPTaxCapitalGainsTaxation)this.arCapitalGainsTaxation[i]).amountforeigntaxreliefself == objCapitalGainsTaxation.amountforeigntaxreliefself && ((clsPTaxCapitalGainsTaxation)this.arCapitalGainsTaxation[i]).amountforeigntaxreliefspouse == objCapitalGainsTaxation.amountforeigntaxreliefspouse)
                {
                    boolExist = true;
                }
            }

            // The object reference itself is appended, not a copy. It stays untouched on later
            // calls because the object is replaced by a new instance first whenever it is
            // non-null.
            if (boolExist == false)
            {
                this.arCapitalGainsTaxation.Add(objCapitalGainsTaxation);
            }

            // The s604A relief amount is self-only and has no spouse field assigned here.
            objCapitalGains.gainrelievedunders604a = (double)this.SetDoubleValue(this.txt_gainrelievedunders604a_cy.Text.Trim());

            // The year of claim comes from the combo's selected item through SetIntegerValue, not
            // from typed text. What it yields when nothing is selected is decided inside
            // SetIntegerValue.
            objCapitalGains.yearOfClaimSelf = SetIntegerValue(cmb_yearOfClaimSelf_cy.SelectedItem);
            objCapitalGains.considerationPaidWhenAcquiredSelf = (double)this.SetDoubleValue(this.txt_considerationPaidWhenAcquiredSelf_cy.Text.Trim());
            objCapitalGains.considerationOnSaleSelf = (double)this.SetDoubleValue(this.txt_considerationOnSaleSelf_cy.Text.Trim());
            objCapitalGains.considerationOtherQualifyingLandSelf = (double)this.SetDoubleValue(this.txt_considerationOtherQualifyingLandSelf_cy.Text.Trim());
            objCapitalGains.caseOfExchangeOfQualifyingLandMarketValueSelf = (double)this.SetDoubleValue(this.txt_caseOfExchangeOfQualifyingLandMarketValueSelf_cy.Text.Trim());
            objCapitalGains.caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf = (double)this.SetDoubleValue(this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf_cy.Text.Trim());
            objCapitalGains.incidentalCostsAcquisitionQualifyingLandSelf = (double)this.SetDoubleValue(this.txt_incidentalCostsAcquisitionQualifyingLandSelf_cy.Text.Trim());
            objCapitalGains.incidentalCostsSaleQualifyingLandSelf = (double)this.SetDoubleValue(this.txt_incidentalCostsSaleQualifyingLandSelf_cy.Text.Trim());
            objCapitalGains.incidentalCostsExchangeQualifyingLandSelf = (double)this.SetDoubleValue(this.txt_incidentalCostsExchangeQualifyingLandSelf_cy.Text.Trim());
            objCapitalGains.incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf = (double)this.SetDoubleValue(this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf_cy.Text.Trim());
            objCapitalGains.incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf = (double)this.SetDoubleValue(this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf_cy.Text.Trim());
            objCapitalGains.chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf = (double)this.SetDoubleValue(this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf_cy.Text.Trim());
            objCapitalGains.gainRelievedUnderS604bSelf = (double)this.SetDoubleValue(this.txt_gainRelievedUnderS604bSelf_cy.Text.Trim());
            objCapitalGains.chargeableGainNetOfS604bReliefSelf = (double)this.SetDoubleValue(this.txt_chargeableGainNetOfS604bReliefSelf_cy.Text.Trim());
            // Index 1 of the radio group is stored as "Yes". Index 0, and any other index such as
            // -1 when nothing is picked, is stored as "No".
            if (this.rdgrp_transactionOccuredWithin24mPeriodSelf_cy.SelectedIndex == 1)
            {
                objCapitalGains.transactionOccuredWithin24mPeriodSelf = "Yes";
            }
            else
            {
                objCapitalGains.transactionOccuredWithin24mPeriodSelf = "No";
            }

            // The certificate radio group uses the same mapping: only index 1 gives "Yes".
            if (this.rdgrp_farmRestructuringCertificateIssuedSelf_cy.SelectedIndex == 1)
            {
                objCapitalGains.farmRestructuringCertificateIssuedSelf = "Yes";
            }
            else
            {
                objCapitalGains.farmRestructuringCertificateIssuedSelf = "No";
            }

            // The reference number is stored as trimmed text whatever the certificate radio group
            // says, so it may be kept even when the answer is "No".
            objCapitalGains.farmRestructuringCertificateReferenceNumberSelf = this.txt_farmRestructuringCertificateReferenceNumberSelf_cy.Text.Trim();
            // The previous-entrepreneur gain is the last field filled, and its spouse value is
            // forced to zero like the others.
            objCapitalGains.chargegainaentrepreviousself = (double)this.SetDoubleValue(this.txt_chargegainaentrepreviousself_cy.Text.Trim());
            objCapitalGains.chargegainaentrepreviousspouse = 0;
        
        }
        #endregion

        #region Database Methods

        /// <summary>
        /// SetDataSelf has to run first because it fills objCapitalGains and queues the foreign tax
        /// credit row. ClientID and PTaxYearID are stamped after it, from BriteRel, so the
        /// main record always belongs to the client and year currently selected.
        /// </summary>
        public void SaveDataSelf()
        {
            this.SetDataSelf();
            objCapitalGains.ClientID = BriteRel.ClientID;
            objCapitalGains.PTaxYearID = BriteRel.PTaxYearID;
            // The main record is written before any relief rows. If this call throws, no rows are
            // saved and the Clear at the end is not reached, so the queued entries remain for the
            // next attempt.
            this.objCapitalGainsDBL.SaveCapitalGainsRecords(objCapitalGains, BriteRel.TaxYear, BriteRel.ConnectionString);

            // The holder is set for each saved row and reset to null after the save, so no row
            // object carries into the next iteration.
            clsPTaxCapitalGainsTaxation objCapitalGainsTaxationSR = null;
            for (int i = 0; i < this.arCapitalGainsTaxation.Count; i++)
            {
                // Only entries for the currently selected client and year are written. Entries for
                // other clients or years are skipped here but are still removed by the Clear at
                // the end.
                if (((clsPTaxCapitalGainsTaxation)this.arCapitalGainsTaxation[i]).ClientID == BriteRel.ClientID && ((clsPTaxCapitalGainsTaxation)this.arCapitalGainsTaxation[i]).PTaxYearID == BriteRel.PTaxYearID)
                {
                    // An entry whose two countries are empty and whose four amounts are all zero
                    // counts as a blank row and is not saved. An example is one queued from empty
                    // boxes, if SetDoubleValue returned 0 for them.
                    if ((((clsPTaxCapitalGainsTaxation)this.arCapitalGainsTaxation[i]).countryself == "" && ((clsPTaxCapitalGainsTaxation)this.arCapitalGainsTaxation[i]).countryspouse == "" && ((clsPTaxCapitalGainsTaxation)this.arCapitalGainsTaxation[i]).amountofgainself == 0 && ((clsPTaxCapitalGainsTaxation)this.arCapitalGainsTaxation[i]).amountofgainspouse == 0 && ((clsPTaxCapitalGainsTaxation)this.arCapitalGainsTaxation[i]).amountforeigntaxreliefself == 0 && ((clsPTaxCapitalGainsTaxation)this.arCapitalGainsTaxation[i]).amountforeigntaxreliefspouse == 0) == false)
                    {
                        // A fresh object is built for each saved row, copying only the stored
                        // fields and taking ClientID and PTaxYearID from BriteRel. This
                        // keeps the save call from receiving the list entries themselves. Each row
                        // is written under its own TaxationNo, so rows queued with different
                        // numbers are saved as separate records.
                        objCapitalGainsTaxationSR = new clsPTaxCapitalGainsTaxation();
                        objCapitalGainsTaxationSR.ClientID = BriteRel.ClientID;
                        objCapitalGainsTaxationSR.PTaxYearID = BriteRel.PTaxYearID;
                        objCapitalGainsTaxationSR.countryself = ((clsPTaxCapitalGainsTaxation)this.arCapitalGainsTaxation[i]).countryself;
                        objCapitalGainsTaxationSR.countryspouse = ((clsPTaxCapitalGainsTaxation)this.arCapitalGainsTaxation[i]).countryspouse;
                        objCapitalGainsTaxationSR.amountofgainself = ((clsPTaxCapitalGainsTaxation)this.arCapitalGainsTaxation[i]).amountofgainself;
                        objCapitalGainsTaxationSR.amountofgainspouse = ((clsPTaxCapitalGainsTaxation)this.arCapitalGainsTaxation[i]).amountofgainspouse;
                        objCapitalGainsTaxationSR.amountforeigntaxreliefself = ((clsPTaxCapitalGainsTaxation)this.arCapitalGainsTaxation[i]).amountforeigntaxreliefself;
                        objCapitalGainsTaxationSR.amountforeigntaxreliefspouse = ((clsPTaxCapitalGainsTaxation)this.arCapitalGainsTaxation[i]).amountforeigntaxreliefspouse;
                        objCapitalGainsTaxationSR.TaxationNo = ((clsPTaxCapitalGainsTaxation)this.arCapitalGainsTaxation[i]).TaxationNo;

                        // The taxation data layer takes TaxationNo, connection string and tax year
                        // in that order, unlike the main save above, which takes tax year before
                        // connection string.
                        objCapitalGainsTaxationDBL.SaveCapitalGainsRecords(objCapitalGainsTaxationSR, objCapitalGainsTaxationSR.TaxationNo, BriteRel.ConnectionString, BriteRel.TaxYear);

                        objCapitalGainsTaxationSR = null;
                    }
                }
            }
            // The list is emptied after every completed save. Because SaveDataSelf always runs
            // SetDataSelf first, the current form values are queued again on the next save even
            // after this clear.
            this.arCapitalGainsTaxation.Clear();
        }
        #endregion
    }
}
