/*
 * Stores one object's worth of numeric figures for a client and tax year: two integer identifiers
 * and a large set of double amounts, almost all kept as pairs whose names end in "self" and
 * "spouse". The class performs no calculation. Callers write values through the public properties
 * and read them back later. Each property is a direct pass-through to one private field, so the
 * field is the only state, and a value set through a property is exactly what any code reading
 * that field sees. No call order is required: any property can be set or read at any time, and
 * every amount reads 0 until something assigns it.
 */
using System.Data.SqlClient;

namespace PT_BusinessLayer
{
    public partial class clsPTaxRestrictionofReliefs
    {
        /// <summary>
        /// Backing store for ClientID. As an int field it starts at 0, so a new object reports
        /// client 0 until ClientID is assigned. Nothing in the setter checks the number against any
        /// record, so negative or unknown IDs are stored as given.
        /// </summary>
        private int intClientID;
        /// <summary>
        /// Backing store for PTaxYearID. It also defaults to 0 and is stored without validation.
        /// Together with intClientID it is the only integer state. Every other field holds a double
        /// amount.
        /// </summary>
        private int intPTaxYearID;
        /// <summary>
        /// Every double field defaults to 0.0, so an amount that was never assigned cannot be told
        /// apart from one explicitly set to zero. These are binary doubles, so decimal amounts are
        /// not stored exactly: adding 0.1 and 0.2 gives 0.30000000000000004, and comparing summed
        /// amounts with == can fail by a tiny margin.
        /// </summary>
        private double dblrecalculatedincomeself;
        private double dblrecalculatedincomespouse;
        /// <summary>
        /// The "taxableincome2anotapply" pair is stored separately from the taxableincome pair
        /// further down. Assigning one pair leaves the other at whatever value it already held.
        /// </summary>
        private double dbltaxableincome2anotapplyself;
        private double dbltaxableincome2anotapplyspouse;
        private double dbladjustedincomeself;
        private double dbladjustedincomespouse;
        /// <summary>
        /// From here each amount is declared as two adjacent fields, with the name ending in "self"
        /// first and the one ending in "spouse" second. Each half is independent: writing the self
        /// value leaves the spouse value untouched, and the reverse also holds.
        /// </summary>
        private double dblaggspecifiedreliefself;
        private double dblaggspecifiedreliefspouse;
        private double dblbaconvalhomeusedself;
        private double dblbaconvalhomeusedspouse;
        private double dblbaholidaycampusedself;
        private double dblbaholidaycampusedspouse;
        private double dblbahospitalusedself;
        private double dblbahospitalusedspouse;
        private double dblbahotelusedself;
        private double dblbahotelusedspouse;
        private double dblbamentalcareusedself;
        private double dblbamentalcareusedspouse;
        private double dblbanursinghomeusedself;
        private double dblbanursinghomeusedspouse;
        private double dblbaresidunitusedself;
        private double dblbaresidunitusedspouse;
        private double dblbasportinjclinusedself;
        private double dblbasportinjclinusedspouse;
        private double dblbesreliefself;
        private double dblbesreliefspouse;
        
        /// <summary>
        /// From here down to the ycomputation pair, the fields are ordered alphabetically by the
        /// text between the dbl prefix and the self/spouse suffix. For example, carparkcapall comes
        /// before carryfwdexcessrel, and exminingusedsec143 comes before exminingused because "sec"
        /// sorts before "sel". That ordering makes a field quicker to find.
        /// </summary>
        private double dblcarparkcapallself;
        private double dblcarparkcapallspouse;
        /// <summary>
        /// The carryfwdexcessrel pair is distinct from the excessrelief pair declared later. The
        /// two hold separate values and nothing here links or copies one into the other.
        /// </summary>
        private double dblcarryfwdexcessrelself;
        private double dblcarryfwdexcessrelspouse;
        private double dblcarryfwdlossself;
        private double dblcarryfwdlossspouse;
        private double dblcasevcapallself;
        private double dblcasevcapallspouse;
        private double dblcasevlossself;
        private double dblcasevlossspouse;
        private double dblchildcareself;
        private double dblchildcarespouse;
        private double dblclawbackreliefself;
        private double dblclawbackreliefspouse;
        private double dblcusthsecapallself;
        private double dblcusthsecapallspouse;
        private double dblcusthsedblrentself;
        private double dblcusthsedblrentspouse;
        private double dbldonatapprovbodiesself;
        private double dbldonatapprovbodiesspouse;
        private double dbldonatsportself;
        private double dbldonatsportspouse;
        private double dblentareacapallself;
        private double dblentareacapallspouse;
        private double dblexbookusedself;
        private double dblexbookusedspouse;
        private double dblexincpatentusedself;
        private double dblexincpatentusedspouse;
        /// <summary>
        /// Two separate mining-related pairs follow, one with "sec143" in the name and one without.
        /// Each has its own storage, so setting one pair has no effect on the other.
        /// </summary>
        private double dblexminingusedsec143self;
        private double dblexminingusedsec143spouse;
        private double dblexminingusedself;
        private double dblexminingusedspouse;
        private double dblexmusicalusedself;
        private double dblexmusicalusedspouse;
        private double dblexpaintingusedself;
        private double dblexpaintingusedspouse;
        private double dblexpatentusedself;
        private double dblexpatentusedspouse;
        private double dblexplayusedself;
        private double dblexplayusedspouse;
        private double dblexprofgreyhoundusedself;
        private double dblexprofgreyhoundusedspouse;
        private double dblexprofstallfeeusedself;
        private double dblexprofstallfeeusedspouse;
        private double dblexprofwoodlandusedself;
        private double dblexprofwoodlandusedspouse;
        private double dblexsculptureusedself;
        private double dblexsculptureusedspouse;
        private double dblgreyhoundfeeusedself;
        private double dblgreyhoundfeeusedspouse;
        private double dblinvestfilmself;
        private double dblinvestfilmspouse;
        private double dbllessorsreliefself;
        private double dbllessorsreliefspouse;
        /// <summary>
        /// The maxreliefallow pair stores whatever number is assigned. No setter compares any other
        /// amount against it, so any capping based on this value has to happen in the code that
        /// reads it.
        /// </summary>
        private double dblmaxreliefallowself;
        private double dblmaxreliefallowspouse;
        private double dblmidshannonacccapallself;
        private double dblmidshannonacccapallspouse;
        private double dblmidshannoncapallself;
        private double dblmidshannoncapallspouse;
        private double dblothercasevcapallself;
        private double dblothercasevcapallspouse;
        private double dblothercasevlossself;
        private double dblothercasevlossspouse;
        private double dblothertradespecreliefself;
        private double dblothertradespecreliefspouse;
        private double dblothertradinglossfwdself;
        private double dblothertradinglossfwdspouse;
        private double dblotherurbandblrentself;
        private double dblotherurbandblrentspouse;
        private double dblotherurbanrenewalself;
        private double dblotherurbanrenewalspouse;
        private double dblovershopcapallself;
        private double dblovershopcapallspouse;
        private double dblparkridefaccapallself;
        private double dblparkridefaccapallspouse;
        private double dblparkrideschcapallself;
        private double dblparkrideschcapallspouse;
        private double dblqualareasacccapallself;
        private double dblqualareasacccapallspouse;
        private double dblqualresacccapallself;
        private double dblqualresacccapallspouse;
        private double dblqualrescapallself;
        private double dblqualrescapallspouse;
        private double dblqualresdblrentallself;
        private double dblqualresdblrentallspouse;
        private double dblqualruralacccapallself;
        private double dblqualruralacccapallspouse;
        private double dblqualruralcapallself;
        private double dblqualruralcapallspouse;
        /// <summary>
        /// The recalctaxableincome pair is separate from the recalculatedincome pair at the top of
        /// the class. Despite the similar names, the two never share a value.
        /// </summary>
        private double dblrecalctaxableincomeself;
        private double dblrecalctaxableincomespouse;
        /// <summary>
        /// The reliefcaseivloss and reliefcasevloss pairs differ only by one letter in their names
        /// but are independent fields. Updating one does not change the other.
        /// </summary>
        private double dblreliefcaseivlossself;
        private double dblreliefcaseivlossspouse;
        private double dblreliefcasevlossself;
        private double dblreliefcasevlossspouse;
        private double dblrelintpdaqcompextself;
        private double dblrelintpdaqcompextspouse;
        private double dblrelintpdaqcompself;
        private double dblrelintpdaqcompspouse;
        private double dblrelintpdaqpshipself;
        private double dblrelintpdaqpshipspouse;
        private double dblrepaymenttaxusedself;
        private double dblrepaymenttaxusedspouse;
        private double dblrepaytaxreflossextself;
        private double dblrepaytaxreflossextspouse;
        private double dblrepaytaxreflossself;
        private double dblrepaytaxreflossspouse;
        /// <summary>
        /// The "rf" pairs from here to the offshore group are told apart only by the number at the
        /// end of their names. Each numbered variant is its own field, and the 60 and 80 offshore
        /// variants near the end of the class are likewise separate from these.
        /// </summary>
        private double dblrfflpgaintax23self;
        private double dblrfflpgaintax23spouse;
        private double dblrfflppayttax20self;
        private double dblrfflppayttax20spouse;
        private double dblrfflppayttax23self;
        private double dblrfflppayttax23spouse;
        private double dblrfoffshoregaintax23self;
        private double dblrfoffshoregaintax23spouse;
        private double dblrfoffshorepayttax20self;
        private double dblrfoffshorepayttax20spouse;
        private double dblrfoffshorepayttax23self;
        private double dblrfoffshorepayttax23spouse;
        /// <summary>
        /// The ringfencedirt pair here and the ringfencedirtsec256 pair near the end of the class
        /// hold different stored values. Setting one leaves the other at its previous value.
        /// </summary>
        private double dblringfencedirtself;
        private double dblringfencedirtspouse;
        private double dblringfenceeudirtself;
        private double dblringfenceeudirtspouse;
        private double dblringfenceincomeself;
        private double dblringfenceincomespouse;
        private double dblscomputationself;
        private double dblscomputationspouse;
        private double dblsigbuildingself;
        private double dblsigbuildingspouse;
        private double dblstallionfeeusedself;
        private double dblstallionfeeusedspouse;
        private double dbltaxableincomeself;
        private double dbltaxableincomespouse;
        private double dbltaxingtradeusedself;
        private double dbltaxingtradeusedspouse;
        private double dbltaxliabsect485self;
        private double dbltaxliabsect485spouse;
        private double dbltcomputationself;
        private double dbltcomputationspouse;
        private double dbltemplebaracccapallself;
        private double dbltemplebaracccapallspouse;
        private double dbltemplebarcapallself;
        private double dbltemplebarcapallspouse;
        private double dbltemplebardblrentself;
        private double dbltemplebardblrentspouse;
        private double dblterminallosssself;
        private double dblterminallossspouse;
        private double dblthirdlevelself;
        private double dblthirdlevelspouse;
        private double dblthresholdamtringfenceself;
        private double dblthresholdamtringfencespouse;
        private double dbltotalcapallusedself;
        private double dbltotalcapallusedspouse;
        private double dbltotalringfenceself;
        private double dbltotalringfencespouse;
        private double dbltownrenewacccapallself;
        private double dbltownrenewacccapallspouse;
        private double dbltownrenewcapallself;
        private double dbltownrenewcapallspouse;
        private double dbltradespecreliefself;
        private double dbltradespecreliefspouse;
        private double dbltradinglossfwdself;
        private double dbltradinglossfwdspouse;
        private double dblurbrenewacccapallself;
        private double dblurbrenewacccapallspouse;
        private double dblurbrenewcapallusedself;
        private double dblurbrenewcapallusedspouse;
        private double dblurbrenewdblrentallself;
        private double dblurbrenewdblrentallspouse;
        private double dblwdaconvalhomeusedself;
        private double dblwdaconvalhomeusedspouse;
        private double dblwdaholidaycampusedself;
        private double dblwdaholidaycampusedspouse;
        private double dblwdahospitalusedself;
        private double dblwdahospitalusedspouse;
        private double dblwdahotelusedself;
        private double dblwdahotelusedspouse;
        private double dblwdaindbuildingusedself;
        private double dblwdaindbuildingusedspouse;
        private double dblwdamentalcareusedself;
        private double dblwdamentalcareusedspouse;
        private double dblwdanursinghomeusedself;
        private double dblwdanursinghomeusedspouse;
        private double dblwdaresidunitusedself;
        private double dblwdaresidunitusedspouse;
        private double dblwdasportinjclinusedself;
        private double dblwdasportinjclinusedspouse;
        private double dblwoodlandfeeusedself;
        private double dblwoodlandfeeusedspouse;
        private double dblycomputationself;
        private double dblycomputationspouse;
        /// <summary>
        /// This is the only double field without a self/spouse split. A single combined figure
        /// lives here, starting at 0.0 like every other amount, and it is not derived from the
        /// paired taxableincome fields.
        /// </summary>
        private double dbljointtaxableinc;
        /// <summary>
        /// From here to the end of the field list the declarations no longer follow alphabetical
        /// order. Each amount is still declared as an adjacent self/spouse pair.
        /// </summary>
        private double dblexcessreliefself;
        private double dblexcessreliefspouse;
        private double dblbaspecialballself;
        private double dblbaspecialballspouse;
        private double dblwdaspecialpallself;
        private double dblwdaspecialpallspouse;
        private double dblringfencedirtsec256self;
        private double dblringfencedirtsec256spouse;
        private double dblempinvestrelself;
        private double dblempinvestrelspouse;
        private double dbls823aforeignstateself;
        private double dbls823aforeignstatespouse;
        private double dblsec272aviationservicesself;
        private double dblsec272aviationservicesspouse;
        private double dblsec372refurbishmentofpremisesself;
        private double dblsec372refurbishmentofpremisesspouse;
        private double dblbaaviationservicesself;
        private double dblbaaviationservicesspouse;
        private double dblsec284wearntearallowself;
        private double dblsec284wearntearallowspouse;
        private double dblsec288balancingallownchargesself;
        private double dblsec288balancingallownchargesspouse;
        private double dblsec382abresidentialaccommodationself;
        private double dblsec382abresidentialaccommodationspouse;
        private double dblsec372aadresidentialaccommodationself;
        private double dblsec372aadresidentialaccommodationspouse;
        private double dblchildcarefitnesscentreself;
        private double dblchildcarefitnesscentrespouse;
        /// <summary>
        /// Unlike the pairs ending in 23 declared earlier, these offshore pairs end in 60 and 80.
        /// All of these pairs are independent, and no code here copies a value from one numbered
        /// variant into another.
        /// </summary>
        private double dblrfoffshoregaintax60self;
        private double dblrfoffshoregaintax60spouse;
        private double dblrfoffshoregaintax80self;
        private double dblrfoffshoregaintax80spouse;


        /// <summary>
        /// Each property is an expression-bodied get/set over one field, with no rounding, clamping
        /// or validation. Setting sec272aviationservicesself to 1500.75 and then reading it returns
        /// 1500.75. Assigning -20 or double.NaN is accepted and read back unchanged, and after two
        /// assignments only the last value remains.
        /// </summary>
        public double sec272aviationservicesself { get => dblsec272aviationservicesself; set => dblsec272aviationservicesself = value; }
        public double sec272aviationservicesspouse { get => dblsec272aviationservicesspouse; set => dblsec272aviationservicesspouse = value; }
        public double sec372refurbishmentofpremisesself { get => dblsec372refurbishmentofpremisesself; set => dblsec372refurbishmentofpremisesself = value; }
        public double sec372refurbishmentofpremisesspouse { get => dblsec372refurbishmentofpremisesspouse; set => dblsec372refurbishmentofpremisesspouse = value; }
        /// <summary>
        /// The baaviationservices pair exposed here is separate from the sec272aviationservices
        /// pair above. Assigning through one property never changes the other.
        /// </summary>
        public double baaviationservicesself { get => dblbaaviationservicesself; set => dblbaaviationservicesself = value; }
        public double baaviationservicesspouse { get => dblbaaviationservicesspouse; set => dblbaaviationservicesspouse = value; }
        public double sec284wearntearallowself { get => dblsec284wearntearallowself; set => dblsec284wearntearallowself = value; }
        public double sec284wearntearallowspouse { get => dblsec284wearntearallowspouse; set => dblsec284wearntearallowspouse = value; }
        /// <summary>
        /// The sec288 properties are written with different spacing from their neighbours, but they
        /// behave identically: get returns the backing field and set overwrites it.
        /// </summary>
        public double sec288balancingallownchargesself { get =>dblsec288balancingallownchargesself; set => dblsec288balancingallownchargesself=value; }
        public double sec288balancingallownchargesspouse  { get =>dblsec288balancingallownchargesspouse; set => dblsec288balancingallownchargesspouse=value; }
        /// <summary>
        /// Reading ClientID returns intClientID directly. Because nothing in the class fills it in,
        /// a caller that never assigns ClientID reads 0.
        /// </summary>
        public int ClientID { get => intClientID; set => intClientID = value; }
        /// <summary>
        /// PTaxYearID follows the same pass-through rule as ClientID. Together the two identify
        /// which client and year the stored amounts belong to, but no code here uses them to look
        /// anything up.
        /// </summary>
        public int PTaxYearID { get => intPTaxYearID; set => intPTaxYearID = value; }

        /// <summary>
        /// The spouse half of the recalculatedincome pair is exposed here. Its value is independent
        /// of recalctaxableincomespouse further down, and each keeps its own number.
        /// </summary>
        public double recalculatedincomespouse { get => dblrecalculatedincomespouse; set => dblrecalculatedincomespouse = value; }

        public double taxableincome2anotapplyspouse { get => dbltaxableincome2anotapplyspouse; set => dbltaxableincome2anotapplyspouse = value; }

        public double adjustedincomespouse { get => dbladjustedincomespouse; set => dbladjustedincomespouse = value; }

        /// <summary>
        /// Through this property the stored aggregate figure can be overwritten freely. No setter
        /// recalculates it from the individual relief amounts, so if those change, this value stays
        /// as last assigned until a caller sets it again.
        /// </summary>
        public double aggspecifiedreliefspouse { get => dblaggspecifiedreliefspouse; set => dblaggspecifiedreliefspouse = value; }

        public double baconvalhomeusedspouse { get => dblbaconvalhomeusedspouse; set => dblbaconvalhomeusedspouse = value; }

        public double baholidaycampusedspouse { get => dblbaholidaycampusedspouse; set => dblbaholidaycampusedspouse = value; }

        public double bahospitalusedspouse { get => dblbahospitalusedspouse; set => dblbahospitalusedspouse = value; }

        public double bahotelusedspouse { get => dblbahotelusedspouse; set => dblbahotelusedspouse = value; }

        public double bamentalcareusedspouse { get => dblbamentalcareusedspouse; set => dblbamentalcareusedspouse = value; }

        public double banursinghomeusedspouse { get => dblbanursinghomeusedspouse; set => dblbanursinghomeusedspouse = value; }

        public double baresidunitusedspouse { get => dblbaresidunitusedspouse; set => dblbaresidunitusedspouse = value; }

        public double basportinjclinusedspouse { get => dblbasportinjclinusedspouse; set => dblbasportinjclinusedspouse = value; }

        /// <summary>
        /// The spouse value of the besrelief pair passes straight through here. Setting it has no
        /// effect on any other property.
        /// </summary>
        public double besreliefspouse { get => dblbesreliefspouse; set => dblbesreliefspouse = value; }

        public double carparkcapallspouse { get => dblcarparkcapallspouse; set => dblcarparkcapallspouse = value; }

        /// <summary>
        /// The spouse value carried forward under carryfwdexcessrel is distinct from
        /// excessreliefspouse in the last field group. Reading one property never returns the
        /// other's number.
        /// </summary>
        public double carryfwdexcessrelspouse { get => dblcarryfwdexcessrelspouse; set => dblcarryfwdexcessrelspouse = value; }

        public double carryfwdlossspouse { get => dblcarryfwdlossspouse; set => dblcarryfwdlossspouse = value; }

        public double casevcapallspouse { get => dblcasevcapallspouse; set => dblcasevcapallspouse = value; }

        public double casevlossspouse { get => dblcasevlossspouse; set => dblcasevlossspouse = value; }

        public double childcarespouse { get => dblchildcarespouse; set => dblchildcarespouse = value; }

        public double clawbackreliefspouse { get => dblclawbackreliefspouse; set => dblclawbackreliefspouse = value; }

        public double custhsecapallspouse { get => dblcusthsecapallspouse; set => dblcusthsecapallspouse = value; }

        public double custhsedblrentspouse { get => dblcusthsedblrentspouse; set => dblcusthsedblrentspouse = value; }

        public double donatapprovbodiesspouse { get => dbldonatapprovbodiesspouse; set => dbldonatapprovbodiesspouse = value; }

        public double donatsportspouse { get => dbldonatsportspouse; set => dbldonatsportspouse = value; }

        public double entareacapallspouse { get => dblentareacapallspouse; set => dblentareacapallspouse = value; }

        public double exbookusedspouse { get => dblexbookusedspouse; set => dblexbookusedspouse = value; }

        public double exincpatentusedspouse { get => dblexincpatentusedspouse; set => dblexincpatentusedspouse = value; }

        /// <summary>
        /// Here and in the next property, the sec143 and plain mining amounts for the spouse are
        /// exposed separately. A value of 500 set on one leaves the other at its prior value, 0 if
        /// never assigned.
        /// </summary>
        public double exminingusedsec143spouse { get => dblexminingusedsec143spouse; set => dblexminingusedsec143spouse = value; }

        public double exminingusedspouse { get => dblexminingusedspouse; set => dblexminingusedspouse = value; }

        public double exmusicalusedspouse { get => dblexmusicalusedspouse; set => dblexmusicalusedspouse = value; }

        public double expaintingusedspouse { get => dblexpaintingusedspouse; set => dblexpaintingusedspouse = value; }

        public double expatentusedspouse { get => dblexpatentusedspouse; set => dblexpatentusedspouse = value; }

        public double explayusedspouse { get => dblexplayusedspouse; set => dblexplayusedspouse = value; }

        public double exprofgreyhoundusedspouse { get => dblexprofgreyhoundusedspouse; set => dblexprofgreyhoundusedspouse = value; }

        public double exprofstallfeeusedspouse { get => dblexprofstallfeeusedspouse; set => dblexprofstallfeeusedspouse = value; }

        public double exprofwoodlandusedspouse { get => dblexprofwoodlandusedspouse; set => dblexprofwoodlandusedspouse = value; }

        public double exsculptureusedspouse { get => dblexsculptureusedspouse; set => dblexsculptureusedspouse = value; }

        public double greyhoundfeeusedspouse { get => dblgreyhoundfeeusedspouse; set => dblgreyhoundfeeusedspouse = value; }

        public double investfilmspouse { get => dblinvestfilmspouse; set => dblinvestfilmspouse = value; }

        public double lessorsreliefspouse { get => dbllessorsreliefspouse; set => dbllessorsreliefspouse = value; }

        /// <summary>
        /// Assigning maxreliefallowspouse only stores the number. No property here compares the
        /// spouse relief amounts with it, so a caller that sets a relief above this value gets no
        /// error.
        /// </summary>
        public double maxreliefallowspouse { get => dblmaxreliefallowspouse; set => dblmaxreliefallowspouse = value; }

        public double midshannonacccapallspouse { get => dblmidshannonacccapallspouse; set => dblmidshannonacccapallspouse = value; }

        public double midshannoncapallspouse { get => dblmidshannoncapallspouse; set => dblmidshannoncapallspouse = value; }
        /// <summary>
        /// Both halves of the othercasev, othertradespecrelief and othertradinglossfwd pairs are
        /// exposed here, self before spouse. Each pair of properties maps to its own two fields,
        /// one field per property.
        /// </summary>
        public double othercasevcapallself { get => dblothercasevcapallself; set => dblothercasevcapallself = value; }
        public double othercasevcapallspouse { get => dblothercasevcapallspouse; set => dblothercasevcapallspouse = value; }
        public double othercasevlossself { get => dblothercasevlossself; set => dblothercasevlossself = value; }
        public double othercasevlossspouse { get => dblothercasevlossspouse; set => dblothercasevlossspouse = value; }
        public double othertradespecreliefself { get => dblothertradespecreliefself; set => dblothertradespecreliefself = value; }
        public double othertradespecreliefspouse { get => dblothertradespecreliefspouse; set => dblothertradespecreliefspouse = value; }
        public double othertradinglossfwdself { get => dblothertradinglossfwdself; set => dblothertradinglossfwdself = value; }
        public double othertradinglossfwdspouse { get => dblothertradinglossfwdspouse; set => dblothertradinglossfwdspouse = value; }

        /// <summary>
        /// Two otherurban amounts for the spouse follow, one with "dblrent" in the name and one
        /// with "renewal". These are separate fields, so a figure entered for one does not appear
        /// in the other.
        /// </summary>
        public double otherurbandblrentspouse { get => dblotherurbandblrentspouse; set => dblotherurbandblrentspouse = value; }

        public double otherurbanrenewalspouse { get => dblotherurbanrenewalspouse; set => dblotherurbanrenewalspouse = value; }

        public double overshopcapallspouse { get => dblovershopcapallspouse; set => dblovershopcapallspouse = value; }

        public double parkridefaccapallspouse { get => dblparkridefaccapallspouse; set => dblparkridefaccapallspouse = value; }

        public double parkrideschcapallspouse { get => dblparkrideschcapallspouse; set => dblparkrideschcapallspouse = value; }

        /// <summary>
        /// The spouse values of the qual* groups follow in the same alphabetical order as their
        /// fields. Each property reads and writes only the single field whose name it repeats after
        /// the dbl prefix.
        /// </summary>
        public double qualareasacccapallspouse { get => dblqualareasacccapallspouse; set => dblqualareasacccapallspouse = value; }

        public double qualresacccapallspouse { get => dblqualresacccapallspouse; set => dblqualresacccapallspouse = value; }

        public double qualrescapallspouse { get => dblqualrescapallspouse; set => dblqualrescapallspouse = value; }

        public double qualresdblrentallspouse { get => dblqualresdblrentallspouse; set => dblqualresdblrentallspouse = value; }

        public double qualruralacccapallspouse { get => dblqualruralacccapallspouse; set => dblqualruralacccapallspouse = value; }

        public double qualruralcapallspouse { get => dblqualruralcapallspouse; set => dblqualruralcapallspouse = value; }

        /// <summary>
        /// recalctaxableincomespouse and recalculatedincomespouse, defined earlier, are not linked.
        /// Writing 10000 to one leaves the other reading whatever it held before.
        /// </summary>
        public double recalctaxableincomespouse { get => dblrecalctaxableincomespouse; set => dblrecalctaxableincomespouse = value; }

        /// <summary>
        /// The case IV and case V relief loss properties for the spouse use separate fields. Their
        /// names differ only in one letter, so a typo selects the wrong amount without any compile
        /// error, since both are doubles.
        /// </summary>
        public double reliefcaseivlossspouse { get => dblreliefcaseivlossspouse; set => dblreliefcaseivlossspouse = value; }

        public double reliefcasevlossspouse { get => dblreliefcasevlossspouse; set => dblreliefcasevlossspouse = value; }

        /// <summary>
        /// relintpdaqcompextspouse and relintpdaqcompspouse, the next property, sit side by side
        /// with nearly identical names. Each still has its own backing field, and an assignment
        /// through one never shows up when reading the other.
        /// </summary>
        public double relintpdaqcompextspouse { get => dblrelintpdaqcompextspouse; set => dblrelintpdaqcompextspouse = value; }

        public double relintpdaqcompspouse { get => dblrelintpdaqcompspouse; set => dblrelintpdaqcompspouse = value; }

    }
}
