/*
 * Builds the restriction-of-reliefs record for the taxpayer's own side from the form's text boxes
 * and hands it to the data layer to save. SetDataSelf fills the shared objRestrictionofReliefs
 * object: it reads most amounts from current-year text boxes through SetDoubleValue and sets most
 * spouse amounts to zero. SaveDataSelf and SaveData first run the ring-fenced and specified-relief
 * totals and calculate, then fill the record, stamp it with the client and tax-year IDs from
 * BriteRel, and save it. SaveData runs only while boolChange is set, and it clears the flag after
 * saving. The parsing helpers turn text into numbers or dates and return a default value instead
 * of throwing.
 */
using DevExpress.XtraEditors;
using PT_BusinessLayer;
using PT_WinDataLayer;
using System;

namespace Personal_TAX
{
    public partial class frmRestrictionOfReliefs2013 : frm_Master
    {
        /// <summary>
        /// Copies every amount for this side into objRestrictionofReliefs, overwriting what the
        /// object held before. Each text box is trimmed and then parsed by SetDoubleValue, so a
        /// blank or non-numeric box is stored as 0.0 and no input raises an error. The spouse half
        /// of each pair is set to 0.0 rather than read from the form, so anything the spouse fields
        /// held before this call is lost.
        /// </summary>
        public void SetDataSelf()
        {
            // Each pair follows one pattern: the self field comes from the text box with the same
            // stem and a _cy suffix, and the matching spouse field is forced to 0.0.
            objRestrictionofReliefs.adjustedincomeself = SetDoubleValue(txt_adjustedincomeself_cy.Text.Trim());
            objRestrictionofReliefs.adjustedincomespouse = 0.0;
            objRestrictionofReliefs.aggspecifiedreliefself = SetDoubleValue(txt_aggspecifiedreliefself_cy.Text.Trim());
            objRestrictionofReliefs.aggspecifiedreliefspouse = 0.0;
            objRestrictionofReliefs.wdaconvalhomeusedself = SetDoubleValue(txt_wdaconvalhomeusedself_cy.Text.Trim());
            objRestrictionofReliefs.wdaconvalhomeusedspouse = 0.0;
            objRestrictionofReliefs.wdaholidaycampusedself = SetDoubleValue(txt_wdaholidaycampusedself_cy.Text.Trim());
            objRestrictionofReliefs.wdaholidaycampusedspouse = 0.0;
            objRestrictionofReliefs.wdahospitalusedself = SetDoubleValue(txt_wdahospitalusedself_cy.Text.Trim());
            objRestrictionofReliefs.wdahospitalusedspouse = 0.0;
            objRestrictionofReliefs.wdahotelusedself = SetDoubleValue(txt_wdahotelusedself_cy.Text.Trim());
            objRestrictionofReliefs.wdahotelusedspouse = 0.0;
            objRestrictionofReliefs.wdamentalcareusedself = SetDoubleValue(txt_wdamentalcareusedself_cy.Text.Trim());
            objRestrictionofReliefs.wdamentalcareusedspouse = 0.0;
            objRestrictionofReliefs.wdanursinghomeusedself = SetDoubleValue(txt_wdanursinghomeusedself_cy.Text.Trim());
            objRestrictionofReliefs.wdanursinghomeusedspouse = 0.0;
            objRestrictionofReliefs.wdaresidunitusedself = SetDoubleValue(txt_wdaresidunitusedself_cy.Text.Trim());
            objRestrictionofReliefs.wdaresidunitusedspouse = 0.0;
            objRestrictionofReliefs.wdasportinjclinusedself = SetDoubleValue(txt_wdasportinjclinusedself_cy.Text.Trim());
            objRestrictionofReliefs.wdasportinjclinusedspouse = 0.0;
            objRestrictionofReliefs.besreliefself = SetDoubleValue(txt_besreliefself_cy.Text.Trim());
            objRestrictionofReliefs.besreliefspouse = 0.0;
            objRestrictionofReliefs.carparkcapallself = SetDoubleValue(txt_carparkcapallself_cy.Text.Trim());
            objRestrictionofReliefs.carparkcapallspouse = 0.0;
            objRestrictionofReliefs.carryfwdexcessrelself = SetDoubleValue(txt_carryfwdexcessrelself_cy.Text.Trim());
            objRestrictionofReliefs.carryfwdexcessrelspouse = 0.0;
            objRestrictionofReliefs.carryfwdlossself = SetDoubleValue(txt_carryfwdlossself_cy.Text.Trim());
            objRestrictionofReliefs.carryfwdlossspouse = 0.0;
            // This spouse field is zeroed without a self counterpart being read in this method.
            objRestrictionofReliefs.casevlossspouse = 0.0;
            objRestrictionofReliefs.childcareself = SetDoubleValue(txt_childcareself_cy.Text.Trim());
            objRestrictionofReliefs.childcarespouse = 0.0;
            objRestrictionofReliefs.clawbackreliefself = SetDoubleValue(txt_clawbackreliefself_cy.Text.Trim());
            objRestrictionofReliefs.clawbackreliefspouse = 0.0;
            objRestrictionofReliefs.custhsecapallself = SetDoubleValue(txt_custhsecapallself_cy.Text.Trim());
            objRestrictionofReliefs.custhsecapallspouse = 0.0;
            objRestrictionofReliefs.custhsedblrentself = SetDoubleValue(txt_custhsedblrentself_cy.Text.Trim());
            objRestrictionofReliefs.custhsedblrentspouse = 0.0;
            objRestrictionofReliefs.donatapprovbodiesself = SetDoubleValue(txt_donatapprovbodiesself_cy.Text.Trim());
            objRestrictionofReliefs.donatapprovbodiesspouse = 0.0;
            objRestrictionofReliefs.donatsportself = SetDoubleValue(txt_donatsportself_cy.Text.Trim());
            objRestrictionofReliefs.donatsportspouse = 0.0;
            objRestrictionofReliefs.entareacapallself = SetDoubleValue(txt_entareacapallself_cy.Text.Trim());
            objRestrictionofReliefs.entareacapallspouse = 0.0;
            objRestrictionofReliefs.exbookusedself = SetDoubleValue(txt_exbookusedself_cy.Text.Trim());
            objRestrictionofReliefs.exbookusedspouse = 0.0;
            objRestrictionofReliefs.exincpatentusedself = SetDoubleValue(txt_exincpatentusedself_cy.Text.Trim());
            objRestrictionofReliefs.exincpatentusedspouse = 0.0;
            objRestrictionofReliefs.exminingusedsec143self = SetDoubleValue(txt_exminingusedsec143self_cy.Text.Trim());
            objRestrictionofReliefs.exminingusedsec143spouse = 0.0;
            objRestrictionofReliefs.exminingusedself = SetDoubleValue(txt_exminingusedself_cy.Text.Trim());
            objRestrictionofReliefs.exminingusedspouse = 0.0;
            objRestrictionofReliefs.exmusicalusedself = SetDoubleValue(txt_exmusicalusedself_cy.Text.Trim());
            objRestrictionofReliefs.exmusicalusedspouse = 0.0;
            objRestrictionofReliefs.expaintingusedself = SetDoubleValue(txt_expaintingusedself_cy.Text.Trim());
            objRestrictionofReliefs.expaintingusedspouse = 0.0;
            objRestrictionofReliefs.expatentusedself = SetDoubleValue(txt_expatentusedself_cy.Text.Trim());
            objRestrictionofReliefs.expatentusedspouse = 0.0;
            objRestrictionofReliefs.explayusedself = SetDoubleValue(txt_explayusedself_cy.Text.Trim());
            objRestrictionofReliefs.explayusedspouse = 0.0;
            objRestrictionofReliefs.exprofwoodlandusedself = SetDoubleValue(txt_exprofwoodlandusedself_cy.Text.Trim());
            objRestrictionofReliefs.exprofwoodlandusedspouse = 0.0;
            objRestrictionofReliefs.exsculptureusedself = SetDoubleValue(txt_exsculptureusedself_cy.Text.Trim());
            objRestrictionofReliefs.exsculptureusedspouse = 0.0;
            objRestrictionofReliefs.greyhoundfeeusedself = SetDoubleValue(txt_greyhoundfeeusedself_cy.Text.Trim());
            objRestrictionofReliefs.greyhoundfeeusedspouse = 0.0;
            objRestrictionofReliefs.investfilmself = SetDoubleValue(txt_investfilmself_cy.Text.Trim());
            objRestrictionofReliefs.investfilmspouse = 0.0;
            objRestrictionofReliefs.lessorsreliefself = SetDoubleValue(txt_lessorsreliefself_cy.Text.Trim());
            objRestrictionofReliefs.lessorsreliefspouse = 0.0;
            objRestrictionofReliefs.maxreliefallowself = SetDoubleValue(txt_maxreliefallowself_cy.Text.Trim());
            objRestrictionofReliefs.maxreliefallowspouse = 0.0;
            objRestrictionofReliefs.midshannonacccapallself = SetDoubleValue(txt_midshannonacccapallself_cy.Text.Trim());
            objRestrictionofReliefs.midshannonacccapallspouse = 0.0;
            objRestrictionofReliefs.midshannoncapallself = SetDoubleValue(txt_midshannoncapallself_cy.Text.Trim());
            objRestrictionofReliefs.midshannoncapallspouse = 0.0;
            objRestrictionofReliefs.otherurbandblrentself = SetDoubleValue(txt_otherurbandblrentself_cy.Text.Trim());
            // These two self fields are read from the screen with no matching spouse assignment
            // here, so their spouse values keep whatever the object already held.
            objRestrictionofReliefs.sec284wearntearallowself = SetDoubleValue(txt_sec284wearntearallowself_cy.Text.Trim());
            objRestrictionofReliefs.sec288balancingallownchargesself = SetDoubleValue(txt_sec288balancingallownchargesself_cy.Text.Trim());
            objRestrictionofReliefs.otherurbandblrentspouse = 0.0;
            objRestrictionofReliefs.otherurbanrenewalself = SetDoubleValue(txt_otherurbanrenewalself_cy.Text.Trim());
            objRestrictionofReliefs.otherurbanrenewalspouse = 0.0;
            objRestrictionofReliefs.overshopcapallself = SetDoubleValue(txt_overshopcapallself_cy.Text.Trim());
            objRestrictionofReliefs.overshopcapallspouse = 0.0;
            objRestrictionofReliefs.parkridefaccapallself = SetDoubleValue(txt_parkridefaccapallself_cy.Text.Trim());
            objRestrictionofReliefs.parkridefaccapallspouse = 0.0;
            objRestrictionofReliefs.parkrideschcapallself = SetDoubleValue(txt_parkrideschcapallself_cy.Text.Trim());
            objRestrictionofReliefs.parkrideschcapallspouse = 0.0;
            objRestrictionofReliefs.qualareasacccapallself = SetDoubleValue(txt_qualareasacccapallself_cy.Text.Trim());
            objRestrictionofReliefs.qualareasacccapallspouse = 0.0;
            objRestrictionofReliefs.qualresacccapallself = SetDoubleValue(txt_qualresacccapallself_cy.Text.Trim());
            objRestrictionofReliefs.qualresacccapallspouse = 0.0;
            objRestrictionofReliefs.qualrescapallself = SetDoubleValue(txt_qualrescapallself_cy.Text.Trim());
            objRestrictionofReliefs.qualrescapallspouse = 0.0;
            objRestrictionofReliefs.qualresdblrentallself = SetDoubleValue(txt_qualresdblrentallself_cy.Text.Trim());
            objRestrictionofReliefs.qualresdblrentallspouse = 0.0;
            objRestrictionofReliefs.qualruralacccapallself = SetDoubleValue(txt_qualruralacccapallself_cy.Text.Trim());
            objRestrictionofReliefs.qualruralacccapallspouse = 0.0;
            objRestrictionofReliefs.qualruralcapallself = SetDoubleValue(txt_qualruralcapallself_cy.Text.Trim());
            objRestrictionofReliefs.qualruralcapallspouse = 0.0;
            objRestrictionofReliefs.recalctaxableincomeself = SetDoubleValue(txt_recalctaxableincomeself_cy.Text.Trim());
            objRestrictionofReliefs.recalctaxableincomespouse = 0.0;
            objRestrictionofReliefs.recalculatedincomeself = SetDoubleValue(txt_recalculatedincomeself_cy.Text.Trim());
            objRestrictionofReliefs.recalculatedincomespouse = 0.0;
            objRestrictionofReliefs.reliefcaseivlossself = SetDoubleValue(txt_reliefcaseivlossself_cy.Text.Trim());
            objRestrictionofReliefs.reliefcaseivlossspouse = 0.0;
            objRestrictionofReliefs.reliefcasevlossself = SetDoubleValue(txt_reliefcasevlossself_cy.Text.Trim());
            objRestrictionofReliefs.reliefcasevlossspouse = 0.0;
            objRestrictionofReliefs.relintpdaqcompextself = SetDoubleValue(txt_relintpdaqcompextself_cy.Text.Trim());
            objRestrictionofReliefs.relintpdaqcompextspouse = 0.0;
            objRestrictionofReliefs.relintpdaqpshipself = SetDoubleValue(txt_relintpdaqpshipself_cy.Text.Trim());
            objRestrictionofReliefs.relintpdaqpshipspouse = 0.0;
            objRestrictionofReliefs.repaymenttaxusedself = SetDoubleValue(txt_repaymenttaxusedself_cy.Text.Trim());
            objRestrictionofReliefs.repaymenttaxusedspouse = 0.0;
            objRestrictionofReliefs.repaytaxreflossextself = SetDoubleValue(txt_repaytaxreflossextself_cy.Text.Trim());
            objRestrictionofReliefs.repaytaxreflossextspouse = 0.0;
            objRestrictionofReliefs.repaytaxreflossself = SetDoubleValue(txt_repaytaxreflossself_cy.Text.Trim());
            objRestrictionofReliefs.repaytaxreflossspouse = 0.0;
            objRestrictionofReliefs.rfflpgaintax23self = SetDoubleValue(txt_rfflpgaintax23self_cy.Text.Trim());
            objRestrictionofReliefs.rfflpgaintax23spouse = 0.0;
            objRestrictionofReliefs.rfflppayttax20self = SetDoubleValue(txt_rfflppayttax20self_cy.Text.Trim());
            objRestrictionofReliefs.rfflppayttax20spouse = 0.0;
            objRestrictionofReliefs.rfflppayttax23self = SetDoubleValue(txt_rfflppayttax23self_cy.Text.Trim());
            objRestrictionofReliefs.rfflppayttax23spouse = 0.0;
            objRestrictionofReliefs.rfoffshoregaintax23self = SetDoubleValue(txt_rfoffshoregaintax23self_cy.Text.Trim());
            objRestrictionofReliefs.rfoffshoregaintax23spouse = 0.0;
            objRestrictionofReliefs.rfoffshorepayttax20self = SetDoubleValue(txt_rfoffshorepayttax20self_cy.Text.Trim());
            objRestrictionofReliefs.rfoffshorepayttax20spouse = 0.0;
            objRestrictionofReliefs.rfoffshorepayttax23self = SetDoubleValue(txt_rfoffshorepayttax23self_cy.Text.Trim());
            objRestrictionofReliefs.rfoffshorepayttax23spouse = 0.0;
            objRestrictionofReliefs.ringfencedirtself = SetDoubleValue(txt_ringfencedirtself_cy.Text.Trim());
            objRestrictionofReliefs.ringfencedirtspouse = 0.0;
            objRestrictionofReliefs.ringfenceeudirtself = SetDoubleValue(txt_ringfenceeudirtself_cy.Text.Trim());
            objRestrictionofReliefs.ringfenceeudirtspouse = 0.0;
            objRestrictionofReliefs.sigbuildingself = SetDoubleValue(txt_sigbuildingself_cy.Text.Trim());
            objRestrictionofReliefs.sigbuildingspouse = 0.0;
            objRestrictionofReliefs.stallionfeeusedself = SetDoubleValue(txt_stallionfeeusedself_cy.Text.Trim());
            objRestrictionofReliefs.stallionfeeusedspouse = 0.0;
            objRestrictionofReliefs.taxableincome2anotapplyself = SetDoubleValue(txt_taxableincome2anotapplyself_cy.Text.Trim());
            objRestrictionofReliefs.taxableincome2anotapplyspouse = 0.0;
            objRestrictionofReliefs.taxableincomeself = SetDoubleValue(txt_taxableincomeself_cy.Text.Trim());
            objRestrictionofReliefs.taxableincomespouse = 0.0;
            objRestrictionofReliefs.taxingtradeusedself = SetDoubleValue(txt_taxingtradeusedself_cy.Text.Trim());
            objRestrictionofReliefs.taxingtradeusedspouse = 0.0;
            objRestrictionofReliefs.taxliabsect485self = SetDoubleValue(txt_taxliabsect485self_cy.Text.Trim());
            objRestrictionofReliefs.taxliabsect485spouse = 0.0;
            objRestrictionofReliefs.tcomputationself = SetDoubleValue(txt_tcomputationself_cy.Text.Trim());
            objRestrictionofReliefs.tcomputationspouse = 0.0;
            objRestrictionofReliefs.templebaracccapallself = SetDoubleValue(txt_templebaracccapallself_cy.Text.Trim());
            objRestrictionofReliefs.templebaracccapallspouse = 0.0;
            objRestrictionofReliefs.templebarcapallself = SetDoubleValue(txt_templebarcapallself_cy.Text.Trim());
            objRestrictionofReliefs.templebarcapallspouse = 0.0;
            objRestrictionofReliefs.templebardblrentself = SetDoubleValue(txt_templebardblrentself_cy.Text.Trim());
            objRestrictionofReliefs.templebardblrentspouse = 0.0;
            objRestrictionofReliefs.terminallosssself = SetDoubleValue(txt_terminallosssself_cy.Text.Trim());
            objRestrictionofReliefs.terminallossspouse = 0.0;
            objRestrictionofReliefs.thirdlevelself = SetDoubleValue(txt_thirdlevelself_cy.Text.Trim());
            objRestrictionofReliefs.thirdlevelspouse = 0.0;
            objRestrictionofReliefs.thresholdamtringfenceself = SetDoubleValue(txt_thresholdamtringfenceself_cy.Text.Trim());
            objRestrictionofReliefs.thresholdamtringfencespouse = 0.0;
            objRestrictionofReliefs.totalcapallusedself = SetDoubleValue(txt_totalcapallusedself_cy.Text.Trim());
            objRestrictionofReliefs.totalcapallusedspouse = 0.0;
            // The stored total comes from the box whose name carries a "cal" prefix, not from a
            // box named after the field itself.
            objRestrictionofReliefs.totalringfenceself = SetDoubleValue(txt_caltotalringfenceself_cy.Text.Trim());
            objRestrictionofReliefs.totalringfencespouse = 0.0;
            objRestrictionofReliefs.townrenewacccapallself = SetDoubleValue(txt_townrenewacccapallself_cy.Text.Trim());
            objRestrictionofReliefs.townrenewacccapallspouse = 0.0;
            objRestrictionofReliefs.townrenewcapallself = SetDoubleValue(txt_townrenewcapallself_cy.Text.Trim());
            objRestrictionofReliefs.townrenewcapallspouse = 0.0;
            objRestrictionofReliefs.urbrenewcapallusedself = SetDoubleValue(txt_urbrenewcapallusedself_cy.Text.Trim());
            objRestrictionofReliefs.urbrenewcapallusedspouse = 0.0;
            objRestrictionofReliefs.urbrenewdblrentallself = SetDoubleValue(txt_urbrenewdblrentallself_cy.Text.Trim());
            objRestrictionofReliefs.urbrenewdblrentallspouse = 0.0;
            objRestrictionofReliefs.woodlandfeeusedself = SetDoubleValue(txt_woodlandfeeusedself_cy.Text.Trim());
            objRestrictionofReliefs.woodlandfeeusedspouse = 0.0;
            objRestrictionofReliefs.ycomputationself = SetDoubleValue(txt_ycomputationself_cy.Text.Trim());
            objRestrictionofReliefs.ycomputationspouse = 0.0;
            // The joint figure has no self or spouse split and is read from a box without the _cy
            // suffix.
            objRestrictionofReliefs.jointtaxableinc = SetDoubleValue(txt_jointtaxableinc.Text.Trim());
            objRestrictionofReliefs.wdaspecialpallself = SetDoubleValue(txt_wdaspecialpallself_cy.Text.Trim());
            objRestrictionofReliefs.wdaspecialpallspouse = 0.0;
            objRestrictionofReliefs.baspecialballself = SetDoubleValue(txt_baspecialballself_cy.Text.Trim());
            objRestrictionofReliefs.baspecialballspouse = 0.0;
            // This box also lacks the _cy suffix that the other per-side boxes use.
            objRestrictionofReliefs.excessreliefself = SetDoubleValue(txt_excessreliefself.Text.Trim());
            objRestrictionofReliefs.excessreliefspouse = 0.0;
            objRestrictionofReliefs.ringfencedirtsec256self = SetDoubleValue(txt_ringfencedirtsec256self_cy.Text.Trim());
            objRestrictionofReliefs.ringfencedirtsec256spouse = 0.0;
            objRestrictionofReliefs.wdaindbuildingusedself = SetDoubleValue(txt_wdaindbuildingusedself_cy.Text.Trim());
            objRestrictionofReliefs.wdaindbuildingusedspouse = 0.0;
            objRestrictionofReliefs.bahotelusedself = SetDoubleValue(txt_bahotelusedself_cy.Text.Trim());
            objRestrictionofReliefs.bahotelusedspouse = 0.0;
            objRestrictionofReliefs.banursinghomeusedself = SetDoubleValue(txt_banursinghomeusedself_cy.Text.Trim());
            objRestrictionofReliefs.banursinghomeusedspouse = 0.0;
            objRestrictionofReliefs.baresidunitusedself = SetDoubleValue(txt_baresidunitusedself_cy.Text.Trim());
            objRestrictionofReliefs.baresidunitusedspouse = 0.0;
            objRestrictionofReliefs.baconvalhomeusedself = SetDoubleValue(txt_baconvalhomeusedself_cy.Text.Trim());
            objRestrictionofReliefs.baconvalhomeusedspouse = 0.0;
            objRestrictionofReliefs.bahospitalusedself = SetDoubleValue(txt_bahospitalusedself_cy.Text.Trim());
            objRestrictionofReliefs.bahospitalusedspouse = 0.0;
            objRestrictionofReliefs.basportinjclinusedself = SetDoubleValue(txt_basportinjclinusedself_cy.Text.Trim());
            objRestrictionofReliefs.basportinjclinusedspouse = 0.0;
            objRestrictionofReliefs.bamentalcareusedself = SetDoubleValue(txt_bamentalcareusedself_cy.Text.Trim());
            objRestrictionofReliefs.bamentalcareusedspouse = 0.0;
            objRestrictionofReliefs.baholidaycampusedself = SetDoubleValue(txt_baholidaycampusedself_cy.Text.Trim());
            objRestrictionofReliefs.baholidaycampusedspouse = 0.0;
            objRestrictionofReliefs.relintpdaqcompself = SetDoubleValue(txt_relintpdaqcompself_cy.Text.Trim());
            // Unlike the other spouse fields in this method, this one is read from its own text
            // box instead of being set to 0.0.
            objRestrictionofReliefs.relintpdaqcompspouse = SetDoubleValue(txt_relintpdaqcompspouse_cy.Text.Trim());
            // No spouse counterpart is assigned for this relief here.
            objRestrictionofReliefs.empinvestrelself = SetDoubleValue(txt_empinvestrelself_cy.Text.Trim());
            objRestrictionofReliefs.s823aforeignstateself = SetDoubleValue(txt_s823aforeignstateself_cy.Text.Trim());
            objRestrictionofReliefs.s823aforeignstatespouse = 0.0;
        }

        /// <summary>
        /// Saves this side's figures without checking boolChange and without clearing it, so it
        /// writes even when nothing was edited and leaves the flag as it found it.
        /// </summary>
        public void SaveDataSelf()
        {
            // The totals and the calculation run before SetDataSelf reads the form, so the record
            // is built from the screen as it stands after these three steps.
            RingFencedTotal();
            SpecifiedReliefTotal();
            calculate();
            SetDataSelf();
            // The IDs are set after SetDataSelf, so the record being saved always carries the
            // current client and tax year from BriteRel.
            objRestrictionofReliefs.ClientID = BriteRel.ClientID;
            objRestrictionofReliefs.PTaxYearID = BriteRel.PTaxYearID;
            // The connection string and tax year also come from BriteRel, so the save goes to the
            // same client context that the IDs above identify.
            objRestrictionofReliefsDBL.SaveRestrictionofReliefsRecords(objRestrictionofReliefs, BriteRel.ConnectionString, BriteRel.TaxYear);
        }

        /// <summary>
        /// Save path guarded by the change flag; when boolChange is false the method does nothing,
        /// not even the recalculation.
        /// </summary>
        public void SaveData()
        {
            if (boolChange)
            {
                RingFencedTotal();
                SpecifiedReliefTotal();
                calculate();
                // Fills the record through SetData instead of SetDataSelf, so the fields this path
                // stores are decided by that method.
                SetData();
                objRestrictionofReliefs.ClientID = BriteRel.ClientID;
                objRestrictionofReliefs.PTaxYearID = BriteRel.PTaxYearID;
                objRestrictionofReliefsDBL.SaveRestrictionofReliefsRecords(objRestrictionofReliefs, BriteRel.ConnectionString, BriteRel.TaxYear);
                // The flag is cleared only after the save call returns. If saving throws,
                // boolChange stays true and a later call tries again.
                boolChange = false;
            }
        }

        /// <summary>
        /// Any edit to the recalculated-income box marks the form as changed, which lets the next
        /// SaveData call write.
        /// </summary>
        private void txt_recalculatedincomeself_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        private double SetDoubleValue(object Val)
        {
            // The default stays in place whenever the conversion throws, so 0.0 also stands for
            // input that could not be read.
            double result = 0.0;
            try
            {
                result = Convert.ToDouble(Convert.ToString(Val).Replace(",", ""));
            }
            catch
            {
            }
            // The empty catch above swallows FormatException and OverflowException alike, so the
            // caller cannot tell bad input from a real zero.
            return result;
        }

        /// <summary>
        /// Converts a value to a DateTime and falls back to the first day of year 1
        /// (DateTime.MinValue) when the conversion throws. Because Convert.ToDateTime(null) also
        /// gives DateTime.MinValue, null and unparseable input produce the same result.
        /// </summary>
        private static DateTime SetDateTimeValue(object Val)
        {
            // Midnight on 1 January of year 1 is the fallback value that callers receive on
            // failure.
            DateTime result = new DateTime(1, 1, 1);
            try
            {
                result = Convert.ToDateTime(Val);
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// Integer version of SetDoubleValue: commas are removed and then Convert.ToInt32 parses
        /// the text. It returns 0 on failure; for example "1,500" gives 1500, but "12.5" throws
        /// FormatException and "3,000,000,000" exceeds Int32.MaxValue and throws OverflowException,
        /// so both give 0.
        /// </summary>
        private static int SetValue(object Val)
        {
            int result = 0;
            try
            {
                // Convert.ToInt32 on a string accepts only whole-number text, so any decimal part
                // makes this line throw and the result stay at 0.
                result = Convert.ToInt32(Convert.ToString(Val).Replace(",", ""));
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// Handler that selects the whole content of the control that raised the event and then
        /// recalculates the specified-relief total.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            new TextEdit();

            // The sender must be a TextEdit; any other control type makes this cast throw
            // InvalidCastException before the total is recalculated.
            TextEdit obj = (TextEdit)sender;
            obj.Text = obj.Text;
            // Selecting all of the text means the next keystroke replaces the whole value instead
            // of adding to it.
            obj.SelectAll();

            // The total is recalculated after the selection, so the screen reflects the current
            // field values without waiting for a save.
            SpecifiedReliefTotal();
        }
    }
}
