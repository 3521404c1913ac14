/*
 * Holds a run of per-person figures of clsPTaxRestrictionofReliefs as public double properties and
 * clears them all for reuse. Most are the spouse half of a self and spouse pair, with a few self
 * values and one joint figure among them. Each property reads and writes its own dbl-prefixed
 * backing field directly, with no validation, rounding or side effect. Any double goes in and
 * comes back out unchanged, including a negative amount or NaN. InitDatabaseField assigns those
 * same backing fields without going through the setters, and it also clears the client and tax
 * year IDs. An instance reused for a new calculation should be reset with it before new figures
 * are filled in.
 */
#region using

using System.Data.SqlClient;


#endregion

namespace PT_BusinessLayer
{
	public partial class clsPTaxRestrictionofReliefs
	{

/// <summary>
/// Returns the stored value as it is, with no calculation. InitDatabaseField zeros this backing
/// field together with dblrelintpdaqpshipself, so after a reset this reads 0 until it is assigned
/// again.
/// </summary>
public double relintpdaqpshipspouse
{
    get { return dblrelintpdaqpshipspouse; }
    set { dblrelintpdaqpshipspouse = value; }
}

/// <summary>
/// Like every setter here, this keeps the value exactly as passed. A negative amount is not clamped
/// to 0 and NaN stays NaN, so any limit on an amount used must be applied before it is set.
/// </summary>
public double repaymenttaxusedspouse
{
    get { return dblrepaymenttaxusedspouse; }
    set { dblrepaymenttaxusedspouse = value; }
}

/// <summary>
/// This property and repaytaxreflossspouse below differ only by ext in their names and use separate
/// backing fields, so assigning one leaves the other unchanged.
/// </summary>
public double repaytaxreflossextspouse
{
    get { return dblrepaytaxreflossextspouse; }
    set { dblrepaytaxreflossextspouse = value; }
}

public double repaytaxreflossspouse
{
    get { return dblrepaytaxreflossspouse; }
    set { dblrepaytaxreflossspouse = value; }
}

/// <summary>
/// The rfflp and rfoffshore spouse amounts from here down are stored under their own names, and
/// each one holds only what was last assigned to it.
/// </summary>
public double rfflpgaintax23spouse
{
    get { return dblrfflpgaintax23spouse; }
    set { dblrfflpgaintax23spouse = value; }
}

/// <summary>
/// A self value sits among the spouse properties here. It and rfflppayttax20spouse below are
/// separate fields that InitDatabaseField clears together.
/// </summary>
public double rfflppayttax20self
{
    get { return dblrfflppayttax20self; }
    set { dblrfflppayttax20self = value; }
}

public double rfflppayttax20spouse
{
    get { return dblrfflppayttax20spouse; }
    set { dblrfflppayttax20spouse = value; }
}

public double rfflppayttax23spouse
{
    get { return dblrfflppayttax23spouse; }
    set { dblrfflppayttax23spouse = value; }
}

public double rfoffshoregaintax23spouse
{
    get { return dblrfoffshoregaintax23spouse; }
    set { dblrfoffshoregaintax23spouse = value; }
}

public double rfoffshorepayttax20spouse
{
    get { return dblrfoffshorepayttax20spouse; }
    set { dblrfoffshorepayttax20spouse = value; }
}

public double rfoffshorepayttax23spouse
{
    get { return dblrfoffshorepayttax23spouse; }
    set { dblrfoffshorepayttax23spouse = value; }
}

/// <summary>
/// The ring-fence parts (dirt, eudirt and income) are each stored on their own, and none of these
/// properties adds to or reads from another.
/// </summary>
public double ringfencedirtspouse
{
    get { return dblringfencedirtspouse; }
    set { dblringfencedirtspouse = value; }
}

public double ringfenceeudirtspouse
{
    get { return dblringfenceeudirtspouse; }
    set { dblringfenceeudirtspouse = value; }
}

public double ringfenceincomespouse
{
    get { return dblringfenceincomespouse; }
    set { dblringfenceincomespouse = value; }
}

/// <summary>
/// scomputationspouse, tcomputationspouse and ycomputationspouse are plain stored figures; their
/// getters return what was set and work nothing out from other fields.
/// </summary>
public double scomputationspouse
{
    get { return dblscomputationspouse; }
    set { dblscomputationspouse = value; }
}

public double sigbuildingspouse
{
    get { return dblsigbuildingspouse; }
    set { dblsigbuildingspouse = value; }
}

public double stallionfeeusedspouse
{
    get { return dblstallionfeeusedspouse; }
    set { dblstallionfeeusedspouse = value; }
}

/// <summary>
/// taxableincomespouse is independent of jointtaxableinc further down; setting one does not change
/// the other.
/// </summary>
public double taxableincomespouse
{
    get { return dbltaxableincomespouse; }
    set { dbltaxableincomespouse = value; }
}

public double taxingtradeusedspouse
{
    get { return dbltaxingtradeusedspouse; }
    set { dbltaxingtradeusedspouse = value; }
}

public double taxliabsect485spouse
{
    get { return dbltaxliabsect485spouse; }
    set { dbltaxliabsect485spouse = value; }
}

public double tcomputationspouse
{
    get { return dbltcomputationspouse; }
    set { dbltcomputationspouse = value; }
}

public double templebaracccapallspouse
{
    get { return dbltemplebaracccapallspouse; }
    set { dbltemplebaracccapallspouse = value; }
}

public double templebarcapallspouse
{
    get { return dbltemplebarcapallspouse; }
    set { dbltemplebarcapallspouse = value; }
}

public double templebardblrentspouse
{
    get { return dbltemplebardblrentspouse; }
    set { dbltemplebardblrentspouse = value; }
}

public double terminallossspouse
{
    get { return dblterminallossspouse; }
    set { dblterminallossspouse = value; }
}

public double thirdlevelspouse
{
    get { return dblthirdlevelspouse; }
    set { dblthirdlevelspouse = value; }
}

/// <summary>
/// The threshold is kept as given, and nothing in this file compares it with the ring-fence
/// amounts.
/// </summary>
public double thresholdamtringfencespouse
{
    get { return dblthresholdamtringfencespouse; }
    set { dblthresholdamtringfencespouse = value; }
}

/// <summary>
/// The total is not summed from the wda or other capital allowance properties in this file. It
/// returns the stored total, so it keeps its value when those parts change.
/// </summary>
public double totalcapallusedspouse
{
    get { return dbltotalcapallusedspouse; }
    set { dbltotalcapallusedspouse = value; }
}

/// <summary>
/// This total is likewise not built from ringfencedirtspouse, ringfenceeudirtspouse,
/// ringfenceincomespouse or ringfencedirtsec256spouse. A caller that changes one part must also set
/// the total if the two are to agree.
/// </summary>
public double totalringfencespouse
{
    get { return dbltotalringfencespouse; }
    set { dbltotalringfencespouse = value; }
}

public double townrenewacccapallspouse
{
    get { return dbltownrenewacccapallspouse; }
    set { dbltownrenewacccapallspouse = value; }
}

public double townrenewcapallspouse
{
    get { return dbltownrenewcapallspouse; }
    set { dbltownrenewcapallspouse = value; }
}

/// <summary>
/// Both the self and the spouse trade relief are exposed here. Each has its own field, so setting
/// one never changes the other.
/// </summary>
public double tradespecreliefself
{
    get { return dbltradespecreliefself; }
    set { dbltradespecreliefself = value; }
}

public double tradespecreliefspouse
{
    get { return dbltradespecreliefspouse; }
    set { dbltradespecreliefspouse = value; }
}

/// <summary>
/// The loss brought forward is stored as given, positive or negative, and nothing in this file
/// reduces it when a loss is used.
/// </summary>
public double tradinglossfwdself
{
    get { return dbltradinglossfwdself; }
    set { dbltradinglossfwdself = value; }
}

public double tradinglossfwdspouse
{
    get { return dbltradinglossfwdspouse; }
    set { dbltradinglossfwdspouse = value; }
}

/// <summary>
/// The urban renewal accelerated, used and double rent figures are three separate spouse amounts,
/// with no link between them in this file.
/// </summary>
public double urbrenewacccapallspouse
{
    get { return dblurbrenewacccapallspouse; }
    set { dblurbrenewacccapallspouse = value; }
}

public double urbrenewcapallusedspouse
{
    get { return dblurbrenewcapallusedspouse; }
    set { dblurbrenewcapallusedspouse = value; }
}

public double urbrenewdblrentallspouse
{
    get { return dblurbrenewdblrentallspouse; }
    set { dblurbrenewdblrentallspouse = value; }
}

/// <summary>
/// The wda...usedspouse figures from here to wdasportinjclinusedspouse are independent amounts.
/// None is limited by another or by totalcapallusedspouse.
/// </summary>
public double wdaconvalhomeusedspouse
{
    get { return dblwdaconvalhomeusedspouse; }
    set { dblwdaconvalhomeusedspouse = value; }
}

public double wdaholidaycampusedspouse
{
    get { return dblwdaholidaycampusedspouse; }
    set { dblwdaholidaycampusedspouse = value; }
}

public double wdahospitalusedspouse
{
    get { return dblwdahospitalusedspouse; }
    set { dblwdahospitalusedspouse = value; }
}

public double wdahotelusedspouse
{
    get { return dblwdahotelusedspouse; }
    set { dblwdahotelusedspouse = value; }
}

public double wdaindbuildingusedspouse
{
    get { return dblwdaindbuildingusedspouse; }
    set { dblwdaindbuildingusedspouse = value; }
}

public double wdamentalcareusedspouse
{
    get { return dblwdamentalcareusedspouse; }
    set { dblwdamentalcareusedspouse = value; }
}

public double wdanursinghomeusedspouse
{
    get { return dblwdanursinghomeusedspouse; }
    set { dblwdanursinghomeusedspouse = value; }
}

public double wdaresidunitusedspouse
{
    get { return dblwdaresidunitusedspouse; }
    set { dblwdaresidunitusedspouse = value; }
}

public double wdasportinjclinusedspouse
{
    get { return dblwdasportinjclinusedspouse; }
    set { dblwdasportinjclinusedspouse = value; }
}

public double woodlandfeeusedspouse
{
    get { return dblwoodlandfeeusedspouse; }
    set { dblwoodlandfeeusedspouse = value; }
}

public double ycomputationspouse
{
    get { return dblycomputationspouse; }
    set { dblycomputationspouse = value; }
}

/// <summary>
/// The getter returns only the stored joint figure. It is not computed from taxableincomespouse or
/// any self taxable income, so those values can differ from it.
/// </summary>
public double jointtaxableinc
{
    get { return dbljointtaxableinc; }
    set { dbljointtaxableinc = value; }
}

public double wdaspecialpallspouse
{
    get { return dblwdaspecialpallspouse; }
    set { dblwdaspecialpallspouse = value; }
}

/// <summary>
/// The self and spouse versions of baspecialball both appear here, and InitDatabaseField resets
/// each of them to 0.
/// </summary>
public double baspecialballself
{
    get { return dblbaspecialballself; }
    set { dblbaspecialballself = value; }
}

public double baspecialballspouse
{
    get { return dblbaspecialballspouse; }
    set { dblbaspecialballspouse = value; }
}

/// <summary>
/// This spouse ring-fence figure is a further part beside the dirt, eudirt and income parts above,
/// with its own backing field.
/// </summary>
public double ringfencedirtsec256spouse
{
    get { return dblringfencedirtsec256spouse; }
    set { dblringfencedirtsec256spouse = value; }
}

/// <summary>
/// excessreliefspouse is a stored figure like the rest. Nothing in this file derives it from the
/// maxreliefallow or aggspecifiedrelief fields, which are only reset here.
/// </summary>
public double excessreliefspouse
{
    get { return dblexcessreliefspouse; }
    set { dblexcessreliefspouse = value; }
}

public double empinvestrelself
{
    get { return dblempinvestrelself; }
    set { dblempinvestrelself = value; }
}

public double empinvestrelspouse
{
    get { return dblempinvestrelspouse; }
    set { dblempinvestrelspouse = value; }
}

/// <summary>
/// A self and spouse pair over separate backing fields, like the pairs that follow down to
/// rfoffshoregaintax80spouse.
/// </summary>
public double s823aforeignstateself
{
    get { return dbls823aforeignstateself; }
    set { dbls823aforeignstateself = value; }
}

public double s823aforeignstatespouse
{
    get { return dbls823aforeignstatespouse; }
    set { dbls823aforeignstatespouse = value; }
}

public double sec382abresidentialaccommodationself
{
    get { return dblsec382abresidentialaccommodationself; }
    set { dblsec382abresidentialaccommodationself = value; }
}

public double sec382abresidentialaccommodationspouse
{
    get { return dblsec382abresidentialaccommodationspouse; }
    set { dblsec382abresidentialaccommodationspouse = value; }
}

public double sec372aadresidentialaccommodationself
{
    get { return dblsec372aadresidentialaccommodationself; }
    set { dblsec372aadresidentialaccommodationself = value; }
}

public double sec372aadresidentialaccommodationspouse
{
    get { return dblsec372aadresidentialaccommodationspouse; }
    set { dblsec372aadresidentialaccommodationspouse = value; }
}

/// <summary>
/// The childcarefitnesscentre self and spouse fields are distinct from the childcare pair that
/// InitDatabaseField also resets.
/// </summary>
public double childcarefitnesscentreself
{
    get { return dblchildcarefitnesscentreself; }
    set { dblchildcarefitnesscentreself = value; }
}

public double childcarefitnesscentrespouse
{
    get { return dblchildcarefitnesscentrespouse; }
    set { dblchildcarefitnesscentrespouse = value; }
}

/// <summary>
/// These last four properties work like the 23 pair above: each wraps one field, and no rate is
/// applied to the value when it is read or written.
/// </summary>
public double rfoffshoregaintax60self
{
    get { return dblrfoffshoregaintax60self; }
    set { dblrfoffshoregaintax60self = value; }
}

public double rfoffshoregaintax60spouse
{
    get { return dblrfoffshoregaintax60spouse; }
    set { dblrfoffshoregaintax60spouse = value; }
}

public double rfoffshoregaintax80self
{
    get { return dblrfoffshoregaintax80self; }
    set { dblrfoffshoregaintax80self = value; }
}

public double rfoffshoregaintax80spouse
{
    get { return dblrfoffshoregaintax80spouse; }
    set { dblrfoffshoregaintax80spouse = value; }
}
		#region COMPUTATION_RESULTS
		/// <summary>
		/// Resets every stored figure to zero, along with the client and tax year identifiers, so
		/// one instance can be reused for another calculation without old values leaking into it.
		/// The backing fields are written directly, so any logic later added to a property setter
		/// will not run during this reset.
		/// </summary>
		public void InitDatabaseField()
		{
			// Clearing the client and year IDs means the object no longer refers to any record
			// after this call. Set both again before the object is used to load or save data.
			intClientID = 0;
			intPTaxYearID = 0;
			// Each figure is kept as a self and spouse pair, and both halves are reset together.
			// If a new pair of fields is added to the class, add both to this list, or a reused
			// instance will carry the old value into the next calculation.
			dblrecalculatedincomeself = 0;
			// Each assignment writes one independent field, so the order of this list has no
			// effect on the result.
			dblrecalculatedincomespouse = 0;
			dbltaxableincome2anotapplyself = 0;
			dbltaxableincome2anotapplyspouse = 0;
			dbladjustedincomeself = 0;
			dbladjustedincomespouse = 0;
			dblaggspecifiedreliefself = 0;
			dblaggspecifiedreliefspouse = 0;
			dblbaconvalhomeusedself = 0;
			dblbaconvalhomeusedspouse = 0;
			dblbaholidaycampusedself = 0;
			dblbaholidaycampusedspouse = 0;
			dblbahospitalusedself = 0;
			dblbahospitalusedspouse = 0;
			dblbahotelusedself = 0;
			dblbahotelusedspouse = 0;
			dblbamentalcareusedself = 0;
			dblbamentalcareusedspouse = 0;
			dblbanursinghomeusedself = 0;
			dblbanursinghomeusedspouse = 0;
			dblbaresidunitusedself = 0;
			dblbaresidunitusedspouse = 0;
			dblbasportinjclinusedself = 0;
			dblbasportinjclinusedspouse = 0;
			dblbesreliefself = 0;
			dblbesreliefspouse = 0;
			dblcarparkcapallself = 0;
			dblcarparkcapallspouse = 0;
			dblcarryfwdexcessrelself = 0;
			dblcarryfwdexcessrelspouse = 0;
			dblcarryfwdlossself = 0;
			dblcarryfwdlossspouse = 0;
			dblcasevcapallself = 0;
			dblcasevcapallspouse = 0;
			dblcasevlossself = 0;
			dblcasevlossspouse = 0;
			dblchildcareself = 0;
			dblchildcarespouse = 0;
			dblclawbackreliefself = 0;
			dblclawbackreliefspouse = 0;
			dblcusthsecapallself = 0;
			dblcusthsecapallspouse = 0;
			dblcusthsedblrentself = 0;
			dblcusthsedblrentspouse= 0;
			dbldonatapprovbodiesself = 0;
			dbldonatapprovbodiesspouse = 0;
			dbldonatsportself = 0;
			dbldonatsportspouse = 0;
			dblentareacapallself = 0;
			dblentareacapallspouse = 0;
			dblexbookusedself = 0;
			dblexbookusedspouse = 0;
			dblexincpatentusedself = 0;
			dblexincpatentusedspouse = 0;
			dblexminingusedsec143self = 0;
			dblexminingusedsec143spouse = 0;
			dblexminingusedself = 0;
			dblexminingusedspouse = 0;
			dblexmusicalusedself = 0;
			dblexmusicalusedspouse = 0;
			dblexpaintingusedself = 0;
			dblexpaintingusedspouse = 0;
			dblexpatentusedself = 0;
			dblexpatentusedspouse = 0;
			dblexplayusedself = 0;
			dblexplayusedspouse = 0;
			dblexprofgreyhoundusedself = 0;
			dblexprofgreyhoundusedspouse = 0;
			dblexprofstallfeeusedself = 0;
			dblexprofstallfeeusedspouse = 0;
			dblexprofwoodlandusedself = 0;
			dblexprofwoodlandusedspouse = 0;
			dblexsculptureusedself = 0;
			dblexsculptureusedspouse = 0;
			dblgreyhoundfeeusedself = 0;
			dblgreyhoundfeeusedspouse = 0;
			dblinvestfilmself = 0;
			dblinvestfilmspouse = 0;
			dbllessorsreliefself = 0;
			dbllessorsreliefspouse = 0;
			dblmaxreliefallowself = 0;
			dblmaxreliefallowspouse = 0;
			dblmidshannonacccapallself = 0;
			dblmidshannonacccapallspouse = 0;
			dblmidshannoncapallself = 0;
			dblmidshannoncapallspouse = 0;
			dblothercasevcapallself = 0;
			dblothercasevcapallspouse = 0;
			dblothercasevlossself = 0;
			dblothercasevlossspouse = 0;
			dblothertradespecreliefself = 0;
			dblothertradespecreliefspouse = 0;
			dblothertradinglossfwdself = 0;
			dblothertradinglossfwdspouse = 0;
			dblotherurbandblrentself = 0;
			dblotherurbandblrentspouse = 0;
			dblotherurbanrenewalself = 0;
			dblotherurbanrenewalspouse = 0;
			dblovershopcapallself = 0;
			dblovershopcapallspouse = 0;
			dblparkridefaccapallself = 0;
			dblparkridefaccapallspouse = 0;
			dblparkrideschcapallself = 0;
			dblparkrideschcapallspouse = 0;
			dblqualareasacccapallself = 0;
			dblqualareasacccapallspouse = 0;
			dblqualresacccapallself = 0;
			dblqualresacccapallspouse = 0;
			dblqualrescapallself = 0;
			dblqualrescapallspouse = 0;
			dblqualresdblrentallself = 0;
			dblqualresdblrentallspouse = 0;
			dblqualruralacccapallself = 0;
			dblqualruralacccapallspouse = 0;
			dblqualruralcapallself = 0;
			dblqualruralcapallspouse = 0;
			dblrecalctaxableincomeself = 0;
			dblrecalctaxableincomespouse = 0;
			dblreliefcaseivlossself = 0;
			dblreliefcaseivlossspouse = 0;
			dblreliefcasevlossself = 0;
			dblreliefcasevlossspouse = 0;
			dblrelintpdaqcompextself = 0;
			dblrelintpdaqcompextspouse = 0;
			dblrelintpdaqcompself = 0;
			dblrelintpdaqcompspouse = 0;
			dblrelintpdaqpshipself = 0;
			// The field behind relintpdaqpshipspouse, the first property above, is cleared here
			// with its self partner.
			dblrelintpdaqpshipspouse = 0;
			dblrepaymenttaxusedself = 0;
			dblrepaymenttaxusedspouse = 0;
			dblrepaytaxreflossextself = 0;
			dblrepaytaxreflossextspouse = 0;
			dblrepaytaxreflossself = 0;
			dblrepaytaxreflossspouse = 0;
			// The numbers in these names, such as 20, 23, 60 and 80, are part of the names only.
			// This method does not read them or use them as rates, and each field starts again at
			// zero like every other figure.
			dblrfflpgaintax23self = 0;
			dblrfflpgaintax23spouse = 0;
			dblrfflppayttax20self = 0;
			dblrfflppayttax20spouse = 0;
			dblrfflppayttax23self = 0;
			dblrfflppayttax23spouse = 0;
			dblrfoffshoregaintax23self = 0;
			dblrfoffshoregaintax23spouse = 0;
			dblrfoffshorepayttax20self = 0;
			dblrfoffshorepayttax20spouse = 0;
			dblrfoffshorepayttax23self = 0;
			dblrfoffshorepayttax23spouse = 0;
			// The ring-fence figures are reset here in the same way as the relief figures. A total
			// left over from an earlier run would be added to the next client's results.
			dblringfencedirtself = 0;
			// Both halves are cleared even when only one was used. A spouse figure left from an
			// earlier run therefore cannot appear beside a new self figure.
			dblringfencedirtspouse = 0;
			dblringfenceeudirtself = 0;
			dblringfenceeudirtspouse = 0;
			dblringfenceincomeself = 0;
			dblringfenceincomespouse = 0;
			dblscomputationself = 0;
			dblscomputationspouse = 0;
			dblsigbuildingself = 0;
			dblsigbuildingspouse = 0;
			dblstallionfeeusedself = 0;
			dblstallionfeeusedspouse = 0;
			dbltaxableincomeself = 0;
			// Clearing taxableincomeself and taxableincomespouse does not touch
			// dbljointtaxableinc, which is reset on its own further down.
			dbltaxableincomespouse = 0;
			dbltaxingtradeusedself = 0;
			dbltaxingtradeusedspouse = 0;
			dbltaxliabsect485self = 0;
			dbltaxliabsect485spouse = 0;
			dbltcomputationself = 0;
			dbltcomputationspouse = 0;
			dbltemplebaracccapallself = 0;
			dbltemplebaracccapallspouse = 0;
			dbltemplebarcapallself = 0;
			dbltemplebarcapallspouse = 0;
			dbltemplebardblrentself = 0;
			dbltemplebardblrentspouse = 0;
			dblterminallosssself = 0;
			dblterminallossspouse = 0;
			dblthirdlevelself = 0;
			dblthirdlevelspouse = 0;
			dblthresholdamtringfenceself = 0;
			dblthresholdamtringfencespouse = 0;
			dbltotalcapallusedself = 0;
			dbltotalcapallusedspouse = 0;
			dbltotalringfenceself = 0;
			// The total is zeroed with each ring-fence part so that they agree after a reset,
			// because the total property never recomputes itself.
			dbltotalringfencespouse = 0;
			dbltownrenewacccapallself = 0;
			dbltownrenewacccapallspouse = 0;
			dbltownrenewcapallself = 0;
			dbltownrenewcapallspouse = 0;
			dbltradespecreliefself = 0;
			dbltradespecreliefspouse = 0;
			dbltradinglossfwdself = 0;
			dbltradinglossfwdspouse = 0;
			dblurbrenewacccapallself = 0;
			dblurbrenewacccapallspouse = 0;
			dblurbrenewcapallusedself = 0;
			dblurbrenewcapallusedspouse = 0;
			dblurbrenewdblrentallself = 0;
			dblurbrenewdblrentallspouse = 0;
			dblwdaconvalhomeusedself = 0;
			dblwdaconvalhomeusedspouse = 0;
			dblwdaholidaycampusedself = 0;
			dblwdaholidaycampusedspouse = 0;
			dblwdahospitalusedself = 0;
			dblwdahospitalusedspouse = 0;
			dblwdahotelusedself = 0;
			dblwdahotelusedspouse = 0;
			dblwdaindbuildingusedself = 0;
			dblwdaindbuildingusedspouse = 0;
			dblwdamentalcareusedself = 0;
			dblwdamentalcareusedspouse = 0;
			dblwdanursinghomeusedself = 0;
			dblwdanursinghomeusedspouse = 0;
			dblwdaresidunitusedself = 0;
			dblwdaresidunitusedspouse = 0;
			dblwdasportinjclinusedself = 0;
			dblwdasportinjclinusedspouse = 0;
			dblwoodlandfeeusedself = 0;
			dblwoodlandfeeusedspouse = 0;
			dblycomputationself = 0;
			dblycomputationspouse = 0;
			// The ringfencedirtsec256 pair is cleared among the later pairs rather than with the
			// ring-fence block above. Where a field sits in the list does not change the outcome.
			dblringfencedirtsec256self = 0;
			dblringfencedirtsec256spouse = 0;
			// The joint taxable income is the only figure here without a self or spouse version,
			// so it is reset once.
			dbljointtaxableinc = 0;
			dblwdaspecialpallself = 0;
			dblwdaspecialpallspouse = 0;
			dblbaspecialballself = 0;
			dblbaspecialballspouse = 0;
			dblexcessreliefself = 0;
			dblexcessreliefspouse = 0;
			dblempinvestrelself = 0;
			dblempinvestrelspouse = 0;
			dbls823aforeignstateself = 0;
			dbls823aforeignstatespouse = 0;
			// Pairs such as sec272aviationservices and sec288balancingallowncharges are cleared
			// the same way as the rest, straight through their backing fields.
			dblsec272aviationservicesself = 0;
			dblsec272aviationservicesspouse = 0;
			dblsec372refurbishmentofpremisesself = 0;
			dblsec372refurbishmentofpremisesspouse = 0;
			dblbaaviationservicesself = 0;
			dblbaaviationservicesspouse = 0;
			dblsec284wearntearallowself = 0;
			dblsec284wearntearallowspouse = 0;
			dblsec288balancingallownchargesself = 0;
			dblsec288balancingallownchargesspouse = 0;
			dblsec382abresidentialaccommodationself = 0;
			dblsec382abresidentialaccommodationspouse = 0;
			dblsec372aadresidentialaccommodationself = 0;
			dblsec372aadresidentialaccommodationspouse = 0;
			dblchildcarefitnesscentreself = 0;
			dblchildcarefitnesscentrespouse = 0;
			// These are the last fields reset. A field that is declared but left off this list
			// keeps its value between calculations and is not caught by any check.
			dblrfoffshoregaintax60self = 0;
			dblrfoffshoregaintax60spouse = 0;
			dblrfoffshoregaintax80self = 0;
			dblrfoffshoregaintax80spouse = 0;
		}

	

		#endregion

	}
}
