/*
 * Copies the current-year inputs of the capital gains form into objCapitalGains. Numeric text
 * boxes go through SetDoubleValue, check boxes become "Yes"/"No" strings, memo boxes are stored as
 * trimmed text, and date editors become either a date or DateTime.MinValue. The method then fills
 * the single objCapitalGainsTaxation row with the foreign taxation inputs and stamps it with
 * intTaxationNo and the BriteRel client and year ids. It appends that row to
 * arCapitalGainsTaxation only when no entry there already has the same client, year, countries and
 * amounts. objCapitalGains must exist before SetData runs, because the first assignment
 * dereferences it.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PT_BusinessLayer;
using System.Data.SqlClient;

namespace Personal_TAX
{
    public partial class frmCapitalGains2013 : frm_Master
    {
        /// <summary>
        /// Rewrites every mapped property from the controls on each call, so the current screen
        /// state replaces whatever the objects held before. The only exception is the two
        /// year-gated flags further down. Nothing is validated here; every text value is trimmed
        /// before it is converted.
        /// </summary>
        public void SetData()
        {
            // Each numeric box passes its trimmed text to SetDoubleValue, and the property
            // receives whatever double that returns. Leading or trailing spaces therefore never
            // reach the conversion.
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
            // Check boxes are stored as the strings "Yes" and "No" rather than as booleans. Any
            // check box that is not ticked gives "No", so these properties are never left unset by
            // this method.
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
            // The flag pair above and the amount pairs here follow the same pattern. Each "self"
            // property reads a "self" control, and each "spouse" property reads the matching
            // "spouse" control.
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
            // Same "Yes"/"No" mapping as the connected-parties flags, here for the two market
            // acquisition check boxes.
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
            objCapitalGains.offshorefundshighrt = SetDoubleValue(txt_offshorefundshighrt_cy.Text.Trim());
            objCapitalGains.offshorefundshighrtaggconsid = SetDoubleValue(txt_offshorefundshighrtaggconsid_cy.Text.Trim());
            // Same "Yes"/"No" mapping again, for the two organisation acquisition check boxes.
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
            // The two memo boxes are copied as trimmed text with no conversion, so an empty box
            // stores an empty string.
            objCapitalGains.otherspecify = medit_otherspecify_cy.Text.Trim();
            objCapitalGains.otherspecifyspouse = medit_otherspecifyspouse_cy.Text.Trim();
            objCapitalGains.previousgainsrolledoverself = SetDoubleValue(txt_previousgainsrolledoverself_cy.Text.Trim());
            objCapitalGains.previousgainsrolledoverspouse = SetDoubleValue(txt_previousgainsrolledoverspouse_cy.Text.Trim());
            objCapitalGains.residential = SetDoubleValue(txt_residential_cy.Text.Trim());
            objCapitalGains.residentialaggconsid = SetDoubleValue(txt_residentialaggconsid_cy.Text.Trim());
            objCapitalGains.residentreliefamount = SetDoubleValue(txt_residentreliefamount_cy.Text.Trim());
            // The property name here has no "amount" in it, but it is read from the
            // txt_residentreliefamountspouse_cy control. Search by the control name when tracing
            // this value.
            objCapitalGains.residentreliefspouse = SetDoubleValue(txt_residentreliefamountspouse_cy.Text.Trim());
            objCapitalGains.retirementrelieffamilyamount = SetDoubleValue(txt_retirementrelieffamilyamount_cy.Text.Trim());
            objCapitalGains.retirementrelieffamilyamountspouse = SetDoubleValue(txt_retirementrelieffamilyamountspouse_cy.Text.Trim());
            objCapitalGains.retirementreliefotheramount = SetDoubleValue(txt_retirementreliefotheramount_cy.Text.Trim());
            objCapitalGains.retirementreliefotheramountspouse = SetDoubleValue(txt_retirementreliefotheramountspouse_cy.Text.Trim());
            objCapitalGains.sharesexchanged = SetDoubleValue(txt_sharesexchanged_cy.Text.Trim());
            objCapitalGains.sharesexchangedaggconsid = SetDoubleValue(txt_sharesexchangedaggconsid_cy.Text.Trim());
            objCapitalGains.sharesquotedaggconsid = SetDoubleValue(txt_sharesquotedaggconsid_cy.Text.Trim());
            objCapitalGains.sharesunquotedaggconsid = SetDoubleValue(txt_sharesunquotedaggconsid_cy.Text.Trim());
            objCapitalGains.totalconsid = SetDoubleValue(txt_totalconsid_cy.Text.Trim());
            objCapitalGains.venturefuncapaggconsid = SetDoubleValue(txt_venturefuncapaggconsid_cy.Text.Trim());
            // The mid-rate and medium-rate fields are separate controls written to separate
            // properties. Changing one does not affect the other.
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
            // Whether a date is present is judged by the editor's trimmed Text, not by its
            // DateTime value. When text exists, .Date drops any time part, so a value entered with
            // a time is stored as midnight of that day.
            if (dt_chargeacpodatedisposalself_cy.Text.Trim().Length > 0)
            {
                objCapitalGains.chargeacpodatedisposalself = dt_chargeacpodatedisposalself_cy.DateTime.Date;
            }
            else
            {
                // Convert.ToDateTime with null returns DateTime.MinValue. An empty date editor
                // therefore stores DateTime.MinValue rather than a nullable empty value, and any
                // reader must treat MinValue as "no date".
                objCapitalGains.chargeacpodatedisposalself =Convert.ToDateTime(null);
            }
            // The three date pairs below repeat the same empty-text test and MinValue fallback for
            // the other disposal dates.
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
            // The election flags are written only for tax years after 2014. With TaxYear 2014 the
            // block is skipped and both properties keep whatever value objCapitalGains already
            // held, while TaxYear 2015 writes "Yes" or "No".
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
            // The business asset amounts sit outside the year gate, so they are written for every
            // tax year.
            objCapitalGains.chargeadisposalbusinessassetself = SetDoubleValue(txt_chargeadisposalbusinessassetself_cy.Text.Trim());
            objCapitalGains.chargeadisposalbusinessassetspouse = SetDoubleValue(txt_chargeadisposalbusinessassetspouse_cy.Text.Trim());
            objCapitalGains.chargebdisposalbusinessassetself = SetDoubleValue(txt_chargebdisposalbusinessassetself_cy.Text.Trim());
            objCapitalGains.chargebdisposalbusinessassetspouse = SetDoubleValue(txt_chargebdisposalbusinessassetspouse_cy.Text.Trim());
            // The taxation row is created once and then reused. After it has been added to
            // arCapitalGainsTaxation, a later call edits that same listed object, so the
            // comparison below matches the object against itself and does not add it a second
            // time.
            if (objCapitalGainsTaxation == null)
            {
                objCapitalGainsTaxation = new clsPTaxCapitalGainsTaxation();
            }
            // Country names are stored trimmed. The duplicate test compares them with string ==,
            // which is case-sensitive, so "France" and "france" count as different rows.
            objCapitalGainsTaxation.countryself = txt_countryself_cy.Text.Trim();
            objCapitalGainsTaxation.countryspouse = txt_countryspouse_cy.Text.Trim();
            objCapitalGainsTaxation.amountofgainself = SetDoubleValue(txt_amountofgainself_cy.Text.Trim());
            objCapitalGainsTaxation.amountofgainspouse = SetDoubleValue(txt_amountofgainspouse_cy.Text.Trim());
            objCapitalGainsTaxation.amountforeigntaxreliefself = SetDoubleValue(txt_amountforeigntaxreliefself_cy.Text.Trim());
            objCapitalGainsTaxation.amountforeigntaxreliefspouse = SetDoubleValue(txt_amountforeigntaxreliefspouse_cy.Text.Trim());
            // TaxationNo is stamped on the row but is not part of the duplicate comparison. Two
            // rows that differ only in TaxationNo are therefore treated as the same.
            objCapitalGainsTaxation.TaxationNo = intTaxationNo;
            objCapitalGainsTaxation.ClientID = BriteRel.ClientID;
            objCapitalGainsTaxation.PTaxYearID = BriteRel.PTaxYearID;
            // The flag starts false, so an empty list always leads to the row being appended.
            bool boolExist = false;
            // Every element is cast to clsPTaxCapitalGainsTaxation, so an element of any other
            // type would throw InvalidCastException. The loop does not stop at the first match;
            // later matches just set the flag true again.
            for (int i = 0; i < arCapitalGainsTaxation.Count; i++)
            {
                // A match needs equal ClientID and PTaxYearID, both countries and all four
                // amounts, with the amounts compared as exact doubles. For example, an entry
                // holding gain 100 and relief 10 blocks a new 100/10 row, but a relief of 10.5
                // makes the row new.
                if (((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).ClientID == BriteRel.ClientID && ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).PTaxYearID == BriteRel.PTaxYearID && ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).countryself == objCapitalGainsTaxation.countryself
                    && ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).countryspouse == objCapitalGainsTaxation.countryspouse && ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).amountofgainself == objCapitalGainsTaxation.amountofgainself
                    && ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).amountofgainspouse == objCapitalGainsTaxation.amountofgainspouse && ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).amountforeigntaxreliefself == objCapitalGainsTaxation.amountforeigntaxreliefself
                    && ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).amountforeigntaxreliefspouse == objCapitalGainsTaxation.amountforeigntaxreliefspouse)
                {
                    boolExist = true;
                }
            }
            // Only rows that match no existing entry are appended, so the list keeps at most one
            // entry per distinct client, year, country and amount combination.
            if (!boolExist)
            {
                arCapitalGainsTaxation.Add(objCapitalGainsTaxation);
            }
        }
        /// <summary>
        /// Holds the taxation row between calls. It stays null until SetData first runs, which then
        /// creates it.
        /// </summary>
        private clsPTaxCapitalGainsTaxation objCapitalGainsTaxation;
    }
}
