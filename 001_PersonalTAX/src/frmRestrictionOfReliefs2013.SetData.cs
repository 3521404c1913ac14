/*
 * Fills the objRestrictionofReliefs record from the figures typed on the restriction-of-reliefs
 * screen, so that later work on that record uses what the user entered. The single method SetData
 * repeats one step for each figure. It reads a box's Text, trims it, passes it to SetDoubleValue
 * and assigns the result to the property with the matching stem. Data moves one way only, from the
 * controls into the record, and nothing is written back to the screen. Most figures come in self
 * and spouse pairs. One joint taxable-income figure stands alone.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Microsoft.Win32;
using System.Security.Cryptography;

namespace Personal_TAX
{
    public partial class frmRestrictionOfReliefs2013 : frm_Master
    {
        /// <summary>
        /// Copies every amount box on the screen into objRestrictionofReliefs, one property per
        /// box, and computes nothing itself. The right-hand sides read only the screen controls and
        /// never objRestrictionofReliefs, so no assignment depends on one made earlier, and the
        /// order of the lines does not change what is read. Each call overwrites all of these
        /// properties from whatever the boxes hold at that moment. Call it after the last edit and
        /// before the record is used, or the computation sees older figures.
        /// </summary>
        public void SetData()
        {
            // Every box text is trimmed before it reaches SetDoubleValue, so surrounding spaces
            // typed or pasted into a box are not part of the string it converts. Whatever
            // SetDoubleValue returns for empty or non-numeric text is what gets stored. Nothing
            // here checks or rejects the input. The lines come in self/spouse pairs: the property
            // and the control share a stem and end in self or spouse, and the control adds the
            // txt_ prefix and the _cy suffix. A new relief needs both a self line and a spouse
            // line added, or one side keeps its old value.
            objRestrictionofReliefs.adjustedincomeself = this.SetDoubleValue(this.txt_adjustedincomeself_cy.Text.Trim());
            // The spouse figure is read from its own box even when only the self column has been
            // filled in, and the same holds for every pair. The method does not check whether a
            // spouse figure applies. Whatever SetDoubleValue makes of an empty spouse box is
            // stored as it is.
            objRestrictionofReliefs.adjustedincomespouse = this.SetDoubleValue(this.txt_adjustedincomespouse_cy.Text.Trim());
            // Trim removes only leading and trailing white space. A box reading "  1,250.00 "
            // reaches SetDoubleValue as "1,250.00", with the comma and every inner character
            // unchanged. A box holding nothing but spaces reaches it as an empty string.
            objRestrictionofReliefs.aggspecifiedreliefself = this.SetDoubleValue(this.txt_aggspecifiedreliefself_cy.Text.Trim());
            objRestrictionofReliefs.aggspecifiedreliefspouse = this.SetDoubleValue(this.txt_aggspecifiedreliefspouse_cy.Text.Trim());
            // The eight wda...used pairs here form one block: convalhome, holidaycamp, hospital,
            // hotel, mentalcare, nursinghome, residunit and sportinjclin. Each of these stems
            // comes back further down as a ba...used pair with its own properties and boxes.
            // Editing a line under one prefix leaves the line with the same stem under the other
            // prefix untouched.
            objRestrictionofReliefs.wdaconvalhomeusedself = this.SetDoubleValue(this.txt_wdaconvalhomeusedself_cy.Text.Trim());
            objRestrictionofReliefs.wdaconvalhomeusedspouse = this.SetDoubleValue(this.txt_wdaconvalhomeusedspouse_cy.Text.Trim());
            objRestrictionofReliefs.wdaholidaycampusedself = this.SetDoubleValue(this.txt_wdaholidaycampusedself_cy.Text.Trim());
            objRestrictionofReliefs.wdaholidaycampusedspouse = this.SetDoubleValue(this.txt_wdaholidaycampusedspouse_cy.Text.Trim());
            objRestrictionofReliefs.wdahospitalusedself = this.SetDoubleValue(this.txt_wdahospitalusedself_cy.Text.Trim());
            objRestrictionofReliefs.wdahospitalusedspouse = this.SetDoubleValue(this.txt_wdahospitalusedspouse_cy.Text.Trim());
            objRestrictionofReliefs.wdahotelusedself = this.SetDoubleValue(this.txt_wdahotelusedself_cy.Text.Trim());
            objRestrictionofReliefs.wdahotelusedspouse = this.SetDoubleValue(this.txt_wdahotelusedspouse_cy.Text.Trim());
            objRestrictionofReliefs.wdamentalcareusedself = this.SetDoubleValue(this.txt_wdamentalcareusedself_cy.Text.Trim());
            objRestrictionofReliefs.wdamentalcareusedspouse = this.SetDoubleValue(this.txt_wdamentalcareusedspouse_cy.Text.Trim());
            objRestrictionofReliefs.wdanursinghomeusedself = this.SetDoubleValue(this.txt_wdanursinghomeusedself_cy.Text.Trim());
            objRestrictionofReliefs.wdanursinghomeusedspouse = this.SetDoubleValue(this.txt_wdanursinghomeusedspouse_cy.Text.Trim());
            objRestrictionofReliefs.wdaresidunitusedself = this.SetDoubleValue(this.txt_wdaresidunitusedself_cy.Text.Trim());
            objRestrictionofReliefs.wdaresidunitusedspouse = this.SetDoubleValue(this.txt_wdaresidunitusedspouse_cy.Text.Trim());
            objRestrictionofReliefs.wdasportinjclinusedself = this.SetDoubleValue(this.txt_wdasportinjclinusedself_cy.Text.Trim());
            objRestrictionofReliefs.wdasportinjclinusedspouse = this.SetDoubleValue(this.txt_wdasportinjclinusedspouse_cy.Text.Trim());
            // From this pair on, the stems mostly run in alphabetical order as far as
            // ycomputation, so a line can be found by its first letters. The places that break the
            // order each carry their own comment.
            objRestrictionofReliefs.besreliefself = this.SetDoubleValue(this.txt_besreliefself_cy.Text.Trim());
            objRestrictionofReliefs.besreliefspouse = this.SetDoubleValue(this.txt_besreliefspouse_cy.Text.Trim());
            objRestrictionofReliefs.carparkcapallself = this.SetDoubleValue(this.txt_carparkcapallself_cy.Text.Trim());
            objRestrictionofReliefs.carparkcapallspouse = this.SetDoubleValue(this.txt_carparkcapallspouse_cy.Text.Trim());
            // carryfwdexcessrel and carryfwdloss share a prefix but are separate pairs read from
            // separate boxes. This method never adds one to the other or nets them off; each is
            // stored as entered.
            objRestrictionofReliefs.carryfwdexcessrelself = this.SetDoubleValue(this.txt_carryfwdexcessrelself_cy.Text.Trim());
            objRestrictionofReliefs.carryfwdexcessrelspouse = this.SetDoubleValue(this.txt_carryfwdexcessrelspouse_cy.Text.Trim());
            objRestrictionofReliefs.carryfwdlossself = this.SetDoubleValue(this.txt_carryfwdlossself_cy.Text.Trim());
            objRestrictionofReliefs.carryfwdlossspouse = this.SetDoubleValue(this.txt_carryfwdlossspouse_cy.Text.Trim());
            objRestrictionofReliefs.childcareself = this.SetDoubleValue(this.txt_childcareself_cy.Text.Trim());
            objRestrictionofReliefs.childcarespouse = this.SetDoubleValue(this.txt_childcarespouse_cy.Text.Trim());
            // No figure is negated or forced positive on the way in. A box showing -500 is passed
            // to SetDoubleValue as the string "-500", so clawback, loss and every other amount
            // keeps whatever sign SetDoubleValue yields for the typed text.
            objRestrictionofReliefs.clawbackreliefself = this.SetDoubleValue(this.txt_clawbackreliefself_cy.Text.Trim());
            objRestrictionofReliefs.clawbackreliefspouse = this.SetDoubleValue(this.txt_clawbackreliefspouse_cy.Text.Trim());
            // The custhse stem has two pairs, one ending in capall and one in dblrent, written to
            // different properties. qualres and templebar below follow the same pattern of a
            // ...capall... line kept next to a ...dblrent... line.
            objRestrictionofReliefs.custhsecapallself = this.SetDoubleValue(this.txt_custhsecapallself_cy.Text.Trim());
            objRestrictionofReliefs.custhsecapallspouse = this.SetDoubleValue(this.txt_custhsecapallspouse_cy.Text.Trim());
            objRestrictionofReliefs.custhsedblrentself = this.SetDoubleValue(this.txt_custhsedblrentself_cy.Text.Trim());
            objRestrictionofReliefs.custhsedblrentspouse = this.SetDoubleValue(this.txt_custhsedblrentspouse_cy.Text.Trim());
            // The two donat pairs, approvbodies and sport, read different boxes. Nothing here
            // compares them, so the same sum typed into both boxes is stored twice, once under
            // each property.
            objRestrictionofReliefs.donatapprovbodiesself = this.SetDoubleValue(this.txt_donatapprovbodiesself_cy.Text.Trim());
            objRestrictionofReliefs.donatapprovbodiesspouse = this.SetDoubleValue(this.txt_donatapprovbodiesspouse_cy.Text.Trim());
            objRestrictionofReliefs.donatsportself = this.SetDoubleValue(this.txt_donatsportself_cy.Text.Trim());
            objRestrictionofReliefs.donatsportspouse = this.SetDoubleValue(this.txt_donatsportspouse_cy.Text.Trim());
            objRestrictionofReliefs.entareacapallself = this.SetDoubleValue(this.txt_entareacapallself_cy.Text.Trim());
            objRestrictionofReliefs.entareacapallspouse = this.SetDoubleValue(this.txt_entareacapallspouse_cy.Text.Trim());
            objRestrictionofReliefs.exbookusedself = this.SetDoubleValue(this.txt_exbookusedself_cy.Text.Trim());
            objRestrictionofReliefs.exbookusedspouse = this.SetDoubleValue(this.txt_exbookusedspouse_cy.Text.Trim());
            objRestrictionofReliefs.exincpatentusedself = this.SetDoubleValue(this.txt_exincpatentusedself_cy.Text.Trim());
            objRestrictionofReliefs.exincpatentusedspouse = this.SetDoubleValue(this.txt_exincpatentusedspouse_cy.Text.Trim());
            // exminingusedsec143 and exminingused are separate pairs whose names differ only by
            // the sec143 inside the stem, and the longer name comes first. A search for
            // exminingused matches both, so check the full name before editing either.
            objRestrictionofReliefs.exminingusedsec143self = this.SetDoubleValue(this.txt_exminingusedsec143self_cy.Text.Trim());
            objRestrictionofReliefs.exminingusedsec143spouse = this.SetDoubleValue(this.txt_exminingusedsec143spouse_cy.Text.Trim());
            objRestrictionofReliefs.exminingusedself = this.SetDoubleValue(this.txt_exminingusedself_cy.Text.Trim());
            objRestrictionofReliefs.exminingusedspouse = this.SetDoubleValue(this.txt_exminingusedspouse_cy.Text.Trim());
            objRestrictionofReliefs.exmusicalusedself = this.SetDoubleValue(this.txt_exmusicalusedself_cy.Text.Trim());
            objRestrictionofReliefs.exmusicalusedspouse = this.SetDoubleValue(this.txt_exmusicalusedspouse_cy.Text.Trim());
            objRestrictionofReliefs.expaintingusedself = this.SetDoubleValue(this.txt_expaintingusedself_cy.Text.Trim());
            objRestrictionofReliefs.expaintingusedspouse = this.SetDoubleValue(this.txt_expaintingusedspouse_cy.Text.Trim());
            // expatentused and exincpatentused further up both contain "patent" but are separate
            // pairs with separate boxes. A change to one does not carry over to the other.
            objRestrictionofReliefs.expatentusedself = this.SetDoubleValue(this.txt_expatentusedself_cy.Text.Trim());
            objRestrictionofReliefs.expatentusedspouse = this.SetDoubleValue(this.txt_expatentusedspouse_cy.Text.Trim());
            objRestrictionofReliefs.explayusedself = this.SetDoubleValue(this.txt_explayusedself_cy.Text.Trim());
            objRestrictionofReliefs.explayusedspouse = this.SetDoubleValue(this.txt_explayusedspouse_cy.Text.Trim());
            objRestrictionofReliefs.exprofwoodlandusedself = this.SetDoubleValue(this.txt_exprofwoodlandusedself_cy.Text.Trim());
            objRestrictionofReliefs.exprofwoodlandusedspouse = this.SetDoubleValue(this.txt_exprofwoodlandusedspouse_cy.Text.Trim());
            objRestrictionofReliefs.exsculptureusedself = this.SetDoubleValue(this.txt_exsculptureusedself_cy.Text.Trim());
            objRestrictionofReliefs.exsculptureusedspouse = this.SetDoubleValue(this.txt_exsculptureusedspouse_cy.Text.Trim());
            // Three ...feeused stems, greyhound, stallion and woodland, are spread through the
            // alphabetical run rather than kept together. A change meant for all of them has to be
            // made at each of the three places.
            objRestrictionofReliefs.greyhoundfeeusedself = this.SetDoubleValue(this.txt_greyhoundfeeusedself_cy.Text.Trim());
            objRestrictionofReliefs.greyhoundfeeusedspouse = this.SetDoubleValue(this.txt_greyhoundfeeusedspouse_cy.Text.Trim());
            objRestrictionofReliefs.investfilmself = this.SetDoubleValue(this.txt_investfilmself_cy.Text.Trim());
            objRestrictionofReliefs.investfilmspouse = this.SetDoubleValue(this.txt_investfilmspouse_cy.Text.Trim());
            objRestrictionofReliefs.lessorsreliefself = this.SetDoubleValue(this.txt_lessorsreliefself_cy.Text.Trim());
            objRestrictionofReliefs.lessorsreliefspouse = this.SetDoubleValue(this.txt_lessorsreliefspouse_cy.Text.Trim());
            // The maximum allowed relief is stored as typed, like any other box. This method does
            // not compare it with the aggregate specified relief or the adjusted income.
            objRestrictionofReliefs.maxreliefallowself = this.SetDoubleValue(this.txt_maxreliefallowself_cy.Text.Trim());
            objRestrictionofReliefs.maxreliefallowspouse = this.SetDoubleValue(this.txt_maxreliefallowspouse_cy.Text.Trim());
            // midshannonacccapall and midshannoncapall differ only by "acc". The same acc/plain
            // split recurs for qualres, qualrural, templebar, townrenew and urbrenew. In each case
            // the acc line is placed just before its plain partner, so the two are easy to confuse
            // when editing.
            objRestrictionofReliefs.midshannonacccapallself = this.SetDoubleValue(this.txt_midshannonacccapallself_cy.Text.Trim());
            objRestrictionofReliefs.midshannonacccapallspouse = this.SetDoubleValue(this.txt_midshannonacccapallspouse_cy.Text.Trim());
            objRestrictionofReliefs.midshannoncapallself = this.SetDoubleValue(this.txt_midshannoncapallself_cy.Text.Trim());
            objRestrictionofReliefs.midshannoncapallspouse = this.SetDoubleValue(this.txt_midshannoncapallspouse_cy.Text.Trim());
            // The self line for otherurbandblrent sits here, but its spouse line comes after the
            // two sec288 lines. Search for both halves of a pair by name rather than expecting
            // them on adjacent lines.
            objRestrictionofReliefs.otherurbandblrentself = this.SetDoubleValue(this.txt_otherurbandblrentself_cy.Text.Trim());
            // sec284 is one of several stems that start with a section number. The sec288, sec272
            // and sec372 pairs are the others, the last two near the end. Each number is part of
            // both the property name and the control name, so changing one section's line does not
            // reach the others.
            objRestrictionofReliefs.sec284wearntearallowself = this.SetDoubleValue(this.txt_sec284wearntearallowself_cy.Text.Trim());
            objRestrictionofReliefs.sec284wearntearallowspouse = this.SetDoubleValue(this.txt_sec284wearntearallowspouse_cy.Text.Trim());
            // This pair sits between the two otherurbandblrent lines. Since no line reads what
            // another wrote, that placement affects nothing.
            objRestrictionofReliefs.sec288balancingallownchargesself = this.SetDoubleValue(this.txt_sec288balancingallownchargesself_cy.Text.Trim());
            objRestrictionofReliefs.sec288balancingallownchargesspouse = this.SetDoubleValue(this.txt_sec288balancingallownchargesspouse_cy.Text.Trim());
            objRestrictionofReliefs.otherurbandblrentspouse = this.SetDoubleValue(this.txt_otherurbandblrentspouse_cy.Text.Trim());
            // otherurbanrenewal is its own pair and is not part of the otherurbandblrent pair that
            // is split around the sec lines above. Its self and spouse lines sit next to each
            // other.
            objRestrictionofReliefs.otherurbanrenewalself = this.SetDoubleValue(this.txt_otherurbanrenewalself_cy.Text.Trim());
            objRestrictionofReliefs.otherurbanrenewalspouse = this.SetDoubleValue(this.txt_otherurbanrenewalspouse_cy.Text.Trim());
            objRestrictionofReliefs.overshopcapallself = this.SetDoubleValue(this.txt_overshopcapallself_cy.Text.Trim());
            objRestrictionofReliefs.overshopcapallspouse = this.SetDoubleValue(this.txt_overshopcapallspouse_cy.Text.Trim());
            // parkridefaccapall and parkrideschcapall differ only by fac and sch in the middle of
            // the stem. They are separate pairs, each read from its own boxes.
            objRestrictionofReliefs.parkridefaccapallself = this.SetDoubleValue(this.txt_parkridefaccapallself_cy.Text.Trim());
            objRestrictionofReliefs.parkridefaccapallspouse = this.SetDoubleValue(this.txt_parkridefaccapallspouse_cy.Text.Trim());
            objRestrictionofReliefs.parkrideschcapallself = this.SetDoubleValue(this.txt_parkrideschcapallself_cy.Text.Trim());
            objRestrictionofReliefs.parkrideschcapallspouse = this.SetDoubleValue(this.txt_parkrideschcapallspouse_cy.Text.Trim());
            objRestrictionofReliefs.qualareasacccapallself = this.SetDoubleValue(this.txt_qualareasacccapallself_cy.Text.Trim());
            objRestrictionofReliefs.qualareasacccapallspouse = this.SetDoubleValue(this.txt_qualareasacccapallspouse_cy.Text.Trim());
            objRestrictionofReliefs.qualresacccapallself = this.SetDoubleValue(this.txt_qualresacccapallself_cy.Text.Trim());
            objRestrictionofReliefs.qualresacccapallspouse = this.SetDoubleValue(this.txt_qualresacccapallspouse_cy.Text.Trim());
            objRestrictionofReliefs.qualrescapallself = this.SetDoubleValue(this.txt_qualrescapallself_cy.Text.Trim());
            objRestrictionofReliefs.qualrescapallspouse = this.SetDoubleValue(this.txt_qualrescapallspouse_cy.Text.Trim());
            // This stem ends in dblrentall, as urbrenewdblrentall does further down.
            // custhsedblrent, otherurbandblrent and templebardblrent have no trailing "all". The
            // control names copy the property names exactly, so a new line has to use the exact
            // spelling of its stem.
            objRestrictionofReliefs.qualresdblrentallself = this.SetDoubleValue(this.txt_qualresdblrentallself_cy.Text.Trim());
            objRestrictionofReliefs.qualresdblrentallspouse = this.SetDoubleValue(this.txt_qualresdblrentallspouse_cy.Text.Trim());
            objRestrictionofReliefs.qualruralacccapallself = this.SetDoubleValue(this.txt_qualruralacccapallself_cy.Text.Trim());
            objRestrictionofReliefs.qualruralacccapallspouse = this.SetDoubleValue(this.txt_qualruralacccapallspouse_cy.Text.Trim());
            objRestrictionofReliefs.qualruralcapallself = this.SetDoubleValue(this.txt_qualruralcapallself_cy.Text.Trim());
            objRestrictionofReliefs.qualruralcapallspouse = this.SetDoubleValue(this.txt_qualruralcapallspouse_cy.Text.Trim());
            // recalctaxableincome here and recalculatedincome near the end are separate pairs with
            // very similar names, and each is read from its own boxes.
            objRestrictionofReliefs.recalctaxableincomeself = this.SetDoubleValue(this.txt_recalctaxableincomeself_cy.Text.Trim());
            objRestrictionofReliefs.recalctaxableincomespouse = this.SetDoubleValue(this.txt_recalctaxableincomespouse_cy.Text.Trim());
            // reliefcaseivloss and reliefcasevloss differ by one letter, the "i" in the middle.
            // Typing one name where the other was meant still compiles, because both names exist,
            // and it then quietly writes the other pair.
            objRestrictionofReliefs.reliefcaseivlossself = this.SetDoubleValue(this.txt_reliefcaseivlossself_cy.Text.Trim());
            objRestrictionofReliefs.reliefcaseivlossspouse = this.SetDoubleValue(this.txt_reliefcaseivlossspouse_cy.Text.Trim());
            objRestrictionofReliefs.reliefcasevlossself = this.SetDoubleValue(this.txt_reliefcasevlossself_cy.Text.Trim());
            objRestrictionofReliefs.reliefcasevlossspouse = this.SetDoubleValue(this.txt_reliefcasevlossspouse_cy.Text.Trim());
            objRestrictionofReliefs.relintpdaqcompextself = this.SetDoubleValue(this.txt_relintpdaqcompextself_cy.Text.Trim());
            objRestrictionofReliefs.relintpdaqcompextspouse = this.SetDoubleValue(this.txt_relintpdaqcompextspouse_cy.Text.Trim());
            objRestrictionofReliefs.relintpdaqpshipself = this.SetDoubleValue(this.txt_relintpdaqpshipself_cy.Text.Trim());
            objRestrictionofReliefs.relintpdaqpshipspouse = this.SetDoubleValue(this.txt_relintpdaqpshipspouse_cy.Text.Trim());
            // repaymenttaxused, repaytaxreflossext and repaytaxrefloss are three separate pairs
            // that share a repay prefix. The ext and plain repaytaxrefloss lines sit next to each
            // other, with ext first.
            objRestrictionofReliefs.repaymenttaxusedself = this.SetDoubleValue(this.txt_repaymenttaxusedself_cy.Text.Trim());
            objRestrictionofReliefs.repaymenttaxusedspouse = this.SetDoubleValue(this.txt_repaymenttaxusedspouse_cy.Text.Trim());
            objRestrictionofReliefs.repaytaxreflossextself = this.SetDoubleValue(this.txt_repaytaxreflossextself_cy.Text.Trim());
            objRestrictionofReliefs.repaytaxreflossextspouse = this.SetDoubleValue(this.txt_repaytaxreflossextspouse_cy.Text.Trim());
            objRestrictionofReliefs.repaytaxreflossself = this.SetDoubleValue(this.txt_repaytaxreflossself_cy.Text.Trim());
            objRestrictionofReliefs.repaytaxreflossspouse = this.SetDoubleValue(this.txt_repaytaxreflossspouse_cy.Text.Trim());
            // The rf lines make up six pairs: two stems, rfflp and rfoffshore, each with
            // gaintax23, payttax20 and payttax23. Only the digits tell the 20 and 23 lines apart,
            // and those digits appear in both the property and the control name.
            objRestrictionofReliefs.rfflpgaintax23self = this.SetDoubleValue(this.txt_rfflpgaintax23self_cy.Text.Trim());
            objRestrictionofReliefs.rfflpgaintax23spouse = this.SetDoubleValue(this.txt_rfflpgaintax23spouse_cy.Text.Trim());
            objRestrictionofReliefs.rfflppayttax20self = this.SetDoubleValue(this.txt_rfflppayttax20self_cy.Text.Trim());
            objRestrictionofReliefs.rfflppayttax20spouse = this.SetDoubleValue(this.txt_rfflppayttax20spouse_cy.Text.Trim());
            objRestrictionofReliefs.rfflppayttax23self = this.SetDoubleValue(this.txt_rfflppayttax23self_cy.Text.Trim());
            objRestrictionofReliefs.rfflppayttax23spouse = this.SetDoubleValue(this.txt_rfflppayttax23spouse_cy.Text.Trim());
            objRestrictionofReliefs.rfoffshoregaintax23self = this.SetDoubleValue(this.txt_rfoffshoregaintax23self_cy.Text.Trim());
            objRestrictionofReliefs.rfoffshoregaintax23spouse = this.SetDoubleValue(this.txt_rfoffshoregaintax23spouse_cy.Text.Trim());
            objRestrictionofReliefs.rfoffshorepayttax20self = this.SetDoubleValue(this.txt_rfoffshorepayttax20self_cy.Text.Trim());
            objRestrictionofReliefs.rfoffshorepayttax20spouse = this.SetDoubleValue(this.txt_rfoffshorepayttax20spouse_cy.Text.Trim());
            objRestrictionofReliefs.rfoffshorepayttax23self = this.SetDoubleValue(this.txt_rfoffshorepayttax23self_cy.Text.Trim());
            objRestrictionofReliefs.rfoffshorepayttax23spouse = this.SetDoubleValue(this.txt_rfoffshorepayttax23spouse_cy.Text.Trim());
            // ringfencedirt and ringfenceeudirt are separate pairs. A third pair,
            // ringfencedirtsec256, sits in the later group near the end rather than here, so a
            // search of this block alone misses it.
            objRestrictionofReliefs.ringfencedirtself = this.SetDoubleValue(this.txt_ringfencedirtself_cy.Text.Trim());
            objRestrictionofReliefs.ringfencedirtspouse = this.SetDoubleValue(this.txt_ringfencedirtspouse_cy.Text.Trim());
            objRestrictionofReliefs.ringfenceeudirtself = this.SetDoubleValue(this.txt_ringfenceeudirtself_cy.Text.Trim());
            objRestrictionofReliefs.ringfenceeudirtspouse = this.SetDoubleValue(this.txt_ringfenceeudirtspouse_cy.Text.Trim());
            objRestrictionofReliefs.sigbuildingself = this.SetDoubleValue(this.txt_sigbuildingself_cy.Text.Trim());
            objRestrictionofReliefs.sigbuildingspouse = this.SetDoubleValue(this.txt_sigbuildingspouse_cy.Text.Trim());
            objRestrictionofReliefs.stallionfeeusedself = this.SetDoubleValue(this.txt_stallionfeeusedself_cy.Text.Trim());
            objRestrictionofReliefs.stallionfeeusedspouse = this.SetDoubleValue(this.txt_stallionfeeusedspouse_cy.Text.Trim());
            objRestrictionofReliefs.taxableincomeself = this.SetDoubleValue(this.txt_taxableincomeself_cy.Text.Trim());
            objRestrictionofReliefs.taxableincomespouse = this.SetDoubleValue(this.txt_taxableincomespouse_cy.Text.Trim());
            objRestrictionofReliefs.taxingtradeusedself = this.SetDoubleValue(this.txt_taxingtradeusedself_cy.Text.Trim());
            objRestrictionofReliefs.taxingtradeusedspouse = this.SetDoubleValue(this.txt_taxingtradeusedspouse_cy.Text.Trim());
            // This stem writes the section number after "sect", while the other numbered stems use
            // "sec" or "s". Copy the spelling exactly, since the control name has to match it.
            objRestrictionofReliefs.taxliabsect485self = this.SetDoubleValue(this.txt_taxliabsect485self_cy.Text.Trim());
            objRestrictionofReliefs.taxliabsect485spouse = this.SetDoubleValue(this.txt_taxliabsect485spouse_cy.Text.Trim());
            // tcomputation here and ycomputation at the end of the run are computed by nothing in
            // this method. Each holds whatever its box showed when SetData ran, just like the
            // input figures.
            objRestrictionofReliefs.tcomputationself = this.SetDoubleValue(this.txt_tcomputationself_cy.Text.Trim());
            objRestrictionofReliefs.tcomputationspouse = this.SetDoubleValue(this.txt_tcomputationspouse_cy.Text.Trim());
            // templebar has three pairs: acccapall, capall and dblrent. Each has its own pair of
            // boxes, and none of the three is derived from the others here.
            objRestrictionofReliefs.templebaracccapallself = this.SetDoubleValue(this.txt_templebaracccapallself_cy.Text.Trim());
            objRestrictionofReliefs.templebaracccapallspouse = this.SetDoubleValue(this.txt_templebaracccapallspouse_cy.Text.Trim());
            objRestrictionofReliefs.templebarcapallself = this.SetDoubleValue(this.txt_templebarcapallself_cy.Text.Trim());
            objRestrictionofReliefs.templebarcapallspouse = this.SetDoubleValue(this.txt_templebarcapallspouse_cy.Text.Trim());
            objRestrictionofReliefs.templebardblrentself = this.SetDoubleValue(this.txt_templebardblrentself_cy.Text.Trim());
            objRestrictionofReliefs.templebardblrentspouse = this.SetDoubleValue(this.txt_templebardblrentspouse_cy.Text.Trim());
            // The property and control names are used exactly as spelled. The self and spouse
            // lines here do not share the same stem spelling, so a rename must be checked against
            // each side separately.
            objRestrictionofReliefs.terminallosssself = this.SetDoubleValue(this.txt_terminallosssself_cy.Text.Trim());
            objRestrictionofReliefs.terminallossspouse = this.SetDoubleValue(this.txt_terminallosssspouse_cy.Text.Trim());
            objRestrictionofReliefs.thirdlevelself = this.SetDoubleValue(this.txt_thirdlevelself_cy.Text.Trim());
            objRestrictionofReliefs.thirdlevelspouse = this.SetDoubleValue(this.txt_thirdlevelspouse_cy.Text.Trim());
            // The ring-fence threshold is taken from its own box. Nothing in this method ties it
            // to the total ring-fence amounts stored further down.
            objRestrictionofReliefs.thresholdamtringfenceself = this.SetDoubleValue(this.txt_thresholdamtringfenceself_cy.Text.Trim());
            objRestrictionofReliefs.thresholdamtringfencespouse = this.SetDoubleValue(this.txt_thresholdamtringfencespouse_cy.Text.Trim());
            // This total is read from its own box and is not the sum of the ...capall...
            // properties set elsewhere in this method. If the box and those figures disagree, the
            // stored total still follows the box.
            objRestrictionofReliefs.totalcapallusedself = this.SetDoubleValue(this.txt_totalcapallusedself_cy.Text.Trim());
            objRestrictionofReliefs.totalcapallusedspouse = this.SetDoubleValue(this.txt_totalcapallusedspouse_cy.Text.Trim());
            // These two totals are read from the txt_caltotalringfence boxes, not from controls
            // named after the properties. Renaming or removing those boxes breaks this pairing,
            // and the compiler flags it only if the control name itself no longer exists.
            objRestrictionofReliefs.totalringfenceself = this.SetDoubleValue(txt_caltotalringfenceself_cy.Text.Trim());
            objRestrictionofReliefs.totalringfencespouse = this.SetDoubleValue(txt_caltotalringfencespouse_cy.Text.Trim());
            objRestrictionofReliefs.townrenewacccapallself = this.SetDoubleValue(this.txt_townrenewacccapallself_cy.Text.Trim());
            objRestrictionofReliefs.townrenewacccapallspouse = this.SetDoubleValue(this.txt_townrenewacccapallspouse_cy.Text.Trim());
            objRestrictionofReliefs.townrenewcapallself = this.SetDoubleValue(this.txt_townrenewcapallself_cy.Text.Trim());
            objRestrictionofReliefs.townrenewcapallspouse = this.SetDoubleValue(this.txt_townrenewcapallspouse_cy.Text.Trim());
            objRestrictionofReliefs.urbrenewacccapallself = this.SetDoubleValue(this.txt_urbrenewacccapallself_cy.Text.Trim());
            objRestrictionofReliefs.urbrenewacccapallspouse = this.SetDoubleValue(this.txt_urbrenewacccapallspouse_cy.Text.Trim());
            // urbrenewcapallused has "used" in its stem, while townrenewcapall above does not. The
            // control name follows the property name in both cases, so copy the exact stem when
            // adding a similar line.
            objRestrictionofReliefs.urbrenewcapallusedself = this.SetDoubleValue(this.txt_urbrenewcapallusedself_cy.Text.Trim());
            objRestrictionofReliefs.urbrenewcapallusedspouse = this.SetDoubleValue(this.txt_urbrenewcapallusedspouse_cy.Text.Trim());
            objRestrictionofReliefs.urbrenewdblrentallself = this.SetDoubleValue(this.txt_urbrenewdblrentallself_cy.Text.Trim());
            objRestrictionofReliefs.urbrenewdblrentallspouse = this.SetDoubleValue(this.txt_urbrenewdblrentallspouse_cy.Text.Trim());
            // woodlandfeeused and exprofwoodlandused further up are separate pairs. They share the
            // word "woodland" but read different boxes.
            objRestrictionofReliefs.woodlandfeeusedself = this.SetDoubleValue(this.txt_woodlandfeeusedself_cy.Text.Trim());
            objRestrictionofReliefs.woodlandfeeusedspouse = this.SetDoubleValue(this.txt_woodlandfeeusedspouse_cy.Text.Trim());
            objRestrictionofReliefs.ycomputationself = this.SetDoubleValue(this.txt_ycomputationself_cy.Text.Trim());
            objRestrictionofReliefs.ycomputationspouse = this.SetDoubleValue(this.txt_ycomputationspouse_cy.Text.Trim());
            // This is the only amount without a self/spouse split. It is one joint figure held in
            // a single property.
            objRestrictionofReliefs.jointtaxableinc = this.SetDoubleValue(txt_jointtaxableinc.Text.Trim());
            // These pairs, and the ones down to the end, are grouped apart from the alphabetical
            // run above. The position of a line carries no meaning; matching the property to the
            // right control is what counts.
            objRestrictionofReliefs.wdaspecialpallself = this.SetDoubleValue(this.txt_wdaspecialpallself_cy.Text.Trim());
            objRestrictionofReliefs.wdaspecialpallspouse = this.SetDoubleValue(this.txt_wdaspecialpallspouse_cy.Text.Trim());
            // baspecialball and wdaspecialpall above are separate pairs whose stems end in ball
            // and pall. Unlike the ...used pairs below, they are not one stem repeated under both
            // prefixes.
            objRestrictionofReliefs.baspecialballself = this.SetDoubleValue(this.txt_baspecialballself_cy.Text.Trim());
            objRestrictionofReliefs.baspecialballspouse = this.SetDoubleValue(this.txt_baspecialballspouse_cy.Text.Trim());
            // The excess-relief boxes are the only per-person controls here without the _cy
            // suffix. Adding it to these two lines would point them at controls that are not shown
            // on this form.
            objRestrictionofReliefs.excessreliefself = this.SetDoubleValue(this.txt_excessreliefself.Text.Trim());
            objRestrictionofReliefs.excessreliefspouse = this.SetDoubleValue(this.txt_excessreliefspouse.Text.Trim());
            // This pair is separate from ringfencedirt in the alphabetical run. Both it and
            // ringfenceeudirt are stored independently of it, and this method sums none of them.
            objRestrictionofReliefs.ringfencedirtsec256self = this.SetDoubleValue(this.txt_ringfencedirtsec256self_cy.Text.Trim());
            objRestrictionofReliefs.ringfencedirtsec256spouse = this.SetDoubleValue(this.txt_ringfencedirtsec256spouse_cy.Text.Trim());
            // wdaindbuildingused sits in this later group rather than with the other wda...used
            // pairs at the top, so a search of the top block alone will not find it.
            objRestrictionofReliefs.wdaindbuildingusedself = this.SetDoubleValue(this.txt_wdaindbuildingusedself_cy.Text.Trim());
            objRestrictionofReliefs.wdaindbuildingusedspouse = this.SetDoubleValue(this.txt_wdaindbuildingusedspouse_cy.Text.Trim());
            // These eight ba...used pairs reuse the stems of the wda...used block near the top,
            // but in a different order, with hotel first and holidaycamp last. Match a ba line to
            // its wda counterpart by stem, not by position.
            objRestrictionofReliefs.bahotelusedself = this.SetDoubleValue(this.txt_bahotelusedself_cy.Text.Trim());
            objRestrictionofReliefs.bahotelusedspouse = this.SetDoubleValue(this.txt_bahotelusedspouse_cy.Text.Trim());
            objRestrictionofReliefs.banursinghomeusedself = this.SetDoubleValue(this.txt_banursinghomeusedself_cy.Text.Trim());
            objRestrictionofReliefs.banursinghomeusedspouse = this.SetDoubleValue(this.txt_banursinghomeusedspouse_cy.Text.Trim());
            objRestrictionofReliefs.baresidunitusedself = this.SetDoubleValue(this.txt_baresidunitusedself_cy.Text.Trim());
            objRestrictionofReliefs.baresidunitusedspouse = this.SetDoubleValue(this.txt_baresidunitusedspouse_cy.Text.Trim());
            objRestrictionofReliefs.baconvalhomeusedself = this.SetDoubleValue(this.txt_baconvalhomeusedself_cy.Text.Trim());
            objRestrictionofReliefs.baconvalhomeusedspouse = this.SetDoubleValue(this.txt_baconvalhomeusedspouse_cy.Text.Trim());
            objRestrictionofReliefs.bahospitalusedself = this.SetDoubleValue(this.txt_bahospitalusedself_cy.Text.Trim());
            objRestrictionofReliefs.bahospitalusedspouse = this.SetDoubleValue(this.txt_bahospitalusedspouse_cy.Text.Trim());
            objRestrictionofReliefs.basportinjclinusedself = this.SetDoubleValue(this.txt_basportinjclinusedself_cy.Text.Trim());
            objRestrictionofReliefs.basportinjclinusedspouse = this.SetDoubleValue(this.txt_basportinjclinusedspouse_cy.Text.Trim());
            objRestrictionofReliefs.bamentalcareusedself = this.SetDoubleValue(this.txt_bamentalcareusedself_cy.Text.Trim());
            objRestrictionofReliefs.bamentalcareusedspouse = this.SetDoubleValue(this.txt_bamentalcareusedspouse_cy.Text.Trim());
            objRestrictionofReliefs.baholidaycampusedself = this.SetDoubleValue(this.txt_baholidaycampusedself_cy.Text.Trim());
            objRestrictionofReliefs.baholidaycampusedspouse = this.SetDoubleValue(this.txt_baholidaycampusedspouse_cy.Text.Trim());
            // This pair is distinct from relintpdaqcompext further up. The two names differ only
            // by the ext part, so check which one an edit is meant to touch.
            objRestrictionofReliefs.relintpdaqcompself = this.SetDoubleValue(this.txt_relintpdaqcompself_cy.Text.Trim());
            objRestrictionofReliefs.relintpdaqcompspouse = this.SetDoubleValue(this.txt_relintpdaqcompspouse_cy.Text.Trim());
            objRestrictionofReliefs.recalculatedincomeself = this.SetDoubleValue(this.txt_recalculatedincomeself_cy.Text.Trim());
            objRestrictionofReliefs.recalculatedincomespouse = this.SetDoubleValue(this.txt_recalculatedincomespouse_cy.Text.Trim());
            // This taxable-income pair is kept apart from taxableincome and recalctaxableincome
            // above. Each of the three pairs reads its own boxes.
            objRestrictionofReliefs.taxableincome2anotapplyself = this.SetDoubleValue(this.txt_taxableincome2anotapplyself_cy.Text.Trim());
            objRestrictionofReliefs.taxableincome2anotapplyspouse = this.SetDoubleValue(this.txt_taxableincome2anotapplyspouse_cy.Text.Trim());
            // The empinvestrel self line is here, but the matching spouse line is the last
            // statement of the method. Keep both in mind when moving or editing this pair.
            objRestrictionofReliefs.empinvestrelself = this.SetDoubleValue(this.txt_empinvestrelself_cy.Text.Trim());
            objRestrictionofReliefs.empinvestrelself = this.SetDoubleValue(this.txt_empinvestrelself_cy.Text.Trim());
            // From here to the end, each pair is again read from its own _cy box. Every figure in
            // this block comes straight from the screen.
            objRestrictionofReliefs.s823aforeignstateself = this.SetDoubleValue(this.txt_s823aforeignstateself_cy.Text.Trim());
            objRestrictionofReliefs.s823aforeignstatespouse = this.SetDoubleValue(this.txt_s823aforeignstatespouse_cy.Text.Trim());
            // sec272aviationservices and baaviationservices below share the aviationservices stem
            // but are separate pairs with their own boxes. The method does not copy one into the
            // other.
            objRestrictionofReliefs.sec272aviationservicesself = this.SetDoubleValue(this.txt_sec272aviationservicesself_cy.Text.Trim());
            objRestrictionofReliefs.sec272aviationservicesspouse = this.SetDoubleValue(this.txt_sec272aviationservicesspouse_cy.Text.Trim());
            // The refurbishmentofpremises stem carries the sec372 number at its front. Like the
            // other numbered stems it is read from its own self and spouse _cy boxes, and no other
            // line uses it.
            objRestrictionofReliefs.sec372refurbishmentofpremisesself = this.SetDoubleValue(this.txt_sec372refurbishmentofpremisesself_cy.Text.Trim());
            objRestrictionofReliefs.sec372refurbishmentofpremisesspouse = this.SetDoubleValue(this.txt_sec372refurbishmentofpremisesspouse_cy.Text.Trim());
            objRestrictionofReliefs.baaviationservicesself = this.SetDoubleValue(this.txt_baaviationservicesself_cy.Text.Trim());
            objRestrictionofReliefs.baaviationservicesspouse = this.SetDoubleValue(this.txt_baaviationservicesspouse_cy.Text.Trim());
            // This spouse line closes the method. Only the shown assignments write these
            // properties here, and any property without a line keeps whatever value it held before
            // the call.
            objRestrictionofReliefs.empinvestrelspouse = this.SetDoubleValue(this.txt_empinvestrelspouse_cy.Text.Trim());
        }
    }
}
