/*
 * Copies what is on the capital gains form into its business objects. Each text box, check box,
 * radio group, date editor and combo box is read in turn and written to a matching property of
 * objCapitalGains. Amounts pass through SetDoubleValue, flags become the strings "Yes" or "No",
 * and blank dates become DateTime.MinValue. Part of the run fills one foreign taxation row,
 * objCapitalGainsTaxation, and appends it to arCapitalGainsTaxation unless an equal row is already
 * there. objCapitalGains must exist before SetData is called, because it is never created here.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using PT_BusinessLayer;
using PT_WinDataLayer;

namespace Personal_TAX
{
    public partial class frmCapitalGains2025 : frm_Master
    {
        /// <summary>
        /// Reads the form from top to bottom with no validation of its own, so the objects hold
        /// exactly what is on screen at the moment of the call. Every property it assigns is
        /// overwritten on each call, except the two eleccgt flags, which are written only for later
        /// tax years. Nothing is returned. Callers read the results afterwards from
        /// objCapitalGains, objCapitalGainsTaxation and arCapitalGainsTaxation.
        /// </summary>
        public void SetData()
        {
            // The text of each amount box is trimmed before SetDoubleValue sees it, so spaces
            // typed around a number do not reach the conversion. Property names follow the control
            // names with the txt_ prefix and _cy suffix dropped. Keep that pattern when adding a
            // field so the pairing stays easy to trace.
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
            // Check boxes are stored as the strings "Yes" or "No", not as booleans. A ticked box
            // gives "Yes" and an unticked one gives "No", so the answer is recorded explicitly
            // rather than left blank.
            if (chk_disposalconnectpartiesself.Checked)
            {
                objCapitalGains.disposalconnectpartiesself = "Yes";
            }
            else
            {
                objCapitalGains.disposalconnectpartiesself = "No";
            }
            if (chk_disposalconnectpartiesspouse.Checked)
            {
                objCapitalGains.disposalconnectpartiesspouse = "Yes";
            }
            else
            {
                objCapitalGains.disposalconnectpartiesspouse = "No";
            }
            if (chk_s5994adiself.Checked)
            {
                objCapitalGains.s5994adiself = "Yes";
            }
            else
            {
                objCapitalGains.s5994adiself = "No";
            }
            if (chk_s5994adispouse.Checked)
            {
                objCapitalGains.s5994adispouse = "Yes";
            }
            else
            {
                objCapitalGains.s5994adispouse = "No";
            }

            // These two amount boxes lack the _cy suffix used elsewhere in this method, but they
            // are trimmed and converted in the same way.
            objCapitalGains.s5994adiamountself = SetDoubleValue(txt_s5994adiamountself.Text.Trim());
            objCapitalGains.s5994adiamountspouse = SetDoubleValue(txt_s5994adiamountspouse.Text.Trim());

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
            // Brought-forward and carried-forward losses are plain amounts taken as entered.
            // Nothing here offsets them against the gains read above.
            objCapitalGains.losscarriedforwardself = SetDoubleValue(txt_losscarriedforwardself_cy.Text.Trim());
            objCapitalGains.losscarriedforwardspouse = SetDoubleValue(txt_losscarriedforwardspouse_cy.Text.Trim());
            objCapitalGains.lossforwardself = SetDoubleValue(txt_lossforwardself_cy.Text.Trim());
            objCapitalGains.lossforwardspouse = SetDoubleValue(txt_lossforwardspouse_cy.Text.Trim());
            objCapitalGains.lossself = SetDoubleValue(txt_lossself_cy.Text.Trim());
            objCapitalGains.lossspouse = SetDoubleValue(txt_lossspouse_cy.Text.Trim());
            if (chk_mktacqself.Checked)
            {
                objCapitalGains.mktacqself = "Yes";
            }
            else
            {
                objCapitalGains.mktacqself = "No";
            }
            if (chk_mktacqspouse.Checked)
            {
                objCapitalGains.mktacqspouse = "Yes";
            }
            else
            {
                objCapitalGains.mktacqspouse = "No";
            }
            // Offshore fund amounts are read in the same trimmed-text-to-SetDoubleValue way; no
            // self or spouse split is kept for this pair.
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
            if (chk_orgacqspouse.Checked)
            {
                objCapitalGains.orgacqspouse = "Yes";
            }
            else
            {
                objCapitalGains.orgacqspouse = "No";
            }
            objCapitalGains.otherassets = SetDoubleValue(txt_otherassets_cy.Text.Trim());
            objCapitalGains.otherassetsaggconsid = SetDoubleValue(txt_otherassetsaggconsid_cy.Text.Trim());
            // Free-text descriptions are copied as trimmed strings with no conversion, so an empty
            // box becomes an empty string, not null.
            objCapitalGains.otherspecify = medit_otherspecify_cy.Text.Trim();
            objCapitalGains.otherspecifyspouse = medit_otherspecifyspouse_cy.Text.Trim();
            objCapitalGains.previousgainsrolledoverself = SetDoubleValue(txt_previousgainsrolledoverself_cy.Text.Trim());
            objCapitalGains.previousgainsrolledoverspouse = SetDoubleValue(txt_previousgainsrolledoverspouse_cy.Text.Trim());
            objCapitalGains.residential = SetDoubleValue(txt_residential_cy.Text.Trim());
            objCapitalGains.residentialaggconsid = SetDoubleValue(txt_residentialaggconsid_cy.Text.Trim());
            objCapitalGains.residentreliefamount = SetDoubleValue(txt_residentreliefamount_cy.Text.Trim());
            // The property residentreliefspouse is fed from txt_residentreliefamountspouse_cy; the
            // two names differ, so search for both when tracing this value.
            objCapitalGains.residentreliefspouse = SetDoubleValue(txt_residentreliefamountspouse_cy.Text.Trim());
            objCapitalGains.retirementrelieffamilyamount = SetDoubleValue(txt_retirementrelieffamilyamount_cy.Text.Trim());
            // A date is taken only when the editor still shows text after trimming. Using .Date
            // drops the time of day, so a value of 5 March at 14:30 is stored as 5 March at
            // midnight. An empty editor stores Convert.ToDateTime(null), which is
            // DateTime.MinValue, so code that reads these fields should treat MinValue as "no
            // date".
            if (dt_retirementrelieffamilydate_cy.Text.Trim().Length > 0)
            {
                objCapitalGains.retirementrelieffamilydate = dt_retirementrelieffamilydate_cy.DateTime.Date;
            }
            else
            {
                objCapitalGains.retirementrelieffamilydate = Convert.ToDateTime(null);
            }
            if (dt_retirementrelieffamilydatespouse_cy.Text.Trim().Length > 0)
            {
                objCapitalGains.retirementrelieffamilydatespouse = dt_retirementrelieffamilydatespouse_cy.DateTime.Date;
            }
            else
            {
                objCapitalGains.retirementrelieffamilydatespouse = Convert.ToDateTime(null);
            }
            // The spouse amount sits between the date blocks, but each assignment stands alone, so
            // the order of these lines does not affect the result.
            objCapitalGains.retirementrelieffamilyamountspouse = SetDoubleValue(txt_retirementrelieffamilyamountspouse_cy.Text.Trim());
            if (dt_retirementreliefotheramountdate_cy.Text.Trim().Length > 0)
            {
                objCapitalGains.retirementreliefotheramountdate = dt_retirementreliefotheramountdate_cy.DateTime.Date;
            }
            else
            {
                objCapitalGains.retirementreliefotheramountdate = Convert.ToDateTime(null);
            }
            if (dt_retirementreliefotheramountdatespouse_cy.Text.Trim().Length > 0)
            {
                objCapitalGains.retirementreliefotheramountdatespouse = dt_retirementreliefotheramountdatespouse_cy.DateTime.Date;
            }
            else
            {
                objCapitalGains.retirementreliefotheramountdatespouse = Convert.ToDateTime(null);
            }
            objCapitalGains.retirementreliefotheramount = SetDoubleValue(txt_retirementreliefotheramount_cy.Text.Trim());
            objCapitalGains.retirementreliefotheramountspouse = SetDoubleValue(txt_retirementreliefotheramountspouse_cy.Text.Trim());
            // Share and venture fund amounts are single figures with no self or spouse split; each
            // box maps straight to one property.
            objCapitalGains.sharesexchanged = SetDoubleValue(txt_sharesexchanged_cy.Text.Trim());
            objCapitalGains.sharesexchangedaggconsid = SetDoubleValue(txt_sharesexchangedaggconsid_cy.Text.Trim());
            objCapitalGains.sharesquotedaggconsid = SetDoubleValue(txt_sharesquotedaggconsid_cy.Text.Trim());
            objCapitalGains.sharesunquotedaggconsid = SetDoubleValue(txt_sharesunquotedaggconsid_cy.Text.Trim());
            objCapitalGains.totalconsid = SetDoubleValue(txt_totalconsid_cy.Text.Trim());
            objCapitalGains.venturefuncapaggconsid = SetDoubleValue(txt_venturefuncapaggconsid_cy.Text.Trim());
            // The midrt and mediumrt properties for part B are separate, each fed by its own
            // control. Both are filled, so neither overwrites the other.
            objCapitalGains.chargegainamidrtself = SetDoubleValue(txt_chargegainamidrtself_cy.Text.Trim());
            objCapitalGains.chargegainamidrtspouse = SetDoubleValue(txt_chargegainamidrtspouse_cy.Text.Trim());
            objCapitalGains.chargegainbmidrtself = SetDoubleValue(txt_chargegainbmidrtself_cy.Text.Trim());
            objCapitalGains.chargegainbmidrtspouse = SetDoubleValue(txt_chargegainbmidrtspouse_cy.Text.Trim());
            objCapitalGains.chargegainbmediumrtself = SetDoubleValue(txt_chargegainbmediumrtself_cy.Text.Trim());
            objCapitalGains.chargegainbmediumrtspouse = SetDoubleValue(txt_chargegainbmediumrtspouse_cy.Text.Trim());

            // Charge amounts for parts A and B come in self and spouse pairs; the dates that
            // belong to them follow below.
            objCapitalGains.chargeacpoself = SetDoubleValue(txt_chargeacpoself_cy.Text.Trim());
            objCapitalGains.chargeacpospouse = SetDoubleValue(txt_chargeacpospouse_cy.Text.Trim());
            objCapitalGains.chargearezoneself = SetDoubleValue(txt_chargearezoneself_cy.Text.Trim());
            objCapitalGains.chargearezonespouse = SetDoubleValue(txt_chargearezonespouse_cy.Text.Trim());
            objCapitalGains.chargebcpoself = SetDoubleValue(txt_chargebcpoself_cy.Text.Trim());
            objCapitalGains.chargebcpospouse = SetDoubleValue(txt_chargebcpospouse_cy.Text.Trim());
            objCapitalGains.chargebrezoneself = SetDoubleValue(txt_chargebrezoneself_cy.Text.Trim());
            objCapitalGains.chargebrezonespouse = SetDoubleValue(txt_chargebrezonespouse_cy.Text.Trim());
            // The four disposal dates follow the same rule as the retirement relief dates. Text
            // present gives that date at midnight, and a blank editor gives DateTime.MinValue.
            if (dt_chargeacpodatedisposalself_cy.Text.Trim().Length > 0)
            {
                objCapitalGains.chargeacpodatedisposalself = dt_chargeacpodatedisposalself_cy.DateTime.Date;
            }
            else
            {
                objCapitalGains.chargeacpodatedisposalself = Convert.ToDateTime(null);
            }
            if (dt_chargeacpodatedisposalspouse_cy.Text.Trim().Length > 0)
            {
                objCapitalGains.chargeacpodatedisposalspouse = dt_chargeacpodatedisposalspouse_cy.DateTime.Date;
            }
            else
            {
                objCapitalGains.chargeacpodatedisposalspouse = Convert.ToDateTime(null);
            }
            if (dt_chargebcpodatedisposalself_cy.Text.Trim().Length > 0)
            {
                objCapitalGains.chargebcpodatedisposalself = dt_chargebcpodatedisposalself_cy.DateTime.Date;
            }
            else
            {
                objCapitalGains.chargebcpodatedisposalself = Convert.ToDateTime(null);
            }
            if (dt_chargebcpodatedisposalspouse_cy.Text.Trim().Length > 0)
            {
                objCapitalGains.chargebcpodatedisposalspouse = dt_chargebcpodatedisposalspouse_cy.DateTime.Date;
            }
            else
            {
                objCapitalGains.chargebcpodatedisposalspouse = Convert.ToDateTime(null);
            }
            // The election flags are written only when the tax year is after 2014. For TaxYear
            // 2014 or earlier, for example 2013, both properties keep whatever objCapitalGains
            // already held, so they are not reset for those years.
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
            // Business asset disposal amounts for both charge parts are read as self and spouse
            // pairs, like the other charge figures.
            objCapitalGains.chargeadisposalbusinessassetself = SetDoubleValue(txt_chargeadisposalbusinessassetself_cy.Text.Trim());
            objCapitalGains.chargeadisposalbusinessassetspouse = SetDoubleValue(txt_chargeadisposalbusinessassetspouse_cy.Text.Trim());
            objCapitalGains.chargebdisposalbusinessassetself = SetDoubleValue(txt_chargebdisposalbusinessassetself_cy.Text.Trim());
            objCapitalGains.chargebdisposalbusinessassetspouse = SetDoubleValue(txt_chargebdisposalbusinessassetspouse_cy.Text.Trim());
            // The three lines after this one pass the raw text, not trimmed text, so spaces around
            // the value reach SetDoubleValue exactly as typed.
            objCapitalGains.chargeablegainsyear = SetDoubleValue(txt_chargeablegainsyear_cy.Text.Trim());
            objCapitalGains.chargeablegainsyearspouse = SetDoubleValue(txt_chargeablegainsyearspouse_cy.Text);
            objCapitalGains.lossesinyear = SetDoubleValue(txt_lossesinyear_cy.Text);
            objCapitalGains.lossesinyearspouse = SetDoubleValue(txt_lossesinyearspouse_cy.Text);

            // The taxation row is created on first use and reused on later calls. Its identity
            // stays the same across calls unless other code replaces the field.
            if (objCapitalGainsTaxation == null)
            {
                objCapitalGainsTaxation = new clsPTaxCapitalGainsTaxation();
            }
            //Capital Gains Taxation
            objCapitalGainsTaxation.countryself = txt_countryself_cy.Text.Trim();
            objCapitalGainsTaxation.countryspouse = txt_countryspouse_cy.Text.Trim();
            // The gain and foreign relief amounts read here are four of the eight values that the
            // duplicate check below compares.
            objCapitalGainsTaxation.amountofgainself = SetDoubleValue(txt_amountofgainself_cy.Text.Trim());
            objCapitalGainsTaxation.amountofgainspouse = SetDoubleValue(txt_amountofgainspouse_cy.Text.Trim());
            objCapitalGainsTaxation.amountforeigntaxreliefself = SetDoubleValue(txt_amountforeigntaxreliefself_cy.Text.Trim());
            objCapitalGainsTaxation.amountforeigntaxreliefspouse = SetDoubleValue(txt_amountforeigntaxreliefspouse_cy.Text.Trim());
            // On every call the row is stamped with intTaxationNo and with the client and tax year
            // from BriteRel, so it carries the keys in force when SetData ran.
            objCapitalGainsTaxation.TaxationNo = intTaxationNo;
            objCapitalGainsTaxation.ClientID = BriteRel.ClientID;
            objCapitalGainsTaxation.PTaxYearID = BriteRel.PTaxYearID;
            // blnFlag records whether an equal row is already in arCapitalGainsTaxation. It starts
            // false, so an empty list leads straight to an add.
            bool blnFlag = false;
            // Scans every entry in turn. Each element is cast to clsPTaxCapitalGainsTaxation, so
            // any element of another type makes the cast throw InvalidCastException.
            for (int i = 0; i < arCapitalGainsTaxation.Count; i++)
            {
                // A match needs the client, tax year, both countries and all four amounts to be
                // equal. TaxationNo is not compared, so rows that differ only in that number count
                // as the same. Amounts use exact double equality, so 100.0 and 100.0000001 differ.
                // Country strings use C# ordinal comparison, so "Spain" and "spain" differ.
                if (((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).ClientID == BriteRel.ClientID &&
                    ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).PTaxYearID == BriteRel.PTaxYearID &&
                    ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).countryself == objCapitalGainsTaxation.countryself &&
                    ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).countryspouse == objCapitalGainsTaxation.countryspouse &&
                    ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).amountofgainself == objCapitalGainsTaxation.amountofgainself &&
                    ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).amountofgainspouse == objCapitalGainsTaxation.amountofgainspouse
                    && ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).amountforeigntaxreliefself == objCapitalGainsTaxation.amountforeigntaxreliefself &&
                    ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).amountforeigntaxreliefspouse == objCapitalGainsTaxation.amountforeigntaxreliefspouse)
                {
                    blnFlag = true;
                }
            }
            // The row is added only when the scan found no match. If the field still refers to an
            // instance already in the list, that entry is compared with itself and matches. A
            // repeat call therefore changes the listed row in place and does not add it twice.
            if (!blnFlag)
            {
                arCapitalGainsTaxation.Add(objCapitalGainsTaxation);
            }
            //Capital Gains Taxation
            objCapitalGains.gainrelievedunders604a = SetDoubleValue(txt_gainrelievedunders604a_cy.Text.Trim());
            // The s604a relief amounts for self and spouse are read in the usual trimmed-text way,
            // after the taxation list has been updated.
            objCapitalGains.gainrelievedunders604aspouse = SetDoubleValue(txt_gainrelievedunders604aspouse_cy.Text.Trim());
            // The year of claim comes from the combo box's SelectedItem object, not from text.
            // SetIntegerValue receives whatever item is selected, including null when nothing is
            // selected.
            objCapitalGains.yearOfClaimSelf = this.SetIntegerValue(this.cmb_yearOfClaimSelf_cy.SelectedItem);
            objCapitalGains.yearOfClaimSpouse = this.SetIntegerValue(this.cmb_yearOfClaimSpouse_cy.SelectedItem);
            // Qualifying land consideration, market values and incidental costs each come as a
            // self box and a spouse box, read in matching pairs.
            objCapitalGains.considerationPaidWhenAcquiredSelf = this.SetDoubleValue(this.txt_considerationPaidWhenAcquiredSelf_cy.Text.Trim());
            objCapitalGains.considerationPaidWhenAcquiredSpouse = this.SetDoubleValue(this.txt_considerationPaidWhenAcquiredSpouse_cy.Text.Trim());
            objCapitalGains.considerationOnSaleSelf = this.SetDoubleValue(this.txt_considerationOnSaleSelf_cy.Text.Trim());
            objCapitalGains.considerationOnSaleSpouse = this.SetDoubleValue(this.txt_considerationOnSaleSpouse_cy.Text.Trim());
            objCapitalGains.considerationOtherQualifyingLandSelf = this.SetDoubleValue(this.txt_considerationOtherQualifyingLandSelf_cy.Text.Trim());
            objCapitalGains.considerationOtherQualifyingLandSpouse = this.SetDoubleValue(this.txt_considerationOtherQualifyingLandSpouse_cy.Text.Trim());
            objCapitalGains.caseOfExchangeOfQualifyingLandMarketValueSelf = this.SetDoubleValue(this.txt_caseOfExchangeOfQualifyingLandMarketValueSelf_cy.Text.Trim());
            objCapitalGains.caseOfExchangeOfQualifyingLandMarketValueSpouse = this.SetDoubleValue(this.txt_caseOfExchangeOfQualifyingLandMarketValueSpouse_cy.Text.Trim());
            objCapitalGains.caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf = this.SetDoubleValue(this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf_cy.Text.Trim());
            objCapitalGains.caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse = this.SetDoubleValue(this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse_cy.Text.Trim());
            objCapitalGains.incidentalCostsAcquisitionQualifyingLandSelf = this.SetDoubleValue(this.txt_incidentalCostsAcquisitionQualifyingLandSelf_cy.Text.Trim());
            objCapitalGains.incidentalCostsAcquisitionQualifyingLandSpouse = this.SetDoubleValue(this.txt_incidentalCostsAcquisitionQualifyingLandSpouse_cy.Text.Trim());
            objCapitalGains.incidentalCostsSaleQualifyingLandSelf = this.SetDoubleValue(this.txt_incidentalCostsSaleQualifyingLandSelf_cy.Text.Trim());
            objCapitalGains.incidentalCostsSaleQualifyingLandSpouse = this.SetDoubleValue(this.txt_incidentalCostsSaleQualifyingLandSpouse_cy.Text.Trim());
            objCapitalGains.incidentalCostsExchangeQualifyingLandSelf = this.SetDoubleValue(this.txt_incidentalCostsExchangeQualifyingLandSelf_cy.Text.Trim());
            objCapitalGains.incidentalCostsExchangeQualifyingLandSpouse = this.SetDoubleValue(this.txt_incidentalCostsExchangeQualifyingLandSpouse_cy.Text.Trim());
            objCapitalGains.incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf = this.SetDoubleValue(this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf_cy.Text.Trim());
            objCapitalGains.incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse = this.SetDoubleValue(this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse_cy.Text.Trim());
            objCapitalGains.incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf = this.SetDoubleValue(this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf_cy.Text.Trim());
            objCapitalGains.incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse = this.SetDoubleValue(this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse_cy.Text.Trim());
            // The s604b gain before relief, the relief itself and the net gain are each read as
            // entered. None of them is computed from the others here, so the three figures can
            // disagree if the form holds inconsistent values.
            objCapitalGains.chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf = this.SetDoubleValue(this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf_cy.Text.Trim());
            objCapitalGains.chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse = this.SetDoubleValue(this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse_cy.Text.Trim());
            objCapitalGains.gainRelievedUnderS604bSelf = this.SetDoubleValue(this.txt_gainRelievedUnderS604bSelf_cy.Text.Trim());
            objCapitalGains.gainRelievedUnders604bSpouse = this.SetDoubleValue(this.txt_gainRelievedUnders604bSpouse_cy.Text.Trim());
            objCapitalGains.chargeableGainNetOfS604bReliefSelf = this.SetDoubleValue(this.txt_chargeableGainNetOfS604bReliefSelf_cy.Text.Trim());
            objCapitalGains.chargeableGainNetOfS604bReliefSpouse = this.SetDoubleValue(this.txt_chargeableGainNetOfS604bReliefSpouse_cy.Text.Trim());
            // Radio groups map by position. SelectedIndex 1 gives "Yes", and index 0, or -1 when
            // nothing is selected, gives "No". Reordering the group's items would flip these
            // stored answers.
            if (this.rdgrp_transactionOccuredWithin24mPeriodSelf_cy.SelectedIndex == 1)
            {
                objCapitalGains.transactionOccuredWithin24mPeriodSelf = "Yes";
            }
            else
            {
                objCapitalGains.transactionOccuredWithin24mPeriodSelf = "No";
            }
            if (this.rdgrp_transactionOccuredWithin24mPeriodSpouse_cy.SelectedIndex == 1)
            {
                objCapitalGains.transactionOccuredWithin24mPeriodSpouse = "Yes";
            }
            else
            {
                objCapitalGains.transactionOccuredWithin24mPeriodSpouse = "No";
            }
            if (this.rdgrp_farmRestructuringCertificateIssuedSelf_cy.SelectedIndex == 1)
            {
                objCapitalGains.farmRestructuringCertificateIssuedSelf = "Yes";
            }
            else
            {
                objCapitalGains.farmRestructuringCertificateIssuedSelf = "No";
            }
            if (this.rdgrp_farmRestructuringCertificateIssuedSpouse_cy.SelectedIndex == 1)
            {
                objCapitalGains.farmRestructuringCertificateIssuedSpouse = "Yes";
            }
            else
            {
                objCapitalGains.farmRestructuringCertificateIssuedSpouse = "No";
            }
            // Certificate reference numbers are kept as trimmed text, not converted, so leading
            // zeros and letters survive exactly as typed.
            objCapitalGains.farmRestructuringCertificateReferenceNumberSelf = this.txt_farmRestructuringCertificateReferenceNumberSelf_cy.Text.Trim();
            objCapitalGains.farmRestructuringCertificateReferenceNumberSpouse = this.txt_farmRestructuringCertificateReferenceNumberSpouse_cy.Text.Trim();
            // Prior-year and carried-forward loss amounts are stored as entered, one property per
            // control.
            objCapitalGains.chargegainaentrepreviousself = this.SetDoubleValue(this.txt_chargegainaentrepreviousself_cy.Text.Trim());
            objCapitalGains.chargegainaentrepreviousspouse = this.SetDoubleValue(this.txt_chargegainaentrepreviousspouse_cy.Text.Trim());
            objCapitalGains.curlossprioryearcarriedfwself = this.SetDoubleValue(this.txt_curlossprioryearcarriedfwself_cy.Text.Trim());
            objCapitalGains.curlossprioryearcarriedfwspouse = this.SetDoubleValue(this.txt_curlossprioryearcarriedfwspouse_cy.Text.Trim());
            objCapitalGains.unusedlossprioryearcarriedfwself = this.SetDoubleValue(this.txt_unusedlossprioryearcarriedfwself_cy.Text.Trim());
            objCapitalGains.unusedlossprioryearcarriedfwspouse = this.SetDoubleValue(this.txt_unusedlossprioryearcarriedfwspouse_cy.Text.Trim());
            objCapitalGains.defcgamount = SetDoubleValue(this.txt_defcgamount_cy.Text.Trim());
            objCapitalGains.defcgamountspouse = SetDoubleValue(this.txt_defcgamountspouse_cy.Text.Trim());
            // The defcg dates follow the same rule as the other dates: present text gives the date
            // at midnight, and a blank editor gives DateTime.MinValue.
            if (dt_defcgdate_cy.Text.Trim().Length > 0)
            {
                objCapitalGains.defcgdate = this.dt_defcgdate_cy.DateTime.Date;
            }
            else
            {
                objCapitalGains.defcgdate = Convert.ToDateTime(null);
            }
            if (dt_defcgdatespouse_cy.Text.Trim().Length > 0)
            {
                objCapitalGains.defcgdatespouse = this.dt_defcgdatespouse_cy.DateTime.Date;
            }
            else
            {
                objCapitalGains.defcgdatespouse = Convert.ToDateTime(null);
            }
            // The description memo fields are copied trimmed. They are the last assignments, and
            // no earlier step depends on them.
            objCapitalGains.defcgdesc = this.medit_defcgdesc_cy.Text.Trim();
            objCapitalGains.defcgdescspouse = this.medit_defcgdescspouse_cy.Text.Trim();
        }
        /// <summary>
        /// Holds the single foreign taxation row that SetData fills. It stays null until SetData
        /// first creates it, unless other code sets it. Because the same instance is reused, it may
        /// already be an element of arCapitalGainsTaxation when its fields are overwritten.
        /// </summary>
        private clsPTaxCapitalGainsTaxation objCapitalGainsTaxation;
    }
}
