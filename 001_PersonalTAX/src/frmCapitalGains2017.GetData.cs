/*
 * Loads one client's capital gains figures for a tax year into the form's editor controls. GetData
 * first fetches a capital gains record through objCapitalGainsDBL and writes its values into the
 * controls: each amount becomes formatted text, each Yes/No text sets a check box, and each stored
 * date fills a date box or clears it. It then fetches a second record through
 * objCapitalGainsTaxationDBL, keyed also by intTaxation, and copies the country and foreign relief
 * fields from it. Both records stay in public fields, so later code on the form sees whatever the
 * latest call loaded. FillConnectedPerson runs only after every control has been set.
 */
using System;
using System.Windows.Forms;
namespace Personal_TAX
{
    public partial class frmCapitalGains2017 : frm_Master
    {
        /// <summary>
        /// Editor controls filled by GetData. Most text boxes receive a number already formatted as
        /// text, so their Text holds a string such as "1,250" rather than the raw stored value, and
        /// code that reads them back gets that formatted form.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_sharesquotedaggconsid_cy;
        private DevExpress.XtraEditors.TextEdit txt_foreignlife_cy;
        private DevExpress.XtraEditors.TextEdit txt_developmentland_cy;
        private DevExpress.XtraEditors.TextEdit txt_agricultural_cy;
        private DevExpress.XtraEditors.TextEdit txt_developmentlandacreage_cy;
        private DevExpress.XtraEditors.TextEdit txt_agriculturalacreage_cy;
        private DevExpress.XtraEditors.TextEdit txt_foreignlifeaggconsid_cy;
        private DevExpress.XtraEditors.TextEdit txt_devaggconsid_cy;
        private DevExpress.XtraEditors.TextEdit txt_agriaggconsid_cy;
        private DevExpress.XtraEditors.TextEdit txt_sharesunquotedaggconsid_cy;
        private DevExpress.XtraEditors.TextEdit txt_offshorefundshighrt_cy;
        private DevExpress.XtraEditors.TextEdit txt_residential_cy;
        private DevExpress.XtraEditors.TextEdit txt_commercial_cy;
        private DevExpress.XtraEditors.TextEdit txt_offshorefundshighrtaggconsid_cy;
        private DevExpress.XtraEditors.TextEdit txt_residentialaggconsid_cy;
        private DevExpress.XtraEditors.TextEdit txt_commercialaggconsid_cy;
        private DevExpress.XtraEditors.TextEdit txt_sharesexchanged_cy;
        private DevExpress.XtraEditors.TextEdit txt_sharesexchangedaggconsid_cy;
        private DevExpress.XtraEditors.TextEdit txt_otherassets_cy;
        private DevExpress.XtraEditors.TextEdit txt_otherassetsaggconsid_cy;
        private DevExpress.XtraEditors.TextEdit txt_totalconsid_cy;
        /// <summary>
        /// Check boxes that mirror text fields of the capital gains record. GetData checks a box
        /// only when the stored text reads YES after trimming and upper-casing, and clears it in
        /// every other case.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chk_disposalconnectpartiesself;
        private DevExpress.XtraEditors.CheckEdit chk_mktacqspouse;
        private DevExpress.XtraEditors.CheckEdit chk_orgacqspouse;
        private DevExpress.XtraEditors.CheckEdit chk_disposalconnectpartiesspouse;
        private DevExpress.XtraEditors.CheckEdit chk_mktacqself;
        private DevExpress.XtraEditors.CheckEdit chk_orgacqself;
        private DevExpress.XtraEditors.TextEdit txt_chargegainahighrtself_cy;
        private DevExpress.XtraEditors.TextEdit txt_chargegainahighrtspouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_chargegainalowrtself_cy;
        private DevExpress.XtraEditors.TextEdit txt_chargegainalowrtspouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_foreignlifebself_cy;
        private DevExpress.XtraEditors.TextEdit txt_foreignlifebspouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_chargegainbhighrtself_cy;
        private DevExpress.XtraEditors.TextEdit txt_chargegainbhighrtspouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_chargegainblowrtself_cy;
        private DevExpress.XtraEditors.TextEdit txt_chargegainblowrtspouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_exemptionself_cy;
        private DevExpress.XtraEditors.TextEdit txt_exemptionspouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_losscarriedforwardself_cy;
        private DevExpress.XtraEditors.TextEdit txt_losscarriedforwardspouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_foreignlifehighrt_cy;
        private DevExpress.XtraEditors.TextEdit txt_foreignlifehighrtspouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_chargeablegainself_cy;
        private DevExpress.XtraEditors.TextEdit txt_chargeablegainspouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_lossforwardspouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_lossspouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_previousgainsrolledoverself_cy;
        private DevExpress.XtraEditors.TextEdit txt_previousgainsrolledoverspouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_gainself_cy;
        private DevExpress.XtraEditors.TextEdit txt_gainspouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_amountconsiderationspouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_disposalsitechildspouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_retirementreliefotheramountspouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_retirementrelieffamilyamountspouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_residentreliefamountspouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_lossself_cy;
        private DevExpress.XtraEditors.TextEdit txt_lossforwardself_cy;
        /// <summary>
        /// Capital gains record from the latest GetData call. It must already refer to an object
        /// when GetData starts, because InitDatabaseField is called on the current instance before
        /// the fetched record replaces it.
        /// </summary>
        public PT_BusinessLayer.clsPTaxCapitalGains objCapitalGains;
        /// <summary>
        /// Taxation record for the intTaxation value passed to the latest GetData call. Each call
        /// replaces it, so its contents always match the most recent intTaxation rather than any
        /// earlier one.
        /// </summary>
        public PT_BusinessLayer.clsPTaxCapitalGainsTaxation objCapitalGainsTaxation;
        private DevExpress.XtraEditors.TextEdit txt_amountconsiderationself_cy;
        private DevExpress.XtraEditors.TextEdit txt_disposalsitechildself_cy;
        private DevExpress.XtraEditors.TextEdit txt_retirementreliefotheramount_cy;
        private DevExpress.XtraEditors.TextEdit txt_retirementrelieffamilyamount_cy;
        private DevExpress.XtraEditors.TextEdit txt_residentreliefamount_cy;
        /// <summary>
        /// Memo editors for free text. GetData copies the stored strings into them unchanged, with
        /// no formatting step.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit medit_otherspecifyspouse_cy;
        private DevExpress.XtraEditors.MemoEdit medit_otherspecify_cy;
        private DevExpress.XtraEditors.TextEdit txt_venturefuncapaggconsid_cy;
        private DevExpress.XtraEditors.TextEdit txt_chargegainamidrtspouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_chargegainamidrtself_cy;
        private DevExpress.XtraEditors.TextEdit txt_chargegainbmidrtspouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_chargegainbmidrtself_cy;
        private DevExpress.XtraEditors.TextEdit txt_chargeacpospouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_chargeacpoself_cy;
        private DevExpress.XtraEditors.TextEdit txt_foreignlifeaspouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_foreignlifeaself_cy;
        private DevExpress.XtraEditors.TextEdit txt_chargearezoneself_cy;
        private DevExpress.XtraEditors.TextEdit txt_chargearezonespouse_cy;
        /// <summary>
        /// Date editors. GetData fills each with the short date of a stored value, or leaves it
        /// empty when that value equals DateTime.MinValue.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dt_chargeacpodatedisposalself_cy;
        private DevExpress.XtraEditors.DateEdit dt_chargeacpodatedisposalspouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_chargebcpospouse_cy;
        private DevExpress.XtraEditors.DateEdit dt_chargebcpodatedisposalself_cy;
        private DevExpress.XtraEditors.TextEdit txt_chargebcpoself_cy;
        private DevExpress.XtraEditors.DateEdit dt_chargebcpodatedisposalspouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_chargebrezonespouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_chargebrezoneself_cy;
        private DevExpress.XtraEditors.TextEdit txt_chargegainbmediumrtspouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_chargegainbmediumrtself_cy;
        private DevExpress.XtraEditors.TextEdit txt_amountforeigntaxreliefspouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_amountofgainspouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_amountforeigntaxreliefself_cy;
        private DevExpress.XtraEditors.TextEdit txt_amountofgainself_cy;
        private DevExpress.XtraEditors.TextEdit txt_countryspouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_countryself_cy;
        /// <summary>
        /// GetData sets these two boxes only when BriteRel.TaxYear is later than 2014. For 2014 and
        /// earlier years they are left as they were, unlike the other controls.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chk_eleccgtspouse;
        private DevExpress.XtraEditors.CheckEdit chk_eleccgtself;
        private DevExpress.XtraEditors.TextEdit txt_chargeadisposalbusinessassetspouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_chargeadisposalbusinessassetself_cy;
        private DevExpress.XtraEditors.TextEdit txt_chargebdisposalbusinessassetspouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_chargebdisposalbusinessassetself_cy;

        /// <summary>
        /// Amounts that GetData takes from objCapitalGains even though it sets them after the
        /// taxation record has been fetched.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_lossesinyearspouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_chargeablegainsyearspouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_lossesinyear_cy;
        private DevExpress.XtraEditors.TextEdit txt_chargeablegainsyear_cy;
        /// <summary>
        /// Fills every control on the form from two records: the capital gains record for the
        /// current client and tax year, and the taxation record picked by intTaxation. Client, tax
        /// year and connection string come from BriteRel, so those must be set before this
        /// runs. Each call overwrites whatever the form showed before.
        /// </summary>
        public void GetData(int intTaxation)
        {
            // Resets the fields of the instance held before the fetch. The next line then points
            // objCapitalGains at the fetched record, so the reset touches only the old object.
            objCapitalGains.InitDatabaseField();
            // Fetches the record for the client, tax-year id and tax year held in BriteRel at the
            // moment of the call. Every value shown below up to the business asset amounts is read
            // from this record.
            objCapitalGains = objCapitalGainsDBL.FetchCapitalGainsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);


            // The "#,###,###,##0" format rounds to a whole number and inserts the current
            // culture's group separator. For example 1234567.4 gives "1,234,567", 0 gives "0"
            // because the last placeholder is a 0, and -1500 gives "-1,500". The same format is
            // used for every money amount in this method.
            txt_agriaggconsid_cy.Text = objCapitalGains.agriaggconsid.ToString("#,###,###,##0").ToString();
            // The "####0" format has no group separator and no decimals, so 12345 gives "12345"
            // and 0 gives "0". It is used for the counts of disposals in each asset class.
            txt_agricultural_cy.Text = objCapitalGains.agricultural.ToString("####0").ToString();
            // The "#######0.00" format always keeps two decimals and has no grouping. For example
            // 12.5 gives "12.50", 3 gives "3.00" and 0.004 gives "0.00". It is used only for the
            // two acreage fields.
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
            // The match ignores surrounding spaces and letter case, so " yes " checks the box
            // while "Y", "No" or an empty string clears it. The else branch is needed so that a
            // box checked for an earlier record is cleared when the new record does not say YES.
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
            // From here the amounts go back to the whole-number grouped format. The order of these
            // assignments does not matter, because each one reads a single field and writes a
            // single control.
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
            txt_gainspouse_cy.Text = objCapitalGains.gainspouse.ToString("#,###,###,##0").ToString();
            txt_losscarriedforwardspouse_cy.Text = objCapitalGains.losscarriedforwardspouse.ToString("#,###,###,##0").ToString();
            txt_lossforwardspouse_cy.Text = objCapitalGains.lossforwardspouse.ToString("#,###,###,##0").ToString();
            txt_lossspouse_cy.Text = objCapitalGains.lossspouse.ToString("#,###,###,##0").ToString();
            // The same YES test is applied to each of the remaining check boxes, so each stored
            // text is handled the same way as the connected-party boxes above.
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
            // Copied as stored. Unlike the numeric fields, no format string is applied, so any
            // spacing or line breaks in the text reach the memo unchanged.
            medit_otherspecify_cy.Text = objCapitalGains.otherspecify;
            medit_otherspecifyspouse_cy.Text = objCapitalGains.otherspecifyspouse;
            txt_previousgainsrolledoverspouse_cy.Text = objCapitalGains.previousgainsrolledoverspouse.ToString("#,###,###,##0").ToString();
            txt_residential_cy.Text = objCapitalGains.residential.ToString("####0").ToString();
            txt_residentialaggconsid_cy.Text = objCapitalGains.residentialaggconsid.ToString("#,###,###,##0").ToString();
            txt_residentreliefamount_cy.Text = objCapitalGains.residentreliefamount.ToString("#,###,###,##0").ToString();
            // The spouse box reads the record field residentreliefspouse, which has no "amount" in
            // its name, unlike the matching self field on the line above.
            txt_residentreliefamountspouse_cy.Text = objCapitalGains.residentreliefspouse.ToString("#,###,###,##0").ToString();
            txt_retirementrelieffamilyamount_cy.Text = objCapitalGains.retirementrelieffamilyamount.ToString("#,###,###,##0").ToString();
            txt_retirementrelieffamilyamountspouse_cy.Text = objCapitalGains.retirementrelieffamilyamountspouse.ToString("#,###,###,##0").ToString();
            txt_retirementreliefotheramount_cy.Text = objCapitalGains.retirementreliefotheramount.ToString("#,###,###,##0").ToString();
            txt_retirementreliefotheramountspouse_cy.Text = objCapitalGains.retirementreliefotheramountspouse.ToString("#,###,###,##0").ToString();
            txt_sharesexchanged_cy.Text = objCapitalGains.sharesexchanged.ToString("####0").ToString();
            txt_sharesexchangedaggconsid_cy.Text = objCapitalGains.sharesexchangedaggconsid.ToString("#,###,###,##0").ToString();
            txt_sharesquotedaggconsid_cy.Text = objCapitalGains.sharesquotedaggconsid.ToString("#,###,###,##0").ToString();
            txt_sharesunquotedaggconsid_cy.Text = objCapitalGains.sharesunquotedaggconsid.ToString("#,###,###,##0").ToString();
            // Total consideration is shown as stored. GetData does not add up the per-class
            // consideration boxes, so it displays whatever total the record holds.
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
            txt_chargegainamidrtself_cy.Text = objCapitalGains.chargegainamidrtself.ToString("#,###,###,##0").ToString();
            txt_chargegainamidrtspouse_cy.Text = objCapitalGains.chargegainamidrtspouse.ToString("#,###,###,##0").ToString();
            txt_chargegainbmidrtself_cy.Text = objCapitalGains.chargegainbmidrtself.ToString("#,###,###,##0").ToString();
            txt_chargegainbmidrtspouse_cy.Text = objCapitalGains.chargegainbmidrtspouse.ToString("#,###,###,##0").ToString();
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
            // Convert.ToDateTime with a null string returns DateTime.MinValue, so this test treats
            // MinValue as "no date". Any other value is cut to its date part by .Date and shown in
            // the current culture's short date pattern.
            if (objCapitalGains.chargeacpodatedisposalself != Convert.ToDateTime(null))
            {
                dt_chargeacpodatedisposalself_cy.Text = objCapitalGains.chargeacpodatedisposalself.Date.ToShortDateString();
            }
            else
            {
                // Clearing the text is needed so that a date shown for an earlier record does not
                // remain when this record has no date.
                dt_chargeacpodatedisposalself_cy.Text = "";
            }
            if (objCapitalGains.chargeacpodatedisposalspouse != Convert.ToDateTime(null))
            {
                dt_chargeacpodatedisposalspouse_cy.Text = objCapitalGains.chargeacpodatedisposalspouse.Date.ToShortDateString();
            }
            else
            {
                dt_chargeacpodatedisposalspouse_cy.Text = "";
            }
            // The same MinValue test and the same clearing rule apply to the second pair of
            // disposal dates, for self and spouse.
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
            // This test uses the calendar tax year, not the tax-year id. For 2014 and earlier
            // neither box is written, so each keeps the checked state it had before this call.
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
            // The business asset amounts use the same whole-number format and are set for every
            // tax year. The year test above applies only to the two check boxes.
            txt_chargeadisposalbusinessassetself_cy.Text = objCapitalGains.chargeadisposalbusinessassetself.ToString("#,###,###,##0").ToString();
            txt_chargeadisposalbusinessassetspouse_cy.Text = objCapitalGains.chargeadisposalbusinessassetspouse.ToString("#,###,###,##0").ToString();
            txt_chargebdisposalbusinessassetself_cy.Text = objCapitalGains.chargebdisposalbusinessassetself.ToString("#,###,###,##0").ToString();
            txt_chargebdisposalbusinessassetspouse_cy.Text = objCapitalGains.chargebdisposalbusinessassetspouse.ToString("#,###,###,##0").ToString();
            objCapitalGainsTaxation = new PT_BusinessLayer.clsPTaxCapitalGainsTaxation();
            // The taxation record is fetched with the same BriteRel values plus intTaxation. As a
            // result, two calls with different intTaxation values change only the country, gain
            // and foreign relief boxes that follow.
            objCapitalGainsTaxation = objCapitalGainsTaxationDBL.FetchCapitalGainsRecord(intTaxation, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            // Country values are copied with a plain ToString and no format string, so they appear
            // exactly as the record holds them.
            txt_countryself_cy.Text = objCapitalGainsTaxation.countryself.ToString();
            txt_countryspouse_cy.Text = objCapitalGainsTaxation.countryspouse.ToString();
            // The gain and foreign tax relief amounts from the taxation record use the same
            // whole-number grouped format as the capital gains amounts.
            txt_amountofgainself_cy.Text = objCapitalGainsTaxation.amountofgainself.ToString("#,###,###,##0").ToString();
            txt_amountofgainspouse_cy.Text = objCapitalGainsTaxation.amountofgainspouse.ToString("#,###,###,##0").ToString();

            txt_amountforeigntaxreliefself_cy.Text = objCapitalGainsTaxation.amountforeigntaxreliefself.ToString("#,###,###,##0").ToString();
            txt_amountforeigntaxreliefspouse_cy.Text = objCapitalGainsTaxation.amountforeigntaxreliefspouse.ToString("#,###,###,##0").ToString();

            // These year totals come from objCapitalGains, not from the taxation record, so they
            // do not change with intTaxation.
            txt_chargeablegainsyear_cy.Text = objCapitalGains.chargeablegainsyear.ToString("#,###,###,##0").ToString();
            txt_chargeablegainsyearspouse_cy.Text = objCapitalGains.chargeablegainsyearspouse.ToString("#,###,###,##0").ToString();

            // Losses in the year use the same grouped format, so a stored value of 2500.5 is shown
            // rounded as "2,501".
            txt_lossesinyear_cy.Text = objCapitalGains.lossesinyear.ToString("#,###,###,##0").ToString();
            txt_lossesinyearspouse_cy.Text = objCapitalGains.lossesinyearspouse.ToString("#,###,###,##0").ToString();

            // FillConnectedPerson is called last, after both records have been loaded and every
            // control on the form has been filled.
            FillConnectedPerson();
        }

}
}
