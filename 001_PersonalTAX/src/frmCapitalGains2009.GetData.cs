/*
 * Moves one capital gains record between the data layer and this form's editors, keeping only the
 * taxpayer's own side on the way back. GetData fetches the record for the client and tax year held
 * in BriteRel, keeps it in objCapitalGains and writes each amount, flag and note into its control.
 * SaveDataSelf later copies the self-side controls back into that same object through SetDataSelf,
 * stamps the keys and passes it to objCapitalGainsDBL to store. objCapitalGains is the state they
 * share, so saving needs a record in it, such as the one GetData loads. Every spouse-side field is
 * reset to zero, "No" or an empty string on save, whatever was loaded and shown.
 */
namespace Personal_TAX
{
    using DevExpress.XtraEditors;
    using PT_BusinessLayer;
    using PT_WinDataLayer;
    using System;
    using System.Windows.Forms;

    public partial class frmCapitalGains2009 : frm_Master
    {
        /// <summary>
        /// Fills the form from a freshly fetched record. Amounts are shown as whole numbers with
        /// grouping, counts as plain whole numbers, acreages with up to three decimals, yes/no text
        /// as checkboxes and notes as raw text; nothing is validated or recalculated here.
        /// </summary>
        public void GetData()
        {
            // The fetch replaces objCapitalGains outright, so anything SetDataSelf put into the
            // old object and that was not yet saved is dropped. All four lookup values are read
            // from BriteRel at this moment.
            this.objCapitalGains = this.objCapitalGainsDBL.FetchCapitalGainsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // "#,###,###,##0" rounds to a whole number and groups digits with the current
            // culture's separator, so 1234567.6 shows as "1,234,568", and the final 0 placeholder
            // makes zero show as "0" rather than blank. The trailing ToString on the string
            // changes nothing.
            this.txt_agriaggconsid_cy.Text = this.objCapitalGains.agriaggconsid.ToString("#,###,###,##0").ToString();
            // "####0" is for count fields: a whole number with no grouping, so 1234 shows as
            // "1234" and 12.4 as "12".
            this.txt_agricultural_cy.Text = this.objCapitalGains.agricultural.ToString("####0").ToString();
            // Acreage keeps up to three decimals with no trailing zeros: 40.25 shows as "40.25",
            // 3.14159 as "3.142" and 0 as "0".
            this.txt_agriculturalacreage_cy.Text = this.objCapitalGains.agriculturalacreage.ToString("#######0.###").ToString();
            this.txt_amountconsiderationself_cy.Text = this.objCapitalGains.amountconsiderationself.ToString("#,###,###,##0").ToString();
            this.txt_amountconsiderationspouse_cy.Text = this.objCapitalGains.amountconsiderationspouse.ToString("#,###,###,##0").ToString();
            this.txt_chargeablegainspouse_cy.Text = this.objCapitalGains.chargeablegainspouse.ToString("#,###,###,##0").ToString();
            this.txt_chargegainahighrtself_cy.Text = this.objCapitalGains.chargegainahighrtself.ToString("#,###,###,##0").ToString();
            this.txt_chargegainahighrtspouse_cy.Text = this.objCapitalGains.chargegainahighrtspouse.ToString("#,###,###,##0").ToString();
            this.txt_chargegainalowrtself_cy.Text = this.objCapitalGains.chargegainalowrtself.ToString("#,###,###,##0").ToString();
            this.txt_chargegainalowrtspouse_cy.Text = this.objCapitalGains.chargegainalowrtspouse.ToString("#,###,###,##0").ToString();
            this.txt_chargegainbhighrtself_cy.Text = this.objCapitalGains.chargegainbhighrtself.ToString("#,###,###,##0").ToString();
            this.txt_chargegainbhighrtspouse_cy.Text = this.objCapitalGains.chargegainbhighrtspouse.ToString("#,###,###,##0").ToString();
            this.txt_chargegainblowrtself_cy.Text = this.objCapitalGains.chargegainblowrtself.ToString("#,###,###,##0").ToString();
            this.txt_chargegainblowrtspouse_cy.Text = this.objCapitalGains.chargegainblowrtspouse.ToString("#,###,###,##0").ToString();
            this.txt_commercial_cy.Text = this.objCapitalGains.commercial.ToString("####0").ToString();
            this.txt_commercialaggconsid_cy.Text = this.objCapitalGains.commercialaggconsid.ToString("#,###,###,##0").ToString();
            this.txt_devaggconsid_cy.Text = this.objCapitalGains.devaggconsid.ToString("#,###,###,##0").ToString();
            this.txt_developmentland_cy.Text = this.objCapitalGains.developmentland.ToString("####0").ToString();
            this.txt_developmentlandacreage_cy.Text = this.objCapitalGains.developmentlandacreage.ToString("#######0.###").ToString();
            // The stored text is trimmed and upper-cased before comparing, so "Yes", "YES" and "
            // yes " all tick the box, while "No", an empty string or any other text leaves it
            // clear. SetDataSelf writes back exactly "Yes" or "No", which this test reads
            // correctly next time.
            if (this.objCapitalGains.disposalconnectpartiesself.ToString().Trim().ToUpper() == "YES")
            {
                this.chk_disposalconnectpartiesself.Checked = true;
            }
            else
            {
                this.chk_disposalconnectpartiesself.Checked = false;
            }
            // The spouse flag is displayed, but SetDataSelf always stores "No" for it, so after a
            // save this box comes back unticked.
            if (this.objCapitalGains.disposalconnectpartiesspouse.ToString().Trim().ToUpper() == "YES")
            {
                this.chk_disposalconnectpartiesspouse.Checked = true;
            }
            else
            {
                this.chk_disposalconnectpartiesspouse.Checked = false;
            }
            // Each amount is set on its own, so the order of these assignments has no effect on
            // the result.
            this.txt_disposalsitechildself_cy.Text = this.objCapitalGains.disposalsitechildself.ToString("#,###,###,##0").ToString();
            this.txt_disposalsitechildspouse_cy.Text = this.objCapitalGains.disposalsitechildspouse.ToString("#,###,###,##0").ToString();
            // Spouse amounts such as this one are loaded for display only; SetDataSelf overwrites
            // every spouse amount with 0.0, so a saved record shows zeros here on the next load.
            this.txt_exemptionspouse_cy.Text = this.objCapitalGains.exemptionspouse.ToString("#,###,###,##0").ToString();
            this.txt_foreignlife_cy.Text = this.objCapitalGains.foreignlife.ToString("####0").ToString();
            this.txt_foreignlifeaggconsid_cy.Text = this.objCapitalGains.foreignlifeaggconsid.ToString("#,###,###,##0").ToString();
            this.txt_foreignlifeaself_cy.Text = this.objCapitalGains.foreignlifeaself.ToString("#,###,###,##0").ToString();
            this.txt_foreignlifeaspouse_cy.Text = this.objCapitalGains.foreignlifeaspouse.ToString("#,###,###,##0").ToString();
            this.txt_foreignlifebself_cy.Text = this.objCapitalGains.foreignlifebself.ToString("#,###,###,##0").ToString();
            this.txt_foreignlifebspouse_cy.Text = this.objCapitalGains.foreignlifebspouse.ToString("#,###,###,##0").ToString();
            this.txt_foreignlifehighrtspouse_cy.Text = this.objCapitalGains.foreignlifehighrtspouse.ToString("#,###,###,##0").ToString();
            this.txt_gainspouse_cy.Text = this.objCapitalGains.gainspouse.ToString("#,###,###,##0").ToString();
            this.txt_losscarriedforwardspouse_cy.Text = this.objCapitalGains.losscarriedforwardspouse.ToString("#,###,###,##0").ToString();
            this.txt_lossforwardspouse_cy.Text = this.objCapitalGains.lossforwardspouse.ToString("#,###,###,##0").ToString();
            this.txt_lossspouse_cy.Text = this.objCapitalGains.lossspouse.ToString("#,###,###,##0").ToString();
            // Same case- and space-insensitive "YES" test as above, applied to the market
            // acquisition flags.
            if (this.objCapitalGains.mktacqself.ToString().Trim().ToUpper() == "YES")
            {
                this.chk_mktacqself.Checked = true;
            }
            else
            {
                this.chk_mktacqself.Checked = false;
            }
            if (this.objCapitalGains.mktacqspouse.ToString().Trim().ToUpper() == "YES")
            {
                this.chk_mktacqspouse.Checked = true;
            }
            else
            {
                this.chk_mktacqspouse.Checked = false;
            }
            // Count field in the plain "####0" form, paired with its aggregate consideration
            // amount on the next line in grouped form.
            this.txt_offshorefundshighrt_cy.Text = this.objCapitalGains.offshorefundshighrt.ToString("####0").ToString();
            this.txt_offshorefundshighrtaggconsid_cy.Text = this.objCapitalGains.offshorefundshighrtaggconsid.ToString("#,###,###,##0").ToString();
            // Same "YES" test again; only the self box is read back on save.
            if (this.objCapitalGains.orgacqself.ToString().Trim().ToUpper() == "YES")
            {
                this.chk_orgacqself.Checked = true;
            }
            else
            {
                this.chk_orgacqself.Checked = false;
            }
            if (this.objCapitalGains.orgacqspouse.ToString().Trim().ToUpper() == "YES")
            {
                this.chk_orgacqspouse.Checked = true;
            }
            else
            {
                this.chk_orgacqspouse.Checked = false;
            }
            this.txt_otherassets_cy.Text = this.objCapitalGains.otherassets.ToString("####0").ToString();
            this.txt_otherassetsaggconsid_cy.Text = this.objCapitalGains.otherassetsaggconsid.ToString("#,###,###,##0").ToString();
            // Notes are copied as they are, with no formatting; SetDataSelf trims the self note
            // when saving and replaces the spouse note with an empty string.
            this.medit_otherspecify_cy.Text = this.objCapitalGains.otherspecify;
            this.medit_otherspecifyspouse_cy.Text = this.objCapitalGains.otherspecifyspouse;
            this.txt_previousgainsrolledoverspouse_cy.Text = this.objCapitalGains.previousgainsrolledoverspouse.ToString("#,###,###,##0").ToString();
            this.txt_residential_cy.Text = this.objCapitalGains.residential.ToString("####0").ToString();
            this.txt_residentialaggconsid_cy.Text = this.objCapitalGains.residentialaggconsid.ToString("#,###,###,##0").ToString();
            this.txt_residentreliefamount_cy.Text = this.objCapitalGains.residentreliefamount.ToString("#,###,###,##0").ToString();
            // This box is fed from residentreliefspouse, not from a field matching the control's
            // name; SetDataSelf sets that same field to 0.0.
            this.txt_residentreliefamountspouse_cy.Text = this.objCapitalGains.residentreliefspouse.ToString("#,###,###,##0").ToString();
            this.txt_retirementrelieffamilyamount_cy.Text = this.objCapitalGains.retirementrelieffamilyamount.ToString("#,###,###,##0").ToString();
            this.txt_retirementrelieffamilyamountspouse_cy.Text = this.objCapitalGains.retirementrelieffamilyamountspouse.ToString("#,###,###,##0").ToString();
            this.txt_retirementreliefotheramount_cy.Text = this.objCapitalGains.retirementreliefotheramount.ToString("#,###,###,##0").ToString();
            this.txt_retirementreliefotheramountspouse_cy.Text = this.objCapitalGains.retirementreliefotheramountspouse.ToString("#,###,###,##0").ToString();
            this.txt_sharesexchanged_cy.Text = this.objCapitalGains.sharesexchanged.ToString("####0").ToString();
            this.txt_sharesexchangedaggconsid_cy.Text = this.objCapitalGains.sharesexchangedaggconsid.ToString("#,###,###,##0").ToString();
            this.txt_sharesquotedaggconsid_cy.Text = this.objCapitalGains.sharesquotedaggconsid.ToString("#,###,###,##0").ToString();
            this.txt_sharesunquotedaggconsid_cy.Text = this.objCapitalGains.sharesunquotedaggconsid.ToString("#,###,###,##0").ToString();
            // The total consideration is shown as stored; nothing here adds it up from the
            // per-category consideration boxes above.
            this.txt_totalconsid_cy.Text = this.objCapitalGains.totalconsid.ToString("#,###,###,##0").ToString();
            // The self-side gains, exemption, losses and roll-over amounts are filled after the
            // spouse ones; they use the same whole-number grouped format.
            this.txt_chargeablegainself_cy.Text = this.objCapitalGains.chargeablegainself.ToString("#,###,###,##0").ToString();
            this.txt_exemptionself_cy.Text = this.objCapitalGains.exemptionself.ToString("#,###,###,##0").ToString();
            this.txt_foreignlifehighrt_cy.Text = this.objCapitalGains.foreignlifehighrt.ToString("#,###,###,##0").ToString();
            this.txt_gainself_cy.Text = this.objCapitalGains.gainself.ToString("#,###,###,##0").ToString();
            this.txt_losscarriedforwardself_cy.Text = this.objCapitalGains.losscarriedforwardself.ToString("#,###,###,##0").ToString();
            this.txt_lossforwardself_cy.Text = this.objCapitalGains.lossforwardself.ToString("#,###,###,##0").ToString();
            this.txt_lossself_cy.Text = this.objCapitalGains.lossself.ToString("#,###,###,##0").ToString();
            this.txt_previousgainsrolledoverself_cy.Text = this.objCapitalGains.previousgainsrolledoverself.ToString("#,###,###,##0").ToString();
            this.txt_venturefuncapaggconsid_cy.Text = this.objCapitalGains.venturefuncapaggconsid.ToString("#,###,###,##0").ToString();
            // The mid-rate amounts follow the same format; their spouse fields are also zeroed by
            // SetDataSelf.
            this.txt_chargegainamid22rtself_cy.Text = this.objCapitalGains.chargegainamid22rtself.ToString("#,###,###,##0").ToString();
            this.txt_chargegainamid22rtspouse_cy.Text = this.objCapitalGains.chargegainamid22rtspouse.ToString("#,###,###,##0").ToString();
            this.txt_chargegainamidrtself_cy.Text = this.objCapitalGains.chargegainamidrtself.ToString("#,###,###,##0").ToString();
            this.txt_chargegainamidrtspouse_cy.Text = this.objCapitalGains.chargegainamidrtspouse.ToString("#,###,###,##0").ToString();
            this.txt_chargegainbmidrtself_cy.Text = this.objCapitalGains.chargegainbmidrtself.ToString("#,###,###,##0").ToString();
            this.txt_chargegainbmidrtspouse_cy.Text = this.objCapitalGains.chargegainbmidrtspouse.ToString("#,###,###,##0").ToString();
        }

        /// <summary>
        /// Saves the taxpayer's own figures. SetDataSelf must run first so the object holds the
        /// screen values before it is stamped and written. No exception from SetDataSelf or
        /// SaveCapitalGainsRecords is caught here, so a failure reaches the caller.
        /// </summary>
        public void SaveDataSelf()
        {
            this.SetDataSelf();
            // The keys come from BriteRel at save time, so the record is written under the
            // client and tax year that are current now, not necessarily those in effect when
            // GetData ran.
            this.objCapitalGains.ClientID = BriteRel.ClientID;
            this.objCapitalGains.PTaxYearID = BriteRel.PTaxYearID;
            // The tax year and connection string travel as separate arguments, alongside the keys
            // already stamped on the record.
            this.objCapitalGainsDBL.SaveCapitalGainsRecords(this.objCapitalGains, BriteRel.TaxYear, BriteRel.ConnectionString);
        }

        /// <summary>
        /// Copies the self-side controls into objCapitalGains and resets every spouse-side field,
        /// without saving; SaveDataSelf does the writing. objCapitalGains must already hold a
        /// record, and any field not assigned below keeps the value it was loaded with.
        /// </summary>
        public void SetDataSelf()
        {
            // Each box is trimmed and handed to SetDoubleValue. The text being read is what
            // GetData formatted, such as "1,234,568", so the stored number is whatever
            // SetDoubleValue makes of that text. A fraction dropped by the display rounding does
            // not come back unless the user retypes the value.
            this.objCapitalGains.agriaggconsid = this.SetDoubleValue(this.txt_agriaggconsid_cy.Text.Trim());
            this.objCapitalGains.agricultural = this.SetDoubleValue(this.txt_agricultural_cy.Text.Trim());
            this.objCapitalGains.agriculturalacreage = this.SetDoubleValue(this.txt_agriculturalacreage_cy.Text.Trim());
            this.objCapitalGains.amountconsiderationself = this.SetDoubleValue(this.txt_amountconsiderationself_cy.Text.Trim());
            // Spouse amounts are forced to 0.0 whether or not a value was loaded and shown for
            // them, so saving from this form clears any spouse figures already held in the record.
            this.objCapitalGains.amountconsiderationspouse = 0.0;
            this.objCapitalGains.chargeablegainself = this.SetDoubleValue(this.txt_chargeablegainself_cy.Text.Trim());
            this.objCapitalGains.chargeablegainspouse = 0.0;
            this.objCapitalGains.chargegainahighrtself = this.SetDoubleValue(this.txt_chargegainahighrtself_cy.Text.Trim());
            this.objCapitalGains.chargegainahighrtspouse = 0.0;
            this.objCapitalGains.chargegainalowrtself = this.SetDoubleValue(this.txt_chargegainalowrtself_cy.Text.Trim());
            this.objCapitalGains.chargegainalowrtspouse = 0.0;
            this.objCapitalGains.chargegainbhighrtself = this.SetDoubleValue(this.txt_chargegainbhighrtself_cy.Text.Trim());
            this.objCapitalGains.chargegainbhighrtspouse = 0.0;
            this.objCapitalGains.chargegainblowrtself = this.SetDoubleValue(this.txt_chargegainblowrtself_cy.Text.Trim());
            this.objCapitalGains.chargegainblowrtspouse = 0.0;
            this.objCapitalGains.commercial = this.SetDoubleValue(this.txt_commercial_cy.Text.Trim());
            this.objCapitalGains.commercialaggconsid = this.SetDoubleValue(this.txt_commercialaggconsid_cy.Text.Trim());
            this.objCapitalGains.devaggconsid = this.SetDoubleValue(this.txt_devaggconsid_cy.Text.Trim());
            this.objCapitalGains.developmentland = this.SetDoubleValue(this.txt_developmentland_cy.Text.Trim());
            this.objCapitalGains.developmentlandacreage = this.SetDoubleValue(this.txt_developmentlandacreage_cy.Text.Trim());
            // Writes exactly "Yes" or "No", which GetData's trimmed, upper-cased test reads back
            // as ticked or clear.
            if (this.chk_disposalconnectpartiesself.Checked)
            {
                this.objCapitalGains.disposalconnectpartiesself = "Yes";
            }
            else
            {
                this.objCapitalGains.disposalconnectpartiesself = "No";
            }
            // The spouse flag is fixed at "No" regardless of its checkbox, so GetData unticks that
            // box after the next load.
            this.objCapitalGains.disposalconnectpartiesspouse = "No";
            this.objCapitalGains.disposalsitechildself = this.SetDoubleValue(this.txt_disposalsitechildself_cy.Text.Trim());
            this.objCapitalGains.disposalsitechildspouse = 0.0;
            this.objCapitalGains.exemptionself = this.SetDoubleValue(this.txt_exemptionself_cy.Text.Trim());
            this.objCapitalGains.exemptionspouse = 0.0;
            this.objCapitalGains.foreignlife = this.SetDoubleValue(this.txt_foreignlife_cy.Text.Trim());
            this.objCapitalGains.foreignlifeaggconsid = this.SetDoubleValue(this.txt_foreignlifeaggconsid_cy.Text.Trim());
            this.objCapitalGains.foreignlifeaself = this.SetDoubleValue(this.txt_foreignlifeaself_cy.Text.Trim());
            this.objCapitalGains.foreignlifeaspouse = 0.0;
            this.objCapitalGains.foreignlifebself = this.SetDoubleValue(this.txt_foreignlifebself_cy.Text.Trim());
            this.objCapitalGains.foreignlifebspouse = 0.0;
            this.objCapitalGains.foreignlifehighrt = this.SetDoubleValue(this.txt_foreignlifehighrt_cy.Text.Trim());
            this.objCapitalGains.foreignlifehighrtspouse = 0.0;
            this.objCapitalGains.gainself = this.SetDoubleValue(this.txt_gainself_cy.Text.Trim());
            this.objCapitalGains.gainspouse = 0.0;
            this.objCapitalGains.losscarriedforwardself = this.SetDoubleValue(this.txt_losscarriedforwardself_cy.Text.Trim());
            this.objCapitalGains.losscarriedforwardspouse = 0.0;
            this.objCapitalGains.lossforwardself = this.SetDoubleValue(this.txt_lossforwardself_cy.Text.Trim());
            this.objCapitalGains.lossforwardspouse = 0.0;
            this.objCapitalGains.lossself = this.SetDoubleValue(this.txt_lossself_cy.Text.Trim());
            this.objCapitalGains.lossspouse = 0.0;
            if (this.chk_mktacqself.Checked)
            {
                this.objCapitalGains.mktacqself = "Yes";
            }
            else
            {
                this.objCapitalGains.mktacqself = "No";
            }
            // Same fixed "No" for the spouse market acquisition flag.
            this.objCapitalGains.mktacqspouse = "No";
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
            // Same fixed "No" for the spouse flag that follows the organisation acquisition one.
            this.objCapitalGains.orgacqspouse = "No";
            this.objCapitalGains.otherassets = this.SetDoubleValue(this.txt_otherassets_cy.Text.Trim());
            this.objCapitalGains.otherassetsaggconsid = this.SetDoubleValue(this.txt_otherassetsaggconsid_cy.Text.Trim());
            // Leading and trailing spaces are dropped from the self note; other text, including
            // line breaks inside it, is kept as typed.
            this.objCapitalGains.otherspecify = this.medit_otherspecify_cy.Text.Trim();
            // The spouse note is stored as an empty string rather than left with its loaded text.
            this.objCapitalGains.otherspecifyspouse = "";
            this.objCapitalGains.previousgainsrolledoverself = this.SetDoubleValue(this.txt_previousgainsrolledoverself_cy.Text.Trim());
            this.objCapitalGains.previousgainsrolledoverspouse = 0.0;
            this.objCapitalGains.residential = this.SetDoubleValue(this.txt_residential_cy.Text.Trim());
            this.objCapitalGains.residentialaggconsid = this.SetDoubleValue(this.txt_residentialaggconsid_cy.Text.Trim());
            this.objCapitalGains.residentreliefamount = this.SetDoubleValue(this.txt_residentreliefamount_cy.Text.Trim());
            // The field behind the spouse resident relief box is zeroed like every other spouse
            // amount.
            this.objCapitalGains.residentreliefspouse = 0.0;
            this.objCapitalGains.retirementrelieffamilyamount = this.SetDoubleValue(this.txt_retirementrelieffamilyamount_cy.Text.Trim());
            this.objCapitalGains.retirementrelieffamilyamountspouse = 0.0;
            this.objCapitalGains.retirementreliefotheramount = this.SetDoubleValue(this.txt_retirementreliefotheramount_cy.Text.Trim());
            this.objCapitalGains.retirementreliefotheramountspouse = 0.0;
            this.objCapitalGains.sharesexchanged = this.SetDoubleValue(this.txt_sharesexchanged_cy.Text.Trim());
            this.objCapitalGains.sharesexchangedaggconsid = this.SetDoubleValue(this.txt_sharesexchangedaggconsid_cy.Text.Trim());
            this.objCapitalGains.sharesquotedaggconsid = this.SetDoubleValue(this.txt_sharesquotedaggconsid_cy.Text.Trim());
            this.objCapitalGains.sharesunquotedaggconsid = this.SetDoubleValue(this.txt_sharesunquotedaggconsid_cy.Text.Trim());
            // The total is read from its own box like any other amount; it is not the sum of the
            // per-category consideration fields set above.
            this.objCapitalGains.totalconsid = this.SetDoubleValue(this.txt_totalconsid_cy.Text.Trim());
            this.objCapitalGains.venturefuncapaggconsid = this.SetDoubleValue(this.txt_venturefuncapaggconsid_cy.Text.Trim());
            // Only the self mid-rate amounts are read from the form; each spouse counterpart, down
            // to the last one here, is set to 0.0.
            this.objCapitalGains.chargegainamid22rtself = this.SetDoubleValue(this.txt_chargegainamid22rtself_cy.Text.Trim());
            this.objCapitalGains.chargegainamid22rtspouse = 0.0;
            this.objCapitalGains.chargegainamidrtself = this.SetDoubleValue(this.txt_chargegainamidrtself_cy.Text.Trim());
            this.objCapitalGains.chargegainamidrtspouse = 0.0;
            this.objCapitalGains.chargegainbmidrtself = this.SetDoubleValue(this.txt_chargegainbmidrtself_cy.Text.Trim());
            this.objCapitalGains.chargegainbmidrtspouse = 0.0;
        }
    }
}
