/*
 * Fetches one restriction-of-reliefs record and copies its figures into the form's DevExpress
 * TextEdit boxes for display. GetData first replaces the shared objRestrictionofReliefs field with
 * the record returned by objRestrictionofReliefsDBL for the client, tax-year id, connection string
 * and tax year held in BriteRel. It then formats each self and spouse figure as a rounded, grouped
 * whole number and assigns it to the box named after that figure. The field stays set after the
 * method returns, so other members of this partial class that read objRestrictionofReliefs see the
 * record loaded here. The 2007 form, frmRestrictionOfReliefs, derives from this class and so loads
 * its boxes through this same method.
 */
using DevExpress.XtraEditors;

namespace Personal_TAX
{
	public partial class frmRestrictionOfReliefs2008 : frm_Master
	{
		/// <summary>
		/// Loads the restriction-of-reliefs record for the current client and tax year and writes
		/// every figure into its text box, one self/spouse pair at a time. Each value is shown as a
		/// whole number with group separators. Nothing here reads user input back, so calling this
		/// again simply overwrites every box with freshly fetched values.
		/// </summary>
		public void GetData()
		{
			// This fetch must run before any box is filled, because every following line reads
			// from objRestrictionofReliefs. It replaces the field's previous contents, so earlier
			// edits held only in that object are lost. The record is keyed by client, tax-year id
			// and tax year, and read through the given connection string. If the result is null,
			// the first property read below throws a NullReferenceException and no box is filled.
			objRestrictionofReliefs = objRestrictionofReliefsDBL.FetchRestrictionofReliefsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			// The boxes are filled in a fixed self-then-spouse order. If an exception is raised
			// partway through, the boxes already written keep the new values and the rest keep
			// whatever they held before.
			TextEdit textEdit = txt_adjustedincomeself_cy;
			// num is a double reused for the first twenty-one figures. Reassigning it each time
			// keeps each format call reading only the value just loaded.
			double num = objRestrictionofReliefs.adjustedincomeself;
			// "#,###,###,##0" rounds to a whole number and inserts the current culture's group
			// separator. For example, 1234567.5 becomes "1,234,568" and -1234.4 becomes "-1,234".
			// Because the last placeholder is 0, a zero value shows as "0" rather than an empty
			// box. Values with more than ten digits still format, with grouping repeated, so
			// 12345678901 becomes "12,345,678,901". The trailing ToString() on the resulting
			// string returns the same text.
			textEdit.Text = num.ToString("#,###,###,##0").ToString();
			// The spouse figure always goes to the matching _spouse box directly after the self
			// figure. Keep that pairing if a field is added or moved.
			TextEdit textEdit2 = txt_adjustedincomespouse_cy;
			// This assignment to the double num compiles only while the property's type converts
			// implicitly to double. The inline-formatted lines further down carry no such
			// requirement.
			num = objRestrictionofReliefs.adjustedincomespouse;
			// textEdit2 refers to the form's own txt_adjustedincomespouse_cy control, not a copy,
			// so setting Text on the local changes the box the user sees.
			textEdit2.Text = num.ToString("#,###,###,##0").ToString();
			// These aggregate specified-relief figures are displayed as loaded. No total is
			// recomputed here, so the boxes show exactly what the record holds.
			TextEdit textEdit3 = txt_aggspecifiedreliefself_cy;
			// With this format a stored relief of 999.6 rounds to 1000 and displays as "1,000". A
			// group separator can therefore appear even when the stored figure has only three
			// whole digits.
			num = objRestrictionofReliefs.aggspecifiedreliefself;
			textEdit3.Text = num.ToString("#,###,###,##0").ToString();
			// A spouse figure of zero still displays as "0", so this method leaves no spouse box
			// empty, even when every spouse figure in the record is zero.
			TextEdit textEdit4 = txt_aggspecifiedreliefspouse_cy;
			num = objRestrictionofReliefs.aggspecifiedreliefspouse;
			// If handlers are attached to this control's text or value change events, they can run
			// as this line executes. At that moment the boxes further down still show their
			// earlier values.
			textEdit4.Text = num.ToString("#,###,###,##0").ToString();
			// The wda* group covers one building type per pair. The ba* boxes further down show
			// the matching figures for the same building types.
			TextEdit textEdit5 = txt_wdaconvalhomeusedself_cy;
			// The convalescent-home wda* figure is written here, but its ba* counterpart is
			// written near the end of the method. When the set of building types changes, both
			// places need the same edit.
			num = objRestrictionofReliefs.wdaconvalhomeusedself;
			// The group separator comes from the current culture at the moment this line runs.
			// Under a culture that groups digits with a period, 1234567 displays as "1.234.567"
			// rather than "1,234,567".
			textEdit5.Text = num.ToString("#,###,###,##0").ToString();
			TextEdit textEdit6 = txt_wdaconvalhomeusedspouse_cy;
			num = objRestrictionofReliefs.wdaconvalhomeusedspouse;
			textEdit6.Text = num.ToString("#,###,###,##0").ToString();
			TextEdit textEdit7 = txt_wdaholidaycampusedself_cy;
			// A stored 2500.4 displays as "2,500". The dropped 0.4 remains only in
			// objRestrictionofReliefs, because the box text keeps nothing but the rounded whole
			// number.
			num = objRestrictionofReliefs.wdaholidaycampusedself;
			textEdit7.Text = num.ToString("#,###,###,##0").ToString();
			TextEdit textEdit8 = txt_wdaholidaycampusedspouse_cy;
			// If a stored value is NaN, the format call returns the current culture's NaN symbol
			// instead of digits, so the box shows that text rather than "0".
			num = objRestrictionofReliefs.wdaholidaycampusedspouse;
			textEdit8.Text = num.ToString("#,###,###,##0").ToString();
			TextEdit textEdit9 = txt_wdahospitalusedself_cy;
			// The format string has a single section with no separate pattern for negatives, so a
			// negative figure gets the culture's negative sign in front; -50 displays as "-50".
			num = objRestrictionofReliefs.wdahospitalusedself;
			textEdit9.Text = num.ToString("#,###,###,##0").ToString();
			TextEdit textEdit10 = txt_wdahospitalusedspouse_cy;
			// The leading # placeholders never pad, so a small value such as 7 displays as "7",
			// with no leading spaces or zeros.
			num = objRestrictionofReliefs.wdahospitalusedspouse;
			textEdit10.Text = num.ToString("#,###,###,##0").ToString();
			TextEdit textEdit11 = txt_wdahotelusedself_cy;
			// This is the wda* hotel figure. bahotelusedself and bahotelusedspouse are separate
			// properties written to their own boxes later, so writing one pair does not update the
			// other.
			num = objRestrictionofReliefs.wdahotelusedself;
			textEdit11.Text = num.ToString("#,###,###,##0").ToString();
			TextEdit textEdit12 = txt_wdahotelusedspouse_cy;
			num = objRestrictionofReliefs.wdahotelusedspouse;
			textEdit12.Text = num.ToString("#,###,###,##0").ToString();
			TextEdit textEdit13 = txt_wdamentalcareusedself_cy;
			// Only the named property is read here. The form computes no sum of the wda* figures
			// and makes no cross-check against totalcapallusedself, which is shown as stored
			// further down.
			num = objRestrictionofReliefs.wdamentalcareusedself;
			textEdit13.Text = num.ToString("#,###,###,##0").ToString();
			TextEdit textEdit14 = txt_wdamentalcareusedspouse_cy;
			num = objRestrictionofReliefs.wdamentalcareusedspouse;
			textEdit14.Text = num.ToString("#,###,###,##0").ToString();
			TextEdit textEdit15 = txt_wdanursinghomeusedself_cy;
			// Because num is a double, a figure above 2 to the 53rd power (about 9.007
			// quadrillion) may not be exactly representable. Such a figure would display as the
			// nearest representable whole number.
			num = objRestrictionofReliefs.wdanursinghomeusedself;
			textEdit15.Text = num.ToString("#,###,###,##0").ToString();
			TextEdit textEdit16 = txt_wdanursinghomeusedspouse_cy;
			num = objRestrictionofReliefs.wdanursinghomeusedspouse;
			textEdit16.Text = num.ToString("#,###,###,##0").ToString();
			TextEdit textEdit17 = txt_wdaresidunitusedself_cy;
			// The local only shortens the following line. Each textEditN is written once and never
			// read again.
			num = objRestrictionofReliefs.wdaresidunitusedself;
			textEdit17.Text = num.ToString("#,###,###,##0").ToString();
			TextEdit textEdit18 = txt_wdaresidunitusedspouse_cy;
			num = objRestrictionofReliefs.wdaresidunitusedspouse;
			textEdit18.Text = num.ToString("#,###,###,##0").ToString();
			TextEdit textEdit19 = txt_wdasportinjclinusedself_cy;
			// The sports injury clinic pair is the last wda* building type written through num.
			// The industrial building and special allowance wda* pairs come much later and are
			// formatted inline.
			num = objRestrictionofReliefs.wdasportinjclinusedself;
			textEdit19.Text = num.ToString("#,###,###,##0").ToString();
			TextEdit textEdit20 = txt_wdasportinjclinusedspouse_cy;
			num = objRestrictionofReliefs.wdasportinjclinusedspouse;
			textEdit20.Text = num.ToString("#,###,###,##0").ToString();
			// From here on the temporary num is dropped and each property is formatted inline. The
			// format string is unchanged, so the output matches the lines above.
			TextEdit textEdit21 = txt_besreliefself_cy;
			// This is the last assignment to num. From here until the method returns it holds
			// besreliefself, because the remaining figures are formatted without it.
			num = objRestrictionofReliefs.besreliefself;
			// besreliefself passes through num and besreliefspouse does not. The self property
			// must therefore stay convertible to double, while the spouse line works with any type
			// whose ToString accepts this format string.
			textEdit21.Text = num.ToString("#,###,###,##0").ToString();
			TextEdit textEdit22 = txt_besreliefspouse_cy;
			// This and the following lines all use the same whole-number format. A change to the
			// display format has to be made on every line, because no shared helper is used.
			textEdit22.Text = objRestrictionofReliefs.besreliefspouse.ToString("#,###,###,##0").ToString();
			// Here the format call is made on the property itself, so the property type's own
			// ToString overload decides the output. For a double property the result matches the
			// num lines above.
			TextEdit textEdit23 = txt_carparkcapallself_cy;
			textEdit23.Text = objRestrictionofReliefs.carparkcapallself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit24 = txt_carparkcapallspouse_cy;
			textEdit24.Text = objRestrictionofReliefs.carparkcapallspouse.ToString("#,###,###,##0").ToString();
			// The carried-forward excess relief is shown as stored. This method does not compare
			// it with excessreliefself, which is written to its own box near the end.
			TextEdit textEdit25 = txt_carryfwdexcessrelself_cy;
			textEdit25.Text = objRestrictionofReliefs.carryfwdexcessrelself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit26 = txt_carryfwdexcessrelspouse_cy;
			textEdit26.Text = objRestrictionofReliefs.carryfwdexcessrelspouse.ToString("#,###,###,##0").ToString();
			// A loss stored as a negative number displays with a leading minus, and one stored as
			// a positive amount displays without it. The sign shown is exactly the sign held in
			// the record.
			TextEdit textEdit27 = txt_carryfwdlossself_cy;
			textEdit27.Text = objRestrictionofReliefs.carryfwdlossself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit28 = txt_carryfwdlossspouse_cy;
			textEdit28.Text = objRestrictionofReliefs.carryfwdlossspouse.ToString("#,###,###,##0").ToString();
			TextEdit textEdit29 = txt_childcareself_cy;
			textEdit29.Text = objRestrictionofReliefs.childcareself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit30 = txt_childcarespouse_cy;
			textEdit30.Text = objRestrictionofReliefs.childcarespouse.ToString("#,###,###,##0").ToString();
			// A clawback stored as a positive amount displays without a sign. Nothing here negates
			// it or subtracts it from another figure before display.
			TextEdit textEdit31 = txt_clawbackreliefself_cy;
			textEdit31.Text = objRestrictionofReliefs.clawbackreliefself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit32 = txt_clawbackreliefspouse_cy;
			textEdit32.Text = objRestrictionofReliefs.clawbackreliefspouse.ToString("#,###,###,##0").ToString();
			TextEdit textEdit33 = txt_custhsecapallself_cy;
			textEdit33.Text = objRestrictionofReliefs.custhsecapallself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit34 = txt_custhsecapallspouse_cy;
			textEdit34.Text = objRestrictionofReliefs.custhsecapallspouse.ToString("#,###,###,##0").ToString();
			// The double rent figure and the capital allowance figure for the same area are
			// separate properties. Each is shown in its own box, and this method never combines
			// them.
			TextEdit textEdit35 = txt_custhsedblrentself_cy;
			textEdit35.Text = objRestrictionofReliefs.custhsedblrentself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit36 = txt_custhsedblrentspouse_cy;
			textEdit36.Text = objRestrictionofReliefs.custhsedblrentspouse.ToString("#,###,###,##0").ToString();
			// Donation figures go straight from the record to the box, so a donation of 250.75
			// shows as "251" once the whole-number format rounds it.
			TextEdit textEdit37 = txt_donatapprovbodiesself_cy;
			textEdit37.Text = objRestrictionofReliefs.donatapprovbodiesself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit38 = txt_donatapprovbodiesspouse_cy;
			textEdit38.Text = objRestrictionofReliefs.donatapprovbodiesspouse.ToString("#,###,###,##0").ToString();
			TextEdit textEdit39 = txt_donatsportself_cy;
			textEdit39.Text = objRestrictionofReliefs.donatsportself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit40 = txt_donatsportspouse_cy;
			textEdit40.Text = objRestrictionofReliefs.donatsportspouse.ToString("#,###,###,##0").ToString();
			TextEdit textEdit41 = txt_entareacapallself_cy;
			textEdit41.Text = objRestrictionofReliefs.entareacapallself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit42 = txt_entareacapallspouse_cy;
			textEdit42.Text = objRestrictionofReliefs.entareacapallspouse.ToString("#,###,###,##0").ToString();
			// No running total is kept across the ex* pairs. Adding an ex* property therefore
			// means adding both a self line and a spouse line here, with matching boxes on the
			// form.
			TextEdit textEdit43 = txt_exbookusedself_cy;
			textEdit43.Text = objRestrictionofReliefs.exbookusedself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit44 = txt_exbookusedspouse_cy;
			textEdit44.Text = objRestrictionofReliefs.exbookusedspouse.ToString("#,###,###,##0").ToString();
			TextEdit textEdit45 = txt_exincpatentusedself_cy;
			textEdit45.Text = objRestrictionofReliefs.exincpatentusedself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit46 = txt_exincpatentusedspouse_cy;
			textEdit46.Text = objRestrictionofReliefs.exincpatentusedspouse.ToString("#,###,###,##0").ToString();
			// exminingusedsec143self and exminingusedself are distinct properties shown in
			// distinct boxes. The sec143 pair is written first, but neither line depends on the
			// other.
			TextEdit textEdit47 = txt_exminingusedsec143self_cy;
			textEdit47.Text = objRestrictionofReliefs.exminingusedsec143self.ToString("#,###,###,##0").ToString();
			TextEdit textEdit48 = txt_exminingusedsec143spouse_cy;
			textEdit48.Text = objRestrictionofReliefs.exminingusedsec143spouse.ToString("#,###,###,##0").ToString();
			TextEdit textEdit49 = txt_exminingusedself_cy;
			textEdit49.Text = objRestrictionofReliefs.exminingusedself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit50 = txt_exminingusedspouse_cy;
			textEdit50.Text = objRestrictionofReliefs.exminingusedspouse.ToString("#,###,###,##0").ToString();
			TextEdit textEdit51 = txt_exmusicalusedself_cy;
			textEdit51.Text = objRestrictionofReliefs.exmusicalusedself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit52 = txt_exmusicalusedspouse_cy;
			textEdit52.Text = objRestrictionofReliefs.exmusicalusedspouse.ToString("#,###,###,##0").ToString();
			TextEdit textEdit53 = txt_expaintingusedself_cy;
			textEdit53.Text = objRestrictionofReliefs.expaintingusedself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit54 = txt_expaintingusedspouse_cy;
			textEdit54.Text = objRestrictionofReliefs.expaintingusedspouse.ToString("#,###,###,##0").ToString();
			TextEdit textEdit55 = txt_expatentusedself_cy;
			textEdit55.Text = objRestrictionofReliefs.expatentusedself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit56 = txt_expatentusedspouse_cy;
			textEdit56.Text = objRestrictionofReliefs.expatentusedspouse.ToString("#,###,###,##0").ToString();
			TextEdit textEdit57 = txt_explayusedself_cy;
			textEdit57.Text = objRestrictionofReliefs.explayusedself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit58 = txt_explayusedspouse_cy;
			textEdit58.Text = objRestrictionofReliefs.explayusedspouse.ToString("#,###,###,##0").ToString();
			// exprofgreyhoundused* and greyhoundfeeused* are separate properties with their own
			// boxes. Both come from the one record fetched at the start, so they always reflect
			// the same load.
			TextEdit textEdit59 = txt_exprofgreyhoundusedself_cy;
			textEdit59.Text = objRestrictionofReliefs.exprofgreyhoundusedself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit60 = txt_exprofgreyhoundusedspouse_cy;
			textEdit60.Text = objRestrictionofReliefs.exprofgreyhoundusedspouse.ToString("#,###,###,##0").ToString();
			TextEdit textEdit61 = txt_exprofstallfeeusedself_cy;
			textEdit61.Text = objRestrictionofReliefs.exprofstallfeeusedself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit62 = txt_exprofstallfeeusedspouse_cy;
			textEdit62.Text = objRestrictionofReliefs.exprofstallfeeusedspouse.ToString("#,###,###,##0").ToString();
			TextEdit textEdit63 = txt_exprofwoodlandusedself_cy;
			textEdit63.Text = objRestrictionofReliefs.exprofwoodlandusedself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit64 = txt_exprofwoodlandusedspouse_cy;
			textEdit64.Text = objRestrictionofReliefs.exprofwoodlandusedspouse.ToString("#,###,###,##0").ToString();
			TextEdit textEdit65 = txt_exsculptureusedself_cy;
			textEdit65.Text = objRestrictionofReliefs.exsculptureusedself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit66 = txt_exsculptureusedspouse_cy;
			textEdit66.Text = objRestrictionofReliefs.exsculptureusedspouse.ToString("#,###,###,##0").ToString();
			TextEdit textEdit67 = txt_greyhoundfeeusedself_cy;
			textEdit67.Text = objRestrictionofReliefs.greyhoundfeeusedself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit68 = txt_greyhoundfeeusedspouse_cy;
			textEdit68.Text = objRestrictionofReliefs.greyhoundfeeusedspouse.ToString("#,###,###,##0").ToString();
			// Film investment figures are displayed as loaded. A value of 100000 shows as
			// "100,000", with a separator placed every three digits counting from the right.
			TextEdit textEdit69 = txt_investfilmself_cy;
			textEdit69.Text = objRestrictionofReliefs.investfilmself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit70 = txt_investfilmspouse_cy;
			textEdit70.Text = objRestrictionofReliefs.investfilmspouse.ToString("#,###,###,##0").ToString();
			TextEdit textEdit71 = txt_lessorsreliefself_cy;
			textEdit71.Text = objRestrictionofReliefs.lessorsreliefself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit72 = txt_lessorsreliefspouse_cy;
			textEdit72.Text = objRestrictionofReliefs.lessorsreliefspouse.ToString("#,###,###,##0").ToString();
			// The self and spouse maximum relief allowed figures are shown as loaded, and no limit
			// is applied on this screen.
			TextEdit textEdit73 = txt_maxreliefallowself_cy;
			textEdit73.Text = objRestrictionofReliefs.maxreliefallowself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit74 = txt_maxreliefallowspouse_cy;
			textEdit74.Text = objRestrictionofReliefs.maxreliefallowspouse.ToString("#,###,###,##0").ToString();
			// The accommodation and non-accommodation capital allowances for the same area are
			// written one after the other, accommodation first. The order carries no dependency,
			// because neither line reads a box.
			TextEdit textEdit75 = txt_midshannonacccapallself_cy;
			textEdit75.Text = objRestrictionofReliefs.midshannonacccapallself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit76 = txt_midshannonacccapallspouse_cy;
			textEdit76.Text = objRestrictionofReliefs.midshannonacccapallspouse.ToString("#,###,###,##0").ToString();
			TextEdit textEdit77 = txt_midshannoncapallself_cy;
			textEdit77.Text = objRestrictionofReliefs.midshannoncapallself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit78 = txt_midshannoncapallspouse_cy;
			textEdit78.Text = objRestrictionofReliefs.midshannoncapallspouse.ToString("#,###,###,##0").ToString();
			TextEdit textEdit79 = txt_otherurbandblrentself_cy;
			textEdit79.Text = objRestrictionofReliefs.otherurbandblrentself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit80 = txt_otherurbandblrentspouse_cy;
			textEdit80.Text = objRestrictionofReliefs.otherurbandblrentspouse.ToString("#,###,###,##0").ToString();
			TextEdit textEdit81 = txt_otherurbanrenewalself_cy;
			textEdit81.Text = objRestrictionofReliefs.otherurbanrenewalself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit82 = txt_otherurbanrenewalspouse_cy;
			textEdit82.Text = objRestrictionofReliefs.otherurbanrenewalspouse.ToString("#,###,###,##0").ToString();
			TextEdit textEdit83 = txt_overshopcapallself_cy;
			textEdit83.Text = objRestrictionofReliefs.overshopcapallself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit84 = txt_overshopcapallspouse_cy;
			textEdit84.Text = objRestrictionofReliefs.overshopcapallspouse.ToString("#,###,###,##0").ToString();
			// The park-and-ride facility and scheme pairs are separate properties. If the record
			// holds the same figure in both, both boxes show it, since nothing here detects or
			// removes duplicates.
			TextEdit textEdit85 = txt_parkridefaccapallself_cy;
			textEdit85.Text = objRestrictionofReliefs.parkridefaccapallself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit86 = txt_parkridefaccapallspouse_cy;
			textEdit86.Text = objRestrictionofReliefs.parkridefaccapallspouse.ToString("#,###,###,##0").ToString();
			TextEdit textEdit87 = txt_parkrideschcapallself_cy;
			textEdit87.Text = objRestrictionofReliefs.parkrideschcapallself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit88 = txt_parkrideschcapallspouse_cy;
			textEdit88.Text = objRestrictionofReliefs.parkrideschcapallspouse.ToString("#,###,###,##0").ToString();
			TextEdit textEdit89 = txt_qualareasacccapallself_cy;
			textEdit89.Text = objRestrictionofReliefs.qualareasacccapallself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit90 = txt_qualareasacccapallspouse_cy;
			textEdit90.Text = objRestrictionofReliefs.qualareasacccapallspouse.ToString("#,###,###,##0").ToString();
			// qualresacccapall, qualrescapall and qualresdblrentall each fill their own pair of
			// boxes. All three pairs are written whether or not they hold non-zero values.
			TextEdit textEdit91 = txt_qualresacccapallself_cy;
			textEdit91.Text = objRestrictionofReliefs.qualresacccapallself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit92 = txt_qualresacccapallspouse_cy;
			textEdit92.Text = objRestrictionofReliefs.qualresacccapallspouse.ToString("#,###,###,##0").ToString();
			TextEdit textEdit93 = txt_qualrescapallself_cy;
			textEdit93.Text = objRestrictionofReliefs.qualrescapallself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit94 = txt_qualrescapallspouse_cy;
			textEdit94.Text = objRestrictionofReliefs.qualrescapallspouse.ToString("#,###,###,##0").ToString();
			TextEdit textEdit95 = txt_qualresdblrentallself_cy;
			textEdit95.Text = objRestrictionofReliefs.qualresdblrentallself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit96 = txt_qualresdblrentallspouse_cy;
			textEdit96.Text = objRestrictionofReliefs.qualresdblrentallspouse.ToString("#,###,###,##0").ToString();
			TextEdit textEdit97 = txt_qualruralacccapallself_cy;
			textEdit97.Text = objRestrictionofReliefs.qualruralacccapallself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit98 = txt_qualruralacccapallspouse_cy;
			textEdit98.Text = objRestrictionofReliefs.qualruralacccapallspouse.ToString("#,###,###,##0").ToString();
			TextEdit textEdit99 = txt_qualruralcapallself_cy;
			textEdit99.Text = objRestrictionofReliefs.qualruralcapallself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit100 = txt_qualruralcapallspouse_cy;
			textEdit100.Text = objRestrictionofReliefs.qualruralcapallspouse.ToString("#,###,###,##0").ToString();
			// The recalculated taxable income comes straight from the record; this form does no
			// arithmetic on it. Rounding happens only in the text, so a value such as 0.4 shows as
			// "0" while the stored figure stays 0.4.
			TextEdit textEdit101 = txt_recalctaxableincomeself_cy;
			// The 2007 subclass only rewrites the caption of the control named label13 in its
			// constructor, so this line runs unchanged for both years.
			textEdit101.Text = objRestrictionofReliefs.recalctaxableincomeself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit102 = txt_recalctaxableincomespouse_cy;
			textEdit102.Text = objRestrictionofReliefs.recalctaxableincomespouse.ToString("#,###,###,##0").ToString();
			// Case IV and Case V loss relief are separate properties. Their order here only
			// affects which box updates first.
			TextEdit textEdit103 = txt_reliefcaseivlossself_cy;
			textEdit103.Text = objRestrictionofReliefs.reliefcaseivlossself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit104 = txt_reliefcaseivlossspouse_cy;
			textEdit104.Text = objRestrictionofReliefs.reliefcaseivlossspouse.ToString("#,###,###,##0").ToString();
			TextEdit textEdit105 = txt_reliefcasevlossself_cy;
			textEdit105.Text = objRestrictionofReliefs.reliefcasevlossself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit106 = txt_reliefcasevlossspouse_cy;
			textEdit106.Text = objRestrictionofReliefs.reliefcasevlossspouse.ToString("#,###,###,##0").ToString();
			TextEdit textEdit107 = txt_relintpdaqcompextself_cy;
			textEdit107.Text = objRestrictionofReliefs.relintpdaqcompextself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit108 = txt_relintpdaqcompextspouse_cy;
			textEdit108.Text = objRestrictionofReliefs.relintpdaqcompextspouse.ToString("#,###,###,##0").ToString();
			TextEdit textEdit109 = txt_relintpdaqpshipself_cy;
			textEdit109.Text = objRestrictionofReliefs.relintpdaqpshipself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit110 = txt_relintpdaqpshipspouse_cy;
			textEdit110.Text = objRestrictionofReliefs.relintpdaqpshipspouse.ToString("#,###,###,##0").ToString();
			// Repayment figures use the same format as income figures. A repayment stored as 0.49
			// shows as "0", so a small non-zero amount can look like nothing in the box.
			TextEdit textEdit111 = txt_repaymenttaxusedself_cy;
			textEdit111.Text = objRestrictionofReliefs.repaymenttaxusedself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit112 = txt_repaymenttaxusedspouse_cy;
			textEdit112.Text = objRestrictionofReliefs.repaymenttaxusedspouse.ToString("#,###,###,##0").ToString();
			TextEdit textEdit113 = txt_repaytaxreflossextself_cy;
			textEdit113.Text = objRestrictionofReliefs.repaytaxreflossextself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit114 = txt_repaytaxreflossextspouse_cy;
			textEdit114.Text = objRestrictionofReliefs.repaytaxreflossextspouse.ToString("#,###,###,##0").ToString();
			TextEdit textEdit115 = txt_repaytaxreflossself_cy;
			textEdit115.Text = objRestrictionofReliefs.repaytaxreflossself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit116 = txt_repaytaxreflossspouse_cy;
			textEdit116.Text = objRestrictionofReliefs.repaytaxreflossspouse.ToString("#,###,###,##0").ToString();
			// The rf* pairs are ring-fenced amounts. The digits in their names are part of the
			// property names and are used as they stand.
			TextEdit textEdit117 = txt_rfflpgaintax23self_cy;
			// rfflpgaintax23self and rfflppayttax23self differ only in the middle of the name.
			// When editing any rf* line, check the exact property name, because a line pointing at
			// the wrong rf* property still compiles.
			textEdit117.Text = objRestrictionofReliefs.rfflpgaintax23self.ToString("#,###,###,##0").ToString();
			TextEdit textEdit118 = txt_rfflpgaintax23spouse_cy;
			textEdit118.Text = objRestrictionofReliefs.rfflpgaintax23spouse.ToString("#,###,###,##0").ToString();
			TextEdit textEdit119 = txt_rfflppayttax20self_cy;
			textEdit119.Text = objRestrictionofReliefs.rfflppayttax20self.ToString("#,###,###,##0").ToString();
			TextEdit textEdit120 = txt_rfflppayttax20spouse_cy;
			textEdit120.Text = objRestrictionofReliefs.rfflppayttax20spouse.ToString("#,###,###,##0").ToString();
			TextEdit textEdit121 = txt_rfflppayttax23self_cy;
			textEdit121.Text = objRestrictionofReliefs.rfflppayttax23self.ToString("#,###,###,##0").ToString();
			TextEdit textEdit122 = txt_rfflppayttax23spouse_cy;
			textEdit122.Text = objRestrictionofReliefs.rfflppayttax23spouse.ToString("#,###,###,##0").ToString();
			// The offshore rf* pairs follow the same layout as the rfflp* pairs, with one self box
			// and one spouse box per property and no totals computed. totalringfenceself is read
			// as stored further down.
			TextEdit textEdit123 = txt_rfoffshoregaintax23self_cy;
			textEdit123.Text = objRestrictionofReliefs.rfoffshoregaintax23self.ToString("#,###,###,##0").ToString();
			TextEdit textEdit124 = txt_rfoffshoregaintax23spouse_cy;
			textEdit124.Text = objRestrictionofReliefs.rfoffshoregaintax23spouse.ToString("#,###,###,##0").ToString();
			TextEdit textEdit125 = txt_rfoffshorepayttax20self_cy;
			textEdit125.Text = objRestrictionofReliefs.rfoffshorepayttax20self.ToString("#,###,###,##0").ToString();
			TextEdit textEdit126 = txt_rfoffshorepayttax20spouse_cy;
			textEdit126.Text = objRestrictionofReliefs.rfoffshorepayttax20spouse.ToString("#,###,###,##0").ToString();
			TextEdit textEdit127 = txt_rfoffshorepayttax23self_cy;
			textEdit127.Text = objRestrictionofReliefs.rfoffshorepayttax23self.ToString("#,###,###,##0").ToString();
			TextEdit textEdit128 = txt_rfoffshorepayttax23spouse_cy;
			textEdit128.Text = objRestrictionofReliefs.rfoffshorepayttax23spouse.ToString("#,###,###,##0").ToString();
			// The ring-fenced DIRT pairs here and the sec256 pair further down are separate
			// properties, each shown in its own box.
			TextEdit textEdit129 = txt_ringfencedirtself_cy;
			// ringfencedirtself and ringfenceeudirtself are separate properties, each displayed in
			// its own box. This method does not add them into any ring-fence total.
			textEdit129.Text = objRestrictionofReliefs.ringfencedirtself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit130 = txt_ringfencedirtspouse_cy;
			textEdit130.Text = objRestrictionofReliefs.ringfencedirtspouse.ToString("#,###,###,##0").ToString();
			TextEdit textEdit131 = txt_ringfenceeudirtself_cy;
			textEdit131.Text = objRestrictionofReliefs.ringfenceeudirtself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit132 = txt_ringfenceeudirtspouse_cy;
			textEdit132.Text = objRestrictionofReliefs.ringfenceeudirtspouse.ToString("#,###,###,##0").ToString();
			TextEdit textEdit133 = txt_sigbuildingself_cy;
			textEdit133.Text = objRestrictionofReliefs.sigbuildingself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit134 = txt_sigbuildingspouse_cy;
			textEdit134.Text = objRestrictionofReliefs.sigbuildingspouse.ToString("#,###,###,##0").ToString();
			// stallionfeeused* and exprofstallfeeused* are separate properties written to
			// different boxes. Both come from the one record fetched at the start.
			TextEdit textEdit135 = txt_stallionfeeusedself_cy;
			textEdit135.Text = objRestrictionofReliefs.stallionfeeusedself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit136 = txt_stallionfeeusedspouse_cy;
			textEdit136.Text = objRestrictionofReliefs.stallionfeeusedspouse.ToString("#,###,###,##0").ToString();
			// The taxable income shown here and the recalculated taxable income above both come
			// from the record as stored. The form never compares or reconciles them.
			TextEdit textEdit137 = txt_taxableincomeself_cy;
			textEdit137.Text = objRestrictionofReliefs.taxableincomeself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit138 = txt_taxableincomespouse_cy;
			textEdit138.Text = objRestrictionofReliefs.taxableincomespouse.ToString("#,###,###,##0").ToString();
			TextEdit textEdit139 = txt_taxingtradeusedself_cy;
			textEdit139.Text = objRestrictionofReliefs.taxingtradeusedself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit140 = txt_taxingtradeusedspouse_cy;
			textEdit140.Text = objRestrictionofReliefs.taxingtradeusedspouse.ToString("#,###,###,##0").ToString();
			// taxliabsect485self is displayed as loaded. The digits in its name are part of the
			// property name and are not a value this method uses.
			TextEdit textEdit141 = txt_taxliabsect485self_cy;
			textEdit141.Text = objRestrictionofReliefs.taxliabsect485self.ToString("#,###,###,##0").ToString();
			TextEdit textEdit142 = txt_taxliabsect485spouse_cy;
			textEdit142.Text = objRestrictionofReliefs.taxliabsect485spouse.ToString("#,###,###,##0").ToString();
			// tcomputationself and ycomputationself are separate stored results. The form displays
			// both without working either of them out from other boxes.
			TextEdit textEdit143 = txt_tcomputationself_cy;
			textEdit143.Text = objRestrictionofReliefs.tcomputationself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit144 = txt_tcomputationspouse_cy;
			textEdit144.Text = objRestrictionofReliefs.tcomputationspouse.ToString("#,###,###,##0").ToString();
			TextEdit textEdit145 = txt_templebaracccapallself_cy;
			textEdit145.Text = objRestrictionofReliefs.templebaracccapallself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit146 = txt_templebaracccapallspouse_cy;
			textEdit146.Text = objRestrictionofReliefs.templebaracccapallspouse.ToString("#,###,###,##0").ToString();
			TextEdit textEdit147 = txt_templebarcapallself_cy;
			textEdit147.Text = objRestrictionofReliefs.templebarcapallself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit148 = txt_templebarcapallspouse_cy;
			textEdit148.Text = objRestrictionofReliefs.templebarcapallspouse.ToString("#,###,###,##0").ToString();
			TextEdit textEdit149 = txt_templebardblrentself_cy;
			textEdit149.Text = objRestrictionofReliefs.templebardblrentself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit150 = txt_templebardblrentspouse_cy;
			textEdit150.Text = objRestrictionofReliefs.templebardblrentspouse.ToString("#,###,###,##0").ToString();
			TextEdit textEdit151 = txt_terminallosssself_cy;
			textEdit151.Text = objRestrictionofReliefs.terminallosssself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit152 = txt_terminallosssspouse_cy;
			textEdit152.Text = objRestrictionofReliefs.terminallossspouse.ToString("#,###,###,##0").ToString();
			// The third-level pair is shown as stored and rounded, so a value of 1234.7 displays
			// as "1,235".
			TextEdit textEdit153 = txt_thirdlevelself_cy;
			textEdit153.Text = objRestrictionofReliefs.thirdlevelself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit154 = txt_thirdlevelspouse_cy;
			textEdit154.Text = objRestrictionofReliefs.thirdlevelspouse.ToString("#,###,###,##0").ToString();
			// The ring-fence threshold amounts are displayed only, and nothing on this screen
			// tests a figure against them.
			TextEdit textEdit155 = txt_thresholdamtringfenceself_cy;
			textEdit155.Text = objRestrictionofReliefs.thresholdamtringfenceself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit156 = txt_thresholdamtringfencespouse_cy;
			textEdit156.Text = objRestrictionofReliefs.thresholdamtringfencespouse.ToString("#,###,###,##0").ToString();
			// The total capital allowance is displayed as stored, not summed from the
			// capital-allowance boxes above. It can therefore differ from the sum of the
			// individual pairs shown on the form.
			TextEdit textEdit157 = txt_totalcapallusedself_cy;
			textEdit157.Text = objRestrictionofReliefs.totalcapallusedself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit158 = txt_totalcapallusedspouse_cy;
			textEdit158.Text = objRestrictionofReliefs.totalcapallusedspouse.ToString("#,###,###,##0").ToString();
			// The cal* capital-allowance boxes read the same properties as the two boxes just
			// above, so each cal* box always shows the same figure as its neighbour.
			TextEdit textEdit159 = txt_caltotalcapallusedself_cy;
			textEdit159.Text = objRestrictionofReliefs.totalcapallusedself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit160 = txt_caltotalcapallusedspouse_cy;
			textEdit160.Text = objRestrictionofReliefs.totalcapallusedspouse.ToString("#,###,###,##0").ToString();
			// totalringfenceself is the stored total. It is not recomputed from the rf* and
			// ringfence* boxes written above.
			TextEdit textEdit161 = txt_totalringfenceself_cy;
			textEdit161.Text = objRestrictionofReliefs.totalringfenceself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit162 = txt_totalringfencespouse_cy;
			textEdit162.Text = objRestrictionofReliefs.totalringfencespouse.ToString("#,###,###,##0").ToString();
			// The cal* ring-fence boxes likewise repeat totalringfenceself and
			// totalringfencespouse, so the two pairs always match.
			TextEdit textEdit163 = txt_caltotalringfenceself_cy;
			textEdit163.Text = objRestrictionofReliefs.totalringfenceself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit164 = txt_caltotalringfencespouse_cy;
			textEdit164.Text = objRestrictionofReliefs.totalringfencespouse.ToString("#,###,###,##0").ToString();
			TextEdit textEdit165 = txt_townrenewacccapallself_cy;
			textEdit165.Text = objRestrictionofReliefs.townrenewacccapallself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit166 = txt_townrenewacccapallspouse_cy;
			textEdit166.Text = objRestrictionofReliefs.townrenewacccapallspouse.ToString("#,###,###,##0").ToString();
			TextEdit textEdit167 = txt_townrenewcapallself_cy;
			textEdit167.Text = objRestrictionofReliefs.townrenewcapallself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit168 = txt_townrenewcapallspouse_cy;
			textEdit168.Text = objRestrictionofReliefs.townrenewcapallspouse.ToString("#,###,###,##0").ToString();
			// The urban renewal accommodation, capital and double rent figures are three separate
			// pairs. Each is written independently, so removing one pair does not change what the
			// others show.
			TextEdit textEdit169 = txt_urbrenewacccapallself_cy;
			textEdit169.Text = objRestrictionofReliefs.urbrenewacccapallself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit170 = txt_urbrenewacccapallspouse_cy;
			textEdit170.Text = objRestrictionofReliefs.urbrenewacccapallspouse.ToString("#,###,###,##0").ToString();
			TextEdit textEdit171 = txt_urbrenewcapallusedself_cy;
			textEdit171.Text = objRestrictionofReliefs.urbrenewcapallusedself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit172 = txt_urbrenewcapallusedspouse_cy;
			textEdit172.Text = objRestrictionofReliefs.urbrenewcapallusedspouse.ToString("#,###,###,##0").ToString();
			TextEdit textEdit173 = txt_urbrenewdblrentallself_cy;
			textEdit173.Text = objRestrictionofReliefs.urbrenewdblrentallself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit174 = txt_urbrenewdblrentallspouse_cy;
			textEdit174.Text = objRestrictionofReliefs.urbrenewdblrentallspouse.ToString("#,###,###,##0").ToString();
			// woodlandfeeused* and exprofwoodlandused* are separate properties shown in separate
			// boxes, both taken from the one fetched record.
			TextEdit textEdit175 = txt_woodlandfeeusedself_cy;
			textEdit175.Text = objRestrictionofReliefs.woodlandfeeusedself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit176 = txt_woodlandfeeusedspouse_cy;
			textEdit176.Text = objRestrictionofReliefs.woodlandfeeusedspouse.ToString("#,###,###,##0").ToString();
			TextEdit textEdit177 = txt_ycomputationself_cy;
			textEdit177.Text = objRestrictionofReliefs.ycomputationself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit178 = txt_ycomputationspouse_cy;
			textEdit178.Text = objRestrictionofReliefs.ycomputationspouse.ToString("#,###,###,##0").ToString();
			// The joint taxable income has a single box with no self/spouse split and no _cy
			// suffix. It is filled from one combined property.
			TextEdit textEdit179 = txt_jointtaxableinc;
			// This box is filled whether or not the spouse figures are zero, so a joint taxable
			// income of 0 displays as "0".
			textEdit179.Text = objRestrictionofReliefs.jointtaxableinc.ToString("#,###,###,##0").ToString();
			// wdaspecialpallself and baspecialballself are written next to each other but read
			// different properties, so their boxes can show different figures.
			TextEdit textEdit180 = txt_wdaspecialpallself_cy;
			textEdit180.Text = objRestrictionofReliefs.wdaspecialpallself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit181 = txt_wdaspecialpallspouse_cy;
			textEdit181.Text = objRestrictionofReliefs.wdaspecialpallspouse.ToString("#,###,###,##0").ToString();
			TextEdit textEdit182 = txt_baspecialballself_cy;
			textEdit182.Text = objRestrictionofReliefs.baspecialballself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit183 = txt_baspecialballspouse_cy;
			textEdit183.Text = objRestrictionofReliefs.baspecialballspouse.ToString("#,###,###,##0").ToString();
			// The excess relief boxes have no _cy suffix, unlike most of the boxes here. They are
			// still filled from the same record and use the same format.
			TextEdit textEdit184 = txt_excessreliefself;
			// excessreliefself is not derived here from maxreliefallowself or from any relief
			// total. It is displayed exactly as the record holds it, rounded to a whole number.
			textEdit184.Text = objRestrictionofReliefs.excessreliefself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit185 = txt_excessreliefspouse;
			textEdit185.Text = objRestrictionofReliefs.excessreliefspouse.ToString("#,###,###,##0").ToString();
			// The sec256 DIRT ring-fence figures come after the other ring-fence pairs, but they
			// are independent properties and the order here has no effect on their values.
			TextEdit textEdit186 = txt_ringfencedirtsec256self_cy;
			textEdit186.Text = objRestrictionofReliefs.ringfencedirtsec256self.ToString("#,###,###,##0").ToString();
			TextEdit textEdit187 = txt_ringfencedirtsec256spouse_cy;
			textEdit187.Text = objRestrictionofReliefs.ringfencedirtsec256spouse.ToString("#,###,###,##0").ToString();
			// The industrial building wda* pair is written after the other wda* building types,
			// and no ba* pair for it is written in this method.
			TextEdit textEdit188 = txt_wdaindbuildingusedself_cy;
			textEdit188.Text = objRestrictionofReliefs.wdaindbuildingusedself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit189 = txt_wdaindbuildingusedspouse_cy;
			textEdit189.Text = objRestrictionofReliefs.wdaindbuildingusedspouse.ToString("#,###,###,##0").ToString();
			// The ba* building pairs mirror the wda* building types listed earlier. Each box reads
			// its own ba* property.
			TextEdit textEdit190 = txt_bahotelusedself_cy;
			// The ba* pairs are written in a different order from the wda* pairs, starting with
			// hotel rather than convalescent home. The order has no effect on the values shown.
			textEdit190.Text = objRestrictionofReliefs.bahotelusedself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit191 = txt_bahotelusedspouse_cy;
			textEdit191.Text = objRestrictionofReliefs.bahotelusedspouse.ToString("#,###,###,##0").ToString();
			TextEdit textEdit192 = txt_banursinghomeusedself_cy;
			textEdit192.Text = objRestrictionofReliefs.banursinghomeusedself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit193 = txt_banursinghomeusedspouse_cy;
			textEdit193.Text = objRestrictionofReliefs.banursinghomeusedspouse.ToString("#,###,###,##0").ToString();
			TextEdit textEdit194 = txt_baresidunitusedself_cy;
			textEdit194.Text = objRestrictionofReliefs.baresidunitusedself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit195 = txt_baresidunitusedspouse_cy;
			textEdit195.Text = objRestrictionofReliefs.baresidunitusedspouse.ToString("#,###,###,##0").ToString();
			TextEdit textEdit196 = txt_baconvalhomeusedself_cy;
			textEdit196.Text = objRestrictionofReliefs.baconvalhomeusedself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit197 = txt_baconvalhomeusedspouse_cy;
			textEdit197.Text = objRestrictionofReliefs.baconvalhomeusedspouse.ToString("#,###,###,##0").ToString();
			TextEdit textEdit198 = txt_bahospitalusedself_cy;
			textEdit198.Text = objRestrictionofReliefs.bahospitalusedself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit199 = txt_bahospitalusedspouse_cy;
			textEdit199.Text = objRestrictionofReliefs.bahospitalusedspouse.ToString("#,###,###,##0").ToString();
			TextEdit textEdit200 = txt_basportinjclinusedself_cy;
			textEdit200.Text = objRestrictionofReliefs.basportinjclinusedself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit201 = txt_basportinjclinusedspouse_cy;
			textEdit201.Text = objRestrictionofReliefs.basportinjclinusedspouse.ToString("#,###,###,##0").ToString();
			TextEdit textEdit202 = txt_bamentalcareusedself_cy;
			textEdit202.Text = objRestrictionofReliefs.bamentalcareusedself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit203 = txt_bamentalcareusedspouse_cy;
			textEdit203.Text = objRestrictionofReliefs.bamentalcareusedspouse.ToString("#,###,###,##0").ToString();
			// The holiday camp pair is the last ba* building type. Counting baspecialballself
			// above, this method writes nine ba* pairs.
			TextEdit textEdit204 = txt_baholidaycampusedself_cy;
			textEdit204.Text = objRestrictionofReliefs.baholidaycampusedself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit205 = txt_baholidaycampusedspouse_cy;
			textEdit205.Text = objRestrictionofReliefs.baholidaycampusedspouse.ToString("#,###,###,##0").ToString();
			// relintpdaqcompself is written here, apart from relintpdaqcompextself and
			// relintpdaqpshipself earlier. All three are separate properties with their own boxes.
			TextEdit textEdit206 = txt_relintpdaqcompself_cy;
			textEdit206.Text = objRestrictionofReliefs.relintpdaqcompself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit207 = txt_relintpdaqcompspouse_cy;
			textEdit207.Text = objRestrictionofReliefs.relintpdaqcompspouse.ToString("#,###,###,##0").ToString();
			// The taxable income "2a not apply" figures are shown as loaded, with the same
			// whole-number rounding as every other box.
			TextEdit textEdit208 = txt_taxableincome2anotapplyself_cy;
			textEdit208.Text = objRestrictionofReliefs.taxableincome2anotapplyself.ToString("#,###,###,##0").ToString();
			TextEdit textEdit209 = txt_taxableincome2anotapplyspouse_cy;
			textEdit209.Text = objRestrictionofReliefs.taxableincome2anotapplyspouse.ToString("#,###,###,##0").ToString();
			// The recalculated income pair is the last write. After it returns, every box on the
			// form reflects the record fetched at the start of this method.
			TextEdit textEdit210 = txt_recalculatedincomeself_cy;
			textEdit210.Text = objRestrictionofReliefs.recalculatedincomeself.ToString("#,###,###,##0").ToString();
			// recalculatedincomespouse is a different property from recalctaxableincomespouse
			// written earlier. The two fill different boxes and are never compared here.
			TextEdit textEdit211 = txt_recalculatedincomespouse_cy;
			textEdit211.Text = objRestrictionofReliefs.recalculatedincomespouse.ToString("#,###,###,##0").ToString();
		}
	}
}
