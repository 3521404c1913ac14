/*
 * Loads one saved restriction-of-reliefs record into this form. GetData asks the form's
 * data-access object for the record matching the client and tax year held in BriteRel, stores the
 * returned object in the shared objRestrictionofReliefs field, and copies each of its figures into
 * a text box as rounded, grouped text before calling calculate. Most figures come as self and
 * spouse pairs whose box names end in _cy, with a few single or unsuffixed boxes near the end. The
 * field and the boxes are form state that other members of this partial class can read once the
 * call returns, so they then see this record rather than the previous one.
 */
using System.Data.SqlClient;

namespace Personal_TAX
{
	public partial class frmRestrictionOfReliefs2013 : frm_Master
	{
		/// <summary>
		/// Loads the saved restriction-of-reliefs record for the client and tax year held in
		/// BriteRel, shows each figure in its box, then recalculates. Every box named here
		/// is overwritten on each call, so switching client or year leaves none of them holding the
		/// previous figures; a box added to the form but not assigned here would keep its old text.
		/// Afterwards the boxes hold rounded, separator-formatted text rather than the stored
		/// values, so code that parses them back must accept the group separator and gets only the
		/// whole-number figure.
		/// </summary>
		public void GetData()
		{
			// The four BriteRel values are passed straight through, so the record fetched is the
			// one BriteRel points to at the moment of the call. Changing the client or year there
			// after GetData returns does not refresh the form. If the fetch throws, the assignment
			// never happens: objRestrictionofReliefs keeps the old object, no box below is touched
			// and calculate is not reached. Every following line reads the new object without a
			// null check, so they all rely on the fetch handing back a record object.
			objRestrictionofReliefs = objRestrictionofReliefsDBL.FetchRestrictionofReliefsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

			// Each figure is written with the custom pattern "#,###,###,##0". With no decimal
			// places in the pattern, any fraction is rounded off, so 1234567.6 becomes 1,234,568.
			// The final 0 forces at least one digit, so a zero figure shows 0 rather than leaving
			// the box blank, and a negative figure keeps its leading minus sign. The commas only
			// switch on digit grouping. The group sizes and the separator come from the current
			// culture, so a culture that groups with periods shows that same figure as 1.234.568.
			txt_adjustedincomeself_cy.Text = objRestrictionofReliefs.adjustedincomeself.ToString("#,###,###,##0").ToString();
			// Self and spouse are separate fields shown in separate boxes. Each box is set from
			// its own field, so a spouse figure of zero shows 0 in the spouse box and is never
			// filled from, or blanked because of, the self figure.
			txt_adjustedincomespouse_cy.Text = objRestrictionofReliefs.adjustedincomespouse.ToString("#,###,###,##0").ToString();
			txt_aggspecifiedreliefself_cy.Text = objRestrictionofReliefs.aggspecifiedreliefself.ToString("#,###,###,##0").ToString();
			txt_aggspecifiedreliefspouse_cy.Text = objRestrictionofReliefs.aggspecifiedreliefspouse.ToString("#,###,###,##0").ToString();
			// The wda…used pairs here and the ba…used pairs further down share name stems such as
			// hotel, hospital and nursinghome, but each box reads its own field. Nothing in this
			// method ties a wda box to its ba counterpart, so adding a stem to one run does not
			// add it to the other.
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
			// Every assignment is a plain copy with no arithmetic. Each figure shown here,
			// including those named as totals, is whatever the record already holds. A figure that
			// looks wrong on screen has to be traced back through the fetch, not through this
			// method.
			txt_besreliefself_cy.Text = objRestrictionofReliefs.besreliefself.ToString("#,###,###,##0").ToString();
			txt_besreliefspouse_cy.Text = objRestrictionofReliefs.besreliefspouse.ToString("#,###,###,##0").ToString();
			txt_carparkcapallself_cy.Text = objRestrictionofReliefs.carparkcapallself.ToString("#,###,###,##0").ToString();
			txt_carparkcapallspouse_cy.Text = objRestrictionofReliefs.carparkcapallspouse.ToString("#,###,###,##0").ToString();
			txt_carryfwdexcessrelself_cy.Text = objRestrictionofReliefs.carryfwdexcessrelself.ToString("#,###,###,##0").ToString();
			txt_carryfwdexcessrelspouse_cy.Text = objRestrictionofReliefs.carryfwdexcessrelspouse.ToString("#,###,###,##0").ToString();
			// Setting Text replaces whatever the box held, including anything typed by the user
			// and not yet saved. Calling GetData while the form has unsaved edits therefore
			// discards them in every box assigned here.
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
			// Each line reads one field and writes one box, no box is written twice, and no box is
			// read in this method. So, as far as this method goes, the lines can be regrouped or
			// reordered without changing the text that ends up shown.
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
			// The two exmining pairs are distinct fields, one with sec143 in its name and one
			// without, and they land in distinct boxes. Neither is added to the other here.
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
			txt_investfilmself_cy.Text = objRestrictionofReliefs.investfilmself.ToString("#,###,###,##0").ToString();
			txt_investfilmspouse_cy.Text = objRestrictionofReliefs.investfilmspouse.ToString("#,###,###,##0").ToString();
			txt_lessorsreliefself_cy.Text = objRestrictionofReliefs.lessorsreliefself.ToString("#,###,###,##0").ToString();
			txt_lessorsreliefspouse_cy.Text = objRestrictionofReliefs.lessorsreliefspouse.ToString("#,###,###,##0").ToString();
			// The maxreliefallow figures are displayed as stored, like every other value. This
			// method does not check them against any other figure it loads.
			txt_maxreliefallowself_cy.Text = objRestrictionofReliefs.maxreliefallowself.ToString("#,###,###,##0").ToString();
			txt_maxreliefallowspouse_cy.Text = objRestrictionofReliefs.maxreliefallowspouse.ToString("#,###,###,##0").ToString();
			txt_midshannonacccapallself_cy.Text = objRestrictionofReliefs.midshannonacccapallself.ToString("#,###,###,##0").ToString();
			txt_midshannonacccapallspouse_cy.Text = objRestrictionofReliefs.midshannonacccapallspouse.ToString("#,###,###,##0").ToString();
			txt_midshannoncapallself_cy.Text = objRestrictionofReliefs.midshannoncapallself.ToString("#,###,###,##0").ToString();
			txt_midshannoncapallspouse_cy.Text = objRestrictionofReliefs.midshannoncapallspouse.ToString("#,###,###,##0").ToString();
			txt_otherurbandblrentself_cy.Text = objRestrictionofReliefs.otherurbandblrentself.ToString("#,###,###,##0").ToString();
			// The sec284 and sec288 pairs sit between the self and spouse otherurbandblrent
			// assignments. Because every line writes its own box, that split pair still ends up
			// fully loaded, and moving the lines back together would change nothing.
			txt_sec284wearntearallowself_cy.Text = objRestrictionofReliefs.sec284wearntearallowself.ToString("#,###,###,##0").ToString();
			txt_sec284wearntearallowspouse_cy.Text = objRestrictionofReliefs.sec284wearntearallowspouse.ToString("#,###,###,##0").ToString();
			txt_sec288balancingallownchargesself_cy.Text = objRestrictionofReliefs.sec288balancingallownchargesself.ToString("#,###,###,##0").ToString();
			txt_sec288balancingallownchargesspouse_cy.Text = objRestrictionofReliefs.sec288balancingallownchargesspouse.ToString("#,###,###,##0").ToString();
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
			// The recalctaxableincome pair here and the recalculatedincome pair further down are
			// separate fields shown in separate boxes. Neither is derived from the other in this
			// method.
			txt_recalctaxableincomeself_cy.Text = objRestrictionofReliefs.recalctaxableincomeself.ToString("#,###,###,##0").ToString();
			txt_recalctaxableincomespouse_cy.Text = objRestrictionofReliefs.recalctaxableincomespouse.ToString("#,###,###,##0").ToString();
			txt_reliefcaseivlossself_cy.Text = objRestrictionofReliefs.reliefcaseivlossself.ToString("#,###,###,##0").ToString();
			txt_reliefcaseivlossspouse_cy.Text = objRestrictionofReliefs.reliefcaseivlossspouse.ToString("#,###,###,##0").ToString();
			txt_reliefcasevlossself_cy.Text = objRestrictionofReliefs.reliefcasevlossself.ToString("#,###,###,##0").ToString();
			txt_reliefcasevlossspouse_cy.Text = objRestrictionofReliefs.reliefcasevlossspouse.ToString("#,###,###,##0").ToString();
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
			// The rf…20 and rf…23 boxes are likewise distinct fields, one per name. The digits are
			// part of the field and box names and play no part in the formatting, which uses the
			// same whole-number pattern as everywhere else.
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
			// The ringfencedirt and ringfenceeudirt pairs here and the ringfencedirtsec256 pair
			// later are three separate fields, each copied to its own box without being summed.
			// The totalringfence figures further down are also read from the record rather than
			// added up from these boxes.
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
			// The tcomputation and ycomputation pairs, like the rest, come straight from stored
			// fields. Their names end in computation, but nothing is computed for them in this
			// method.
			txt_tcomputationself_cy.Text = objRestrictionofReliefs.tcomputationself.ToString("#,###,###,##0").ToString();
			txt_tcomputationspouse_cy.Text = objRestrictionofReliefs.tcomputationspouse.ToString("#,###,###,##0").ToString();
			txt_templebaracccapallself_cy.Text = objRestrictionofReliefs.templebaracccapallself.ToString("#,###,###,##0").ToString();
			txt_templebaracccapallspouse_cy.Text = objRestrictionofReliefs.templebaracccapallspouse.ToString("#,###,###,##0").ToString();
			txt_templebarcapallself_cy.Text = objRestrictionofReliefs.templebarcapallself.ToString("#,###,###,##0").ToString();
			txt_templebarcapallspouse_cy.Text = objRestrictionofReliefs.templebarcapallspouse.ToString("#,###,###,##0").ToString();
			txt_templebardblrentself_cy.Text = objRestrictionofReliefs.templebardblrentself.ToString("#,###,###,##0").ToString();
			txt_templebardblrentspouse_cy.Text = objRestrictionofReliefs.templebardblrentspouse.ToString("#,###,###,##0").ToString();
			// The self box and self field here both use the triple-s spelling terminallosss. The
			// spouse box keeps that spelling but reads terminallossspouse, which has only two. A
			// text search for one spelling therefore finds only part of the pair.
			txt_terminallosssself_cy.Text = objRestrictionofReliefs.terminallosssself.ToString("#,###,###,##0").ToString();
			txt_terminallosssspouse_cy.Text = objRestrictionofReliefs.terminallossspouse.ToString("#,###,###,##0").ToString();
			txt_thirdlevelself_cy.Text = objRestrictionofReliefs.thirdlevelself.ToString("#,###,###,##0").ToString();
			txt_thirdlevelspouse_cy.Text = objRestrictionofReliefs.thirdlevelspouse.ToString("#,###,###,##0").ToString();
			// The thresholdamtringfence figures are shown as stored. This method does not compare
			// them with the ringfence amounts loaded around them.
			txt_thresholdamtringfenceself_cy.Text = objRestrictionofReliefs.thresholdamtringfenceself.ToString("#,###,###,##0").ToString();
			txt_thresholdamtringfencespouse_cy.Text = objRestrictionofReliefs.thresholdamtringfencespouse.ToString("#,###,###,##0").ToString();
			txt_scomputationself_cy.Text = objRestrictionofReliefs.totalcapallusedself.ToString("#,###,###,##0").ToString();
			txt_scomputationspouse_cy.Text = objRestrictionofReliefs.totalcapallusedspouse.ToString("#,###,###,##0").ToString();
			txt_totalcapallusedself_cy.Text = objRestrictionofReliefs.totalcapallusedself.ToString("#,###,###,##0").ToString();
			txt_totalcapallusedspouse_cy.Text = objRestrictionofReliefs.totalcapallusedspouse.ToString("#,###,###,##0").ToString();
			txt_totalringfenceself_cy.Text = objRestrictionofReliefs.totalringfenceself.ToString("#,###,###,##0").ToString();
			txt_totalringfencespouse_cy.Text = objRestrictionofReliefs.totalringfencespouse.ToString("#,###,###,##0").ToString();
			// The caltotalringfence boxes read the same totalringfenceself and
			// totalringfencespouse fields as the two lines above. After this method, both pairs
			// hold identical text, and any difference between them can only come from code that
			// runs afterwards.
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
			// txt_jointtaxableinc is a single box filled from one jointtaxableinc field. It has no
			// self or spouse split and no _cy suffix, so code that walks the boxes by the
			// self/spouse _cy naming pattern will miss it.
			txt_jointtaxableinc.Text = objRestrictionofReliefs.jointtaxableinc.ToString("#,###,###,##0").ToString();
			txt_wdaspecialpallself_cy.Text = objRestrictionofReliefs.wdaspecialpallself.ToString("#,###,###,##0").ToString();
			txt_wdaspecialpallspouse_cy.Text = objRestrictionofReliefs.wdaspecialpallspouse.ToString("#,###,###,##0").ToString();
			txt_baspecialballself_cy.Text = objRestrictionofReliefs.baspecialballself.ToString("#,###,###,##0").ToString();
			txt_baspecialballspouse_cy.Text = objRestrictionofReliefs.baspecialballspouse.ToString("#,###,###,##0").ToString();
			// The excessrelief pair lacks the _cy suffix used by nearly every other box here,
			// though it still follows the self and spouse split.
			txt_excessreliefself.Text = objRestrictionofReliefs.excessreliefself.ToString("#,###,###,##0").ToString();
			txt_excessreliefspouse.Text = objRestrictionofReliefs.excessreliefspouse.ToString("#,###,###,##0").ToString();
			txt_ringfencedirtsec256self_cy.Text = objRestrictionofReliefs.ringfencedirtsec256self.ToString("#,###,###,##0").ToString();
			txt_ringfencedirtsec256spouse_cy.Text = objRestrictionofReliefs.ringfencedirtsec256spouse.ToString("#,###,###,##0").ToString();
			txt_wdaindbuildingusedself_cy.Text = objRestrictionofReliefs.wdaindbuildingusedself.ToString("#,###,###,##0").ToString();
			txt_wdaindbuildingusedspouse_cy.Text = objRestrictionofReliefs.wdaindbuildingusedspouse.ToString("#,###,###,##0").ToString();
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
			// The relintpdaqcomp pair joins the relintpdaqcompext and relintpdaqpship pairs loaded
			// earlier. The three are separate fields, and none is merged into another here.
			txt_relintpdaqcompself_cy.Text = objRestrictionofReliefs.relintpdaqcompself.ToString("#,###,###,##0").ToString();
			txt_relintpdaqcompspouse_cy.Text = objRestrictionofReliefs.relintpdaqcompspouse.ToString("#,###,###,##0").ToString();
			// The taxableincome2anotapply pair is separate from the taxableincome pair loaded
			// earlier. Both are shown, each from its own field.
			txt_taxableincome2anotapplyself_cy.Text = objRestrictionofReliefs.taxableincome2anotapplyself.ToString("#,###,###,##0").ToString();
			txt_taxableincome2anotapplyspouse_cy.Text = objRestrictionofReliefs.taxableincome2anotapplyspouse.ToString("#,###,###,##0").ToString();
			txt_recalculatedincomeself_cy.Text = objRestrictionofReliefs.recalculatedincomeself.ToString("#,###,###,##0").ToString();
			txt_recalculatedincomespouse_cy.Text = objRestrictionofReliefs.recalculatedincomespouse.ToString("#,###,###,##0").ToString();
			txt_empinvestrelself_cy.Text = objRestrictionofReliefs.empinvestrelself.ToString("#,###,###,##0").ToString();
			txt_empinvestrelspouse_cy.Text = objRestrictionofReliefs.empinvestrelspouse.ToString("#,###,###,##0").ToString();
			txt_s823aforeignstateself_cy.Text = objRestrictionofReliefs.s823aforeignstateself.ToString("#,###,###,##0").ToString();
			txt_s823aforeignstatespouse_cy.Text = objRestrictionofReliefs.s823aforeignstatespouse.ToString("#,###,###,##0").ToString();
			// The closing pairs follow the same one-field-one-box rule. sec272aviationservices and
			// baaviationservices are separate fields despite their shared name stem, each written
			// to its own self and spouse boxes.
			txt_sec272aviationservicesself_cy.Text = objRestrictionofReliefs.sec272aviationservicesself.ToString("#,###,###,##0").ToString();
			txt_sec272aviationservicesspouse_cy.Text = objRestrictionofReliefs.sec272aviationservicesspouse.ToString("#,###,###,##0").ToString();
			txt_sec372refurbishmentofpremisesself_cy.Text = objRestrictionofReliefs.sec372refurbishmentofpremisesself.ToString("#,###,###,##0").ToString();
			txt_sec372refurbishmentofpremisesspouse_cy.Text = objRestrictionofReliefs.sec372refurbishmentofpremisesspouse.ToString("#,###,###,##0").ToString();
			txt_baaviationservicesself_cy.Text = objRestrictionofReliefs.baaviationservicesself.ToString("#,###,###,##0").ToString();
			txt_baaviationservicesspouse_cy.Text = objRestrictionofReliefs.baaviationservicesspouse.ToString("#,###,###,##0").ToString();
			// calculate runs once, after every box has been filled, so any box it reads already
			// holds this record's text in the rounded, grouped form set above rather than the raw
			// stored value. If it were called earlier, boxes not yet assigned would still show the
			// previous record's text. It is skipped entirely if any line above throws.
			calculate();
		}
	}
}
