/*
 * Fills the restriction-of-reliefs form from a stored record. GetData fetches the record for the
 * client and tax year held in BriteRel, keeps it in the form's objRestrictionofReliefs field, and
 * writes each numeric property into its matching text box as a grouped whole number. Most values
 * come in pairs, one box for self and one for spouse, with a single joint taxable-income box as
 * the exception. The tax year decides which boxes are filled: from 2025 six groups of boxes are
 * cleared instead of loaded, and three pairs are loaded only from 2018 or 2019 onward. Once every
 * box is set, calculate is called, so it runs against a fully populated form.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PT_BusinessLayer; //BusinessLayer
using PT_WinDataLayer; //WinDataLayer
namespace Personal_TAX
{
    public partial class frmRestrictionOfReliefs2017 : frm_Master
    {
        #region FUNCTIONS

        /// <summary>
        /// Load RestrictionOfReliefs record for the selected client ID
        /// </summary>
        public void GetData()
        {

            // The fetch takes the client ID, the tax-year ID, the connection string and the tax
            // year, all read from BriteRel at the moment of the call, so those values must be set
            // before GetData runs. The result replaces the form-level objRestrictionofReliefs
            // field, and any later code in this partial class that reads that field sees this
            // record. Nothing checks the result before its properties are read below, so the fetch
            // must hand back a record.
            objRestrictionofReliefs = objRestrictionofReliefsDBL.FetchRestrictionofReliefsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            // Every loaded value goes through the same custom numeric format: comma placeholders
            // turn on digit grouping, the final 0 guarantees at least one digit, and with no
            // decimal part any fraction is rounded away. With a culture that groups by commas,
            // 1234567 shows as "1,234,567", 12345678901 as "12,345,678,901" (extra digits are
            // still printed), -1234.6 as "-1,235", and 0 or 0.4 as "0". No format provider is
            // passed, so the grouping symbol comes from the current culture.
            this.txt_adjustedincomeself_cy.Text = objRestrictionofReliefs.adjustedincomeself.ToString("#,###,###,##0").ToString();
            // Box names follow the property names with a _cy suffix, and each self property is
            // paired with a spouse property. A new field needs both the self line and the spouse
            // line, or one partner is left showing stale text from an earlier load.
            this.txt_adjustedincomespouse_cy.Text = objRestrictionofReliefs.adjustedincomespouse.ToString("#,###,###,##0").ToString();
            this.txt_aggspecifiedreliefself_cy.Text = objRestrictionofReliefs.aggspecifiedreliefself.ToString("#,###,###,##0").ToString();
            this.txt_aggspecifiedreliefspouse_cy.Text = objRestrictionofReliefs.aggspecifiedreliefspouse.ToString("#,###,###,##0").ToString();
            // These eight pairs (convalescent home through sports injury clinic) read the
            // wda-prefixed properties. The ba-prefixed group further down uses the same eight
            // stems in a different order, so match a box to its property by name rather than by
            // position.
            this.txt_wdaconvalhomeusedself_cy.Text = objRestrictionofReliefs.wdaconvalhomeusedself.ToString("#,###,###,##0").ToString();
            this.txt_wdaconvalhomeusedspouse_cy.Text = objRestrictionofReliefs.wdaconvalhomeusedspouse.ToString("#,###,###,##0").ToString();
            this.txt_wdaholidaycampusedself_cy.Text = objRestrictionofReliefs.wdaholidaycampusedself.ToString("#,###,###,##0").ToString();
            this.txt_wdaholidaycampusedspouse_cy.Text = objRestrictionofReliefs.wdaholidaycampusedspouse.ToString("#,###,###,##0").ToString();
            this.txt_wdahospitalusedself_cy.Text = objRestrictionofReliefs.wdahospitalusedself.ToString("#,###,###,##0").ToString();
            this.txt_wdahospitalusedspouse_cy.Text = objRestrictionofReliefs.wdahospitalusedspouse.ToString("#,###,###,##0").ToString();
            this.txt_wdahotelusedself_cy.Text = objRestrictionofReliefs.wdahotelusedself.ToString("#,###,###,##0").ToString();
            this.txt_wdahotelusedspouse_cy.Text = objRestrictionofReliefs.wdahotelusedspouse.ToString("#,###,###,##0").ToString();
            this.txt_wdamentalcareusedself_cy.Text = objRestrictionofReliefs.wdamentalcareusedself.ToString("#,###,###,##0").ToString();
            this.txt_wdamentalcareusedspouse_cy.Text = objRestrictionofReliefs.wdamentalcareusedspouse.ToString("#,###,###,##0").ToString();
            this.txt_wdanursinghomeusedself_cy.Text = objRestrictionofReliefs.wdanursinghomeusedself.ToString("#,###,###,##0").ToString();
            this.txt_wdanursinghomeusedspouse_cy.Text = objRestrictionofReliefs.wdanursinghomeusedspouse.ToString("#,###,###,##0").ToString();
            this.txt_wdaresidunitusedself_cy.Text = objRestrictionofReliefs.wdaresidunitusedself.ToString("#,###,###,##0").ToString();
            this.txt_wdaresidunitusedspouse_cy.Text = objRestrictionofReliefs.wdaresidunitusedspouse.ToString("#,###,###,##0").ToString();
            this.txt_wdasportinjclinusedself_cy.Text = objRestrictionofReliefs.wdasportinjclinusedself.ToString("#,###,###,##0").ToString();
            this.txt_wdasportinjclinusedspouse_cy.Text = objRestrictionofReliefs.wdasportinjclinusedspouse.ToString("#,###,###,##0").ToString();
            // From here on, the pairs are mostly in alphabetical order by property stem. Each box
            // is set independently of the others, so a single line can be moved or removed without
            // affecting its neighbours, apart from the year-gated blocks.
            this.txt_carparkcapallself_cy.Text = objRestrictionofReliefs.carparkcapallself.ToString("#,###,###,##0").ToString();
            this.txt_carparkcapallspouse_cy.Text = objRestrictionofReliefs.carparkcapallspouse.ToString("#,###,###,##0").ToString();
            this.txt_carryfwdexcessrelself_cy.Text = objRestrictionofReliefs.carryfwdexcessrelself.ToString("#,###,###,##0").ToString();
            this.txt_carryfwdexcessrelspouse_cy.Text = objRestrictionofReliefs.carryfwdexcessrelspouse.ToString("#,###,###,##0").ToString();
            this.txt_carryfwdlossself_cy.Text = objRestrictionofReliefs.carryfwdlossself.ToString("#,###,###,##0").ToString();
            this.txt_carryfwdlossspouse_cy.Text = objRestrictionofReliefs.carryfwdlossspouse.ToString("#,###,###,##0").ToString();
            this.txt_childcareself_cy.Text = objRestrictionofReliefs.childcareself.ToString("#,###,###,##0").ToString();
            this.txt_childcarespouse_cy.Text = objRestrictionofReliefs.childcarespouse.ToString("#,###,###,##0").ToString();
            this.txt_clawbackreliefself_cy.Text = objRestrictionofReliefs.clawbackreliefself.ToString("#,###,###,##0").ToString();
            this.txt_clawbackreliefspouse_cy.Text = objRestrictionofReliefs.clawbackreliefspouse.ToString("#,###,###,##0").ToString();
            this.txt_custhsecapallself_cy.Text = objRestrictionofReliefs.custhsecapallself.ToString("#,###,###,##0").ToString();
            this.txt_custhsecapallspouse_cy.Text = objRestrictionofReliefs.custhsecapallspouse.ToString("#,###,###,##0").ToString();
            this.txt_custhsedblrentself_cy.Text = objRestrictionofReliefs.custhsedblrentself.ToString("#,###,###,##0").ToString();
            this.txt_custhsedblrentspouse_cy.Text = objRestrictionofReliefs.custhsedblrentspouse.ToString("#,###,###,##0").ToString();
            // From tax year 2025 on, this donation pair is cleared instead of loaded, and the
            // record's values for it are not read at all. For 2024 or earlier, the else branch
            // shows them with the same format as everything else.
            if (BriteRel.TaxYear >= 2025)
            {
                // An empty string keeps the cleared box different from a stored zero, because the
                // format always renders zero as "0".
                txt_donatapprovbodiesself_cy.Text = "";
                txt_donatapprovbodiesspouse_cy.Text = "";
            }
            else
            {
                this.txt_donatapprovbodiesself_cy.Text = objRestrictionofReliefs.donatapprovbodiesself.ToString("#,###,###,##0").ToString();
                this.txt_donatapprovbodiesspouse_cy.Text = objRestrictionofReliefs.donatapprovbodiesspouse.ToString("#,###,###,##0").ToString();
            }
            // The sports donation pair is not year-gated, so it loads for every tax year,
            // including those where the approved-bodies pair just above is blanked.
            this.txt_donatsportself_cy.Text = objRestrictionofReliefs.donatsportself.ToString("#,###,###,##0").ToString();
            this.txt_donatsportspouse_cy.Text = objRestrictionofReliefs.donatsportspouse.ToString("#,###,###,##0").ToString();
            this.txt_entareacapallself_cy.Text = objRestrictionofReliefs.entareacapallself.ToString("#,###,###,##0").ToString();
            this.txt_entareacapallspouse_cy.Text = objRestrictionofReliefs.entareacapallspouse.ToString("#,###,###,##0").ToString();
            // The ex-prefixed pairs each read their own property. Keep self and spouse together
            // when editing, because every name differs only in its last word.
            this.txt_exbookusedself_cy.Text = objRestrictionofReliefs.exbookusedself.ToString("#,###,###,##0").ToString();
            this.txt_exbookusedspouse_cy.Text = objRestrictionofReliefs.exbookusedspouse.ToString("#,###,###,##0").ToString();
            this.txt_exincpatentusedself_cy.Text = objRestrictionofReliefs.exincpatentusedself.ToString("#,###,###,##0").ToString();
            this.txt_exincpatentusedspouse_cy.Text = objRestrictionofReliefs.exincpatentusedspouse.ToString("#,###,###,##0").ToString();
            // Two separate mining pairs follow: the one with sec143 in its name and the plain one.
            // They are distinct properties and boxes, so changes to one do not carry over to the
            // other.
            this.txt_exminingusedsec143self_cy.Text = objRestrictionofReliefs.exminingusedsec143self.ToString("#,###,###,##0").ToString();
            this.txt_exminingusedsec143spouse_cy.Text = objRestrictionofReliefs.exminingusedsec143spouse.ToString("#,###,###,##0").ToString();
            this.txt_exminingusedself_cy.Text = objRestrictionofReliefs.exminingusedself.ToString("#,###,###,##0").ToString();
            this.txt_exminingusedspouse_cy.Text = objRestrictionofReliefs.exminingusedspouse.ToString("#,###,###,##0").ToString();
            this.txt_exmusicalusedself_cy.Text = objRestrictionofReliefs.exmusicalusedself.ToString("#,###,###,##0").ToString();
            this.txt_exmusicalusedspouse_cy.Text = objRestrictionofReliefs.exmusicalusedspouse.ToString("#,###,###,##0").ToString();
            this.txt_expaintingusedself_cy.Text = objRestrictionofReliefs.expaintingusedself.ToString("#,###,###,##0").ToString();
            this.txt_expaintingusedspouse_cy.Text = objRestrictionofReliefs.expaintingusedspouse.ToString("#,###,###,##0").ToString();
            this.txt_expatentusedself_cy.Text = objRestrictionofReliefs.expatentusedself.ToString("#,###,###,##0").ToString();
            this.txt_expatentusedspouse_cy.Text = objRestrictionofReliefs.expatentusedspouse.ToString("#,###,###,##0").ToString();
            this.txt_explayusedself_cy.Text = objRestrictionofReliefs.explayusedself.ToString("#,###,###,##0").ToString();
            this.txt_explayusedspouse_cy.Text = objRestrictionofReliefs.explayusedspouse.ToString("#,###,###,##0").ToString();
            this.txt_exprofwoodlandusedself_cy.Text = objRestrictionofReliefs.exprofwoodlandusedself.ToString("#,###,###,##0").ToString();
            this.txt_exprofwoodlandusedspouse_cy.Text = objRestrictionofReliefs.exprofwoodlandusedspouse.ToString("#,###,###,##0").ToString();
            this.txt_exsculptureusedself_cy.Text = objRestrictionofReliefs.exsculptureusedself.ToString("#,###,###,##0").ToString();
            this.txt_exsculptureusedspouse_cy.Text = objRestrictionofReliefs.exsculptureusedspouse.ToString("#,###,###,##0").ToString();
            this.txt_greyhoundfeeusedself_cy.Text = objRestrictionofReliefs.greyhoundfeeusedself.ToString("#,###,###,##0").ToString();
            this.txt_greyhoundfeeusedspouse_cy.Text = objRestrictionofReliefs.greyhoundfeeusedspouse.ToString("#,###,###,##0").ToString();
            // Same 2025 cutoff as the donation pair: for TaxYear 2025 the two film boxes become
            // empty, and for 2024 they show the record's values.
            if (BriteRel.TaxYear >= 2025)
            {
                txt_investfilmself_cy.Text = "";
                txt_investfilmspouse_cy.Text = "";
            }
            else
            {
                this.txt_investfilmself_cy.Text = objRestrictionofReliefs.investfilmself.ToString("#,###,###,##0").ToString();
                this.txt_investfilmspouse_cy.Text = objRestrictionofReliefs.investfilmspouse.ToString("#,###,###,##0").ToString();
            }
            // These pairs are loaded for every tax year; only the blocks wrapped in an if on
            // BriteRel.TaxYear differ by year.
            this.txt_lessorsreliefself_cy.Text = objRestrictionofReliefs.lessorsreliefself.ToString("#,###,###,##0").ToString();
            this.txt_lessorsreliefspouse_cy.Text = objRestrictionofReliefs.lessorsreliefspouse.ToString("#,###,###,##0").ToString();
            // The maximum-relief pair is loaded as stored. This method does no arithmetic on it or
            // on any other value.
            this.txt_maxreliefallowself_cy.Text = objRestrictionofReliefs.maxreliefallowself.ToString("#,###,###,##0").ToString();
            this.txt_maxreliefallowspouse_cy.Text = objRestrictionofReliefs.maxreliefallowspouse.ToString("#,###,###,##0").ToString();
            this.txt_midshannonacccapallself_cy.Text = objRestrictionofReliefs.midshannonacccapallself.ToString("#,###,###,##0").ToString();
            this.txt_midshannonacccapallspouse_cy.Text = objRestrictionofReliefs.midshannonacccapallspouse.ToString("#,###,###,##0").ToString();
            this.txt_midshannoncapallself_cy.Text = objRestrictionofReliefs.midshannoncapallself.ToString("#,###,###,##0").ToString();
            this.txt_midshannoncapallspouse_cy.Text = objRestrictionofReliefs.midshannoncapallspouse.ToString("#,###,###,##0").ToString();
            // The self half of the other-urban double-rent pair is set here, before the year-gated
            // block, and its spouse partner is set after that block. Moving or deleting one of
            // these lines means checking the other too.
            this.txt_otherurbandblrentself_cy.Text = objRestrictionofReliefs.otherurbandblrentself.ToString("#,###,###,##0").ToString();
            // A single 2025 check clears two section pairs, four boxes in all. For an earlier year
            // all four are loaded from the record.
            if (BriteRel.TaxYear >= 2025)
            {
                this.txt_sec284wearntearallowself_cy.Text = "";
                this.txt_sec284wearntearallowspouse_cy.Text = "";
                this.txt_sec288balancingallownchargesself_cy.Text = "";
                this.txt_sec288balancingallownchargesspouse_cy.Text = "";
            }
            else
            {
                this.txt_sec284wearntearallowself_cy.Text = objRestrictionofReliefs.sec284wearntearallowself.ToString("#,###,###,##0").ToString();
                this.txt_sec284wearntearallowspouse_cy.Text = objRestrictionofReliefs.sec284wearntearallowspouse.ToString("#,###,###,##0").ToString();
                this.txt_sec288balancingallownchargesself_cy.Text = objRestrictionofReliefs.sec288balancingallownchargesself.ToString("#,###,###,##0").ToString();
                this.txt_sec288balancingallownchargesspouse_cy.Text = objRestrictionofReliefs.sec288balancingallownchargesspouse.ToString("#,###,###,##0").ToString();
            }
            // The spouse partner of the pair whose self half sits just before the year-gated block
            // above.
            this.txt_otherurbandblrentspouse_cy.Text = objRestrictionofReliefs.otherurbandblrentspouse.ToString("#,###,###,##0").ToString();
            this.txt_otherurbanrenewalself_cy.Text = objRestrictionofReliefs.otherurbanrenewalself.ToString("#,###,###,##0").ToString();
            this.txt_otherurbanrenewalspouse_cy.Text = objRestrictionofReliefs.otherurbanrenewalspouse.ToString("#,###,###,##0").ToString();
            this.txt_overshopcapallself_cy.Text = objRestrictionofReliefs.overshopcapallself.ToString("#,###,###,##0").ToString();
            this.txt_overshopcapallspouse_cy.Text = objRestrictionofReliefs.overshopcapallspouse.ToString("#,###,###,##0").ToString();
            // The two park-and-ride pairs have similar names but read different properties (fac
            // and sch in the names), so each box is bound to its own value.
            this.txt_parkridefaccapallself_cy.Text = objRestrictionofReliefs.parkridefaccapallself.ToString("#,###,###,##0").ToString();
            this.txt_parkridefaccapallspouse_cy.Text = objRestrictionofReliefs.parkridefaccapallspouse.ToString("#,###,###,##0").ToString();
            this.txt_parkrideschcapallself_cy.Text = objRestrictionofReliefs.parkrideschcapallself.ToString("#,###,###,##0").ToString();
            this.txt_parkrideschcapallspouse_cy.Text = objRestrictionofReliefs.parkrideschcapallspouse.ToString("#,###,###,##0").ToString();
            this.txt_qualareasacccapallself_cy.Text = objRestrictionofReliefs.qualareasacccapallself.ToString("#,###,###,##0").ToString();
            this.txt_qualareasacccapallspouse_cy.Text = objRestrictionofReliefs.qualareasacccapallspouse.ToString("#,###,###,##0").ToString();
            this.txt_qualresacccapallself_cy.Text = objRestrictionofReliefs.qualresacccapallself.ToString("#,###,###,##0").ToString();
            this.txt_qualresacccapallspouse_cy.Text = objRestrictionofReliefs.qualresacccapallspouse.ToString("#,###,###,##0").ToString();
            this.txt_qualrescapallself_cy.Text = objRestrictionofReliefs.qualrescapallself.ToString("#,###,###,##0").ToString();
            this.txt_qualrescapallspouse_cy.Text = objRestrictionofReliefs.qualrescapallspouse.ToString("#,###,###,##0").ToString();
            this.txt_qualresdblrentallself_cy.Text = objRestrictionofReliefs.qualresdblrentallself.ToString("#,###,###,##0").ToString();
            this.txt_qualresdblrentallspouse_cy.Text = objRestrictionofReliefs.qualresdblrentallspouse.ToString("#,###,###,##0").ToString();
            this.txt_qualruralacccapallself_cy.Text = objRestrictionofReliefs.qualruralacccapallself.ToString("#,###,###,##0").ToString();
            this.txt_qualruralacccapallspouse_cy.Text = objRestrictionofReliefs.qualruralacccapallspouse.ToString("#,###,###,##0").ToString();
            this.txt_qualruralcapallself_cy.Text = objRestrictionofReliefs.qualruralcapallself.ToString("#,###,###,##0").ToString();
            this.txt_qualruralcapallspouse_cy.Text = objRestrictionofReliefs.qualruralcapallspouse.ToString("#,###,###,##0").ToString();
            // This recalculated taxable-income pair is a different property from the
            // recalculated-income pair loaded later in the method. The two names are close enough
            // to mix up when editing.
            this.txt_recalctaxableincomeself_cy.Text = objRestrictionofReliefs.recalctaxableincomeself.ToString("#,###,###,##0").ToString();
            this.txt_recalctaxableincomespouse_cy.Text = objRestrictionofReliefs.recalctaxableincomespouse.ToString("#,###,###,##0").ToString();
            // The case IV and case V loss pairs are separate properties with separate boxes.
            this.txt_reliefcaseivlossself_cy.Text = objRestrictionofReliefs.reliefcaseivlossself.ToString("#,###,###,##0").ToString();
            this.txt_reliefcaseivlossspouse_cy.Text = objRestrictionofReliefs.reliefcaseivlossspouse.ToString("#,###,###,##0").ToString();
            this.txt_reliefcasevlossself_cy.Text = objRestrictionofReliefs.reliefcasevlossself.ToString("#,###,###,##0").ToString();
            this.txt_reliefcasevlossspouse_cy.Text = objRestrictionofReliefs.reliefcasevlossspouse.ToString("#,###,###,##0").ToString();
            // From 2025 the extended company-interest pair is cleared. The partnership pair right
            // after it is not gated and still loads, and the non-extended company pair has its own
            // 2025 check further down.
            if (BriteRel.TaxYear >= 2025)
            {
                txt_relintpdaqcompextself_cy.Text = "";
                txt_relintpdaqcompextspouse_cy.Text = "";
            }
            else
            {
                this.txt_relintpdaqcompextself_cy.Text = objRestrictionofReliefs.relintpdaqcompextself.ToString("#,###,###,##0").ToString();
                this.txt_relintpdaqcompextspouse_cy.Text = objRestrictionofReliefs.relintpdaqcompextspouse.ToString("#,###,###,##0").ToString();
            }
            // Loaded for every tax year, unlike the two company-interest pairs that are cleared
            // from 2025.
            this.txt_relintpdaqpshipself_cy.Text = objRestrictionofReliefs.relintpdaqpshipself.ToString("#,###,###,##0").ToString();
            this.txt_relintpdaqpshipspouse_cy.Text = objRestrictionofReliefs.relintpdaqpshipspouse.ToString("#,###,###,##0").ToString();
            this.txt_repaymenttaxusedself_cy.Text = objRestrictionofReliefs.repaymenttaxusedself.ToString("#,###,###,##0").ToString();
            this.txt_repaymenttaxusedspouse_cy.Text = objRestrictionofReliefs.repaymenttaxusedspouse.ToString("#,###,###,##0").ToString();
            this.txt_repaytaxreflossextself_cy.Text = objRestrictionofReliefs.repaytaxreflossextself.ToString("#,###,###,##0").ToString();
            this.txt_repaytaxreflossextspouse_cy.Text = objRestrictionofReliefs.repaytaxreflossextspouse.ToString("#,###,###,##0").ToString();
            this.txt_repaytaxreflossself_cy.Text = objRestrictionofReliefs.repaytaxreflossself.ToString("#,###,###,##0").ToString();
            this.txt_repaytaxreflossspouse_cy.Text = objRestrictionofReliefs.repaytaxreflossspouse.ToString("#,###,###,##0").ToString();
            // These ring-fenced pairs carry numeric suffixes that are part of the property and box
            // names, and each suffix is a separate property. The variants with 60 and 80 suffixes
            // are loaded only in the 2019-and-later block at the end.
            this.txt_rfflpgaintax23self_cy.Text = objRestrictionofReliefs.rfflpgaintax23self.ToString("#,###,###,##0").ToString();
            this.txt_rfflpgaintax23spouse_cy.Text = objRestrictionofReliefs.rfflpgaintax23spouse.ToString("#,###,###,##0").ToString();
            this.txt_rfflppayttax20self_cy.Text = objRestrictionofReliefs.rfflppayttax20self.ToString("#,###,###,##0").ToString();
            this.txt_rfflppayttax20spouse_cy.Text = objRestrictionofReliefs.rfflppayttax20spouse.ToString("#,###,###,##0").ToString();
            this.txt_rfflppayttax23self_cy.Text = objRestrictionofReliefs.rfflppayttax23self.ToString("#,###,###,##0").ToString();
            this.txt_rfflppayttax23spouse_cy.Text = objRestrictionofReliefs.rfflppayttax23spouse.ToString("#,###,###,##0").ToString();
            this.txt_rfoffshoregaintax23self_cy.Text = objRestrictionofReliefs.rfoffshoregaintax23self.ToString("#,###,###,##0").ToString();
            this.txt_rfoffshoregaintax23spouse_cy.Text = objRestrictionofReliefs.rfoffshoregaintax23spouse.ToString("#,###,###,##0").ToString();
            this.txt_rfoffshorepayttax20self_cy.Text = objRestrictionofReliefs.rfoffshorepayttax20self.ToString("#,###,###,##0").ToString();
            this.txt_rfoffshorepayttax20spouse_cy.Text = objRestrictionofReliefs.rfoffshorepayttax20spouse.ToString("#,###,###,##0").ToString();
            this.txt_rfoffshorepayttax23self_cy.Text = objRestrictionofReliefs.rfoffshorepayttax23self.ToString("#,###,###,##0").ToString();
            this.txt_rfoffshorepayttax23spouse_cy.Text = objRestrictionofReliefs.rfoffshorepayttax23spouse.ToString("#,###,###,##0").ToString();
            // The ring-fence pairs here are separate from the one with sec256 in its name, which
            // is loaded further down, and from the total ring-fence pair.
            this.txt_ringfencedirtself_cy.Text = objRestrictionofReliefs.ringfencedirtself.ToString("#,###,###,##0").ToString();
            this.txt_ringfencedirtspouse_cy.Text = objRestrictionofReliefs.ringfencedirtspouse.ToString("#,###,###,##0").ToString();
            this.txt_ringfenceeudirtself_cy.Text = objRestrictionofReliefs.ringfenceeudirtself.ToString("#,###,###,##0").ToString();
            this.txt_ringfenceeudirtspouse_cy.Text = objRestrictionofReliefs.ringfenceeudirtspouse.ToString("#,###,###,##0").ToString();
            this.txt_sigbuildingself_cy.Text = objRestrictionofReliefs.sigbuildingself.ToString("#,###,###,##0").ToString();
            this.txt_sigbuildingspouse_cy.Text = objRestrictionofReliefs.sigbuildingspouse.ToString("#,###,###,##0").ToString();
            this.txt_stallionfeeusedself_cy.Text = objRestrictionofReliefs.stallionfeeusedself.ToString("#,###,###,##0").ToString();
            this.txt_stallionfeeusedspouse_cy.Text = objRestrictionofReliefs.stallionfeeusedspouse.ToString("#,###,###,##0").ToString();
            // The plain taxable-income pair. The taxable-income pair with 2anotapply in its name
            // and the single joint taxable-income box are different properties, loaded later.
            this.txt_taxableincomeself_cy.Text = objRestrictionofReliefs.taxableincomeself.ToString("#,###,###,##0").ToString();
            this.txt_taxableincomespouse_cy.Text = objRestrictionofReliefs.taxableincomespouse.ToString("#,###,###,##0").ToString();
            this.txt_taxingtradeusedself_cy.Text = objRestrictionofReliefs.taxingtradeusedself.ToString("#,###,###,##0").ToString();
            this.txt_taxingtradeusedspouse_cy.Text = objRestrictionofReliefs.taxingtradeusedspouse.ToString("#,###,###,##0").ToString();
            this.txt_taxliabsect485self_cy.Text = objRestrictionofReliefs.taxliabsect485self.ToString("#,###,###,##0").ToString();
            this.txt_taxliabsect485spouse_cy.Text = objRestrictionofReliefs.taxliabsect485spouse.ToString("#,###,###,##0").ToString();
            // The computation pairs (here and the y-prefixed one near the end) are shown exactly
            // as stored, with no combining in this method.
            this.txt_tcomputationself_cy.Text = objRestrictionofReliefs.tcomputationself.ToString("#,###,###,##0").ToString();
            this.txt_tcomputationspouse_cy.Text = objRestrictionofReliefs.tcomputationspouse.ToString("#,###,###,##0").ToString();
            this.txt_templebaracccapallself_cy.Text = objRestrictionofReliefs.templebaracccapallself.ToString("#,###,###,##0").ToString();
            this.txt_templebaracccapallspouse_cy.Text = objRestrictionofReliefs.templebaracccapallspouse.ToString("#,###,###,##0").ToString();
            this.txt_templebarcapallself_cy.Text = objRestrictionofReliefs.templebarcapallself.ToString("#,###,###,##0").ToString();
            this.txt_templebarcapallspouse_cy.Text = objRestrictionofReliefs.templebarcapallspouse.ToString("#,###,###,##0").ToString();
            this.txt_templebardblrentself_cy.Text = objRestrictionofReliefs.templebardblrentself.ToString("#,###,###,##0").ToString();
            this.txt_templebardblrentspouse_cy.Text = objRestrictionofReliefs.templebardblrentspouse.ToString("#,###,###,##0").ToString();
            this.txt_terminallosssself_cy.Text = objRestrictionofReliefs.terminallosssself.ToString("#,###,###,##0").ToString();
            this.txt_terminallosssspouse_cy.Text = objRestrictionofReliefs.terminallossspouse.ToString("#,###,###,##0").ToString();
            this.txt_thirdlevelself_cy.Text = objRestrictionofReliefs.thirdlevelself.ToString("#,###,###,##0").ToString();
            this.txt_thirdlevelspouse_cy.Text = objRestrictionofReliefs.thirdlevelspouse.ToString("#,###,###,##0").ToString();
            // The ring-fence threshold pair loads for every tax year with the same whole-number
            // format.
            this.txt_thresholdamtringfenceself_cy.Text = objRestrictionofReliefs.thresholdamtringfenceself.ToString("#,###,###,##0").ToString();
            this.txt_thresholdamtringfencespouse_cy.Text = objRestrictionofReliefs.thresholdamtringfencespouse.ToString("#,###,###,##0").ToString();
            this.txt_scomputationself_cy.Text = objRestrictionofReliefs.totalcapallusedself.ToString("#,###,###,##0").ToString();
            this.txt_scomputationspouse_cy.Text = objRestrictionofReliefs.totalcapallusedspouse.ToString("#,###,###,##0").ToString();
            this.txt_totalcapallusedself_cy.Text = objRestrictionofReliefs.totalcapallusedself.ToString("#,###,###,##0").ToString();
            this.txt_totalcapallusedspouse_cy.Text = objRestrictionofReliefs.totalcapallusedspouse.ToString("#,###,###,##0").ToString();
            this.txt_totalringfenceself_cy.Text = objRestrictionofReliefs.totalringfenceself.ToString("#,###,###,##0").ToString();
            this.txt_totalringfencespouse_cy.Text = objRestrictionofReliefs.totalringfencespouse.ToString("#,###,###,##0").ToString();
            this.txt_caltotalringfenceself_cy.Text = objRestrictionofReliefs.totalringfenceself.ToString("#,###,###,##0").ToString();
            this.txt_caltotalringfencespouse_cy.Text = objRestrictionofReliefs.totalringfencespouse.ToString("#,###,###,##0").ToString();
            // The town and urban renewal pairs follow the same stem pattern as the other
            // capital-allowance pairs, with separate acc variants. Each acc variant is its own
            // property.
            this.txt_townrenewacccapallself_cy.Text = objRestrictionofReliefs.townrenewacccapallself.ToString("#,###,###,##0").ToString();
            this.txt_townrenewacccapallspouse_cy.Text = objRestrictionofReliefs.townrenewacccapallspouse.ToString("#,###,###,##0").ToString();
            this.txt_townrenewcapallself_cy.Text = objRestrictionofReliefs.townrenewcapallself.ToString("#,###,###,##0").ToString();
            this.txt_townrenewcapallspouse_cy.Text = objRestrictionofReliefs.townrenewcapallspouse.ToString("#,###,###,##0").ToString();
            this.txt_urbrenewacccapallself_cy.Text = objRestrictionofReliefs.urbrenewacccapallself.ToString("#,###,###,##0").ToString();
            this.txt_urbrenewacccapallspouse_cy.Text = objRestrictionofReliefs.urbrenewacccapallspouse.ToString("#,###,###,##0").ToString();
            this.txt_urbrenewcapallusedself_cy.Text = objRestrictionofReliefs.urbrenewcapallusedself.ToString("#,###,###,##0").ToString();
            this.txt_urbrenewcapallusedspouse_cy.Text = objRestrictionofReliefs.urbrenewcapallusedspouse.ToString("#,###,###,##0").ToString();
            this.txt_urbrenewdblrentallself_cy.Text = objRestrictionofReliefs.urbrenewdblrentallself.ToString("#,###,###,##0").ToString();
            this.txt_urbrenewdblrentallspouse_cy.Text = objRestrictionofReliefs.urbrenewdblrentallspouse.ToString("#,###,###,##0").ToString();
            // Woodland fee pair, loaded without any year condition.
            this.txt_woodlandfeeusedself_cy.Text = objRestrictionofReliefs.woodlandfeeusedself.ToString("#,###,###,##0").ToString();
            this.txt_woodlandfeeusedspouse_cy.Text = objRestrictionofReliefs.woodlandfeeusedspouse.ToString("#,###,###,##0").ToString();
            this.txt_ycomputationself_cy.Text = objRestrictionofReliefs.ycomputationself.ToString("#,###,###,##0").ToString();
            this.txt_ycomputationspouse_cy.Text = objRestrictionofReliefs.ycomputationspouse.ToString("#,###,###,##0").ToString();
            // The one value with no self/spouse split: a single joint box reads a single property,
            // and the box name has no _cy suffix.
            this.txt_jointtaxableinc.Text = objRestrictionofReliefs.jointtaxableinc.ToString("#,###,###,##0").ToString();
            // Special pairs loaded for every year: one wda-prefixed and one ba-prefixed, each read
            // from its own property.
            this.txt_wdaspecialpallself_cy.Text = objRestrictionofReliefs.wdaspecialpallself.ToString("#,###,###,##0").ToString();
            this.txt_wdaspecialpallspouse_cy.Text = objRestrictionofReliefs.wdaspecialpallspouse.ToString("#,###,###,##0").ToString();
            this.txt_baspecialballself_cy.Text = objRestrictionofReliefs.baspecialballself.ToString("#,###,###,##0").ToString();
            this.txt_baspecialballspouse_cy.Text = objRestrictionofReliefs.baspecialballspouse.ToString("#,###,###,##0").ToString();
            // The excess-relief boxes are named without the _cy suffix used by almost every other
            // box, so searches by suffix will miss them.
            this.txt_excessreliefself.Text = objRestrictionofReliefs.excessreliefself.ToString("#,###,###,##0").ToString();
            this.txt_excessreliefspouse.Text = objRestrictionofReliefs.excessreliefspouse.ToString("#,###,###,##0").ToString();
            // The ring-fence pair with sec256 in its name is separate from the plain ring-fence
            // pair loaded earlier.
            this.txt_ringfencedirtsec256self_cy.Text = objRestrictionofReliefs.ringfencedirtsec256self.ToString("#,###,###,##0").ToString();
            this.txt_ringfencedirtsec256spouse_cy.Text = objRestrictionofReliefs.ringfencedirtsec256spouse.ToString("#,###,###,##0").ToString();
            this.txt_wdaindbuildingusedself_cy.Text = objRestrictionofReliefs.wdaindbuildingusedself.ToString("#,###,###,##0").ToString();
            this.txt_wdaindbuildingusedspouse_cy.Text = objRestrictionofReliefs.wdaindbuildingusedspouse.ToString("#,###,###,##0").ToString();
            // The ba-prefixed counterparts of the eight wda-prefixed pairs loaded near the top, in
            // a different order. Each ba box reads the ba property of the same stem.
            this.txt_bahotelusedself_cy.Text = objRestrictionofReliefs.bahotelusedself.ToString("#,###,###,##0").ToString();
            this.txt_bahotelusedspouse_cy.Text = objRestrictionofReliefs.bahotelusedspouse.ToString("#,###,###,##0").ToString();
            this.txt_banursinghomeusedself_cy.Text = objRestrictionofReliefs.banursinghomeusedself.ToString("#,###,###,##0").ToString();
            this.txt_banursinghomeusedspouse_cy.Text = objRestrictionofReliefs.banursinghomeusedspouse.ToString("#,###,###,##0").ToString();
            this.txt_baresidunitusedself_cy.Text = objRestrictionofReliefs.baresidunitusedself.ToString("#,###,###,##0").ToString();
            this.txt_baresidunitusedspouse_cy.Text = objRestrictionofReliefs.baresidunitusedspouse.ToString("#,###,###,##0").ToString();
            this.txt_baconvalhomeusedself_cy.Text = objRestrictionofReliefs.baconvalhomeusedself.ToString("#,###,###,##0").ToString();
            this.txt_baconvalhomeusedspouse_cy.Text = objRestrictionofReliefs.baconvalhomeusedspouse.ToString("#,###,###,##0").ToString();
            this.txt_bahospitalusedself_cy.Text = objRestrictionofReliefs.bahospitalusedself.ToString("#,###,###,##0").ToString();
            this.txt_bahospitalusedspouse_cy.Text = objRestrictionofReliefs.bahospitalusedspouse.ToString("#,###,###,##0").ToString();
            this.txt_basportinjclinusedself_cy.Text = objRestrictionofReliefs.basportinjclinusedself.ToString("#,###,###,##0").ToString();
            this.txt_basportinjclinusedspouse_cy.Text = objRestrictionofReliefs.basportinjclinusedspouse.ToString("#,###,###,##0").ToString();
            this.txt_bamentalcareusedself_cy.Text = objRestrictionofReliefs.bamentalcareusedself.ToString("#,###,###,##0").ToString();
            this.txt_bamentalcareusedspouse_cy.Text = objRestrictionofReliefs.bamentalcareusedspouse.ToString("#,###,###,##0").ToString();
            this.txt_baholidaycampusedself_cy.Text = objRestrictionofReliefs.baholidaycampusedself.ToString("#,###,###,##0").ToString();
            this.txt_baholidaycampusedspouse_cy.Text = objRestrictionofReliefs.baholidaycampusedspouse.ToString("#,###,###,##0").ToString();
            // The non-extended company-interest pair gets its own 2025 check. Together with the
            // extended pair earlier, every company-interest box is empty for 2025 and later.
            if (BriteRel.TaxYear >= 2025)
            {
                this.txt_relintpdaqcompself_cy.Text = "";
                this.txt_relintpdaqcompspouse_cy.Text = "";
            }
            else
            {
                this.txt_relintpdaqcompself_cy.Text = objRestrictionofReliefs.relintpdaqcompself.ToString("#,###,###,##0").ToString();
                this.txt_relintpdaqcompspouse_cy.Text = objRestrictionofReliefs.relintpdaqcompspouse.ToString("#,###,###,##0").ToString();
            }
            // The taxable-income pair with 2anotapply in its name, kept separate from the plain
            // taxable-income pair loaded earlier.
            this.txt_taxableincome2anotapplyself_cy.Text = objRestrictionofReliefs.taxableincome2anotapplyself.ToString("#,###,###,##0").ToString();
            this.txt_taxableincome2anotapplyspouse_cy.Text = objRestrictionofReliefs.taxableincome2anotapplyspouse.ToString("#,###,###,##0").ToString();
            // The recalculated-income pair, distinct from the recalculated taxable-income pair
            // loaded earlier.
            this.txt_recalculatedincomeself_cy.Text = objRestrictionofReliefs.recalculatedincomeself.ToString("#,###,###,##0").ToString();
            this.txt_recalculatedincomespouse_cy.Text = objRestrictionofReliefs.recalculatedincomespouse.ToString("#,###,###,##0").ToString();
            // The last of the six 2025 checks. It clears the employment-investment pair, making
            // fourteen boxes emptied in all for 2025 and later.
            if (BriteRel.TaxYear >= 2025)
            {
                this.txt_empinvestrelself_cy.Text = "";
                this.txt_empinvestrelspouse_cy.Text = "";
            }
            else
            {
                this.txt_empinvestrelself_cy.Text = objRestrictionofReliefs.empinvestrelself.ToString("#,###,###,##0").ToString();
                this.txt_empinvestrelspouse_cy.Text = objRestrictionofReliefs.empinvestrelspouse.ToString("#,###,###,##0").ToString();
            }
            // From here the section-numbered pairs are loaded for every tax year. The aviation
            // pair with sec272 in its name and the ba-prefixed aviation pair are separate
            // properties.
            this.txt_s823aforeignstateself_cy.Text = objRestrictionofReliefs.s823aforeignstateself.ToString("#,###,###,##0").ToString();
            this.txt_s823aforeignstatespouse_cy.Text = objRestrictionofReliefs.s823aforeignstatespouse.ToString("#,###,###,##0").ToString();
            this.txt_sec272aviationservicesself_cy.Text = objRestrictionofReliefs.sec272aviationservicesself.ToString("#,###,###,##0").ToString();
            this.txt_sec272aviationservicesspouse_cy.Text = objRestrictionofReliefs.sec272aviationservicesspouse.ToString("#,###,###,##0").ToString();
            this.txt_sec372refurbishmentofpremisesself_cy.Text = objRestrictionofReliefs.sec372refurbishmentofpremisesself.ToString("#,###,###,##0").ToString();
            this.txt_sec372refurbishmentofpremisesspouse_cy.Text = objRestrictionofReliefs.sec372refurbishmentofpremisesspouse.ToString("#,###,###,##0").ToString();
            this.txt_baaviationservicesself_cy.Text = objRestrictionofReliefs.baaviationservicesself.ToString("#,###,###,##0").ToString();
            this.txt_baaviationservicesspouse_cy.Text = objRestrictionofReliefs.baaviationservicesspouse.ToString("#,###,###,##0").ToString();
            // Two residential-accommodation pairs with near-identical names, told apart only by
            // the section prefix. Keep each box bound to its own property.
            this.txt_sec372aadresidentialaccommodationself_cy.Text = objRestrictionofReliefs.sec372aadresidentialaccommodationself.ToString("#,###,###,##0").ToString();
            this.txt_sec372aadresidentialaccommodationspouse_cy.Text = objRestrictionofReliefs.sec372aadresidentialaccommodationspouse.ToString("#,###,###,##0").ToString();
            this.txt_sec382abresidentialaccommodationself_cy.Text = objRestrictionofReliefs.sec382abresidentialaccommodationself.ToString("#,###,###,##0").ToString();
            this.txt_sec382abresidentialaccommodationspouse_cy.Text = objRestrictionofReliefs.sec382abresidentialaccommodationspouse.ToString("#,###,###,##0").ToString();
            // This is a lower bound with no else branch. For TaxYear 2017 the two boxes are not
            // assigned at all, so they keep whatever text they already held, either their initial
            // value or what an earlier GetData call for a later year left there.
            if (BriteRel.TaxYear >= 2018)
            {
                this.txt_childcarefitnesscentreself_cy.Text = objRestrictionofReliefs.childcarefitnesscentreself.ToString("#,###,###,##0").ToString();
                this.txt_childcarefitnesscentrespouse_cy.Text = objRestrictionofReliefs.childcarefitnesscentrespouse.ToString("#,###,###,##0").ToString();
            }
            // This is a separate lower bound, checked independently of the 2018 one. For 2018 only
            // the childcare pair above loads; for 2019 both blocks load; for 2017 neither does,
            // and all six boxes keep their earlier text.
            if (BriteRel.TaxYear >= 2019)
            {
                this.txt_rfoffshoregaintax60self_cy.Text = objRestrictionofReliefs.rfoffshoregaintax60self.ToString("#,###,###,##0").ToString();
                this.txt_rfoffshoregaintax60spouse_cy.Text = objRestrictionofReliefs.rfoffshoregaintax60spouse.ToString("#,###,###,##0").ToString();
                this.txt_rfoffshoregaintax80self_cy.Text = objRestrictionofReliefs.rfoffshoregaintax80self.ToString("#,###,###,##0").ToString();
                this.txt_rfoffshoregaintax80spouse_cy.Text = objRestrictionofReliefs.rfoffshoregaintax80spouse.ToString("#,###,###,##0").ToString();
            }
            // Called only after every box, including the year-gated ones, has been set or cleared,
            // so it runs against a fully populated form. Moving this call earlier would run it
            // before the later boxes are filled.
            calculate();
        }
        #endregion
    }
}
