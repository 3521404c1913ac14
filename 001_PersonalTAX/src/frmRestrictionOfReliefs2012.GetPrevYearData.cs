/*
 * Loads the client's previous-year restriction-of-reliefs record and shows each stored amount as
 * formatted text in the form's "_ly" boxes. GetPrevYearData clears the shared
 * objRestrictionofReliefs field and replaces it with the record that objRestrictionofReliefsDBL
 * fetches using BriteRel's client id, last-year id, connection string and tax year. It then copies
 * every property into its box and clears the record again. Most figures come in self and spouse
 * pairs, and a few stored amounts feed two boxes each. Only the previous-year column is filled;
 * the current-year "_cy" boxes are set by the calculation methods and Leave handlers.
 */
using System.Windows.Forms;

using PT_BusinessLayer;
using Personal_TAX;


namespace Personal_TAX
{
    public partial class frmRestrictionOfReliefs2012 : frm_Master
    {
        //Function call to fetch data of Previous year values

        public void GetPrevYearData() {
            
            // Clears whatever the field currently holds before the previous-year record replaces
            // it. The call needs objRestrictionofReliefs to be non-null at this point, or it
            // throws before any fetch happens.
            objRestrictionofReliefs.InitDatabaseField();
            // The fetch is keyed on the client, last year's tax-year id and the current tax year.
            // It must return a non-null object, because every line below dereferences it without a
            // check. The returned object replaces the field, so the instance cleared on the line
            // above is no longer the one read here.
            objRestrictionofReliefs = objRestrictionofReliefsDBL.FetchPrevYearRecord(BriteRel.ClientID, BriteRel.LastYrPTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                                            
            // The pattern "#,###,###,###" has no '0' placeholder, so a stored zero is shown as an
            // empty box, not "0". Any fractional part is rounded to a whole number, so 1234.5
            // shows as "1,235". Negatives keep their sign, so -5000 shows as "-5,000". The group
            // separator comes from the current culture. Values longer than the pattern still get
            // every digit and all their separators, so 12345678901234 shows as
            // "12,345,678,901,234". The final ToString() on the formatted string returns the same
            // text. Every "_ly" box below follows these same rules.
            this.txt_adjustedincomeself_ly.Text = objRestrictionofReliefs.adjustedincomeself.ToString("#,###,###,###").ToString();
            // These boxes receive strings through Text, whereas the current-year boxes are given
            // doubles through EditValue by CalculatrThresholdamount and the max-relief methods.
            // Code that reads an "_ly" box therefore gets grouped text such as "1,235", not the
            // stored number.
            this.txt_adjustedincomespouse_ly.Text = objRestrictionofReliefs.adjustedincomespouse.ToString("#,###,###,###").ToString();
            // The current-year counterpart, txt_aggspecifiedreliefself_cy, is the one
            // CalculatrThresholdamount adds to taxable income to form the divisor of its threshold
            // formula. These "_ly" boxes play no part in that calculation.
            this.txt_aggspecifiedreliefself_ly.Text = objRestrictionofReliefs.aggspecifiedreliefself.ToString("#,###,###,###").ToString();
            this.txt_aggspecifiedreliefspouse_ly.Text = objRestrictionofReliefs.aggspecifiedreliefspouse.ToString("#,###,###,###").ToString();
            // The wda-prefixed pairs here share suffixes with the ba-prefixed pairs filled near
            // the end of the method, such as hotelused, nursinghomeused and hospitalused. Each box
            // reads only its own prefixed property, so the two groups never take values from each
            // other.
            this.txt_wdaconvalhomeusedself_ly.Text = objRestrictionofReliefs.wdaconvalhomeusedself.ToString("#,###,###,###").ToString();
            this.txt_wdaconvalhomeusedspouse_ly.Text = objRestrictionofReliefs.wdaconvalhomeusedspouse.ToString("#,###,###,###").ToString();
            this.txt_wdaholidaycampusedself_ly.Text = objRestrictionofReliefs.wdaholidaycampusedself.ToString("#,###,###,###").ToString();
            this.txt_wdaholidaycampusedspouse_ly.Text = objRestrictionofReliefs.wdaholidaycampusedspouse.ToString("#,###,###,###").ToString();
            this.txt_wdahospitalusedself_ly.Text = objRestrictionofReliefs.wdahospitalusedself.ToString("#,###,###,###").ToString();
            this.txt_wdahospitalusedspouse_ly.Text = objRestrictionofReliefs.wdahospitalusedspouse.ToString("#,###,###,###").ToString();
            this.txt_wdahotelusedself_ly.Text = objRestrictionofReliefs.wdahotelusedself.ToString("#,###,###,###").ToString();
            this.txt_wdahotelusedspouse_ly.Text = objRestrictionofReliefs.wdahotelusedspouse.ToString("#,###,###,###").ToString();
            this.txt_wdamentalcareusedself_ly.Text = objRestrictionofReliefs.wdamentalcareusedself.ToString("#,###,###,###").ToString();
            this.txt_wdamentalcareusedspouse_ly.Text = objRestrictionofReliefs.wdamentalcareusedspouse.ToString("#,###,###,###").ToString();
            this.txt_wdanursinghomeusedself_ly.Text = objRestrictionofReliefs.wdanursinghomeusedself.ToString("#,###,###,###").ToString();
            this.txt_wdanursinghomeusedspouse_ly.Text = objRestrictionofReliefs.wdanursinghomeusedspouse.ToString("#,###,###,###").ToString();
            this.txt_wdaresidunitusedself_ly.Text = objRestrictionofReliefs.wdaresidunitusedself.ToString("#,###,###,###").ToString();
            this.txt_wdaresidunitusedspouse_ly.Text = objRestrictionofReliefs.wdaresidunitusedspouse.ToString("#,###,###,###").ToString();
            this.txt_wdasportinjclinusedself_ly.Text = objRestrictionofReliefs.wdasportinjclinusedself.ToString("#,###,###,###").ToString();
            this.txt_wdasportinjclinusedspouse_ly.Text = objRestrictionofReliefs.wdasportinjclinusedspouse.ToString("#,###,###,###").ToString();
            // Each line pairs a box with the property of the same stem, for example
            // txt_besreliefself_ly with besreliefself. A box renamed on the form must be renamed
            // here too, or the line will no longer compile.
            this.txt_besreliefself_ly.Text = objRestrictionofReliefs.besreliefself.ToString("#,###,###,###").ToString();
            this.txt_besreliefspouse_ly.Text = objRestrictionofReliefs.besreliefspouse.ToString("#,###,###,###").ToString();
            this.txt_carparkcapallself_ly.Text = objRestrictionofReliefs.carparkcapallself.ToString("#,###,###,###").ToString();
            this.txt_carparkcapallspouse_ly.Text = objRestrictionofReliefs.carparkcapallspouse.ToString("#,###,###,###").ToString();
            this.txt_carryfwdexcessrelself_ly.Text = objRestrictionofReliefs.carryfwdexcessrelself.ToString("#,###,###,###").ToString();
            this.txt_carryfwdexcessrelspouse_ly.Text = objRestrictionofReliefs.carryfwdexcessrelspouse.ToString("#,###,###,###").ToString();
            // The carry-forward loss and carry-forward excess relief pairs come from separate
            // properties. Each box shows its own figure, and neither one is added to the other
            // here.
            this.txt_carryfwdlossself_ly.Text = objRestrictionofReliefs.carryfwdlossself.ToString("#,###,###,###").ToString();
            this.txt_carryfwdlossspouse_ly.Text = objRestrictionofReliefs.carryfwdlossspouse.ToString("#,###,###,###").ToString();
            this.txt_childcareself_ly.Text = objRestrictionofReliefs.childcareself.ToString("#,###,###,###").ToString();
            this.txt_childcarespouse_ly.Text = objRestrictionofReliefs.childcarespouse.ToString("#,###,###,###").ToString();
            this.txt_clawbackreliefself_ly.Text = objRestrictionofReliefs.clawbackreliefself.ToString("#,###,###,###").ToString();
            this.txt_clawbackreliefspouse_ly.Text = objRestrictionofReliefs.clawbackreliefspouse.ToString("#,###,###,###").ToString();
            this.txt_custhsecapallself_ly.Text = objRestrictionofReliefs.custhsecapallself.ToString("#,###,###,###").ToString();
            this.txt_custhsecapallspouse_ly.Text = objRestrictionofReliefs.custhsecapallspouse.ToString("#,###,###,###").ToString();
            this.txt_custhsedblrentself_ly.Text = objRestrictionofReliefs.custhsedblrentself.ToString("#,###,###,###").ToString();
            this.txt_custhsedblrentspouse_ly.Text = objRestrictionofReliefs.custhsedblrentspouse.ToString("#,###,###,###").ToString();
            this.txt_donatapprovbodiesself_ly.Text = objRestrictionofReliefs.donatapprovbodiesself.ToString("#,###,###,###").ToString();
            this.txt_donatapprovbodiesspouse_ly.Text = objRestrictionofReliefs.donatapprovbodiesspouse.ToString("#,###,###,###").ToString();
            this.txt_donatsportself_ly.Text = objRestrictionofReliefs.donatsportself.ToString("#,###,###,###").ToString();
            this.txt_donatsportspouse_ly.Text = objRestrictionofReliefs.donatsportspouse.ToString("#,###,###,###").ToString();
            this.txt_entareacapallself_ly.Text = objRestrictionofReliefs.entareacapallself.ToString("#,###,###,###").ToString();
            this.txt_entareacapallspouse_ly.Text = objRestrictionofReliefs.entareacapallspouse.ToString("#,###,###,###").ToString();
            this.txt_exbookusedself_ly.Text = objRestrictionofReliefs.exbookusedself.ToString("#,###,###,###").ToString();
            this.txt_exbookusedspouse_ly.Text = objRestrictionofReliefs.exbookusedspouse.ToString("#,###,###,###").ToString();
            this.txt_exincpatentusedself_ly.Text = objRestrictionofReliefs.exincpatentusedself.ToString("#,###,###,###").ToString();
            this.txt_exincpatentusedspouse_ly.Text = objRestrictionofReliefs.exincpatentusedspouse.ToString("#,###,###,###").ToString();
            // exminingusedsec143 and exminingused are two distinct property pairs. Swapping the
            // lines would show one amount in the other's box without any error.
            this.txt_exminingusedsec143self_ly.Text = objRestrictionofReliefs.exminingusedsec143self.ToString("#,###,###,###").ToString();
            this.txt_exminingusedsec143spouse_ly.Text = objRestrictionofReliefs.exminingusedsec143spouse.ToString("#,###,###,###").ToString();
            this.txt_exminingusedself_ly.Text = objRestrictionofReliefs.exminingusedself.ToString("#,###,###,###").ToString();
            this.txt_exminingusedspouse_ly.Text = objRestrictionofReliefs.exminingusedspouse.ToString("#,###,###,###").ToString();
            this.txt_exmusicalusedself_ly.Text = objRestrictionofReliefs.exmusicalusedself.ToString("#,###,###,###").ToString();
            this.txt_exmusicalusedspouse_ly.Text = objRestrictionofReliefs.exmusicalusedspouse.ToString("#,###,###,###").ToString();
            this.txt_expaintingusedself_ly.Text = objRestrictionofReliefs.expaintingusedself.ToString("#,###,###,###").ToString();
            this.txt_expaintingusedspouse_ly.Text = objRestrictionofReliefs.expaintingusedspouse.ToString("#,###,###,###").ToString();
            this.txt_expatentusedself_ly.Text = objRestrictionofReliefs.expatentusedself.ToString("#,###,###,###").ToString();
            this.txt_expatentusedspouse_ly.Text = objRestrictionofReliefs.expatentusedspouse.ToString("#,###,###,###").ToString();
            this.txt_explayusedself_ly.Text = objRestrictionofReliefs.explayusedself.ToString("#,###,###,###").ToString();
            this.txt_explayusedspouse_ly.Text = objRestrictionofReliefs.explayusedspouse.ToString("#,###,###,###").ToString();
            this.txt_exprofwoodlandusedself_ly.Text = objRestrictionofReliefs.exprofwoodlandusedself.ToString("#,###,###,###").ToString();
            this.txt_exprofwoodlandusedspouse_ly.Text = objRestrictionofReliefs.exprofwoodlandusedspouse.ToString("#,###,###,###").ToString();
            this.txt_exsculptureusedself_ly.Text = objRestrictionofReliefs.exsculptureusedself.ToString("#,###,###,###").ToString();
            this.txt_exsculptureusedspouse_ly.Text = objRestrictionofReliefs.exsculptureusedspouse.ToString("#,###,###,###").ToString();
            // The fee-used pairs for greyhound, stallion and woodland are spread through the list,
            // at this line, near the templebar pairs and near the end. They are not grouped
            // together.
            this.txt_greyhoundfeeusedself_ly.Text = objRestrictionofReliefs.greyhoundfeeusedself.ToString("#,###,###,###").ToString();
            this.txt_greyhoundfeeusedspouse_ly.Text = objRestrictionofReliefs.greyhoundfeeusedspouse.ToString("#,###,###,###").ToString();
            this.txt_investfilmself_ly.Text = objRestrictionofReliefs.investfilmself.ToString("#,###,###,###").ToString();
            this.txt_investfilmspouse_ly.Text = objRestrictionofReliefs.investfilmspouse.ToString("#,###,###,###").ToString();
            this.txt_lessorsreliefself_ly.Text = objRestrictionofReliefs.lessorsreliefself.ToString("#,###,###,###").ToString();
            this.txt_lessorsreliefspouse_ly.Text = objRestrictionofReliefs.lessorsreliefspouse.ToString("#,###,###,###").ToString();
            // Shows last year's stored maximum relief unchanged. The current-year box is
            // recalculated by CalculateadjustedincomeSelf as the larger of 20% of adjusted income
            // and 80000, and that rule is not applied here. For example, a stored 100000 shows as
            // "100,000" however last year's income compares.
            this.txt_maxreliefallowself_ly.Text = objRestrictionofReliefs.maxreliefallowself.ToString("#,###,###,###").ToString();
            this.txt_maxreliefallowspouse_ly.Text = objRestrictionofReliefs.maxreliefallowspouse.ToString("#,###,###,###").ToString();
            // The midshannonacccapall and midshannoncapall pairs are separate properties. The same
            // split between an "acc" and a plain name recurs for qualres, qualrural, templebar,
            // townrenew and urbrenew below.
            this.txt_midshannonacccapallself_ly.Text = objRestrictionofReliefs.midshannonacccapallself.ToString("#,###,###,###").ToString();
            this.txt_midshannonacccapallspouse_ly.Text = objRestrictionofReliefs.midshannonacccapallspouse.ToString("#,###,###,###").ToString();
            this.txt_midshannoncapallself_ly.Text = objRestrictionofReliefs.midshannoncapallself.ToString("#,###,###,###").ToString();
            this.txt_midshannoncapallspouse_ly.Text = objRestrictionofReliefs.midshannoncapallspouse.ToString("#,###,###,###").ToString();
            this.txt_otherurbandblrentself_ly.Text = objRestrictionofReliefs.otherurbandblrentself.ToString("#,###,###,###").ToString();
            this.txt_otherurbandblrentspouse_ly.Text = objRestrictionofReliefs.otherurbandblrentspouse.ToString("#,###,###,###").ToString();
            this.txt_otherurbanrenewalself_ly.Text = objRestrictionofReliefs.otherurbanrenewalself.ToString("#,###,###,###").ToString();
            this.txt_otherurbanrenewalspouse_ly.Text = objRestrictionofReliefs.otherurbanrenewalspouse.ToString("#,###,###,###").ToString();
            this.txt_overshopcapallself_ly.Text = objRestrictionofReliefs.overshopcapallself.ToString("#,###,###,###").ToString();
            this.txt_overshopcapallspouse_ly.Text = objRestrictionofReliefs.overshopcapallspouse.ToString("#,###,###,###").ToString();
            this.txt_parkridefaccapallself_ly.Text = objRestrictionofReliefs.parkridefaccapallself.ToString("#,###,###,###").ToString();
            this.txt_parkridefaccapallspouse_ly.Text = objRestrictionofReliefs.parkridefaccapallspouse.ToString("#,###,###,###").ToString();
            this.txt_parkrideschcapallself_ly.Text = objRestrictionofReliefs.parkrideschcapallself.ToString("#,###,###,###").ToString();
            this.txt_parkrideschcapallspouse_ly.Text = objRestrictionofReliefs.parkrideschcapallspouse.ToString("#,###,###,###").ToString();
            this.txt_qualareasacccapallself_ly.Text = objRestrictionofReliefs.qualareasacccapallself.ToString("#,###,###,###").ToString();
            this.txt_qualareasacccapallspouse_ly.Text = objRestrictionofReliefs.qualareasacccapallspouse.ToString("#,###,###,###").ToString();
            this.txt_qualresacccapallself_ly.Text = objRestrictionofReliefs.qualresacccapallself.ToString("#,###,###,###").ToString();
            this.txt_qualresacccapallspouse_ly.Text = objRestrictionofReliefs.qualresacccapallspouse.ToString("#,###,###,###").ToString();
            this.txt_qualrescapallself_ly.Text = objRestrictionofReliefs.qualrescapallself.ToString("#,###,###,###").ToString();
            this.txt_qualrescapallspouse_ly.Text = objRestrictionofReliefs.qualrescapallspouse.ToString("#,###,###,###").ToString();
            this.txt_qualresdblrentallself_ly.Text = objRestrictionofReliefs.qualresdblrentallself.ToString("#,###,###,###").ToString();
            this.txt_qualresdblrentallspouse_ly.Text = objRestrictionofReliefs.qualresdblrentallspouse.ToString("#,###,###,###").ToString();
            this.txt_qualruralacccapallself_ly.Text = objRestrictionofReliefs.qualruralacccapallself.ToString("#,###,###,###").ToString();
            this.txt_qualruralacccapallspouse_ly.Text = objRestrictionofReliefs.qualruralacccapallspouse.ToString("#,###,###,###").ToString();
            this.txt_qualruralcapallself_ly.Text = objRestrictionofReliefs.qualruralcapallself.ToString("#,###,###,###").ToString();
            this.txt_qualruralcapallspouse_ly.Text = objRestrictionofReliefs.qualruralcapallspouse.ToString("#,###,###,###").ToString();
            // recalctaxableincome here and recalculatedincome further down are different
            // properties with different boxes. They are not two names for one figure.
            this.txt_recalctaxableincomeself_ly.Text = objRestrictionofReliefs.recalctaxableincomeself.ToString("#,###,###,###").ToString();
            this.txt_recalctaxableincomespouse_ly.Text = objRestrictionofReliefs.recalctaxableincomespouse.ToString("#,###,###,###").ToString();
            // The taxableincome2anotapply pair is a separate stored figure from taxableincome.
            // Each has its own box, and neither is derived from the other here.
            this.txt_taxableincome2anotapplyself_ly.Text = objRestrictionofReliefs.taxableincome2anotapplyself.ToString("#,###,###,###").ToString();
            this.txt_taxableincome2anotapplyspouse_ly.Text = objRestrictionofReliefs.taxableincome2anotapplyspouse.ToString("#,###,###,###").ToString();
            this.txt_reliefcaseivlossself_ly.Text = objRestrictionofReliefs.reliefcaseivlossself.ToString("#,###,###,###").ToString();
            this.txt_reliefcaseivlossspouse_ly.Text = objRestrictionofReliefs.reliefcaseivlossspouse.ToString("#,###,###,###").ToString();
            this.txt_reliefcasevlossself_ly.Text = objRestrictionofReliefs.reliefcasevlossself.ToString("#,###,###,###").ToString();
            this.txt_reliefcasevlossspouse_ly.Text = objRestrictionofReliefs.reliefcasevlossspouse.ToString("#,###,###,###").ToString();
            this.txt_relintpdaqcompextself_ly.Text = objRestrictionofReliefs.relintpdaqcompextself.ToString("#,###,###,###").ToString();
            this.txt_relintpdaqcompextspouse_ly.Text = objRestrictionofReliefs.relintpdaqcompextspouse.ToString("#,###,###,###").ToString();
            this.txt_relintpdaqpshipself_ly.Text = objRestrictionofReliefs.relintpdaqpshipself.ToString("#,###,###,###").ToString();
            this.txt_relintpdaqpshipspouse_ly.Text = objRestrictionofReliefs.relintpdaqpshipspouse.ToString("#,###,###,###").ToString();
            this.txt_repaymenttaxusedself_ly.Text = objRestrictionofReliefs.repaymenttaxusedself.ToString("#,###,###,###").ToString();
            this.txt_repaymenttaxusedspouse_ly.Text = objRestrictionofReliefs.repaymenttaxusedspouse.ToString("#,###,###,###").ToString();
            this.txt_repaytaxreflossextself_ly.Text = objRestrictionofReliefs.repaytaxreflossextself.ToString("#,###,###,###").ToString();
            this.txt_repaytaxreflossextspouse_ly.Text = objRestrictionofReliefs.repaytaxreflossextspouse.ToString("#,###,###,###").ToString();
            this.txt_repaytaxreflossself_ly.Text = objRestrictionofReliefs.repaytaxreflossself.ToString("#,###,###,###").ToString();
            this.txt_repaytaxreflossspouse_ly.Text = objRestrictionofReliefs.repaytaxreflossspouse.ToString("#,###,###,###").ToString();
            // The rfflp and rfoffshore lines run as six pairs whose names differ only in gain or
            // payt and in the digits 20 or 23. Each box reads the property with exactly its own
            // stem, so a miscopied digit would quietly show the wrong figure.
            this.txt_rfflpgaintax23self_ly.Text = objRestrictionofReliefs.rfflpgaintax23self.ToString("#,###,###,###").ToString();
            this.txt_rfflpgaintax23spouse_ly.Text = objRestrictionofReliefs.rfflpgaintax23spouse.ToString("#,###,###,###").ToString();
            this.txt_rfflppayttax20self_ly.Text = objRestrictionofReliefs.rfflppayttax20self.ToString("#,###,###,###").ToString();
            this.txt_rfflppayttax20spouse_ly.Text = objRestrictionofReliefs.rfflppayttax20spouse.ToString("#,###,###,###").ToString();
            this.txt_rfflppayttax23self_ly.Text = objRestrictionofReliefs.rfflppayttax23self.ToString("#,###,###,###").ToString();
            this.txt_rfflppayttax23spouse_ly.Text = objRestrictionofReliefs.rfflppayttax23spouse.ToString("#,###,###,###").ToString();
            this.txt_rfoffshoregaintax23self_ly.Text = objRestrictionofReliefs.rfoffshoregaintax23self.ToString("#,###,###,###").ToString();
            this.txt_rfoffshoregaintax23spouse_ly.Text = objRestrictionofReliefs.rfoffshoregaintax23spouse.ToString("#,###,###,###").ToString();
            this.txt_rfoffshorepayttax20self_ly.Text = objRestrictionofReliefs.rfoffshorepayttax20self.ToString("#,###,###,###").ToString();
            this.txt_rfoffshorepayttax20spouse_ly.Text = objRestrictionofReliefs.rfoffshorepayttax20spouse.ToString("#,###,###,###").ToString();
            this.txt_rfoffshorepayttax23self_ly.Text = objRestrictionofReliefs.rfoffshorepayttax23self.ToString("#,###,###,###").ToString();
            this.txt_rfoffshorepayttax23spouse_ly.Text = objRestrictionofReliefs.rfoffshorepayttax23spouse.ToString("#,###,###,###").ToString();
            // Three ring-fence DIRT pairs are kept apart: ringfencedirt here, ringfenceeudirt
            // next, and ringfencedirtsec256 further down. Each has its own boxes.
            this.txt_ringfencedirtself_ly.Text = objRestrictionofReliefs.ringfencedirtself.ToString("#,###,###,###").ToString();
            this.txt_ringfencedirtspouse_ly.Text = objRestrictionofReliefs.ringfencedirtspouse.ToString("#,###,###,###").ToString();
            this.txt_ringfenceeudirtself_ly.Text = objRestrictionofReliefs.ringfenceeudirtself.ToString("#,###,###,###").ToString();
            this.txt_ringfenceeudirtspouse_ly.Text = objRestrictionofReliefs.ringfenceeudirtspouse.ToString("#,###,###,###").ToString();
            this.txt_sigbuildingself_ly.Text = objRestrictionofReliefs.sigbuildingself.ToString("#,###,###,###").ToString();
            this.txt_sigbuildingspouse_ly.Text = objRestrictionofReliefs.sigbuildingspouse.ToString("#,###,###,###").ToString();
            this.txt_stallionfeeusedself_ly.Text = objRestrictionofReliefs.stallionfeeusedself.ToString("#,###,###,###").ToString();
            this.txt_stallionfeeusedspouse_ly.Text = objRestrictionofReliefs.stallionfeeusedspouse.ToString("#,###,###,###").ToString();
            this.txt_recalculatedincomeself_ly.Text = objRestrictionofReliefs.recalculatedincomeself.ToString("#,###,###,###").ToString();
            this.txt_recalculatedincomespouse_ly.Text = objRestrictionofReliefs.recalculatedincomespouse.ToString("#,###,###,###").ToString();
            // In the current year, the taxable-income Leave handler copies
            // txt_taxableincomeself_cy into txt_tcomputationself_cy. Here both previous-year boxes
            // load from their own properties, taxableincomeself and tcomputationself, so the two
            // "_ly" boxes can show different amounts.
            this.txt_taxableincomeself_ly.Text = objRestrictionofReliefs.taxableincomeself.ToString("#,###,###,###").ToString();
            this.txt_taxableincomespouse_ly.Text = objRestrictionofReliefs.taxableincomespouse.ToString("#,###,###,###").ToString();
            this.txt_taxingtradeusedself_ly.Text = objRestrictionofReliefs.taxingtradeusedself.ToString("#,###,###,###").ToString();
            this.txt_taxingtradeusedspouse_ly.Text = objRestrictionofReliefs.taxingtradeusedspouse.ToString("#,###,###,###").ToString();
            this.txt_taxliabsect485self_ly.Text = objRestrictionofReliefs.taxliabsect485self.ToString("#,###,###,###").ToString();
            this.txt_taxliabsect485spouse_ly.Text = objRestrictionofReliefs.taxliabsect485spouse.ToString("#,###,###,###").ToString();
            // tcomputation is loaded straight from the record. It does not come from the
            // taxable-income boxes filled a few lines above.
            this.txt_tcomputationself_ly.Text = objRestrictionofReliefs.tcomputationself.ToString("#,###,###,###").ToString();
            this.txt_tcomputationspouse_ly.Text = objRestrictionofReliefs.tcomputationspouse.ToString("#,###,###,###").ToString();
            this.txt_templebaracccapallself_ly.Text = objRestrictionofReliefs.templebaracccapallself.ToString("#,###,###,###").ToString();
            this.txt_templebaracccapallspouse_ly.Text = objRestrictionofReliefs.templebaracccapallspouse.ToString("#,###,###,###").ToString();
            this.txt_templebarcapallself_ly.Text = objRestrictionofReliefs.templebarcapallself.ToString("#,###,###,###").ToString();
            this.txt_templebarcapallspouse_ly.Text = objRestrictionofReliefs.templebarcapallspouse.ToString("#,###,###,###").ToString();
            this.txt_templebardblrentself_ly.Text = objRestrictionofReliefs.templebardblrentself.ToString("#,###,###,###").ToString();
            this.txt_templebardblrentspouse_ly.Text = objRestrictionofReliefs.templebardblrentspouse.ToString("#,###,###,###").ToString();
            // The spouse box on the next line is spelled terminallosssspouse, but it reads the
            // property terminallossspouse. Use the names exactly as they stand.
            this.txt_terminallosssself_ly.Text = objRestrictionofReliefs.terminallosssself.ToString("#,###,###,###").ToString();
            this.txt_terminallosssspouse_ly.Text = objRestrictionofReliefs.terminallossspouse.ToString("#,###,###,###").ToString();
            this.txt_thirdlevelself_ly.Text = objRestrictionofReliefs.thirdlevelself.ToString("#,###,###,###").ToString();
            this.txt_thirdlevelspouse_ly.Text = objRestrictionofReliefs.thirdlevelspouse.ToString("#,###,###,###").ToString();
            // The current-year threshold is written by CalculatrThresholdamount only when its
            // result is positive and finite. The previous-year box instead always gets the stored
            // value, formatted like the other "_ly" boxes.
            this.txt_thresholdamtringfenceself_ly.Text = objRestrictionofReliefs.thresholdamtringfenceself.ToString("#,###,###,###").ToString();
            this.txt_thresholdamtringfencespouse_ly.Text = objRestrictionofReliefs.thresholdamtringfencespouse.ToString("#,###,###,###").ToString();
            // The total capital allowances used is written to two boxes per person, here and again
            // under the txt_caltotalcapallused names. Both boxes show the same stored value, so
            // neither one is recalculated on this form.
            this.txt_totalcapallusedself_ly.Text = objRestrictionofReliefs.totalcapallusedself.ToString("#,###,###,###").ToString();
            // This is the spouse half of the first copy of the capital-allowance total. The two
            // txt_caltotalcapallused lines that follow repeat the same properties.
            this.txt_totalcapallusedspouse_ly.Text = objRestrictionofReliefs.totalcapallusedspouse.ToString("#,###,###,###").ToString();
            this.txt_caltotalcapallusedself_ly.Text = objRestrictionofReliefs.totalcapallusedself.ToString("#,###,###,###").ToString();
            this.txt_caltotalcapallusedspouse_ly.Text = objRestrictionofReliefs.totalcapallusedspouse.ToString("#,###,###,###").ToString();
            // The ring-fence total is also duplicated, into the txt_totalringfence and
            // txt_caltotalringfence boxes. Both come from the same stored value.
            this.txt_totalringfenceself_ly.Text = objRestrictionofReliefs.totalringfenceself.ToString("#,###,###,###").ToString();
            this.txt_totalringfencespouse_ly.Text = objRestrictionofReliefs.totalringfencespouse.ToString("#,###,###,###").ToString();
            this.txt_caltotalringfenceself_ly.Text = objRestrictionofReliefs.totalringfenceself.ToString("#,###,###,###").ToString();
            this.txt_caltotalringfencespouse_ly.Text = objRestrictionofReliefs.totalringfencespouse.ToString("#,###,###,###").ToString();
            // The townrenew and urbrenew pairs that run to the woodland lines each map one box to
            // one property. Only urbrenewcapallused carries "used" in its name, and the box names
            // follow that exactly.
            this.txt_townrenewacccapallself_ly.Text = objRestrictionofReliefs.townrenewacccapallself.ToString("#,###,###,###").ToString();
            this.txt_townrenewacccapallspouse_ly.Text = objRestrictionofReliefs.townrenewacccapallspouse.ToString("#,###,###,###").ToString();
            this.txt_townrenewcapallself_ly.Text = objRestrictionofReliefs.townrenewcapallself.ToString("#,###,###,###").ToString();
            this.txt_townrenewcapallspouse_ly.Text = objRestrictionofReliefs.townrenewcapallspouse.ToString("#,###,###,###").ToString();
            this.txt_urbrenewacccapallself_ly.Text = objRestrictionofReliefs.urbrenewacccapallself.ToString("#,###,###,###").ToString();
            this.txt_urbrenewacccapallspouse_ly.Text = objRestrictionofReliefs.urbrenewacccapallspouse.ToString("#,###,###,###").ToString();
            this.txt_urbrenewcapallusedself_ly.Text = objRestrictionofReliefs.urbrenewcapallusedself.ToString("#,###,###,###").ToString();
            this.txt_urbrenewcapallusedspouse_ly.Text = objRestrictionofReliefs.urbrenewcapallusedspouse.ToString("#,###,###,###").ToString();
            this.txt_urbrenewdblrentallself_ly.Text = objRestrictionofReliefs.urbrenewdblrentallself.ToString("#,###,###,###").ToString();
            this.txt_urbrenewdblrentallspouse_ly.Text = objRestrictionofReliefs.urbrenewdblrentallspouse.ToString("#,###,###,###").ToString();
            this.txt_woodlandfeeusedself_ly.Text = objRestrictionofReliefs.woodlandfeeusedself.ToString("#,###,###,###").ToString();
            this.txt_woodlandfeeusedspouse_ly.Text = objRestrictionofReliefs.woodlandfeeusedspouse.ToString("#,###,###,###").ToString();
            // The current-year max relief Leave handler copies txt_maxreliefallowself_cy into
            // txt_ycomputationself_cy. Here ycomputationself is loaded from its own property, so
            // it need not equal the max relief box filled earlier.
            this.txt_ycomputationself_ly.Text = objRestrictionofReliefs.ycomputationself.ToString("#,###,###,###").ToString();
            this.txt_ycomputationspouse_ly.Text = objRestrictionofReliefs.ycomputationspouse.ToString("#,###,###,###").ToString();
            // This is the only figure without a self/spouse pair and without the "_ly" suffix on
            // its box. A single joint amount is written to it from the previous-year record.
            this.txt_jointtaxableinc.Text = objRestrictionofReliefs.jointtaxableinc.ToString("#,###,###,###").ToString();
            // The wdaspecialpall and baspecialball pairs sit apart from the other wda and ba
            // groups but follow the same one-box-per-property mapping.
            this.txt_wdaspecialpallself_ly.Text = objRestrictionofReliefs.wdaspecialpallself.ToString("#,###,###,###").ToString();
            this.txt_wdaspecialpallspouse_ly.Text = objRestrictionofReliefs.wdaspecialpallspouse.ToString("#,###,###,###").ToString();
            this.txt_baspecialballself_ly.Text = objRestrictionofReliefs.baspecialballself.ToString("#,###,###,###").ToString();
            this.txt_baspecialballspouse_ly.Text = objRestrictionofReliefs.baspecialballspouse.ToString("#,###,###,###").ToString();
            // The sec256 ring-fence pair is distinct from the ringfencedirt pair filled earlier.
            // It has its own property and its own box.
            this.txt_ringfencedirtsec256self_ly.Text = objRestrictionofReliefs.ringfencedirtsec256self.ToString("#,###,###,###").ToString();
            this.txt_ringfencedirtsec256spouse_ly.Text = objRestrictionofReliefs.ringfencedirtsec256spouse.ToString("#,###,###,###").ToString();
            // The wdaindbuildingused pair has no ba-prefixed counterpart among the lines of this
            // method.
            this.txt_wdaindbuildingusedself_ly.Text = objRestrictionofReliefs.wdaindbuildingusedself.ToString("#,###,###,###").ToString();
            this.txt_wdaindbuildingusedspouse_ly.Text = objRestrictionofReliefs.wdaindbuildingusedspouse.ToString("#,###,###,###").ToString();
            // The lines from here to the relintpdaqcomp pair use tab indentation and omit the
            // space before '='. Behaviour is unchanged, and they use the same blank-on-zero format
            // as above.
            this.txt_bahotelusedself_ly.Text = objRestrictionofReliefs.bahotelusedself.ToString("#,###,###,###").ToString();                                   
		    this.txt_bahotelusedspouse_ly.Text = objRestrictionofReliefs.bahotelusedspouse.ToString("#,###,###,###").ToString();                             
			// The ba group runs through the holidaycamp pair. Each line reads the property of the
			// same name as its box, with "self" or "spouse" at the end.
			this.txt_banursinghomeusedself_ly.Text = objRestrictionofReliefs.banursinghomeusedself.ToString("#,###,###,###").ToString();
			this.txt_banursinghomeusedspouse_ly.Text= objRestrictionofReliefs.banursinghomeusedspouse.ToString("#,###,###,###").ToString();	
			this.txt_baresidunitusedself_ly.Text= objRestrictionofReliefs.baresidunitusedself.ToString("#,###,###,###").ToString();				
			this.txt_baresidunitusedspouse_ly.Text= objRestrictionofReliefs.baresidunitusedspouse.ToString("#,###,###,###").ToString();			
			this.txt_baconvalhomeusedself_ly.Text= objRestrictionofReliefs.baconvalhomeusedself.ToString("#,###,###,###").ToString();				
			this.txt_baconvalhomeusedspouse_ly.Text= objRestrictionofReliefs.baconvalhomeusedspouse.ToString("#,###,###,###").ToString();			
			this.txt_bahospitalusedself_ly.Text = objRestrictionofReliefs.bahospitalusedself.ToString("#,###,###,###").ToString();					
			this.txt_bahospitalusedspouse_ly.Text= objRestrictionofReliefs.bahospitalusedspouse.ToString("#,###,###,###").ToString();			
			this.txt_basportinjclinusedself_ly.Text= objRestrictionofReliefs.basportinjclinusedself.ToString("#,###,###,###").ToString();		
			this.txt_basportinjclinusedspouse_ly.Text= objRestrictionofReliefs.basportinjclinusedspouse.ToString("#,###,###,###").ToString();	
			this.txt_bamentalcareusedself_ly.Text= objRestrictionofReliefs.bamentalcareusedself.ToString("#,###,###,###").ToString();				
			this.txt_bamentalcareusedspouse_ly.Text= objRestrictionofReliefs.bamentalcareusedspouse.ToString("#,###,###,###").ToString();			
			this.txt_baholidaycampusedself_ly.Text= objRestrictionofReliefs.baholidaycampusedself.ToString("#,###,###,###").ToString();		
			this.txt_baholidaycampusedspouse_ly.Text= objRestrictionofReliefs.baholidaycampusedspouse.ToString("#,###,###,###").ToString();	
			// relintpdaqcomp is a third property pair, separate from relintpdaqcompext and
			// relintpdaqpship filled earlier. All three sets of boxes stay independent.
			this.txt_relintpdaqcompself_ly.Text= objRestrictionofReliefs.relintpdaqcompself.ToString("#,###,###,###").ToString();				
			this.txt_relintpdaqcompspouse_ly.Text= objRestrictionofReliefs.relintpdaqcompspouse.ToString("#,###,###,###").ToString();
            // Unlike every other box, this pattern ends in "##0", so a zero amount shows as "0"
            // rather than an empty box. For example, 0 gives "0" and 2500 gives "2,500". Switching
            // to the common pattern would make a zero here display blank.
            this.txt_empinvestrelself_ly.Text = objRestrictionofReliefs.empinvestrelself.ToString("#,###,###,##0").ToString();
            // The spouse box uses the same "##0" ending as the self box, so a zero shows as "0" in
            // both columns.
            this.txt_empinvestrelspouse_ly.Text = objRestrictionofReliefs.empinvestrelspouse.ToString("#,###,###,##0").ToString();            

            // Clears the working record once all boxes are filled. After this point the displayed
            // previous-year values live only in the text boxes. Code that runs after this method
            // must not read them back from objRestrictionofReliefs.
            objRestrictionofReliefs.InitDatabaseField();
        }
    }
}
