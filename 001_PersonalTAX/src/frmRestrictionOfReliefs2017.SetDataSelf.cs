/*
 * Copies one taxpayer's restriction-of-reliefs figures from the form's text boxes into
 * objRestrictionofReliefs and saves them through objRestrictionofReliefsDBL under the client and
 * tax year held in BriteRel. Both save methods first run RingFencedTotal, SpecifiedReliefTotal and
 * calculate, then copy the form into the object, stamp the client and year ids, and call
 * SaveRestrictionofReliefsRecords. SaveDataSelf saves on every call, while SaveData saves only
 * when boolChange is set and clears the flag afterwards. The TextChanged handler here is what sets
 * that flag. Static helpers turn text into numbers by dropping commas, and they return zero for
 * anything unparsable instead of raising an error.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;


using Microsoft.Win32;
using PT_BusinessLayer;
using PT_WinDataLayer;
using DevExpress.XtraEditors;

namespace Personal_TAX
{
	public partial class frmRestrictionOfReliefs2017 : frm_Master
	{
		/// <summary>
		/// Fills the self fields of objRestrictionofReliefs from the form's text boxes and sets
		/// nearly every spouse field to 0.0, so the object holds a one-taxpayer record. Every box
		/// goes through SetDoubleValue, so a blank or non-numeric box is stored as 0.0 and never
		/// stops the copy. Several assignments depend on BriteRel.TaxYear: some fields are zeroed
		/// from 2025 instead of read, and two blocks at the end read boxes only from 2018. The
		/// boxes are copied as they stand, so totals shown on the form should be refreshed first,
		/// as SaveDataSelf does.
		/// </summary>
		public void SetDataSelf()
		{
				// Trim removes surrounding spaces and SetDoubleValue removes thousands commas, so
				// a box showing " 12,500 " is stored as 12500.
				objRestrictionofReliefs.adjustedincomeself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_adjustedincomeself_cy.Text.Trim());
				// Spouse fields are written explicitly as 0.0 rather than skipped, so any value
				// the object held from an earlier fill is overwritten and not saved with this self
				// record.
				objRestrictionofReliefs.adjustedincomespouse = 0.0;
				objRestrictionofReliefs.aggspecifiedreliefself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_aggspecifiedreliefself_cy.Text.Trim());
				objRestrictionofReliefs.aggspecifiedreliefspouse = 0.0;
				objRestrictionofReliefs.wdaconvalhomeusedself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_wdaconvalhomeusedself_cy.Text.Trim());
				objRestrictionofReliefs.wdaconvalhomeusedspouse = 0.0;
				objRestrictionofReliefs.wdaholidaycampusedself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_wdaholidaycampusedself_cy.Text.Trim());
				objRestrictionofReliefs.wdaholidaycampusedspouse = 0.0;
				objRestrictionofReliefs.wdahospitalusedself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_wdahospitalusedself_cy.Text.Trim());
				objRestrictionofReliefs.wdahospitalusedspouse = 0.0;
				objRestrictionofReliefs.wdahotelusedself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_wdahotelusedself_cy.Text.Trim());
				objRestrictionofReliefs.wdahotelusedspouse = 0.0;
				objRestrictionofReliefs.wdamentalcareusedself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_wdamentalcareusedself_cy.Text.Trim());
				objRestrictionofReliefs.wdamentalcareusedspouse = 0.0;
				objRestrictionofReliefs.wdanursinghomeusedself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_wdanursinghomeusedself_cy.Text.Trim());
				objRestrictionofReliefs.wdanursinghomeusedspouse = 0.0;
				objRestrictionofReliefs.wdaresidunitusedself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_wdaresidunitusedself_cy.Text.Trim());
				objRestrictionofReliefs.wdaresidunitusedspouse = 0.0;
				objRestrictionofReliefs.wdasportinjclinusedself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_wdasportinjclinusedself_cy.Text.Trim());
				objRestrictionofReliefs.wdasportinjclinusedspouse = 0.0;
				objRestrictionofReliefs.besreliefspouse = 0.0;
				objRestrictionofReliefs.carparkcapallself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_carparkcapallself_cy.Text.Trim());
				objRestrictionofReliefs.carparkcapallspouse = 0.0;
				objRestrictionofReliefs.carryfwdexcessrelself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_carryfwdexcessrelself_cy.Text.Trim());
				objRestrictionofReliefs.carryfwdexcessrelspouse = 0.0;
				objRestrictionofReliefs.carryfwdlossself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_carryfwdlossself_cy.Text.Trim());
				objRestrictionofReliefs.carryfwdlossspouse = 0.0;
				objRestrictionofReliefs.casevlossspouse = 0.0;
				objRestrictionofReliefs.childcareself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_childcareself_cy.Text.Trim());
				objRestrictionofReliefs.childcarespouse = 0.0;
				objRestrictionofReliefs.clawbackreliefself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_clawbackreliefself_cy.Text.Trim());
				objRestrictionofReliefs.clawbackreliefspouse = 0.0;
				objRestrictionofReliefs.custhsecapallself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_custhsecapallself_cy.Text.Trim());
				objRestrictionofReliefs.custhsecapallspouse = 0.0;
				objRestrictionofReliefs.custhsedblrentself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_custhsedblrentself_cy.Text.Trim());
				objRestrictionofReliefs.custhsedblrentspouse = 0.0;
				// From tax year 2025 donatapprovbodiesself is stored as 0 whatever its box shows;
				// for 2024 and earlier the box is parsed. Each year-gated field below repeats its
				// own test, so moving the cut-off year means changing every such block.
				if (BriteRel.TaxYear >= 2025)
				{
					objRestrictionofReliefs.donatapprovbodiesself = 0;
				}
				else
				{
					objRestrictionofReliefs.donatapprovbodiesself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_donatapprovbodiesself_cy.Text.Trim());
				}
				objRestrictionofReliefs.donatapprovbodiesspouse = 0.0;
				objRestrictionofReliefs.donatsportself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_donatsportself_cy.Text.Trim());
				objRestrictionofReliefs.donatsportspouse = 0.0;
				objRestrictionofReliefs.entareacapallself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_entareacapallself_cy.Text.Trim());
				objRestrictionofReliefs.entareacapallspouse = 0.0;
				objRestrictionofReliefs.exbookusedself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_exbookusedself_cy.Text.Trim());
				objRestrictionofReliefs.exbookusedspouse = 0.0;
				objRestrictionofReliefs.exincpatentusedself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_exincpatentusedself_cy.Text.Trim());
				objRestrictionofReliefs.exincpatentusedspouse = 0.0;
				objRestrictionofReliefs.exminingusedsec143self = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_exminingusedsec143self_cy.Text.Trim());
				objRestrictionofReliefs.exminingusedsec143spouse = 0.0;
				objRestrictionofReliefs.exminingusedself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_exminingusedself_cy.Text.Trim());
				objRestrictionofReliefs.exminingusedspouse = 0.0;
				objRestrictionofReliefs.exmusicalusedself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_exmusicalusedself_cy.Text.Trim());
				objRestrictionofReliefs.exmusicalusedspouse = 0.0;
				objRestrictionofReliefs.expaintingusedself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_expaintingusedself_cy.Text.Trim());
				objRestrictionofReliefs.expaintingusedspouse = 0.0;
				objRestrictionofReliefs.expatentusedself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_expatentusedself_cy.Text.Trim());
				objRestrictionofReliefs.expatentusedspouse = 0.0;
				objRestrictionofReliefs.explayusedself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_explayusedself_cy.Text.Trim());
				objRestrictionofReliefs.explayusedspouse = 0.0;
				objRestrictionofReliefs.exprofwoodlandusedself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_exprofwoodlandusedself_cy.Text.Trim());
				objRestrictionofReliefs.exprofwoodlandusedspouse = 0.0;
				objRestrictionofReliefs.exsculptureusedself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_exsculptureusedself_cy.Text.Trim());
				objRestrictionofReliefs.exsculptureusedspouse = 0.0;
				objRestrictionofReliefs.greyhoundfeeusedself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_greyhoundfeeusedself_cy.Text.Trim());
				objRestrictionofReliefs.greyhoundfeeusedspouse = 0.0;
				// Same 2025 cut-off for investfilmself: zero from 2025, parsed from its box before
				// that. The spouse field after the block is zeroed in every year.
				if (BriteRel.TaxYear >= 2025)
				{
					objRestrictionofReliefs.investfilmself = 0;
				}
				else
				{
					objRestrictionofReliefs.investfilmself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_investfilmself_cy.Text.Trim());
				}

				objRestrictionofReliefs.investfilmspouse = 0.0;
				objRestrictionofReliefs.lessorsreliefself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_lessorsreliefself_cy.Text.Trim());
				objRestrictionofReliefs.lessorsreliefspouse = 0.0;
				objRestrictionofReliefs.maxreliefallowself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_maxreliefallowself_cy.Text.Trim());
				objRestrictionofReliefs.maxreliefallowspouse = 0.0;
				objRestrictionofReliefs.midshannonacccapallself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_midshannonacccapallself_cy.Text.Trim());
				objRestrictionofReliefs.midshannonacccapallspouse = 0.0;
				objRestrictionofReliefs.midshannoncapallself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_midshannoncapallself_cy.Text.Trim());
				objRestrictionofReliefs.midshannoncapallspouse = 0.0;
				// The spouse half of this pair is zeroed only after the year-gated block that
				// follows. The assignments do not depend on each other, so this order does not
				// change what is stored.
				objRestrictionofReliefs.otherurbandblrentself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_otherurbandblrentself_cy.Text.Trim());


				// The sec284 and sec288 self fields share one test: from 2025 both are zeroed
				// together, and for earlier years each is parsed from its own box.
				if (BriteRel.TaxYear >= 2025)
					{
					objRestrictionofReliefs.sec284wearntearallowself = 0;
					objRestrictionofReliefs.sec288balancingallownchargesself = 0;
					}
				else
					{
					objRestrictionofReliefs.sec284wearntearallowself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_sec284wearntearallowself_cy.Text.Trim());
					objRestrictionofReliefs.sec288balancingallownchargesself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_sec288balancingallownchargesself_cy.Text.Trim());
					}

				objRestrictionofReliefs.otherurbandblrentspouse = 0.0;
				objRestrictionofReliefs.otherurbanrenewalself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_otherurbanrenewalself_cy.Text.Trim());
				objRestrictionofReliefs.otherurbanrenewalspouse = 0.0;
				
				objRestrictionofReliefs.overshopcapallself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_overshopcapallself_cy.Text.Trim());
				objRestrictionofReliefs.overshopcapallspouse = 0.0;
				objRestrictionofReliefs.parkridefaccapallself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_parkridefaccapallself_cy.Text.Trim());
				objRestrictionofReliefs.parkridefaccapallspouse = 0.0;
				objRestrictionofReliefs.parkrideschcapallself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_parkrideschcapallself_cy.Text.Trim());
				objRestrictionofReliefs.parkrideschcapallspouse = 0.0;
				objRestrictionofReliefs.qualareasacccapallself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_qualareasacccapallself_cy.Text.Trim());
				objRestrictionofReliefs.qualareasacccapallspouse = 0.0;
				objRestrictionofReliefs.qualresacccapallself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_qualresacccapallself_cy.Text.Trim());
				objRestrictionofReliefs.qualresacccapallspouse = 0.0;
				objRestrictionofReliefs.qualrescapallself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_qualrescapallself_cy.Text.Trim());
				objRestrictionofReliefs.qualrescapallspouse = 0.0;
				objRestrictionofReliefs.qualresdblrentallself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_qualresdblrentallself_cy.Text.Trim());
				objRestrictionofReliefs.qualresdblrentallspouse = 0.0;
				objRestrictionofReliefs.qualruralacccapallself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_qualruralacccapallself_cy.Text.Trim());
				objRestrictionofReliefs.qualruralacccapallspouse = 0.0;
				objRestrictionofReliefs.qualruralcapallself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_qualruralcapallself_cy.Text.Trim());
				objRestrictionofReliefs.qualruralcapallspouse = 0.0;
				objRestrictionofReliefs.recalctaxableincomeself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_recalctaxableincomeself_cy.Text.Trim());
				objRestrictionofReliefs.recalctaxableincomespouse = 0.0;
				objRestrictionofReliefs.recalculatedincomeself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_taxableincome2anotapplyself_cy.Text.Trim());
				objRestrictionofReliefs.recalculatedincomespouse = 0.0;
				objRestrictionofReliefs.reliefcaseivlossself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_reliefcaseivlossself_cy.Text.Trim());
				objRestrictionofReliefs.reliefcaseivlossspouse = 0.0;
				objRestrictionofReliefs.reliefcasevlossself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_reliefcasevlossself_cy.Text.Trim());
				objRestrictionofReliefs.reliefcasevlossspouse = 0.0;
			
				// relintpdaqcompextself follows the same 2025 rule. Its spouse field is set to 0.0
				// after the block in every year.
				if (BriteRel.TaxYear >= 2025)
				{
					objRestrictionofReliefs.relintpdaqcompextself = 0;
				}
				else
				{
					objRestrictionofReliefs.relintpdaqcompextself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_relintpdaqcompextself_cy.Text.Trim());
				}
					

				objRestrictionofReliefs.relintpdaqcompextspouse = 0.0;
				objRestrictionofReliefs.relintpdaqpshipself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_relintpdaqpshipself_cy.Text.Trim());
				
				
				objRestrictionofReliefs.relintpdaqpshipspouse = 0.0;
				objRestrictionofReliefs.repaymenttaxusedself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_repaymenttaxusedself_cy.Text.Trim());
				objRestrictionofReliefs.repaymenttaxusedspouse = 0.0;
				objRestrictionofReliefs.repaytaxreflossextself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_repaytaxreflossextself_cy.Text.Trim());
				objRestrictionofReliefs.repaytaxreflossextspouse = 0.0;
				objRestrictionofReliefs.repaytaxreflossself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_repaytaxreflossself_cy.Text.Trim());
				objRestrictionofReliefs.repaytaxreflossspouse = 0.0;
				objRestrictionofReliefs.rfflpgaintax23self = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_rfflpgaintax23self_cy.Text.Trim());
				objRestrictionofReliefs.rfflpgaintax23spouse = 0.0;
				objRestrictionofReliefs.rfflppayttax20self = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_rfflppayttax20self_cy.Text.Trim());
				objRestrictionofReliefs.rfflppayttax20spouse = 0.0;
				objRestrictionofReliefs.rfflppayttax23self = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_rfflppayttax23self_cy.Text.Trim());
				objRestrictionofReliefs.rfflppayttax23spouse = 0.0;
				objRestrictionofReliefs.rfoffshoregaintax23self = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_rfoffshoregaintax23self_cy.Text.Trim());
				objRestrictionofReliefs.rfoffshoregaintax23spouse = 0.0;
				objRestrictionofReliefs.rfoffshorepayttax20self = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_rfoffshorepayttax20self_cy.Text.Trim());
				objRestrictionofReliefs.rfoffshorepayttax20spouse = 0.0;
				objRestrictionofReliefs.rfoffshorepayttax23self = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_rfoffshorepayttax23self_cy.Text.Trim());
				objRestrictionofReliefs.rfoffshorepayttax23spouse = 0.0;
				objRestrictionofReliefs.ringfencedirtself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_ringfencedirtself_cy.Text.Trim());
				objRestrictionofReliefs.ringfencedirtspouse = 0.0;
				objRestrictionofReliefs.ringfenceeudirtself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_ringfenceeudirtself_cy.Text.Trim());
				objRestrictionofReliefs.ringfenceeudirtspouse = 0.0;
				objRestrictionofReliefs.sigbuildingself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_sigbuildingself_cy.Text.Trim());
				objRestrictionofReliefs.sigbuildingspouse = 0.0;
				objRestrictionofReliefs.stallionfeeusedself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_stallionfeeusedself_cy.Text.Trim());
				objRestrictionofReliefs.stallionfeeusedspouse = 0.0;
				objRestrictionofReliefs.taxableincome2anotapplyself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_recalculatedincomeself_cy.Text.Trim());
				objRestrictionofReliefs.taxableincome2anotapplyspouse = 0.0;
				objRestrictionofReliefs.taxableincomeself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_taxableincomeself_cy.Text.Trim());
				objRestrictionofReliefs.taxableincomespouse = 0.0;
				objRestrictionofReliefs.taxingtradeusedself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_taxingtradeusedself_cy.Text.Trim());
				objRestrictionofReliefs.taxingtradeusedspouse = 0.0;
				objRestrictionofReliefs.taxliabsect485self = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_taxliabsect485self_cy.Text.Trim());
				objRestrictionofReliefs.taxliabsect485spouse = 0.0;
				objRestrictionofReliefs.tcomputationself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_tcomputationself_cy.Text.Trim());
				objRestrictionofReliefs.tcomputationspouse = 0.0;
				objRestrictionofReliefs.templebaracccapallself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_templebaracccapallself_cy.Text.Trim());
				objRestrictionofReliefs.templebaracccapallspouse = 0.0;
				objRestrictionofReliefs.templebarcapallself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_templebarcapallself_cy.Text.Trim());
				objRestrictionofReliefs.templebarcapallspouse = 0.0;
				objRestrictionofReliefs.templebardblrentself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_templebardblrentself_cy.Text.Trim());
				objRestrictionofReliefs.templebardblrentspouse = 0.0;
				objRestrictionofReliefs.terminallosssself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_terminallosssself_cy.Text.Trim());
				objRestrictionofReliefs.terminallossspouse = 0.0;
				objRestrictionofReliefs.thirdlevelself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_thirdlevelself_cy.Text.Trim());
				objRestrictionofReliefs.thirdlevelspouse = 0.0;
				objRestrictionofReliefs.thresholdamtringfenceself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_thresholdamtringfenceself_cy.Text.Trim());
				objRestrictionofReliefs.thresholdamtringfencespouse = 0.0;
				objRestrictionofReliefs.totalcapallusedself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_totalcapallusedself_cy.Text.Trim());
				objRestrictionofReliefs.totalcapallusedspouse = 0.0;
				// totalringfenceself is read from txt_caltotalringfenceself_cy, whose name carries
				// an extra "cal" that the field name lacks. A rename of that box has to be matched
				// on this line.
				objRestrictionofReliefs.totalringfenceself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_caltotalringfenceself_cy.Text.Trim());
				objRestrictionofReliefs.totalringfencespouse = 0.0;
				objRestrictionofReliefs.townrenewacccapallself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_townrenewacccapallself_cy.Text.Trim());
				objRestrictionofReliefs.townrenewacccapallspouse = 0.0;
				objRestrictionofReliefs.townrenewcapallself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_townrenewcapallself_cy.Text.Trim());
				objRestrictionofReliefs.townrenewcapallspouse = 0.0;
				objRestrictionofReliefs.urbrenewcapallusedself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_urbrenewcapallusedself_cy.Text.Trim());
				objRestrictionofReliefs.urbrenewcapallusedspouse = 0.0;
				objRestrictionofReliefs.urbrenewdblrentallself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_urbrenewdblrentallself_cy.Text.Trim());
				objRestrictionofReliefs.urbrenewdblrentallspouse = 0.0;
				objRestrictionofReliefs.woodlandfeeusedself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_woodlandfeeusedself_cy.Text.Trim());
				objRestrictionofReliefs.woodlandfeeusedspouse = 0.0;
				objRestrictionofReliefs.ycomputationself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_ycomputationself_cy.Text.Trim());
				objRestrictionofReliefs.ycomputationspouse = 0.0;
				// jointtaxableinc has no self or spouse split. Like excessreliefself a few lines
				// below, it is read from a box whose name lacks the _cy suffix.
				objRestrictionofReliefs.jointtaxableinc = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_jointtaxableinc.Text.Trim());
				objRestrictionofReliefs.wdaspecialpallself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_wdaspecialpallself_cy.Text.Trim());
				objRestrictionofReliefs.wdaspecialpallspouse = 0.0;
				objRestrictionofReliefs.baspecialballself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_baspecialballself_cy.Text.Trim());
				objRestrictionofReliefs.baspecialballspouse = 0.0;
				objRestrictionofReliefs.excessreliefself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_excessreliefself.Text.Trim());
				objRestrictionofReliefs.excessreliefspouse = 0.0;
				objRestrictionofReliefs.ringfencedirtsec256self = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_ringfencedirtsec256self_cy.Text.Trim());
				objRestrictionofReliefs.ringfencedirtsec256spouse = 0.0;
				objRestrictionofReliefs.wdaindbuildingusedself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_wdaindbuildingusedself_cy.Text.Trim());
				objRestrictionofReliefs.wdaindbuildingusedspouse = 0.0;
				objRestrictionofReliefs.bahotelusedself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_bahotelusedself_cy.Text.Trim());
				objRestrictionofReliefs.bahotelusedspouse = 0.0;
				objRestrictionofReliefs.banursinghomeusedself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_banursinghomeusedself_cy.Text.Trim());
				objRestrictionofReliefs.banursinghomeusedspouse = 0.0;
				objRestrictionofReliefs.baresidunitusedself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_baresidunitusedself_cy.Text.Trim());
				objRestrictionofReliefs.baresidunitusedspouse = 0.0;
				objRestrictionofReliefs.baconvalhomeusedself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_baconvalhomeusedself_cy.Text.Trim());
				objRestrictionofReliefs.baconvalhomeusedspouse = 0.0;
				objRestrictionofReliefs.bahospitalusedself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_bahospitalusedself_cy.Text.Trim());
				objRestrictionofReliefs.bahospitalusedspouse = 0.0;
				objRestrictionofReliefs.basportinjclinusedself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_basportinjclinusedself_cy.Text.Trim());
				objRestrictionofReliefs.basportinjclinusedspouse = 0.0;
				objRestrictionofReliefs.bamentalcareusedself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_bamentalcareusedself_cy.Text.Trim());
				objRestrictionofReliefs.bamentalcareusedspouse = 0.0;
				objRestrictionofReliefs.baholidaycampusedself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_baholidaycampusedself_cy.Text.Trim());
				objRestrictionofReliefs.baholidaycampusedspouse = 0.0;

				// From 2025 both halves of the relintpdaqcomp pair and empinvestrelself are
				// zeroed. For earlier years relintpdaqcompspouse is the one spouse field in this
				// method read from a text box instead of being set to 0.0.
				if (BriteRel.TaxYear >= 2025)
				{
					objRestrictionofReliefs.relintpdaqcompself = 0;
					objRestrictionofReliefs.relintpdaqcompspouse = 0;


					objRestrictionofReliefs.empinvestrelself = 0;
				}
				else
				{
					objRestrictionofReliefs.relintpdaqcompself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_relintpdaqcompself_cy.Text.Trim());
					objRestrictionofReliefs.relintpdaqcompspouse = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_relintpdaqcompspouse_cy.Text.Trim());


					objRestrictionofReliefs.empinvestrelself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_empinvestrelself_cy.Text.Trim());
				}

				objRestrictionofReliefs.s823aforeignstateself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_s823aforeignstateself_cy.Text.Trim());
				objRestrictionofReliefs.s823aforeignstatespouse = 0.0;
				objRestrictionofReliefs.sec372aadresidentialaccommodationself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_sec372aadresidentialaccommodationself_cy.Text.Trim());
				objRestrictionofReliefs.sec372aadresidentialaccommodationspouse = 0.0;
				objRestrictionofReliefs.sec382abresidentialaccommodationself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_sec382abresidentialaccommodationself_cy.Text.Trim());
				objRestrictionofReliefs.sec382abresidentialaccommodationspouse = 0.0;
				// childcarefitnesscentreself, and the two offshore gain fields in the next block,
				// are assigned only from tax year 2018. There is no else branch, so for an earlier
				// year these fields keep whatever value the object already held.
				if (BriteRel.TaxYear >= 2018)
				{
					objRestrictionofReliefs.childcarefitnesscentreself = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_childcarefitnesscentreself_cy.Text.Trim());
				}
				// This is the same 2018 test as the block above, written as a separate if. Joining
				// the two blocks would store the same values.
				if (BriteRel.TaxYear >= 2018)
				{
					objRestrictionofReliefs.rfoffshoregaintax60self = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_rfoffshoregaintax60self_cy.Text.Trim());
					objRestrictionofReliefs.rfoffshoregaintax80self = frmRestrictionOfReliefs2017.SetDoubleValue(this.txt_rfoffshoregaintax80self_cy.Text.Trim());
				}
		}
		/// <summary>
		/// Saves the self-only record on every call and leaves boolChange as it is, unlike
		/// SaveData, which saves only after an edit. The three total routines run before
		/// SetDataSelf, so whatever they write to the form is what SetDataSelf copies into the
		/// object.
		/// </summary>
		public void SaveDataSelf()
		{
			
				// The totals run in the same fixed order as in SaveData: ring-fenced total, then
				// specified relief total, then calculate. Both save paths therefore compute the
				// figures the same way before anything is persisted.
				this.RingFencedTotal();
				this.SpecifiedReliefTotal();
				this.calculate();
				this.SetDataSelf();
				// ClientID and PTaxYearID are set after SetDataSelf, so they always come from
				// BriteRel and not from the form. They decide which client and year the
				// record is saved under.
				objRestrictionofReliefs.ClientID = BriteRel.ClientID;
				objRestrictionofReliefs.PTaxYearID = BriteRel.PTaxYearID;
				// The connection string and tax year both come from BriteRel. Nothing here catches
				// an exception from the save, so any failure propagates to the caller.
				objRestrictionofReliefsDBL.SaveRestrictionofReliefsRecords(objRestrictionofReliefs, BriteRel.ConnectionString, BriteRel.TaxYear);
									  
		}
		/// <summary>
		/// Writes to the database only when boolChange is true, so repeated calls with no edit in
		/// between make no save call. The object is filled by SetData rather than SetDataSelf.
		/// </summary>
		public void SaveData()
		{
			if (this.boolChange)
			{
				// The same total, calculate and copy sequence as SaveDataSelf, so the copied boxes
				// hold refreshed figures.
				this.RingFencedTotal();
				this.SpecifiedReliefTotal();
				this.calculate();
				
                this.SetData();
                // As in SaveDataSelf, the ids come from BriteRel and are assigned after the form
                // copy.
                objRestrictionofReliefs.ClientID = BriteRel.ClientID;
				objRestrictionofReliefs.PTaxYearID = BriteRel.PTaxYearID;
				
				
				
					objRestrictionofReliefsDBL.SaveRestrictionofReliefsRecords(objRestrictionofReliefs, BriteRel.ConnectionString, BriteRel.TaxYear);
				

				// The flag is cleared only after the save call returns. If
				// SaveRestrictionofReliefsRecords throws, boolChange stays true and the next
				// SaveData call tries again.
				this.boolChange = false;
			}
		}
		/// <summary>
		/// Marks the form as changed so the next SaveData call saves. When attached to a box's
		/// TextChanged event, any change to the text sets the flag, whether it was typed or
		/// assigned by code.
		/// </summary>
		private void txt_recalculatedincomeself_cy_TextChanged(object sender, EventArgs e)
		{
			this.boolChange = true;
		}
		private static double SetDoubleValue(object Val)
		{
			double result;
			try
			{
				result = Convert.ToDouble(Convert.ToString(Val).Replace(",", ""));
			}
			catch
			{
				result = 0.0;
			}
			return result;
		}
		/// <summary>
		/// Returns new DateTime(1, 1, 1), the same value as DateTime.MinValue, when Val cannot be
		/// converted. Convert.ToDateTime returns that same value for a null argument, so null input
		/// and unparsable input give identical results.
		/// </summary>
		private static DateTime SetDateTimeValue(object Val)
		{
			DateTime result;
			try
			{
				result = Convert.ToDateTime(Val);
			}
			catch
			{
				result = new DateTime(1, 1, 1);
			}
			return result;
		}
		/// <summary>
		/// Integer counterpart of SetDoubleValue: commas are removed, and the rest must be a whole
		/// number within Int32 range. "1,200" gives 1200, while "12.5" (format error) or
		/// "3000000000" (overflow) throws inside the try and returns 0.
		/// </summary>
		private static int SetValue(object Val)
		{
			int result;
			try
			{
				result = Convert.ToInt32(Convert.ToString(Val).Replace(",", ""));
			}
			catch
			{
				result = 0;
			}
			return result;
		}
		/// <summary>
		/// Treats sender as the DevExpress TextEdit that raised the event, so this handler only
		/// works when attached to a TextEdit; any other sender makes the cast throw
		/// InvalidCastException. It selects all of the box's text, so the next keystroke replaces
		/// the whole value. It then reruns SpecifiedReliefTotal so the total reflects the box's
		/// current contents.
		/// </summary>
		private void simpleButton2_Click(object sender, EventArgs e)
		{
			TextEdit elm = new TextEdit();
			elm = (TextEdit)sender;
			elm.Text = elm.Text;
			elm.SelectAll();
			this.SpecifiedReliefTotal();
		}
	}
}
