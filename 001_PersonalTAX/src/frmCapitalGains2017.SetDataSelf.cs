/*
 * Copies the capital gains entries for the taxpayer ("self") from the form's controls into the
 * shared objCapitalGains record, and one foreign-taxation row into arCapitalGainsTaxation, then
 * saves both. SetDataSelf reads each numeric text box through SetDoubleValue and maps each
 * checkbox to a "Yes" or "No" string. It fills nearly every spouse column with 0, "No" or an empty
 * string; the exceptions are the eleccgtspouse flag and the spouse taxation values, which are read
 * from their controls. SaveDataSelf calls SetDataSelf first, stamps the record with BriteRel's
 * client and tax year, and saves it through objCapitalGainsDBL. It then saves each non-blank
 * taxation row that matches and empties the list.
 */
using System;
using System.Windows.Forms;
using PT_BusinessLayer;
using Cursors = System.Windows.Forms.Cursors;
using Keys = System.Windows.Forms.Keys;

namespace Personal_TAX
{
    public partial class frmCapitalGains2017 : frm_Master
    {
        /// <summary>
        /// Fills fields on objects the form already holds and adds to the form's list, but writes
        /// nothing to storage itself. Persistence goes through SaveDataSelf. The field assignments
        /// are independent of one another, so their order does not matter, except for the taxation
        /// block at the end: its duplicate check reads the fields set just before it.
        /// </summary>
        public void SetDataSelf()
        {
            // Each numeric text box is trimmed and passed to SetDoubleValue, and its result is
            // assigned directly. Whatever that method returns for blank text is what the record
            // stores.
            objCapitalGains.agriaggconsid = SetDoubleValue(txt_agriaggconsid_cy.Text.Trim());
            objCapitalGains.agricultural = SetDoubleValue(txt_agricultural_cy.Text.Trim());
            objCapitalGains.agriculturalacreage = SetDoubleValue(txt_agriculturalacreage_cy.Text.Trim());
            objCapitalGains.amountconsiderationself = SetDoubleValue(txt_amountconsiderationself_cy.Text.Trim());
            // Spouse counterparts are set to constants here rather than read from the form, so the
            // record handed to the save carries 0 for each of these spouse figures.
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
            // Checkbox state is stored as the string "Yes" or "No" rather than as a bool, and the
            // spouse version of each of these flags is fixed at "No".
            if (chk_disposalconnectpartiesself.Checked)
            {
                objCapitalGains.disposalconnectpartiesself = "Yes";
            }
            else
            {
                objCapitalGains.disposalconnectpartiesself = "No";
            }
            objCapitalGains.disposalconnectpartiesspouse = "No";
            objCapitalGains.disposalsitechildself = SetDoubleValue(txt_disposalsitechildself_cy.Text.Trim());
            objCapitalGains.disposalsitechildspouse = 0 ;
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
            if (chk_mktacqself.Checked)
            {
                objCapitalGains.mktacqself = "Yes";
            }
            else
            {
                objCapitalGains.mktacqself = "No";
            }
            objCapitalGains.mktacqspouse = "No";
            objCapitalGains.offshorefundshighrt = SetDoubleValue(
                txt_offshorefundshighrt_cy.Text.Trim());
            objCapitalGains.offshorefundshighrtaggconsid = SetDoubleValue(
                txt_offshorefundshighrtaggconsid_cy.Text.Trim());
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
            // The free-text description is copied as trimmed text with no conversion, and the
            // spouse description is forced to an empty string.
            objCapitalGains.otherspecify = medit_otherspecify_cy.Text.Trim();
            objCapitalGains.otherspecifyspouse = "";
            objCapitalGains.previousgainsrolledoverself = SetDoubleValue(
                txt_previousgainsrolledoverself_cy.Text.Trim());
            objCapitalGains.previousgainsrolledoverspouse = 0;
            objCapitalGains.residential = SetDoubleValue(txt_residential_cy.Text.Trim());
            objCapitalGains.residentialaggconsid = SetDoubleValue(txt_residentialaggconsid_cy.Text.Trim());
            objCapitalGains.residentreliefamount = SetDoubleValue(txt_residentreliefamount_cy.Text.Trim());
            objCapitalGains.residentreliefspouse = 0;
            objCapitalGains.retirementrelieffamilyamount = SetDoubleValue(
                txt_retirementrelieffamilyamount_cy.Text.Trim());
            objCapitalGains.retirementrelieffamilyamountspouse = 0;
            objCapitalGains.retirementreliefotheramount = SetDoubleValue(
                txt_retirementreliefotheramount_cy.Text.Trim());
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
            // An empty date editor is detected by its trimmed text, not by its DateTime value. In
            // that case the field gets DateTime.MinValue, which is what Convert.ToDateTime returns
            // for null. A filled editor contributes only the date part, so any time of day is
            // dropped.
            if (dt_chargeacpodatedisposalself_cy.Text.Trim().Length > 0)
            {
                objCapitalGains.chargeacpodatedisposalself = dt_chargeacpodatedisposalself_cy.DateTime.Date;
            }
            else
            {
                objCapitalGains.chargeacpodatedisposalself = Convert.ToDateTime(null);
            }
            // Same rule for the second disposal date: blank text gives DateTime.MinValue,
            // otherwise the date part only.
            if (dt_chargebcpodatedisposalself_cy.Text.Trim().Length > 0)
            {
                objCapitalGains.chargebcpodatedisposalself = dt_chargebcpodatedisposalself_cy.DateTime.Date;
            }
            else
            {
                objCapitalGains.chargebcpodatedisposalself = Convert.ToDateTime(null);
            }
            // Both elected flags are written only for tax years after 2014. For 2014 or earlier,
            // the two fields keep whatever value objCapitalGains already held. Unlike the other
            // spouse fields, eleccgtspouse is read from its own checkbox.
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
                if (chk_eleccgtspouse.Checked)
                {
                    objCapitalGains.eleccgtspouse = "Yes";
                }
                else
                {
                    objCapitalGains.eleccgtspouse = "No";
                }
            }
            objCapitalGains.chargeadisposalbusinessassetself = SetDoubleValue(
                txt_chargeadisposalbusinessassetself_cy.Text.Trim());
            objCapitalGains.chargeadisposalbusinessassetspouse = 0;
            objCapitalGains.chargebdisposalbusinessassetself = SetDoubleValue(
                txt_chargebdisposalbusinessassetself_cy.Text.Trim());
            objCapitalGains.chargebdisposalbusinessassetspouse = 0;
            objCapitalGains.chargeablegainsyear = SetDoubleValue(txt_chargeablegainsyear_cy.Text.Trim());
            objCapitalGains.lossesinyear = SetDoubleValue(txt_lossesinyear_cy.Text);
            // When objCapitalGainsTaxation already refers to an object, a new instance replaces
            // it. A row added to arCapitalGainsTaxation by an earlier call therefore keeps its
            // values instead of being changed by the assignments below.
            if (objCapitalGainsTaxation != null)
            {
                objCapitalGainsTaxation = new clsPTaxCapitalGainsTaxation();
            }
            // Unlike the main record, the taxation row reads both the self and the spouse values
            // from the form.
            objCapitalGainsTaxation.countryself = txt_countryself_cy.Text.Trim();
            objCapitalGainsTaxation.countryspouse = txt_countryspouse_cy.Text.Trim();
            objCapitalGainsTaxation.amountofgainself = SetDoubleValue(txt_amountofgainself_cy.Text.Trim());
            objCapitalGainsTaxation.amountofgainspouse = SetDoubleValue(txt_amountofgainspouse_cy.Text.Trim());
            objCapitalGainsTaxation.amountforeigntaxreliefself = SetDoubleValue(
                txt_amountforeigntaxreliefself_cy.Text.Trim());
            objCapitalGainsTaxation.amountforeigntaxreliefspouse = SetDoubleValue(
                txt_amountforeigntaxreliefspouse_cy.Text.Trim());
            // TaxationNo comes from intTaxationNo, and the client and year come from BriteRel.
            // TaxationNo is not part of the duplicate test below, which matches only client, year,
            // both countries and the four amounts.
            objCapitalGainsTaxation.TaxationNo = intTaxationNo;
            objCapitalGainsTaxation.ClientID = BriteRel.ClientID;
            objCapitalGainsTaxation.PTaxYearID = BriteRel.PTaxYearID;
            bool blnTaxationRecordExists = false;
            // Scans the whole list with no early exit and flags a match when an entry has the same
            // client, year, countries and amounts, using exact string and double equality. For
            // example, calling SetDataSelf twice with unchanged controls adds the row once.
            // Changing one amount, say from 1500 to 1500.5, makes the test fail and adds a second
            // row.
            for (int inttaxation = 0; inttaxation < arCapitalGainsTaxation.Count; inttaxation++)
            {
                if (((clsPTaxCapitalGainsTaxation) arCapitalGainsTaxation[inttaxation]).ClientID ==
                    BriteRel.ClientID &&
                    ((clsPTaxCapitalGainsTaxation) arCapitalGainsTaxation[inttaxation]).PTaxYearID ==
                    BriteRel.PTaxYearID &&
                    ((clsPTaxCapitalGainsTaxation) arCapitalGainsTaxation[inttaxation]).countryself ==
                    objCapitalGainsTaxation.countryself &&
                    ((clsPTaxCapitalGainsTaxation) arCapitalGainsTaxation[inttaxation]).countryspouse ==
                    objCapitalGainsTaxation.countryspouse &&
                    ((clsPTaxCapitalGainsTaxation) arCapitalGainsTaxation[inttaxation]).amountofgainself ==
                    objCapitalGainsTaxation.amountofgainself &&
                    ((clsPTaxCapitalGainsTaxation) arCapitalGainsTaxation[inttaxation]).amountofgainspouse ==
                    objCapitalGainsTaxation.amountofgainspouse &&
                    ((clsPTaxCapitalGainsTaxation) arCapitalGainsTaxation[inttaxation]).amountforeigntaxreliefself ==
                    objCapitalGainsTaxation.amountforeigntaxreliefself &&
                    ((clsPTaxCapitalGainsTaxation) arCapitalGainsTaxation[inttaxation]).amountforeigntaxreliefspouse ==
                    objCapitalGainsTaxation.amountforeigntaxreliefspouse)
                {
                    blnTaxationRecordExists = true;
                }
            }
            // Only a combination not already present is appended. The list can therefore hold
            // several entries, one per distinct set of values seen across calls, until
            // SaveDataSelf clears it.
            if (!blnTaxationRecordExists)
            {
                arCapitalGainsTaxation.Add(objCapitalGainsTaxation);
            }
        }

        /// <summary>
        /// Refreshes objCapitalGains and the taxation list from the form before anything is
        /// written, so the saved values reflect the controls at the moment of the call.
        /// </summary>
        public void SaveDataSelf()
        {
            SetDataSelf();
            // The client and year are assigned after SetDataSelf, so they always match
            // BriteRel at save time.
            objCapitalGains.ClientID = BriteRel.ClientID;
            objCapitalGains.PTaxYearID = BriteRel.PTaxYearID;
            // The main record is saved before any taxation row, and the tax year and connection
            // string both come from BriteRel.
            objCapitalGainsDBL.SaveCapitalGainsRecords(objCapitalGains, BriteRel.TaxYear,
                BriteRel.ConnectionString);
            clsPTaxCapitalGainsTaxation objTaxation = null;
            // Entries whose client or year differ from BriteRel are skipped and not saved, yet the
            // Clear at the end still removes them from the list.
            for (int inttaxation = 0; inttaxation < arCapitalGainsTaxation.Count; inttaxation++)
            {
                if (((clsPTaxCapitalGainsTaxation) arCapitalGainsTaxation[inttaxation]).ClientID ==
                    BriteRel.ClientID &&
                    ((clsPTaxCapitalGainsTaxation) arCapitalGainsTaxation[inttaxation]).PTaxYearID ==
                    BriteRel.PTaxYearID)
                {
                    // A row is saved only if at least one country is non-empty or one amount is
                    // non-zero. A row with both countries "" and all four amounts 0 is skipped, so
                    // an untouched taxation section writes no taxation record.
                    if (((clsPTaxCapitalGainsTaxation) arCapitalGainsTaxation[inttaxation]).countryself != "" ||
                        ((clsPTaxCapitalGainsTaxation) arCapitalGainsTaxation[inttaxation]).countryspouse != "" ||
                        ((clsPTaxCapitalGainsTaxation) arCapitalGainsTaxation[inttaxation]).amountofgainself != 0 ||
                        ((clsPTaxCapitalGainsTaxation) arCapitalGainsTaxation[inttaxation]).amountofgainspouse != 0 ||
                        ((clsPTaxCapitalGainsTaxation) arCapitalGainsTaxation[inttaxation]).amountforeigntaxreliefself !=
                        0 ||
                        ((clsPTaxCapitalGainsTaxation) arCapitalGainsTaxation[inttaxation]).amountforeigntaxreliefspouse !=
                        0)
                    {
                        // A fresh object is built for each qualifying row and filled field by
                        // field, so the save call receives an instance separate from the list
                        // entry. The reference is dropped after each save.
                        objTaxation = new clsPTaxCapitalGainsTaxation();
                        objTaxation.ClientID = BriteRel.ClientID;
                        objTaxation.PTaxYearID = BriteRel.PTaxYearID;
                        objTaxation.countryself =
                            ((clsPTaxCapitalGainsTaxation) arCapitalGainsTaxation[inttaxation]).countryself;
                        objTaxation.countryspouse =
                            ((clsPTaxCapitalGainsTaxation) arCapitalGainsTaxation[inttaxation]).countryspouse;
                        objTaxation.amountofgainself =
                            ((clsPTaxCapitalGainsTaxation) arCapitalGainsTaxation[inttaxation]).amountofgainself;
                        objTaxation.amountofgainspouse =
                            ((clsPTaxCapitalGainsTaxation) arCapitalGainsTaxation[inttaxation]).amountofgainspouse;
                        objTaxation.amountforeigntaxreliefself =
                            ((clsPTaxCapitalGainsTaxation) arCapitalGainsTaxation[inttaxation]).amountforeigntaxreliefself;
                        objTaxation.amountforeigntaxreliefspouse =
                            ((clsPTaxCapitalGainsTaxation) arCapitalGainsTaxation[inttaxation]).amountforeigntaxreliefspouse;
                        objTaxation.TaxationNo =
                            ((clsPTaxCapitalGainsTaxation) arCapitalGainsTaxation[inttaxation]).TaxationNo;
                        // TaxationNo is passed both on the object and as its own argument,
                        // together with the connection string and tax year from BriteRel. Rows
                        // collected under different numbers therefore reach the save with their
                        // own numbers.
                        objCapitalGainsTaxationDBL.SaveCapitalGainsRecords(objTaxation, objTaxation.TaxationNo,
                            BriteRel.ConnectionString, BriteRel.TaxYear);
                        objTaxation = null;
                    }
                }
            }
            // Emptying the list after the loop means a later SetDataSelf starts with no rows. The
            // same values entered again are then added and saved once more rather than being
            // caught by the duplicate check.
            arCapitalGainsTaxation.Clear();
        }
    }
}
