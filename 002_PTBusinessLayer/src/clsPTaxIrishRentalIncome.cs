/*
 * Holds one set of rental-income figures, flags and text details for a client and a tax year as
 * plain read/write properties. Most values come in pairs, one name ending in self and the other in
 * spouse or _spouse. Each property reads and writes its own private field. Setters store exactly
 * what they are given, and getters return it, with no validation, rounding or calculation. No
 * property reads or changes another, so they can be set and read in any order, and a stored total
 * stays as last assigned even when the amounts it might summarise change. Because no field is
 * given an initial value, unassigned numbers read as 0 and unassigned text reads as null.
 */
namespace PT_BusinessLayer
{
    public partial class clsPTaxIrishRentalIncome
    {

        /// <summary>
        /// Backing store for ClientID. An instance that was never assigned a client reads as 0, and
        /// the setter accepts any int, including negatives, without checking it against anything.
        /// </summary>
        private int intClientID;
        public int ClientID
        {
            get { return intClientID; }
            set { intClientID = value; }
        }

        /// <summary>
        /// Kept separately from ClientID. Nothing in the class stops two instances from holding the
        /// same ClientID and PTaxYearID pair, or links an instance's other values to the year it
        /// carries.
        /// </summary>
        private int intPTaxYearID;
        public int PTaxYearID
        {
            get { return intPTaxYearID; }
            set { intPTaxYearID = value; }
        }

        /// <summary>
        /// Text flag with no fixed set of allowed values: any string, empty or null is stored
        /// unchanged. Code that compares it with == gets C#'s default ordinal, case-sensitive
        /// string equality, so "Y" and "y" count as different values.
        /// </summary>
        private string strclaimpropertyself;
        public string claimpropertyself
        {
            get { return strclaimpropertyself; }
            set { strclaimpropertyself = value; }
        }

        /// <summary>
        /// Spouse counterpart of claimpropertyself. The two fields are independent, so setting one
        /// leaves the other as it was, null if never assigned.
        /// </summary>
        private string strclaimpropertyspouse;
        public string claimpropertyspouse
        {
            get { return strclaimpropertyspouse; }
            set { strclaimpropertyspouse = value; }
        }

        /// <summary>
        /// A count held as a double, so a fractional value such as 2.5 is stored as given and is
        /// never rounded to a whole number. This value is separate from Residential_properties;
        /// updating one does not update the other.
        /// </summary>
        private double dblproperties;
        public double properties
        {
            get { return dblproperties; }
            set { dblproperties = value; }
        }

        private double dblpropertiesspouse;
        public double propertiesspouse
        {
            get { return dblpropertiesspouse; }
            set { dblpropertiesspouse = value; }
        }
        /// <summary>
        /// The A and B amounts for self are held in two fields, and the class has no property that
        /// combines them. With capitalselfA = 1000 and capitalselfB = 500, both are read back as
        /// 1000 and 500, and any 1500 total exists only if it is stored in some other property.
        /// </summary>
        private double dblcapitalselfA;
        public double capitalselfA
        {
            get { return dblcapitalselfA; }
            set { dblcapitalselfA = value; }
        }

        private double dblcapitalselfB;
        public double capitalselfB
        {
            get { return dblcapitalselfB; }
            set { dblcapitalselfB = value; }
        }

        /// <summary>
        /// Spouse A and B amounts, independent of the self pair above and of each other.
        /// </summary>
        private double dblcapitalspouseA;
        public double capitalspouseA
        {
            get { return dblcapitalspouseA; }
            set { dblcapitalspouseA = value; }
        }

        private double dblcapitalspouseB;
        public double capitalspouseB
        {
            get { return dblcapitalspouseB; }
            set { dblcapitalspouseB = value; }
        }

        /// <summary>
        /// Not derived from capitalselfA or capitalselfB: it holds only what was last assigned to
        /// capallthisyearself, and it stays 0 if only the A and B amounts are set.
        /// </summary>
        private double dblcapallthisyearself;
        public double capallthisyearself
        {
            get { return dblcapallthisyearself; }
            set { dblcapallthisyearself = value; }
        }

        private double dblcapallthisyearspouse;
        public double capallthisyearspouse
        {
            get { return dblcapallthisyearspouse; }
            set { dblcapallthisyearspouse = value; }
        }

        /// <summary>
        /// The no-restriction and restriction amounts for self are separate fields with no mutual
        /// exclusion, so both can be non-zero at once, and neither is reduced when the other is
        /// set.
        /// </summary>
        private double dblsectionnorestrictionself;
        public double sectionnorestrictionself
        {
            get { return dblsectionnorestrictionself; }
            set { dblsectionnorestrictionself = value; }
        }

        private double dblsectionnorestrictionspouse;
        public double sectionnorestrictionspouse
        {
            get { return dblsectionnorestrictionspouse; }
            set { dblsectionnorestrictionspouse = value; }
        }

        private double dblsectionrestrictionself;
        public double sectionrestrictionself
        {
            get { return dblsectionrestrictionself; }
            set { dblsectionrestrictionself = value; }
        }

        private double dblsectionrestrictionspouse;
        public double sectionrestrictionspouse
        {
            get { return dblsectionrestrictionspouse; }
            set { dblsectionrestrictionspouse = value; }
        }

        /// <summary>
        /// Free-text flag, separate from Residential_restenanciesactself further down. Setting this
        /// one leaves the Residential_ version unchanged.
        /// </summary>
        private string strrestenanciesactself;
        public string restenanciesactself
        {
            get { return strrestenanciesactself; }
            set { strrestenanciesactself = value; }
        }

        private string strrestenanciesactspouse;
        public string restenanciesactspouse
        {
            get { return strrestenanciesactspouse; }
            set { strrestenanciesactspouse = value; }
        }

        /// <summary>
        /// Expense amounts accept any double, including negatives, NaN and infinity. A negative
        /// repair figure is stored as negative and is not turned into a positive deduction.
        /// </summary>
        private double dblrepairsexpensesself;
        public double repairsexpensesself
        {
            get { return dblrepairsexpensesself; }
            set { dblrepairsexpensesself = value; }
        }

        private double dblrepairsexpensesspouse;
        public double repairsexpensesspouse
        {
            get { return dblrepairsexpensesspouse; }
            set { dblrepairsexpensesspouse = value; }
        }

        /// <summary>
        /// Gross rent for self. netrentself below is not recalculated from it: with rentself =
        /// 12000 and repairsexpensesself = 2000, netrentself still reads 0, or its last assigned
        /// value, until it is set explicitly.
        /// </summary>
        private double dblrentself;
        public double rentself
        {
            get { return dblrentself; }
            set { dblrentself = value; }
        }

        private double dblrentspouse;
        public double rentspouse
        {
            get { return dblrentspouse; }
            set { dblrentspouse = value; }
        }

        /// <summary>
        /// Stored net figure. Sums of these doubles carry the usual binary rounding (0.1 + 0.2
        /// gives 0.30000000000000004), so a value computed before assignment may need rounding for
        /// display or comparison.
        /// </summary>
        private double dblnetrentself;
        public double netrentself
        {
            get { return dblnetrentself; }
            set { dblnetrentself = value; }
        }

        private double dblnetrentspouse;
        public double netrentspouse
        {
            get { return dblnetrentspouse; }
            set { dblnetrentspouse = value; }
        }

        /// <summary>
        /// Held as a double, so part-acre values such as 12.75 are kept exactly as given. The
        /// spouse counterpart is the property noaceragespouse.
        /// </summary>
        private double dblnoacreage;
        public double noacreage
        {
            get { return dblnoacreage; }
            set { dblnoacreage = value; }
        }

        private double dblnoaceragespouse;
        public double noaceragespouse
        {
            get { return dblnoaceragespouse; }
            set { dblnoaceragespouse = value; }
        }

        /// <summary>
        /// Other expenses for self and spouse. They are not added into any net or total property in
        /// this class.
        /// </summary>
        private double dblotherexpensesself;
        public double otherexpensesself
        {
            get { return dblotherexpensesself; }
            set { dblotherexpensesself = value; }
        }

        private double dblotherexpensesspouse;
        public double otherexpensesspouse
        {
            get { return dblotherexpensesspouse; }
            set { dblotherexpensesspouse = value; }
        }

        /// <summary>
        /// Loss amounts are stored with whatever sign the caller uses; 500 and -500 are different
        /// values here, and neither is changed to the other.
        /// </summary>
        private double dbllossself;
        public double lossself
        {
            get { return dbllossself; }
            set { dbllossself = value; }
        }

        private double dbllossspouse;
        public double lossspouse
        {
            get { return dbllossspouse; }
            set { dbllossspouse = value; }
        }

        private string strrentaroomself;


        private string strrentaroomspouse;
        public string rentaroomspouse
        {
            get { return strrentaroomspouse; }
            set { strrentaroomspouse = value; }
        }

        /// <summary>
        /// Interest expenses, held apart from Residential_interestexpensesself. Code that reads
        /// only one of the two sees none of the amount stored in the other.
        /// </summary>
        private double dblinterestexpensesself;
        public double interestexpensesself
        {
            get { return dblinterestexpensesself; }
            set { dblinterestexpensesself = value; }
        }

        private double dblinterestexpensesspouse;
        public double interestexpensesspouse
        {
            get { return dblinterestexpensesspouse; }
            set { dblinterestexpensesspouse = value; }
        }

        /// <summary>
        /// Plain double amounts for self and spouse, with no bounds and no link to the farmland
        /// text flags near the end of the class.
        /// </summary>
        private double dblfarmretschemeself;
        public double farmretschemeself
        {
            get { return dblfarmretschemeself; }
            set { dblfarmretschemeself = value; }
        }

        private double dblfarmretschemespouse;
        public double farmretschemespouse
        {
            get { return dblfarmretschemespouse; }
            set { dblfarmretschemespouse = value; }
        }

        /// <summary>
        /// A numeric amount, independent of the text flag taxwithheldbytenant. An amount can be
        /// stored while that flag is null, and the reverse.
        /// </summary>
        private double dblamttaxwithheldself;
        public double amttaxwithheldself
        {
            get { return dblamttaxwithheldself; }
            set { dblamttaxwithheldself = value; }
        }

        private double dblamttaxwithheldspouse;
        public double amttaxwithheldspouse
        {
            get { return dblamttaxwithheldspouse; }
            set { dblamttaxwithheldspouse = value; }
        }

        /// <summary>
        /// Relief expenses for self and spouse, separate from the Residential_reliefexpensesself
        /// and Residential_reliefexpensesspouse pair.
        /// </summary>
        private double dblreliefexpensesself;
        public double reliefexpensesself
        {
            get { return dblreliefexpensesself; }
            set { dblreliefexpensesself = value; }
        }

        private double dblreliefexpensesspouse;
        public double reliefexpensesspouse
        {
            get { return dblreliefexpensesspouse; }
            set { dblreliefexpensesspouse = value; }
        }

        /// <summary>
        /// Kept as a string, so leading zeros and letters are preserved (a numeric type would turn
        /// "0012" into 12). The class applies no format or length check.
        /// </summary>
        private string strtenantppsnself;
        public string tenantppsnself
        {
            get { return strtenantppsnself; }
            set { strtenantppsnself = value; }
        }

        private string strtenantppsnspouse;
        public string tenantppsnspouse
        {
            get { return strtenantppsnspouse; }
            set { strtenantppsnspouse = value; }
        }

        /// <summary>
        /// Loss amounts for self and spouse. They are not netted against lossself or lossspouse;
        /// each of the four fields holds its own value.
        /// </summary>
        private double dbllossspecreliefself;
        public double lossspecreliefself
        {
            get { return dbllossspecreliefself; }
            set { dbllossspecreliefself = value; }
        }

        private double dbllossspecreliefspouse;
        public double lossspecreliefspouse
        {
            get { return dbllossspecreliefspouse; }
            set { dbllossspecreliefspouse = value; }
        }

        /// <summary>
        /// First of eight fields that split one kind of amount by restriction or no restriction, by
        /// other or plain, and by self or spouse. All eight are independent, and none is derived
        /// from the A or B variants declared later.
        /// </summary>
        private double dblnorestrictionotherspecreliefcapself;
        public double norestrictionotherspecreliefcapself
        {
            get { return dblnorestrictionotherspecreliefcapself; }
            set { dblnorestrictionotherspecreliefcapself = value; }
        }

        private double dblnorestrictionotherspecreliefcapspouse;
        public double norestrictionotherspecreliefcapspouse
        {
            get { return dblnorestrictionotherspecreliefcapspouse; }
            set { dblnorestrictionotherspecreliefcapspouse = value; }
        }

        /// <summary>
        /// Plain (not other) no-restriction amounts, stored apart from the other variants above.
        /// </summary>
        private double dblnorestrictionspecreliefcapself;
        public double norestrictionspecreliefcapself
        {
            get { return dblnorestrictionspecreliefcapself; }
            set { dblnorestrictionspecreliefcapself = value; }
        }

        private double dblnorestrictionspecreliefcapspouse;
        public double norestrictionspecreliefcapspouse
        {
            get { return dblnorestrictionspecreliefcapspouse; }
            set { dblnorestrictionspecreliefcapspouse = value; }
        }

        /// <summary>
        /// Restriction-side counterparts of the no-restriction fields. Storing an amount here does
        /// not zero the matching no-restriction field.
        /// </summary>
        private double dblrestrictionotherspecreliefcapself;
        public double restrictionotherspecreliefcapself
        {
            get { return dblrestrictionotherspecreliefcapself; }
            set { dblrestrictionotherspecreliefcapself = value; }
        }

        private double dblrestrictionotherspecreliefcapspouse;
        public double restrictionotherspecreliefcapspouse
        {
            get { return dblrestrictionotherspecreliefcapspouse; }
            set { dblrestrictionotherspecreliefcapspouse = value; }
        }

        private double dblrestrictionspecreliefcapself;
        public double restrictionspecreliefcapself
        {
            get { return dblrestrictionspecreliefcapself; }
            set { dblrestrictionspecreliefcapself = value; }
        }

        private double dblrestrictionspecreliefcapspouse;
        public double restrictionspecreliefcapspouse
        {
            get { return dblrestrictionspecreliefcapspouse; }
            set { dblrestrictionspecreliefcapspouse = value; }
        }

        /// <summary>
        /// The B variants, unrelated to the restriction and no-restriction fields above.
        /// otherspecreliefcapselfB and specreliefcapselfB are separate values, as are their spouse
        /// versions.
        /// </summary>
        private double dblotherspecreliefcapselfB;
        public double otherspecreliefcapselfB
        {
            get { return dblotherspecreliefcapselfB; }
            set { dblotherspecreliefcapselfB = value; }
        }

        private double dblotherspecreliefcapspouseB;
        public double otherspecreliefcapspouseB
        {
            get { return dblotherspecreliefcapspouseB; }
            set { dblotherspecreliefcapspouseB = value; }
        }

        private double dblspecreliefcapselfB;
        public double specreliefcapselfB
        {
            get { return dblspecreliefcapselfB; }
            set { dblspecreliefcapselfB = value; }
        }

        private double dblspecreliefcapspouseB;
        public double specreliefcapspouseB
        {
            get { return dblspecreliefcapspouseB; }
            set { dblspecreliefcapspouseB = value; }
        }

        /// <summary>
        /// The A variants mirror the B ones. With both an A and a B amount stored, the class holds
        /// two numbers and never their sum.
        /// </summary>
        private double dblotherspecreliefcapselfA;
        public double otherspecreliefcapselfA
        {
            get { return dblotherspecreliefcapselfA; }
            set { dblotherspecreliefcapselfA = value; }
        }

        private double dblotherspecreliefcapspouseA;
        public double otherspecreliefcapspouseA
        {
            get { return dblotherspecreliefcapspouseA; }
            set { dblotherspecreliefcapspouseA = value; }
        }

        private double dblspecreliefcapselfA;
        public double specreliefcapselfA
        {
            get { return dblspecreliefcapselfA; }
            set { dblspecreliefcapselfA = value; }
        }
        private double dblspecreliefcapspouseA;
        public double specreliefcapspouseA
        {
            get { return dblspecreliefcapspouseA; }
            set { dblspecreliefcapspouseA = value; }
        }

        /// <summary>
        /// livingCitySelf is one of several separate living-city stores, along with
        /// livingCitySpecReliefCap, livingcitycap and livingCitySelfAdditional. Setting any one of
        /// them leaves the others untouched.
        /// </summary>
        private double dbllivingCitySelf;
        public double livingCitySelf
        {
            get { return dbllivingCitySelf; }
            set { dbllivingCitySelf = value; }
        }

        private double dbllivingCitySpouse;
        public double livingCitySpouse
        {
            get { return dbllivingCitySpouse; }
            set { dbllivingCitySpouse = value; }
        }

        /// <summary>
        /// Has no self suffix. Its paired field is amountSpecReliefCap_spouse further down, and the
        /// two are not kept in step.
        /// </summary>
        private double dblamountSpecReliefCap;
        public double amountSpecReliefCap
        {
            get { return dblamountSpecReliefCap; }
            set { dblamountSpecReliefCap = value; }
        }

        private double dbllivingCitySpecReliefCap;
        public double livingCitySpecReliefCap
        {
            get { return dbllivingCitySpecReliefCap; }
            set { dbllivingCitySpecReliefCap = value; }
        }

        /// <summary>
        /// Address held as one free-text string with no structure, trimming or length limit. It is
        /// unrelated to premisesaddress and addressbuildingstruc, which hold their own text.
        /// </summary>
        private string strqualPremisesAddress;
        public string qualPremisesAddress
        {
            get { return strqualPremisesAddress; }
            set { strqualPremisesAddress = value; }
        }

        /// <summary>
        /// Free-text detail string, stored exactly as given, including line breaks or an empty
        /// string.
        /// </summary>
        private string straggQualExpendDetail;
        public string aggQualExpendDetail
        {
            get { return straggQualExpendDetail; }
            set { straggQualExpendDetail = value; }
        }

        /// <summary>
        /// Held as an int code rather than text, so an unassigned value reads as 0. The class
        /// defines no meaning or range for the numbers stored.
        /// </summary>
        private int intserviceDescription;
        public int serviceDescription
        {
            get { return intserviceDescription; }
            set { intserviceDescription = value; }
        }

        /// <summary>
        /// Market value amount, stored with no lower bound, so 0 and negative values are accepted.
        /// </summary>
        private double dblmarketValuePrior;
        public double marketValuePrior
        {
            get { return dblmarketValuePrior; }
            set { dblmarketValuePrior = value; }
        }

        /// <summary>
        /// Other amount paired with amountSpecReliefCap on the self side. Its spouse version is
        /// otherSpecReliefCap_spouse.
        /// </summary>
        private double dblotherSpecReliefCap;
        public double otherSpecReliefCap
        {
            get { return dblotherSpecReliefCap; }
            set { dblotherSpecReliefCap = value; }
        }

        /// <summary>
        /// This _spouse block repeats the amount, text and int code fields from amountSpecReliefCap
        /// to otherSpecReliefCap for the spouse. Each field is separate from its self counterpart.
        /// </summary>
        private double dblamountSpecReliefCap_spouse;
        public double amountSpecReliefCap_spouse
        {
            get { return dblamountSpecReliefCap_spouse; }
            set { dblamountSpecReliefCap_spouse = value; }
        }

        private double dbllivingCitySpecReliefCap_spouse;
        public double livingCitySpecReliefCap_spouse
        {
            get { return dbllivingCitySpecReliefCap_spouse; }
            set { dbllivingCitySpecReliefCap_spouse = value; }
        }

        private string strqualPremisesAddress_spouse;
        public string qualPremisesAddress_spouse
        {
            get { return strqualPremisesAddress_spouse; }
            set { strqualPremisesAddress_spouse = value; }
        }

        private string straggQualExpendDetail_spouse;
        public string aggQualExpendDetail_spouse
        {
            get { return straggQualExpendDetail_spouse; }
            set { straggQualExpendDetail_spouse = value; }
        }

        /// <summary>
        /// Spouse int code, which defaults to 0 independently of serviceDescription.
        /// </summary>
        private int intserviceDescription_spouse;
        public int serviceDescription_spouse
        {
            get { return intserviceDescription_spouse; }
            set { intserviceDescription_spouse = value; }
        }

        private double dblmarketValuePrior_spouse;
        public double marketValuePrior_spouse
        {
            get { return dblmarketValuePrior_spouse; }
            set { dblmarketValuePrior_spouse = value; }
        }

        private double dblotherSpecReliefCap_spouse;
        public double otherSpecReliefCap_spouse
        {
            get { return dblotherSpecReliefCap_spouse; }
            set { dblotherSpecReliefCap_spouse = value; }
        }

        /// <summary>
        /// Start of the Residential_ block. It repeats the rent, expense and property-count fields
        /// under new names, and every value here is separate from the unprefixed field with the
        /// same ending.
        /// </summary>
        private string strResidential_restenanciesactself;
        public string Residential_restenanciesactself
        {
            get { return strResidential_restenanciesactself; }
            set { strResidential_restenanciesactself = value; }
        }

        private string strResidential_restenanciesactspouse;
        public string Residential_restenanciesactspouse
        {
            get { return strResidential_restenanciesactspouse; }
            set { strResidential_restenanciesactspouse = value; }
        }

        /// <summary>
        /// Residential gross rent. It is not added into rentself or any total property.
        /// </summary>
        private double dblResidential_rentself;
        public double Residential_rentself
        {
            get { return dblResidential_rentself; }
            set { dblResidential_rentself = value; }
        }

        private double dblResidential_rentspouse;
        public double Residential_rentspouse
        {
            get { return dblResidential_rentspouse; }
            set { dblResidential_rentspouse = value; }
        }

        /// <summary>
        /// Stored value only, not computed from Residential_rentself minus the Residential_ expense
        /// fields.
        /// </summary>
        private double dblResidential_netrentself;
        public double Residential_netrentself
        {
            get { return dblResidential_netrentself; }
            set { dblResidential_netrentself = value; }
        }

        private double dblResidential_netrentspouse;
        public double Residential_netrentspouse
        {
            get { return dblResidential_netrentspouse; }
            set { dblResidential_netrentspouse = value; }
        }

        /// <summary>
        /// Residential repair amounts for self and spouse, accepting any double, as the unprefixed
        /// repair fields do.
        /// </summary>
        private double dblResidential_repairsexpensesself;
        public double Residential_repairsexpensesself
        {
            get { return dblResidential_repairsexpensesself; }
            set { dblResidential_repairsexpensesself = value; }
        }

        private double dblResidential_repairsexpensesspouse;
        public double Residential_repairsexpensesspouse
        {
            get { return dblResidential_repairsexpensesspouse; }
            set { dblResidential_repairsexpensesspouse = value; }
        }

        /// <summary>
        /// Residential interest amounts for self and spouse, with no link to interestexpensesself
        /// or interestexpensesspouse.
        /// </summary>
        private double dblResidential_interestexpensesself;
        public double Residential_interestexpensesself
        {
            get { return dblResidential_interestexpensesself; }
            set { dblResidential_interestexpensesself = value; }
        }

        private double dblResidential_interestexpensesspouse;
        public double Residential_interestexpensesspouse
        {
            get { return dblResidential_interestexpensesspouse; }
            set { dblResidential_interestexpensesspouse = value; }
        }

        /// <summary>
        /// Residential relief expenses for self and spouse, each an independent double.
        /// </summary>
        private double dblResidential_reliefexpensesself;
        public double Residential_reliefexpensesself
        {
            get { return dblResidential_reliefexpensesself; }
            set { dblResidential_reliefexpensesself = value; }
        }

        private double dblResidential_reliefexpensesspouse;
        public double Residential_reliefexpensesspouse
        {
            get { return dblResidential_reliefexpensesspouse; }
            set { dblResidential_reliefexpensesspouse = value; }
        }

        /// <summary>
        /// Residential other expenses for self and spouse, not summed anywhere in this class.
        /// </summary>
        private double dblResidential_otherexpensesself;
        public double Residential_otherexpensesself
        {
            get { return dblResidential_otherexpensesself; }
            set { dblResidential_otherexpensesself = value; }
        }

        private double dblResidential_otherexpensesspouse;
        public double Residential_otherexpensesspouse
        {
            get { return dblResidential_otherexpensesspouse; }
            set { dblResidential_otherexpensesspouse = value; }
        }

        /// <summary>
        /// Residential property count held as a double, so a value like 1.5 is kept unrounded,
        /// separately from properties.
        /// </summary>
        private double dblResidential_properties;
        public double Residential_properties
        {
            get { return dblResidential_properties; }
            set { dblResidential_properties = value; }
        }

        private double dblResidential_propertiesspouse;
        public double Residential_propertiesspouse
        {
            get { return dblResidential_propertiesspouse; }
            set { dblResidential_propertiesspouse = value; }
        }

        /// <summary>
        /// The facility amounts for self and spouse are independent of
        /// aviationservicefacilitiescapallow below. The similar names do not share storage.
        /// </summary>
        private double dblaviationservicesfacilityself;
        public double aviationservicesfacilityself
        {
            get { return dblaviationservicesfacilityself; }
            set { dblaviationservicesfacilityself = value; }
        }

        private double dblaviationservicesfacilityspouse;
        public double aviationservicesfacilityspouse
        {
            get { return dblaviationservicesfacilityspouse; }
            set { dblaviationservicesfacilityspouse = value; }
        }

        /// <summary>
        /// nettotalrentself is not the sum of netrentself and Residential_netrentself. With 8000
        /// and 4000 stored in those two, this field still reads whatever was last assigned to it.
        /// </summary>
        private double dblnettotalrentself;
        public double nettotalrentself
        {
            get { return dblnettotalrentself; }
            set { dblnettotalrentself = value; }
        }

        private double dblnettotalrentspouse;
        public double nettotalrentspouse
        {
            get { return dblnettotalrentspouse; }
            set { dblnettotalrentspouse = value; }
        }

        /// <summary>
        /// Single-sided amount whose spouse version is aviationservicefacilitiescapallow_spouse.
        /// The two are set separately.
        /// </summary>
        private double dblaviationservicefacilitiescapallow;
        public double aviationservicefacilitiescapallow
        {
            get { return dblaviationservicefacilitiescapallow; }
            set { dblaviationservicefacilitiescapallow = value; }
        }

        /// <summary>
        /// Aggregate amount stored as given, not built from the specreliefcap fields above.
        /// </summary>
        private double dblaggamountspeccapital;
        public double aggamountspeccapital
        {
            get { return dblaggamountspeccapital; }
            set { dblaggamountspeccapital = value; }
        }

        /// <summary>
        /// Address text for the self side. Its spouse version is addressbuildingstruc_spouse.
        /// </summary>
        private string straddressbuildingstruc;
        public string addressbuildingstruc
        {
            get { return straddressbuildingstruc; }
            set { straddressbuildingstruc = value; }
        }

        private double dblaviationservicefacilitiescapallow_spouse;
        public double aviationservicefacilitiescapallow_spouse
        {
            get { return dblaviationservicefacilitiescapallow_spouse; }
            set { dblaviationservicefacilitiescapallow_spouse = value; }
        }

        private double dblaggamountspeccapital_spouse;
        public double aggamountspeccapital_spouse
        {
            get { return dblaggamountspeccapital_spouse; }
            set { dblaggamountspeccapital_spouse = value; }
        }

        private string straddressbuildingstruc_spouse;
        public string addressbuildingstruc_spouse
        {
            get { return straddressbuildingstruc_spouse; }
            set { straddressbuildingstruc_spouse = value; }
        }

        /// <summary>
        /// A single cap amount with no self suffix. Its spouse version is livingcitycap_spouse, and
        /// neither limits any other stored value.
        /// </summary>
        private double dbllivingcitycap;
        public double livingcitycap
        {
            get { return dbllivingcitycap; }
            set { dbllivingcitycap = value; }
        }

        /// <summary>
        /// Another free-text address, separate from qualPremisesAddress. Both can hold different
        /// text at the same time.
        /// </summary>
        private string strpremisesaddress;
        public string premisesaddress
        {
            get { return strpremisesaddress; }
            set { strpremisesaddress = value; }
        }

        private string straggregatedetails;
        public string aggregatedetails
        {
            get { return straggregatedetails; }
            set { straggregatedetails = value; }
        }

        /// <summary>
        /// Reference and id numbers are kept as strings, so leading zeros, spaces and letters
        /// survive unchanged, and no format is checked.
        /// </summary>
        private string strlocalauthorityreferencenumber;
        public string localauthorityreferencenumber
        {
            get { return strlocalauthorityreferencenumber; }
            set { strlocalauthorityreferencenumber = value; }
        }

        private string struniqueidnumber;
        public string uniqueidnumber
        {
            get { return struniqueidnumber; }
            set { struniqueidnumber = value; }
        }

        /// <summary>
        /// Additional living-city amount, kept apart from livingCitySelf. Reading one gives no
        /// information about the other.
        /// </summary>
        private double dbllivingCitySelfAdditional;
        public double livingCitySelfAdditional
        {
            get { return dbllivingCitySelfAdditional; }
            set { dbllivingCitySelfAdditional = value; }
        }

        private double dbllivingCitySpouseAdditional;
        public double livingCitySpouseAdditional
        {
            get { return dbllivingCitySpouseAdditional; }
            set { dbllivingCitySpouseAdditional = value; }
        }

        /// <summary>
        /// Pre-letting expenses for self and spouse. They are not subtracted from any rent field in
        /// this class.
        /// </summary>
        private double dblpreletexpensesself;
        public double preletexpensesself
        {
            get { return dblpreletexpensesself; }
            set { dblpreletexpensesself = value; }
        }

        private double dblpreletexpensesspouse;
        public double preletexpensesspouse
        {
            get { return dblpreletexpensesspouse; }
            set { dblpreletexpensesspouse = value; }
        }

        /// <summary>
        /// This _spouse block mirrors the livingcitycap, premisesaddress, aggregatedetails,
        /// localauthorityreferencenumber and uniqueidnumber fields, each stored independently.
        /// </summary>
        private double dbllivingcitycap_spouse;
        public double livingcitycap_spouse
        {
            get { return dbllivingcitycap_spouse; }
            set { dbllivingcitycap_spouse = value; }
        }

        private string strpremisesaddress_spouse;
        public string premisesaddress_spouse
        {
            get { return strpremisesaddress_spouse; }
            set { strpremisesaddress_spouse = value; }
        }

        private string straggregatedetails_spouse;
        public string aggregatedetails_spouse
        {
            get { return straggregatedetails_spouse; }
            set { straggregatedetails_spouse = value; }
        }

        private string strlocalauthorityreferencenumber_spouse;
        public string localauthorityreferencenumber_spouse
        {
            get { return strlocalauthorityreferencenumber_spouse; }
            set { strlocalauthorityreferencenumber_spouse = value; }
        }

        private string struniqueidnumber_spouse;
        public string uniqueidnumber_spouse
        {
            get { return struniqueidnumber_spouse; }
            set { struniqueidnumber_spouse = value; }
        }

        /// <summary>
        /// Three separate stores share this base name: the ones ending in sf and sp, and an
        /// unsuffixed one declared after s97Confirmation. Setting one changes neither of the other
        /// two.
        /// </summary>
        private double dblpreviousyearsrelevantinterestclaimedsf;
        public double previousyearsrelevantinterestclaimedsf
        {
            get { return dblpreviousyearsrelevantinterestclaimedsf; }
            set { dblpreviousyearsrelevantinterestclaimedsf = value; }
        }

        private double dblpreviousyearsrelevantinterestclaimedsp;
        public double previousyearsrelevantinterestclaimedsp
        {
            get { return dblpreviousyearsrelevantinterestclaimedsp; }
            set { dblpreviousyearsrelevantinterestclaimedsp = value; }
        }

        /// <summary>
        /// Free-text confirmation flag with no fixed set of values. Ordinal, case-sensitive
        /// comparison applies as for the other flags.
        /// </summary>
        private string strs97Confirmation;
        public string s97Confirmation
        {
            get { return strs97Confirmation; }
            set { strs97Confirmation = value; }
        }
        private double dblpreviousyearsrelevantinterestclaimed;
        public double previousyearsrelevantinterestclaimed
        {
            get { return dblpreviousyearsrelevantinterestclaimed; }
            set { dblpreviousyearsrelevantinterestclaimed = value; }
        }

        /// <summary>
        /// Text flags. The spouse versions here end in spouse with no underscore:
        /// formcompbycollagentspouse and taxwithheldbytenantspouse.
        /// </summary>
        private string strformcompbycollagent;
        public string formcompbycollagent
        {
            get { return strformcompbycollagent; }
            set { strformcompbycollagent = value; }
        }

        private string strtaxwithheldbytenant;
        public string taxwithheldbytenant
        {
            get { return strtaxwithheldbytenant; }
            set { strtaxwithheldbytenant = value; }
        }

        private string strformcompbycollagentspouse;
        public string formcompbycollagentspouse
        {
            get { return strformcompbycollagentspouse; }
            set { strformcompbycollagentspouse = value; }
        }

        private string strtaxwithheldbytenantspouse;
        public string taxwithheldbytenantspouse
        {
            get { return strtaxwithheldbytenantspouse; }
            set { strtaxwithheldbytenantspouse = value; }
        }

        /// <summary>
        /// Single-sided amounts with no spouse counterpart. A deduction larger than the gross
        /// amount is accepted, and no net figure is derived from the two.
        /// </summary>
        private double dblgrosspaynlwt;
        public double grosspaynlwt
        {
            get { return dblgrosspaynlwt; }
            set { dblgrosspaynlwt = value; }
        }

        private double dbldeductionamountnlwt;
        public double deductionamountnlwt
        {
            get { return dbldeductionamountnlwt; }
            set { dbldeductionamountnlwt = value; }
        }

        /// <summary>
        /// Residential premises text is held in three numbered slots each for self and spouse. An
        /// unused slot reads as null, and there is no fourth slot for a fourth value.
        /// </summary>
        private string strresidentialPremisesSelf;
        public string residentialPremisesSelf
        {
            get { return strresidentialPremisesSelf; }
            set { strresidentialPremisesSelf = value; }
        }

        private string strresidentialPremisesSpouse;
        public string residentialPremisesSpouse
        {
            get { return strresidentialPremisesSpouse; }
            set { strresidentialPremisesSpouse = value; }
        }

        private string strresidentialPremisesSelf2;
        public string residentialPremisesSelf2
        {
            get { return strresidentialPremisesSelf2; }
            set { strresidentialPremisesSelf2 = value; }
        }

        private string strresidentialPremisesSpouse2;
        public string residentialPremisesSpouse2
        {
            get { return strresidentialPremisesSpouse2; }
            set { strresidentialPremisesSpouse2 = value; }
        }

        private string strresidentialPremisesSelf3;
        public string residentialPremisesSelf3
        {
            get { return strresidentialPremisesSelf3; }
            set { strresidentialPremisesSelf3 = value; }
        }

        private string strresidentialPremisesSpouse3;
        public string residentialPremisesSpouse3
        {
            get { return strresidentialPremisesSpouse3; }
            set { strresidentialPremisesSpouse3 = value; }
        }

        /// <summary>
        /// Property id kept as a string, so its exact characters, including leading zeros, are
        /// preserved.
        /// </summary>
        private string strlptPropertyIdSelf;
        public string lptPropertyIdSelf
        {
            get { return strlptPropertyIdSelf; }
            set { strlptPropertyIdSelf = value; }
        }

        private string strlptPropertyIdSpouse;
        public string lptPropertyIdSpouse
        {
            get { return strlptPropertyIdSpouse; }
            set { strlptPropertyIdSpouse = value; }
        }

        /// <summary>
        /// Yet another net figure, separate from netrentself, nettotalrentself and
        /// Residential_netrentself. Each of the four holds only its own assigned value.
        /// </summary>
        private double dblnetRentalIncomeSelf;
        public double netRentalIncomeSelf
        {
            get { return dblnetRentalIncomeSelf; }
            set { dblnetRentalIncomeSelf = value; }
        }

        private double dblnetRentalIncomeSpouse;
        public double netRentalIncomeSpouse
        {
            get { return dblnetRentalIncomeSpouse; }
            set { dblnetRentalIncomeSpouse = value; }
        }

        /// <summary>
        /// No range check: 50 and 0.5 are both stored as given, as are values above 100 or below 0.
        /// The class never multiplies any amount by this share.
        /// </summary>
        private double dblownershipPercentageSelf;
        public double ownershipPercentageSelf
        {
            get { return dblownershipPercentageSelf; }
            set { dblownershipPercentageSelf = value; }
        }

        private double dblownershipPercentageSpouse;
        public double ownershipPercentageSpouse
        {
            get { return dblownershipPercentageSpouse; }
            set { dblownershipPercentageSpouse = value; }
        }

        /// <summary>
        /// Available relief for self and spouse, stored without comparison to any cap.
        /// </summary>
        private double dblavailableReliefSelf;
        public double availableReliefSelf
        {
            get { return dblavailableReliefSelf; }
            set { dblavailableReliefSelf = value; }
        }

        private double dblavailableReliefSpouse;
        public double availableReliefSpouse
        {
            get { return dblavailableReliefSpouse; }
            set { dblavailableReliefSpouse = value; }
        }

        /// <summary>
        /// Not computed as the lesser of availableReliefSelf and a cap. With availableReliefSelf =
        /// 1000, cappedReliefSelf stays 0 until assigned, and a capped value larger than the
        /// available one is accepted.
        /// </summary>
        private double dblcappedReliefSelf;
        public double cappedReliefSelf
        {
            get { return dblcappedReliefSelf; }
            set { dblcappedReliefSelf = value; }
        }

        private double dblcappedReliefSpouse;
        public double cappedReliefSpouse
        {
            get { return dblcappedReliefSpouse; }
            set { dblcappedReliefSpouse = value; }
        }

        /// <summary>
        /// Farmland text flags for self and spouse. Like the other flags they accept any string,
        /// and they have no effect on any amount in the class.
        /// </summary>
        private string strfarmland7yearslessself;
        public string farmland7yearslessself
        {
            get { return strfarmland7yearslessself; }
            set { strfarmland7yearslessself = value; }
        }

        private string strfarmland7yearslessspouse;
        public string farmland7yearslessspouse
        {
            get { return strfarmland7yearslessspouse; }
            set { strfarmland7yearslessspouse = value; }
        }

        /// <summary>
        /// Survivor flags for self and spouse, each stored independently.
        /// </summary>
        private string strfarmlandsurvivorself;
        public string farmlandsurvivorself
        {
            get { return strfarmlandsurvivorself; }
            set { strfarmlandsurvivorself = value; }
        }

        private string strfarmlandsurvivorspouse;
        public string farmlandsurvivorspouse
        {
            get { return strfarmlandsurvivorspouse; }
            set { strfarmlandsurvivorspouse = value; }
        }

        /// <summary>
        /// The last pair of farmland flags, independent of the two pairs above. All three can hold
        /// values at once.
        /// </summary>
        private string strfarmlandinheritanceorgiftself;
        public string farmlandinheritanceorgiftself
        {
            get { return strfarmlandinheritanceorgiftself; }
            set { strfarmlandinheritanceorgiftself = value; }
        }

        private string strfarmlandinheritanceorgiftspouse;
        public string farmlandinheritanceorgiftspouse
        {
            get { return strfarmlandinheritanceorgiftspouse; }
            set { strfarmlandinheritanceorgiftspouse = value; }
        }
    }

}
