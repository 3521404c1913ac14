/*
 * Copies the taxpayer's own restriction-of-reliefs figures from the form's text boxes into the
 * shared record objRestrictionofReliefs, then recalculates the record and saves it through
 * objRestrictionofReliefsDBL. SaveDataSelf always runs the full sequence. SaveData runs the same
 * sequence only when boolChange is set, and the TextChanged handler is what sets that flag. Both
 * follow one fixed order: copy the text into the record, compute the ring-fenced and specified
 * relief totals, run calculate(), stamp the client and tax year from BriteRel, then save. The
 * static helpers turn entered text into numbers or dates and return a default value instead of
 * throwing when the text cannot be converted.
 */
#region Using Directives

using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using System.Security;
using System.Security.Cryptography;

using DevExpress.XtraCharts;
using DevExpress.Utils;



using PT_BusinessLayer;

#endregion

namespace Personal_TAX
{
    public partial class frmRestrictionOfReliefs2012 : frm_Master
    {
        //===================================================================================
        /// <summary>
        /// Puts all the data on the form into the data object
        /// </summary>
        //===================================================================================
        #region Public Void SetDataSelf()

        public void SetDataSelf()
        {
            // The spouse amount is zeroed in every pair below, so any spouse figure loaded earlier
            // is overwritten before saving and the taxpayer's own figures stand alone.
            objRestrictionofReliefs.adjustedincomeself = SetDoubleValue(txt_adjustedincomeself_cy.Text.Trim());
            objRestrictionofReliefs.adjustedincomespouse = 0;

            // Every self figure is read from the text box named txt_ plus the field name plus _cy.
            // Trimming and SetDoubleValue mean that " 2,500 " is stored as 2500, and a blank or
            // unparseable box is stored as 0 without any message to the user.
            objRestrictionofReliefs.aggspecifiedreliefself = SetDoubleValue(txt_aggspecifiedreliefself_cy.Text.Trim());
            objRestrictionofReliefs.aggspecifiedreliefspouse = 0;

            // The mapping from each box to its field is written out by hand, one pair of lines per
            // field. A field added to the record is not filled from the form unless a matching
            // pair of lines is added here.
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

            // Default number parsing does not accept parentheses, so a loss typed as "(500)" fails
            // to convert and is stored as 0. A negative figure has to be entered with a minus
            // sign, as in "-500".
            objRestrictionofReliefs.carryfwdlossself = SetDoubleValue(txt_carryfwdlossself_cy.Text.Trim());
            objRestrictionofReliefs.carryfwdlossspouse = 0;

            // Only the spouse field is set on this line. casevlossself is not assigned anywhere in
            // this method, so it keeps whatever value the record already held.
            objRestrictionofReliefs.casevlossspouse = 0;
            objRestrictionofReliefs.childcareself = SetDoubleValue(txt_childcareself_cy.Text.Trim());
            objRestrictionofReliefs.childcarespouse = 0;

            objRestrictionofReliefs.clawbackreliefself = SetDoubleValue(txt_clawbackreliefself_cy.Text.Trim());
            objRestrictionofReliefs.clawbackreliefspouse = 0;

            objRestrictionofReliefs.custhsecapallself = SetDoubleValue(txt_custhsecapallself_cy.Text.Trim());
            objRestrictionofReliefs.custhsecapallspouse = 0;

            objRestrictionofReliefs.custhsedblrentself = SetDoubleValue(txt_custhsedblrentself_cy.Text.Trim());
            objRestrictionofReliefs.custhsedblrentspouse = 0;

            // Donation amounts are converted the same way. Text that carries a currency symbol,
            // such as "€100", is not accepted by the default parsing and is saved as 0.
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

            objRestrictionofReliefs.exprofwoodlandusedself = SetDoubleValue(txt_exprofwoodlandusedself_cy.Text.Trim());
            objRestrictionofReliefs.exprofwoodlandusedspouse = 0;

            objRestrictionofReliefs.exsculptureusedself = SetDoubleValue(txt_exsculptureusedself_cy.Text.Trim());
            objRestrictionofReliefs.exsculptureusedspouse = 0;

            objRestrictionofReliefs.greyhoundfeeusedself = SetDoubleValue(txt_greyhoundfeeusedself_cy.Text.Trim());
            objRestrictionofReliefs.greyhoundfeeusedspouse = 0;

            // Only leading and trailing spaces are trimmed. A space inside the number, for example
            // one used to group digits, usually makes the text unparseable, so the figure becomes
            // 0.
            objRestrictionofReliefs.investfilmself = SetDoubleValue(txt_investfilmself_cy.Text.Trim());
            objRestrictionofReliefs.investfilmspouse = 0;

            objRestrictionofReliefs.lessorsreliefself = SetDoubleValue(txt_lessorsreliefself_cy.Text.Trim());
            objRestrictionofReliefs.lessorsreliefspouse = 0;

            // This value is copied exactly as the box shows it. calculate() only runs later,
            // inside the save routines, so calling SetDataSelf on its own stores the displayed
            // figure rather than a freshly calculated one.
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
            objRestrictionofReliefs.ringfencedirtspouse = 0;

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

            objRestrictionofReliefs.totalcapallusedself = SetDoubleValue(txt_totalcapallusedself_cy.Text.Trim());
            objRestrictionofReliefs.totalcapallusedspouse = 0;

            // The field and its text box have different names here. totalringfenceself is read
            // from txt_caltotalringfenceself_cy, so searching for a box named after the field will
            // not find it.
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

            // This is the one joint figure, with no self and spouse pair; it is copied as entered.
            objRestrictionofReliefs.jointtaxableinc = SetDoubleValue(txt_jointtaxableinc.Text.Trim());

            // Each assignment in this method reads one box and writes one field, and the
            // conversion has no side effects. The assignments therefore do not depend on each
            // other, and their order can change without changing the result.
            objRestrictionofReliefs.wdaspecialpallself = SetDoubleValue(txt_wdaspecialpallself_cy.Text.Trim());
            objRestrictionofReliefs.wdaspecialpallspouse = 0;

            objRestrictionofReliefs.baspecialballself = SetDoubleValue(txt_baspecialballself_cy.Text.Trim());
            objRestrictionofReliefs.baspecialballspouse = 0;

            // This box is named without the _cy suffix that the others carry, so the value is
            // taken from txt_excessreliefself.
            objRestrictionofReliefs.excessreliefself = SetDoubleValue(txt_excessreliefself.Text.Trim());
            objRestrictionofReliefs.excessreliefspouse = 0;

            objRestrictionofReliefs.ringfencedirtsec256self = SetDoubleValue(txt_ringfencedirtsec256self_cy.Text.Trim());
            objRestrictionofReliefs.ringfencedirtsec256spouse = 0;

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

            objRestrictionofReliefs.relintpdaqcompself = SetDoubleValue(txt_relintpdaqcompself_cy.Text.Trim());
            objRestrictionofReliefs.relintpdaqcompspouse = 0;

            // This amount has no spouse counterpart here, so nothing is zeroed alongside it.
            objRestrictionofReliefs.empinvestrelself = SetDoubleValue(txt_empinvestrelself_cy.Text.Trim());

            objRestrictionofReliefs.s823aforeignstateself = SetDoubleValue(txt_s823aforeignstateself_cy.Text.Trim());
            objRestrictionofReliefs.s823aforeignstatespouse = 0;
        }

        #endregion

        //===================================================================================
        /// <summary>
        /// Save the form field's data into the data tables
        /// </summary>
        //===================================================================================
        #region Public Void SaveDataSelf()

        public void SaveDataSelf()
        {
            // The form values must be copied into the record first, because the two total routines
            // and calculate() below work on the freshly copied figures rather than on what was
            // loaded.
            SetDataSelf();
            // The ring-fenced and specified relief totals are worked out before calculate(), so
            // the final figures use up-to-date totals.
            RingFencedTotal();
            // SpecifiedReliefTotal is also called from simpleButton2_Click, so it may already have
            // run before a save. Here it runs again after SetDataSelf has refreshed the record.
            SpecifiedReliefTotal();
            // calculate() runs after both totals and before the client and year IDs are stamped,
            // so nothing it does can change which client or tax year the record is saved under.
            calculate();                           
            // The record is tied to the current client and tax year just before saving, so the
            // save always goes to the client and year in context, whatever the record held.
            objRestrictionofReliefs.ClientID = BriteRel.ClientID;
            objRestrictionofReliefs.PTaxYearID = BriteRel.PTaxYearID;
            // The tax year is passed separately from PTaxYearID and goes with the connection
            // string to the data layer.
            objRestrictionofReliefsDBL.SaveRestrictionofReliefsRecords(objRestrictionofReliefs, BriteRel.ConnectionString, BriteRel.TaxYear);
        }

        #endregion

        //===================================================================================
        /// <summary>
        /// Save the form field's data into the data tables
        /// </summary>
        //===================================================================================
        #region public Void SaveData()

        public void SaveData()
        {
            // This only saves when a tracked text box has changed since the last save, so calling
            // it repeatedly without edits does nothing.
            if (boolChange)
            {
                // Unlike SaveDataSelf this uses SetData(), so the values copied depend on that
                // routine, not on the zeroing rules above.
                SetData();
                // The steps from here match SaveDataSelf in the same order, so a record saved by
                // either route is built the same way once the copy step is done.
                RingFencedTotal();
                SpecifiedReliefTotal();
                calculate();            
                // The IDs are overwritten from BriteRel on every save. If the current client or
                // tax year changes between two saves, the next save goes to the new client and
                // year.
                objRestrictionofReliefs.ClientID = BriteRel.ClientID;
                objRestrictionofReliefs.PTaxYearID = BriteRel.PTaxYearID;
                objRestrictionofReliefsDBL.SaveRestrictionofReliefsRecords(objRestrictionofReliefs, BriteRel.ConnectionString, BriteRel.TaxYear);
                // The flag is cleared only after the save call returns. If the save throws, it
                // stays set and the next call tries again.
                boolChange = false;
            }
        }

        #endregion

        #region event handlers

        #region TextChange

        /// <summary>
        /// TextChanged is also raised when Text is set in code. Filling this box programmatically
        /// therefore sets boolChange, just as typing into it does.
        /// </summary>
        private void txt_recalculatedincomeself_cy_TextChanged(object sender, EventArgs e)
        {
            // Any edit here marks the form as changed, so the next SaveData() writes the record.
            boolChange = true;
        }
        #endregion

        #endregion

        #region Convert and NameValue

        /// <summary>
        /// Converts entered text to a number. Commas are stripped first, so "1,234.50" becomes
        /// 1234.5 when the current culture uses a dot for decimals.
        /// </summary>
        private static double SetDoubleValue(object Val)
        {
            // 0 is the default that is returned whenever the conversion fails.
            var functionReturnValue = (double)0;
            try
            {
                // Parsing uses the current culture. Removing every comma means a comma can never
                // act as a decimal separator here: "12,5" becomes 125.
                functionReturnValue = Convert.ToDouble(Convert.ToString(Val).Replace(",", ""));
            }
            catch { }
            // A leading minus sign is accepted, so negative results come through unchanged.
            // Nothing in this method limits the range of the returned value.
            return functionReturnValue;
        }

        /// <summary>
        /// If the input cannot be converted to a date, this returns DateTime.MinValue (1 January,
        /// year 1), and callers must treat that value as meaning "no date".
        /// </summary>
        private static System.DateTime SetDateTimeValue(object Val)
        {
            // Because the failure default is the minimum date, a caller cannot tell a failed
            // conversion apart from an input that really was this date.
            var functionReturnValue = new DateTime(1, 1, 1);
            try
            {
                // A string is parsed using the current culture, so the same day-and-month text can
                // be read in a different order on machines with different regional settings. A
                // null argument returns DateTime.MinValue without throwing, which matches the
                // failure default.
                functionReturnValue = Convert.ToDateTime(Val);
            }
            catch { }
            // The empty catch swallows every exception from the conversion, including an invalid
            // cast for an object that is not a date, so this method never throws.
            return functionReturnValue;
        }

        /// <summary>
        /// Parses a whole number and strips commas the same way, so "1,200" becomes 1200.
        /// </summary>
        private static int SetValue(object Val)
        {
            // 0 is returned for empty, null, non-numeric or overflowing input.
            var functionReturnValue = 0;
            // A leading minus sign is accepted along with the stripped commas, so "-1,500" gives
            // -1500.
            try
            {
                // Convert.ToInt32 on a string rejects decimals, so "12.5" returns 0 rather than
                // 12. Values outside the Int32 range also fail and give 0.
                functionReturnValue = Convert.ToInt32(Convert.ToString(Val).Replace(",", ""));
            }
            catch { }
            return functionReturnValue;
        }

        #endregion

        /// <summary>
        /// The handler casts sender to TextEdit, so it only works when attached to an event of a
        /// TextEdit control. Attached to any other kind of control, the cast fails.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            var txt = new TextEdit();
            // This is a direct cast, not an "as" check. A sender of the wrong type throws
            // InvalidCastException here, before the selection or the total runs.
            txt = (TextEdit)sender;
            txt.Text = txt.Text;
            // All the text is selected, so the next thing typed replaces the whole value instead
            // of adding to it.
            txt.SelectAll();
            // The specified relief total is recalculated straight away, so the total shown follows
            // the edited box without waiting for a save.
            SpecifiedReliefTotal();
        }
    }
}
