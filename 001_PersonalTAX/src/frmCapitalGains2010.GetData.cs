/*
 * Loads one client's capital-gains record into this form and writes it back. GetData fetches the
 * current-year record and fills the controls ending in _cy. GetPrevYearData fetches the prior-year
 * record and fills the controls ending in _ly. SaveData copies the form back and stores it. The
 * methods share the objCapitalGains field, the boolChange flag and the client, year and connection
 * keys read from BriteRel. GetPrevYearData replaces objCapitalGains, so if it runs after GetData
 * the field no longer holds the current-year object.
 */
using System;
using System.Windows.Forms;
using PT_WinDataLayer;
using Microsoft.Win32;
using PT_BusinessLayer;
using DevExpress.XtraEditors;
using Excel = Microsoft.Office.Interop.Excel;

namespace Personal_TAX
{
	public partial class frmCapitalGains2010 : frm_Master
	{
        #region Data Functions

        /// <summary>
        /// Function to get saved data
        /// </summary>
        public void GetData()
        {
            // Fetches the record for the current client and the current PTaxYearID and replaces
            // objCapitalGains with the returned object. Every assignment below reads from that new
            // object, so this call must come first.
            objCapitalGains = objCapitalGainsDBL.FetchCapitalGainsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            // The "#,###,###,##0" pattern groups the digits, rounds away any fraction and still
            // shows a zero. For example, 1234567.6 becomes "1,234,568" and 0 becomes "0". The
            // group separator comes from the current culture, not from the comma in the pattern.
            txt_agriaggconsid_cy.Text = objCapitalGains.agriaggconsid.ToString("#,###,###,##0").ToString();
            // Count fields use "####0", which has no grouping and keeps a zero. For example, 1234
            // shows as "1234" and 0 shows as "0".
            txt_agricultural_cy.Text = objCapitalGains.agricultural.ToString("####0").ToString();
            // Acreage uses "#######0.###", which keeps up to three decimals, drops trailing zeros
            // and rounds beyond the third place. For example, 12.3456 shows as "12.346", 12.5 as
            // "12.5" and 0 as "0".
            txt_agriculturalacreage_cy.Text = objCapitalGains.agriculturalacreage.ToString("#######0.###").ToString();
            // The self and spouse amounts are kept in separate record fields and separate
            // controls. Each pair must be mapped field-to-control in the same way.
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
            txt_developmentlandacreage_cy.Text = objCapitalGains.developmentlandacreage.ToString("#######0.###").ToString();

            // A checkbox is ticked only when the stored value, trimmed and upper-cased, equals
            // "YES". So " yes " ticks the box, while "NO", "Y", an empty value or any other text
            // clears it.
            if (objCapitalGains.disposalconnectpartiesself.ToString().Trim().ToUpper() == "YES")
            {
                chk_disposalconnectpartiesself.Checked = true;
            }
            else
            {
                chk_disposalconnectpartiesself.Checked = false;
            }
            // This uses the same rule as the self flag above, applied to the spouse's own field.
            if (objCapitalGains.disposalconnectpartiesspouse.ToString().Trim().ToUpper() == "YES")
            {
                chk_disposalconnectpartiesspouse.Checked = true;
            }
            else
            {
                chk_disposalconnectpartiesspouse.Checked = false;
            }
            // These amounts use the same grouped, zero-showing pattern as the other money values
            // on the current-year side.
            txt_disposalsitechildself_cy.Text = objCapitalGains.disposalsitechildself.ToString("#,###,###,##0").ToString();
            txt_disposalsitechildspouse_cy.Text = objCapitalGains.disposalsitechildspouse.ToString("#,###,###,##0").ToString();

            txt_exemptionspouse_cy.Text = objCapitalGains.exemptionspouse.ToString("#,###,###,##0").ToString();
            txt_foreignlife_cy.Text = objCapitalGains.foreignlife.ToString("####0").ToString();
            txt_foreignlifeaggconsid_cy.Text = objCapitalGains.foreignlifeaggconsid.ToString("#,###,###,##0").ToString();
            txt_foreignlifeaself_cy.Text = objCapitalGains.foreignlifeaself.ToString("#,###,###,##0").ToString();
            txt_foreignlifeaspouse_cy.Text = objCapitalGains.foreignlifeaspouse.ToString("#,###,###,##0").ToString();
            txt_foreignlifebself_cy.Text = objCapitalGains.foreignlifebself.ToString("#,###,###,##0").ToString();

            txt_foreignlifebspouse_cy.Text = objCapitalGains.foreignlifebspouse.ToString("#,###,###,##0").ToString();
            txt_foreignlifehighrtspouse_cy.Text = objCapitalGains.foreignlifehighrtspouse.ToString("#,###,###,##0").ToString();
            // Spouse gain and loss figures use the money pattern, so a stored zero appears as "0"
            // rather than an empty box.
            txt_gainspouse_cy.Text = objCapitalGains.gainspouse.ToString("#,###,###,##0").ToString();
            txt_losscarriedforwardspouse_cy.Text = objCapitalGains.losscarriedforwardspouse.ToString("#,###,###,##0").ToString();
            txt_lossforwardspouse_cy.Text = objCapitalGains.lossforwardspouse.ToString("#,###,###,##0").ToString();
            txt_lossspouse_cy.Text = objCapitalGains.lossspouse.ToString("#,###,###,##0").ToString();

            // This uses the same YES-only tick rule for the mktacq pair. Any value other than YES
            // leaves the box unticked rather than keeping its previous state.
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
            // This is a count field, so it uses "####0" without grouping, while the matching
            // aggregate consideration on the next line uses the grouped money pattern.
            txt_offshorefundshighrt_cy.Text = objCapitalGains.offshorefundshighrt.ToString("####0").ToString();
            txt_offshorefundshighrtaggconsid_cy.Text = objCapitalGains.offshorefundshighrtaggconsid.ToString("#,###,###,##0").ToString();

            // This uses the same YES-only tick rule for the orgacq pair.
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

            // Each asset category pairs a count, shown with "####0", with an aggregate
            // consideration, shown with the money pattern.
            txt_otherassets_cy.Text = objCapitalGains.otherassets.ToString("####0").ToString();
            txt_otherassetsaggconsid_cy.Text = objCapitalGains.otherassetsaggconsid.ToString("#,###,###,##0").ToString();
            // The free-text memo fields are copied as stored, with no formatting or trimming.
            medit_otherspecify_cy.Text = objCapitalGains.otherspecify;
            medit_otherspecifyspouse_cy.Text = objCapitalGains.otherspecifyspouse;
            txt_previousgainsrolledoverspouse_cy.Text = objCapitalGains.previousgainsrolledoverspouse.ToString("#,###,###,##0").ToString();
            txt_residential_cy.Text = objCapitalGains.residential.ToString("####0").ToString();
            txt_residentialaggconsid_cy.Text = objCapitalGains.residentialaggconsid.ToString("#,###,###,##0").ToString();
            txt_residentreliefamount_cy.Text = objCapitalGains.residentreliefamount.ToString("#,###,###,##0").ToString();
            // This control is filled from the record field residentreliefspouse. Its name does not
            // follow the control's name, so keep this pairing if either side is renamed.
            txt_residentreliefamountspouse_cy.Text = objCapitalGains.residentreliefspouse.ToString("#,###,###,##0").ToString();
            txt_retirementrelieffamilyamount_cy.Text = objCapitalGains.retirementrelieffamilyamount.ToString("#,###,###,##0").ToString();
            txt_retirementrelieffamilyamountspouse_cy.Text = objCapitalGains.retirementrelieffamilyamountspouse.ToString("#,###,###,##0").ToString();
            txt_retirementreliefotheramount_cy.Text = objCapitalGains.retirementreliefotheramount.ToString("#,###,###,##0").ToString();
            txt_retirementreliefotheramountspouse_cy.Text = objCapitalGains.retirementreliefotheramountspouse.ToString("#,###,###,##0").ToString();

            txt_sharesexchanged_cy.Text = objCapitalGains.sharesexchanged.ToString("####0").ToString();
            txt_sharesexchangedaggconsid_cy.Text = objCapitalGains.sharesexchangedaggconsid.ToString("#,###,###,##0").ToString();
            txt_sharesquotedaggconsid_cy.Text = objCapitalGains.sharesquotedaggconsid.ToString("#,###,###,##0").ToString();
            txt_sharesunquotedaggconsid_cy.Text = objCapitalGains.sharesunquotedaggconsid.ToString("#,###,###,##0").ToString();
            // The total consideration is shown as stored. It is not added up here from the
            // category amounts above.
            txt_totalconsid_cy.Text = objCapitalGains.totalconsid.ToString("#,###,###,##0").ToString();

            // The self figures for chargeable gain, exemption, gain and losses are grouped here,
            // after the spouse equivalents earlier in the method. The order of the assignments
            // does not matter, because each line sets a different control.
            txt_chargeablegainself_cy.Text = objCapitalGains.chargeablegainself.ToString("#,###,###,##0").ToString();
            txt_exemptionself_cy.Text = objCapitalGains.exemptionself.ToString("#,###,###,##0").ToString();
            txt_foreignlifehighrt_cy.Text = objCapitalGains.foreignlifehighrt.ToString("#,###,###,##0").ToString();
            txt_gainself_cy.Text = objCapitalGains.gainself.ToString("#,###,###,##0").ToString();
            txt_losscarriedforwardself_cy.Text = objCapitalGains.losscarriedforwardself.ToString("#,###,###,##0").ToString();

            txt_lossforwardself_cy.Text = objCapitalGains.lossforwardself.ToString("#,###,###,##0").ToString();
            txt_lossself_cy.Text = objCapitalGains.lossself.ToString("#,###,###,##0").ToString();
            txt_previousgainsrolledoverself_cy.Text = objCapitalGains.previousgainsrolledoverself.ToString("#,###,###,##0").ToString();
            txt_venturefuncapaggconsid_cy.Text = objCapitalGains.venturefuncapaggconsid.ToString("#,###,###,##0").ToString();

            // The mid-rate and the cpo and rezone charge amounts follow the same self and spouse
            // pairing and the same money pattern as the high and low rate amounts.
            txt_chargegainamidrtself_cy.Text = objCapitalGains.chargegainamidrtself.ToString("#,###,###,##0").ToString();
            txt_chargegainamidrtspouse_cy.Text = objCapitalGains.chargegainamidrtspouse.ToString("#,###,###,##0").ToString();
            txt_chargegainbmidrtself_cy.Text = objCapitalGains.chargegainbmidrtself.ToString("#,###,###,##0").ToString();
            txt_chargegainbmidrtspouse_cy.Text = objCapitalGains.chargegainbmidrtspouse.ToString("#,###,###,##0").ToString();
            txt_chargeacpoself_cy.Text = objCapitalGains.chargeacpoself.ToString("#,###,###,##0").ToString();
            txt_chargeacpospouse_cy.Text = objCapitalGains.chargeacpospouse.ToString("#,###,###,##0").ToString();
            txt_chargearezoneself_cy.Text = objCapitalGains.chargearezoneself.ToString("#,###,###,##0").ToString();
            txt_chargearezonespouse_cy.Text = objCapitalGains.chargearezonespouse.ToString("#,###,###,##0").ToString();
            txt_chargebcpoself_cy.Text = objCapitalGains.chargebcpoself.ToString("#,###,###,##0").ToString();
            txt_chargebcpospouse_cy.Text = objCapitalGains.chargebcpospouse.ToString("#,###,###,##0").ToString();
            txt_chargebrezoneself_cy.Text = objCapitalGains.chargebrezoneself.ToString("#,###,###,##0").ToString();
            txt_chargebrezonespouse_cy.Text = objCapitalGains.chargebrezonespouse.ToString("#,###,###,##0").ToString();

            // Convert.ToDateTime(null) gives DateTime.MinValue, so a record date equal to
            // DateTime.MinValue counts as "no date". Only a date different from DateTime.MinValue
            // is shown.
            if (objCapitalGains.chargeacpodatedisposalself != Convert.ToDateTime(null))
            {
                // .Date drops any time of day, and ToShortDateString formats the result with the
                // current culture's short date pattern.
                dt_chargeacpodatedisposalself_cy.Text = objCapitalGains.chargeacpodatedisposalself.Date.ToShortDateString();
            }
            else
            {
                // For a DateTime.MinValue date the field is cleared, instead of showing the
                // minimum date.
                dt_chargeacpodatedisposalself_cy.Text = "";
            }
            // The spouse and the b-series dates below use the same DateTime.MinValue check.
            if (objCapitalGains.chargeacpodatedisposalspouse != Convert.ToDateTime(null))
            {
                dt_chargeacpodatedisposalspouse_cy.Text = objCapitalGains.chargeacpodatedisposalspouse.Date.ToShortDateString();
            }
            else
            {
                dt_chargeacpodatedisposalspouse_cy.Text = "";
            }
            if (objCapitalGains.chargebcpodatedisposalself != Convert.ToDateTime(null))
            {
                dt_chargebcpodatedisposalself_cy.Text = objCapitalGains.chargebcpodatedisposalself.Date.ToShortDateString();
            }
            else
            {
                dt_chargebcpodatedisposalself_cy.Text = "";
            }
            if (objCapitalGains.chargebcpodatedisposalspouse != Convert.ToDateTime(null))
            {
                dt_chargebcpodatedisposalspouse_cy.Text = objCapitalGains.chargebcpodatedisposalspouse.Date.ToShortDateString();
            }
            else
            {
                dt_chargebcpodatedisposalspouse_cy.Text = "";
            }
        }

        /// <summary>
        /// Function to get previous year data
        /// </summary>
        public void GetPrevYearData()
        {
                // InitDatabaseField is called on the object currently held, before the prior-year
                // fetch replaces it. This matters if another reference still points at that
                // instance.
                objCapitalGains.InitDatabaseField();
                // The fetch uses LastYrPTaxYearID instead of PTaxYearID. It still passes the
                // current TaxYear and client, and the returned object replaces objCapitalGains.
                objCapitalGains = objCapitalGainsDBL.FetchPrevYearRecord(BriteRel.ClientID,
                    BriteRel.LastYrPTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // Prior-year money values use "#,###,###,###", which has no forced digit. A zero
                // therefore shows as an empty box, while 2500 shows as "2,500". This differs from
                // the current-year columns, where zero shows as "0".
                txt_agriaggconsid_ly.Text = objCapitalGains.agriaggconsid.ToString("#,###,###,###").ToString();
                // The "#####" pattern also has no forced digit, so a zero count appears blank and
                // 7 appears as "7".
                txt_agricultural_ly.Text = objCapitalGains.agricultural.ToString("#####").ToString();
                // With "########.###" a zero acreage appears blank, and a value below one loses
                // its leading digit. For example, 0.25 shows as ".25" and 12.5 as "12.5".
                txt_agriculturalacreage_ly.Text = objCapitalGains.agriculturalacreage.ToString("########.###").ToString();
                txt_amountconsiderationself_ly.Text = objCapitalGains.amountconsiderationself.ToString("#,###,###,###").ToString();
                txt_amountconsiderationspouse_ly.Text = objCapitalGains.amountconsiderationspouse.ToString("#,###,###,###").ToString();

                txt_chargeablegainspouse_ly.Text = objCapitalGains.chargeablegainspouse.ToString("#,###,###,###").ToString();
                txt_chargegainahighrtself_ly.Text = objCapitalGains.chargegainahighrtself.ToString("#,###,###,###").ToString();
                txt_chargegainahighrtspouse_ly.Text = objCapitalGains.chargegainahighrtspouse.ToString("#,###,###,###").ToString();
                txt_chargegainalowrtself_ly.Text = objCapitalGains.chargegainalowrtself.ToString("#,###,###,###").ToString();
                txt_chargegainalowrtspouse_ly.Text = objCapitalGains.chargegainalowrtspouse.ToString("#,###,###,###").ToString();

                txt_chargegainbhighrtself_ly.Text = objCapitalGains.chargegainbhighrtself.ToString("#,###,###,###").ToString();
                txt_chargegainbhighrtspouse_ly.Text = objCapitalGains.chargegainbhighrtspouse.ToString("#,###,###,###").ToString();
                txt_chargegainblowrtself_ly.Text = objCapitalGains.chargegainblowrtself.ToString("#,###,###,###").ToString();
                txt_chargegainblowrtspouse_ly.Text = objCapitalGains.chargegainblowrtspouse.ToString("#,###,###,###").ToString();

                // Prior-year counts follow the blank-for-zero rule from the "#####" pattern.
                txt_commercial_ly.Text = objCapitalGains.commercial.ToString("#####").ToString();
                txt_commercialaggconsid_ly.Text = objCapitalGains.commercialaggconsid.ToString("#,###,###,###").ToString();

                txt_devaggconsid_ly.Text = objCapitalGains.devaggconsid.ToString("#,###,###,###").ToString();
                txt_developmentland_ly.Text = objCapitalGains.developmentland.ToString("#####").ToString();
                txt_developmentlandacreage_ly.Text = objCapitalGains.developmentlandacreage.ToString("########.###").ToString();
                // On the prior-year side, the disposal amounts come straight after the
                // development-land fields. No checkbox flags are copied into _ly controls anywhere
                // in this method.
                txt_disposalsitechildself_ly.Text = objCapitalGains.disposalsitechildself.ToString("#,###,###,###").ToString();
                txt_disposalsitechildspouse_ly.Text = objCapitalGains.disposalsitechildspouse.ToString("#,###,###,###").ToString();

                txt_exemptionspouse_ly.Text = objCapitalGains.exemptionspouse.ToString("#,###,###,###").ToString();
                txt_foreignlife_ly.Text = objCapitalGains.foreignlife.ToString("#####").ToString();
                txt_foreignlifeaggconsid_ly.Text = objCapitalGains.foreignlifeaggconsid.ToString("#,###,###,###").ToString();
                txt_foreignlifeaself_ly.Text = objCapitalGains.foreignlifeaself.ToString("#,###,###,###").ToString();
                txt_foreignlifeaspouse_ly.Text = objCapitalGains.foreignlifeaspouse.ToString("#,###,###,###").ToString();

                txt_foreignlifebself_ly.Text = objCapitalGains.foreignlifebself.ToString("#,###,###,###").ToString();
                txt_foreignlifebspouse_ly.Text = objCapitalGains.foreignlifebspouse.ToString("#,###,###,###").ToString();
                txt_foreignlifehighrtspouse_ly.Text = objCapitalGains.foreignlifehighrtspouse.ToString("#,###,###,###").ToString();
                txt_gainspouse_ly.Text = objCapitalGains.gainspouse.ToString("#,###,###,###").ToString();
                txt_losscarriedforwardspouse_ly.Text = objCapitalGains.losscarriedforwardspouse.ToString("#,###,###,###").ToString();
                txt_lossforwardspouse_ly.Text = objCapitalGains.lossforwardspouse.ToString("#,###,###,###").ToString();
                txt_lossspouse_ly.Text = objCapitalGains.lossspouse.ToString("#,###,###,###").ToString();

                txt_offshorefundshighrt_ly.Text = objCapitalGains.offshorefundshighrt.ToString("#####").ToString();
                txt_offshorefundshighrtaggconsid_ly.Text = objCapitalGains.offshorefundshighrtaggconsid.ToString("#,###,###,###").ToString();

                // Other assets pairs a blank-for-zero count with a blank-for-zero aggregate, in
                // the same way as the current-year pairing.
                txt_otherassets_ly.Text = objCapitalGains.otherassets.ToString("#####").ToString();
                txt_otherassetsaggconsid_ly.Text = objCapitalGains.otherassetsaggconsid.ToString("#,###,###,###").ToString();
                txt_previousgainsrolledoverspouse_ly.Text = objCapitalGains.previousgainsrolledoverspouse.ToString("#,###,###,###").ToString();
                txt_residential_ly.Text = objCapitalGains.residential.ToString("#####").ToString();
                txt_residentialaggconsid_ly.Text = objCapitalGains.residentialaggconsid.ToString("#,###,###,###").ToString();
                txt_residentreliefamount_ly.Text = objCapitalGains.residentreliefamount.ToString("#,###,###,###").ToString();
                txt_residentreliefamountspouse_ly.Text = objCapitalGains.residentreliefspouse.ToString("#,###,###,###").ToString();
                txt_retirementrelieffamilyamount_ly.Text = objCapitalGains.retirementrelieffamilyamount.ToString("#,###,###,###").ToString();
                txt_retirementrelieffamilyamountspouse_ly.Text = objCapitalGains.retirementrelieffamilyamountspouse.ToString("#,###,###,###").ToString();
                txt_retirementreliefotheramount_ly.Text = objCapitalGains.retirementreliefotheramount.ToString("#,###,###,###").ToString();
                txt_retirementreliefotheramountspouse_ly.Text = objCapitalGains.retirementreliefotheramountspouse.ToString("#,###,###,###").ToString();

                txt_sharesexchanged_ly.Text = objCapitalGains.sharesexchanged.ToString("#####").ToString();
                txt_sharesexchangedaggconsid_ly.Text = objCapitalGains.sharesexchangedaggconsid.ToString("#,###,###,###").ToString();
                txt_sharesquotedaggconsid_ly.Text = objCapitalGains.sharesquotedaggconsid.ToString("#,###,###,###").ToString();
                txt_sharesunquotedaggconsid_ly.Text = objCapitalGains.sharesunquotedaggconsid.ToString("#,###,###,###").ToString();
                txt_totalconsid_ly.Text = objCapitalGains.totalconsid.ToString("#,###,###,###").ToString();

                txt_chargeablegainself_ly.Text = objCapitalGains.chargeablegainself.ToString("#,###,###,###").ToString();
                txt_exemptionself_ly.Text = objCapitalGains.exemptionself.ToString("#,###,###,###").ToString();
                txt_foreignlifehighrt_ly.Text = objCapitalGains.foreignlifehighrt.ToString("#,###,###,###").ToString();
                txt_gainself_ly.Text = objCapitalGains.gainself.ToString("#,###,###,###").ToString();
                txt_losscarriedforwardself_ly.Text = objCapitalGains.losscarriedforwardself.ToString("#,###,###,###").ToString();
                txt_lossforwardself_ly.Text = objCapitalGains.lossforwardself.ToString("#,###,###,###").ToString();
                txt_lossself_ly.Text = objCapitalGains.lossself.ToString("#,###,###,###").ToString();
                txt_previousgainsrolledoverself_ly.Text = objCapitalGains.previousgainsrolledoverself.ToString("#,###,###,###").ToString();
                // The prior-year memo control for the self text is named medit_otherspecifyly,
                // without the underscore used by its spouse counterpart on the next line.
                medit_otherspecifyly.Text = objCapitalGains.otherspecify;
                medit_otherspecifyspouse_ly.Text = objCapitalGains.otherspecifyspouse;
                txt_venturefuncapaggconsid_ly.Text = objCapitalGains.venturefuncapaggconsid.ToString("#,###,###,###").ToString();

                txt_chargegainamidrtself_ly.Text = objCapitalGains.chargegainamidrtself.ToString("#,###,###,###").ToString();
                txt_chargegainamidrtspouse_ly.Text = objCapitalGains.chargegainamidrtspouse.ToString("#,###,###,###").ToString();
                txt_chargegainbmidrtself_ly.Text = objCapitalGains.chargegainbmidrtself.ToString("#,###,###,###").ToString();
                txt_chargegainbmidrtspouse_ly.Text = objCapitalGains.chargegainbmidrtspouse.ToString("#,###,###,###").ToString();
                // Unlike the other prior-year amounts, the cpo and rezone charges use
                // "#,###,###,##0", so a zero shows as "0" here and not as an empty box.
                txt_chargeacpoself_ly.Text = objCapitalGains.chargeacpoself.ToString("#,###,###,##0").ToString();
                txt_chargeacpospouse_ly.Text = objCapitalGains.chargeacpospouse.ToString("#,###,###,##0").ToString();
                txt_chargearezoneself_ly.Text = objCapitalGains.chargearezoneself.ToString("#,###,###,##0").ToString();
                txt_chargearezonespouse_ly.Text = objCapitalGains.chargearezonespouse.ToString("#,###,###,##0").ToString();
                txt_chargebcpoself_ly.Text = objCapitalGains.chargebcpoself.ToString("#,###,###,##0").ToString();
                txt_chargebcpospouse_ly.Text = objCapitalGains.chargebcpospouse.ToString("#,###,###,##0").ToString();
                txt_chargebrezoneself_ly.Text = objCapitalGains.chargebrezoneself.ToString("#,###,###,##0").ToString();
                txt_chargebrezonespouse_ly.Text = objCapitalGains.chargebrezonespouse.ToString("#,###,###,##0").ToString();

                // This uses the same DateTime.MinValue check as GetData, so a prior-year date
                // equal to DateTime.MinValue leaves the control empty.
                if (objCapitalGains.chargeacpodatedisposalself != Convert.ToDateTime(null))
                {
                    dt_chargeacpodatedisposalself_ly.Text = objCapitalGains.chargeacpodatedisposalself.Date.ToShortDateString();
                }
                else
                {
                    dt_chargeacpodatedisposalself_ly.Text = "";
                }
                if (objCapitalGains.chargeacpodatedisposalspouse != Convert.ToDateTime(null))
                {
                    dt_chargeacpodatedisposalspouse_ly.Text = objCapitalGains.chargeacpodatedisposalspouse.Date.ToShortDateString();
                }
                else
                {
                    dt_chargeacpodatedisposalspouse_ly.Text = "";
                }
                if (objCapitalGains.chargebcpodatedisposalself != Convert.ToDateTime(null))
                {
                    dt_chargebcpodatedisposalself_ly.Text = objCapitalGains.chargebcpodatedisposalself.Date.ToShortDateString();
                }
                else
                {
                    dt_chargebcpodatedisposalself_ly.Text = "";
                }
                if (objCapitalGains.chargebcpodatedisposalspouse != Convert.ToDateTime(null))
                {
                    dt_chargebcpodatedisposalspouse_ly.Text = objCapitalGains.chargebcpodatedisposalspouse.Date.ToShortDateString();
                }
                else
                {
                    dt_chargebcpodatedisposalspouse_ly.Text = "";
                }

                // This resets the prior-year object now held in objCapitalGains, after all _ly
                // controls have been filled from it. Later code that reads objCapitalGains gets
                // this reset object, not the current-year record.
                objCapitalGains.InitDatabaseField();
            
        }

        /// <summary>
        /// Function to save data
        /// </summary>
        public void SaveData()
        {
            // Nothing is set or saved unless boolChange is true. In the code shown, only the
            // TextChanged handler below sets the flag.
            if (boolChange)
            {
                // SetData runs before validation, so validateCPO and the save both see the values
                // currently in the form.
                SetData();
                
                    // ValidateAll is read right after validateCPO runs. These two calls must stay
                    // in this order.
                    validateCPO();

                    // When ValidateAll is true, nothing is written and boolChange stays true. A
                    // later call to SaveData will therefore try again.
                    if (ValidateAll == false)
                    {
                        #region SAVE DATABASE
                        // The keys are set from BriteRel just before the save, so the
                        // record is stored under the current client and current year even after
                        // InitDatabaseField has reset the object.
                        objCapitalGains.ClientID = BriteRel.ClientID;
                        objCapitalGains.PTaxYearID = BriteRel.PTaxYearID;
                        // The record is passed together with the current TaxYear and connection
                        // string from BriteRel. These are the same values that GetData used to
                        // load it.
                        objCapitalGainsDBL.SaveCapitalGainsRecords(objCapitalGains, BriteRel.TaxYear, BriteRel.ConnectionString);
                        #endregion
                        // The flag is cleared only after the save call returns. If
                        // SaveCapitalGainsRecords throws, boolChange stays true.
                        boolChange = false;
                    }
                
            }
        }

        #endregion
        #region TextBox

        /// <summary>
        /// Function to trigger when value changed in textbox
        /// </summary>
        private void txt_sharesquotedaggconsid_cy_TextChanged(object sender, EventArgs e)
        {
            // Any text change in this box, including one made from code, marks the form as
            // changed. SaveData will then go through SetData, validation and the save.
            boolChange = true;
        }

        #endregion
    }
}
