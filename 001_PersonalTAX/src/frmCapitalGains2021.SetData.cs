/*
 * Copies the values a user has entered on the 2021 capital gains form into two business objects:
 * the main capital gains record and a per-country gains taxation record. Most text boxes are
 * trimmed and converted with SetDoubleValue. Check boxes and radio groups become "Yes" or "No"
 * strings, and date editors become a date, or DateTime.MinValue when left empty. The taxation
 * record is then matched against the arCapitalGainsTaxation list and added only when no equal
 * entry exists. SetData has to run before anything reads objCapitalGains or that list, because it
 * is the only step that refreshes them from the controls.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.Utils;

using DesktopLicensing;

using PT_BusinessLayer;
using PT_WinDataLayer;

namespace Personal_TAX
{
    public partial class frmCapitalGains2021 : frm_Master
    {
        #region SET THE INPUT DATA OBJECT
        /// <summary>
        /// Overwrites every mapped field of objCapitalGains on each call, except the two election
        /// flags, which are written only for tax years after 2014. It then builds or reuses
        /// objCapitalGainsTaxation and may append it to arCapitalGainsTaxation. It saves nothing
        /// itself and returns nothing. Callers see the result only through those shared objects.
        /// objCapitalGains and arCapitalGainsTaxation must already exist, because both are
        /// dereferenced without a null check.
        /// </summary>
        public void SetData()
        {
            // Each numeric box is trimmed before conversion, so leading or trailing spaces reach
            // SetDoubleValue as the bare number. How an empty or non-numeric entry is turned into
            // a double depends entirely on SetDoubleValue.
            this.objCapitalGains.agriaggconsid = this.SetDoubleValue(this.txt_agriaggconsid_cy.Text.Trim());
            this.objCapitalGains.agricultural = this.SetDoubleValue(this.txt_agricultural_cy.Text.Trim());
            this.objCapitalGains.agriculturalacreage = this.SetDoubleValue(this.txt_agriculturalacreage_cy.Text.Trim());

            // Most figures come in pairs: a "self" value for the taxpayer and a "spouse" value,
            // each read from its own control. Changing one side of a pair does not affect the
            // other.
            this.objCapitalGains.amountconsiderationself = this.SetDoubleValue(this.txt_amountconsiderationself_cy.Text.Trim());
            this.objCapitalGains.amountconsiderationspouse = this.SetDoubleValue(this.txt_amountconsiderationspouse_cy.Text.Trim());

            this.objCapitalGains.chargeablegainself = this.SetDoubleValue(this.txt_chargeablegainself_cy.Text.Trim());
            this.objCapitalGains.chargeablegainspouse = this.SetDoubleValue(this.txt_chargeablegainspouse_cy.Text.Trim());

            this.objCapitalGains.chargegainahighrtself = this.SetDoubleValue(this.txt_chargegainahighrtself_cy.Text.Trim());
            this.objCapitalGains.chargegainahighrtspouse = this.SetDoubleValue(this.txt_chargegainahighrtspouse_cy.Text.Trim());

            this.objCapitalGains.chargegainalowrtself = this.SetDoubleValue(this.txt_chargegainalowrtself_cy.Text.Trim());
            this.objCapitalGains.chargegainalowrtspouse = this.SetDoubleValue(this.txt_chargegainalowrtspouse_cy.Text.Trim());

            this.objCapitalGains.chargegainbhighrtself = this.SetDoubleValue(this.txt_chargegainbhighrtself_cy.Text.Trim());
            this.objCapitalGains.chargegainbhighrtspouse = this.SetDoubleValue(this.txt_chargegainbhighrtspouse_cy.Text.Trim());

            this.objCapitalGains.chargegainblowrtself = this.SetDoubleValue(this.txt_chargegainblowrtself_cy.Text.Trim());
            this.objCapitalGains.chargegainblowrtspouse = this.SetDoubleValue(this.txt_chargegainblowrtspouse_cy.Text.Trim());

            this.objCapitalGains.commercial = this.SetDoubleValue(this.txt_commercial_cy.Text.Trim());
            this.objCapitalGains.commercialaggconsid = this.SetDoubleValue(this.txt_commercialaggconsid_cy.Text.Trim());

            this.objCapitalGains.devaggconsid = this.SetDoubleValue(this.txt_devaggconsid_cy.Text.Trim());
            this.objCapitalGains.developmentland = this.SetDoubleValue(this.txt_developmentland_cy.Text.Trim());
            this.objCapitalGains.developmentlandacreage = this.SetDoubleValue(this.txt_developmentlandacreage_cy.Text.Trim());

            // A ticked box is stored as the string "Yes" and anything else as "No". The record
            // therefore never holds an empty or null value for this flag after SetData runs.
            if (this.chk_disposalconnectpartiesself.Checked)
            {
                this.objCapitalGains.disposalconnectpartiesself = "Yes";
            }
            else
            {
                this.objCapitalGains.disposalconnectpartiesself = "No";
            }

            if (this.chk_disposalconnectpartiesspouse.Checked)
            {
                this.objCapitalGains.disposalconnectpartiesspouse = "Yes";
            }
            else
            {
                this.objCapitalGains.disposalconnectpartiesspouse = "No";
            }

            // This continues the same self/spouse numeric pattern. Each value is read on its own,
            // and nothing here checks it against totals or other fields.
            this.objCapitalGains.disposalsitechildself = this.SetDoubleValue(this.txt_disposalsitechildself_cy.Text.Trim());
            this.objCapitalGains.disposalsitechildspouse = this.SetDoubleValue(this.txt_disposalsitechildspouse_cy.Text.Trim());

            this.objCapitalGains.exemptionself = this.SetDoubleValue(this.txt_exemptionself_cy.Text.Trim());
            this.objCapitalGains.exemptionspouse = this.SetDoubleValue(this.txt_exemptionspouse_cy.Text.Trim());

            // The foreign life group has eight related figures. Some are single values and some
            // are self/spouse pairs, and each is stored exactly as converted, with no cross-check
            // between them.
            this.objCapitalGains.foreignlife = this.SetDoubleValue(this.txt_foreignlife_cy.Text.Trim());
            this.objCapitalGains.foreignlifeaggconsid = this.SetDoubleValue(this.txt_foreignlifeaggconsid_cy.Text.Trim());
            this.objCapitalGains.foreignlifeaself = this.SetDoubleValue(this.txt_foreignlifeaself_cy.Text.Trim());
            this.objCapitalGains.foreignlifeaspouse = this.SetDoubleValue(this.txt_foreignlifeaspouse_cy.Text.Trim());
            this.objCapitalGains.foreignlifebself = this.SetDoubleValue(this.txt_foreignlifebself_cy.Text.Trim());
            this.objCapitalGains.foreignlifebspouse = this.SetDoubleValue(this.txt_foreignlifebspouse_cy.Text.Trim());
            this.objCapitalGains.foreignlifehighrt = this.SetDoubleValue(this.txt_foreignlifehighrt_cy.Text.Trim());
            this.objCapitalGains.foreignlifehighrtspouse = this.SetDoubleValue(this.txt_foreignlifehighrtspouse_cy.Text.Trim());

            this.objCapitalGains.gainself = this.SetDoubleValue(this.txt_gainself_cy.Text.Trim());
            this.objCapitalGains.gainspouse = this.SetDoubleValue(this.txt_gainspouse_cy.Text.Trim());

            this.objCapitalGains.losscarriedforwardself = this.SetDoubleValue(this.txt_losscarriedforwardself_cy.Text.Trim());
            this.objCapitalGains.losscarriedforwardspouse = this.SetDoubleValue(this.txt_losscarriedforwardspouse_cy.Text.Trim());

            this.objCapitalGains.lossforwardself = this.SetDoubleValue(this.txt_lossforwardself_cy.Text.Trim());
            this.objCapitalGains.lossforwardspouse = this.SetDoubleValue(this.txt_lossforwardspouse_cy.Text.Trim());

            this.objCapitalGains.lossself = this.SetDoubleValue(this.txt_lossself_cy.Text.Trim());
            this.objCapitalGains.lossspouse = this.SetDoubleValue(this.txt_lossspouse_cy.Text.Trim());

            // The market-value and original-acquisition flags below follow the same
            // checkbox-to-"Yes"/"No" mapping as the connected-party flags.
            if (this.chk_mktacqself.Checked)
            {
                this.objCapitalGains.mktacqself = "Yes";
            }
            else
            {
                this.objCapitalGains.mktacqself = "No";
            }

            if (this.chk_mktacqspouse.Checked)
            {
                this.objCapitalGains.mktacqspouse = "Yes";
            }
            else
            {
                this.objCapitalGains.mktacqspouse = "No";
            }

            // The offshore fund figures are single values rather than a self/spouse pair.
            this.objCapitalGains.offshorefundshighrt = this.SetDoubleValue(this.txt_offshorefundshighrt_cy.Text.Trim());
            this.objCapitalGains.offshorefundshighrtaggconsid = this.SetDoubleValue(this.txt_offshorefundshighrtaggconsid_cy.Text.Trim());

            if (this.chk_orgacqself.Checked)
            {
                this.objCapitalGains.orgacqself = "Yes";
            }
            else
            {
                this.objCapitalGains.orgacqself = "No";
            }

            if (this.chk_orgacqspouse.Checked)
            {
                this.objCapitalGains.orgacqspouse = "Yes";
            }
            else
            {
                this.objCapitalGains.orgacqspouse = "No";
            }

            this.objCapitalGains.otherassets = this.SetDoubleValue(this.txt_otherassets_cy.Text.Trim());
            this.objCapitalGains.otherassetsaggconsid = this.SetDoubleValue(this.txt_otherassetsaggconsid_cy.Text.Trim());

            // The "other, specify" memo boxes are free text. They are only trimmed and are stored
            // as strings, not passed through SetDoubleValue.
            this.objCapitalGains.otherspecify = this.medit_otherspecify_cy.Text.Trim();
            this.objCapitalGains.otherspecifyspouse = this.medit_otherspecifyspouse_cy.Text.Trim();

            this.objCapitalGains.previousgainsrolledoverself = this.SetDoubleValue(this.txt_previousgainsrolledoverself_cy.Text.Trim());
            this.objCapitalGains.previousgainsrolledoverspouse = this.SetDoubleValue(this.txt_previousgainsrolledoverspouse_cy.Text.Trim());

            this.objCapitalGains.residential = this.SetDoubleValue(this.txt_residential_cy.Text.Trim());
            this.objCapitalGains.residentialaggconsid = this.SetDoubleValue(this.txt_residentialaggconsid_cy.Text.Trim());

            // This field pair is read from the amount boxes for residence relief. Note that the
            // spouse field name and the control name differ.
            this.objCapitalGains.residentreliefamount = this.SetDoubleValue(this.txt_residentreliefamount_cy.Text.Trim());
            this.objCapitalGains.residentreliefspouse = this.SetDoubleValue(this.txt_residentreliefamountspouse_cy.Text.Trim());

            this.objCapitalGains.retirementrelieffamilyamount = this.SetDoubleValue(this.txt_retirementrelieffamilyamount_cy.Text.Trim());
            this.objCapitalGains.retirementrelieffamilyamountspouse = this.SetDoubleValue(this.txt_retirementrelieffamilyamountspouse_cy.Text.Trim());

            this.objCapitalGains.retirementreliefotheramount = this.SetDoubleValue(this.txt_retirementreliefotheramount_cy.Text.Trim());
            this.objCapitalGains.retirementreliefotheramountspouse = this.SetDoubleValue(this.txt_retirementreliefotheramountspouse_cy.Text.Trim());

            // These aggregate consideration figures are single values, one per asset category, and
            // are copied one to one.
            this.objCapitalGains.sharesexchanged = this.SetDoubleValue(this.txt_sharesexchanged_cy.Text.Trim());
            this.objCapitalGains.sharesexchangedaggconsid = this.SetDoubleValue(this.txt_sharesexchangedaggconsid_cy.Text.Trim());

            this.objCapitalGains.sharesquotedaggconsid = this.SetDoubleValue(this.txt_sharesquotedaggconsid_cy.Text.Trim());
            this.objCapitalGains.sharesunquotedaggconsid = this.SetDoubleValue(this.txt_sharesunquotedaggconsid_cy.Text.Trim());

            this.objCapitalGains.totalconsid = this.SetDoubleValue(this.txt_totalconsid_cy.Text.Trim());
            this.objCapitalGains.venturefuncapaggconsid = this.SetDoubleValue(this.txt_venturefuncapaggconsid_cy.Text.Trim());

            // Mid-rate and medium-rate gains are separate fields, each read from its own control,
            // so each must be changed on its own.
            this.objCapitalGains.chargegainamidrtself = this.SetDoubleValue(this.txt_chargegainamidrtself_cy.Text.Trim());
            this.objCapitalGains.chargegainamidrtspouse = this.SetDoubleValue(this.txt_chargegainamidrtspouse_cy.Text.Trim());

            this.objCapitalGains.chargegainbmidrtself = this.SetDoubleValue(this.txt_chargegainbmidrtself_cy.Text.Trim());
            this.objCapitalGains.chargegainbmidrtspouse = this.SetDoubleValue(this.txt_chargegainbmidrtspouse_cy.Text.Trim());

            this.objCapitalGains.chargegainbmediumrtself = this.SetDoubleValue(this.txt_chargegainbmediumrtself_cy.Text.Trim());
            this.objCapitalGains.chargegainbmediumrtspouse = this.SetDoubleValue(this.txt_chargegainbmediumrtspouse_cy.Text.Trim());

            // The CPO and rezone charge figures come in A and B pairs for self and spouse. Each
            // has a matching disposal date, set further down.
            this.objCapitalGains.chargeacpoself = this.SetDoubleValue(this.txt_chargeacpoself_cy.Text.Trim());
            this.objCapitalGains.chargeacpospouse = this.SetDoubleValue(this.txt_chargeacpospouse_cy.Text.Trim());

            this.objCapitalGains.chargearezoneself = this.SetDoubleValue(this.txt_chargearezoneself_cy.Text.Trim());
            this.objCapitalGains.chargearezonespouse = this.SetDoubleValue(this.txt_chargearezonespouse_cy.Text.Trim());

            this.objCapitalGains.chargebcpoself = this.SetDoubleValue(this.txt_chargebcpoself_cy.Text.Trim());
            this.objCapitalGains.chargebcpospouse = this.SetDoubleValue(this.txt_chargebcpospouse_cy.Text.Trim());

            this.objCapitalGains.chargebrezoneself = this.SetDoubleValue(this.txt_chargebrezoneself_cy.Text.Trim());
            this.objCapitalGains.chargebrezonespouse = this.SetDoubleValue(this.txt_chargebrezonespouse_cy.Text.Trim());

            // A date editor counts as filled only if its trimmed text is non-empty. In that case,
            // .Date drops the time part, so a value shown as 5 March 14:30 is stored as 5 March
            // 00:00.
            if (this.dt_chargeacpodatedisposalself_cy.Text.Trim().Length > 0)
            {
                this.objCapitalGains.chargeacpodatedisposalself = this.dt_chargeacpodatedisposalself_cy.DateTime.Date;
            }
            else
            {
                // Passing null to Convert.ToDateTime returns DateTime.MinValue. An empty date
                // editor therefore stores that sentinel instead of leaving the previous value in
                // place.
                this.objCapitalGains.chargeacpodatedisposalself = System.Convert.ToDateTime(null);
            }

            if (this.dt_chargeacpodatedisposalspouse_cy.Text.Trim().Length > 0)
            {
                this.objCapitalGains.chargeacpodatedisposalspouse = this.dt_chargeacpodatedisposalspouse_cy.DateTime.Date;
            }
            else
            {
                this.objCapitalGains.chargeacpodatedisposalspouse = System.Convert.ToDateTime(null);
            }

            if (this.dt_chargebcpodatedisposalself_cy.Text.Trim().Length > 0)
            {
                this.objCapitalGains.chargebcpodatedisposalself = this.dt_chargebcpodatedisposalself_cy.DateTime.Date;
            }
            else
            {
                this.objCapitalGains.chargebcpodatedisposalself = System.Convert.ToDateTime(null);
            }

            if (this.dt_chargebcpodatedisposalspouse_cy.Text.Trim().Length > 0)
            {
                this.objCapitalGains.chargebcpodatedisposalspouse = this.dt_chargebcpodatedisposalspouse_cy.DateTime.Date;
            }
            else
            {
                this.objCapitalGains.chargebcpodatedisposalspouse = System.Convert.ToDateTime(null);
            }

            // CGT election flags
            if (BriteRel.TaxYear > 2014)
            {
                // Inside this block both flags map "ticked" to "Yes". When TaxYear is 2014 or
                // earlier neither field is assigned, so each keeps whatever value the object
                // already held before this call.
                if (this.chk_eleccgtself.Checked)
                {
                    this.objCapitalGains.eleccgtself = "Yes";
                }
                else
                {
                    this.objCapitalGains.eleccgtself = "No";
                }

                if (this.chk_eleccgtspouse.Checked)
                {
                    this.objCapitalGains.eleccgtspouse = "Yes";
                }
                else
                {
                    this.objCapitalGains.eleccgtspouse = "No";
                }
            }

            // The business asset disposal figures use the same A/B and self/spouse layout as the
            // other charge groups above.
            this.objCapitalGains.chargeadisposalbusinessassetself = this.SetDoubleValue(this.txt_chargeadisposalbusinessassetself_cy.Text.Trim());
            this.objCapitalGains.chargeadisposalbusinessassetspouse = this.SetDoubleValue(this.txt_chargeadisposalbusinessassetspouse_cy.Text.Trim());

            this.objCapitalGains.chargebdisposalbusinessassetself = this.SetDoubleValue(this.txt_chargebdisposalbusinessassetself_cy.Text.Trim());
            this.objCapitalGains.chargebdisposalbusinessassetspouse = this.SetDoubleValue(this.txt_chargebdisposalbusinessassetspouse_cy.Text.Trim());

            this.objCapitalGains.chargeablegainsyear = this.SetDoubleValue(this.txt_chargeablegainsyear_cy.Text.Trim());
            // These three reads pass the control text straight through, without the Trim call that
            // the neighbouring reads use.
            this.objCapitalGains.chargeablegainsyearspouse = this.SetDoubleValue(this.txt_chargeablegainsyearspouse_cy.Text);

            this.objCapitalGains.lossesinyear = this.SetDoubleValue(this.txt_lossesinyear_cy.Text);
            this.objCapitalGains.lossesinyearspouse = this.SetDoubleValue(this.txt_lossesinyearspouse_cy.Text);

            // Capital gains taxation details
            if (this.objCapitalGainsTaxation == null)
            {
                // The taxation object is created only once, on the first call that finds the field
                // null. Later calls refill the same instance rather than building a new one.
                this.objCapitalGainsTaxation = new PT_BusinessLayer.clsPTaxCapitalGainsTaxation();
            }

            // Country names are stored as trimmed text. The duplicate check below compares them
            // with string ==, which is ordinal and case-sensitive, so "France" and "france" count
            // as different entries.
            this.objCapitalGainsTaxation.countryself = this.txt_countryself_cy.Text.Trim();
            this.objCapitalGainsTaxation.countryspouse = this.txt_countryspouse_cy.Text.Trim();

            // These amounts feed the duplicate check as well as the record. They are doubles
            // compared with exact equality, so 100 and 100.0 match, but 100 and 100.01 do not.
            this.objCapitalGainsTaxation.amountofgainself = this.SetDoubleValue(this.txt_amountofgainself_cy.Text.Trim());
            this.objCapitalGainsTaxation.amountofgainspouse = this.SetDoubleValue(this.txt_amountofgainspouse_cy.Text.Trim());

            this.objCapitalGainsTaxation.amountforeigntaxreliefself = this.SetDoubleValue(this.txt_amountforeigntaxreliefself_cy.Text.Trim());
            this.objCapitalGainsTaxation.amountforeigntaxreliefspouse = this.SetDoubleValue(this.txt_amountforeigntaxreliefspouse_cy.Text.Trim());

            // The key fields are set from BriteRel before the scan. The scan itself
            // compares list entries against BriteRel directly, not against these fields.
            this.objCapitalGainsTaxation.TaxationNo = this.intTaxationNo;
            this.objCapitalGainsTaxation.ClientID = BriteRel.ClientID;
            this.objCapitalGainsTaxation.PTaxYearID = BriteRel.PTaxYearID;

            // The flag starts false and can only become true inside the loop. An empty list
            // therefore always leads to an add.
            bool isFoundC = false;

            // The list is scanned by index from 0 to Count - 1, and each entry is cast to
            // clsPTaxCapitalGainsTaxation. An element of any other type would throw
            // InvalidCastException here.
            for (int i = 0; i <= this.arCapitalGainsTaxation.Count - 1; i++)
            {
                // An entry matches only if all eight conditions hold: ClientID and PTaxYearID
                // against BriteRel, plus both countries and all four amounts. The single &
                // evaluates every comparison even after one fails. TaxationNo is not part of the
                // test, so two entries that differ only in TaxationNo count as the same.
                if (((clsPTaxCapitalGainsTaxation)this.arCapitalGainsTaxation[i]).ClientID == BriteRel.ClientID
                    & ((clsPTaxCapitalGainsTaxation)this.arCapitalGainsTaxation[i]).PTaxYearID == BriteRel.PTaxYearID
                    & ((clsPTaxCapitalGainsTaxation)this.arCapitalGainsTaxation[i]).countryself == this.objCapitalGainsTaxation.countryself
                    & ((clsPTaxCapitalGainsTaxation)this.arCapitalGainsTaxation[i]).countryspouse == this.objCapitalGainsTaxation.countryspouse
                    & ((clsPTaxCapitalGainsTaxation)this.arCapitalGainsTaxation[i]).amountofgainself == this.objCapitalGainsTaxation.amountofgainself
                    & ((clsPTaxCapitalGainsTaxation)this.arCapitalGainsTaxation[i]).amountofgainspouse == this.objCapitalGainsTaxation.amountofgainspouse
                    & ((clsPTaxCapitalGainsTaxation)this.arCapitalGainsTaxation[i]).amountforeigntaxreliefself == this.objCapitalGainsTaxation.amountforeigntaxreliefself
                    & ((clsPTaxCapitalGainsTaxation)this.arCapitalGainsTaxation[i]).amountforeigntaxreliefspouse == this.objCapitalGainsTaxation.amountforeigntaxreliefspouse)
                {
                    // The loop does not stop at the first match. Later entries are still compared,
                    // but the outcome is the same, because the flag is never reset to false.
                    isFoundC = true;
                }
            }

            if (!isFoundC)
            {
                // The list stores the reference, not a copy. While objCapitalGainsTaxation keeps
                // the same instance, a later SetData call rewrites that list entry in place. The
                // scan then finds the entry equal to itself, so it is not added a second time.
                this.arCapitalGainsTaxation.Add(this.objCapitalGainsTaxation);
            }

            // The S604A relief figures go back onto the main capital gains record, not the
            // taxation record.
            this.objCapitalGains.gainrelievedunders604a = this.SetDoubleValue(this.txt_gainrelievedunders604a_cy.Text.Trim());
            this.objCapitalGains.gainrelievedunders604aspouse = this.SetDoubleValue(this.txt_gainrelievedunders604aspouse_cy.Text.Trim());

            // Year of claim
            this.objCapitalGains.yearOfClaimSelf = this.SetIntegerValue(this.cmb_yearOfClaimSelf_cy.SelectedItem);
            // The selected combo item is handed to SetIntegerValue as an object, so an empty
            // selection reaches it as null. How null is converted depends on SetIntegerValue.
            this.objCapitalGains.yearOfClaimSpouse = this.SetIntegerValue(this.cmb_yearOfClaimSpouse_cy.SelectedItem);

            // Others
            this.objCapitalGains.considerationPaidWhenAcquiredSelf = this.SetDoubleValue(this.txt_considerationPaidWhenAcquiredSelf_cy.Text.Trim());
            // The acquisition and sale consideration figures open the qualifying land group. Every
            // field here is a self/spouse numeric pair converted the same way.
            this.objCapitalGains.considerationPaidWhenAcquiredSpouse = this.SetDoubleValue(this.txt_considerationPaidWhenAcquiredSpouse_cy.Text.Trim());

            this.objCapitalGains.considerationOnSaleSelf = this.SetDoubleValue(this.txt_considerationOnSaleSelf_cy.Text.Trim());
            this.objCapitalGains.considerationOnSaleSpouse = this.SetDoubleValue(this.txt_considerationOnSaleSpouse_cy.Text.Trim());

            this.objCapitalGains.considerationOtherQualifyingLandSelf = this.SetDoubleValue(this.txt_considerationOtherQualifyingLandSelf_cy.Text.Trim());
            this.objCapitalGains.considerationOtherQualifyingLandSpouse = this.SetDoubleValue(this.txt_considerationOtherQualifyingLandSpouse_cy.Text.Trim());

            // The exchange market values are kept apart for the land given up and for the other
            // qualifying land received, so each side of an exchange has its own pair.
            this.objCapitalGains.caseOfExchangeOfQualifyingLandMarketValueSelf = this.SetDoubleValue(this.txt_caseOfExchangeOfQualifyingLandMarketValueSelf_cy.Text.Trim());
            this.objCapitalGains.caseOfExchangeOfQualifyingLandMarketValueSpouse = this.SetDoubleValue(this.txt_caseOfExchangeOfQualifyingLandMarketValueSpouse_cy.Text.Trim());

            this.objCapitalGains.caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf = this.SetDoubleValue(this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf_cy.Text.Trim());
            this.objCapitalGains.caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse = this.SetDoubleValue(this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse_cy.Text.Trim());

            // The incidental costs are split by acquisition, sale and the stages of an exchange.
            // Each split is a separate self/spouse pair with no totals formed here.
            this.objCapitalGains.incidentalCostsAcquisitionQualifyingLandSelf = this.SetDoubleValue(this.txt_incidentalCostsAcquisitionQualifyingLandSelf_cy.Text.Trim());
            this.objCapitalGains.incidentalCostsAcquisitionQualifyingLandSpouse = this.SetDoubleValue(this.txt_incidentalCostsAcquisitionQualifyingLandSpouse_cy.Text.Trim());

            this.objCapitalGains.incidentalCostsSaleQualifyingLandSelf = this.SetDoubleValue(this.txt_incidentalCostsSaleQualifyingLandSelf_cy.Text.Trim());
            this.objCapitalGains.incidentalCostsSaleQualifyingLandSpouse = this.SetDoubleValue(this.txt_incidentalCostsSaleQualifyingLandSpouse_cy.Text.Trim());

            this.objCapitalGains.incidentalCostsExchangeQualifyingLandSelf = this.SetDoubleValue(this.txt_incidentalCostsExchangeQualifyingLandSelf_cy.Text.Trim());
            this.objCapitalGains.incidentalCostsExchangeQualifyingLandSpouse = this.SetDoubleValue(this.txt_incidentalCostsExchangeQualifyingLandSpouse_cy.Text.Trim());

            this.objCapitalGains.incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf = this.SetDoubleValue(this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf_cy.Text.Trim());
            this.objCapitalGains.incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse = this.SetDoubleValue(this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse_cy.Text.Trim());

            this.objCapitalGains.incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf = this.SetDoubleValue(this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf_cy.Text.Trim());
            this.objCapitalGains.incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse = this.SetDoubleValue(this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse_cy.Text.Trim());

            // The gain before S604B relief, the relief itself and the net gain are each read as
            // entered. This code does not derive the net gain from the other two.
            this.objCapitalGains.chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf = this.SetDoubleValue(this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf_cy.Text.Trim());
            this.objCapitalGains.chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse = this.SetDoubleValue(this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse_cy.Text.Trim());

            this.objCapitalGains.gainRelievedUnderS604bSelf = this.SetDoubleValue(this.txt_gainRelievedUnderS604bSelf_cy.Text.Trim());
            this.objCapitalGains.gainRelievedUnders604bSpouse = this.SetDoubleValue(this.txt_gainRelievedUnders604bSpouse_cy.Text.Trim());

            this.objCapitalGains.chargeableGainNetOfS604bReliefSelf = this.SetDoubleValue(this.txt_chargeableGainNetOfS604bReliefSelf_cy.Text.Trim());
            this.objCapitalGains.chargeableGainNetOfS604bReliefSpouse = this.SetDoubleValue(this.txt_chargeableGainNetOfS604bReliefSpouse_cy.Text.Trim());

            // Only index 1 means "Yes". Index 0 and -1, where no button is selected, both store
            // "No", so an unanswered question is saved the same as an explicit "No".
            if (this.rdgrp_transactionOccuredWithin24mPeriodSelf_cy.SelectedIndex == 1)
            {
                this.objCapitalGains.transactionOccuredWithin24mPeriodSelf = "Yes";
            }
            else
            {
                this.objCapitalGains.transactionOccuredWithin24mPeriodSelf = "No";
            }

            if (this.rdgrp_transactionOccuredWithin24mPeriodSpouse_cy.SelectedIndex == 1)
            {
                this.objCapitalGains.transactionOccuredWithin24mPeriodSpouse = "Yes";
            }
            else
            {
                this.objCapitalGains.transactionOccuredWithin24mPeriodSpouse = "No";
            }

            // The farm restructuring certificate questions use the same index-1 rule as the
            // 24-month questions above.
            if (this.rdgrp_farmRestructuringCertificateIssuedSelf_cy.SelectedIndex == 1)
            {
                this.objCapitalGains.farmRestructuringCertificateIssuedSelf = "Yes";
            }
            else
            {
                this.objCapitalGains.farmRestructuringCertificateIssuedSelf = "No";
            }

            if (this.rdgrp_farmRestructuringCertificateIssuedSpouse_cy.SelectedIndex == 1)
            {
                this.objCapitalGains.farmRestructuringCertificateIssuedSpouse = "Yes";
            }
            else
            {
                this.objCapitalGains.farmRestructuringCertificateIssuedSpouse = "No";
            }

            // Certificate reference numbers are kept as trimmed text, not converted to numbers.
            // Any leading zeros or letters are therefore preserved.
            this.objCapitalGains.farmRestructuringCertificateReferenceNumberSelf = this.txt_farmRestructuringCertificateReferenceNumberSelf_cy.Text.Trim();
            this.objCapitalGains.farmRestructuringCertificateReferenceNumberSpouse = this.txt_farmRestructuringCertificateReferenceNumberSpouse_cy.Text.Trim();

            // The previous entrepreneur-relief gains are stored as a self/spouse pair, like the
            // other charge figures.
            this.objCapitalGains.chargegainaentrepreviousself = this.SetDoubleValue(this.txt_chargegainaentrepreviousself_cy.Text.Trim());
            this.objCapitalGains.chargegainaentrepreviousspouse = this.SetDoubleValue(this.txt_chargegainaentrepreviousspouse_cy.Text.Trim());

            // The current and unused prior-year losses carried forward are separate pairs, and
            // they are stored without any check against the loss fields set earlier.
            this.objCapitalGains.curlossprioryearcarriedfwself = this.SetDoubleValue(this.txt_curlossprioryearcarriedfwself_cy.Text.Trim());
            this.objCapitalGains.curlossprioryearcarriedfwspouse = this.SetDoubleValue(this.txt_curlossprioryearcarriedfwspouse_cy.Text.Trim());

            this.objCapitalGains.unusedlossprioryearcarriedfwself = this.SetDoubleValue(this.txt_unusedlossprioryearcarriedfwself_cy.Text.Trim());
            this.objCapitalGains.unusedlossprioryearcarriedfwspouse = this.SetDoubleValue(this.txt_unusedlossprioryearcarriedfwspouse_cy.Text.Trim());
        }
        #endregion
        /// <summary>
        /// Holds the taxation record that SetData fills. Because the instance is reused across
        /// calls, it can be the same object that was already appended to arCapitalGainsTaxation.
        /// </summary>
        private PT_BusinessLayer.clsPTaxCapitalGainsTaxation objCapitalGainsTaxation;
    }
}
