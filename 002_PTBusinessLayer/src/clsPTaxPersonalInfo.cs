/*
 * Holds a large set of personal tax details as fields with plain get/set properties. The details
 * cover the person and spouse, residence and domicile answers, several address and contact sets,
 * express-doubt and amendment details, concession dates, reason flags and aid amounts. Every
 * property only stores or returns its backing field, with no checks or conversions, so whatever a
 * caller sets is kept as it is, null included. InitDatabaseField resets most fields to empty
 * strings, 0 and DateTime.MinValue. An instance therefore starts either from language defaults,
 * where strings are null, or from that reset, where they are empty, and callers see different
 * string values depending on which one came first.
 */
using System;


namespace PT_BusinessLayer
{
    public partial class clsPTaxPersonalInfo
    {
        /// <summary>
        /// Backing fields for the properties below. Until InitDatabaseField runs, string fields are
        /// null and numeric fields are 0. After it runs, most strings are empty instead of null, so
        /// code that tests for null and code that tests for an empty string can behave differently
        /// on a new instance.
        /// </summary>
        private string strsurname;
        private string strfirstname;
        /// <summary>
        /// DateTime is a value type and can never be null. An unset date holds DateTime.MinValue,
        /// both by default and after InitDatabaseField, so any reader of a date field has to treat
        /// MinValue as no date.
        /// </summary>
        private DateTime dtdobself;
        private string strppsnself;
        private string stradditionalnotes;
        /// <summary>
        /// intstatus and intprevstatus are independent fields. Setting status does not copy the old
        /// value into prevstatus, so a caller that wants both kept current must set both.
        /// </summary>
        private int intstatus;
        private DateTime dtnewdate;
        private int intprevstatus;
        private int intassessment;
        private string strppsnspouse;
        private DateTime dtdobspouse;
        /// <summary>
        /// dtdateofdeath and dtdateofdeath1 are two separate stores, each behind its own property.
        /// Writing one leaves the other unchanged, and each reads as DateTime.MinValue when unset.
        /// </summary>
        private DateTime dtdateofdeath;
        private DateTime dtdateofdeath1;
        private string straremaintspouse;
        /// <summary>
        /// This int child count is separate from the double dblNochildren1 declared further down.
        /// No code links the two, so they can hold different values unless every caller sets both.
        /// </summary>
        private int intNochildren;
        private string strsurnamespouse;
        private string strfirstnamespouse;
        private string strhighearner;
        private string strmedcardself;
        private string strmedcardspouse;
        private string strprsiself;
        private string strprsispouse;
        private string strexempthealthcontrself;
        private string strexempthealthcontrspouse;
        private string strdirself;
        private string strdirspouse;
        private string strdomicileself;
        private string strdomicilespouse;
        private string strcitizenself;
        private string strcitizenspouse;
        private string strfarmerself;
        private string strfarmerspouse;
        private string strexpressdoubt;
        private string strdetails;
        private string strprsiexemptreasonself;
        private string strprsiexemptreasonspouse;
        private string strhealthexemptreasonself;
        private string strhealthexemptreasonspouse;
        private string strnatureoftrade;
        private string strbusaddress1;
        private string strbusaddress2;
        private string strbusaddress3;
        private string strbusaddress4;
        private string strresaddress1;
        private string strresaddress2;
        private string strresaddress3;
        private string strresaddress4;
        private string strpermincapself;
        private string strpermincapspouse;
        private string strtelephone;
        private string stragenttain;
        private string stragentref;
        private string strnonresident;
        private string strnonresidentspouse;
        private string streucitizen;
        private string streucitizenspouse;
        /// <summary>
        /// Amounts are held as double, so decimal fractions such as 0.10 are stored approximately
        /// and repeated sums can pick up small rounding errors. Any rounding for display or storage
        /// has to be done by the caller.
        /// </summary>
        private double dblincomeireland;
        private double dblincomeworld;
        private string strclaimmarriedtaxcredit;
        /// <summary>
        /// strAddr11 to strAddr14 are public and have no property, so callers read and write them
        /// directly. The matching strAddr21 to strAddr24 below are private and can only be reached
        /// through Addr21 to Addr24.
        /// </summary>
        public string strAddr11;
        public string strAddr12;
        public string strAddr13;
        public string strAddr14;
        private string strAddr21;
        private string strAddr22;
        private string strAddr23;
        private string strAddr24;
        /// <summary>
        /// Two parallel sets of city, county, post code and country fields, ending in 1 and 2. Each
        /// has its own property, and nothing keeps either set in step with the business,
        /// residential or Addr line fields.
        /// </summary>
        private string strCity1;
        private string strCounty1;
        private string strPostCode1;
        private string strCountry1;
        private string strCity2;
        private string strCounty2;
        private string strPostCode2;
        private string strCountry2;
        private string strPhone1;
        private string strPhone2;
        private string strMobile1;
        private string strMobile2;
        private string strFax;
        private string strEmail1;
        private string strEmail2;
        private string strWeb;
        private string strOther1;
        private string strOther2;
        /// <summary>
        /// Integer ID fields start at 0 and are put back to 0 by InitDatabaseField, so 0 is the
        /// value an unfilled instance carries.
        /// </summary>
        private int intClientintAddrID1;
        private int intClientintAddrID3;
        private int intClientID;
        private int intPTaxYearID;
        /// <summary>
        /// intTitleID and intSuffixID are public fields with no property. InitDatabaseField does
        /// not assign them, so they keep any earlier value across a reset.
        /// </summary>
        public int intTitleID;
        public int intSuffixID;
        private int intpreviousassessment;
        private string strwereassessspouse;
        private int intPersonalintAddrID1;
        private int intPersonalintAddrID2;
        /// <summary>
        /// The change markers are strings, not bool. The only value this code ever writes to them
        /// is the empty string used on reset; any other format is up to the callers.
        /// </summary>
        private string strIsAddressChanged;
        private string strIsResAddressChanged;
        private string strmanintervention;
        /// <summary>
        /// The non-resident country values for self and spouse are int, while the tax registration
        /// and address fields that follow are strings. All of them are set one by one.
        /// </summary>
        private int intnonrescountry;
        private int intnonrescountryspouse;
        private string strnonrestaxreg;
        private string strnonrestaxregspouse;
        private string strnonresidentaddr;
        private string strnonresidentaddrspouse;
        private string strpersonalrepresentative;
        /// <summary>
        /// This field is exposed through the property dateofProbate, whose name differs from the
        /// field's.
        /// </summary>
        private DateTime dtdategrantofprobate;
        private string strexpressdoubtbasis;
        /// <summary>
        /// The express-doubt tax amount is a double and is reset to 0. The basis, document list and
        /// guidelines next to it are free strings with no link to the amount.
        /// </summary>
        private double dblexpressdoubttaxamount;
        private string strexpressdoubtdocumentlist;
        private string strexpressdoubtguidelines;
        /// <summary>
        /// stramendselfassessment and stramendselfassessmentdetail are exposed as
        /// amendselfassessment and amendselfassessmentdetail. InitDatabaseField does not assign
        /// them, so after a reset they still hold whatever they held before.
        /// </summary>
        private string stramendselfassessment;
        private string stramendselfassessmentdetail;
        /// <summary>
        /// Stored as a string and never parsed here, so any text is accepted and kept as it is.
        /// </summary>
        private string strnumberoftransactionsec817hb;
        /// <summary>
        /// strordinaryresself and strordinaryresspouse are separate from strordinaryresidentself
        /// and strordinaryresidentspouse further down. Each pair has its own properties, and
        /// nothing keeps the two pairs consistent.
        /// </summary>
        private string strordinaryresself;
        private string strordinaryresspouse;
        private string strspousegender;
        private DateTime dtdateofmarriage;
        /// <summary>
        /// Residence and domicile answers are kept as separate resident, ordinary resident,
        /// non-ordinary resident, domiciled and non-domiciled strings for each person. Nothing here
        /// stops both members of an opposing pair from being filled at once.
        /// </summary>
        private string strresidentself;
        private string strresidentspouse;
        private string strordinaryresidentself;
        private string strordinaryresidentspouse;
        private string strnonordinaryresidentself;
        private string strnonordinaryresidentspouse;
        private string strdomiciledself;
        private string strdomiciledspouse;
        private string strnondomiciledself;
        private string strnondomiciledspouse;
        /// <summary>
        /// Public field that is also exposed through Nochildren1. Writing the field directly has
        /// the same effect as using the property.
        /// </summary>
        public double dblNochildren1;
        private string strforcemajeureconcessionself;
        private string strforcemajeureconcessionspouse;
        /// <summary>
        /// From and to dates for self and spouse are stored independently. No ordering is enforced
        /// between a from date and its to date, and an unset end reads as DateTime.MinValue.
        /// </summary>
        private DateTime dtfmcdatefromself;
        private DateTime dtfmcdatetoself;
        private DateTime dtfmcdatefromspouse;
        private DateTime dtfmcdatetospouse;
        /// <summary>
        /// The reason fields are public and also have matching properties. Because each property
        /// only passes the value through, writing the field or the property has the same effect.
        /// </summary>
        public string strreason_checktradeincome;
        public string strreason_checkpayenetincome;
        public string strreason_checkpaygrossincome;
        public string strreason_checkproprietarydirector;
        public string strreason_checkforeignbank;
        public string strreason_checkshareoptions;
        public string strreason_checkforeignincome;
        public string strreason_checkrentalincome;
        public string strreason_checknonpayeincome;
        public string strreason_checkother;
        /// <summary>
        /// The personal representative name and address are public fields with properties. They are
        /// separate from strpersonalrepresentative, which has its own property.
        /// </summary>
        public string strpersonalrepresentativename;
        public string strpersonalrepresentativeaddress;
        public string strreason_otherreason;
        public string strreason_checknoneabove;
        /// <summary>
        /// Like every property in this class, these four only store and return a value.
        /// InitDatabaseField does not assign their backing fields, so a reset leaves them as they
        /// were.
        /// </summary>
        public string MiddleName
        {
            get { return strMiddleName; }
            set { strMiddleName = value; }
        }
        public string Suffix
        {
            get { return strSuffix; }
            set { strSuffix = value; }
        }
        public string FormalSaluation
        {
            get { return strFormalSaluation; }
            set { strFormalSaluation = value; }
        }
        public string InformalSalutation
        {
            get { return strInformalSalutation; }
            set { strInformalSalutation = value; }

        }
        /// <summary>
        /// Both IDs return to 0 in InitDatabaseField, so after a reset the instance carries no
        /// client or year number until a caller sets them again.
        /// </summary>
        public int ClientID
        {
            get { return intClientID; }
            set { intClientID = value; }
        }
        public int PTaxYearID
        {
            get { return intPTaxYearID; }
            set { intPTaxYearID = value; }
        }
        /// <summary>
        /// Name properties accept any string, including null or empty, with no trimming or
        /// validation.
        /// </summary>
        public string surname
        {
            get { return strsurname; }
            set { strsurname = value; }
        }
        public string firstname
        {
            get { return strfirstname; }
            set { strfirstname = value; }
        }
        public string wereassessspouse
        {
            get { return strwereassessspouse; }
            set { strwereassessspouse = value; }
        }

        /// <summary>
        /// Returns DateTime.MinValue if the date was never set or if InitDatabaseField ran after it
        /// was set.
        /// </summary>
        public DateTime dobself
        {
            get { return dtdobself; }
            set { dtdobself = value; }
        }
        public string ppsnself
        {
            get { return strppsnself; }
            set { strppsnself = value; }
        }
        public string additionalnotes
        {
            get { return stradditionalnotes; }
            set { stradditionalnotes = value; }
        }
        /// <summary>
        /// Pass-through to intstatus. Setting it never changes prevstatus.
        /// </summary>
        public int status
        {
            get { return intstatus; }
            set { intstatus = value; }
        }
        public DateTime newdate
        {
            get { return dtnewdate; }
            set { dtnewdate = value; }
        }
        /// <summary>
        /// Holds only what a caller writes; it is never updated automatically when status changes.
        /// </summary>
        public int prevstatus
        {
            get { return intprevstatus; }
            set { intprevstatus = value; }
        }
        /// <summary>
        /// previousassessment and assessment are independent ints, and both return to 0 on reset.
        /// </summary>
        public int previousassessment
        {
            get { return intpreviousassessment; }
            set { intpreviousassessment = value; }
        }
        public int assessment
        {
            get { return intassessment; }
            set { intassessment = value; }
        }
        public string ppsnspouse
        {
            get { return strppsnspouse; }
            set { strppsnspouse = value; }
        }
        public DateTime dobspouse
        {
            get { return dtdobspouse; }
            set { dtdobspouse = value; }
        }
        public DateTime dateofdeath
        {
            get { return dtdateofdeath; }
            set { dtdateofdeath = value; }
        }
        /// <summary>
        /// Separate from dateofdeath; each must be set on its own.
        /// </summary>
        public DateTime dateofdeath1
        {
            get { return dtdateofdeath1; }
            set { dtdateofdeath1 = value; }
        }
        public string aremaintspouse
        {
            get { return straremaintspouse; }
            set { straremaintspouse = value; }
        }
        /// <summary>
        /// Separate from Nochildren1, which is a double; setting this one leaves that one
        /// unchanged.
        /// </summary>
        public int Nochildren
        {
            get { return intNochildren; }
            set { intNochildren = value; }
        }
        public string surnamespouse
        {
            get { return strsurnamespouse; }
            set { strsurnamespouse = value; }
        }
        public string firstnamespouse
        {
            get { return strfirstnamespouse; }
            set { strfirstnamespouse = value; }
        }
        public string highearner
        {
            get { return strhighearner; }
            set { strhighearner = value; }
        }
        /// <summary>
        /// Most flags come in self and spouse pairs of strings. Each half is set on its own, and
        /// nothing requires the spouse half to be empty when no spouse details are filled.
        /// </summary>
        public string medcardself
        {
            get { return strmedcardself; }
            set { strmedcardself = value; }
        }
        public string medcardspouse
        {
            get { return strmedcardspouse; }
            set { strmedcardspouse = value; }
        }
        public string prsiself
        {
            get { return strprsiself; }
            set { strprsiself = value; }
        }
        public string prsispouse
        {
            get { return strprsispouse; }
            set { strprsispouse = value; }
        }
        public string exempthealthcontrself
        {
            get { return strexempthealthcontrself; }
            set { strexempthealthcontrself = value; }
        }
        public string exempthealthcontrspouse
        {
            get { return strexempthealthcontrspouse; }
            set { strexempthealthcontrspouse = value; }
        }
        public string dirself
        {
            get { return strdirself; }
            set { strdirself = value; }
        }
        public string dirspouse
        {
            get { return strdirspouse; }
            set { strdirspouse = value; }
        }
        public string domicileself
        {
            get { return strdomicileself; }
            set { strdomicileself = value; }
        }
        public string domicilespouse
        {
            get { return strdomicilespouse; }
            set { strdomicilespouse = value; }
        }
        public string citizenself
        {
            get { return strcitizenself; }
            set { strcitizenself = value; }
        }
        public string citizenspouse
        {
            get { return strcitizenspouse; }
            set { strcitizenspouse = value; }
        }
        public string farmerself
        {
            get { return strfarmerself; }
            set { strfarmerself = value; }
        }
        public string farmerspouse
        {
            get { return strfarmerspouse; }
            set { strfarmerspouse = value; }
        }
        public string expressdoubt
        {
            get { return strexpressdoubt; }
            set { strexpressdoubt = value; }
        }
        public string details
        {
            get { return strdetails; }
            set { strdetails = value; }
        }
        public string prsiexemptreasonself
        {
            get { return strprsiexemptreasonself; }
            set { strprsiexemptreasonself = value; }
        }
        public string prsiexemptreasonspouse
        {
            get { return strprsiexemptreasonspouse; }
            set { strprsiexemptreasonspouse = value; }
        }
        public string healthexemptreasonself
        {
            get { return strhealthexemptreasonself; }
            set { strhealthexemptreasonself = value; }
        }
        public string healthexemptreasonspouse
        {
            get { return strhealthexemptreasonspouse; }
            set { strhealthexemptreasonspouse = value; }
        }
        public string natureoftrade
        {
            get { return strnatureoftrade; }
            set { strnatureoftrade = value; }
        }
        /// <summary>
        /// The four business address lines and the four residential lines below are stored apart
        /// from the Addr1x, Addr2x and City/County sets. Setting one group never updates another.
        /// </summary>
        public string busaddress1
        {
            get { return strbusaddress1; }
            set { strbusaddress1 = value; }
        }
        public string busaddress2 
        {
            get { return strbusaddress2; }
            set { strbusaddress2 = value; }
        }
        public string busaddress3
        {
            get { return strbusaddress3; }
            set { strbusaddress3 = value; }
        }
        public string busaddress4
        {
            get { return strbusaddress4; }
            set { strbusaddress4 = value; }
        }
        public string resaddress1
        {
            get { return strresaddress1; }
            set { strresaddress1 = value; }
        }
        public string resaddress2
        {
            get { return strresaddress2; }
            set { strresaddress2 = value; }
        }
        public string resaddress3
        {
            get { return strresaddress3; }
            set { strresaddress3 = value; }
        }
        public string resaddress4
        {
            get { return strresaddress4; }
            set { strresaddress4 = value; }
        }
        public string permincapself
        { 
            get{return strpermincapself;} 
            set { strpermincapself = value; }
        }
        public string permincapspouse
        {
            get { return strpermincapspouse; }
            set { strpermincapspouse = value; }
        }
        public string telephone
        {
            get { return strtelephone; }
            set { strtelephone = value; }
        }
        /// <summary>
        /// The agent values are plain strings with no format check.
        /// </summary>
        public string agenttain
        {
            get { return stragenttain; }
            set { stragenttain = value; }
        }
        public string agentref
        {
            get { return stragentref; }
            set { stragentref = value; }
        }
        public string nonresident
        {
            get { return strnonresident; }
            set { strnonresident = value; }
        }
        public string nonresidentspouse
        {
            get { return strnonresidentspouse; }
            set { strnonresidentspouse = value; }
        }
        public string eucitizen
        {
            get { return streucitizen; }
            set { streucitizen = value; }
        }
        public string eucitizenspouse
        {
            get { return streucitizenspouse; }
            set { streucitizenspouse = value; }
        }
        /// <summary>
        /// Set as is, so a negative value or NaN would be stored without complaint. The Ireland and
        /// world figures are independent, and neither is derived from the other.
        /// </summary>
        public double incomeireland
        {
            get { return dblincomeireland; }
            set { dblincomeireland = value; }
        }
        public double incomeworld
        {
            get { return dblincomeworld; }
            set { dblincomeworld = value; }
        }
        public string claimmarriedtaxcredit
        {
            get { return strclaimmarriedtaxcredit; }
            set { strclaimmarriedtaxcredit = value; }
        }
        /// <summary>
        /// The only way to reach the private strAddr21 to strAddr24 fields. The strAddr1x lines are
        /// reached as public fields instead.
        /// </summary>
        public string Addr21
        {
            get { return strAddr21; }
            set { strAddr21 = value; }
        }
        public string Addr22
        {
            get { return strAddr22; }
            set { strAddr22 = value; }
        }
        public string Addr23
        {
            get { return strAddr23; }
            set { strAddr23 = value; }
        }
        public string Addr24
        {
            get { return strAddr24; }
            set { strAddr24 = value; }
        }
        /// <summary>
        /// City1 to Country1 and City2 to Country2 form two parallel address tails, each stored and
        /// reset to an empty string independently.
        /// </summary>
        public string City1
        {
            get { return strCity1; }
            set { strCity1 = value; }
        }
        public string County1
        {
            get { return strCounty1; }
            set { strCounty1 = value; }
        }
        public string PostCode1
        {
            get { return strPostCode1; }
            set { strPostCode1 = value; }
        }
        public string Country1
        {
            get { return strCountry1; }
            set { strCountry1 = value; }
        }
        public string City2
        {
            get { return strCity2; }
            set { strCity2 = value; }
        }
        public string County2
        {
            get { return strCounty2; }
            set { strCounty2 = value; }
        }
        public string PostCode2
        {
            get { return strPostCode2; }
            set { strPostCode2 = value; }
        }
        public string Country2
        {
            get { return strCountry2; }
            set { strCountry2 = value; }
        }
        /// <summary>
        /// Contact values are free strings. Phone, mobile, email and web are not checked for
        /// format, and the 1 and 2 variants are independent.
        /// </summary>
        public string Phone1
        {
            get { return strPhone1; }
            set { strPhone1 = value; }
        }
        public string Phone2
        {
            get { return strPhone2; }
            set { strPhone2 = value; }
        }
        public string Mobile1
        {
            get { return strMobile1; }
            set { strMobile1 = value; }
        }
        public string Mobile2
        {
            get { return strMobile2; }
            set { strMobile2 = value; }
        }
        public string Fax
        {
            get { return strFax; }
            set { strFax = value; }
        }
        public string Email1
        {
            get { return strEmail1; }
            set { strEmail1 = value; }
        }
        public string Email2
        {
            get { return strEmail2; }
            set { strEmail2 = value; }
        }
        public string Web
        {
            get { return strWeb; }
            set { strWeb = value; }
        }
        public string Other1
        {
            get { return strOther1; }
            set { strOther1 = value; }
        }
        public string Other2
        {
            get { return strOther2; }
            set { strOther2 = value; }
        }
        /// <summary>
        /// Exposes the client address ID fields. InitDatabaseField resets these two through the
        /// properties rather than the fields, which has the same effect because the setters only
        /// assign.
        /// </summary>
        public int ClientintAddrID1
        {
            get { return intClientintAddrID1; }
            set { intClientintAddrID1 = value; }
        }
        public int ClientintAddrID3
        {
            get { return intClientintAddrID3; }
            set { intClientintAddrID3 = value; }
        }
        /// <summary>
        /// Personal address IDs are separate from the client address IDs above, and both pairs
        /// reset to 0.
        /// </summary>
        public int PersonalintAddrID1
        {
            get { return intPersonalintAddrID1; }
            set { intPersonalintAddrID1 = value; }
        }
        public int PersonalintAddrID2
        {
            get { return intPersonalintAddrID2; }
            set { intPersonalintAddrID2 = value; }
        }
        /// <summary>
        /// These stay as the caller sets them; changing an address field never updates these
        /// markers.
        /// </summary>
        public string IsAddressChanged
        {
            get { return strIsAddressChanged; }
            set { strIsAddressChanged = value; }
        }
        public string IsResAddressChanged
        {
            get { return strIsResAddressChanged; }
            set { strIsResAddressChanged = value; }
        }
        public string manintervention
        {
            get { return strmanintervention; }
            set { strmanintervention = value; }
        }
        /// <summary>
        /// Int country values for self and spouse, reset to 0.
        /// </summary>
        public int nonrescountry
        {
            get { return intnonrescountry; }
            set { intnonrescountry = value; }
        }
        public int nonrescountryspouse
        {
            get { return intnonrescountryspouse; }
            set { intnonrescountryspouse = value; }
        }
        public string nonresidentaddr
        {
            get { return strnonresidentaddr; }
            set { strnonresidentaddr = value; }
        }
        public string nonresidentaddrspouse
        {
            get { return strnonresidentaddrspouse; }
            set { strnonresidentaddrspouse = value; }
        }

        public string nonrestaxreg
        {
            get { return strnonrestaxreg; }
            set { strnonrestaxreg = value; }
        }
        public string nonrestaxregspouse
        {
            get { return strnonrestaxregspouse; }
            set { strnonrestaxregspouse = value; }
        }
        /// <summary>
        /// Reads and writes dtdategrantofprobate; it returns DateTime.MinValue when unset.
        /// </summary>
        public DateTime dateofProbate
        {
            get { return dtdategrantofprobate; }
            set { dtdategrantofprobate = value; }
        }
        public string personalrepresentative
        {
            get { return strpersonalrepresentative; }
            set { strpersonalrepresentative = value; }
        }
        public string expressdoubtbasis
        {
            get { return strexpressdoubtbasis; }
            set { strexpressdoubtbasis = value; }
        }
        /// <summary>
        /// Double amount reset to 0; the same floating-point rounding applies as for the income
        /// figures.
        /// </summary>
        public double expressdoubttaxamount
        {
            get { return dblexpressdoubttaxamount; }
            set { dblexpressdoubttaxamount = value; }
        }
        public string expressdoubtdocumentlist
        {
            get { return strexpressdoubtdocumentlist; }
            set { strexpressdoubtdocumentlist = value; }
        }
        public string expressdoubtguidelines
        {
            get { return strexpressdoubtguidelines; }
            set { strexpressdoubtguidelines = value; }
        }
        /// <summary>
        /// amendselfassessment and amendselfassessmentdetail are not touched by InitDatabaseField,
        /// so values set before a reset remain afterwards.
        /// </summary>
        public string amendselfassessment
        {
            get { return stramendselfassessment; }
            set { stramendselfassessment = value; }
        }
        public string amendselfassessmentdetail
        {
            get { return stramendselfassessmentdetail; }
            set { stramendselfassessmentdetail = value; }
            }
        public string numberoftransactionsec817hb
        {
            get { return strnumberoftransactionsec817hb; }
            set { strnumberoftransactionsec817hb = value; }
        }

        /// <summary>
        /// This pair is separate from ordinaryresidentself and ordinaryresidentspouse below.
        /// </summary>
        public string ordinaryresself
        {
            get { return strordinaryresself; }
            set { strordinaryresself = value; }
        }
        public string ordinaryresspouse
        {
            get { return strordinaryresspouse; }
            set { strordinaryresspouse = value; }
        }

        public DateTime dateofmarriage
        {
            get { return dtdateofmarriage; }
            set { dtdateofmarriage = value; }
        }
        public string spousegender
        {
            get { return strspousegender; }
            set { strspousegender = value; }
        }
        /// <summary>
        /// Resident, ordinary resident and non-ordinary resident values are each stored on their
        /// own for self and spouse. Setting one does not clear another.
        /// </summary>
        public string residentself
        {
            get { return strresidentself; }
            set { strresidentself = value; }
        }
        public string residentspouse
        {
            get { return strresidentspouse; }
            set { strresidentspouse = value; }
        }
        public string ordinaryresidentself
        {
            get { return strordinaryresidentself; }
            set { strordinaryresidentself = value; }
        }
        public string ordinaryresidentspouse
        {
            get { return strordinaryresidentspouse; }
            set { strordinaryresidentspouse = value; }
        }
        public string nonordinaryresidentself
        {
            get { return strnonordinaryresidentself; }
            set { strnonordinaryresidentself = value; }
        }
        public string nonordinaryresidentspouse
        {
            get { return strnonordinaryresidentspouse; }
            set { strnonordinaryresidentspouse = value; }
        }
        /// <summary>
        /// Domiciled and non-domiciled values are independent, as are the earlier domicileself and
        /// domicilespouse properties.
        /// </summary>
        public string domiciledself
        {
            get { return strdomiciledself; }
            set { strdomiciledself = value; }
        }
        public string domiciledspouse
        {
            get { return strdomiciledspouse; }
            set { strdomiciledspouse = value; }
        }
        public string nondomiciledself
        {
            get { return strnondomiciledself; }
            set { strnondomiciledself = value; }
        }
        public string nondomiciledspouse
        {
            get { return strnondomiciledspouse; }
            set { strnondomiciledspouse = value; }
        }
        /// <summary>
        /// Returns the public dblNochildren1 field, which callers may also write directly. It is
        /// separate from Nochildren.
        /// </summary>
        public double Nochildren1
        {
            get { return dblNochildren1; }
            set { dblNochildren1 = value; }
        }
        /// <summary>
        /// The concession values for self and spouse are strings, set separately from the date
        /// ranges that follow.
        /// </summary>
        public string forcemajeureconcessionself
        {
            get { return strforcemajeureconcessionself; }
            set { strforcemajeureconcessionself = value; }
        }
        public string forcemajeureconcessionspouse
        {
            get { return strforcemajeureconcessionspouse; }
            set { strforcemajeureconcessionspouse = value; }
        }
        /// <summary>
        /// The four concession dates are independent DateTime values. They are unset at
        /// DateTime.MinValue, and no range check ties each from date to its to date.
        /// </summary>
        public DateTime fmcdatefromself
        {
            get { return dtfmcdatefromself; }
            set { dtfmcdatefromself = value; }
        }
        public DateTime fmcdatetoself
        {
            get { return dtfmcdatetoself; }
            set { dtfmcdatetoself = value; }
        }
        public DateTime fmcdatefromspouse
        {
            get { return dtfmcdatefromspouse; }
            set { dtfmcdatefromspouse = value; }
        }
        public DateTime fmcdatetospouse
        {
            get { return dtfmcdatetospouse; }
            set { dtfmcdatetospouse = value; }
        }
        /// <summary>
        /// Each reason property mirrors a public field of the same name with the str prefix. Reset
        /// leaves them all as empty strings, and nothing makes the "none above" value exclusive of
        /// the others.
        /// </summary>
        public string reason_checktradeincome
        {
            get { return strreason_checktradeincome; }
            set { strreason_checktradeincome = value; }
        }
        public string reason_checkpayenetincome
        {
            get { return strreason_checkpayenetincome; }
            set { strreason_checkpayenetincome = value; }
        }
        public string reason_checkpaygrossincome
        {
            get { return strreason_checkpaygrossincome; }
            set { strreason_checkpaygrossincome = value; }
        }
        public string reason_checkproprietarydirector
        {
            get { return strreason_checkproprietarydirector; }
            set { strreason_checkproprietarydirector = value; }
        }
        public string reason_checkforeignbank
        {
            get { return strreason_checkforeignbank; }
            set { strreason_checkforeignbank = value; }
        }
        public string reason_checkshareoptions
        {
            get { return strreason_checkshareoptions; }
            set { strreason_checkshareoptions = value; }
        }
        public string reason_checkforeignincome
        {
            get { return strreason_checkforeignincome; }
            set { strreason_checkforeignincome = value; }
        }
        public string reason_checkrentalincome
        {
            get { return strreason_checkrentalincome; }
            set { strreason_checkrentalincome = value; }
        }
        public string reason_checknonpayeincome
        {
            get { return strreason_checknonpayeincome; }
            set { strreason_checknonpayeincome = value; }
        }
        public string reason_checkother
        {
            get { return strreason_checkother; }
            set { strreason_checkother = value; }
        }
        /// <summary>
        /// Separate from personalrepresentative, which reads a different field.
        /// </summary>
        public string personalrepresentativename
        {
            get { return strpersonalrepresentativename; }
            set { strpersonalrepresentativename = value; }
        }
        public string personalrepresentativeaddress
        {
            get { return strpersonalrepresentativeaddress; }
            set { strpersonalrepresentativeaddress = value; }
        }
        
        public string reason_otherreason
        {
            get { return strreason_otherreason; }
            set { strreason_otherreason = value; }
        }
        public string reason_checknoneabove
        {
            get { return strreason_checknoneabove; }
            set { strreason_checknoneabove = value; }
        }
        
        /// <summary>
        /// Public field that is also exposed by dmaCheckbox, so both paths reach the same value.
        /// </summary>
        public string strdmaCheckbox;
        private double dbldmaPreviousYearAid;
        private double dbldmaGrossGrant;
        /// <summary>
        /// The two aid amounts sit behind private fields, are reset to 0 and are held as double.
        /// </summary>
        public double dmaPreviousYearAid
        {
            get { return dbldmaPreviousYearAid; }
            set { dbldmaPreviousYearAid = value; }
        }

        public double dmaGrossGrant
        {
            get { return dbldmaGrossGrant; }
            set { dbldmaGrossGrant = value; }
        }
        public string dmaCheckbox
        {
            get { return strdmaCheckbox; }
            set { strdmaCheckbox = value; }
        }
        /// <summary>
        /// Public fields with no properties. Callers use them directly, and InitDatabaseField
        /// resets the checkbox string to empty and each amount to 0.
        /// </summary>
        public string aicrCheckbox;
        public double aicrSection372AAC;
        public double aicrSection372AAD;
        public double aicrSection286N;
        public double aicrSection216F;
        public double aicrSection667C;
        /// <summary>
        /// Further public double amounts, reset to 0 and set independently of the section amounts
        /// above.
        /// </summary>
        public double genDeMinAid;
        public double agriDeMinAid;
        public double fishAndAquaAid;
        public double genEconomicInterestAid;
        /// <summary>
        /// Puts the instance back to a blank state so it can be refilled: strings become empty
        /// rather than null, numbers become 0 and dates become DateTime.MinValue. Each assignment
        /// stands alone, so their order does not matter. A newly added field keeps its old value
        /// across resets unless a line for it is added here.
        /// </summary>
        public void InitDatabaseField()
        {
            intClientID = 0;
            intPTaxYearID = 0;
            strsurname = "";
            strfirstname = "";
            // Convert.ToDateTime(null) returns DateTime.MinValue, the same value a DateTime field
            // has by default, so this marks the date as unset.
            dtdobself = Convert.ToDateTime(null);
            strppsnself = "";
            stradditionalnotes = "";
            intstatus = 0;
            dtnewdate = Convert.ToDateTime(null);
            intprevstatus = 0;
            intassessment = 0;
            strppsnspouse = "";
            dtdobspouse = Convert.ToDateTime(null);
            dtdateofdeath = Convert.ToDateTime(null);
            dtdateofdeath1 = Convert.ToDateTime(null);
            straremaintspouse = "";
            intNochildren = 0;
            strsurnamespouse = "";
            strfirstnamespouse = "";
            strhighearner = "";
            strmedcardself = "";
            strmedcardspouse = "";
            strprsiself = "";
            strprsispouse = "";
            strexempthealthcontrself = "";
            strexempthealthcontrspouse = "";
            strdirself = "";
            strdirspouse = "";
            strdomicileself = "";
            strdomicilespouse = "";
            strcitizenself = "";
            strcitizenspouse = "";
            strfarmerself = "";
            strfarmerspouse = "";
            strexpressdoubt = "";
            strdetails = "";
            strprsiexemptreasonself = "";
            strprsiexemptreasonspouse = "";
            strhealthexemptreasonself = "";
            strhealthexemptreasonspouse = "";
            strnatureoftrade = "";
            strbusaddress1 = "";
            strbusaddress2 = "";
            strbusaddress3 = "";
            strbusaddress4 = "";
            strresaddress1 = "";
            strresaddress2 = "";
            strresaddress3 = "";
            strresaddress4 = "";
            strpermincapself = "";
            strpermincapspouse = "";
            strtelephone = "";
            stragenttain = "";
            stragentref = "";
            strnonresident = "";
            strnonresidentspouse = "";
            streucitizen = "";
            streucitizenspouse = "";
            dblincomeireland = 0;
            dblincomeworld = 0;
            strclaimmarriedtaxcredit = "";
            // The public strAddr1x fields are cleared here along with the private Addr2x fields,
            // so after a reset both line sets read as empty strings.
            strAddr11 = "";
            strAddr12 = "";
            strAddr13 = "";
            strAddr14 = "";
            strAddr21 = "";
            strAddr22 = "";
            strAddr23 = "";
            strAddr24 = "";
            strCity1 = "";
            strCounty1 = "";
            strPostCode1 = "";
            strCountry1 = "";
            strCity2 = "";
            strCounty2 = "";
            strPostCode2 = "";
            strCountry2 = "";
            strPhone1 = "";
            strPhone2 = "";
            strMobile1 = "";
            strMobile2 = "";
            strFax = "";
            strEmail1 = "";
            strEmail2 = "";
            strWeb = "";
            strOther1 = "";
            strOther2 = "";
            // Goes through the property setters, which only assign the backing fields, so the
            // result matches assigning intClientintAddrID1 and intClientintAddrID3 directly.
            ClientintAddrID1 = 0;
            ClientintAddrID3 = 0;
            // Resets the title text to empty; the numeric intTitleID is left as it was.
            strtitle = "";
            intpreviousassessment = 0;
            strwereassessspouse = "";
            intPersonalintAddrID1 = 0;
            intPersonalintAddrID2 = 0;
            strIsAddressChanged = "";
            strIsResAddressChanged = "";
            strmanintervention = "";
            intnonrescountry = 0;
            intnonrescountryspouse = 0;
            strnonrestaxreg = "";
            strnonrestaxregspouse = "";
            strnonresidentaddr = "";
            strnonresidentaddrspouse = "";
            dtdategrantofprobate = Convert.ToDateTime(null);
            strpersonalrepresentative = "";
            strexpressdoubtbasis = "";
            dblexpressdoubttaxamount = 0;
            strexpressdoubtdocumentlist = "";
            strexpressdoubtguidelines = "";
            strnumberoftransactionsec817hb = "";
            strordinaryresself = "";
            strordinaryresspouse = "";
            dtdateofmarriage = Convert.ToDateTime(null);
            strspousegender = "";
            strresidentself = "";
            strresidentspouse = "";
            strordinaryresidentself = "";
            strordinaryresidentspouse = "";
            strnonordinaryresidentself = "";
            strnonordinaryresidentspouse = "";
            strdomiciledself = "";
            strdomiciledspouse = "";
            strnondomiciledself = "";
            strnondomiciledspouse = "";
            // Clears the double child count. The int intNochildren was cleared separately above,
            // so both start at 0.
            dblNochildren1 = 0;
            strforcemajeureconcessionself = "";
            strforcemajeureconcessionspouse = "";
            // All four concession dates go to DateTime.MinValue, matching how the other date
            // fields are reset.
            dtfmcdatefromself = Convert.ToDateTime(null);
            dtfmcdatetoself = Convert.ToDateTime(null);
            dtfmcdatefromspouse = Convert.ToDateTime(null);
            dtfmcdatetospouse = Convert.ToDateTime(null);
            strreason_checktradeincome = "";
            strreason_checkpayenetincome = "";
            strreason_checkpaygrossincome = "";
            strreason_checkproprietarydirector = "";
            strreason_checkforeignbank = "";
            strreason_checkshareoptions = "";
            strreason_checkforeignincome = "";
            strreason_checkrentalincome = "";
            strreason_checknonpayeincome = "";
            strreason_checkother = "";
            strpersonalrepresentativename = "";
            strpersonalrepresentativeaddress = "";
            strreason_otherreason = "";
            strreason_checknoneabove = "";
            // The dma checkbox string is cleared to empty and both dma aid amounts are set to 0.
            strdmaCheckbox = "";
            dbldmaPreviousYearAid = 0;
            dbldmaGrossGrant = 0;
            // The aicr checkbox and the section amounts reset to empty and 0, and so do the
            // remaining aid amounts down to the last one.
            aicrCheckbox = "";
            aicrSection372AAC = 0;
            aicrSection372AAD = 0;
            aicrSection286N = 0;
            aicrSection216F = 0;
            aicrSection667C = 0;
            genDeMinAid = 0;
            agriDeMinAid = 0;
            fishAndAquaAid = 0;
            genEconomicInterestAid = 0;
        }
    }
}
