/*
 * Fills the form's objRestrictionofReliefs record from its text boxes and writes it to storage
 * through objRestrictionofReliefsDBL. SetDataSelf reads each self figure with SetDoubleValue and
 * puts zero in the matching spouse field. SaveDataSelf then runs RingFencedTotal,
 * SpecifiedReliefTotal and calculate, stamps the client and tax year from BriteRel, and saves.
 * SaveData runs the same sequence with SetData, but only while the boolChange flag is set, and it
 * clears the flag once the save call returns. The static Set helpers turn text into numbers or
 * dates, falling back to 0 or to 1 January of year 1 when conversion throws.
 */
using System;

namespace Personal_TAX
{
	public partial class frmRestrictionOfReliefs2011 : frm_Master
	{
		/// <summary>
		/// Copies the current-year self text boxes (the _cy controls) into objRestrictionofReliefs
		/// and sets every spouse field it assigns to 0, so the record holds figures for one person
		/// only. Each box is trimmed and passed to SetDoubleValue, so a blank or unparseable box
		/// becomes 0 instead of raising an error. This method only writes fields and computes no
		/// totals, which is why SaveDataSelf calls the total methods and calculate after it.
		/// </summary>
		public void SetDataSelf()
		{
			// Trim removes surrounding spaces before parsing. A box holding " 12,500 " ends up as
			// 12500 once SetDoubleValue strips the comma.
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
			// casevlossspouse is zeroed here even though this method reads no casevlossself value
			// from the form.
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
			objRestrictionofReliefs.recalctaxableincomeself = SetDoubleValue(txt_recalctaxableincomeself_cy.Text.Trim());
			objRestrictionofReliefs.recalctaxableincomespouse = 0;
			objRestrictionofReliefs.recalculatedincomeself = SetDoubleValue(txt_taxableincome2anotapplyself_cy.Text.Trim());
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
			objRestrictionofReliefs.taxableincome2anotapplyself = SetDoubleValue(txt_recalculatedincomeself_cy.Text.Trim());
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
			// jointtaxableinc has no self or spouse split, and its box has no _cy suffix. It is
			// read as one figure, and no spouse field is cleared alongside it.
			objRestrictionofReliefs.jointtaxableinc = SetDoubleValue(txt_jointtaxableinc.Text.Trim());
			objRestrictionofReliefs.wdaspecialpallself = SetDoubleValue(txt_wdaspecialpallself_cy.Text.Trim());
			objRestrictionofReliefs.wdaspecialpallspouse = 0;
			objRestrictionofReliefs.baspecialballself = SetDoubleValue(txt_baspecialballself_cy.Text.Trim());
			objRestrictionofReliefs.baspecialballspouse = 0;
			// This box is named without the _cy suffix the other boxes use, but it is parsed the
			// same way and its spouse field is still zeroed.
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
			// relintpdaqcompspouse is forced to 0 like the other spouse figures.
			objRestrictionofReliefs.relintpdaqcompspouse = 0;
			// empinvestrelself is the last field set, and unlike the fields above it, no spouse
			// assignment follows it in this method.
			objRestrictionofReliefs.empinvestrelself = SetDoubleValue(txt_empinvestrelself_cy.Text.Trim());
		}

		/// <summary>
		/// Saves the single-person record without checking or clearing boolChange. If the flag was
		/// already set, a later SaveData call will still save again. The steps run in a fixed
		/// order: fields are filled first, then the two total methods and calculate, and the
		/// identifiers are stamped just before the save call.
		/// </summary>
		public void SaveDataSelf()
		{
			// Runs before the totals and calculate so that the object's fields already hold this
			// form's values when those steps run.
			SetDataSelf();
			RingFencedTotal();
			SpecifiedReliefTotal();
			calculate();
			// ClientID and PTaxYearID come from BriteRel, so the record is filed under
			// whichever client and year are current when this runs.
			objRestrictionofReliefs.ClientID = BriteRel.ClientID;
			objRestrictionofReliefs.PTaxYearID = BriteRel.PTaxYearID;
			// The connection string and tax year are also taken from BriteRel at this
			// moment rather than from the form.
			objRestrictionofReliefsDBL.SaveRestrictionofReliefsRecords(objRestrictionofReliefs, BriteRel.ConnectionString, BriteRel.TaxYear);
		}

		/// <summary>
		/// Saves only when boolChange is true, so repeated calls with no edits in between write
		/// nothing. It uses SetData instead of SetDataSelf, followed by the same totals,
		/// calculation and BriteRel stamping as SaveDataSelf.
		/// </summary>
		public void SaveData()
		{
			if (boolChange)
			{
				SetData();
				// Same order as in SaveDataSelf: totals and calculate run after the fields are set
				// and before the identifiers are stamped.
				RingFencedTotal();
				SpecifiedReliefTotal();
				calculate();
				objRestrictionofReliefs.ClientID = BriteRel.ClientID;
				objRestrictionofReliefs.PTaxYearID = BriteRel.PTaxYearID;
				objRestrictionofReliefsDBL.SaveRestrictionofReliefsRecords(objRestrictionofReliefs, BriteRel.ConnectionString, BriteRel.TaxYear);
				// The flag is cleared only after SaveRestrictionofReliefsRecords returns. If any
				// earlier step throws, boolChange stays true and the next SaveData call tries the
				// whole sequence again.
				boolChange = false;
			}
		}

		/// <summary>
		/// Marks the form as changed so the next SaveData call writes the record. It neither saves
		/// nor recalculates anything itself.
		/// </summary>
		private void txt_recalculatedincomeself_cy_TextChanged(object sender, EventArgs e)
		{
			boolChange = true;
		}

		private static double SetDoubleValue(object Val)
		{
			// Starting at 0 means a failed conversion returns 0 without any code in the empty
			// catch block.
			double functionReturnValue = 0;
			try
			{
				// Convert.ToString turns a null object into an empty string, which fails to parse
				// and so yields 0. The text left after removing commas is parsed with the current
				// culture's number format.
				functionReturnValue = Convert.ToDouble(Convert.ToString(Val).Replace(",", ""));
			}
			catch
			{
			}
			return functionReturnValue;
		}

		/// <summary>
		/// Converts a value with Convert.ToDateTime and returns 1 January of year 1, equal to
		/// DateTime.MinValue, when conversion throws. That date therefore stands for a failed or
		/// missing entry as well as a genuine one.
		/// </summary>
		private static DateTime SetDateTimeValue(object Val)
		{
			DateTime functionReturnValue = new DateTime(1, 1, 1);
			try
			{
				functionReturnValue = Convert.ToDateTime(Val);
			}
			catch
			{
			}
			return functionReturnValue;
		}

		/// <summary>
		/// Integer counterpart of SetDoubleValue: commas are removed, Convert.ToInt32 parses the
		/// rest, and any exception gives 0. Text with a fractional part such as "1,234.5" becomes
		/// "1234.5", which Convert.ToInt32 rejects, so the result is 0 rather than a rounded value.
		/// Values beyond the int range, such as "3,000,000,000", overflow and also give 0.
		/// </summary>
		private static int SetValue(object Val)
		{
			int functionReturnValue = 0;
			try
			{
				functionReturnValue = Convert.ToInt32(Convert.ToString(Val).Replace(",", ""));
			}
			catch
			{
			}
			return functionReturnValue;
		}

		/// <summary>
		/// Treats the sender as a DevExpress TextEdit, selects its whole text so the next
		/// keystrokes replace it, then reruns SpecifiedReliefTotal so that total reflects the
		/// current values. The cast requires sender to be a TextEdit or a control derived from it;
		/// any other sender throws InvalidCastException before the total is recalculated.
		/// </summary>
		private void simpleButton2_Click(object sender, EventArgs e)
		{
			DevExpress.XtraEditors.TextEdit ctrl = new DevExpress.XtraEditors.TextEdit();
			DevExpress.XtraEditors.TextEdit ctrl_1 = null;
			ctrl_1 = (DevExpress.XtraEditors.TextEdit)(sender);
			ctrl_1.Text = ctrl_1.Text;
			ctrl_1.SelectAll();
			SpecifiedReliefTotal();
		}
	}
}
