/*
 * Copies the restriction-of-reliefs amounts from this form's text boxes into the
 * objRestrictionofReliefs record, so that the record holds what the user typed. SetData, the only
 * method here, runs straight through. For each relief it reads a box's Text, trims it, converts it
 * with SetDoubleValue and stores the result on the matching field. The only other state it reads
 * is BriteRel.TaxYear, which decides which branch each year-gated group takes. There is no return
 * value. The only effect is on the shared objRestrictionofReliefs object, which other code on the
 * form then reads.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Personal_TAX
{
    public partial class frmRestrictionOfReliefs2017 : frm_Master
    {
        /// <summary>
        /// Copies every amount on the form into objRestrictionofReliefs, one field per textbox,
        /// with the self and spouse columns kept as separate fields. Each box's text is trimmed
        /// before SetDoubleValue converts it. The method writes the record and nothing else; it
        /// does not validate totals or recompute derived figures. Several fields depend on
        /// BriteRel.TaxYear, so that year must already be set for the return being edited
        /// before this runs. Fields gated at 2025 are zeroed from that year on. Fields gated at
        /// 2018 and 2019 are not written at all in earlier years.
        /// </summary>
        public void SetData()
        {
            // Every assignment in the method follows this pattern. Text is read from the box,
            // String.Trim strips leading and trailing whitespace, and SetDoubleValue turns what is
            // left into the double the field holds. An entry such as " 1500 " therefore reaches
            // SetDoubleValue as "1500". Each statement reads only a box and writes only one field,
            // and no line reads a value that an earlier line stored.
            objRestrictionofReliefs.adjustedincomeself = SetDoubleValue(txt_adjustedincomeself_cy.Text.Trim());
            objRestrictionofReliefs.adjustedincomespouse = SetDoubleValue(txt_adjustedincomespouse_cy.Text.Trim());
            // Nothing here adds the self and spouse columns together or copies one into the other.
            // Changing one box affects only its own field.
            objRestrictionofReliefs.aggspecifiedreliefself = SetDoubleValue(txt_aggspecifiedreliefself_cy.Text.Trim());
            objRestrictionofReliefs.aggspecifiedreliefspouse = SetDoubleValue(txt_aggspecifiedreliefspouse_cy.Text.Trim());
            // The wda pairs from here down to the car park lines have no year condition, so they
            // are copied for every tax year. Each one has a ba counterpart further down.
            objRestrictionofReliefs.wdaconvalhomeusedself = SetDoubleValue(txt_wdaconvalhomeusedself_cy.Text.Trim());
            objRestrictionofReliefs.wdaconvalhomeusedspouse = SetDoubleValue(txt_wdaconvalhomeusedspouse_cy.Text.Trim());
            objRestrictionofReliefs.wdaholidaycampusedself = SetDoubleValue(txt_wdaholidaycampusedself_cy.Text.Trim());
            objRestrictionofReliefs.wdaholidaycampusedspouse = SetDoubleValue(txt_wdaholidaycampusedspouse_cy.Text.Trim());
            objRestrictionofReliefs.wdahospitalusedself = SetDoubleValue(txt_wdahospitalusedself_cy.Text.Trim());
            objRestrictionofReliefs.wdahospitalusedspouse = SetDoubleValue(txt_wdahospitalusedspouse_cy.Text.Trim());
            objRestrictionofReliefs.wdahotelusedself = SetDoubleValue(txt_wdahotelusedself_cy.Text.Trim());
            objRestrictionofReliefs.wdahotelusedspouse = SetDoubleValue(txt_wdahotelusedspouse_cy.Text.Trim());
            objRestrictionofReliefs.wdamentalcareusedself = SetDoubleValue(txt_wdamentalcareusedself_cy.Text.Trim());
            objRestrictionofReliefs.wdamentalcareusedspouse = SetDoubleValue(txt_wdamentalcareusedspouse_cy.Text.Trim());
            objRestrictionofReliefs.wdanursinghomeusedself = SetDoubleValue(txt_wdanursinghomeusedself_cy.Text.Trim());
            objRestrictionofReliefs.wdanursinghomeusedspouse = SetDoubleValue(txt_wdanursinghomeusedspouse_cy.Text.Trim());
            objRestrictionofReliefs.wdaresidunitusedself = SetDoubleValue(txt_wdaresidunitusedself_cy.Text.Trim());
            objRestrictionofReliefs.wdaresidunitusedspouse = SetDoubleValue(txt_wdaresidunitusedspouse_cy.Text.Trim());
            objRestrictionofReliefs.wdasportinjclinusedself = SetDoubleValue(txt_wdasportinjclinusedself_cy.Text.Trim());
            objRestrictionofReliefs.wdasportinjclinusedspouse = SetDoubleValue(txt_wdasportinjclinusedspouse_cy.Text.Trim());
            // The capital allowance, carry-forward, child care and clawback pairs that follow are
            // plain copies with no year condition.
            objRestrictionofReliefs.carparkcapallself = SetDoubleValue(txt_carparkcapallself_cy.Text.Trim());
            objRestrictionofReliefs.carparkcapallspouse = SetDoubleValue(txt_carparkcapallspouse_cy.Text.Trim());
            // Carried-forward amounts are stored as typed. This method does not check them against
            // any current-year figure.
            objRestrictionofReliefs.carryfwdexcessrelself = SetDoubleValue(txt_carryfwdexcessrelself_cy.Text.Trim());
            objRestrictionofReliefs.carryfwdexcessrelspouse =SetDoubleValue(txt_carryfwdexcessrelspouse_cy.Text.Trim());
            objRestrictionofReliefs.carryfwdlossself = SetDoubleValue(txt_carryfwdlossself_cy.Text.Trim());
            objRestrictionofReliefs.carryfwdlossspouse = SetDoubleValue(txt_carryfwdlossspouse_cy.Text.Trim());
            // The childcareself and childcarespouse fields are separate from the
            // childcarefitnesscentre pair near the end, which is written only from 2018.
            objRestrictionofReliefs.childcareself = SetDoubleValue(txt_childcareself_cy.Text.Trim());
            objRestrictionofReliefs.childcarespouse = SetDoubleValue(txt_childcarespouse_cy.Text.Trim());
            objRestrictionofReliefs.clawbackreliefself = SetDoubleValue(txt_clawbackreliefself_cy.Text.Trim());
            objRestrictionofReliefs.clawbackreliefspouse = SetDoubleValue(txt_clawbackreliefspouse_cy.Text.Trim());
            objRestrictionofReliefs.custhsecapallself =  SetDoubleValue(txt_custhsecapallself_cy.Text.Trim());
            objRestrictionofReliefs.custhsecapallspouse = SetDoubleValue(txt_custhsecapallspouse_cy.Text.Trim());
            objRestrictionofReliefs.custhsedblrentself = SetDoubleValue(txt_custhsedblrentself_cy.Text.Trim());
            objRestrictionofReliefs.custhsedblrentspouse = SetDoubleValue(txt_custhsedblrentspouse_cy.Text.Trim());
            // This is the first of the 2025 checks, and all of them share one pattern. For TaxYear
            // 2024 the else branch reads the two boxes. For 2025 or any later year the record gets
            // 0 whatever the boxes hold, so text left in those boxes has no effect on a 2025 or
            // later return.
            if (BriteRel.TaxYear >= 2025)
            {
                // Zero is stored directly, without SetDoubleValue, so the boxes are not read at
                // all in this branch.
                objRestrictionofReliefs.donatapprovbodiesself = 0;
                objRestrictionofReliefs.donatapprovbodiesspouse = 0;
            }
            else
            {
                // This branch is reached only for years before 2025, and the boxes are converted
                // the same way as the ungated lines.
                objRestrictionofReliefs.donatapprovbodiesself = SetDoubleValue(txt_donatapprovbodiesself_cy.Text.Trim());
                objRestrictionofReliefs.donatapprovbodiesspouse = SetDoubleValue(txt_donatapprovbodiesspouse_cy.Text.Trim());
            }
            // Unlike the approved-bodies pair just above, the sport donation pair is not gated. It
            // is copied in every year, including 2025 and later.
            objRestrictionofReliefs.donatsportself = SetDoubleValue(txt_donatsportself_cy.Text.Trim());
            objRestrictionofReliefs.donatsportspouse = SetDoubleValue(txt_donatsportspouse_cy.Text.Trim());
            objRestrictionofReliefs.entareacapallself = SetDoubleValue(txt_entareacapallself_cy.Text.Trim());
            objRestrictionofReliefs.entareacapallspouse = SetDoubleValue(txt_entareacapallspouse_cy.Text.Trim());
            objRestrictionofReliefs.exbookusedself = SetDoubleValue(txt_exbookusedself_cy.Text.Trim());
            objRestrictionofReliefs.exbookusedspouse = SetDoubleValue(txt_exbookusedspouse_cy.Text.Trim());
            objRestrictionofReliefs.exincpatentusedself = SetDoubleValue(txt_exincpatentusedself_cy.Text.Trim());
            objRestrictionofReliefs.exincpatentusedspouse = SetDoubleValue(txt_exincpatentusedspouse_cy.Text.Trim());
            // Two separate mining pairs are kept, this one with sec143 in its name and the plain
            // one below. Each has its own boxes, and neither is derived from the other.
            objRestrictionofReliefs.exminingusedsec143self = SetDoubleValue(txt_exminingusedsec143self_cy.Text.Trim());
            objRestrictionofReliefs.exminingusedsec143spouse = SetDoubleValue(txt_exminingusedsec143spouse_cy.Text.Trim());
            objRestrictionofReliefs.exminingusedself = SetDoubleValue(txt_exminingusedself_cy.Text.Trim());
            objRestrictionofReliefs.exminingusedspouse = SetDoubleValue(txt_exminingusedspouse_cy.Text.Trim());
            objRestrictionofReliefs.exmusicalusedself = SetDoubleValue(txt_exmusicalusedself_cy.Text.Trim());
            objRestrictionofReliefs.exmusicalusedspouse = SetDoubleValue(txt_exmusicalusedspouse_cy.Text.Trim());
            objRestrictionofReliefs.expaintingusedself = SetDoubleValue(txt_expaintingusedself_cy.Text.Trim());
            objRestrictionofReliefs.expaintingusedspouse = SetDoubleValue(txt_expaintingusedspouse_cy.Text.Trim());
            objRestrictionofReliefs.expatentusedself = SetDoubleValue(txt_expatentusedself_cy.Text.Trim());
            objRestrictionofReliefs.expatentusedspouse = SetDoubleValue(txt_expatentusedspouse_cy.Text.Trim());
            objRestrictionofReliefs.explayusedself = SetDoubleValue(txt_explayusedself_cy.Text.Trim());
            objRestrictionofReliefs.explayusedspouse = SetDoubleValue(txt_explayusedspouse_cy.Text.Trim());
            objRestrictionofReliefs.exprofwoodlandusedself = SetDoubleValue(txt_exprofwoodlandusedself_cy.Text.Trim());
            objRestrictionofReliefs.exprofwoodlandusedspouse = SetDoubleValue(txt_exprofwoodlandusedspouse_cy.Text.Trim());
            objRestrictionofReliefs.exsculptureusedself = SetDoubleValue(txt_exsculptureusedself_cy.Text.Trim());
            objRestrictionofReliefs.exsculptureusedspouse = SetDoubleValue(txt_exsculptureusedspouse_cy.Text.Trim());
            // The greyhoundfee pair, and further down the stallionfee and woodlandfee pairs, are
            // copied without any year condition.
            objRestrictionofReliefs.greyhoundfeeusedself = SetDoubleValue(txt_greyhoundfeeusedself_cy.Text.Trim());
            objRestrictionofReliefs.greyhoundfeeusedspouse = SetDoubleValue(txt_greyhoundfeeusedspouse_cy.Text.Trim());
            // The same 2025 rule applies to the investfilm pair. For example, TaxYear 2023 copies
            // both boxes, while TaxYear 2025 stores 0 in both fields.
            if (BriteRel.TaxYear >= 2025)
            {
                // Both fields are set together, so self and spouse never disagree about whether
                // the relief applies for a given year.
                objRestrictionofReliefs.investfilmself = 0;
                objRestrictionofReliefs.investfilmspouse = 0;
            }
            else {
                objRestrictionofReliefs.investfilmself = SetDoubleValue(txt_investfilmself_cy.Text.Trim());
                objRestrictionofReliefs.investfilmspouse = SetDoubleValue(txt_investfilmspouse_cy.Text.Trim());
            }
            // The lessorsrelief pair is copied unconditionally.
            objRestrictionofReliefs.lessorsreliefself = SetDoubleValue(txt_lessorsreliefself_cy.Text.Trim());
            objRestrictionofReliefs.lessorsreliefspouse = SetDoubleValue(txt_lessorsreliefspouse_cy.Text.Trim());
            // The maxreliefallow pair is taken from the boxes as shown. This method does not work
            // out an allowed maximum from any other field.
            objRestrictionofReliefs.maxreliefallowself = SetDoubleValue(txt_maxreliefallowself_cy.Text.Trim());
            objRestrictionofReliefs.maxreliefallowspouse = SetDoubleValue(txt_maxreliefallowspouse_cy.Text.Trim());
            // The midshannon, and later the templebar, townrenew, urbrenew and qual pairs, are
            // each kept as distinct acc and non-acc fields. Each field has its own box.
            objRestrictionofReliefs.midshannonacccapallself = SetDoubleValue(txt_midshannonacccapallself_cy.Text.Trim());
            objRestrictionofReliefs.midshannonacccapallspouse = SetDoubleValue(txt_midshannonacccapallspouse_cy.Text.Trim());
            objRestrictionofReliefs.midshannoncapallself = SetDoubleValue(txt_midshannoncapallself_cy.Text.Trim());
            objRestrictionofReliefs.midshannoncapallspouse = SetDoubleValue(txt_midshannoncapallspouse_cy.Text.Trim());
            // Only the self half of the otherurbandblrent pair is written here. Its spouse half is
            // written just after the sec284/sec288 block, and both halves are copied in every
            // year.
            objRestrictionofReliefs.otherurbandblrentself = SetDoubleValue(txt_otherurbandblrentself_cy.Text.Trim());
            // The sec284 and sec288 pairs share one condition. All four fields switch to 0
            // together from 2025, and all four are copied from their boxes before that.
            if (BriteRel.TaxYear >= 2025)
            {
                // From 2025 none of the four boxes is read, so their contents cannot reach the
                // record.
                objRestrictionofReliefs.sec284wearntearallowself = 0;
                objRestrictionofReliefs.sec284wearntearallowspouse = 0;
                objRestrictionofReliefs.sec288balancingallownchargesself = 0;
                objRestrictionofReliefs.sec288balancingallownchargesspouse = 0;
            }
            else {
                // These four reads happen only below 2025. In TaxYear 2024 all four boxes are
                // read, and in 2025 none of them is.
                objRestrictionofReliefs.sec284wearntearallowself = SetDoubleValue(txt_sec284wearntearallowself_cy.Text.Trim());
                objRestrictionofReliefs.sec284wearntearallowspouse = SetDoubleValue(txt_sec284wearntearallowspouse_cy.Text.Trim());
                objRestrictionofReliefs.sec288balancingallownchargesself = SetDoubleValue(txt_sec288balancingallownchargesself_cy.Text.Trim());
                objRestrictionofReliefs.sec288balancingallownchargesspouse = SetDoubleValue(txt_sec288balancingallownchargesspouse_cy.Text.Trim());
            }
            // This is the spouse half of the otherurbandblrent pair whose self half is written
            // above the sec284 block.
            objRestrictionofReliefs.otherurbandblrentspouse = SetDoubleValue(txt_otherurbandblrentspouse_cy.Text.Trim());
            // The otherurbanrenewal pair is a separate field from otherurbandblrent and is also
            // copied in every year.
            objRestrictionofReliefs.otherurbanrenewalself = SetDoubleValue(txt_otherurbanrenewalself_cy.Text.Trim());
            objRestrictionofReliefs.otherurbanrenewalspouse = SetDoubleValue(txt_otherurbanrenewalspouse_cy.Text.Trim());
            objRestrictionofReliefs.overshopcapallself = SetDoubleValue(txt_overshopcapallself_cy.Text.Trim());
            objRestrictionofReliefs.overshopcapallspouse = SetDoubleValue(txt_overshopcapallspouse_cy.Text.Trim());
            objRestrictionofReliefs.parkridefaccapallself = SetDoubleValue(txt_parkridefaccapallself_cy.Text.Trim());
            objRestrictionofReliefs.parkridefaccapallspouse = SetDoubleValue(txt_parkridefaccapallspouse_cy.Text.Trim());
            objRestrictionofReliefs.parkrideschcapallself = SetDoubleValue(txt_parkrideschcapallself_cy.Text.Trim());
            objRestrictionofReliefs.parkrideschcapallspouse = SetDoubleValue(txt_parkrideschcapallspouse_cy.Text.Trim());
            objRestrictionofReliefs.qualareasacccapallself = SetDoubleValue(txt_qualareasacccapallself_cy.Text.Trim());
            objRestrictionofReliefs.qualareasacccapallspouse = SetDoubleValue(txt_qualareasacccapallspouse_cy.Text.Trim());
            objRestrictionofReliefs.qualresacccapallself = SetDoubleValue(txt_qualresacccapallself_cy.Text.Trim());
            objRestrictionofReliefs.qualresacccapallspouse = SetDoubleValue(txt_qualresacccapallspouse_cy.Text.Trim());
            objRestrictionofReliefs.qualrescapallself = SetDoubleValue(txt_qualrescapallself_cy.Text.Trim());
            objRestrictionofReliefs.qualrescapallspouse = SetDoubleValue(txt_qualrescapallspouse_cy.Text.Trim());
            objRestrictionofReliefs.qualresdblrentallself = SetDoubleValue(txt_qualresdblrentallself_cy.Text.Trim());
            objRestrictionofReliefs.qualresdblrentallspouse = SetDoubleValue(txt_qualresdblrentallspouse_cy.Text.Trim());
            objRestrictionofReliefs.qualruralacccapallself = SetDoubleValue(txt_qualruralacccapallself_cy.Text.Trim());
            objRestrictionofReliefs.qualruralacccapallspouse = SetDoubleValue(txt_qualruralacccapallspouse_cy.Text.Trim());
            objRestrictionofReliefs.qualruralcapallself = SetDoubleValue(txt_qualruralcapallself_cy.Text.Trim());
            objRestrictionofReliefs.qualruralcapallspouse = SetDoubleValue(txt_qualruralcapallspouse_cy.Text.Trim());
            // The recalculated and taxable income figures are stored as entered. SetData does not
            // recompute them from the relief fields it has just written. If a value in these boxes
            // is meant to be calculated, that calculation has to have filled the box before this
            // method runs.
            objRestrictionofReliefs.recalctaxableincomeself = SetDoubleValue(txt_recalctaxableincomeself_cy.Text.Trim());
            objRestrictionofReliefs.recalctaxableincomespouse = SetDoubleValue(txt_recalctaxableincomespouse_cy.Text.Trim());
            // The case IV and case V loss reliefs are separate pairs, each copied unconditionally
            // from its own box.
            objRestrictionofReliefs.reliefcaseivlossself = SetDoubleValue(txt_reliefcaseivlossself_cy.Text.Trim());
            objRestrictionofReliefs.reliefcaseivlossspouse = SetDoubleValue(txt_reliefcaseivlossspouse_cy.Text.Trim());
            objRestrictionofReliefs.reliefcasevlossself = SetDoubleValue(txt_reliefcasevlossself_cy.Text.Trim());
            objRestrictionofReliefs.reliefcasevlossspouse = SetDoubleValue(txt_reliefcasevlossspouse_cy.Text.Trim());
            // The relintpdaqcompext pair is zeroed from 2025. The relintpdaqpship pair just below
            // is not gated and is copied in every year.
            if (BriteRel.TaxYear >= 2025)
            {
                objRestrictionofReliefs.relintpdaqcompextself = 0;
                objRestrictionofReliefs.relintpdaqcompextspouse = 0;
            }
            else
            {
                objRestrictionofReliefs.relintpdaqcompextself = SetDoubleValue(txt_relintpdaqcompextself_cy.Text.Trim());
                objRestrictionofReliefs.relintpdaqcompextspouse = SetDoubleValue(txt_relintpdaqcompextspouse_cy.Text.Trim());
            }
            // The pship pair has no year condition, so it keeps flowing from its boxes in 2025 and
            // later, while the comp and compext pairs drop to 0.
            objRestrictionofReliefs.relintpdaqpshipself = SetDoubleValue(txt_relintpdaqpshipself_cy.Text.Trim());
            objRestrictionofReliefs.relintpdaqpshipspouse = SetDoubleValue(txt_relintpdaqpshipspouse_cy.Text.Trim());
            // The repaymenttaxused and the two repaytaxrefloss pairs are three distinct sets of
            // fields, each fed from its own boxes.
            objRestrictionofReliefs.repaymenttaxusedself = SetDoubleValue(txt_repaymenttaxusedself_cy.Text.Trim());
            objRestrictionofReliefs.repaymenttaxusedspouse = SetDoubleValue(txt_repaymenttaxusedspouse_cy.Text.Trim());
            objRestrictionofReliefs.repaytaxreflossextself = SetDoubleValue(txt_repaytaxreflossextself_cy.Text.Trim());
            objRestrictionofReliefs.repaytaxreflossextspouse = SetDoubleValue(txt_repaytaxreflossextspouse_cy.Text.Trim());
            objRestrictionofReliefs.repaytaxreflossself = SetDoubleValue(txt_repaytaxreflossself_cy.Text.Trim());
            objRestrictionofReliefs.repaytaxreflossspouse = SetDoubleValue(txt_repaytaxreflossspouse_cy.Text.Trim());
            // The rffl and rfoffshore fields come in separate pairs, told apart by the number in
            // their names, and each pair has its own boxes. None is summed into another here. The
            // 60 and 80 variants of rfoffshoregaintax are written only from 2019, at the end of
            // the method.
            objRestrictionofReliefs.rfflpgaintax23self = SetDoubleValue(txt_rfflpgaintax23self_cy.Text.Trim());
            objRestrictionofReliefs.rfflpgaintax23spouse = SetDoubleValue(txt_rfflpgaintax23spouse_cy.Text.Trim());
            objRestrictionofReliefs.rfflppayttax20self = SetDoubleValue(txt_rfflppayttax20self_cy.Text.Trim());
            objRestrictionofReliefs.rfflppayttax20spouse = SetDoubleValue(txt_rfflppayttax20spouse_cy.Text.Trim());
            objRestrictionofReliefs.rfflppayttax23self = SetDoubleValue(txt_rfflppayttax23self_cy.Text.Trim());
            objRestrictionofReliefs.rfflppayttax23spouse = SetDoubleValue(txt_rfflppayttax23spouse_cy.Text.Trim());
            objRestrictionofReliefs.rfoffshoregaintax23self = SetDoubleValue(txt_rfoffshoregaintax23self_cy.Text.Trim());
            objRestrictionofReliefs.rfoffshoregaintax23spouse = SetDoubleValue(txt_rfoffshoregaintax23spouse_cy.Text.Trim());
            objRestrictionofReliefs.rfoffshorepayttax20self = SetDoubleValue(txt_rfoffshorepayttax20self_cy.Text.Trim());
            objRestrictionofReliefs.rfoffshorepayttax20spouse = SetDoubleValue(txt_rfoffshorepayttax20spouse_cy.Text.Trim());
            objRestrictionofReliefs.rfoffshorepayttax23self = SetDoubleValue(txt_rfoffshorepayttax23self_cy.Text.Trim());
            objRestrictionofReliefs.rfoffshorepayttax23spouse = SetDoubleValue(txt_rfoffshorepayttax23spouse_cy.Text.Trim());
            // These ringfencedirt pairs are separate from the ringfencedirtsec256 pair further
            // down, and each is copied from its own box.
            objRestrictionofReliefs.ringfencedirtself = SetDoubleValue(txt_ringfencedirtself_cy.Text.Trim());
            objRestrictionofReliefs.ringfencedirtspouse = SetDoubleValue(txt_ringfencedirtspouse_cy.Text.Trim());
            objRestrictionofReliefs.ringfenceeudirtself = SetDoubleValue(txt_ringfenceeudirtself_cy.Text.Trim());
            objRestrictionofReliefs.ringfenceeudirtspouse = SetDoubleValue(txt_ringfenceeudirtspouse_cy.Text.Trim());
            objRestrictionofReliefs.sigbuildingself = SetDoubleValue(txt_sigbuildingself_cy.Text.Trim());
            objRestrictionofReliefs.sigbuildingspouse = SetDoubleValue(txt_sigbuildingspouse_cy.Text.Trim());
            objRestrictionofReliefs.stallionfeeusedself = SetDoubleValue(txt_stallionfeeusedself_cy.Text.Trim());
            objRestrictionofReliefs.stallionfeeusedspouse = SetDoubleValue(txt_stallionfeeusedspouse_cy.Text.Trim());
            // The taxableincome pair is separate from recalctaxableincome above and from
            // taxableincome2anotapply further down. All three are taken straight from their boxes.
            objRestrictionofReliefs.taxableincomeself = SetDoubleValue(txt_taxableincomeself_cy.Text.Trim());
            objRestrictionofReliefs.taxableincomespouse = SetDoubleValue(txt_taxableincomespouse_cy.Text.Trim());
            objRestrictionofReliefs.taxingtradeusedself = SetDoubleValue(txt_taxingtradeusedself_cy.Text.Trim());
            objRestrictionofReliefs.taxingtradeusedspouse = SetDoubleValue(txt_taxingtradeusedspouse_cy.Text.Trim());
            objRestrictionofReliefs.taxliabsect485self = SetDoubleValue(txt_taxliabsect485self_cy.Text.Trim());
            objRestrictionofReliefs.taxliabsect485spouse = SetDoubleValue(txt_taxliabsect485spouse_cy.Text.Trim());
            // The tcomputation pair, and the ycomputation pair below, are copied like every other
            // amount. They are not calculated here.
            objRestrictionofReliefs.tcomputationself = SetDoubleValue(txt_tcomputationself_cy.Text.Trim());
            objRestrictionofReliefs.tcomputationspouse = SetDoubleValue(txt_tcomputationspouse_cy.Text.Trim());
            objRestrictionofReliefs.templebaracccapallself = SetDoubleValue(txt_templebaracccapallself_cy.Text.Trim());
            objRestrictionofReliefs.templebaracccapallspouse = SetDoubleValue(txt_templebaracccapallspouse_cy.Text.Trim());
            objRestrictionofReliefs.templebarcapallself = SetDoubleValue(txt_templebarcapallself_cy.Text.Trim());
            objRestrictionofReliefs.templebarcapallspouse = SetDoubleValue(txt_templebarcapallspouse_cy.Text.Trim());
            objRestrictionofReliefs.templebardblrentself = SetDoubleValue(txt_templebardblrentself_cy.Text.Trim());
            objRestrictionofReliefs.templebardblrentspouse = SetDoubleValue(txt_templebardblrentspouse_cy.Text.Trim());
            // The self field is terminallosssself, fed from txt_terminallosssself_cy. The spouse
            // field is terminallossspouse, fed from txt_terminallosssspouse_cy. The spellings on
            // the two sides differ, so any rename has to be matched on both the field and the box.
            objRestrictionofReliefs.terminallosssself = SetDoubleValue(txt_terminallosssself_cy.Text.Trim());
            objRestrictionofReliefs.terminallossspouse = SetDoubleValue(txt_terminallosssspouse_cy.Text.Trim());
            objRestrictionofReliefs.thirdlevelself = SetDoubleValue(txt_thirdlevelself_cy.Text.Trim());
            objRestrictionofReliefs.thirdlevelspouse = SetDoubleValue(txt_thirdlevelspouse_cy.Text.Trim());
            // The thresholdamtringfence pair is taken from its boxes. This method does not compare
            // any ring-fenced amount with it.
            objRestrictionofReliefs.thresholdamtringfenceself = SetDoubleValue(txt_thresholdamtringfenceself_cy.Text.Trim());
            objRestrictionofReliefs.thresholdamtringfencespouse = SetDoubleValue(txt_thresholdamtringfencespouse_cy.Text.Trim());
            objRestrictionofReliefs.totalcapallusedself = SetDoubleValue(txt_totalcapallusedself_cy.Text.Trim());
            objRestrictionofReliefs.totalcapallusedspouse = SetDoubleValue(txt_totalcapallusedspouse_cy.Text.Trim());
            // Here the box and field names differ: txt_caltotalringfenceself_cy feeds
            // totalringfenceself, and the same holds for the spouse. A search for the field name
            // alone will not find its source box.
            objRestrictionofReliefs.totalringfenceself = SetDoubleValue(txt_caltotalringfenceself_cy.Text.Trim());
            objRestrictionofReliefs.totalringfencespouse = SetDoubleValue(txt_caltotalringfencespouse_cy.Text.Trim());
            objRestrictionofReliefs.townrenewacccapallself = SetDoubleValue(txt_townrenewacccapallself_cy.Text.Trim());
            objRestrictionofReliefs.townrenewacccapallspouse = SetDoubleValue(txt_townrenewacccapallspouse_cy.Text.Trim());
            objRestrictionofReliefs.townrenewcapallself = SetDoubleValue(txt_townrenewcapallself_cy.Text.Trim());
            objRestrictionofReliefs.townrenewcapallspouse = SetDoubleValue(txt_townrenewcapallspouse_cy.Text.Trim());
            objRestrictionofReliefs.urbrenewacccapallself = SetDoubleValue(txt_urbrenewacccapallself_cy.Text.Trim());
            objRestrictionofReliefs.urbrenewacccapallspouse = SetDoubleValue(txt_urbrenewacccapallspouse_cy.Text.Trim());
            objRestrictionofReliefs.urbrenewcapallusedself = SetDoubleValue(txt_urbrenewcapallusedself_cy.Text.Trim());
            objRestrictionofReliefs.urbrenewcapallusedspouse = SetDoubleValue(txt_urbrenewcapallusedspouse_cy.Text.Trim());
            objRestrictionofReliefs.urbrenewdblrentallself = SetDoubleValue(txt_urbrenewdblrentallself_cy.Text.Trim());
            objRestrictionofReliefs.urbrenewdblrentallspouse = SetDoubleValue(txt_urbrenewdblrentallspouse_cy.Text.Trim());
            objRestrictionofReliefs.woodlandfeeusedself = SetDoubleValue(txt_woodlandfeeusedself_cy.Text.Trim());
            objRestrictionofReliefs.woodlandfeeusedspouse = SetDoubleValue(txt_woodlandfeeusedspouse_cy.Text.Trim());
            // The ycomputation pair is the last of the self/spouse amounts that carry the _cy
            // suffix on both boxes before the joint figure.
            objRestrictionofReliefs.ycomputationself = SetDoubleValue(txt_ycomputationself_cy.Text.Trim());
            objRestrictionofReliefs.ycomputationspouse = SetDoubleValue(txt_ycomputationspouse_cy.Text.Trim());
            // The jointtaxableinc field is the one amount with no self/spouse split, and its box
            // has no _cy suffix. A single value is written straight to the record.
            objRestrictionofReliefs.jointtaxableinc = SetDoubleValue(txt_jointtaxableinc.Text.Trim());
            // The wdaspecialpall and baspecialball pairs, like all lines from here to the next
            // year check, are copied in every year.
            objRestrictionofReliefs.wdaspecialpallself = SetDoubleValue(txt_wdaspecialpallself_cy.Text.Trim());
            objRestrictionofReliefs.wdaspecialpallspouse = SetDoubleValue(txt_wdaspecialpallspouse_cy.Text.Trim());
            objRestrictionofReliefs.baspecialballself = SetDoubleValue(txt_baspecialballself_cy.Text.Trim());
            objRestrictionofReliefs.baspecialballspouse = SetDoubleValue(txt_baspecialballspouse_cy.Text.Trim());
            // The excessrelief boxes also lack the _cy suffix, but they go through the same Trim
            // and SetDoubleValue path.
            objRestrictionofReliefs.excessreliefself = SetDoubleValue(txt_excessreliefself.Text.Trim());
            objRestrictionofReliefs.excessreliefspouse = SetDoubleValue(txt_excessreliefspouse.Text.Trim());
            // The sec256 ring-fence pair is stored separately from the plain ringfencedirt pair
            // written earlier.
            objRestrictionofReliefs.ringfencedirtsec256self = SetDoubleValue(txt_ringfencedirtsec256self_cy.Text.Trim());
            objRestrictionofReliefs.ringfencedirtsec256spouse = SetDoubleValue(txt_ringfencedirtsec256spouse_cy.Text.Trim());
            objRestrictionofReliefs.wdaindbuildingusedself = SetDoubleValue(txt_wdaindbuildingusedself_cy.Text.Trim());
            objRestrictionofReliefs.wdaindbuildingusedspouse = SetDoubleValue(txt_wdaindbuildingusedspouse_cy.Text.Trim());
            // The eight ba pairs below match the eight wda pairs near the top by name: hotel,
            // nursing home, resid unit, conval home, hospital, sport inj clin, mental care and
            // holiday camp. Each reads its own box, so a value in one set does not carry into the
            // other.
            objRestrictionofReliefs.bahotelusedself = SetDoubleValue(txt_bahotelusedself_cy.Text.Trim());
            objRestrictionofReliefs.bahotelusedspouse = SetDoubleValue(txt_bahotelusedspouse_cy.Text.Trim());
            objRestrictionofReliefs.banursinghomeusedself = SetDoubleValue(txt_banursinghomeusedself_cy.Text.Trim());
            objRestrictionofReliefs.banursinghomeusedspouse = SetDoubleValue(txt_banursinghomeusedspouse_cy.Text.Trim());
            objRestrictionofReliefs.baresidunitusedself = SetDoubleValue(txt_baresidunitusedself_cy.Text.Trim());
            objRestrictionofReliefs.baresidunitusedspouse = SetDoubleValue(txt_baresidunitusedspouse_cy.Text.Trim());
            objRestrictionofReliefs.baconvalhomeusedself = SetDoubleValue(txt_baconvalhomeusedself_cy.Text.Trim());
            objRestrictionofReliefs.baconvalhomeusedspouse = SetDoubleValue(txt_baconvalhomeusedspouse_cy.Text.Trim());
            objRestrictionofReliefs.bahospitalusedself = SetDoubleValue(txt_bahospitalusedself_cy.Text.Trim());
            objRestrictionofReliefs.bahospitalusedspouse = SetDoubleValue(txt_bahospitalusedspouse_cy.Text.Trim());
            objRestrictionofReliefs.basportinjclinusedself = SetDoubleValue(txt_basportinjclinusedself_cy.Text.Trim());
            objRestrictionofReliefs.basportinjclinusedspouse = SetDoubleValue(txt_basportinjclinusedspouse_cy.Text.Trim());
            objRestrictionofReliefs.bamentalcareusedself = SetDoubleValue(txt_bamentalcareusedself_cy.Text.Trim());
            objRestrictionofReliefs.bamentalcareusedspouse = SetDoubleValue(txt_bamentalcareusedspouse_cy.Text.Trim());
            objRestrictionofReliefs.baholidaycampusedself = SetDoubleValue(txt_baholidaycampusedself_cy.Text.Trim());
            objRestrictionofReliefs.baholidaycampusedspouse = SetDoubleValue(txt_baholidaycampusedspouse_cy.Text.Trim());
            // The relintpdaqcomp pair follows the same 2025 rule as the relintpdaqcompext pair
            // above, so for 2025 and later both pairs are 0.
            if (BriteRel.TaxYear >= 2025)
            {
                objRestrictionofReliefs.relintpdaqcompself = 0;
                objRestrictionofReliefs.relintpdaqcompspouse = 0;
            }
            else {
                objRestrictionofReliefs.relintpdaqcompself = SetDoubleValue(txt_relintpdaqcompself_cy.Text.Trim());
                objRestrictionofReliefs.relintpdaqcompspouse = SetDoubleValue(txt_relintpdaqcompspouse_cy.Text.Trim());
            }
            // The recalculatedincome pair is separate from the recalctaxableincome pair written
            // earlier. Both are copied as entered.
            objRestrictionofReliefs.recalculatedincomeself = SetDoubleValue(txt_recalculatedincomeself_cy.Text.Trim());
            objRestrictionofReliefs.recalculatedincomespouse = SetDoubleValue(txt_recalculatedincomespouse_cy.Text.Trim());
            // The taxableincome2anotapply pair is copied unconditionally.
            objRestrictionofReliefs.taxableincome2anotapplyself = SetDoubleValue(txt_taxableincome2anotapplyself_cy.Text.Trim());
            objRestrictionofReliefs.taxableincome2anotapplyspouse = SetDoubleValue(txt_taxableincome2anotapplyspouse_cy.Text.Trim());
            // This block writes only the self field, empinvestrelself. The spouse field,
            // empinvestrelspouse, gets its own 2025 check after the aviation lines. Either way,
            // for TaxYear 2026 both fields end up 0, and for 2024 both come from their own boxes.
            if (BriteRel.TaxYear >= 2025)
            {
                objRestrictionofReliefs.empinvestrelself = 0;
                objRestrictionofReliefs.empinvestrelself = 0; 
            }
            else
            {
                objRestrictionofReliefs.empinvestrelself = SetDoubleValue(txt_empinvestrelself_cy.Text.Trim());
                objRestrictionofReliefs.empinvestrelself = SetDoubleValue(txt_empinvestrelself_cy.Text.Trim());
            }
            // The s823a, sec272, sec372 refurbishment and baaviationservices pairs are not gated
            // and are copied for every year.
            objRestrictionofReliefs.s823aforeignstateself = SetDoubleValue(txt_s823aforeignstateself_cy.Text.Trim());
            objRestrictionofReliefs.s823aforeignstatespouse = SetDoubleValue(txt_s823aforeignstatespouse_cy.Text.Trim());
            objRestrictionofReliefs.sec272aviationservicesself = SetDoubleValue(txt_sec272aviationservicesself_cy.Text.Trim());
            objRestrictionofReliefs.sec272aviationservicesspouse = SetDoubleValue(txt_sec272aviationservicesspouse_cy.Text.Trim());
            objRestrictionofReliefs.sec372refurbishmentofpremisesself = SetDoubleValue(txt_sec372refurbishmentofpremisesself_cy.Text.Trim());
            objRestrictionofReliefs.sec372refurbishmentofpremisesspouse = SetDoubleValue(txt_sec372refurbishmentofpremisesspouse_cy.Text.Trim());
            objRestrictionofReliefs.baaviationservicesself = SetDoubleValue(txt_baaviationservicesself_cy.Text.Trim());
            objRestrictionofReliefs.baaviationservicesspouse = SetDoubleValue(txt_baaviationservicesspouse_cy.Text.Trim());
            // This is the spouse half of the empinvestrel rule. It uses the same 2025 threshold as
            // the self field above, so the two fields take the same branch for any year.
            if (BriteRel.TaxYear >= 2025)
            {
                objRestrictionofReliefs.empinvestrelspouse = 0;
            }
            else {
                objRestrictionofReliefs.empinvestrelspouse = SetDoubleValue(txt_empinvestrelspouse_cy.Text.Trim());
            }
            // The sec382ab and sec372aad residential accommodation pairs are copied
            // unconditionally.
            objRestrictionofReliefs.sec382abresidentialaccommodationself = SetDoubleValue(txt_sec382abresidentialaccommodationself_cy.Text.Trim());
            objRestrictionofReliefs.sec382abresidentialaccommodationspouse = SetDoubleValue(txt_sec382abresidentialaccommodationspouse_cy.Text.Trim());
            objRestrictionofReliefs.sec372aadresidentialaccommodationself = SetDoubleValue(txt_sec372aadresidentialaccommodationself_cy.Text.Trim());
            objRestrictionofReliefs.sec372aadresidentialaccommodationspouse = SetDoubleValue(txt_sec372aadresidentialaccommodationspouse_cy.Text.Trim());
            // Unlike the 2025 checks, these two have no else branch. For TaxYear 2017 neither
            // block runs, so the childcarefitnesscentre fields and the 60/80 rfoffshoregaintax
            // fields keep whatever values objRestrictionofReliefs already held; they are not reset
            // to 0. For 2018 only the childcarefitnesscentre pair is read, and from 2019 all six
            // fields are.
            if (BriteRel.TaxYear >= 2018)
            {
                objRestrictionofReliefs.childcarefitnesscentreself = SetDoubleValue(txt_childcarefitnesscentreself_cy.Text.Trim());
                objRestrictionofReliefs.childcarefitnesscentrespouse = SetDoubleValue(txt_childcarefitnesscentrespouse_cy.Text.Trim());
            }
            // The 2019 condition is separate from the 2018 one, not nested inside it. Any year at
            // or above 2019 also passes the 2018 check, so both blocks run from 2019 on.
            if (BriteRel.TaxYear >= 2019)
            {
                // The four fields share this one condition, so the 60 and 80 pairs are written
                // together or not at all.
                objRestrictionofReliefs.rfoffshoregaintax60self = SetDoubleValue(txt_rfoffshoregaintax60self_cy.Text.Trim());
                objRestrictionofReliefs.rfoffshoregaintax60spouse = SetDoubleValue(txt_rfoffshoregaintax60spouse_cy.Text.Trim());
                objRestrictionofReliefs.rfoffshoregaintax80self = SetDoubleValue(txt_rfoffshoregaintax80self_cy.Text.Trim());
                objRestrictionofReliefs.rfoffshoregaintax80spouse = SetDoubleValue(txt_rfoffshoregaintax80spouse_cy.Text.Trim());
            }
        }
    }
}
