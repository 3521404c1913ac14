/*
 * Loads one restriction-of-reliefs record from the business layer and shows its amounts on this
 * form. GetData asks objRestrictionofReliefsDBL for the record matching the client and tax year
 * held in BriteRel, then stores the result in objRestrictionofReliefs. It then copies each amount
 * into a text box whose name mirrors the property name. Most amounts come as a self and spouse
 * pair. Every amount passes through the same whole-number pattern with digit grouping. Each box
 * receives formatted text rather than a link to the record, so only a later call to GetData
 * refreshes what it shows.
 */
using System.Windows.Forms;
using PT_BusinessLayer;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList;
using ICSharpCode.SharpZipLib.Zip;
using System.IdentityModel.Tokens.Jwt;
using Microsoft.Identity.Client;
using Newtonsoft.Json;
using System.Security.Cryptography;


namespace Personal_TAX
{
    public partial class frmRestrictionOfReliefs2011 :frm_Master
    {
        /// <summary>
        /// Takes no arguments and returns nothing. Its only effects are the replaced
        /// objRestrictionofReliefs field and the new Text of every box listed below. The steps run
        /// strictly from top to bottom, with one assignment per box, and nothing is caught. An
        /// exception from the fetch or from any property read therefore ends the method partway and
        /// passes to the caller. Calling it again fetches afresh and overwrites every box,
        /// including any text typed into one since the last load.
        /// </summary>
        public void GetData() {
            // The record is chosen by client, tax-year ID and tax year from BriteRel, so
            // those must be set before this runs. The result is kept in objRestrictionofReliefs
            // for later use by the form. If the fetch returns null, the first property read below
            // throws a NullReferenceException and the boxes after that point keep their old text.
            objRestrictionofReliefs = objRestrictionofReliefsDBL.FetchRestrictionofReliefsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // Each amount becomes text through the custom pattern "#,###,###,##0". The final 0
            // makes a zero value show as "0" rather than nothing. The commas between placeholders
            // ask for digit grouping, and there are no decimal places. For example, 1234567 gives
            // "1,234,567", 0 gives "0" and -1500 gives "-1,500". A fractional value such as 1234.6
            // is rounded to "1,235". Digits beyond the pattern's width are still printed, so
            // 12345678901 shows as "12,345,678,901".
            txt_adjustedincomeself_cy.Text = objRestrictionofReliefs.adjustedincomeself.ToString("#,###,###,##0").ToString();
            // The second ToString acts on a string that is already formatted and returns that same
            // text, so the pattern alone decides what reaches the box. No format provider is
            // passed, so the group separator comes from the current culture of the running thread.
            // Under a culture that groups with a full stop, 1234567 appears as "1.234.567".
            txt_adjustedincomespouse_cy.Text = objRestrictionofReliefs.adjustedincomespouse.ToString("#,###,###,##0").ToString();
            // Because the text now holds group separators, any code that reads these boxes back as
            // numbers has to allow thousands separators in the same culture. A plain integer parse
            // of "1,234" fails, while a parse that permits thousands separators gives 1234.
            txt_aggspecifiedreliefself_cy.Text = objRestrictionofReliefs.aggspecifiedreliefself.ToString("#,###,###,##0").ToString();
            txt_aggspecifiedreliefspouse_cy.Text = objRestrictionofReliefs.aggspecifiedreliefspouse.ToString("#,###,###,##0").ToString();
            // Setting Text on a control raises its TextChanged event whenever the new text differs
            // from the old, and that happens before the next assignment runs. Any handler wired to
            // one of these boxes therefore runs while the boxes further down still hold the values
            // from the previous load.
            txt_wdaconvalhomeusedself_cy.Text = objRestrictionofReliefs.wdaconvalhomeusedself.ToString("#,###,###,##0").ToString();
            txt_wdaconvalhomeusedspouse_cy.Text = objRestrictionofReliefs.wdaconvalhomeusedspouse.ToString("#,###,###,##0").ToString();
            txt_wdaholidaycampusedself_cy.Text = objRestrictionofReliefs.wdaholidaycampusedself.ToString("#,###,###,##0").ToString();
            txt_wdaholidaycampusedspouse_cy.Text = objRestrictionofReliefs.wdaholidaycampusedspouse.ToString("#,###,###,##0").ToString();
            txt_wdahospitalusedself_cy.Text = objRestrictionofReliefs.wdahospitalusedself.ToString("#,###,###,##0").ToString();
            txt_wdahospitalusedspouse_cy.Text = objRestrictionofReliefs.wdahospitalusedspouse.ToString("#,###,###,##0").ToString();
            txt_wdahotelusedself_cy.Text = objRestrictionofReliefs.wdahotelusedself.ToString("#,###,###,##0").ToString();
            txt_wdahotelusedspouse_cy.Text = objRestrictionofReliefs.wdahotelusedspouse.ToString("#,###,###,##0").ToString();
            txt_wdamentalcareusedself_cy.Text = objRestrictionofReliefs.wdamentalcareusedself.ToString("#,###,###,##0").ToString();
            txt_wdamentalcareusedspouse_cy.Text = objRestrictionofReliefs.wdamentalcareusedspouse.ToString("#,###,###,##0").ToString();
            txt_wdanursinghomeusedself_cy.Text = objRestrictionofReliefs.wdanursinghomeusedself.ToString("#,###,###,##0").ToString();
            txt_wdanursinghomeusedspouse_cy.Text = objRestrictionofReliefs.wdanursinghomeusedspouse.ToString("#,###,###,##0").ToString();
            txt_wdaresidunitusedself_cy.Text = objRestrictionofReliefs.wdaresidunitusedself.ToString("#,###,###,##0").ToString();
            txt_wdaresidunitusedspouse_cy.Text = objRestrictionofReliefs.wdaresidunitusedspouse.ToString("#,###,###,##0").ToString();
            txt_wdasportinjclinusedself_cy.Text = objRestrictionofReliefs.wdasportinjclinusedself.ToString("#,###,###,##0").ToString();
            txt_wdasportinjclinusedspouse_cy.Text = objRestrictionofReliefs.wdasportinjclinusedspouse.ToString("#,###,###,##0").ToString();
            // Within every pair below, the self value is written before the spouse value. Each box
            // name repeats its property name with a txt_ prefix and a _cy suffix. A box can
            // therefore be traced to its source by searching for the property name.
            txt_besreliefself_cy.Text = objRestrictionofReliefs.besreliefself.ToString("#,###,###,##0").ToString();
            txt_besreliefspouse_cy.Text = objRestrictionofReliefs.besreliefspouse.ToString("#,###,###,##0").ToString();
            txt_carparkcapallself_cy.Text = objRestrictionofReliefs.carparkcapallself.ToString("#,###,###,##0").ToString();
            txt_carparkcapallspouse_cy.Text = objRestrictionofReliefs.carparkcapallspouse.ToString("#,###,###,##0").ToString();
            txt_carryfwdexcessrelself_cy.Text = objRestrictionofReliefs.carryfwdexcessrelself.ToString("#,###,###,##0").ToString();
            txt_carryfwdexcessrelspouse_cy.Text = objRestrictionofReliefs.carryfwdexcessrelspouse.ToString("#,###,###,##0").ToString();
            txt_carryfwdlossself_cy.Text = objRestrictionofReliefs.carryfwdlossself.ToString("#,###,###,##0").ToString();
            txt_carryfwdlossspouse_cy.Text = objRestrictionofReliefs.carryfwdlossspouse.ToString("#,###,###,##0").ToString();
            txt_childcareself_cy.Text = objRestrictionofReliefs.childcareself.ToString("#,###,###,##0").ToString();
            txt_childcarespouse_cy.Text = objRestrictionofReliefs.childcarespouse.ToString("#,###,###,##0").ToString();
            txt_clawbackreliefself_cy.Text = objRestrictionofReliefs.clawbackreliefself.ToString("#,###,###,##0").ToString();
            txt_clawbackreliefspouse_cy.Text = objRestrictionofReliefs.clawbackreliefspouse.ToString("#,###,###,##0").ToString();
            txt_custhsecapallself_cy.Text = objRestrictionofReliefs.custhsecapallself.ToString("#,###,###,##0").ToString();
            txt_custhsecapallspouse_cy.Text = objRestrictionofReliefs.custhsecapallspouse.ToString("#,###,###,##0").ToString();
            txt_custhsedblrentself_cy.Text = objRestrictionofReliefs.custhsedblrentself.ToString("#,###,###,##0").ToString();
            txt_custhsedblrentspouse_cy.Text = objRestrictionofReliefs.custhsedblrentspouse.ToString("#,###,###,##0").ToString();
            txt_donatapprovbodiesself_cy.Text = objRestrictionofReliefs.donatapprovbodiesself.ToString("#,###,###,##0").ToString();
            txt_donatapprovbodiesspouse_cy.Text = objRestrictionofReliefs.donatapprovbodiesspouse.ToString("#,###,###,##0").ToString();
            txt_donatsportself_cy.Text = objRestrictionofReliefs.donatsportself.ToString("#,###,###,##0").ToString();
            txt_donatsportspouse_cy.Text = objRestrictionofReliefs.donatsportspouse.ToString("#,###,###,##0").ToString();
            txt_entareacapallself_cy.Text = objRestrictionofReliefs.entareacapallself.ToString("#,###,###,##0").ToString();
            txt_entareacapallspouse_cy.Text = objRestrictionofReliefs.entareacapallspouse.ToString("#,###,###,##0").ToString();
            txt_exbookusedself_cy.Text = objRestrictionofReliefs.exbookusedself.ToString("#,###,###,##0").ToString();
            txt_exbookusedspouse_cy.Text = objRestrictionofReliefs.exbookusedspouse.ToString("#,###,###,##0").ToString();
            txt_exincpatentusedself_cy.Text = objRestrictionofReliefs.exincpatentusedself.ToString("#,###,###,##0").ToString();
            txt_exincpatentusedspouse_cy.Text = objRestrictionofReliefs.exincpatentusedspouse.ToString("#,###,###,##0").ToString();
            // The sec143 pair and the plain exminingused pair that follows read two different
            // properties into two different boxes. Their names differ only by the inserted sec143,
            // so edits to one must not be copied onto the other.
            txt_exminingusedsec143self_cy.Text = objRestrictionofReliefs.exminingusedsec143self.ToString("#,###,###,##0").ToString();
            txt_exminingusedsec143spouse_cy.Text = objRestrictionofReliefs.exminingusedsec143spouse.ToString("#,###,###,##0").ToString();
            txt_exminingusedself_cy.Text = objRestrictionofReliefs.exminingusedself.ToString("#,###,###,##0").ToString();
            txt_exminingusedspouse_cy.Text = objRestrictionofReliefs.exminingusedspouse.ToString("#,###,###,##0").ToString();
            txt_exmusicalusedself_cy.Text = objRestrictionofReliefs.exmusicalusedself.ToString("#,###,###,##0").ToString();
            txt_exmusicalusedspouse_cy.Text = objRestrictionofReliefs.exmusicalusedspouse.ToString("#,###,###,##0").ToString();
            txt_expaintingusedself_cy.Text = objRestrictionofReliefs.expaintingusedself.ToString("#,###,###,##0").ToString();
            txt_expaintingusedspouse_cy.Text = objRestrictionofReliefs.expaintingusedspouse.ToString("#,###,###,##0").ToString();
            txt_expatentusedself_cy.Text = objRestrictionofReliefs.expatentusedself.ToString("#,###,###,##0").ToString();
            txt_expatentusedspouse_cy.Text = objRestrictionofReliefs.expatentusedspouse.ToString("#,###,###,##0").ToString();
            txt_explayusedself_cy.Text = objRestrictionofReliefs.explayusedself.ToString("#,###,###,##0").ToString();
            txt_explayusedspouse_cy.Text = objRestrictionofReliefs.explayusedspouse.ToString("#,###,###,##0").ToString();
            txt_exprofwoodlandusedself_cy.Text = objRestrictionofReliefs.exprofwoodlandusedself.ToString("#,###,###,##0").ToString();
            txt_exprofwoodlandusedspouse_cy.Text = objRestrictionofReliefs.exprofwoodlandusedspouse.ToString("#,###,###,##0").ToString();
            txt_exsculptureusedself_cy.Text = objRestrictionofReliefs.exsculptureusedself.ToString("#,###,###,##0").ToString();
            txt_exsculptureusedspouse_cy.Text = objRestrictionofReliefs.exsculptureusedspouse.ToString("#,###,###,##0").ToString();
            txt_greyhoundfeeusedself_cy.Text = objRestrictionofReliefs.greyhoundfeeusedself.ToString("#,###,###,##0").ToString();
            txt_greyhoundfeeusedspouse_cy.Text = objRestrictionofReliefs.greyhoundfeeusedspouse.ToString("#,###,###,##0").ToString();
            // The pattern is passed to each property's own ToString, so every property read here
            // has to be a type with a ToString(string) overload, such as int, decimal or double.
            // Changing one to a nullable numeric type would stop that line compiling, because
            // Nullable<T> exposes only the parameterless ToString.
            txt_investfilmself_cy.Text = objRestrictionofReliefs.investfilmself.ToString("#,###,###,##0").ToString();
            txt_investfilmspouse_cy.Text = objRestrictionofReliefs.investfilmspouse.ToString("#,###,###,##0").ToString();
            txt_lessorsreliefself_cy.Text = objRestrictionofReliefs.lessorsreliefself.ToString("#,###,###,##0").ToString();
            txt_lessorsreliefspouse_cy.Text = objRestrictionofReliefs.lessorsreliefspouse.ToString("#,###,###,##0").ToString();
            // The maximum-relief figures are shown exactly as the fetched record holds them.
            // Nothing in this method recalculates them or compares them with the individual
            // reliefs above, so a value that looks inconsistent on screen comes from the record,
            // not from this code.
            txt_maxreliefallowself_cy.Text = objRestrictionofReliefs.maxreliefallowself.ToString("#,###,###,##0").ToString();
            txt_maxreliefallowspouse_cy.Text = objRestrictionofReliefs.maxreliefallowspouse.ToString("#,###,###,##0").ToString();
            txt_midshannonacccapallself_cy.Text = objRestrictionofReliefs.midshannonacccapallself.ToString("#,###,###,##0").ToString();
            txt_midshannonacccapallspouse_cy.Text = objRestrictionofReliefs.midshannonacccapallspouse.ToString("#,###,###,##0").ToString();
            txt_midshannoncapallself_cy.Text = objRestrictionofReliefs.midshannoncapallself.ToString("#,###,###,##0").ToString();
            txt_midshannoncapallspouse_cy.Text = objRestrictionofReliefs.midshannoncapallspouse.ToString("#,###,###,##0").ToString();
            txt_otherurbandblrentself_cy.Text = objRestrictionofReliefs.otherurbandblrentself.ToString("#,###,###,##0").ToString();
            txt_otherurbandblrentspouse_cy.Text = objRestrictionofReliefs.otherurbandblrentspouse.ToString("#,###,###,##0").ToString();
            txt_otherurbanrenewalself_cy.Text = objRestrictionofReliefs.otherurbanrenewalself.ToString("#,###,###,##0").ToString();
            txt_otherurbanrenewalspouse_cy.Text = objRestrictionofReliefs.otherurbanrenewalspouse.ToString("#,###,###,##0").ToString();
            txt_overshopcapallself_cy.Text = objRestrictionofReliefs.overshopcapallself.ToString("#,###,###,##0").ToString();
            txt_overshopcapallspouse_cy.Text = objRestrictionofReliefs.overshopcapallspouse.ToString("#,###,###,##0").ToString();
            txt_parkridefaccapallself_cy.Text = objRestrictionofReliefs.parkridefaccapallself.ToString("#,###,###,##0").ToString();
            txt_parkridefaccapallspouse_cy.Text = objRestrictionofReliefs.parkridefaccapallspouse.ToString("#,###,###,##0").ToString();
            txt_parkrideschcapallself_cy.Text = objRestrictionofReliefs.parkrideschcapallself.ToString("#,###,###,##0").ToString();
            txt_parkrideschcapallspouse_cy.Text = objRestrictionofReliefs.parkrideschcapallspouse.ToString("#,###,###,##0").ToString();
            txt_qualareasacccapallself_cy.Text = objRestrictionofReliefs.qualareasacccapallself.ToString("#,###,###,##0").ToString();
            txt_qualareasacccapallspouse_cy.Text = objRestrictionofReliefs.qualareasacccapallspouse.ToString("#,###,###,##0").ToString();
            txt_qualresacccapallself_cy.Text = objRestrictionofReliefs.qualresacccapallself.ToString("#,###,###,##0").ToString();
            txt_qualresacccapallspouse_cy.Text = objRestrictionofReliefs.qualresacccapallspouse.ToString("#,###,###,##0").ToString();
            txt_qualrescapallself_cy.Text = objRestrictionofReliefs.qualrescapallself.ToString("#,###,###,##0").ToString();
            txt_qualrescapallspouse_cy.Text = objRestrictionofReliefs.qualrescapallspouse.ToString("#,###,###,##0").ToString();
            txt_qualresdblrentallself_cy.Text = objRestrictionofReliefs.qualresdblrentallself.ToString("#,###,###,##0").ToString();
            txt_qualresdblrentallspouse_cy.Text = objRestrictionofReliefs.qualresdblrentallspouse.ToString("#,###,###,##0").ToString();
            txt_qualruralacccapallself_cy.Text = objRestrictionofReliefs.qualruralacccapallself.ToString("#,###,###,##0").ToString();
            txt_qualruralacccapallspouse_cy.Text = objRestrictionofReliefs.qualruralacccapallspouse.ToString("#,###,###,##0").ToString();
            txt_qualruralcapallself_cy.Text = objRestrictionofReliefs.qualruralcapallself.ToString("#,###,###,##0").ToString();
            txt_qualruralcapallspouse_cy.Text = objRestrictionofReliefs.qualruralcapallspouse.ToString("#,###,###,##0").ToString();
            // recalctaxableincome is a separate property from recalculatedincome and from
            // taxableincome, which appear further down. Each of the three feeds its own pair of
            // boxes, so their names must be matched in full when tracing a figure.
            txt_recalctaxableincomeself_cy.Text = objRestrictionofReliefs.recalctaxableincomeself.ToString("#,###,###,##0").ToString();
            txt_recalctaxableincomespouse_cy.Text = objRestrictionofReliefs.recalctaxableincomespouse.ToString("#,###,###,##0").ToString();
            txt_reliefcaseivlossself_cy.Text = objRestrictionofReliefs.reliefcaseivlossself.ToString("#,###,###,##0").ToString();
            txt_reliefcaseivlossspouse_cy.Text = objRestrictionofReliefs.reliefcaseivlossspouse.ToString("#,###,###,##0").ToString();
            txt_reliefcasevlossself_cy.Text = objRestrictionofReliefs.reliefcasevlossself.ToString("#,###,###,##0").ToString();
            txt_reliefcasevlossspouse_cy.Text = objRestrictionofReliefs.reliefcasevlossspouse.ToString("#,###,###,##0").ToString();
            // Three related property families are read here and further down: relintpdaqcompext,
            // relintpdaqpship, and a plain relintpdaqcomp near the end. Each has its own pair of
            // boxes, and the names differ only by the last part before self or spouse.
            txt_relintpdaqcompextself_cy.Text = objRestrictionofReliefs.relintpdaqcompextself.ToString("#,###,###,##0").ToString();
            txt_relintpdaqcompextspouse_cy.Text = objRestrictionofReliefs.relintpdaqcompextspouse.ToString("#,###,###,##0").ToString();
            txt_relintpdaqpshipself_cy.Text = objRestrictionofReliefs.relintpdaqpshipself.ToString("#,###,###,##0").ToString();
            txt_relintpdaqpshipspouse_cy.Text = objRestrictionofReliefs.relintpdaqpshipspouse.ToString("#,###,###,##0").ToString();
            txt_repaymenttaxusedself_cy.Text = objRestrictionofReliefs.repaymenttaxusedself.ToString("#,###,###,##0").ToString();
            txt_repaymenttaxusedspouse_cy.Text = objRestrictionofReliefs.repaymenttaxusedspouse.ToString("#,###,###,##0").ToString();
            txt_repaytaxreflossextself_cy.Text = objRestrictionofReliefs.repaytaxreflossextself.ToString("#,###,###,##0").ToString();
            txt_repaytaxreflossextspouse_cy.Text = objRestrictionofReliefs.repaytaxreflossextspouse.ToString("#,###,###,##0").ToString();
            txt_repaytaxreflossself_cy.Text = objRestrictionofReliefs.repaytaxreflossself.ToString("#,###,###,##0").ToString();
            txt_repaytaxreflossspouse_cy.Text = objRestrictionofReliefs.repaytaxreflossspouse.ToString("#,###,###,##0").ToString();
            // The rfflp and rfoffshore lines are twelve in all. They differ only by the gaintax or
            // payttax part and by the 20 or 23 in their names. Each line maps one property to the
            // box of the same name, so the digits and the middle word must agree on both sides of
            // the assignment.
            txt_rfflpgaintax23self_cy.Text = objRestrictionofReliefs.rfflpgaintax23self.ToString("#,###,###,##0").ToString();
            txt_rfflpgaintax23spouse_cy.Text = objRestrictionofReliefs.rfflpgaintax23spouse.ToString("#,###,###,##0").ToString();
            txt_rfflppayttax20self_cy.Text = objRestrictionofReliefs.rfflppayttax20self.ToString("#,###,###,##0").ToString();
            txt_rfflppayttax20spouse_cy.Text = objRestrictionofReliefs.rfflppayttax20spouse.ToString("#,###,###,##0").ToString();
            txt_rfflppayttax23self_cy.Text = objRestrictionofReliefs.rfflppayttax23self.ToString("#,###,###,##0").ToString();
            txt_rfflppayttax23spouse_cy.Text = objRestrictionofReliefs.rfflppayttax23spouse.ToString("#,###,###,##0").ToString();
            txt_rfoffshoregaintax23self_cy.Text = objRestrictionofReliefs.rfoffshoregaintax23self.ToString("#,###,###,##0").ToString();
            txt_rfoffshoregaintax23spouse_cy.Text = objRestrictionofReliefs.rfoffshoregaintax23spouse.ToString("#,###,###,##0").ToString();
            txt_rfoffshorepayttax20self_cy.Text = objRestrictionofReliefs.rfoffshorepayttax20self.ToString("#,###,###,##0").ToString();
            txt_rfoffshorepayttax20spouse_cy.Text = objRestrictionofReliefs.rfoffshorepayttax20spouse.ToString("#,###,###,##0").ToString();
            txt_rfoffshorepayttax23self_cy.Text = objRestrictionofReliefs.rfoffshorepayttax23self.ToString("#,###,###,##0").ToString();
            txt_rfoffshorepayttax23spouse_cy.Text = objRestrictionofReliefs.rfoffshorepayttax23spouse.ToString("#,###,###,##0").ToString();
            // ringfencedirt, ringfenceeudirt and the ringfencedirtsec256 pair further down are
            // three separate property pairs with three separate pairs of boxes, despite their
            // shared prefix.
            txt_ringfencedirtself_cy.Text = objRestrictionofReliefs.ringfencedirtself.ToString("#,###,###,##0").ToString();
            txt_ringfencedirtspouse_cy.Text = objRestrictionofReliefs.ringfencedirtspouse.ToString("#,###,###,##0").ToString();
            txt_ringfenceeudirtself_cy.Text = objRestrictionofReliefs.ringfenceeudirtself.ToString("#,###,###,##0").ToString();
            txt_ringfenceeudirtspouse_cy.Text = objRestrictionofReliefs.ringfenceeudirtspouse.ToString("#,###,###,##0").ToString();
            txt_sigbuildingself_cy.Text = objRestrictionofReliefs.sigbuildingself.ToString("#,###,###,##0").ToString();
            txt_sigbuildingspouse_cy.Text = objRestrictionofReliefs.sigbuildingspouse.ToString("#,###,###,##0").ToString();
            txt_stallionfeeusedself_cy.Text = objRestrictionofReliefs.stallionfeeusedself.ToString("#,###,###,##0").ToString();
            txt_stallionfeeusedspouse_cy.Text = objRestrictionofReliefs.stallionfeeusedspouse.ToString("#,###,###,##0").ToString();
            txt_taxableincomeself_cy.Text = objRestrictionofReliefs.taxableincomeself.ToString("#,###,###,##0").ToString();
            txt_taxableincomespouse_cy.Text = objRestrictionofReliefs.taxableincomespouse.ToString("#,###,###,##0").ToString();
            txt_taxingtradeusedself_cy.Text = objRestrictionofReliefs.taxingtradeusedself.ToString("#,###,###,##0").ToString();
            txt_taxingtradeusedspouse_cy.Text = objRestrictionofReliefs.taxingtradeusedspouse.ToString("#,###,###,##0").ToString();
            txt_taxliabsect485self_cy.Text = objRestrictionofReliefs.taxliabsect485self.ToString("#,###,###,##0").ToString();
            txt_taxliabsect485spouse_cy.Text = objRestrictionofReliefs.taxliabsect485spouse.ToString("#,###,###,##0").ToString();
            txt_tcomputationself_cy.Text = objRestrictionofReliefs.tcomputationself.ToString("#,###,###,##0").ToString();
            txt_tcomputationspouse_cy.Text = objRestrictionofReliefs.tcomputationspouse.ToString("#,###,###,##0").ToString();
            txt_templebaracccapallself_cy.Text = objRestrictionofReliefs.templebaracccapallself.ToString("#,###,###,##0").ToString();
            txt_templebaracccapallspouse_cy.Text = objRestrictionofReliefs.templebaracccapallspouse.ToString("#,###,###,##0").ToString();
            txt_templebarcapallself_cy.Text = objRestrictionofReliefs.templebarcapallself.ToString("#,###,###,##0").ToString();
            txt_templebarcapallspouse_cy.Text = objRestrictionofReliefs.templebarcapallspouse.ToString("#,###,###,##0").ToString();
            txt_templebardblrentself_cy.Text = objRestrictionofReliefs.templebardblrentself.ToString("#,###,###,##0").ToString();
            txt_templebardblrentspouse_cy.Text = objRestrictionofReliefs.templebardblrentspouse.ToString("#,###,###,##0").ToString();
            // The two boxes and the self property are spelled with one s more than the spouse
            // property terminallossspouse. A search or rename on this field has to cover both
            // spellings to reach the whole pair.
            txt_terminallosssself_cy.Text = objRestrictionofReliefs.terminallosssself.ToString("#,###,###,##0").ToString();
            txt_terminallosssspouse_cy.Text = objRestrictionofReliefs.terminallossspouse.ToString("#,###,###,##0").ToString();
            txt_thirdlevelself_cy.Text = objRestrictionofReliefs.thirdlevelself.ToString("#,###,###,##0").ToString();
            txt_thirdlevelspouse_cy.Text = objRestrictionofReliefs.thirdlevelspouse.ToString("#,###,###,##0").ToString();
            txt_thresholdamtringfenceself_cy.Text = objRestrictionofReliefs.thresholdamtringfenceself.ToString("#,###,###,##0").ToString();
            txt_thresholdamtringfencespouse_cy.Text = objRestrictionofReliefs.thresholdamtringfencespouse.ToString("#,###,###,##0").ToString();
            // Both scomputation boxes take totalcapallused, the same values the totalcapallused
            // boxes just below receive. The tcomputation and ycomputation boxes, by contrast, read
            // properties of their own names. After GetData the scomputation and totalcapallused
            // pairs show identical text, and changing the source of one pair changes what both
            // show.
            txt_scomputationself_cy.Text = objRestrictionofReliefs.totalcapallusedself.ToString("#,###,###,##0").ToString();
            txt_scomputationspouse_cy.Text = objRestrictionofReliefs.totalcapallusedspouse.ToString("#,###,###,##0").ToString();
            txt_totalcapallusedself_cy.Text = objRestrictionofReliefs.totalcapallusedself.ToString("#,###,###,##0").ToString();
            txt_totalcapallusedspouse_cy.Text = objRestrictionofReliefs.totalcapallusedspouse.ToString("#,###,###,##0").ToString();
            txt_totalringfenceself_cy.Text = objRestrictionofReliefs.totalringfenceself.ToString("#,###,###,##0").ToString();
            txt_totalringfencespouse_cy.Text = objRestrictionofReliefs.totalringfencespouse.ToString("#,###,###,##0").ToString();
            // These caltotalringfence boxes repeat the totalringfence values written just above.
            // Both pairs hold identical text once GetData finishes, and a different source for
            // either would have to be set here.
            txt_caltotalringfenceself_cy.Text = objRestrictionofReliefs.totalringfenceself.ToString("#,###,###,##0").ToString();
            txt_caltotalringfencespouse_cy.Text = objRestrictionofReliefs.totalringfencespouse.ToString("#,###,###,##0").ToString();
            txt_townrenewacccapallself_cy.Text = objRestrictionofReliefs.townrenewacccapallself.ToString("#,###,###,##0").ToString();
            txt_townrenewacccapallspouse_cy.Text = objRestrictionofReliefs.townrenewacccapallspouse.ToString("#,###,###,##0").ToString();
            txt_townrenewcapallself_cy.Text = objRestrictionofReliefs.townrenewcapallself.ToString("#,###,###,##0").ToString();
            txt_townrenewcapallspouse_cy.Text = objRestrictionofReliefs.townrenewcapallspouse.ToString("#,###,###,##0").ToString();
            txt_urbrenewacccapallself_cy.Text = objRestrictionofReliefs.urbrenewacccapallself.ToString("#,###,###,##0").ToString();
            txt_urbrenewacccapallspouse_cy.Text = objRestrictionofReliefs.urbrenewacccapallspouse.ToString("#,###,###,##0").ToString();
            txt_urbrenewcapallusedself_cy.Text = objRestrictionofReliefs.urbrenewcapallusedself.ToString("#,###,###,##0").ToString();
            txt_urbrenewcapallusedspouse_cy.Text = objRestrictionofReliefs.urbrenewcapallusedspouse.ToString("#,###,###,##0").ToString();
            txt_urbrenewdblrentallself_cy.Text = objRestrictionofReliefs.urbrenewdblrentallself.ToString("#,###,###,##0").ToString();
            txt_urbrenewdblrentallspouse_cy.Text = objRestrictionofReliefs.urbrenewdblrentallspouse.ToString("#,###,###,##0").ToString();
            txt_woodlandfeeusedself_cy.Text = objRestrictionofReliefs.woodlandfeeusedself.ToString("#,###,###,##0").ToString();
            txt_woodlandfeeusedspouse_cy.Text = objRestrictionofReliefs.woodlandfeeusedspouse.ToString("#,###,###,##0").ToString();
            txt_ycomputationself_cy.Text = objRestrictionofReliefs.ycomputationself.ToString("#,###,###,##0").ToString();
            txt_ycomputationspouse_cy.Text = objRestrictionofReliefs.ycomputationspouse.ToString("#,###,###,##0").ToString();
            // jointtaxableinc is a single figure with one box rather than a self and spouse pair,
            // and its box name has no _cy suffix. A search that relies on the pair pattern or on
            // the suffix will miss it.
            txt_jointtaxableinc.Text = objRestrictionofReliefs.jointtaxableinc.ToString("#,###,###,##0").ToString();
            // wdaspecialpall and baspecialball are distinct properties read into distinct boxes.
            // Their names differ in both the prefix and the letter before all, so each side must
            // be edited separately.
            txt_wdaspecialpallself_cy.Text = objRestrictionofReliefs.wdaspecialpallself.ToString("#,###,###,##0").ToString();
            txt_wdaspecialpallspouse_cy.Text = objRestrictionofReliefs.wdaspecialpallspouse.ToString("#,###,###,##0").ToString();
            txt_baspecialballself_cy.Text = objRestrictionofReliefs.baspecialballself.ToString("#,###,###,##0").ToString();
            txt_baspecialballspouse_cy.Text = objRestrictionofReliefs.baspecialballspouse.ToString("#,###,###,##0").ToString();
            // The excessrelief boxes follow the self and spouse pattern but have no _cy suffix.
            // Apart from that suffix, the box names match the properties they read.
            txt_excessreliefself.Text = objRestrictionofReliefs.excessreliefself.ToString("#,###,###,##0").ToString();
            txt_excessreliefspouse.Text = objRestrictionofReliefs.excessreliefspouse.ToString("#,###,###,##0").ToString();
            // This sec256 pair is separate from the ringfencedirt pair read earlier and fills its
            // own two boxes.
            txt_ringfencedirtsec256self_cy.Text = objRestrictionofReliefs.ringfencedirtsec256self.ToString("#,###,###,##0").ToString();
            txt_ringfencedirtsec256spouse_cy.Text = objRestrictionofReliefs.ringfencedirtsec256spouse.ToString("#,###,###,##0").ToString();
            txt_wdaindbuildingusedself_cy.Text = objRestrictionofReliefs.wdaindbuildingusedself.ToString("#,###,###,##0").ToString();
            txt_wdaindbuildingusedspouse_cy.Text = objRestrictionofReliefs.wdaindbuildingusedspouse.ToString("#,###,###,##0").ToString();
            // The eight ba-prefixed pairs from here on use the same facility words as the eight
            // wda-prefixed pairs near the start, but in a different order. They read the ba
            // properties into ba boxes. When tracing a value, match on the full prefix and
            // facility word together.
            txt_bahotelusedself_cy.Text = objRestrictionofReliefs.bahotelusedself.ToString("#,###,###,##0").ToString();
            txt_bahotelusedspouse_cy.Text = objRestrictionofReliefs.bahotelusedspouse.ToString("#,###,###,##0").ToString();
            txt_banursinghomeusedself_cy.Text = objRestrictionofReliefs.banursinghomeusedself.ToString("#,###,###,##0").ToString();
            txt_banursinghomeusedspouse_cy.Text = objRestrictionofReliefs.banursinghomeusedspouse.ToString("#,###,###,##0").ToString();
            txt_baresidunitusedself_cy.Text = objRestrictionofReliefs.baresidunitusedself.ToString("#,###,###,##0").ToString();
            txt_baresidunitusedspouse_cy.Text = objRestrictionofReliefs.baresidunitusedspouse.ToString("#,###,###,##0").ToString();
            txt_baconvalhomeusedself_cy.Text = objRestrictionofReliefs.baconvalhomeusedself.ToString("#,###,###,##0").ToString();
            txt_baconvalhomeusedspouse_cy.Text = objRestrictionofReliefs.baconvalhomeusedspouse.ToString("#,###,###,##0").ToString();
            txt_bahospitalusedself_cy.Text = objRestrictionofReliefs.bahospitalusedself.ToString("#,###,###,##0").ToString();
            txt_bahospitalusedspouse_cy.Text = objRestrictionofReliefs.bahospitalusedspouse.ToString("#,###,###,##0").ToString();
            txt_basportinjclinusedself_cy.Text = objRestrictionofReliefs.basportinjclinusedself.ToString("#,###,###,##0").ToString();
            txt_basportinjclinusedspouse_cy.Text = objRestrictionofReliefs.basportinjclinusedspouse.ToString("#,###,###,##0").ToString();
            txt_bamentalcareusedself_cy.Text = objRestrictionofReliefs.bamentalcareusedself.ToString("#,###,###,##0").ToString();
            txt_bamentalcareusedspouse_cy.Text = objRestrictionofReliefs.bamentalcareusedspouse.ToString("#,###,###,##0").ToString();
            txt_baholidaycampusedself_cy.Text = objRestrictionofReliefs.baholidaycampusedself.ToString("#,###,###,##0").ToString();
            txt_baholidaycampusedspouse_cy.Text = objRestrictionofReliefs.baholidaycampusedspouse.ToString("#,###,###,##0").ToString();
            // The plain relintpdaqcomp pair is distinct from the relintpdaqcompext pair read
            // earlier. Each reads its own property into its own boxes.
            txt_relintpdaqcompself_cy.Text = objRestrictionofReliefs.relintpdaqcompself.ToString("#,###,###,##0").ToString();
            txt_relintpdaqcompspouse_cy.Text = objRestrictionofReliefs.relintpdaqcompspouse.ToString("#,###,###,##0").ToString();
            // taxableincome2anotapply is a property separate from taxableincome, which fills the
            // txt_taxableincome boxes further up. The two pairs can show different figures.
            txt_taxableincome2anotapplyself_cy.Text = objRestrictionofReliefs.taxableincome2anotapplyself.ToString("#,###,###,##0").ToString();
            txt_taxableincome2anotapplyspouse_cy.Text = objRestrictionofReliefs.taxableincome2anotapplyspouse.ToString("#,###,###,##0").ToString();
            // recalculatedincome is read separately from recalctaxableincome further up. Each
            // fills its own pair of boxes.
            txt_recalculatedincomeself_cy.Text = objRestrictionofReliefs.recalculatedincomeself.ToString("#,###,###,##0").ToString();
            txt_recalculatedincomespouse_cy.Text = objRestrictionofReliefs.recalculatedincomespouse.ToString("#,###,###,##0").ToString();
            // This pair is the final assignment. Once it runs, every box listed holds text from
            // the newly fetched record, unless an exception stopped the method earlier and left
            // the remaining boxes with their old text.
            txt_empinvestrelself_cy.Text = objRestrictionofReliefs.empinvestrelself.ToString("#,###,###,##0").ToString();
            txt_empinvestrelspouse_cy.Text = objRestrictionofReliefs.empinvestrelspouse.ToString("#,###,###,##0").ToString();

        }
    }
}
