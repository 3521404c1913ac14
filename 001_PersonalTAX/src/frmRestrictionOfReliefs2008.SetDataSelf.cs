/*
 * Copies the taxpayer's current-year figures from the form's text boxes into
 * objRestrictionofReliefs, runs the ring-fenced and specified relief totals and calculate, and
 * then saves the record through objRestrictionofReliefsDBL under the client and tax year held in
 * BriteRel. SetDataSelf fills only the taxpayer side and writes 0 into every spouse field it
 * touches, so a record saved through SaveDataSelf carries one person's figures. SaveDataSelf saves
 * on every call, whereas SaveData saves only while boolChange is true, fills the object through
 * SetData instead, and clears the flag afterwards. The TextChanged handler sets that flag.
 * SetDoubleValue, SetValue and SetDateTimeValue turn input into numbers or dates and fall back to
 * 0 or the minimum date instead of throwing.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using PT_WinDataLayer;
using PT_BusinessLayer;
using DevExpress.XtraGrid.Columns;


namespace Personal_TAX
{
    public partial class frmRestrictionOfReliefs2008 : frm_Master
    {
    
        /// <summary>
        /// Reads each text box, trims it, and parses it with SetDoubleValue, so a blank or
        /// unreadable box becomes 0 rather than an error. For example, "1,250.50" is stored as
        /// 1250.5 and "abc" as 0. Each spouse counterpart is set to 0 whatever the form shows.
        /// Saving the object therefore records the taxpayer's own figures only.
        /// </summary>
        public void SetDataSelf()
        {
            // Most boxes follow the pattern txt_<field>_cy, so the box for a field can be found
            // from the field name. The exceptions are noted where they occur below.
            objRestrictionofReliefs.adjustedincomeself = SetDoubleValue(txt_adjustedincomeself_cy.Text.Trim());
            objRestrictionofReliefs.adjustedincomespouse = 0;
            objRestrictionofReliefs.aggspecifiedreliefself = SetDoubleValue(txt_aggspecifiedreliefself_cy.Text.Trim());
            objRestrictionofReliefs.aggspecifiedreliefspouse = 0;
            objRestrictionofReliefs.wdaconvalhomeusedself = SetDoubleValue(txt_wdaconvalhomeusedself_cy.Text.Trim());
            objRestrictionofReliefs.wdaconvalhomeusedspouse = 0;
            objRestrictionofReliefs.wdaholidaycampusedself = SetDoubleValue(txt_wdaholidaycampusedself_cy.Text.Trim());
            objRestrictionofReliefs.wdaholidaycampusedspouse = 0;
            objRestrictionofReliefs.wdahospitalusedself = SetDoubleValue(txt_wdahospitalusedself_cy.Text.Trim());
            objRestrictionofReliefs.wdahospitalusedspouse = 0;
            objRestrictionofReliefs.wdahotelusedself = SetDoubleValue(txt_wdahotelusedself_cy.Text.Trim());
            objRestrictionofReliefs.wdahotelusedspouse = 0;
            objRestrictionofReliefs.wdamentalcareusedself = SetDoubleValue(txt_wdamentalcareusedself_cy.Text.Trim());
            objRestrictionofReliefs.wdamentalcareusedspouse = 0;
            objRestrictionofReliefs.wdanursinghomeusedself = SetDoubleValue(txt_wdanursinghomeusedself_cy.Text.Trim());
            objRestrictionofReliefs.wdanursinghomeusedspouse = 0;
            objRestrictionofReliefs.wdaresidunitusedself = SetDoubleValue(txt_wdaresidunitusedself_cy.Text.Trim());
            objRestrictionofReliefs.wdaresidunitusedspouse = 0;
            objRestrictionofReliefs.wdasportinjclinusedself = SetDoubleValue(txt_wdasportinjclinusedself_cy.Text.Trim());
            objRestrictionofReliefs.wdasportinjclinusedspouse = 0;
            objRestrictionofReliefs.besreliefself = SetDoubleValue(txt_besreliefself_cy.Text.Trim());
            objRestrictionofReliefs.besreliefspouse = 0;
            objRestrictionofReliefs.carparkcapallself = SetDoubleValue(txt_carparkcapallself_cy.Text.Trim());
            objRestrictionofReliefs.carparkcapallspouse = 0;
            objRestrictionofReliefs.carryfwdexcessrelself = SetDoubleValue(txt_carryfwdexcessrelself_cy.Text.Trim());
            objRestrictionofReliefs.carryfwdexcessrelspouse = 0;
            objRestrictionofReliefs.carryfwdlossself = SetDoubleValue(txt_carryfwdlossself_cy.Text.Trim());
            objRestrictionofReliefs.carryfwdlossspouse = 0;
            // Only the spouse side of casevloss is assigned here. casevlossself is not set in this
            // method, so it keeps whatever value the object already held when SetDataSelf runs.
            objRestrictionofReliefs.casevlossspouse = 0;
            objRestrictionofReliefs.childcareself = SetDoubleValue(txt_childcareself_cy.Text.Trim());
            objRestrictionofReliefs.childcarespouse = 0;
            objRestrictionofReliefs.clawbackreliefself = SetDoubleValue(txt_clawbackreliefself_cy.Text.Trim());
            objRestrictionofReliefs.clawbackreliefspouse = 0;
            objRestrictionofReliefs.custhsecapallself = SetDoubleValue(txt_custhsecapallself_cy.Text.Trim());
            objRestrictionofReliefs.custhsecapallspouse = 0;
            objRestrictionofReliefs.custhsedblrentself = SetDoubleValue(txt_custhsedblrentself_cy.Text.Trim());
            objRestrictionofReliefs.custhsedblrentspouse = 0;
            objRestrictionofReliefs.donatapprovbodiesself = SetDoubleValue(txt_donatapprovbodiesself_cy.Text.Trim());
            objRestrictionofReliefs.donatapprovbodiesspouse = 0;
            objRestrictionofReliefs.donatsportself = SetDoubleValue(txt_donatsportself_cy.Text.Trim());
            objRestrictionofReliefs.donatsportspouse = 0;
            objRestrictionofReliefs.entareacapallself = SetDoubleValue(txt_entareacapallself_cy.Text.Trim());
            objRestrictionofReliefs.entareacapallspouse = 0;
            objRestrictionofReliefs.exbookusedself = SetDoubleValue(txt_exbookusedself_cy.Text.Trim());
            objRestrictionofReliefs.exbookusedspouse = 0;
            objRestrictionofReliefs.exincpatentusedself = SetDoubleValue(txt_exincpatentusedself_cy.Text.Trim());
            objRestrictionofReliefs.exincpatentusedspouse = 0;
            objRestrictionofReliefs.exminingusedsec143self = SetDoubleValue(txt_exminingusedsec143self_cy.Text.Trim());
            objRestrictionofReliefs.exminingusedsec143spouse = 0;
            objRestrictionofReliefs.exminingusedself = SetDoubleValue(txt_exminingusedself_cy.Text.Trim());
            objRestrictionofReliefs.exminingusedspouse = 0;
            objRestrictionofReliefs.exmusicalusedself = SetDoubleValue(txt_exmusicalusedself_cy.Text.Trim());
            objRestrictionofReliefs.exmusicalusedspouse = 0;
            objRestrictionofReliefs.expaintingusedself = SetDoubleValue(txt_expaintingusedself_cy.Text.Trim());
            objRestrictionofReliefs.expaintingusedspouse = 0;
            objRestrictionofReliefs.expatentusedself = SetDoubleValue(txt_expatentusedself_cy.Text.Trim());
            objRestrictionofReliefs.expatentusedspouse = 0;
            objRestrictionofReliefs.explayusedself = SetDoubleValue(txt_explayusedself_cy.Text.Trim());
            objRestrictionofReliefs.explayusedspouse = 0;
            objRestrictionofReliefs.exprofgreyhoundusedself = SetDoubleValue(txt_exprofgreyhoundusedself_cy.Text.Trim());
            objRestrictionofReliefs.exprofgreyhoundusedspouse = 0;
            objRestrictionofReliefs.exprofstallfeeusedself = SetDoubleValue(txt_exprofstallfeeusedself_cy.Text.Trim());
            objRestrictionofReliefs.exprofstallfeeusedspouse = 0;
            objRestrictionofReliefs.exprofwoodlandusedself = SetDoubleValue(txt_exprofwoodlandusedself_cy.Text.Trim());
            objRestrictionofReliefs.exprofwoodlandusedspouse = 0;
            objRestrictionofReliefs.exsculptureusedself = SetDoubleValue(txt_exsculptureusedself_cy.Text.Trim());
            objRestrictionofReliefs.exsculptureusedspouse = 0;
            objRestrictionofReliefs.greyhoundfeeusedself = SetDoubleValue(txt_greyhoundfeeusedself_cy.Text.Trim());
            objRestrictionofReliefs.greyhoundfeeusedspouse = 0;
            objRestrictionofReliefs.investfilmself = SetDoubleValue(txt_investfilmself_cy.Text.Trim());
            objRestrictionofReliefs.investfilmspouse = 0;
            objRestrictionofReliefs.lessorsreliefself = SetDoubleValue(txt_lessorsreliefself_cy.Text.Trim());
            objRestrictionofReliefs.lessorsreliefspouse = 0;
            objRestrictionofReliefs.maxreliefallowself = SetDoubleValue(txt_maxreliefallowself_cy.Text.Trim());
            objRestrictionofReliefs.maxreliefallowspouse = 0;
            objRestrictionofReliefs.midshannonacccapallself = SetDoubleValue(txt_midshannonacccapallself_cy.Text.Trim());
            objRestrictionofReliefs.midshannonacccapallspouse = 0;
            objRestrictionofReliefs.midshannoncapallself = SetDoubleValue(txt_midshannoncapallself_cy.Text.Trim());
            objRestrictionofReliefs.midshannoncapallspouse = 0;
            objRestrictionofReliefs.otherurbandblrentself = SetDoubleValue(txt_otherurbandblrentself_cy.Text.Trim());
            objRestrictionofReliefs.otherurbandblrentspouse = 0;
            objRestrictionofReliefs.otherurbanrenewalself = SetDoubleValue(txt_otherurbanrenewalself_cy.Text.Trim());
            objRestrictionofReliefs.otherurbanrenewalspouse = 0;
            objRestrictionofReliefs.overshopcapallself = SetDoubleValue(txt_overshopcapallself_cy.Text.Trim());
            objRestrictionofReliefs.overshopcapallspouse = 0;
            objRestrictionofReliefs.parkridefaccapallself = SetDoubleValue(txt_parkridefaccapallself_cy.Text.Trim());
            objRestrictionofReliefs.parkridefaccapallspouse = 0;
            objRestrictionofReliefs.parkrideschcapallself = SetDoubleValue(txt_parkrideschcapallself_cy.Text.Trim());
            objRestrictionofReliefs.parkrideschcapallspouse = 0;
            objRestrictionofReliefs.qualareasacccapallself = SetDoubleValue(txt_qualareasacccapallself_cy.Text.Trim());
            objRestrictionofReliefs.qualareasacccapallspouse = 0;
            objRestrictionofReliefs.qualresacccapallself = SetDoubleValue(txt_qualresacccapallself_cy.Text.Trim());
            objRestrictionofReliefs.qualresacccapallspouse = 0;
            objRestrictionofReliefs.qualrescapallself = SetDoubleValue(txt_qualrescapallself_cy.Text.Trim());
            objRestrictionofReliefs.qualrescapallspouse = 0;
            objRestrictionofReliefs.qualresdblrentallself = SetDoubleValue(txt_qualresdblrentallself_cy.Text.Trim());
            objRestrictionofReliefs.qualresdblrentallspouse = 0;
            objRestrictionofReliefs.qualruralacccapallself = SetDoubleValue(txt_qualruralacccapallself_cy.Text.Trim());
            objRestrictionofReliefs.qualruralacccapallspouse = 0;
            objRestrictionofReliefs.qualruralcapallself = SetDoubleValue(txt_qualruralcapallself_cy.Text.Trim());
            objRestrictionofReliefs.qualruralcapallspouse = 0;
            // The recalculated taxable income and recalculated income figures are read from the
            // form here like any other input. Whatever the boxes show at save time is what reaches
            // the object before calculate runs.
            objRestrictionofReliefs.recalctaxableincomeself = SetDoubleValue(txt_recalctaxableincomeself_cy.Text.Trim());
            objRestrictionofReliefs.recalctaxableincomespouse = 0;
            objRestrictionofReliefs.recalculatedincomeself = SetDoubleValue(txt_recalculatedincomeself_cy.Text.Trim());
            objRestrictionofReliefs.recalculatedincomespouse = 0;
            objRestrictionofReliefs.reliefcaseivlossself = SetDoubleValue(txt_reliefcaseivlossself_cy.Text.Trim());
            objRestrictionofReliefs.reliefcaseivlossspouse = 0;
            objRestrictionofReliefs.reliefcasevlossself = SetDoubleValue(txt_reliefcasevlossself_cy.Text.Trim());
            objRestrictionofReliefs.reliefcasevlossspouse = 0;
            objRestrictionofReliefs.relintpdaqcompextself = SetDoubleValue(txt_relintpdaqcompextself_cy.Text.Trim());
            objRestrictionofReliefs.relintpdaqcompextspouse = 0;
            objRestrictionofReliefs.relintpdaqpshipself = SetDoubleValue(txt_relintpdaqpshipself_cy.Text.Trim());
            objRestrictionofReliefs.relintpdaqpshipspouse = 0;
            objRestrictionofReliefs.repaymenttaxusedself = SetDoubleValue(txt_repaymenttaxusedself_cy.Text.Trim());
            objRestrictionofReliefs.repaymenttaxusedspouse = 0;
            objRestrictionofReliefs.repaytaxreflossextself = SetDoubleValue(txt_repaytaxreflossextself_cy.Text.Trim());
            objRestrictionofReliefs.repaytaxreflossextspouse = 0;
            objRestrictionofReliefs.repaytaxreflossself = SetDoubleValue(txt_repaytaxreflossself_cy.Text.Trim());
            objRestrictionofReliefs.repaytaxreflossspouse = 0;
            objRestrictionofReliefs.rfflpgaintax23self = SetDoubleValue(txt_rfflpgaintax23self_cy.Text.Trim());
            objRestrictionofReliefs.rfflpgaintax23spouse = 0;
            objRestrictionofReliefs.rfflppayttax20self = SetDoubleValue(txt_rfflppayttax20self_cy.Text.Trim());
            objRestrictionofReliefs.rfflppayttax20spouse = 0;
            objRestrictionofReliefs.rfflppayttax23self = SetDoubleValue(txt_rfflppayttax23self_cy.Text.Trim());
            objRestrictionofReliefs.rfflppayttax23spouse = 0;
            objRestrictionofReliefs.rfoffshoregaintax23self = SetDoubleValue(txt_rfoffshoregaintax23self_cy.Text.Trim());
            objRestrictionofReliefs.rfoffshoregaintax23spouse = 0;
            objRestrictionofReliefs.rfoffshorepayttax20self = SetDoubleValue(txt_rfoffshorepayttax20self_cy.Text.Trim());
            objRestrictionofReliefs.rfoffshorepayttax20spouse = 0;
            objRestrictionofReliefs.rfoffshorepayttax23self = SetDoubleValue(txt_rfoffshorepayttax23self_cy.Text.Trim());
            objRestrictionofReliefs.rfoffshorepayttax23spouse = 0;
            objRestrictionofReliefs.ringfencedirtself = SetDoubleValue(txt_ringfencedirtself_cy.Text.Trim());
            objRestrictionofReliefs.ringfencedirtspouse =0;
            objRestrictionofReliefs.ringfenceeudirtself = SetDoubleValue(txt_ringfenceeudirtself_cy.Text.Trim());
            objRestrictionofReliefs.ringfenceeudirtspouse = 0;
            objRestrictionofReliefs.sigbuildingself = SetDoubleValue(txt_sigbuildingself_cy.Text.Trim());
            objRestrictionofReliefs.sigbuildingspouse = 0;
            objRestrictionofReliefs.stallionfeeusedself = SetDoubleValue(txt_stallionfeeusedself_cy.Text.Trim());
            objRestrictionofReliefs.stallionfeeusedspouse = 0;
            objRestrictionofReliefs.taxableincome2anotapplyself = SetDoubleValue(txt_taxableincome2anotapplyself_cy.Text.Trim());
            objRestrictionofReliefs.taxableincome2anotapplyspouse = 0;
            objRestrictionofReliefs.taxableincomeself = SetDoubleValue(txt_taxableincomeself_cy.Text.Trim());
            objRestrictionofReliefs.taxableincomespouse = 0;
            objRestrictionofReliefs.taxingtradeusedself = SetDoubleValue(txt_taxingtradeusedself_cy.Text.Trim());
            objRestrictionofReliefs.taxingtradeusedspouse = 0;
            objRestrictionofReliefs.taxliabsect485self = SetDoubleValue(txt_taxliabsect485self_cy.Text.Trim());
            objRestrictionofReliefs.taxliabsect485spouse = 0;
            objRestrictionofReliefs.tcomputationself = SetDoubleValue(txt_tcomputationself_cy.Text.Trim());
            objRestrictionofReliefs.tcomputationspouse = 0;
            objRestrictionofReliefs.templebaracccapallself = SetDoubleValue(txt_templebaracccapallself_cy.Text.Trim());
            objRestrictionofReliefs.templebaracccapallspouse = 0;
            objRestrictionofReliefs.templebarcapallself = SetDoubleValue(txt_templebarcapallself_cy.Text.Trim());
            objRestrictionofReliefs.templebarcapallspouse = 0;
            objRestrictionofReliefs.templebardblrentself = SetDoubleValue(txt_templebardblrentself_cy.Text.Trim());
            objRestrictionofReliefs.templebardblrentspouse = 0;
            objRestrictionofReliefs.terminallosssself = SetDoubleValue(txt_terminallosssself_cy.Text.Trim());
            objRestrictionofReliefs.terminallossspouse = 0;
            objRestrictionofReliefs.thirdlevelself = SetDoubleValue(txt_thirdlevelself_cy.Text.Trim());
            objRestrictionofReliefs.thirdlevelspouse = 0;
            objRestrictionofReliefs.thresholdamtringfenceself = SetDoubleValue(txt_thresholdamtringfenceself_cy.Text.Trim());
            objRestrictionofReliefs.thresholdamtringfencespouse = 0;
            // The field and the box names differ here: totalcapallusedself is read from
            // txt_caltotalcapallusedself_cy, which has a "cal" prefix. Renaming either side has to
            // keep this pairing.
            objRestrictionofReliefs.totalcapallusedself = SetDoubleValue(txt_caltotalcapallusedself_cy.Text.Trim());
            objRestrictionofReliefs.totalcapallusedspouse = 0;
            // Like the line above, totalringfenceself is fed from the "cal"-prefixed box
            // txt_caltotalringfenceself_cy.
            objRestrictionofReliefs.totalringfenceself = SetDoubleValue(txt_caltotalringfenceself_cy.Text.Trim());
            objRestrictionofReliefs.totalringfencespouse = 0;
            objRestrictionofReliefs.townrenewacccapallself = SetDoubleValue(txt_townrenewacccapallself_cy.Text.Trim());
            objRestrictionofReliefs.townrenewacccapallspouse = 0;
            objRestrictionofReliefs.townrenewcapallself = SetDoubleValue(txt_townrenewcapallself_cy.Text.Trim());
            objRestrictionofReliefs.townrenewcapallspouse = 0;
            objRestrictionofReliefs.urbrenewcapallusedself = SetDoubleValue(txt_urbrenewcapallusedself_cy.Text.Trim());
            objRestrictionofReliefs.urbrenewcapallusedspouse = 0;
            objRestrictionofReliefs.urbrenewdblrentallself = SetDoubleValue(txt_urbrenewdblrentallself_cy.Text.Trim());
            objRestrictionofReliefs.urbrenewdblrentallspouse = 0;
            objRestrictionofReliefs.woodlandfeeusedself = SetDoubleValue(txt_woodlandfeeusedself_cy.Text.Trim());
            objRestrictionofReliefs.woodlandfeeusedspouse = 0;
            objRestrictionofReliefs.ycomputationself = SetDoubleValue(txt_ycomputationself_cy.Text.Trim());
            objRestrictionofReliefs.ycomputationspouse = 0;
            // jointtaxableinc has no self or spouse split and is read from txt_jointtaxableinc,
            // which has no _cy suffix. It is stored exactly as parsed, with no zeroing.
            objRestrictionofReliefs.jointtaxableinc = SetDoubleValue(txt_jointtaxableinc.Text.Trim());
            objRestrictionofReliefs.wdaspecialpallself = SetDoubleValue(txt_wdaspecialpallself_cy.Text.Trim());
            objRestrictionofReliefs.wdaspecialpallspouse = 0;
            objRestrictionofReliefs.baspecialballself = SetDoubleValue(txt_baspecialballself_cy.Text.Trim());
            objRestrictionofReliefs.baspecialballspouse = 0;
            // excessreliefself also breaks the naming pattern: its box is txt_excessreliefself,
            // without the _cy suffix.
            objRestrictionofReliefs.excessreliefself = SetDoubleValue(txt_excessreliefself.Text.Trim());
            objRestrictionofReliefs.excessreliefspouse = 0;
            objRestrictionofReliefs.ringfencedirtsec256self = SetDoubleValue(txt_ringfencedirtsec256self_cy.Text.Trim());
            objRestrictionofReliefs.ringfencedirtsec256spouse = 0;
            // The wda... and ba... groups that follow use the same property categories (hotel,
            // nursing home, hospital and so on) as separate fields. Each pair is zeroed on the
            // spouse side like the rest.
            objRestrictionofReliefs.wdaindbuildingusedself = SetDoubleValue(txt_wdaindbuildingusedself_cy.Text.Trim());
            objRestrictionofReliefs.wdaindbuildingusedspouse = 0;
            objRestrictionofReliefs.bahotelusedself = SetDoubleValue(txt_bahotelusedself_cy.Text.Trim());
            objRestrictionofReliefs.bahotelusedspouse = 0;
            objRestrictionofReliefs.banursinghomeusedself = SetDoubleValue(txt_banursinghomeusedself_cy.Text.Trim());
            objRestrictionofReliefs.banursinghomeusedspouse = 0;
            objRestrictionofReliefs.baresidunitusedself = SetDoubleValue(txt_baresidunitusedself_cy.Text.Trim());
            objRestrictionofReliefs.baresidunitusedspouse = 0;
            objRestrictionofReliefs.baconvalhomeusedself = SetDoubleValue(txt_baconvalhomeusedself_cy.Text.Trim());
            objRestrictionofReliefs.baconvalhomeusedspouse = 0;
            objRestrictionofReliefs.bahospitalusedself = SetDoubleValue(txt_bahospitalusedself_cy.Text.Trim());
            objRestrictionofReliefs.bahospitalusedspouse = 0;
            objRestrictionofReliefs.basportinjclinusedself = SetDoubleValue(txt_basportinjclinusedself_cy.Text.Trim());
            objRestrictionofReliefs.basportinjclinusedspouse = 0;
            objRestrictionofReliefs.bamentalcareusedself = SetDoubleValue(txt_bamentalcareusedself_cy.Text.Trim());
            objRestrictionofReliefs.bamentalcareusedspouse = 0;
            objRestrictionofReliefs.baholidaycampusedself = SetDoubleValue(txt_baholidaycampusedself_cy.Text.Trim());
            objRestrictionofReliefs.baholidaycampusedspouse = 0;
            // Sets the plain interest relief pair, which is kept separate from
            // relintpdaqcompextself and relintpdaqcompextspouse assigned earlier.
            objRestrictionofReliefs.relintpdaqcompself = SetDoubleValue(txt_relintpdaqcompself_cy.Text.Trim());
            objRestrictionofReliefs.relintpdaqcompspouse = 0;
           }
        //*****************************************SAVE RECORD**************************************************

       

        public void SaveDataSelf()
        {
            // The object is filled from the form first, so the two totals and calculate run on the
            // values just entered, with every spouse figure already set to zero.
            SetDataSelf();
            RingFencedTotal();
            SpecifiedReliefTotal();
            // calculate runs after both RingFencedTotal and SpecifiedReliefTotal, so any total it
            // reads is already up to date.
            calculate();
            // The client and tax year are taken from BriteRel at save time. The record is
            // therefore filed under whichever client and year are current when saving, not when
            // the form was opened.
            objRestrictionofReliefs.ClientID = BriteRel.ClientID;
            objRestrictionofReliefs.PTaxYearID = BriteRel.PTaxYearID;
            // The save uses the connection string and tax year from BriteRel. There is no
            // boolChange check on this path, so every call writes the record, and boolChange keeps
            // whatever value it had.
            objRestrictionofReliefsDBL.SaveRestrictionofReliefsRecords(objRestrictionofReliefs, BriteRel.ConnectionString, BriteRel.TaxYear);

        }
        /// <summary>
        /// Uses the same fill, totals, calculate and save sequence as SaveDataSelf, but fills the
        /// object through SetData instead of SetDataSelf. It does nothing unless boolChange has
        /// been set since the last successful save.
        /// </summary>
        public void SaveData()
        {
            // When boolChange is false, the method returns without reading the form or touching
            // the object, so unsaved recomputation does not happen on this path.
            if (boolChange == true)
            {

                SetData();
                RingFencedTotal();
                SpecifiedReliefTotal();
                calculate();
                objRestrictionofReliefs.ClientID = BriteRel.ClientID;
                objRestrictionofReliefs.PTaxYearID = BriteRel.PTaxYearID;
                // If this call throws, the exception leaves the method before the next line, so
                // boolChange stays true and a later SaveData call tries to save again.
                objRestrictionofReliefsDBL.SaveRestrictionofReliefsRecords(objRestrictionofReliefs, BriteRel.ConnectionString, BriteRel.TaxYear);
                // The flag is cleared only after a save has returned. Further edits set it again
                // through the TextChanged handler.
                boolChange = false;
            }
        }

        /// <summary>
        /// Marks the form as changed so that the next SaveData call writes the record. It does not
        /// recompute any total by itself.
        /// </summary>
        private void txt_recalculatedincomeself_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        private static double SetDoubleValue(object Val)
        {
            double DoubleVal = 0;
            try
            {
                // All commas are removed whatever the culture, so in a culture that uses a comma
                // as the decimal separator, "1,5" becomes "15". Convert.ToString on a null object
                // yields an empty string, which then fails to parse and yields 0.
                DoubleVal = Convert.ToDouble(Convert.ToString(Val).Replace(",", ""));
            }
            catch
            {

            }
            // A failed parse and a real zero both come back as 0, so callers cannot tell them
            // apart.
            return DoubleVal;
        }
        /// <summary>
        /// Converts a value to a DateTime and returns 1 January of year 1, which equals
        /// DateTime.MinValue, when conversion fails. Unlike the number helpers, it does not strip
        /// commas or go through Convert.ToString first.
        /// </summary>
        private static DateTime SetDateTimeValue(object Val)
        {
            DateTime DateTimeVal = new DateTime(1, 1, 1);
            try
            {
                DateTimeVal = Convert.ToDateTime(Val);
            }
            catch
            {

            }
            return DateTimeVal;
        }
        /// <summary>
        /// Works like SetDoubleValue but parses with Convert.ToInt32 after removing commas, so
        /// "1,234" gives 1234. A decimal such as "12.5" fails to parse, and a value beyond the
        /// Int32 range overflows. Both cases are caught and give 0.
        /// </summary>
        private static int SetValue(object Val)
        {
            int IntVal = 0;
            try
            {
                IntVal = Convert.ToInt32(Convert.ToString(Val).Replace(",", ""));
            }
            catch
            {

            }
            return IntVal;
        }


        /// <summary>
        /// Casts sender to TextEdit, so this handler only works when attached to an event raised by
        /// a TextEdit. Raised by any other control, the cast on the next line throws
        /// InvalidCastException.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // The TextEdit created here is replaced on the next line by the control that raised
            // the event, so that control is the one that gets updated.
            TextEdit txt= new TextEdit();
            txt = (TextEdit)sender;
            // Assigning the text to itself leaves the value unchanged. SelectAll then highlights
            // the whole contents, so the next keystroke replaces the figure.
            txt.Text = txt.Text;
            txt.SelectAll();
            // Recomputes the specified relief total once the selection is made, so the total
            // reflects the current boxes without waiting for a save.
            SpecifiedReliefTotal();
        }
    }
}
