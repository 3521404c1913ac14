/*
 * Fills the capital gains form for one client and tax year from two stored records: the main
 * capital gains record and an overseas taxation record picked by the intTaxation argument. GetData
 * first fetches the main record into objCapitalGains and copies its amounts, counts, acreages,
 * flags, dates, claim years and free text into text boxes, check boxes, radio groups and combo
 * boxes. It then fetches the taxation record into objCapitalGainsTaxation for the country, gain
 * and foreign tax relief boxes, and goes back to the main record for the rest. Both record fields
 * stay set on the form after the call, and FillConnectedPerson runs last. None of the assignments
 * here reads a control, so their order only matters for the two fetches and the final call.
 */
using System;
using System.Windows.Forms;

using PT_BusinessLayer;
using PT_WinDataLayer;

using Newtonsoft.Json.Linq;
using Microsoft.Identity.Client;

namespace Personal_TAX
{
    public partial class frmCapitalGains2025 : frm_Master
    {
        /// <summary>
        /// Loads the current-year capital gains record for the client and tax year held in
        /// BriteRel, and the overseas gains record selected by intTaxation. It then pushes
        /// every value into the form's controls. Amounts become formatted text, "YES" flags become
        /// check boxes or radio selections, and unset dates and a zero claim year become blank
        /// text.
        /// </summary>
        public void GetData(int intTaxation)
        {
            // objCapitalGains must already hold an object when GetData is called.
            // InitDatabaseField runs on the current field value before the next line assigns the
            // fetched record to the same field, so a null field throws here before any fetch
            // happens.
            objCapitalGains.InitDatabaseField();

            // Every later read of objCapitalGains uses the object returned here. The lookup uses
            // the client ID, tax year ID, connection string and tax year held in BriteRel at the
            // moment of the call, so GetData has to run again after BriteRel moves to another
            // client or year.
            objCapitalGains = objCapitalGainsDBL.FetchCapitalGainsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            // "#,###,###,##0" shows whole amounts with group separators from the current culture,
            // and always at least one digit. For example, 1234567 shows as "1,234,567", 0 shows as
            // "0", and a negative -1500 shows as "-1,500". Any fractional part is rounded away, so
            // 1234.6 shows as "1,235". Every amount box using this pattern behaves the same way.
            txt_agriaggconsid_cy.Text = objCapitalGains.agriaggconsid.ToString("#,###,###,##0").ToString();
            // "####0" shows a whole count with no group separators, so 12345 shows as "12345" and
            // 0 as "0".
            txt_agricultural_cy.Text = objCapitalGains.agricultural.ToString("####0").ToString();

            // "#######0.00" keeps two decimal places without grouping, so an acreage of 2.5 shows
            // as "2.50" and 1234.567 as "1234.57".
            txt_agriculturalacreage_cy.Text = objCapitalGains.agriculturalacreage.ToString("#######0.00").ToString();
            // The outer ToString on an already formatted string returns the same text, so it has
            // no effect on what is shown. This holds on every line that chains two ToString calls.
            txt_amountconsiderationself_cy.Text = objCapitalGains.amountconsiderationself.ToString("#,###,###,##0").ToString();
            txt_amountconsiderationspouse_cy.Text = objCapitalGains.amountconsiderationspouse.ToString("#,###,###,##0").ToString();
            txt_chargeablegainspouse_cy.Text = objCapitalGains.chargeablegainspouse.ToString("#,###,###,##0").ToString();
            // Each charge band field is copied to the box with the same stem and self or spouse
            // suffix. Nothing here totals the bands or checks them against each other, so the
            // boxes show exactly the split that was stored.
            txt_chargegainahighrtself_cy.Text = objCapitalGains.chargegainahighrtself.ToString("#,###,###,##0").ToString();
            txt_chargegainahighrtspouse_cy.Text = objCapitalGains.chargegainahighrtspouse.ToString("#,###,###,##0").ToString();
            txt_chargegainalowrtself_cy.Text = objCapitalGains.chargegainalowrtself.ToString("#,###,###,##0").ToString();
            txt_chargegainalowrtspouse_cy.Text = objCapitalGains.chargegainalowrtspouse.ToString("#,###,###,##0").ToString();
            txt_chargegainbhighrtself_cy.Text = objCapitalGains.chargegainbhighrtself.ToString("#,###,###,##0").ToString();
            txt_chargegainbhighrtspouse_cy.Text = objCapitalGains.chargegainbhighrtspouse.ToString("#,###,###,##0").ToString();
            txt_chargegainblowrtself_cy.Text = objCapitalGains.chargegainblowrtself.ToString("#,###,###,##0").ToString();
            txt_chargegainblowrtspouse_cy.Text = objCapitalGains.chargegainblowrtspouse.ToString("#,###,###,##0").ToString();

            // The commercial count uses the count pattern and is loaded independently of its
            // aggregate consideration on the next line. A count of 0 beside a non-zero aggregate
            // is shown as stored.
            txt_commercial_cy.Text = objCapitalGains.commercial.ToString("####0").ToString();
            txt_commercialaggconsid_cy.Text = objCapitalGains.commercialaggconsid.ToString("#,###,###,##0").ToString();
            txt_devaggconsid_cy.Text = objCapitalGains.devaggconsid.ToString("#,###,###,##0").ToString();

            // Development land has the same count, aggregate and acreage layout as agricultural
            // land above. Its acreage on the next line keeps two decimals, so 10 acres shows as
            // "10.00".
            txt_developmentland_cy.Text = objCapitalGains.developmentland.ToString("####0").ToString();
            txt_developmentlandacreage_cy.Text = objCapitalGains.developmentlandacreage.ToString("#######0.00").ToString();
            // The test trims and upper-cases the stored text, so "yes", " Yes " and "YES" all tick
            // the box. Any other text, including "No" or an empty string, leaves it unticked. The
            // same rule applies to every YES flag below.
            if (objCapitalGains.disposalconnectpartiesself.ToString().Trim().ToUpper() == "YES")
            {
                // Both branches assign Checked. A box ticked by an earlier load is cleared when
                // the new record's flag is anything but YES, and without the else a reload would
                // leave stale ticks.
                chk_disposalconnectpartiesself.Checked = true;
            }
            else
            {
                chk_disposalconnectpartiesself.Checked = false;
            }
            // The self and spouse s5994adi flags are read from separate fields, so either box,
            // both or neither can end up ticked.
            if (objCapitalGains.s5994adiself.ToString().Trim().ToUpper() == "YES")
            {
                chk_s5994adiself.Checked = true;
            }
            else
            {
                chk_s5994adiself.Checked = false;
            }
            if (objCapitalGains.s5994adispouse.ToString().Trim().ToUpper() == "YES")
            {
                chk_s5994adispouse.Checked = true;
            }
            else
            {
                chk_s5994adispouse.Checked = false;
            }
            // The s5994adi amounts load whatever the flag state, so an amount can appear beside an
            // unticked box. This method does not enable, disable or clear boxes based on the
            // flags.
            txt_s5994adiamountself.Text = objCapitalGains.s5994adiamountself.ToString("#,###,###,##0").ToString();
            txt_s5994adiamountspouse.Text = objCapitalGains.s5994adiamountspouse.ToString("#,###,###,##0").ToString();


            // The spouse connected-party flag uses the same trim and compare rule as the self flag
            // above. It sits after the s5994adi lines, but that placement has no effect because
            // each assignment touches only its own control.
            if (objCapitalGains.disposalconnectpartiesspouse.ToString().Trim().ToUpper() == "YES")
            {
                chk_disposalconnectpartiesspouse.Checked = true;
            }
            else
            {
                chk_disposalconnectpartiesspouse.Checked = false;
            }

            // Site-to-child disposal amounts for self and spouse are shown with grouping, so
            // 250000 appears as "250,000".
            txt_disposalsitechildself_cy.Text = objCapitalGains.disposalsitechildself.ToString("#,###,###,##0").ToString();
            txt_disposalsitechildspouse_cy.Text = objCapitalGains.disposalsitechildspouse.ToString("#,###,###,##0").ToString();
            // Only the spouse exemption is loaded here. The self exemption box is filled further
            // down with the other self totals, and because no assignment reads a control, that
            // split order does not change the result.
            txt_exemptionspouse_cy.Text = objCapitalGains.exemptionspouse.ToString("#,###,###,##0").ToString();

            // The foreign life count is followed by its aggregate and the a and b amounts for both
            // people. Only the spouse high-rate box is filled in this block; the self high-rate
            // box is filled later from foreignlifehighrt.
            txt_foreignlife_cy.Text = objCapitalGains.foreignlife.ToString("####0").ToString();
            txt_foreignlifeaggconsid_cy.Text = objCapitalGains.foreignlifeaggconsid.ToString("#,###,###,##0").ToString();
            txt_foreignlifeaself_cy.Text = objCapitalGains.foreignlifeaself.ToString("#,###,###,##0").ToString();
            txt_foreignlifeaspouse_cy.Text = objCapitalGains.foreignlifeaspouse.ToString("#,###,###,##0").ToString();
            txt_foreignlifebself_cy.Text = objCapitalGains.foreignlifebself.ToString("#,###,###,##0").ToString();
            txt_foreignlifebspouse_cy.Text = objCapitalGains.foreignlifebspouse.ToString("#,###,###,##0").ToString();
            txt_foreignlifehighrtspouse_cy.Text = objCapitalGains.foreignlifehighrtspouse.ToString("#,###,###,##0").ToString();

            // Spouse gain and the three loss figures are shown separately, and no netting happens
            // here. A stored gain of 5000 and loss of 2000 show as "5,000" and "2,000", not as a
            // net "3,000".
            txt_gainspouse_cy.Text = objCapitalGains.gainspouse.ToString("#,###,###,##0").ToString();
            txt_losscarriedforwardspouse_cy.Text = objCapitalGains.losscarriedforwardspouse.ToString("#,###,###,##0").ToString();
            txt_lossforwardspouse_cy.Text = objCapitalGains.lossforwardspouse.ToString("#,###,###,##0").ToString();
            txt_lossspouse_cy.Text = objCapitalGains.lossspouse.ToString("#,###,###,##0").ToString();

            // The mktacq and orgacq flags below are paired self and spouse check boxes. Each is
            // set from its own field, so a tick on one side never carries over to the other.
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
            // The offshore funds high-rate figure uses the count pattern, so 3 shows as "3" with
            // no grouping. Its aggregate consideration on the next line uses the grouped pattern.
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
            // The other assets count and aggregate are numbers only. The text describing those
            // assets comes from the otherspecify fields just below.
            txt_otherassets_cy.Text = objCapitalGains.otherassets.ToString("####0").ToString();
            txt_otherassetsaggconsid_cy.Text = objCapitalGains.otherassetsaggconsid.ToString("#,###,###,##0").ToString();
            // The free-text descriptions are assigned directly without ToString, so whatever
            // string the record holds goes straight into the memo edit.
            medit_otherspecify_cy.Text = objCapitalGains.otherspecify;
            // The spouse description goes to its own memo edit, separate from the self description
            // above it.
            medit_otherspecifyspouse_cy.Text = objCapitalGains.otherspecifyspouse;
            // Only the spouse rolled-over gains are loaded here. The self counterpart is filled
            // with the other self figures further down.
            txt_previousgainsrolledoverspouse_cy.Text = objCapitalGains.previousgainsrolledoverspouse.ToString("#,###,###,##0").ToString();
            // Residential land follows the same count and aggregate layout as the other asset
            // classes.
            txt_residential_cy.Text = objCapitalGains.residential.ToString("####0").ToString();
            txt_residentialaggconsid_cy.Text = objCapitalGains.residentialaggconsid.ToString("#,###,###,##0").ToString();
            txt_residentreliefamount_cy.Text = objCapitalGains.residentreliefamount.ToString("#,###,###,##0").ToString();
            // The spouse resident relief box is filled from residentreliefspouse. Its name does
            // not follow the amountspouse pattern of the control.
            txt_residentreliefamountspouse_cy.Text = objCapitalGains.residentreliefspouse.ToString("#,###,###,##0").ToString();

            // The family retirement relief amounts for self and spouse load before their dates. An
            // amount and its date are loaded independently, so an amount can show beside an empty
            // date.
            txt_retirementrelieffamilyamount_cy.Text = objCapitalGains.retirementrelieffamilyamount.ToString("#,###,###,##0").ToString();
            txt_retirementrelieffamilyamountspouse_cy.Text = objCapitalGains.retirementrelieffamilyamountspouse.ToString("#,###,###,##0").ToString();
            // Convert.ToDateTime on a null string returns DateTime.MinValue, so this compares
            // against the unset-date value. A record date left at MinValue shows as an empty box
            // rather than 01/01/0001. The same test guards every date box below.
            if (objCapitalGains.retirementrelieffamilydate != Convert.ToDateTime((string)null))
            {
                // ToShortDateString follows the current culture. The same date can show as
                // 31/12/2024 or 12/31/2024 depending on the machine, so any parsing of this text
                // back must use the same culture.
                dt_retirementrelieffamilydate_cy.Text = objCapitalGains.retirementrelieffamilydate.Date.ToShortDateString();
            }
            else
            {
                // Blank text instead of a date means the control's text is empty whenever the
                // stored date is the unset value.
                dt_retirementrelieffamilydate_cy.Text = "";
            }
            // Only the date part is shown, so any stored time of day is dropped. For example, 3
            // May 2024 at 14:30 shows as the short date for 3 May 2024 alone.
            if (objCapitalGains.retirementreliefotheramountdate != Convert.ToDateTime((string)null))
            {
                dt_retirementreliefotheramountdate_cy.Text = objCapitalGains.retirementreliefotheramountdate.Date.ToShortDateString();
            }
            else
            {
                dt_retirementreliefotheramountdate_cy.Text = "";
            }
            // Spouse dates are tested separately from self dates. A set self date next to an unset
            // spouse date gives one filled box and one empty box.
            if (objCapitalGains.retirementrelieffamilydatespouse != Convert.ToDateTime((string)null))
            {
                dt_retirementrelieffamilydatespouse_cy.Text = objCapitalGains.retirementrelieffamilydatespouse.Date.ToShortDateString();
            }
            else
            {
                dt_retirementrelieffamilydatespouse_cy.Text = "";
            }
            if (objCapitalGains.retirementreliefotheramountdatespouse != Convert.ToDateTime((string)null))
            {
                dt_retirementreliefotheramountdatespouse_cy.Text = objCapitalGains.retirementreliefotheramountdatespouse.Date.ToShortDateString();
            }
            else
            {
                dt_retirementreliefotheramountdatespouse_cy.Text = "";
            }
            // The other-amount retirement relief figures sit apart from their dates, which were
            // loaded above. Each is shown with grouping whether or not its date is set.
            txt_retirementreliefotheramount_cy.Text = objCapitalGains.retirementreliefotheramount.ToString("#,###,###,##0").ToString();
            txt_retirementreliefotheramountspouse_cy.Text = objCapitalGains.retirementreliefotheramountspouse.ToString("#,###,###,##0").ToString();
            // Shares exchanged has both a count and an aggregate. Quoted and unquoted shares have
            // only an aggregate consideration box loaded here.
            txt_sharesexchanged_cy.Text = objCapitalGains.sharesexchanged.ToString("####0").ToString();
            txt_sharesexchangedaggconsid_cy.Text = objCapitalGains.sharesexchangedaggconsid.ToString("#,###,###,##0").ToString();
            txt_sharesquotedaggconsid_cy.Text = objCapitalGains.sharesquotedaggconsid.ToString("#,###,###,##0").ToString();
            txt_sharesunquotedaggconsid_cy.Text = objCapitalGains.sharesunquotedaggconsid.ToString("#,###,###,##0").ToString();
            // totalconsid is shown as stored and is not recomputed from the aggregate
            // consideration boxes above. A stored total that differs from their sum is displayed
            // unchanged.
            txt_totalconsid_cy.Text = objCapitalGains.totalconsid.ToString("#,###,###,##0").ToString();

            // The self chargeable gain, exemption, gain, losses and rolled-over gains are grouped
            // here as the counterparts of the spouse lines loaded earlier.
            txt_chargeablegainself_cy.Text = objCapitalGains.chargeablegainself.ToString("#,###,###,##0").ToString();
            txt_exemptionself_cy.Text = objCapitalGains.exemptionself.ToString("#,###,###,##0").ToString();
            txt_foreignlifehighrt_cy.Text = objCapitalGains.foreignlifehighrt.ToString("#,###,###,##0").ToString();
            txt_gainself_cy.Text = objCapitalGains.gainself.ToString("#,###,###,##0").ToString();
            txt_losscarriedforwardself_cy.Text = objCapitalGains.losscarriedforwardself.ToString("#,###,###,##0").ToString();
            txt_lossforwardself_cy.Text = objCapitalGains.lossforwardself.ToString("#,###,###,##0").ToString();
            txt_lossself_cy.Text = objCapitalGains.lossself.ToString("#,###,###,##0").ToString();
            txt_previousgainsrolledoverself_cy.Text = objCapitalGains.previousgainsrolledoverself.ToString("#,###,###,##0").ToString();

            // Venture fund capital has only an aggregate consideration box loaded here, with no
            // count box.
            txt_venturefuncapaggconsid_cy.Text = objCapitalGains.venturefuncapaggconsid.ToString("#,###,###,##0").ToString();
            // The a band has midrt fields only, while the b band has both midrt and mediumrt
            // fields. Each is copied to its own box, and the two b-band values are never combined.
            txt_chargegainamidrtself_cy.Text = objCapitalGains.chargegainamidrtself.ToString("#,###,###,##0").ToString();
            txt_chargegainamidrtspouse_cy.Text = objCapitalGains.chargegainamidrtspouse.ToString("#,###,###,##0").ToString();
            txt_chargegainbmidrtself_cy.Text = objCapitalGains.chargegainbmidrtself.ToString("#,###,###,##0").ToString();
            txt_chargegainbmidrtspouse_cy.Text = objCapitalGains.chargegainbmidrtspouse.ToString("#,###,###,##0").ToString();
            txt_chargegainbmediumrtself_cy.Text = objCapitalGains.chargegainbmediumrtself.ToString("#,###,###,##0").ToString();
            txt_chargegainbmediumrtspouse_cy.Text = objCapitalGains.chargegainbmediumrtspouse.ToString("#,###,###,##0").ToString();

            // The cpo and rezone charge amounts come in a and b pairs for self and spouse.
            // Disposal dates are loaded below only for the cpo pairs.
            txt_chargeacpoself_cy.Text = objCapitalGains.chargeacpoself.ToString("#,###,###,##0").ToString();
            txt_chargeacpospouse_cy.Text = objCapitalGains.chargeacpospouse.ToString("#,###,###,##0").ToString();
            txt_chargearezoneself_cy.Text = objCapitalGains.chargearezoneself.ToString("#,###,###,##0").ToString();
            txt_chargearezonespouse_cy.Text = objCapitalGains.chargearezonespouse.ToString("#,###,###,##0").ToString();
            txt_chargebcpoself_cy.Text = objCapitalGains.chargebcpoself.ToString("#,###,###,##0").ToString();
            txt_chargebcpospouse_cy.Text = objCapitalGains.chargebcpospouse.ToString("#,###,###,##0").ToString();
            txt_chargebrezoneself_cy.Text = objCapitalGains.chargebrezoneself.ToString("#,###,###,##0").ToString();
            txt_chargebrezonespouse_cy.Text = objCapitalGains.chargebrezonespouse.ToString("#,###,###,##0").ToString();
            // Each cpo disposal date is tested and shown on its own. An unset a-band date does not
            // affect how the b-band date of the same person is shown.
            if (objCapitalGains.chargeacpodatedisposalself != Convert.ToDateTime((string)null))
            {
                dt_chargeacpodatedisposalself_cy.Text = objCapitalGains.chargeacpodatedisposalself.Date.ToShortDateString();
            }
            else
            {
                dt_chargeacpodatedisposalself_cy.Text = "";
            }

            if (objCapitalGains.chargeacpodatedisposalspouse != Convert.ToDateTime((string)null))
            {
                dt_chargeacpodatedisposalspouse_cy.Text = objCapitalGains.chargeacpodatedisposalspouse.Date.ToShortDateString();
            }
            else
            {
                dt_chargeacpodatedisposalspouse_cy.Text = "";
            }


            if (objCapitalGains.chargebcpodatedisposalself != Convert.ToDateTime((string)null))
            {
                dt_chargebcpodatedisposalself_cy.Text = objCapitalGains.chargebcpodatedisposalself.Date.ToShortDateString();
            }
            else
            {
                dt_chargebcpodatedisposalself_cy.Text = "";
            }

            if (objCapitalGains.chargebcpodatedisposalspouse != Convert.ToDateTime((string)null))
            {
                dt_chargebcpodatedisposalspouse_cy.Text = objCapitalGains.chargebcpodatedisposalspouse.Date.ToShortDateString();
            }
            else
            {
                dt_chargebcpodatedisposalspouse_cy.Text = "";
            }

            /// Business ///

            if (BriteRel.TaxYear > 2014)
            {
                // This block runs only when BriteRel.TaxYear is above 2014. For 2014 or earlier,
                // both eleccgt boxes are left untouched and keep whatever Checked state they
                // already had, from a previous load or the designer; for 2015 and later, both are
                // set from the record.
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
            // The business asset amounts load for every tax year, unlike the eleccgt flags above,
            // so a 2014 or earlier record still shows its stored figures here.
            txt_chargeadisposalbusinessassetself_cy.Text = objCapitalGains.chargeadisposalbusinessassetself.ToString("#,###,###,##0").ToString();
            txt_chargeadisposalbusinessassetspouse_cy.Text = objCapitalGains.chargeadisposalbusinessassetspouse.ToString("#,###,###,##0").ToString();
            txt_chargebdisposalbusinessassetself_cy.Text = objCapitalGains.chargebdisposalbusinessassetself.ToString("#,###,###,##0").ToString();
            txt_chargebdisposalbusinessassetspouse_cy.Text = objCapitalGains.chargebdisposalbusinessassetspouse.ToString("#,###,###,##0").ToString();




            /////// Aggregation Overseas Chargeable Gains // 

            objCapitalGainsTaxation = new clsPTaxCapitalGainsTaxation();
            // The overseas gains figures come from a second record, chosen by intTaxation as well
            // as client and year. Only country, gain amount and foreign tax relief are read from
            // it here.
            objCapitalGainsTaxation = objCapitalGainsTaxationDBL.FetchCapitalGainsRecord(intTaxation, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            // Country values are shown as plain text, without trimming or formatting.
            txt_countryself_cy.Text = objCapitalGainsTaxation.countryself.ToString();
            // The spouse country is loaded from the taxation record independently of the self
            // country.
            txt_countryspouse_cy.Text = objCapitalGainsTaxation.countryspouse.ToString();

            // These four amounts and the country boxes come from objCapitalGainsTaxation. Calling
            // GetData again with a different intTaxation changes only them, while the main record
            // boxes stay the same for the same client and year.
            txt_amountofgainself_cy.Text = objCapitalGainsTaxation.amountofgainself.ToString("#,###,###,##0").ToString();
            txt_amountofgainspouse_cy.Text = objCapitalGainsTaxation.amountofgainspouse.ToString("#,###,###,##0").ToString();
            txt_amountforeigntaxreliefself_cy.Text = objCapitalGainsTaxation.amountforeigntaxreliefself.ToString("#,###,###,##0").ToString();
            txt_amountforeigntaxreliefspouse_cy.Text = objCapitalGainsTaxation.amountforeigntaxreliefspouse.ToString("#,###,###,##0").ToString();

            // Although this sits under the overseas heading, these year totals, losses and s604A
            // reliefs are read from the main capital gains record, not from the taxation record
            // just fetched.
            txt_chargeablegainsyear_cy.Text = objCapitalGains.chargeablegainsyear.ToString("#,###,###,##0").ToString();
            txt_chargeablegainsyearspouse_cy.Text = objCapitalGains.chargeablegainsyearspouse.ToString("#,###,###,##0").ToString();
            txt_lossesinyear_cy.Text = objCapitalGains.lossesinyear.ToString("#,###,###,##0").ToString();
            txt_lossesinyearspouse_cy.Text = objCapitalGains.lossesinyearspouse.ToString("#,###,###,##0").ToString();
            // The s604A relief figures here come from their own fields and are separate from the
            // s604B figures loaded further down.
            txt_gainrelievedunders604a_cy.Text = objCapitalGains.gainrelievedunders604a.ToString("#,###,###,##0").ToString();
            txt_gainrelievedunders604aspouse_cy.Text = objCapitalGains.gainrelievedunders604aspouse.ToString("#,###,###,##0").ToString();

            // A claim year of 0 means no year was recorded and shows as an empty combo. Any other
            // number is shown as is, so 2023 appears as "2023".
            if (objCapitalGains.yearOfClaimSelf == 0)
            {
                cmb_yearOfClaimSelf_cy.Text = "";
            }
            else
            {
                cmb_yearOfClaimSelf_cy.Text = objCapitalGains.yearOfClaimSelf.ToString();
            }
            // Self and spouse claim years are tested apart. A spouse value of 0 with a self value
            // of 2022 shows an empty spouse combo and "2022" for self.
            if (objCapitalGains.yearOfClaimSpouse == 0)
            {
                cmb_yearOfClaimSpouse_cy.Text = "";
            }
            else
            {
                cmb_yearOfClaimSpouse_cy.Text = objCapitalGains.yearOfClaimSpouse.ToString();
            }
            // The qualifying land consideration, market value and incidental cost amounts are each
            // copied to the box with the matching name, all with the grouped pattern. For example,
            // 75000.4 shows as "75,000".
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
            // The gain before s604B relief, the relief itself and the net gain are loaded as three
            // separate stored values. Nothing here checks that the first minus the second equals
            // the third, so 40,000, 15,000 and 25,000 appear exactly as stored.
            txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf_cy.Text = objCapitalGains.chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf.ToString("#,###,###,##0").ToString();
            txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse_cy.Text = objCapitalGains.chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse.ToString("#,###,###,##0").ToString();
            txt_gainRelievedUnderS604bSelf_cy.Text = objCapitalGains.gainRelievedUnderS604bSelf.ToString("#,###,###,##0").ToString();
            // The same gainRelievedUnderS604bSelf value fills two boxes, so both always show the
            // same figure after loading.
            txt_Amountgainrelievedunders604BSelf_cy.Text = objCapitalGains.gainRelievedUnderS604bSelf.ToString("#,###,###,##0").ToString();
            txt_gainRelievedUnders604bSpouse_cy.Text = objCapitalGains.gainRelievedUnders604bSpouse.ToString("#,###,###,##0").ToString();
            // The same spouse s604B value fills two boxes, so both always show the same figure
            // after loading.
            txt_Amountgainrelievedunders604BSpouse_cy.Text = objCapitalGains.gainRelievedUnders604bSpouse.ToString("#,###,###,##0").ToString();
            // The net-of-relief figures for self and spouse are shown as stored, not derived from
            // the boxes above them.
            txt_chargeableGainNetOfS604bReliefSelf_cy.Text = objCapitalGains.chargeableGainNetOfS604bReliefSelf.ToString("#,###,###,##0").ToString();
            txt_chargeableGainNetOfS604bReliefSpouse_cy.Text = objCapitalGains.chargeableGainNetOfS604bReliefSpouse.ToString("#,###,###,##0").ToString();

            // The radio group relies on item order: index 1 is the "yes" item and index 0 the "no"
            // item. Reordering the group's items in the designer would invert what is loaded. Any
            // value other than "YES", including an empty field, selects index 0.
            if (objCapitalGains.transactionOccuredWithin24mPeriodSelf.ToString().Trim().ToUpper() == "YES")
            {
                rdgrp_transactionOccuredWithin24mPeriodSelf_cy.SelectedIndex = 1;
            }
            else
            {
                // One of the two indexes is always assigned, so the group never ends up without a
                // selection after loading, even when the stored field is empty.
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

            // The farm restructuring certificate flags follow the same index rule. The reference
            // numbers further down load whatever the flag says, so a number can show while "no" is
            // selected.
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

            // Certificate reference numbers are shown as plain text with no formatting.
            txt_farmRestructuringCertificateReferenceNumberSelf_cy.Text = objCapitalGains.farmRestructuringCertificateReferenceNumberSelf.ToString();
            // The spouse reference number is copied in the same way, independent of the self
            // number.
            txt_farmRestructuringCertificateReferenceNumberSpouse_cy.Text = objCapitalGains.farmRestructuringCertificateReferenceNumberSpouse.ToString();
            // These prior-year and loss figures use the default ToString with no format string.
            // Unlike the amount boxes, they show no group separators, and any decimals stay as
            // stored. For example, 1234567 shows as "1234567".
            txt_chargegainaentrepreviousself_cy.Text = objCapitalGains.chargegainaentrepreviousself.ToString();
            txt_chargegainaentrepreviousspouse_cy.Text = objCapitalGains.chargegainaentrepreviousspouse.ToString();
            txt_curlossprioryearcarriedfwself_cy.Text = objCapitalGains.curlossprioryearcarriedfwself.ToString();
            txt_curlossprioryearcarriedfwspouse_cy.Text = objCapitalGains.curlossprioryearcarriedfwspouse.ToString();
            // The unused prior-year losses carried forward are kept apart from the current
            // prior-year figures above, and the two are not added together.
            txt_unusedlossprioryearcarriedfwself_cy.Text = objCapitalGains.unusedlossprioryearcarriedfwself.ToString();
            txt_unusedlossprioryearcarriedfwspouse_cy.Text = objCapitalGains.unusedlossprioryearcarriedfwspouse.ToString();



            // Deferred gain amounts use the same whole-number grouping as the other amount boxes.
            // Their dates below are blanked when they hold the unset value.
            txt_defcgamount_cy.Text = objCapitalGains.defcgamount.ToString("#,###,###,##0").ToString();
            // The spouse deferred gain amount is loaded independently of the self amount.
            txt_defcgamountspouse_cy.Text = objCapitalGains.defcgamountspouse.ToString("#,###,###,##0").ToString();

            // The deferred gain dates use the same unset-date test as the retirement relief and
            // cpo dates, so a stored unset value shows as an empty box.
            if (objCapitalGains.defcgdate != Convert.ToDateTime((string)null))
            {
                dt_defcgdate_cy.Text = objCapitalGains.defcgdate.Date.ToShortDateString();
            }
            else
            {
                dt_defcgdate_cy.Text = "";
            }

            if (objCapitalGains.defcgdatespouse != Convert.ToDateTime((string)null))
            {
                dt_defcgdatespouse_cy.Text = objCapitalGains.defcgdatespouse.Date.ToShortDateString();
            }
            else
            {
                dt_defcgdatespouse_cy.Text = "";
            }

            // Deferred gain descriptions for self and spouse are copied as stored.
            medit_defcgdesc_cy.Text = objCapitalGains.defcgdesc;
            // The spouse deferred gain description goes into its own memo edit, matching the self
            // description above.
            medit_defcgdescspouse_cy.Text = objCapitalGains.defcgdescspouse;

            // Called only after every field above has been set, so it sees the form fully loaded
            // from both records.
            FillConnectedPerson();
        }
    }
}
