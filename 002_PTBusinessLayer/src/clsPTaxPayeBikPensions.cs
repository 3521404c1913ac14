/*
 * Holds one client's figures for one tax year as a mutable record. ClientID and PTaxYearID are the
 * two int values, and the other values are doubles, strings or DateTimes, declared as a self field
 * beside a spouse field. Each public property reads and writes one private field and does no
 * validation, rounding or calculation across fields. Values can therefore be set and read in any
 * order, and a figure such as totalself keeps whatever a caller last stored. Unset members keep
 * the language defaults: 0 for numbers, null for strings and DateTime.MinValue for dates.
 */
namespace PT_BusinessLayer
{
    public partial class clsPTaxPayeBikPensions
    {
        //private fields
        private int intClientID; private int intPTaxYearID; private double intsalarypayeself; private double intsalarypayespouse; private double intforeignpayeself; private double intforeignpayespouse;
        /// <summary>
        /// Despite the int prefix these amounts are doubles, kept in self and spouse pairs. The two
        /// nature-of-payment strings start as null, not empty, until a setter runs.
        /// </summary>
        private double intgrossamtpaymentself; private double intgrossamtpaymentspouse; private double intamtchargeabletaxself; private double intamtchargeabletaxspouse; private string strnatureofpaymentself; private string strnatureofpaymentspouse;
        /// <summary>
        /// Non-PAYE income, tsr claimed and public office amounts follow the same self/spouse
        /// pairing. The nature-of-employment strings accept any text, with no check against a list
        /// of allowed values.
        /// </summary>
        private double intnonpayeincomeself; private double intnonpayeincomespouse; private double inttsrclaimedself; private double inttsrclaimedspouse; private double intpublicofficeself; private double intpublicofficespouse; private string strnatureofemploymentself; private string strnatureofemploymentspouse;
        /// <summary>
        /// inttotalself and inttotalspouse are stored on their own and are not recomputed from the
        /// expenses, contributions or allowances beside them. If a total is meant to match its
        /// parts, the caller has to update it too.
        /// </summary>
        private double intexpensesself; private double intexpensesspouse; private double intcontributionsself; private double intcontributionsspouse; private double intallowancesself; private double intallowancesspouse; private double inttotalself; private double inttotalspouse;
        /// <summary>
        /// The self-side bik type string is named strotherbiktype, with no self suffix, while its
        /// partner is strotherbiktypespouse. Any code that pairs fields by suffix has to handle
        /// this one by name.
        /// </summary>
        private double intretirementsavingsamtself; private double intretirementsavingsamtspouse; private double intamtsharesbikself; private double intamtsharesbikspouse; private double intotheramtself; private double intotheramtspouse; private string strotherbiktype; private string strotherbiktypespouse;
        /// <summary>
        /// Benefit, amtcarersallowance, welfare income and farm retirement pension amounts each
        /// start at 0.0. An amount that was never set therefore cannot be told apart from one set
        /// to zero.
        /// </summary>
        private double intbenefitsself; private double intbenefitsspouse; private double intamtcarersallowanceself; private double intamtcarersallowancespouse; private double intwelfareincomeself; private double intwelfareincomespouse; private double intfarmretirementpensionself; private double intfarmretirementpensionspouse;
        /// <summary>
        /// From dblpaidself onward the prefix switches to dbl. The prefix has no effect on
        /// behaviour: the int-prefixed and dbl-prefixed fields on this line are all double.
        /// </summary>
        private double intpayepensionself; private double intpayepensionspouse; private double intnonpayepensionincomeself; private double intnonpayepensionincomespouse; private double intannuitypensionself; private double intannuitypensionspouse; private double dblpaidself; private double dblpaidspouse;
        /// <summary>
        /// dblrepaid and dblunderpaid are independent of dblpaid and of each other. Nothing in this
        /// class stops both being non-zero for the same person.
        /// </summary>
        private double dblrepaidself; private double dblrepaidspouse; private double dblunderpaidself; private double dblunderpaidspouse;
        /// <summary>
        /// intrateoftaxself holds the rate exactly as assigned, with no scaling, so callers have to
        /// agree on one form. The disposed and deferred chargeable amounts are also independent of
        /// each other.
        /// </summary>
        private double intchargeableself; private double intchargeablespouse; private double intrateoftaxself; private double intrateoftaxspouse; private double intdisposedself; private double intdisposedspouse; private double intdeferredchargeableself; private double intdeferredchargeablespouse; private double dblamtitpaymentself; private double dblamtitpaymentspouse;
        /// <summary>
        /// DateTime is a value type, so these date fields can never be null. A new object reports
        /// DateTime.MinValue for each one, so a test for "no date" has to compare against that
        /// value.
        /// </summary>
        private System.DateTime dtdateshareoptionexcercisedself; private System.DateTime dtdateshareoptionexcercisedspouse; private double intnotdisposedself; private double intnotdisposedspouse; private double intamtchargeincomeself; private double intamtchargeincomespouse; private double dblamttaxdueself; private double dblamttaxduespouse;
        /// <summary>
        /// No check orders the exercise date against the sale date, so a sale date earlier than the
        /// exercise date is stored as given. An unset date of MinValue compares as earlier than any
        /// real date.
        /// </summary>
        private System.DateTime dtdateexcercisedself; private System.DateTime dtdateexcercisedspouse; private System.DateTime dtdatesaleself; private System.DateTime dtdatesalespouse; private double intmvsharesperiodbself; private double intmvsharesperiodbspouse; private double intaggnetgainsself; private double intaggnetgainsspouse;
        /// <summary>
        /// The director and employee totals sit beside dbldirsalary but are not derived from it.
        /// Setting dirsalaryself leaves totaldirself and totalempself unchanged.
        /// </summary>
        private double dbldirsalaryself; private double dbldirsalaryspouse; private double dbltotaldirself; private double dbltotaldirspouse; private double dbltotalempself; private double dbltotalempspouse; private double dblwidowspensionself; private double dblwidowspensionspouse; private double dblamtchargedself; private double dblamtchargedspouse; private double dblamttaxedself; private double dblamttaxedspouse;
        /// <summary>
        /// Income levy values come in a low and a standard set, each with an income figure and a
        /// deducted figure, so there are four per person. resnondom825b is kept as a string, stored
        /// exactly as given and null until set.
        /// </summary>
        private double dblempincforinclevylowself; private double dblempincforinclevylowspouse; private double dblempincforinclevyself; private double dblempincforinclevyspouse; private double dblinclevydeductedlowself; private double dblinclevydeductedlowspouse; private double dblinclevydeductedself; private double dblinclevydeductedspouse; private double dblpublicofficeprsiself; private double dblpublicofficeprsispouse; private string strresnondom825bself; private string strresnondom825bspouse;
        /// <summary>
        /// Several groups share this line as self/spouse pairs: foreign non-PAYE amounts, three
        /// retirement distribution amounts, usc income and usc deducted, income in lieu, and three
        /// amount-paid variants. All are double and start at 0.0.
        /// </summary>
        private double dblforeignnotpayeself; private double dblforeignnotpayespouse; private double dbldistappretireself; private double dbldistappretirespouse; private double dbldistminretireself; private double dbldistminretirespouse; private double dbldistprsaretireself; private double dbldistprsaretirespouse; private double dblempincforuscself; private double dblempincforuscspouse; private double dbluscdeductedself; private double dbluscdeductedspouse; private double dblincomeinlieuself; private double dblincomeinlieuspouse; private double dblamountpaidinclusiveself; private double dblamountpaidinclusivespouse; private double dblamountpaidself; private double dblamountpaidspouse; private double dblamountpaidqoppself; private double dblamountpaidqoppspouse;
        /// <summary>
        /// The s825c indicator is a string pair, while the related income and relief figures are
        /// doubles. The caseiv and schedulee portions are stored separately, and nothing here
        /// requires them to add up to any total.
        /// </summary>
        private double dbltaxfreeamountself; private double dbltaxfreeamountspouse; private double dblamountexcessself; private double dblamountexcessspouse; private double dblportioncaseivself; private double dblportioncaseivspouse; private double dblportionscheduleeself; private double dblportionscheduleespouse; private double dblamountdcaseivstandardself; private double dblamountdcaseivstandardspouse; private double dblamountdcaseivratesself; private double dblamountdcaseivratesspouse; private double dblreliefyearself; private double dblreliefyearspouse; private double dbls825cincomeself; private double dbls825cincomespouse; private double dbls825creliefself; private double dbls825creliefspouse; private string strs825cindicatorself; private string strs825cindicatorspouse;
        /// <summary>
        /// Day counts per country are doubles, so fractional days such as 12.5 are accepted and
        /// stored. The bank bonus markers are strings and start as null.
        /// </summary>
        private double dblsharetaxbalanceself; private double dblsharetaxbalancespouse; private double dblbrazildaysself; private double dblbrazildaysspouse; private double dblrussiadaysself; private double dblrussiadaysspouse; private double dblindiadaysself; private double dblindiadaysspouse; private double dblchinadaysself; private double dblchinadaysspouse; private double dblsafricadaysself; private double dblsafricadaysspouse; private double dblfedclaimedself; private double dblfedclaimedspouse; private double dblmaxamreliefself; private double dblmaxamreliefspouse; private double dblcontriballowableself; private double dblcontriballowablespouse; private double dbluscrefundedself; private double dbluscrefundedspouse; private string strbankbonusself; private string strbankbonusspouse;
        /// <summary>
        /// Employer names and registration numbers are strings, so a registration number with
        /// leading zeros or letters keeps its exact form. dblrelevantemolument and dblrdcredit are
        /// separate doubles.
        /// </summary>
        private double dblfundsfromavcself; private double dblfundsfromavcspouse; private string strnamesofemployerself; private string strnamesofemployerspouse; private string strregnumberofemployerself; private string strregnumberofemployerspouse; private double dblrelevantemolumentself; private double dblrelevantemolumentspouse; private double dblrdcreditself; private double dblrdcreditspouse;
        //new ones for 2024/2025
        private double dblalgeriadaysself; private double dblalgeriadaysspouse; private double dblcongodaysself; private double dblcongodaysspouse; private double dblegyptdaysself; private double dblegyptdaysspouse; private double dblghanadaysself; private double dblghanadaysspouse; private double dblkenyadaysself; private double dblkenyadaysspouse; private double dblnigeriadaysself; private double dblnigeriadaysspouse; private double dblsenegaldaysself; private double dblsenegaldaysspouse; private double dbltanzaniadaysself; private double dbltanzaniadaysspouse;
        /// <summary>
        /// dblrdunused is stored independently of dblrdcredit. Changing one leaves the other as it
        /// was, and no unused balance is worked out in this class.
        /// </summary>
        private double dblrdunusedself; private double dblrdunusedspouse;

        //new Part 25 fields
        private double dbls825cAfterDedSelf; private double dbls825cAfterDedSpouse; 
        /// <summary>
        /// Yes and No are separate strings for each person, so one, both or neither can hold a
        /// value at once. This class does not keep them mutually exclusive.
        /// </summary>
        private string strs825cIndicatorSelfYes; private string strs825cIndicatorSelfNo; private string strs825cIndicatorSpouseYes; private string strs825cIndicatorSpouseNo; 
        /// <summary>
        /// These _Claimed fields are separate from dblfedclaimedself and dblfedclaimedspouse.
        /// Writing one leaves the other untouched, so the two can disagree.
        /// </summary>
        private double dblfedClaimedSelf_Claimed; private double dblfedClaimedSpouse_Claimed; 
        /// <summary>
        /// The SocialWelfarePen_ fields repeat the stems of intwelfareincome and
        /// intamtcarersallowance but are distinct fields. A value written to one is not visible
        /// through the other.
        /// </summary>
        private double dblSocialWelfarePen_welfareincomeself; private double dblSocialWelfarePen_welfareincomespouse; private double dblSocialWelfarePen_amtcarersallowanceself; private double dblSocialWelfarePen_amtcarersallowancespouse; 
        /// <summary>
        /// Each EmploymentPen_ field shares its stem with an earlier field (foreignnotpaye,
        /// amtchargeabletax, natureofpayment, nonpayepensionincome, uscrefunded) but is separate
        /// storage. The string pair here is null until assigned.
        /// </summary>
        private double dblEmploymentPen_foreignnotpayeself; private double dblEmploymentPen_foreignnotpayespouse; private double dblEmploymentPen_amtchargeabletaxself; private double dblEmploymentPen_amtchargeabletaxspouse; private string strEmploymentPen_natureofpaymentself; private string strEmploymentPen_natureofpaymentspouse; private double dblEmploymentPen_nonpayepensionincomeself; private double dblEmploymentPen_nonpayepensionincomespouse; private double dblEmploymentPen_uscrefundedself; private double dblEmploymentPen_uscrefundedspouse; 
        /// <summary>
        /// The PayeTaxPen_ repaid and underpaid amounts are kept apart from dblrepaid and
        /// dblunderpaid. This class does not keep the two sets in step.
        /// </summary>
        private double dblPayeTaxPen_repaidself; private double dblPayeTaxPen_repaidspouse; private double dblPayeTaxPen_underpaidself; private double dblPayeTaxPen_underpaidspouse; 

        /// <summary>
        /// Flat expenses per person. Like the other amounts they default to 0.0 and accept any
        /// double, negatives included.
        /// </summary>
        private double dblflatexpensesself; private double dblflatexpensesspouse; 
        /// <summary>
        /// The jobseeker amounts are stored apart from the welfare income fields, so neither figure
        /// includes the other.
        /// </summary>
        private double dbljobseekerself; private double dbljobseekerspouse; 
        /// <summary>
        /// The eworking expenses pair is stored apart from the utility and broadband allowable
        /// amounts below, and none of the three is derived from another.
        /// </summary>
        private double dbleworkingexpensesself; private double dbleworkingexpensesspouse; 
        /// <summary>
        /// Utility and broadband allowable figures are held as given. No cap, and no apportionment
        /// by remote days, is applied in this class.
        /// </summary>
        private double dblutilityallowableself; private double dblutilityallowablespouse; 
        private double dblbroadbandallowableself; private double dblbroadbandallowablespouse; 
        /// <summary>
        /// Days worked remote is a double, so part days are kept. It is not tied to any other day
        /// count or amount in the class.
        /// </summary>
        private double dbldaysworkedremoteself; private double dbldaysworkedremotespouse; 
        /// <summary>
        /// dblrealtimeclaimed holds one amount per person with the usual 0.0 default.
        /// </summary>
        private double dblrealtimeclaimedself; private double dblrealtimeclaimedspouse;

        
        //new ones for 2025/2026
        private string strnameofemployerself; private string strnameofemployerspouse;
        /// <summary>
        /// The employer tax reference is a string pair, so its exact characters are preserved.
        /// These singular-name employer fields are distinct from strnamesofemployerself and
        /// strregnumberofemployerself declared earlier.
        /// </summary>
        private string strtaxrefemployerself; private string strtaxrefemployerspouse;
        /// <summary>
        /// The employer address is stored whole as one string per person, null until set, and is
        /// not split into lines.
        /// </summary>
        private string straddressofemployerself; private string straddressofemployerspouse;


        //represent properties of clsPTaxPayeBikPensions
        public int ClientID
        {
            // ClientID is one of the two int members. The property accepts any int, including 0
            // and negatives, and does not look up or check the client.
            get { return intClientID; }
            set { intClientID = value; }
        }
        /// <summary>
        /// PTaxYearID sits with ClientID on the same object. Nothing here checks that the pair
        /// names an existing year or that it is unique.
        /// </summary>
        public int PTaxYearID
        {
            get { return intPTaxYearID; }
            set { intPTaxYearID = value; }
        }
        /// <summary>
        /// Each property name is its field name without the prefix. The getter returns the stored
        /// double, and the setter takes any value, including negatives, NaN or infinity, without
        /// rounding. For example, storing 0.1 + 0.2 here reads back as 0.30000000000000004.
        /// </summary>
        public double salarypayeself
        {
            get { return intsalarypayeself; }
            set { intsalarypayeself = value; }
        }
        public double salarypayespouse
        {
            get { return intsalarypayespouse; }
            set { intsalarypayespouse = value; }
        }
        /// <summary>
        /// foreignpayeself writes only intforeignpayeself and is separate from foreignnotpayeself,
        /// which has its own field.
        /// </summary>
        public double foreignpayeself
        {
            get { return intforeignpayeself; }
            set { intforeignpayeself = value; }
        }
        public double foreignpayespouse
        {
            get { return intforeignpayespouse; }
            set { intforeignpayespouse = value; }
        }
        public double grossamtpaymentself
        {
            get { return intgrossamtpaymentself; }
            set { intgrossamtpaymentself = value; }
        }
        public double grossamtpaymentspouse
        {
            get { return intgrossamtpaymentspouse; }
            set { intgrossamtpaymentspouse = value; }
        }
        /// <summary>
        /// amtchargeabletaxself reads and writes intamtchargeabletaxself, not
        /// dblEmploymentPen_amtchargeabletaxself. The two share a stem but hold separate values.
        /// </summary>
        public double amtchargeabletaxself
        {
            get { return intamtchargeabletaxself; }
            set { intamtchargeabletaxself = value; }
        }
        public double amtchargeabletaxspouse
        {
            get { return intamtchargeabletaxspouse; }
            set { intamtchargeabletaxspouse = value; }
        }
        public double nonpayeincomeself
        {
            get { return intnonpayeincomeself; }
            set { intnonpayeincomeself = value; }
        }
        public double nonpayeincomespouse
        {
            get { return intnonpayeincomespouse; }
            set { intnonpayeincomespouse = value; }
        }
        /// <summary>
        /// tsrclaimedself is a plain pass-through, and no limit is applied when it is set.
        /// </summary>
        public double tsrclaimedself
        {
            get { return inttsrclaimedself; }
            set { inttsrclaimedself = value; }
        }
        public double tsrclaimedspouse
        {
            get { return inttsrclaimedspouse; }
            set { inttsrclaimedspouse = value; }
        }
        public double publicofficeself
        {
            get { return intpublicofficeself; }
            set { intpublicofficeself = value; }
        }
        public double publicofficespouse
        {
            get { return intpublicofficespouse; }
            set { intpublicofficespouse = value; }
        }
        /// <summary>
        /// expensesself stores the amount as given and does not feed totalself, which has to be set
        /// on its own.
        /// </summary>
        public double expensesself
        {
            get { return intexpensesself; }
            set { intexpensesself = value; }
        }
        public double expensesspouse
        {
            get { return intexpensesspouse; }
            set { intexpensesspouse = value; }
        }
        public double contributionsself
        {
            get { return intcontributionsself; }
            set { intcontributionsself = value; }
        }
        public double contributionsspouse
        {
            get { return intcontributionsspouse; }
            set { intcontributionsspouse = value; }
        }
        public double allowancesself
        {
            get { return intallowancesself; }
            set { intallowancesself = value; }
        }
        public double allowancesspouse
        {
            get { return intallowancesspouse; }
            set { intallowancesspouse = value; }
        }
        /// <summary>
        /// totalself reports only what was last assigned to it. On a new object it is 0.0 even
        /// after expenses, contributions and allowances have been given values.
        /// </summary>
        public double totalself
        {
            get { return inttotalself; }
            set { inttotalself = value; }
        }
        public double totalspouse
        {
            get { return inttotalspouse; }
            set { inttotalspouse = value; }
        }
        public double retirementsavingsamtself
        {
            get { return intretirementsavingsamtself; }
            set { intretirementsavingsamtself = value; }
        }
        public double retirementsavingsamtspouse
        {
            get { return intretirementsavingsamtspouse; }
            set { intretirementsavingsamtspouse = value; }
        }
        public double amtsharesbikself
        {
            get { return intamtsharesbikself; }
            set { intamtsharesbikself = value; }
        }
        public double amtsharesbikspouse
        {
            get { return intamtsharesbikspouse; }
            set { intamtsharesbikspouse = value; }
        }
        public double otheramtself
        {
            get { return intotheramtself; }
            set { intotheramtself = value; }
        }
        public double otheramtspouse
        {
            get { return intotheramtspouse; }
            set { intotheramtspouse = value; }
        }
        public double benefitsself
        {
            get { return intbenefitsself; }
            set { intbenefitsself = value; }
        }
        public double benefitsspouse
        {
            get { return intbenefitsspouse; }
            set { intbenefitsspouse = value; }
        }
        /// <summary>
        /// amtcarersallowanceself maps to intamtcarersallowanceself. The SocialWelfarePen_ field
        /// with the same stem is not reached through this property.
        /// </summary>
        public double amtcarersallowanceself
        {
            get { return intamtcarersallowanceself; }
            set { intamtcarersallowanceself = value; }
        }
        public double amtcarersallowancespouse
        {
            get { return intamtcarersallowancespouse; }
            set { intamtcarersallowancespouse = value; }
        }
        public double welfareincomeself
        {
            get { return intwelfareincomeself; }
            set { intwelfareincomeself = value; }
        }
        public double welfareincomespouse
        {
            get { return intwelfareincomespouse; }
            set { intwelfareincomespouse = value; }
        }
        public double farmretirementpensionself
        {
            get { return intfarmretirementpensionself; }
            set { intfarmretirementpensionself = value; }
        }
        public double farmretirementpensionspouse
        {
            get { return intfarmretirementpensionspouse; }
            set { intfarmretirementpensionspouse = value; }
        }
        public double payepensionself
        {
            get { return intpayepensionself; }
            set { intpayepensionself = value; }
        }
        public double payepensionspouse
        {
            get { return intpayepensionspouse; }
            set { intpayepensionspouse = value; }
        }
        /// <summary>
        /// nonpayepensionincomeself maps to intnonpayepensionincomeself, not to
        /// dblEmploymentPen_nonpayepensionincomeself.
        /// </summary>
        public double nonpayepensionincomeself
        {
            get { return intnonpayepensionincomeself; }
            set { intnonpayepensionincomeself = value; }
        }
        public double nonpayepensionincomespouse
        {
            get { return intnonpayepensionincomespouse; }
            set { intnonpayepensionincomespouse = value; }
        }
        public double annuitypensionself
        {
            get { return intannuitypensionself; }
            set { intannuitypensionself = value; }
        }
        /// <summary>
        /// The spouse annuity pension property pairs with annuitypensionself above, and its value
        /// is stored apart from the self value.
        /// </summary>
        public double annuitypensionspouse 
        {
            get { return intannuitypensionspouse; }
            set { intannuitypensionspouse = value; }
        }

        /// <summary>
        /// paidself is the first property backed by a dbl-prefixed field. The property name still
        /// drops the prefix, so callers see no difference.
        /// </summary>
        public double paidself
        {
            get { return dblpaidself; }
            set { dblpaidself = value; }
        }
        public double paidspouse
        {
            get { return dblpaidspouse; }
            set { dblpaidspouse = value; }
        }
        /// <summary>
        /// repaidself reads only dblrepaidself; dblPayeTaxPen_repaidself is a different field.
        /// </summary>
        public double repaidself
        {
            get { return dblrepaidself; }
            set { dblrepaidself = value; }
        }
        public double repaidspouse
        {
            get { return dblrepaidspouse; }
            set { dblrepaidspouse = value; }
        }
        /// <summary>
        /// underpaidself is set on its own. Storing a value does not clear repaidself, so both may
        /// be non-zero.
        /// </summary>
        public double underpaidself
        {
            get { return dblunderpaidself; }
            set { dblunderpaidself = value; }
        }
        public double underpaidspouse
        {
            get { return dblunderpaidspouse; }
            set { dblunderpaidspouse = value; }
        }

        public double chargeableself
        {
            get { return intchargeableself; }
            set { intchargeableself = value; }
        }
        public double chargeablespouse
        {
            get { return intchargeablespouse; }
            set { intchargeablespouse = value; }
        }
        /// <summary>
        /// rateoftaxself returns the rate exactly as stored, so a rate stored as 20 and one stored
        /// as 0.2 come back different. Multiplying 1000 by each gives 20000 and 200.
        /// </summary>
        public double rateoftaxself
        {
            get { return intrateoftaxself; }
            set { intrateoftaxself = value; }
        }
        public double rateoftaxspouse
        {
            get { return intrateoftaxspouse; }
            set { intrateoftaxspouse = value; }
        }
        /// <summary>
        /// disposedself and notdisposedself are separate fields, and setting one does not adjust
        /// the other.
        /// </summary>
        public double disposedself
        {
            get { return intdisposedself; }
            set { intdisposedself = value; }
        }
        public double disposedspouse
        {
            get { return intdisposedspouse; }
            set { intdisposedspouse = value; }
        }
        public double deferredchargeableself
        {
            get { return intdeferredchargeableself; }
            set { intdeferredchargeableself = value; }
        }
        public double deferredchargeablespouse
        {
            get { return intdeferredchargeablespouse; }
            set { intdeferredchargeablespouse = value; }
        }
        /// <summary>
        /// amtitpaymentself is backed by dblamtitpaymentself and passes values through unchanged in
        /// both directions.
        /// </summary>
        public double amtitpaymentself
        {
            get { return dblamtitpaymentself; }
            set { dblamtitpaymentself = value; }
        }
        public double amtitpaymentspouse
        {
            get { return dblamtitpaymentspouse; }
            set { dblamtitpaymentspouse = value; }
        }
        public double notdisposedself
        {
            get { return intnotdisposedself; }
            set { intnotdisposedself = value; }
        }
        public double notdisposedspouse
        {
            get { return intnotdisposedspouse; }
            set { intnotdisposedspouse = value; }
        }
        public double amtchargeincomeself
        {
            get { return intamtchargeincomeself; }
            set { intamtchargeincomeself = value; }
        }
        public double amtchargeincomespouse
        {
            get { return intamtchargeincomespouse; }
            set { intamtchargeincomespouse = value; }
        }
        /// <summary>
        /// amttaxdueself is stored, not calculated, and is not derived from chargeableself or
        /// rateoftaxself.
        /// </summary>
        public double amttaxdueself
        {
            get { return dblamttaxdueself; }
            set { dblamttaxdueself = value; }
        }
        public double amttaxduespouse
        {
            get { return dblamttaxduespouse; }
            set { dblamttaxduespouse = value; }
        }
        public double mvsharesperiodbself
        {
            get { return intmvsharesperiodbself; }
            set { intmvsharesperiodbself = value; }
        }
        public double mvsharesperiodbspouse
        {
            get { return intmvsharesperiodbspouse; }
            set { intmvsharesperiodbspouse = value; }
        }
        /// <summary>
        /// aggnetgainsself returns whatever was stored, which may be negative, since the setter
        /// accepts any double.
        /// </summary>
        public double aggnetgainsself
        {
            get { return intaggnetgainsself; }
            set { intaggnetgainsself = value; }
        }
        public double aggnetgainsspouse
        {
            get { return intaggnetgainsspouse; }
            set { intaggnetgainsspouse = value; }
        }

        /// <summary>
        /// natureofpaymentself returns null on a new object. A caller that concatenates or compares
        /// it should expect null until a value is assigned.
        /// </summary>
        public string natureofpaymentself
        {
            get { return strnatureofpaymentself; }
            set { strnatureofpaymentself = value; }
        }
        public string natureofpaymentspouse
        {
            get { return strnatureofpaymentspouse; }
            set { strnatureofpaymentspouse = value; }
        }
        public string natureofemploymentself
        {
            get { return strnatureofemploymentself; }
            set { strnatureofemploymentself = value; }
        }
        public string natureofemploymentspouse
        {
            get { return strnatureofemploymentspouse; }
            set { strnatureofemploymentspouse = value; }
        }
        /// <summary>
        /// otherbiktype is the self-side property and maps to strotherbiktype; its spouse partner
        /// is otherbiktypespouse.
        /// </summary>
        public string otherbiktype
        {
            get { return strotherbiktype; }
            set { strotherbiktype = value; }
        }
        public string otherbiktypespouse
        {
            get { return strotherbiktypespouse; }
            set { strotherbiktypespouse = value; }
        }
        /// <summary>
        /// The property keeps the field's spelling, excercised, so callers must use that exact
        /// name. If never set, it returns DateTime.MinValue.
        /// </summary>
        public System.DateTime dateshareoptionexcercisedself
        {
            get { return dtdateshareoptionexcercisedself; }
            set { dtdateshareoptionexcercisedself = value; }
        }
        public System.DateTime dateshareoptionexcercisedspouse
        {
            get { return dtdateshareoptionexcercisedspouse; }
            set { dtdateshareoptionexcercisedspouse = value; }
        }
        /// <summary>
        /// dateexcercisedself is a second exercise date, held apart from
        /// dateshareoptionexcercisedself, and setting one leaves the other as it was.
        /// </summary>
        public System.DateTime dateexcercisedself
        {
            get { return dtdateexcercisedself; }
            set { dtdateexcercisedself = value; }
        }
        public System.DateTime dateexcercisedspouse
        {
            get { return dtdateexcercisedspouse; }
            set { dtdateexcercisedspouse = value; }
        }
        /// <summary>
        /// datesaleself takes any DateTime, including its time part. The class does not strip the
        /// time or compare the date to an exercise date.
        /// </summary>
        public System.DateTime datesaleself
        {
            get { return dtdatesaleself; }
            set { dtdatesaleself = value; }
        }
        public System.DateTime datesalespouse
        {
            get { return dtdatesalespouse; }
            set { dtdatesalespouse = value; }
        }
        /// <summary>
        /// dirsalaryself is stored apart from totaldirself and adds nothing to it.
        /// </summary>
        public double dirsalaryself
        {
            get { return dbldirsalaryself; }
            set { dbldirsalaryself = value; }
        }
        public double dirsalaryspouse
        {
            get { return dbldirsalaryspouse; }
            set { dbldirsalaryspouse = value; }
        }
        /// <summary>
        /// totaldirself and totalempself are independent stored totals, and nothing here adds
        /// dirsalaryself into either.
        /// </summary>
        public double totaldirself
        {
            get { return dbltotaldirself; }
            set { dbltotaldirself = value; }
        }
        public double totaldirspouse
        {
            get { return dbltotaldirspouse; }
            set { dbltotaldirspouse = value; }
        }
        public double totalempself
        {
            get { return dbltotalempself; }
            set { dbltotalempself = value; }
        }
        public double totalempspouse
        {
            get { return dbltotalempspouse; }
            set { dbltotalempspouse = value; }
        }
        public double widowspensionself
        {
            get { return dblwidowspensionself; }
            set { dblwidowspensionself = value; }
        }
        public double widowspensionspouse
        {
            get { return dblwidowspensionspouse; }
            set { dblwidowspensionspouse = value; }
        }
        /// <summary>
        /// amtchargedself and amttaxedself are two separate doubles, and the class keeps no
        /// relation between them.
        /// </summary>
        public double amtchargedself
        {
            get { return dblamtchargedself; }
            set { dblamtchargedself = value; }
        }
        public double amtchargedspouse
        {
            get { return dblamtchargedspouse; }
            set { dblamtchargedspouse = value; }
        }
        public double amttaxedself
        {
            get { return dblamttaxedself; }
            set { dblamttaxedself = value; }
        }
        public double amttaxedspouse
        {
            get { return dblamttaxedspouse; }
            set { dblamttaxedspouse = value; }
        }
        /// <summary>
        /// In the low income levy pair, empincforinclevylowself holds the income figure and
        /// inclevydeductedlowself the deducted figure. The standard pair below works the same way
        /// with its own fields.
        /// </summary>
        public double empincforinclevylowself
        {
            get { return dblempincforinclevylowself; }
            set { dblempincforinclevylowself = value; }
        }
        public double empincforinclevylowspouse
        {
            get { return dblempincforinclevylowspouse; }
            set { dblempincforinclevylowspouse = value; }
        }
        public double empincforinclevyself
        {
            get { return dblempincforinclevyself; }
            set { dblempincforinclevyself = value; }
        }
        public double empincforinclevyspouse
        {
            get { return dblempincforinclevyspouse; }
            set { dblempincforinclevyspouse = value; }
        }
        public double inclevydeductedlowself
        {
            get { return dblinclevydeductedlowself; }
            set { dblinclevydeductedlowself = value; }
        }
        public double inclevydeductedlowspouse
        {
            get { return dblinclevydeductedlowspouse; }
            set { dblinclevydeductedlowspouse = value; }
        }
        public double inclevydeductedself
        {
            get { return dblinclevydeductedself; }
            set { dblinclevydeductedself = value; }
        }
        public double inclevydeductedspouse
        {
            get { return dblinclevydeductedspouse; }
            set { dblinclevydeductedspouse = value; }
        }
        /// <summary>
        /// publicofficeprsiself is stored apart from publicofficeself, so setting one leaves the
        /// other unchanged.
        /// </summary>
        public double publicofficeprsiself
        {
            get { return dblpublicofficeprsiself; }
            set { dblpublicofficeprsiself = value; }
        }
        public double publicofficeprsispouse
        {
            get { return dblpublicofficeprsispouse; }
            set { dblpublicofficeprsispouse = value; }
        }
        /// <summary>
        /// resnondom825bself returns the string exactly as stored, or null if it was never set. No
        /// particular marker value is required.
        /// </summary>
        public string resnondom825bself
        {
            get { return strresnondom825bself; }
            set { strresnondom825bself = value; }
        }
        public string resnondom825bspouse
        {
            get { return strresnondom825bspouse; }
            set { strresnondom825bspouse = value; }
        }
        public double foreignnotpayeself
        {
            get { return dblforeignnotpayeself; }
            set { dblforeignnotpayeself = value; }
        }
        public double foreignnotpayespouse
        {
            get { return dblforeignnotpayespouse; }
            set { dblforeignnotpayespouse = value; }
        }
        /// <summary>
        /// Each of the three retirement distribution properties maps to its own field, and none is
        /// summed into another here.
        /// </summary>
        public double distappretireself
        {
            get { return dbldistappretireself; }
            set { dbldistappretireself = value; }
        }
        public double distappretirespouse
        {
            get { return dbldistappretirespouse; }
            set { dbldistappretirespouse = value; }
        }
        public double distminretireself
        {
            get { return dbldistminretireself; }
            set { dbldistminretireself = value; }
        }
        public double distminretirespouse
        {
            get { return dbldistminretirespouse; }
            set { dbldistminretirespouse = value; }
        }
        public double distprsaretireself
        {
            get { return dbldistprsaretireself; }
            set { dbldistprsaretireself = value; }
        }
        public double distprsaretirespouse
        {
            get { return dbldistprsaretirespouse; }
            set { dbldistprsaretirespouse = value; }
        }
        /// <summary>
        /// empincforuscself and uscdeductedself are separate, and the deducted figure is not
        /// computed from the income.
        /// </summary>
        public double empincforuscself
        {
            get { return dblempincforuscself; }
            set { dblempincforuscself = value; }
        }
        public double empincforuscspouse
        {
            get { return dblempincforuscspouse; }
            set { dblempincforuscspouse = value; }
        }
        public double uscdeductedself
        {
            get { return dbluscdeductedself; }
            set { dbluscdeductedself = value; }
        }
        public double uscdeductedspouse
        {
            get { return dbluscdeductedspouse; }
            set { dbluscdeductedspouse = value; }
        }
        public double incomeinlieuself
        {
            get { return dblincomeinlieuself; }
            set { dblincomeinlieuself = value; }
        }
        public double incomeinlieuspouse
        {
            get { return dblincomeinlieuspouse; }
            set { dblincomeinlieuspouse = value; }
        }
        /// <summary>
        /// amountpaidinclusiveself, amountpaidself and amountpaidqoppself are three separate stored
        /// values, and setting one does not change the others.
        /// </summary>
        public double amountpaidinclusiveself
        {
            get { return dblamountpaidinclusiveself; }
            set { dblamountpaidinclusiveself = value; }
        }
        public double amountpaidinclusivespouse
        {
            get { return dblamountpaidinclusivespouse; }
            set { dblamountpaidinclusivespouse = value; }
        }
        public double amountpaidself
        {
            get { return dblamountpaidself; }
            set { dblamountpaidself = value; }
        }
        public double amountpaidspouse
        {
            get { return dblamountpaidspouse; }
            set { dblamountpaidspouse = value; }
        }
        public double amountpaidqoppself
        {
            get { return dblamountpaidqoppself; }
            set { dblamountpaidqoppself = value; }
        }
        public double amountpaidqoppspouse
        {
            get { return dblamountpaidqoppspouse; }
            set { dblamountpaidqoppspouse = value; }
        }
        /// <summary>
        /// taxfreeamountself and amountexcessself are stored separately; neither is computed as the
        /// remainder of an amount paid.
        /// </summary>
        public double taxfreeamountself
        {
            get { return dbltaxfreeamountself; }
            set { dbltaxfreeamountself = value; }
        }
        public double taxfreeamountspouse
        {
            get { return dbltaxfreeamountspouse; }
            set { dbltaxfreeamountspouse = value; }
        }
        public double amountexcessself
        {
            get { return dblamountexcessself; }
            set { dblamountexcessself = value; }
        }
        public double amountexcessspouse
        {
            get { return dblamountexcessspouse; }
            set { dblamountexcessspouse = value; }
        }
        /// <summary>
        /// portioncaseivself and portionscheduleeself are independent, and the class does not check
        /// that they split any other amount.
        /// </summary>
        public double portioncaseivself
        {
            get { return dblportioncaseivself; }
            set { dblportioncaseivself = value; }
        }
        public double portioncaseivspouse
        {
            get { return dblportioncaseivspouse; }
            set { dblportioncaseivspouse = value; }
        }
        public double portionscheduleeself
        {
            get { return dblportionscheduleeself; }
            set { dblportionscheduleeself = value; }
        }
        public double portionscheduleespouse
        {
            get { return dblportionscheduleespouse; }
            set { dblportionscheduleespouse = value; }
        }
        /// <summary>
        /// The caseiv standard and rates amounts each keep their own field, with no link to the
        /// portion values above.
        /// </summary>
        public double amountdcaseivstandardself
        {
            get { return dblamountdcaseivstandardself; }
            set { dblamountdcaseivstandardself = value; }
        }
        public double amountdcaseivstandardspouse
        {
            get { return dblamountdcaseivstandardspouse; }
            set { dblamountdcaseivstandardspouse = value; }
        }
        public double amountdcaseivratesself
        {
            get { return dblamountdcaseivratesself; }
            set { dblamountdcaseivratesself = value; }
        }
        public double amountdcaseivratesspouse
        {
            get { return dblamountdcaseivratesspouse; }
            set { dblamountdcaseivratesspouse = value; }
        }
        /// <summary>
        /// reliefyearself is a double rather than an int, so any value, fractional or whole, is
        /// stored as given.
        /// </summary>
        public double reliefyearself
        {
            get { return dblreliefyearself; }
            set { dblreliefyearself = value; }
        }
        public double reliefyearspouse
        {
            get { return dblreliefyearspouse; }
            set { dblreliefyearspouse = value; }
        }
        /// <summary>
        /// s825cincomeself and s825creliefself are stored separately, and the relief is not derived
        /// from the income here.
        /// </summary>
        public double s825cincomeself
        {
            get { return dbls825cincomeself; }
            set { dbls825cincomeself = value; }
        }
        public double s825cincomespouse
        {
            get { return dbls825cincomespouse; }
            set { dbls825cincomespouse = value; }
        }
        public double s825creliefself
        {
            get { return dbls825creliefself; }
            set { dbls825creliefself = value; }
        }
        public double s825creliefspouse
        {
            get { return dbls825creliefspouse; }
            set { dbls825creliefspouse = value; }
        }
        /// <summary>
        /// Country day counts start at 0.0 and accept fractional or negative numbers. No total
        /// across countries is kept.
        /// </summary>
        public double brazildaysself
        {
            get { return dblbrazildaysself; }
            set { dblbrazildaysself = value; }
        }
        public double brazildaysspouse
        {
            get { return dblbrazildaysspouse; }
            set { dblbrazildaysspouse = value; }
        }
        public double russiadaysself
        {
            get { return dblrussiadaysself; }
            set { dblrussiadaysself = value; }
        }
        public double russiadaysspouse
        {
            get { return dblrussiadaysspouse; }
            set { dblrussiadaysspouse = value; }
        }
        public double indiadaysself
        {
            get { return dblindiadaysself; }
            set { dblindiadaysself = value; }
        }
        public double indiadaysspouse
        {
            get { return dblindiadaysspouse; }
            set { dblindiadaysspouse = value; }
        }
        public double chinadaysself
        {
            get { return dblchinadaysself; }
            set { dblchinadaysself = value; }
        }
        public double chinadaysspouse
        {
            get { return dblchinadaysspouse; }
            set { dblchinadaysspouse = value; }
        }
        /// <summary>
        /// safricadaysself maps to dblsafricadaysself in the same way as the other country
        /// properties, with a separate spouse field.
        /// </summary>
        public double safricadaysself
        {
            get { return dblsafricadaysself; }
            set { dblsafricadaysself = value; }
        }
        public double safricadaysspouse
        {
            get { return dblsafricadaysspouse; }
            set { dblsafricadaysspouse = value; }
        }
        /// <summary>
        /// fedclaimedself maps to dblfedclaimedself. dblfedClaimedSelf_Claimed is a distinct field
        /// and is not reached through this property.
        /// </summary>
        public double fedclaimedself
        {
            get { return dblfedclaimedself; }
            set { dblfedclaimedself = value; }
        }
        public double fedclaimedspouse
        {
            get { return dblfedclaimedspouse; }
            set { dblfedclaimedspouse = value; }
        }
        /// <summary>
        /// maxamreliefself is a stored figure, not a limit the class applies, so other values are
        /// not capped by it.
        /// </summary>
        public double maxamreliefself
        {
            get { return dblmaxamreliefself; }
            set { dblmaxamreliefself = value; }
        } 
        public double maxamreliefspouse
        {
            get { return dblmaxamreliefspouse; }
            set { dblmaxamreliefspouse = value; }
        } 

        /// <summary>
        /// contriballowableself reads and writes only dblcontriballowableself, and maxamreliefself
        /// does not cap it.
        /// </summary>
        public double contriballowableself
        {
            get { return dblcontriballowableself; }
            set { dblcontriballowableself = value; }
        }
    }
}
