/*
 * Moves capital-gains figures between the form's controls and the record held in objCapitalGains,
 * which a data-layer object loads and saves for the client and year held in BriteRel. GetData
 * fetches the current-year record into the "_cy" controls, GetPrevYearData fetches the prior-year
 * record into the "_ly" controls, and SetDataSelf copies the "_cy" self entries back into the
 * record. SaveDataSelf always writes, while SaveData writes only after boolChange has been set,
 * which the TextChanged handler at the end does. Both fetch methods replace objCapitalGains with a
 * new object, so the fetch that ran last decides which instance the set and save methods fill.
 */
using System;
using System.Windows.Forms;
using PT_BusinessLayer;

namespace Personal_TAX
{
	public partial class frmCapitalGains : frm_Master
	{
        /// <summary>
        /// This function will set all the data to be saved
        /// </summary>
        public void SetDataSelf()
        {
            // Each self amount is read from its "_cy" control after trimming and is converted by
            // SetDoubleValue. This is the same text GetData puts there, and it carries group
            // separators, so a stored 1234567 comes back here as "1,234,567".
            objCapitalGains.agriaggconsid = SetDoubleValue(txt_agriaggconsid_cy.Text.Trim());
            objCapitalGains.agricultural = SetDoubleValue(txt_agricultural_cy.Text.Trim());
            objCapitalGains.agriculturalacreage = SetDoubleValue(txt_agriculturalacreage_cy.Text.Trim());
            objCapitalGains.amountconsiderationself = SetDoubleValue(txt_amountconsiderationself_cy.Text.Trim());
            // Every spouse amount is written as zero rather than read from the spouse controls,
            // even though GetData fills those controls. A save through this method therefore
            // replaces any stored spouse figure with 0. The spouse Yes/No flags and the spouse
            // free text below are likewise forced to "No" and "".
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
            // Fields with no self/spouse pair, such as this one and the aggconsid amounts, are
            // copied from their single control and have no spouse value to reset.
            objCapitalGains.commercial = SetDoubleValue(txt_commercial_cy.Text.Trim());
            objCapitalGains.commercialaggconsid = SetDoubleValue(txt_commercialaggconsid_cy.Text.Trim());
            objCapitalGains.devaggconsid = SetDoubleValue(txt_devaggconsid_cy.Text.Trim());
            objCapitalGains.developmentland = SetDoubleValue(txt_developmentland_cy.Text.Trim());
            objCapitalGains.developmentlandacreage = SetDoubleValue(txt_developmentlandacreage_cy.Text.Trim());
            // Checkbox state is stored as the strings "Yes" or "No". GetData reads them back after
            // trimming and upper-casing, so these two strings round-trip to the same checkbox
            // state.
            if (chk_disposalconnectpartiesself.Checked == true)
            {
                objCapitalGains.disposalconnectpartiesself = "Yes";
            }
            else
            {
                objCapitalGains.disposalconnectpartiesself = "No";
            }
            objCapitalGains.disposalconnectpartiesspouse = "No";
            // The disposalsitechild amount follows the same pattern: the self value comes from the
            // screen and the spouse value is zeroed.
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
            // The two loss-forward fields are separate members, each paired with its own control,
            // and each spouse counterpart is zeroed.
            objCapitalGains.losscarriedforwardself = SetDoubleValue(txt_losscarriedforwardself_cy.Text.Trim());
            objCapitalGains.losscarriedforwardspouse = 0;
            objCapitalGains.lossforwardself = SetDoubleValue(txt_lossforwardself_cy.Text.Trim());
            objCapitalGains.lossforwardspouse = 0;
            objCapitalGains.lossself = SetDoubleValue(txt_lossself_cy.Text.Trim());
            objCapitalGains.lossspouse = 0;
            // Same Yes/No mapping as above for mktacqself; the spouse flag that follows is fixed
            // at "No" whatever its checkbox shows.
            if (chk_mktacqself.Checked == true)
            {
                objCapitalGains.mktacqself = "Yes";
            }
            else
            {
                objCapitalGains.mktacqself = "No";
            }
            objCapitalGains.mktacqspouse = "No";
            objCapitalGains.offshorefundshighrt = SetDoubleValue(txt_offshorefundshighrt_cy.Text.Trim());
            objCapitalGains.offshorefundshighrtaggconsid = SetDoubleValue(txt_offshorefundshighrtaggconsid_cy.Text.Trim());
            // Same Yes/No mapping for orgacqself, again with the spouse flag fixed at "No".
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
            // The free text is taken trimmed and without conversion, and its spouse counterpart is
            // cleared to an empty string.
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
            objCapitalGains.retirementreliefotheramount = SetDoubleValue(txt_retirementreliefotheramount_cy.Text.Trim());
            objCapitalGains.retirementreliefotheramountspouse = 0;
            objCapitalGains.sharesexchanged = SetDoubleValue(txt_sharesexchanged_cy.Text.Trim());
            objCapitalGains.sharesexchangedaggconsid = SetDoubleValue(txt_sharesexchangedaggconsid_cy.Text.Trim());
            objCapitalGains.sharesquotedaggconsid = SetDoubleValue(txt_sharesquotedaggconsid_cy.Text.Trim());
            objCapitalGains.sharesunquotedaggconsid = SetDoubleValue(txt_sharesunquotedaggconsid_cy.Text.Trim());
            objCapitalGains.totalconsid = SetDoubleValue(txt_totalconsid_cy.Text.Trim());
            // This field is set last, and its spouse counterpart chargegainblowt22spouse is never
            // assigned in this method. Whatever value the record already holds from the last fetch
            // is therefore saved back unchanged.
            objCapitalGains.chargegainblowt22self = SetDoubleValue(txt_chargegainblowt22self_cy.Text.Trim());
        }

        /// <summary>
        /// This function will save the data of self in this form
        /// </summary>
        public void SaveDataSelf()
        {
            // SetDataSelf must run first so the record holds the screen values. It writes into
            // whatever object objCapitalGains references at that moment. If GetPrevYearData ran
            // after GetData, that object is the previous-year instance, and only the key
            // assignments below point it at the current year.
            SetDataSelf();
            // The record key comes from the shared BriteRel and not from the fetched
            // record, so the save goes to whichever client and year are current at the time.
            objCapitalGains.ClientID = BriteRel.ClientID;
            objCapitalGains.PTaxYearID = BriteRel.PTaxYearID;
            // The tax year and connection string also come from BriteRel. Unlike SaveData, this
            // path neither checks nor clears boolChange.
            objCapitalGainsDBL.SaveCapitalGainsRecords(objCapitalGains, BriteRel.TaxYear, BriteRel.ConnectionString);
        }

        /// <summary>
        /// This function will get all the data from the DB and display on screen
        /// </summary>
        public void GetData()
        {
            // The fetched object replaces objCapitalGains entirely, so values set on the earlier
            // instance are dropped, and later SetDataSelf calls write into this fetched record.
            objCapitalGains = objCapitalGainsDBL.FetchCapitalGainsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // Amount fields use the custom format "#,###,###,##0", which groups digits, rounds to
            // a whole number and always shows at least one digit. For example, 1234567.6 shows as
            // "1,234,568", 0 as "0" and -2500 as "-2,500", with the group separator taken from the
            // current culture.
            txt_agriaggconsid_cy.Text = objCapitalGains.agriaggconsid.ToString("#,###,###,##0");
            // Some fields, such as this one, use plain ToString instead, so fractions are kept and
            // digits are not grouped: 12.5 shows as "12.5" and 1500 as "1500".
            txt_agricultural_cy.Text = objCapitalGains.agricultural.ToString();
            txt_agriculturalacreage_cy.Text = objCapitalGains.agriculturalacreage.ToString();
            txt_amountconsiderationself_cy.Text = objCapitalGains.amountconsiderationself.ToString("#,###,###,##0");
            // Spouse controls are filled from the stored record here, though SetDataSelf never
            // reads them back.
            txt_amountconsiderationspouse_cy.Text = objCapitalGains.amountconsiderationspouse.ToString("#,###,###,##0");
            txt_chargeablegainspouse_cy.Text = objCapitalGains.chargeablegainspouse.ToString("#,###,###,##0");
            txt_chargegainahighrtself_cy.Text = objCapitalGains.chargegainahighrtself.ToString("#,###,###,##0");
            txt_chargegainahighrtspouse_cy.Text = objCapitalGains.chargegainahighrtspouse.ToString("#,###,###,##0");
            txt_chargegainalowrtself_cy.Text = objCapitalGains.chargegainalowrtself.ToString("#,###,###,##0");
            txt_chargegainalowrtspouse_cy.Text = objCapitalGains.chargegainalowrtspouse.ToString("#,###,###,##0");
            txt_chargegainbhighrtself_cy.Text = objCapitalGains.chargegainbhighrtself.ToString("#,###,###,##0");
            txt_chargegainbhighrtspouse_cy.Text = objCapitalGains.chargegainbhighrtspouse.ToString("#,###,###,##0");
            txt_chargegainblowrtself_cy.Text = objCapitalGains.chargegainblowrtself.ToString("#,###,###,##0");
            txt_chargegainblowrtspouse_cy.Text = objCapitalGains.chargegainblowrtspouse.ToString("#,###,###,##0");
            txt_commercial_cy.Text = objCapitalGains.commercial.ToString();
            txt_commercialaggconsid_cy.Text = objCapitalGains.commercialaggconsid.ToString("#,###,###,##0");
            txt_devaggconsid_cy.Text = objCapitalGains.devaggconsid.ToString("#,###,###,##0");
            txt_developmentland_cy.Text = objCapitalGains.developmentland.ToString();
            txt_developmentlandacreage_cy.Text = objCapitalGains.developmentlandacreage.ToString();
            // The stored flag must not be null, because ToString is called on it. After trimming
            // and upper-casing, "Yes", "yes" and " YES " all check the box, and any other text,
            // including "", unchecks it.
            if (objCapitalGains.disposalconnectpartiesself.ToString().Trim().ToUpper() == "YES")
            {
                chk_disposalconnectpartiesself.Checked = true;
            }
            else
            {
                chk_disposalconnectpartiesself.Checked = false;
            }
            // The spouse box reflects the stored value, which a save through SetDataSelf always
            // sets to "No".
            if (objCapitalGains.disposalconnectpartiesspouse.ToString().Trim().ToUpper() == "YES")
            {
                chk_disposalconnectpartiesspouse.Checked = true;
            }
            else
            {
                chk_disposalconnectpartiesspouse.Checked = false;
            }
            txt_disposalsitechildself_cy.Text = objCapitalGains.disposalsitechildself.ToString("#,###,###,##0");
            txt_disposalsitechildspouse_cy.Text = objCapitalGains.disposalsitechildspouse.ToString("#,###,###,##0");
            txt_exemptionspouse_cy.Text = objCapitalGains.exemptionspouse.ToString("#,###,###,##0");
            txt_foreignlife_cy.Text = objCapitalGains.foreignlife.ToString();
            txt_foreignlifeaggconsid_cy.Text = objCapitalGains.foreignlifeaggconsid.ToString("#,###,###,##0");
            txt_foreignlifeaself_cy.Text = objCapitalGains.foreignlifeaself.ToString("#,###,###,##0");
            txt_foreignlifeaspouse_cy.Text = objCapitalGains.foreignlifeaspouse.ToString("#,###,###,##0");
            txt_foreignlifebself_cy.Text = objCapitalGains.foreignlifebself.ToString("#,###,###,##0");
            txt_foreignlifebspouse_cy.Text = objCapitalGains.foreignlifebspouse.ToString("#,###,###,##0");
            txt_foreignlifehighrtspouse_cy.Text = objCapitalGains.foreignlifehighrtspouse.ToString("#,###,###,##0");
            txt_gainspouse_cy.Text = objCapitalGains.gainspouse.ToString("#,###,###,##0");
            txt_losscarriedforwardspouse_cy.Text = objCapitalGains.losscarriedforwardspouse.ToString("#,###,###,##0");
            txt_lossforwardspouse_cy.Text = objCapitalGains.lossforwardspouse.ToString("#,###,###,##0");
            txt_lossspouse_cy.Text = objCapitalGains.lossspouse.ToString("#,###,###,##0");
            // Same case-insensitive Yes/No mapping, applied to mktacqself and then mktacqspouse.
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
            txt_offshorefundshighrt_cy.Text = objCapitalGains.offshorefundshighrt.ToString();
            txt_offshorefundshighrtaggconsid_cy.Text = objCapitalGains.offshorefundshighrtaggconsid.ToString("#,###,###,##0");
            // Same mapping again, for orgacqself and orgacqspouse.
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
            txt_otherassets_cy.Text = objCapitalGains.otherassets.ToString();
            txt_otherassetsaggconsid_cy.Text = objCapitalGains.otherassetsaggconsid.ToString("#,###,###,##0");
            // Free text goes to the control as stored, with no trimming or formatting.
            medit_otherspecify_cy.Text = objCapitalGains.otherspecify;
            medit_otherspecifyspouse_cy.Text = objCapitalGains.otherspecifyspouse;
            txt_previousgainsrolledoverspouse_cy.Text = objCapitalGains.previousgainsrolledoverspouse.ToString("#,###,###,##0");
            txt_residential_cy.Text = objCapitalGains.residential.ToString();
            txt_residentialaggconsid_cy.Text = objCapitalGains.residentialaggconsid.ToString("#,###,###,##0");
            txt_residentreliefamount_cy.Text = objCapitalGains.residentreliefamount.ToString("#,###,###,##0");
            txt_residentreliefamountspouse_cy.Text = objCapitalGains.residentreliefspouse.ToString("#,###,###,##0");
            txt_retirementrelieffamilyamount_cy.Text = objCapitalGains.retirementrelieffamilyamount.ToString("#,###,###,##0");
            txt_retirementrelieffamilyamountspouse_cy.Text = objCapitalGains.retirementrelieffamilyamountspouse.ToString("#,###,###,##0");
            txt_retirementreliefotheramount_cy.Text = objCapitalGains.retirementreliefotheramount.ToString("#,###,###,##0");
            txt_retirementreliefotheramountspouse_cy.Text = objCapitalGains.retirementreliefotheramountspouse.ToString("#,###,###,##0");
            txt_sharesexchanged_cy.Text = objCapitalGains.sharesexchanged.ToString();
            txt_sharesexchangedaggconsid_cy.Text = objCapitalGains.sharesexchangedaggconsid.ToString("#,###,###,##0");
            // Assigning Text raises the control's TextChanged event whenever the text actually
            // changes. If txt_sharesquotedaggconsid_cy_TextChanged is attached to this control,
            // loading a value alone can set boolChange to true.
            txt_sharesquotedaggconsid_cy.Text = objCapitalGains.sharesquotedaggconsid.ToString("#,###,###,##0");
            txt_sharesunquotedaggconsid_cy.Text = objCapitalGains.sharesunquotedaggconsid.ToString("#,###,###,##0");
            txt_totalconsid_cy.Text = objCapitalGains.totalconsid.ToString("#,###,###,##0");
            txt_chargeablegainself_cy.Text = objCapitalGains.chargeablegainself.ToString("#,###,###,##0");
            txt_exemptionself_cy.Text = objCapitalGains.exemptionself.ToString("#,###,###,##0");
            txt_foreignlifehighrt_cy.Text = objCapitalGains.foreignlifehighrt.ToString("#,###,###,##0");
            txt_gainself_cy.Text = objCapitalGains.gainself.ToString("#,###,###,##0");
            txt_losscarriedforwardself_cy.Text = objCapitalGains.losscarriedforwardself.ToString("#,###,###,##0");
            txt_lossforwardself_cy.Text = objCapitalGains.lossforwardself.ToString("#,###,###,##0");
            txt_lossself_cy.Text = objCapitalGains.lossself.ToString("#,###,###,##0");
            txt_previousgainsrolledoverself_cy.Text = objCapitalGains.previousgainsrolledoverself.ToString("#,###,###,##0");
            txt_chargegainblowt22self_cy.Text = objCapitalGains.chargegainblowt22self.ToString("#,###,###,##0");
            // Because SetDataSelf leaves chargegainblowt22spouse unset, the value displayed here
            // is the same one a later SaveDataSelf writes back.
            txt_chargegainblowt22spouse_cy.Text = objCapitalGains.chargegainblowt22spouse.ToString("#,###,###,##0");
        }

        /// <summary>
        /// This function will get the prev year data
        /// </summary>
        public void GetPrevYearData()
        {
            // InitDatabaseField is called on the instance that is about to be replaced by the
            // fetch on the next line.
            objCapitalGains.InitDatabaseField();
            // The previous-year record is looked up by BriteRel.LastYrPTaxYearID, while the same
            // BriteRel.TaxYear that GetData uses is still passed. The returned object becomes
            // objCapitalGains and displaces the current-year record that GetData loaded.
            objCapitalGains = objCapitalGainsDBL.FetchPrevYearRecord(BriteRel.ClientID, BriteRel.LastYrPTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // The formats match GetData field by field: grouped whole numbers for most amounts and
            // plain ToString for the same few fields, so the "_ly" and "_cy" columns read alike.
            txt_agriaggconsid_ly.Text = objCapitalGains.agriaggconsid.ToString("#,###,###,##0");
            txt_agricultural_ly.Text = objCapitalGains.agricultural.ToString();
            txt_agriculturalacreage_ly.Text = objCapitalGains.agriculturalacreage.ToString();
            txt_amountconsiderationself_ly.Text = objCapitalGains.amountconsiderationself.ToString("#,###,###,##0");
            txt_amountconsiderationspouse_ly.Text = objCapitalGains.amountconsiderationspouse.ToString("#,###,###,##0");
            txt_chargeablegainspouse_ly.Text = objCapitalGains.chargeablegainspouse.ToString("#,###,###,##0");
            txt_chargegainahighrtself_ly.Text = objCapitalGains.chargegainahighrtself.ToString("#,###,###,##0");
            txt_chargegainahighrtspouse_ly.Text = objCapitalGains.chargegainahighrtspouse.ToString("#,###,###,##0");
            txt_chargegainalowrtself_ly.Text = objCapitalGains.chargegainalowrtself.ToString("#,###,###,##0");
            txt_chargegainalowrtspouse_ly.Text = objCapitalGains.chargegainalowrtspouse.ToString("#,###,###,##0");
            txt_chargegainbhighrtself_ly.Text = objCapitalGains.chargegainbhighrtself.ToString("#,###,###,##0");
            txt_chargegainbhighrtspouse_ly.Text = objCapitalGains.chargegainbhighrtspouse.ToString("#,###,###,##0");
            txt_chargegainblowrtself_ly.Text = objCapitalGains.chargegainblowrtself.ToString("#,###,###,##0");
            txt_chargegainblowrtspouse_ly.Text = objCapitalGains.chargegainblowrtspouse.ToString("#,###,###,##0");
            txt_commercial_ly.Text = objCapitalGains.commercial.ToString();
            txt_commercialaggconsid_ly.Text = objCapitalGains.commercialaggconsid.ToString("#,###,###,##0");
            txt_devaggconsid_ly.Text = objCapitalGains.devaggconsid.ToString("#,###,###,##0");
            txt_developmentland_ly.Text = objCapitalGains.developmentland.ToString();
            txt_developmentlandacreage_ly.Text = objCapitalGains.developmentlandacreage.ToString();
            // Unlike GetData, this method sets no checkbox from the previous-year Yes/No flags;
            // only amounts and text are shown for that year.
            txt_disposalsitechildself_ly.Text = objCapitalGains.disposalsitechildself.ToString("#,###,###,##0");
            txt_disposalsitechildspouse_ly.Text = objCapitalGains.disposalsitechildspouse.ToString("#,###,###,##0");
            txt_exemptionspouse_ly.Text = objCapitalGains.exemptionspouse.ToString("#,###,###,##0");
            txt_foreignlife_ly.Text = objCapitalGains.foreignlife.ToString();
            txt_foreignlifeaggconsid_ly.Text = objCapitalGains.foreignlifeaggconsid.ToString("#,###,###,##0");
            txt_foreignlifeaself_ly.Text = objCapitalGains.foreignlifeaself.ToString("#,###,###,##0");
            txt_foreignlifeaspouse_ly.Text = objCapitalGains.foreignlifeaspouse.ToString("#,###,###,##0");
            txt_foreignlifebself_ly.Text = objCapitalGains.foreignlifebself.ToString("#,###,###,##0");
            txt_foreignlifebspouse_ly.Text = objCapitalGains.foreignlifebspouse.ToString("#,###,###,##0");
            txt_foreignlifehighrtspouse_ly.Text = objCapitalGains.foreignlifehighrtspouse.ToString("#,###,###,##0");
            txt_gainspouse_ly.Text = objCapitalGains.gainspouse.ToString("#,###,###,##0");
            txt_losscarriedforwardspouse_ly.Text = objCapitalGains.losscarriedforwardspouse.ToString("#,###,###,##0");
            txt_lossforwardspouse_ly.Text = objCapitalGains.lossforwardspouse.ToString("#,###,###,##0");
            txt_lossspouse_ly.Text = objCapitalGains.lossspouse.ToString("#,###,###,##0");
            txt_offshorefundshighrt_ly.Text = objCapitalGains.offshorefundshighrt.ToString();
            txt_offshorefundshighrtaggconsid_ly.Text = objCapitalGains.offshorefundshighrtaggconsid.ToString("#,###,###,##0");
            txt_otherassets_ly.Text = objCapitalGains.otherassets.ToString();
            txt_otherassetsaggconsid_ly.Text = objCapitalGains.otherassetsaggconsid.ToString("#,###,###,##0");
            txt_previousgainsrolledoverspouse_ly.Text = objCapitalGains.previousgainsrolledoverspouse.ToString("#,###,###,##0");
            txt_residential_ly.Text = objCapitalGains.residential.ToString();
            txt_residentialaggconsid_ly.Text = objCapitalGains.residentialaggconsid.ToString("#,###,###,##0");
            txt_residentreliefamount_ly.Text = objCapitalGains.residentreliefamount.ToString("#,###,###,##0");
            txt_residentreliefamountspouse_ly.Text = objCapitalGains.residentreliefspouse.ToString("#,###,###,##0");
            txt_retirementrelieffamilyamount_ly.Text = objCapitalGains.retirementrelieffamilyamount.ToString("#,###,###,##0");
            txt_retirementrelieffamilyamountspouse_ly.Text = objCapitalGains.retirementrelieffamilyamountspouse.ToString("#,###,###,##0");
            txt_retirementreliefotheramount_ly.Text = objCapitalGains.retirementreliefotheramount.ToString("#,###,###,##0");
            txt_retirementreliefotheramountspouse_ly.Text = objCapitalGains.retirementreliefotheramountspouse.ToString("#,###,###,##0");
            txt_sharesexchanged_ly.Text = objCapitalGains.sharesexchanged.ToString();
            txt_sharesexchangedaggconsid_ly.Text = objCapitalGains.sharesexchangedaggconsid.ToString("#,###,###,##0");
            txt_sharesquotedaggconsid_ly.Text = objCapitalGains.sharesquotedaggconsid.ToString("#,###,###,##0");
            txt_sharesunquotedaggconsid_ly.Text = objCapitalGains.sharesunquotedaggconsid.ToString("#,###,###,##0");
            txt_totalconsid_ly.Text = objCapitalGains.totalconsid.ToString("#,###,###,##0");
            txt_chargeablegainself_ly.Text = objCapitalGains.chargeablegainself.ToString("#,###,###,##0");
            txt_exemptionself_ly.Text = objCapitalGains.exemptionself.ToString("#,###,###,##0");
            txt_foreignlifehighrt_ly.Text = objCapitalGains.foreignlifehighrt.ToString("#,###,###,##0");
            txt_gainself_ly.Text = objCapitalGains.gainself.ToString("#,###,###,##0");
            txt_losscarriedforwardself_ly.Text = objCapitalGains.losscarriedforwardself.ToString("#,###,###,##0");
            txt_lossforwardself_ly.Text = objCapitalGains.lossforwardself.ToString("#,###,###,##0");
            txt_lossself_ly.Text = objCapitalGains.lossself.ToString("#,###,###,##0");
            txt_previousgainsrolledoverself_ly.Text = objCapitalGains.previousgainsrolledoverself.ToString("#,###,###,##0");
            // The free-text fields are copied to their "_ly" editors unchanged.
            medit_otherspecifyly.Text = objCapitalGains.otherspecify;
            medit_otherspecifyspouse_ly.Text = objCapitalGains.otherspecifyspouse;
            txt_chargegainblowt22self_ly.Text = objCapitalGains.chargegainblowt22self.ToString("#,###,###,##0");
            txt_chargegainblowt22spouse_ly.Text = objCapitalGains.chargegainblowt22spouse.ToString("#,###,###,##0");
            // InitDatabaseField runs again, this time on the previous-year object, which stays in
            // objCapitalGains after the method returns. A later SetDataSelf or SaveDataSelf
            // without a fresh GetData writes into this instance, and only the key fields are then
            // reset to the current year.
            objCapitalGains.InitDatabaseField();
        }
        /// <summary>
        /// This function will save the data in the database
        /// </summary>
        public void SaveData()
        {
            // Nothing is written unless boolChange is true, so a call with no recorded change does
            // nothing.
            if (this.boolChange)
            {
                // This calls SetData, a different method from SetDataSelf, to fill the record. The
                // record is then keyed and saved the same way SaveDataSelf does it.
                SetData();
                objCapitalGains.ClientID = BriteRel.ClientID;
                objCapitalGains.PTaxYearID = BriteRel.PTaxYearID;
                objCapitalGainsDBL.SaveCapitalGainsRecords(objCapitalGains, BriteRel.TaxYear, BriteRel.ConnectionString);
                // The flag is cleared only after the save call returns. If SaveCapitalGainsRecords
                // throws, boolChange stays true, and a later SaveData call tries the save again.
                this.boolChange = false;
            }
        }

        /// <summary>
        /// Marks the form as changed so that SaveData will write. Windows Forms raises TextChanged
        /// for changes made in code as well as for typing.
        /// </summary>
        private void txt_sharesquotedaggconsid_cy_TextChanged(object sender, EventArgs e)
        {
            // In this code the flag is set here and cleared by SaveData after a save that returns
            // normally.
            this.boolChange = true;
        }
    }		
}
