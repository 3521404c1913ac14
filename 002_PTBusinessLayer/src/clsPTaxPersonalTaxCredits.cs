/*
 * Holds one record of amounts, text flags, counts, two kinds of dates and a child DataTable, keyed
 * by a client ID and a year ID, with most items kept as a pair of fields for self and spouse. Each
 * property reads or writes its own private field directly, with no checks, conversions, rounding
 * or derived totals, so whatever one caller sets is exactly what a later caller reads. Fields
 * never set keep the C# defaults: 0 for numbers, null for strings and the table, and
 * DateTime.MinValue for dates. No call order is required, but totals are stored beside their parts
 * and never recomputed here, so whoever fills the object must write them consistently. A block of
 * public fields, and several private fields with no property in the accessor region, are reached
 * without going through properties.
 */
using System;

namespace PT_BusinessLayer
{
    public partial class clsPTaxPersonalTaxCredits
    {
        /// <summary>
        /// One half of the key for the record, paired with intPTaxYearID; nothing here validates
        /// either value, so a never-set record reports 0 for both and cannot be told apart from one
        /// whose IDs were set to 0.
        /// </summary>
        int intClientID;
        int intPTaxYearID;
        /// <summary>
        /// Despite the int prefix, this and most amount fields below are double, so a fractional
        /// amount such as 1234.56 is kept as given rather than truncated; the prefix says nothing
        /// about the stored type.
        /// </summary>
        double intamtpersonaltaxcredit;
        double intapprovedbodies;
        double intapprovedbodiesspouse;
        double intapprovedsportbodies;
        double intapprovedsportbodiesspouse;
        /// <summary>
        /// Flag-like items are kept as strings with no check on their content; a value never set
        /// reads back as null, so code comparing it against an expected text must allow for null
        /// first.
        /// </summary>
        string strblindallowself;
        string strblindallowspouse;
        string strdogallowself;
        string strdogallowspouse;
        /// <summary>
        /// From here on most items come as a self field and a matching spouse field; the two are
        /// fully independent, and setting one never copies into, clears or adjusts the other.
        /// </summary>
        double intseedcapitalself;
        double intseedcapitalspouse;
        double intamtbesself;
        double intamtbesspouse;
        /// <summary>
        /// The counts in this pair are doubles, so a value such as 2.5 is accepted and stored
        /// unchanged; nothing here rounds them or ties them to the matching allowance amounts that
        /// follow.
        /// </summary>
        double intnorelative;
        double intnorelativespouse;
        /// <summary>
        /// Allowance amounts are stored separately from the counts above, so setting intnorelative
        /// from 1 to 2 leaves intrelativeallow exactly as it was; any per-count multiplication has
        /// to happen before the value is set.
        /// </summary>
        double intrelativeallow;
        double intrelativeallowspouse;
        double intincappersonallow;
        double intincappersonallowspouse;
        double intamtfilmself;
        double intamtfilmspouse;
        /// <summary>
        /// Start of the individual expense items; intamtmedexpenses and dbltotalexpenses sit
        /// alongside them but are never summed from them here, so each total only changes when it
        /// is written directly.
        /// </summary>
        double intservices;
        double intdrugsexpenses;
        double intdiagnosticexpenses;
        double intorthopticexpenses;
        double intphysioexpenses;
        double intapplianceexpenses;
        double intdentalexpenses;
        double intassessments;
        double intspeechtherapy;
        double inthospitalexpenses;
        double intnursinghomeexpenses;
        /// <summary>
        /// Text stored next to the nursing-home amount; the two are separate fields and can
        /// disagree, for example a filled-in text with a 0 amount, because no setter links them.
        /// </summary>
        string strnursinghome1;
        double intotherexpenses;
        /// <summary>
        /// Free-text description paired with intotherexpenses; it is null until set and is not
        /// checked against whether the amount is nonzero.
        /// </summary>
        string strotherespensesdesc;
        double intamtmedexpenses;
        /// <summary>
        /// These four fields form a parts-and-total group, but setting intinsdeduction to 100
        /// leaves inttotaldeductions unchanged, so the total must be written by whichever code
        /// computes it or it will go stale.
        /// </summary>
        double intpublicdeduction;
        double intinsdeduction;
        double intcompensation;
        double inttotaldeductions;
        /// <summary>
        /// Two standalone amounts with no self/spouse split; like the rest they accept any double,
        /// including negative values, without complaint.
        /// </summary>
        double intreliefclaimed;
        double intclaim;
        /// <summary>
        /// Further string flags; a null value means the property was never assigned, which callers
        /// should treat as distinct from any text they expect.
        /// </summary>
        string strlookback;
        string strclaimfamilytaxcredit;
        /// <summary>
        /// A count held as double beside a separate amount; doubling the count does not change
        /// intincapchildallowamt, since neither setter touches the other field.
        /// </summary>
        double intnumincapchild;
        double intincapchildallowamt;
        double intamtjobclaimself;
        double intamtjobclaimspouse;
        double intamtmedinsuranceself;
        double intamtmedinsurancespouse;
        double intoccupierreliefself;
        double intoccupierreliefspouse;
        /// <summary>
        /// String indicators kept per person; they are not connected to the occupier relief amounts
        /// just above, so an indicator and an amount can be set independently.
        /// </summary>
        string strindicatepropincentiveself;
        string strindicatepropincentivespouse;
        string strpayeself;
        string strpayespouse;
        double intamthealthself;
        double intamthealthspouse;
        double intamtshareself;
        double intamtsharespouse;
        double intapprovedcollegesself;
        double intapprovedcollegesspouse;
        /// <summary>
        /// Rent amounts come as two self/spouse pairs, the second carrying the s55 suffix; all four
        /// are separate, so rent entered in one pair does not appear in the other.
        /// </summary>
        double intrentpaid;
        double intrentpaidspouse;
        double intrentpaids55;
        double intrentpaids55spouse;
        /// <summary>
        /// Address and landlord details are held as separate string lines; none are required, and
        /// any line left unset reads back as null.
        /// </summary>
        string strrentaddress1;
        string strrentaddress2;
        string strrentaddress3;
        string strlandlord;
        string strlordaddress1;
        string strlordaddress2;
        string strlandlordppsn;
        /// <summary>
        /// Day counts here are doubles, unlike the int day fields further down, so 12.5 is kept as
        /// 12.5 here while the int fields can only hold whole numbers.
        /// </summary>
        double intseanodaysself;
        double intseanodaysspouse;
        double intseasalaryself;
        double intseasalaryspouse;
        double intseaclaimself;
        double intseaclaimspouse;
        /// <summary>
        /// Two more self/spouse amount pairs; each is a plain value with no relation to the others
        /// enforced in this class.
        /// </summary>
        double intscannualself;
        double intscannualspouse;
        double intsctagsystemself;
        double intsctagsystemspouse;
        string strtradeunionsubself;
        string strtradeunionsubspouse;
        /// <summary>
        /// Single string flag without a spouse partner.
        /// </summary>
        string stryomrelief;
        /// <summary>
        /// A single amount, not split into self and spouse, even though it sits among paired
        /// fields.
        /// </summary>
        double intamtspouseincome;
        double intamtrepaymentclaimedself;
        double intamtrepaymentclaimedspouse;
        /// <summary>
        /// Fields from here use the dbl prefix; the type is double throughout, matching most of the
        /// int-prefixed amount fields above.
        /// </summary>
        double dblfilmcertamountself;
        double dblfilmcertamountspouse;
        double dblpayemanualself;
        double dblpayemanualspouse;
        /// <summary>
        /// These two amounts are held as strings, not numbers, so any arithmetic needs the caller
        /// to parse them, and an unset value reads back as null rather than 0.
        /// </summary>
        string strservicecertamountself;
        string strservicecertamountspouse;
        /// <summary>
        /// A single amount with no spouse counterpart.
        /// </summary>
        double dblamtwidowedparentcredit;
        double dblapprovedcharities;
        double dblapprovedcharitiesspouse;
        /// <summary>
        /// Age-related and contribution amounts per person; stored independently, with no cap or
        /// minimum applied.
        /// </summary>
        double dblamtmedagetaxself;
        double dblamtmedagetaxspouse;
        double dblamtmedcontribself;
        double dblamtmedcontribspouse;
        double dblamtnursingexpenses;
        /// <summary>
        /// These four O-suffixed fields parallel the deduction group above but are separate
        /// storage; setting insdeduction does not change insdeductionO or the reverse, so both
        /// copies need writing if both are read.
        /// </summary>
        double dbltotaldeductionsO;
        double dblcompensationO;
        double dblinsdeductionO;
        double dblpublicdeductionO;
        /// <summary>
        /// Stored total, not derived from the expense items; it holds whatever was last assigned, 0
        /// if never set.
        /// </summary>
        double dbltotalexpenses;
        double dblamtagetaxcredit;
        /// <summary>
        /// Amount pairs followed by extra-amount pairs for the same prefix; each of the four is
        /// separate and none is added to another here.
        /// </summary>
        double dbleiiamtself;
        double dbleiiamtspouse;
        /// <summary>
        /// Per-person confirmation text; separate from the numbered confirmation fields further
        /// down, so setting one does not fill the other.
        /// </summary>
        string strrentconfirmationself;
        string strrentconfirmationspouse;
        string strapprovedsportsbodiesnameaddress;
        string strapprovedsportsbodiesnameaddressspouse;
        double dbleiiaddtnlamtself;
        double dbleiiaddtnlamtspouse;
        /// <summary>
        /// More self/spouse amount pairs; each accepts any double, including 0 and negative values,
        /// without checks.
        /// </summary>
        double dbllivingCitySelf;
        double dbllivingCitySpouse;
        double dblamountDueCurrYearSelf;
        double dblamountDueCurrYearSpouse;
        /// <summary>
        /// Text details kept per person; all null until set.
        /// </summary>
        string straddressQualPremisesSelf;
        string straddressQualPremisesSpouse;
        string stridentifierSelf;
        string stridentifierSpouse;
        string straggQualExpendDetailsSelf;
        string straggQualExpendDetailsSpouse;
        string strrefNumberSelf;
        string strrefNumberSpouse;
        /// <summary>
        /// Value pair with no limit or rounding applied on the way in.
        /// </summary>
        double dblmarketValueSelf;
        double dblmarketValueSpouse;
        /// <summary>
        /// The claim amount exists for self and spouse, but the carried-forward amount below has
        /// only a self field, so there is nowhere here to store a spouse carried-forward value.
        /// </summary>
        double dblhriOnlineClaimSelf;
        /// <summary>
        /// Per-person string flags, null when unset.
        /// </summary>
        string strearnedincomecreditself;
        string strearnedincomecreditspouse;
        double dblhriCarriedForwardSelf;
        double dblhriOnlineClaimSpouse;
        /// <summary>
        /// Whole-number day counts; a double has to be cast to int before it can be assigned, and
        /// that cast truncates toward zero, so 12.9 becomes 12.
        /// </summary>
        int intftcdaysatseaself;
        int intftcdaysatseaspouse;
        /// <summary>
        /// Integer fields per person; any int is accepted, including negatives, with no check
        /// against the matching string dog flags above.
        /// </summary>
        int intassistdogself;
        int intassistdogspouse;
        int intdogcreditself;
        int intdogcreditspouse;
        /// <summary>
        /// Start of the SureAllowance group, kept per person: amounts, company and number text, a
        /// date, a total, a run of earlier-year amounts and a carried-forward amount.
        /// </summary>
        double dblSureAllowance_amteliself;
        double dblSureAllowance_amtelispouse;
        string strSureAllowance_companyself;
        string strSureAllowance_companyspouse;
        string strSureAllowance_taxnumberself;
        string strSureAllowance_taxnumberspouse;
        /// <summary>
        /// Plain DateTime, not nullable, so an unset date reads DateTime.MinValue and cannot be
        /// told apart from one explicitly set to that value.
        /// </summary>
        DateTime dtSureAllowance_suredateself;
        DateTime dtSureAllowance_suredatespouse;
        /// <summary>
        /// Stored total for the group; it is not summed from the yearly amounts below and changes
        /// only when assigned.
        /// </summary>
        double dblSureAllowance_amttotaldeductself;
        double dblSureAllowance_amttotaldeductspouse;
        /// <summary>
        /// Earlier-year amounts from one to six years back per person; only the one- and two-year
        /// fields have properties, so the later ones can be read or set only by code inside this
        /// class.
        /// </summary>
        double dblSureAllowance_amtoneyearbeforeself;
        double dblSureAllowance_amtoneyearbeforespouse;
        double dblSureAllowance_amttwoyearsbeforeself;
        double dblSureAllowance_amttwoyearsbeforespouse;
        double dblSureAllowance_amtthreeyearsbeforeself;
        double dblSureAllowance_amtthreeyearsbeforespouse;
        double dblSureAllowance_amtfouryearsbeforeself;
        double dblSureAllowance_amtfouryearsbeforespouse;
        double dblSureAllowance_amtfiveyearsbeforeself;
        double dblSureAllowance_amtfiveyearsbeforespouse;
        double dblSureAllowance_amtsixyearsbeforeself;
        double dblSureAllowance_amtsixyearsbeforespouse;
        /// <summary>
        /// Carried-forward amount per person, with no property in the accessor region; it is not
        /// computed from the yearly fields here.
        /// </summary>
        double dblSureAllowance_amttobecarriedfwself;
        double dblSureAllowance_amttobecarriedfwspouse;
        /// <summary>
        /// Earlier-year and carry-forward amount pairs with no properties in the accessor region;
        /// only members of this class can reach them.
        /// </summary>
        double dblamtsharesyearbeforeself;
        double dblamtsharesyearbeforespouse;
        double dblamtsharesthreeyearsbeforeself;
        double dblamtsharesthreeyearsbeforespouse;
        double dblamtclaimedcarryfwdself;
        double dblamtclaimedcarryfwdspouse;
        double dblamtclaimedcarryfwdnotusedself;
        double dblamtclaimedcarryfwdnotusedspouse;
        /// <summary>
        /// Single amount with no self/spouse split and no property here, reachable only inside the
        /// class.
        /// </summary>
        double dblnonroutinedentalexpenses;
        /// <summary>
        /// Two more per-person amount pairs without properties; any value they hold is set by code
        /// within the class.
        /// </summary>
        double dblseaGoingNavalSelf;
        double dblseaGoingNavalSpouse;
        double dblssTotalClaimSelf;
        double dblssTotalClaimSpouse;
        /// <summary>
        /// Same non-nullable DateTime rule as the SureAllowance dates: unset reads as
        /// DateTime.MinValue.
        /// </summary>
        DateTime dtspousedeath;
        /// <summary>
        /// Reference-type field: null until assigned, and the property hands out this same
        /// DataTable object, so rows added through the getter change the table this record holds.
        /// </summary>
        System.Data.DataTable dtblTaxCreditChild;
        /// <summary>
        /// Single amount with no property in the accessor region.
        /// </summary>
        double dblrealtimeclaimed;

        /// <summary>
        /// Numbered confirmation strings per person, separate from strrentconfirmationself and
        /// strrentconfirmationspouse; none has a property, so only code in the class reads or
        /// writes them.
        /// </summary>
        string strrentConfirmationSelf1;
        string strrentConfirmationSpouse1;
        string strrentConfirmationSelf2;
        string strrentConfirmationSpouse2;
        string strrentConfirmationSelf3;
        string strrentConfirmationSpouse3;

        /// <summary>
        /// Two numbered pairs of property-related confirmation strings, also without properties and
        /// null until set inside the class.
        /// </summary>
        string strpropertyConfirmationSelf1;
        string strpropertyConfirmationSpouse1;
        string strpropertyConfirmationSelf2;
        string strpropertyConfirmationSpouse2;

        /// <summary>
        /// Per-person amount for earlier investment in the SureAllowance group, reachable only
        /// within the class.
        /// </summary>
        double dblSureAllowance_amtinvestedprevself;
        double dblSureAllowance_amtinvestedprevspouse;

        /// <summary>
        /// Public fields rather than properties: any code holding the object can read or overwrite
        /// them directly, with the same lack of checks as the properties.
        /// </summary>
        public double SureAllowance_deductionFromTotalAmountSelf;
        public double SureAllowance_deductionFromTotalAmountSpouse;

        /// <summary>
        /// Earlier-year values run from one to six years back plus carried forward, each per
        /// person; nothing here fills them from the private yearly amounts, so they hold only what
        /// callers assign.
        /// </summary>
        public double SureAllowance_deductionAmtoneyearsbeforeself;
        public double SureAllowance_deductionAmtoneyearsbeforespouse;

        public double SureAllowance_deductionAmttwoyearsbeforeself;
        public double SureAllowance_deductionAmttwoyearsbeforespouse;

        public double SureAllowance_deductionAmtthreeyearsbeforeself;
        public double SureAllowance_deductionAmtthreeyearsbeforespouse;

        public double SureAllowance_deductionAmtfouryearsbeforeself;
        public double SureAllowance_deductionAmtfouryearsbeforespouse;

        public double SureAllowance_deductionAmtfiveyearsbeforeself;
        public double SureAllowance_deductionAmtfiveyearsbeforespouse;

        public double SureAllowance_deductionAmtsixyearsbeforeself;
        public double SureAllowance_deductionAmtsixyearsbeforespouse;

        public double SureAllowance_deductionAmttobecarriedfwself;
        public double SureAllowance_deductionAmttobecarriedfwspouse;

        /// <summary>
        /// Nothing here links these fields to any rate or to the amounts above; they are plain
        /// storage that keeps 0 until a caller writes a value.
        /// </summary>
        public double SureAllowance_deductionAmountPercentSelf;
        public double SureAllowance_deductionAmountPercentSpouse;

        /// <summary>
        /// Same rule as the fields above: stored values only, never computed in this class.
        /// </summary>
        public double SureAllowance_deductionFiftyPercentSelf;
        public double SureAllowance_deductionFiftyPercentSpouse;

        /// <summary>
        /// Independent storage per person; setting the self value does not affect the spouse value.
        /// </summary>
        public double SureAllowance_deductionEightySevenPercentSelf;
        public double SureAllowance_deductionEightySevenPercentSpouse;

        /// <summary>
        /// Last of the public fields; like the others, a double that defaults to 0.
        /// </summary>
        public double SureAllowance_deductionHundredTwentyFivePercentSelf;
        public double SureAllowance_deductionHundredTwentyFivePercentSpouse;

        #region properties

        /// <summary>
        /// Direct pass-through to intClientID; no range check, so a negative or 0 ID is stored as
        /// given.
        /// </summary>
        public int ClientID
        {
            get
            {
                return intClientID;
            }
            set
            {
                intClientID = value;
            }
        }
        /// <summary>
        /// Direct pass-through to intPTaxYearID; changing it does not reset or reload any other
        /// field, so the rest of the record keeps its values.
        /// </summary>
        public int PTaxYearID
        {
            get
            {
                return intPTaxYearID;
            }
            set
            {
                intPTaxYearID = value;
            }
        }
        /// <summary>
        /// Returns the stored double; the property name has no int prefix even though the field
        /// does, and both are double.
        /// </summary>
        public double amtpersonaltaxcredit
        {
            get
            {
                return intamtpersonaltaxcredit;
            }
            set
            {
                intamtpersonaltaxcredit = value;
            }
        }
        /// <summary>
        /// Each self/spouse property pair maps one-to-one to its own field; assigning the self
        /// property never touches the spouse field.
        /// </summary>
        public double approvedbodies
        {
            get
            {
                return intapprovedbodies;
            }
            set
            {
                intapprovedbodies = value;
            }
        }
        public double approvedbodiesspouse
        {
            get
            {
                return intapprovedbodiesspouse;
            }
            set
            {
                intapprovedbodiesspouse = value;
            }
        }
        public double approvedsportbodies
        {
            get
            {
                return intapprovedsportbodies;
            }
            set
            {
                intapprovedsportbodies = value;
            }
        }
        public double approvedsportbodiesspouse
        {
            get
            {
                return intapprovedsportbodiesspouse;
            }
            set
            {
                intapprovedsportbodiesspouse = value;
            }
        }
        /// <summary>
        /// Pass-through with no limit, so a negative value is stored and read back unchanged.
        /// </summary>
        public double seedcapitalself
        {
            get
            {
                return intseedcapitalself;
            }
            set
            {
                intseedcapitalself = value;
            }
        }
        public double seedcapitalspouse
        {
            get
            {
                return intseedcapitalspouse;
            }
            set
            {
                intseedcapitalspouse = value;
            }
        }
        public double amtbesself
        {
            get
            {
                return intamtbesself;
            }
            set
            {
                intamtbesself = value;
            }
        }
        public double amtbesspouse
        {
            get
            {
                return intamtbesspouse;
            }
            set
            {
                intamtbesspouse = value;
            }
        }
        /// <summary>
        /// Count property typed double; fractional or negative counts pass straight through.
        /// </summary>
        public double norelative
        {
            get
            {
                return intnorelative;
            }
            set
            {
                intnorelative = value;
            }
        }
        public double norelativespouse
        {
            get
            {
                return intnorelativespouse;
            }
            set
            {
                intnorelativespouse = value;
            }
        }
        /// <summary>
        /// Stored amount only; it is not multiplied by norelative anywhere in this class.
        /// </summary>
        public double relativeallow
        {
            get
            {
                return intrelativeallow;
            }
            set
            {
                intrelativeallow = value;
            }
        }
        public double relativeallowspouse
        {
            get
            {
                return intrelativeallowspouse;
            }
            set
            {
                intrelativeallowspouse = value;
            }
        }
        public double incappersonallow
        {
            get
            {
                return intincappersonallow;
            }
            set
            {
                intincappersonallow = value;
            }
        }
        public double incappersonallowspouse
        {
            get
            {
                return intincappersonallowspouse;
            }
            set
            {
                intincappersonallowspouse = value;
            }
        }
        public double amtfilmself
        {
            get
            {
                return intamtfilmself;
            }
            set
            {
                intamtfilmself = value;
            }
        }
        public double amtfilmspouse
        {
            get
            {
                return intamtfilmspouse;
            }
            set
            {
                intamtfilmspouse = value;
            }
        }
        /// <summary>
        /// Start of the expense item properties, each a direct read or write of one field.
        /// </summary>
        public double services
        {
            get
            {
                return intservices;
            }
            set
            {
                intservices = value;
            }
        }
        public double drugsexpenses
        {
            get
            {
                return intdrugsexpenses;
            }
            set
            {
                intdrugsexpenses = value;
            }
        }
        public double diagnosticexpenses
        {
            get
            {
                return intdiagnosticexpenses;
            }
            set
            {
                intdiagnosticexpenses = value;
            }
        }
        public double orthopticexpenses
        {
            get
            {
                return intorthopticexpenses;
            }
            set
            {
                intorthopticexpenses = value;
            }
        }
        public double physioexpenses
        {
            get
            {
                return intphysioexpenses;
            }
            set
            {
                intphysioexpenses = value;
            }
        }
        public double applianceexpenses
        {
            get
            {
                return intapplianceexpenses;
            }
            set
            {
                intapplianceexpenses = value;
            }
        }
        public double dentalexpenses
        {
            get
            {
                return intdentalexpenses;
            }
            set
            {
                intdentalexpenses = value;
            }
        }
        public double assessments
        {
            get
            {
                return intassessments;
            }
            set
            {
                intassessments = value;
            }
        }
        public double speechtherapy
        {
            get
            {
                return intspeechtherapy;
            }
            set
            {
                intspeechtherapy = value;
            }
        }
        public double hospitalexpenses
        {
            get
            {
                return inthospitalexpenses;
            }
            set
            {
                inthospitalexpenses = value;
            }
        }
        public double nursinghomeexpenses
        {
            get
            {
                return intnursinghomeexpenses;
            }
            set
            {
                intnursinghomeexpenses = value;
            }
        }
        public double otherexpenses
        {
            get
            {
                return intotherexpenses;
            }
            set
            {
                intotherexpenses = value;
            }
        }
        /// <summary>
        /// Returns the stored total, not a sum of the expense items above; after changing
        /// drugsexpenses this value stays the same until assigned.
        /// </summary>
        public double amtmedexpenses
        {
            get
            {
                return intamtmedexpenses;
            }
            set
            {
                intamtmedexpenses = value;
            }
        }
        public double publicdeduction
        {
            get
            {
                return intpublicdeduction;
            }
            set
            {
                intpublicdeduction = value;
            }
        }
        public double insdeduction
        {
            get
            {
                return intinsdeduction;
            }
            set
            {
                intinsdeduction = value;
            }
        }
        public double compensation
        {
            get
            {
                return intcompensation;
            }
            set
            {
                intcompensation = value;
            }
        }
        /// <summary>
        /// Returns the stored total; setting publicdeduction, insdeduction or compensation does not
        /// update it.
        /// </summary>
        public double totaldeductions
        {
            get
            {
                return inttotaldeductions;
            }
            set
            {
                inttotaldeductions = value;
            }
        }
        public double reliefclaimed
        {
            get
            {
                return intreliefclaimed;
            }
            set
            {
                intreliefclaimed = value;
            }
        }
        /// <summary>
        /// Plain stored amount; nothing here derives it from the other fields.
        /// </summary>
        public double claim
        {
            get
            {
                return intclaim;
            }
            set
            {
                intclaim = value;
            }
        }
        /// <summary>
        /// Double-typed count; assigning 3 reads back as 3.0, and 2.5 reads back as 2.5.
        /// </summary>
        public double numincapchild
        {
            get
            {
                return intnumincapchild;
            }
            set
            {
                intnumincapchild = value;
            }
        }
        /// <summary>
        /// Independent of numincapchild; the two must be kept consistent by the caller.
        /// </summary>
        public double incapchildallowamt
        {
            get
            {
                return intincapchildallowamt;
            }
            set
            {
                intincapchildallowamt = value;
            }
        }
        public double amtjobclaimself
        {
            get
            {
                return intamtjobclaimself;
            }
            set
            {
                intamtjobclaimself = value;
            }
        }
        public double amtjobclaimspouse
        {
            get
            {
                return intamtjobclaimspouse;
            }
            set
            {
                intamtjobclaimspouse = value;
            }
        }
        public double amtmedinsuranceself
        {
            get
            {
                return intamtmedinsuranceself;
            }
            set
            {
                intamtmedinsuranceself = value;
            }
        }
        public double amtmedinsurancespouse
        {
            get
            {
                return intamtmedinsurancespouse;
            }
            set
            {
                intamtmedinsurancespouse = value;
            }
        }
        public double occupierreliefself
        {
            get
            {
                return intoccupierreliefself;
            }
            set
            {
                intoccupierreliefself = value;
            }
        }
        public double occupierreliefspouse
        {
            get
            {
                return intoccupierreliefspouse;
            }
            set
            {
                intoccupierreliefspouse = value;
            }
        }
        public double amthealthself
        {
            get
            {
                return intamthealthself;
            }
            set
            {
                intamthealthself = value;
            }
        }
        public double amthealthspouse
        {
            get
            {
                return intamthealthspouse;
            }
            set
            {
                intamthealthspouse = value;
            }
        }
        public double amtshareself
        {
            get
            {
                return intamtshareself;
            }
            set
            {
                intamtshareself = value;
            }
        }
        public double amtsharespouse
        {
            get
            {
                return intamtsharespouse;
            }
            set
            {
                intamtsharespouse = value;
            }
        }
        public double approvedcollegesself
        {
            get
            {
                return intapprovedcollegesself;
            }
            set
            {
                intapprovedcollegesself = value;
            }
        }
        public double approvedcollegesspouse
        {
            get
            {
                return intapprovedcollegesspouse;
            }
            set
            {
                intapprovedcollegesspouse = value;
            }
        }
        /// <summary>
        /// Self rent amount; the spouse amount and the s55 pair are read through separate
        /// properties.
        /// </summary>
        public double rentpaid
        {
            get
            {
                return intrentpaid;
            }
            set
            {
                intrentpaid = value;
            }
        }
        public double rentpaidspouse
        {
            get
            {
                return intrentpaidspouse;
            }
            set
            {
                intrentpaidspouse = value;
            }
        }
        public double rentpaids55
        {
            get
            {
                return intrentpaids55;
            }
            set
            {
                intrentpaids55 = value;
            }
        }
        public double rentpaids55spouse
        {
            get
            {
                return intrentpaids55spouse;
            }
            set
            {
                intrentpaids55spouse = value;
            }
        }
        /// <summary>
        /// Double-typed day count, unlike ftcdaysatseaself, which takes only whole numbers.
        /// </summary>
        public double seanodaysself
        {
            get
            {
                return intseanodaysself;
            }
            set
            {
                intseanodaysself = value;
            }
        }
        public double seanodaysspouse
        {
            get
            {
                return intseanodaysspouse;
            }
            set
            {
                intseanodaysspouse = value;
            }
        }
        public double seasalaryself
        {
            get
            {
                return intseasalaryself;
            }
            set
            {
                intseasalaryself = value;
            }
        }
        public double seasalaryspouse
        {
            get
            {
                return intseasalaryspouse;
            }
            set
            {
                intseasalaryspouse = value;
            }
        }
        public double seaclaimself
        {
            get
            {
                return intseaclaimself;
            }
            set
            {
                intseaclaimself = value;
            }
        }
        public double seaclaimspouse
        {
            get
            {
                return intseaclaimspouse;
            }
            set
            {
                intseaclaimspouse = value;
            }
        }
        public double scannualself
        {
            get
            {
                return intscannualself;
            }
            set
            {
                intscannualself = value;
            }
        }
        public double scannualspouse
        {
            get
            {
                return intscannualspouse;
            }
            set
            {
                intscannualspouse = value;
            }
        }
        public double sctagsystemself
        {
            get
            {
                return intsctagsystemself;
            }
            set
            {
                intsctagsystemself = value;
            }
        }
        public double sctagsystemspouse
        {
            get
            {
                return intsctagsystemspouse;
            }
            set
            {
                intsctagsystemspouse = value;
            }
        }
        /// <summary>
        /// Single amount without a spouse counterpart.
        /// </summary>
        public double amtspouseincome
        {
            get
            {
                return intamtspouseincome;
            }
            set
            {
                intamtspouseincome = value;
            }
        }
        public double amtrepaymentclaimedself
        {
            get
            {
                return intamtrepaymentclaimedself;
            }
            set
            {
                intamtrepaymentclaimedself = value;
            }
        }
        public double amtrepaymentclaimedspouse
        {
            get
            {
                return intamtrepaymentclaimedspouse;
            }
            set
            {
                intamtrepaymentclaimedspouse = value;
            }
        }
        public double approvedcharities
        {
            get
            {
                return dblapprovedcharities;
            }
            set
            {
                dblapprovedcharities = value;
            }
        }
        public double approvedcharitiesspouse
        {
            get
            {
                return dblapprovedcharitiesspouse;
            }
            set
            {
                dblapprovedcharitiesspouse = value;
            }
        }
        public double amtmedagetaxself
        {
            get
            {
                return dblamtmedagetaxself;
            }
            set
            {
                dblamtmedagetaxself = value;
            }
        }
        public double amtmedagetaxspouse
        {
            get
            {
                return dblamtmedagetaxspouse;
            }
            set
            {
                dblamtmedagetaxspouse = value;
            }
        }
        public double amtmedcontribself
        {
            get
            {
                return dblamtmedcontribself;
            }
            set
            {
                dblamtmedcontribself = value;
            }
        }
        public double amtmedcontribspouse
        {
            get
            {
                return dblamtmedcontribspouse;
            }
            set
            {
                dblamtmedcontribspouse = value;
            }
        }
        public double amtnursingexpenses
        {
            get
            {
                return dblamtnursingexpenses;
            }
            set
            {
                dblamtnursingexpenses = value;
            }
        }
        /// <summary>
        /// Returns the O-suffixed total, which is stored apart from totaldeductions; the two can
        /// hold different values at the same time.
        /// </summary>
        public double totaldeductionsO
        {
            get
            {
                return dbltotaldeductionsO;
            }
            set
            {
                dbltotaldeductionsO = value;
            }
        }
        /// <summary>
        /// O-suffixed parts, each separate from the same-named property without the suffix.
        /// </summary>
        public double compensationO
        {
            get
            {
                return dblcompensationO;
            }
            set
            {
                dblcompensationO = value;
            }
        }
        public double insdeductionO
        {
            get
            {
                return dblinsdeductionO;
            }
            set
            {
                dblinsdeductionO = value;
            }
        }
        public double publicdeductionO
        {
            get
            {
                return dblpublicdeductionO;
            }
            set
            {
                dblpublicdeductionO = value;
            }
        }


        /// <summary>
        /// String flag properties return null when never set; no default text is supplied.
        /// </summary>
        public string blindallowself
        {
            get
            {
                return strblindallowself;
            }
            set
            {
                strblindallowself = value;
            }
        }
        public string blindallowspouse
        {
            get
            {
                return strblindallowspouse;
            }
            set
            {
                strblindallowspouse = value;
            }
        }
        public string dogallowself
        {
            get
            {
                return strdogallowself;
            }
            set
            {
                strdogallowself = value;
            }
        }
        public string dogallowspouse
        {
            get
            {
                return strdogallowspouse;
            }
            set
            {
                strdogallowspouse = value;
            }
        }
        public string nursinghome1
        {
            get
            {
                return strnursinghome1;
            }
            set
            {
                strnursinghome1 = value;
            }
        }
        public string otherespensesdesc
        {
            get
            {
                return strotherespensesdesc;
            }
            set
            {
                strotherespensesdesc = value;
            }
        }
        /// <summary>
        /// Pass-through string; its content is not checked.
        /// </summary>
        public string lookback
        {
            get
            {
                return strlookback;
            }
            set
            {
                strlookback = value;
            }
        }
        public string claimfamilytaxcredit
        {
            get
            {
                return strclaimfamilytaxcredit;
            }
            set
            {
                strclaimfamilytaxcredit = value;
            }
        }
        public string indicatepropincentiveself
        {
            get
            {
                return strindicatepropincentiveself;
            }
            set
            {
                strindicatepropincentiveself = value;
            }
        }
        public string indicatepropincentivespouse
        {
            get
            {
                return strindicatepropincentivespouse;
            }
            set
            {
                strindicatepropincentivespouse = value;
            }
        }
        public string payeself
        {
            get
            {
                return strpayeself;
            }
            set
            {
                strpayeself = value;
            }
        }
        public string payespouse
        {
            get
            {
                return strpayespouse;
            }
            set
            {
                strpayespouse = value;
            }
        }
        /// <summary>
        /// Address lines are independent strings; setting rentaddress1 does not clear the other
        /// two.
        /// </summary>
        public string rentaddress1
        {
            get
            {
                return strrentaddress1;
            }
            set
            {
                strrentaddress1 = value;
            }
        }
        public string rentaddress2
        {
            get
            {
                return strrentaddress2;
            }
            set
            {
                strrentaddress2 = value;
            }
        }
        public string rentaddress3
        {
            get
            {
                return strrentaddress3;
            }
            set
            {
                strrentaddress3 = value;
            }
        }
        /// <summary>
        /// Landlord text fields, each null until assigned.
        /// </summary>
        public string landlord
        {
            get
            {
                return strlandlord;
            }
            set
            {
                strlandlord = value;
            }
        }
        public string lordaddress1
        {
            get
            {
                return strlordaddress1;
            }
            set
            {
                strlordaddress1 = value;
            }
        }
        public string lordaddress2
        {
            get
            {
                return strlordaddress2;
            }
            set
            {
                strlordaddress2 = value;
            }
        }
        public string landlordppsn
        {
            get
            {
                return strlandlordppsn;
            }
            set
            {
                strlandlordppsn = value;
            }
        }
        public string tradeunionsubself
        {
            get
            {
                return strtradeunionsubself;
            }
            set
            {
                strtradeunionsubself = value;
            }
        }
        public string tradeunionsubspouse
        {
            get
            {
                return strtradeunionsubspouse;
            }
            set
            {
                strtradeunionsubspouse = value;
            }
        }
        /// <summary>
        /// Single string flag with no spouse version.
        /// </summary>
        public string yomrelief
        {
            get
            {
                return stryomrelief;
            }
            set
            {
                stryomrelief = value;
            }
        }

        /// <summary>
        /// Double-typed amounts per person, separate from the string payeself and payespouse values
        /// above.
        /// </summary>
        public double payemanualself
        {
            get
            {
                return dblpayemanualself;
            }
            set
            {
                dblpayemanualself = value;
            }
        }
        public double payemanualspouse
        {
            get
            {
                return dblpayemanualspouse;
            }
            set
            {
                dblpayemanualspouse = value;
            }
        }
        /// <summary>
        /// Numeric amounts, unlike the service amounts below, which are strings.
        /// </summary>
        public double filmcertamountself
        {
            get
            {
                return dblfilmcertamountself;
            }
            set
            {
                dblfilmcertamountself = value;
            }
        }
        public double filmcertamountspouse
        {
            get
            {
                return dblfilmcertamountspouse;
            }
            set
            {
                dblfilmcertamountspouse = value;
            }
        }
        /// <summary>
        /// Returns the stored string as is; a caller needing a number must parse it and handle
        /// null.
        /// </summary>
        public string servicecertamountself
        {
            get
            {
                return strservicecertamountself;
            }
            set
            {
                strservicecertamountself = value;
            }
        }
        public string servicecertamountspouse
        {
            get
            {
                return strservicecertamountspouse;
            }
            set
            {
                strservicecertamountspouse = value;
            }
        }
        /// <summary>
        /// Single amount with no spouse version.
        /// </summary>
        public double amtwidowedparentcredit
        {
            get
            {
                return dblamtwidowedparentcredit;
            }
            set
            {
                dblamtwidowedparentcredit = value;
            }
        }

        public double eiiamtself
        {
            get
            {
                return dbleiiamtself;
            }
            set
            {
                dbleiiamtself = value;
            }
        }
        public double eiiamtspouse
        {
            get
            {
                return dbleiiamtspouse;
            }
            set
            {
                dbleiiamtspouse = value;
            }
        }
        /// <summary>
        /// Single stored amount; not derived from the per-person age amounts.
        /// </summary>
        public double amtagetaxcredit
        {
            get
            {
                return dblamtagetaxcredit;
            }
            set
            {
                dblamtagetaxcredit = value;
            }
        }
        /// <summary>
        /// Returns the stored total; it is not recalculated from the item properties.
        /// </summary>
        public double totalexpenses
        {
            get
            {
                return dbltotalexpenses;
            }
            set
            {
                dbltotalexpenses = value;
            }
        }
        /// <summary>
        /// Reads the unnumbered confirmation field only; the numbered fields for the same person
        /// are separate and have no properties.
        /// </summary>
        public string rentconfirmationself
        {
            get
            {
                return strrentconfirmationself;
            }
            set
            {
                strrentconfirmationself = value;
            }
        }
        public string rentconfirmationspouse
        {
            get
            {
                return strrentconfirmationspouse;
            }
            set
            {
                strrentconfirmationspouse = value;
            }
        }
        public string approvedsportsbodiesnameaddress
        {
            get
            {
                return strapprovedsportsbodiesnameaddress;
            }
            set
            {
                strapprovedsportsbodiesnameaddress = value;
            }
        }
        public string approvedsportsbodiesnameaddressspouse
        {
            get
            {
                return strapprovedsportsbodiesnameaddressspouse;
            }
            set
            {
                strapprovedsportsbodiesnameaddressspouse = value;
            }
        }
        /// <summary>
        /// Extra amounts kept apart from eiiamtself and eiiamtspouse; neither is added to the other
        /// here.
        /// </summary>
        public double eiiaddtnlamtself
        {
            get
            {
                return dbleiiaddtnlamtself;
            }
            set
            {
                dbleiiaddtnlamtself = value;
            }
        }
        public double eiiaddtnlamtspouse
        {
            get
            {
                return dbleiiaddtnlamtspouse;
            }
            set
            {
                dbleiiaddtnlamtspouse = value;
            }
        }
        public double livingCitySelf
        {
            get
            {
                return dbllivingCitySelf;
            }
            set
            {
                dbllivingCitySelf = value;
            }
        }
        public double livingCitySpouse
        {
            get
            {
                return dbllivingCitySpouse;
            }
            set
            {
                dbllivingCitySpouse = value;
            }
        }
        /// <summary>
        /// Per-person amounts with no link to any other field in this class.
        /// </summary>
        public double amountDueCurrYearSelf
        {
            get
            {
                return dblamountDueCurrYearSelf;
            }
            set
            {
                dblamountDueCurrYearSelf = value;
            }
        }
        public double amountDueCurrYearSpouse
        {
            get
            {
                return dblamountDueCurrYearSpouse;
            }
            set
            {
                dblamountDueCurrYearSpouse = value;
            }
        }
        /// <summary>
        /// Text details per person, each null until set.
        /// </summary>
        public string addressQualPremisesSelf
        {
            get
            {
                return straddressQualPremisesSelf;
            }
            set
            {
                straddressQualPremisesSelf = value;
            }
        }
        public string addressQualPremisesSpouse
        {
            get
            {
                return straddressQualPremisesSpouse;
            }
            set
            {
                straddressQualPremisesSpouse = value;
            }
        }
        public string identifierSelf
        {
            get
            {
                return stridentifierSelf;
            }
            set
            {
                stridentifierSelf = value;
            }
        }
        public string identifierSpouse
        {
            get
            {
                return stridentifierSpouse;
            }
            set
            {
                stridentifierSpouse = value;
            }
        }
        public string aggQualExpendDetailsSelf
        {
            get
            {
                return straggQualExpendDetailsSelf;
            }
            set
            {
                straggQualExpendDetailsSelf = value;
            }
        }
        public string aggQualExpendDetailsSpouse
        {
            get
            {
                return straggQualExpendDetailsSpouse;
            }
            set
            {
                straggQualExpendDetailsSpouse = value;
            }
        }
        public string refNumberSelf
        {
            get
            {
                return strrefNumberSelf;
            }
            set
            {
                strrefNumberSelf = value;
            }
        }
        public string refNumberSpouse
        {
            get
            {
                return strrefNumberSpouse;
            }
            set
            {
                strrefNumberSpouse = value;
            }
        }
        /// <summary>
        /// Per-person values with no limit or rounding applied.
        /// </summary>
        public double marketValueSelf
        {
            get
            {
                return dblmarketValueSelf;
            }
            set
            {
                dblmarketValueSelf = value;
            }
        }
        public double marketValueSpouse
        {
            get
            {
                return dblmarketValueSpouse;
            }
            set
            {
                dblmarketValueSpouse = value;
            }
        }
        /// <summary>
        /// Self claim amount; its spouse counterpart is defined further down, after the string
        /// flags.
        /// </summary>
        public double hriOnlineClaimSelf
        {
            get
            {
                return dblhriOnlineClaimSelf;
            }
            set
            {
                dblhriOnlineClaimSelf = value;
            }
        }
        public string earnedincomecreditself
        {
            get
            {
                return strearnedincomecreditself;
            }
            set
            {
                strearnedincomecreditself = value;
            }
        }
        public string earnedincomecreditspouse
        {
            get
            {
                return strearnedincomecreditspouse;
            }
            set
            {
                strearnedincomecreditspouse = value;
            }
        }
        /// <summary>
        /// Self-only carried-forward amount; there is no spouse property for this item.
        /// </summary>
        public double hriCarriedForwardSelf
        {
            get
            {
                return dblhriCarriedForwardSelf;
            }
            set
            {
                dblhriCarriedForwardSelf = value;
            }
        }
        /// <summary>
        /// Spouse counterpart of hriOnlineClaimSelf, backed by its own field.
        /// </summary>
        public double hriOnlineClaimSpouse
        {
            get
            {
                return dblhriOnlineClaimSpouse;
            }
            set
            {
                dblhriOnlineClaimSpouse = value;
            }
        }
        /// <summary>
        /// Takes an int, so a fractional day count must be converted first; a cast truncates,
        /// turning 12.9 into 12.
        /// </summary>
        public int ftcdaysatseaself
        {
            get
            {
                return intftcdaysatseaself;
            }
            set
            {
                intftcdaysatseaself = value;
            }
        }
        public int ftcdaysatseaspouse
        {
            get
            {
                return intftcdaysatseaspouse;
            }
            set
            {
                intftcdaysatseaspouse = value;
            }
        }

        /// <summary>
        /// Gets or replaces the whole table reference; assigning a new table drops this record's
        /// link to the old one, and assigning null leaves the record with no table.
        /// </summary>
        public System.Data.DataTable taxCreditChildDTBL
        {
            get
            {
                return dtblTaxCreditChild;
            }
            set
            {
                dtblTaxCreditChild = value;
            }
        }
        /// <summary>
        /// Int-typed per-person values; any int, including negatives, is stored unchanged.
        /// </summary>
        public int assistdogself
        {
            get
            {
                return intassistdogself;
            }
            set
            {
                intassistdogself = value;
            }
        }
        public int assistdogspouse
        {
            get
            {
                return intassistdogspouse;
            }
            set
            {
                intassistdogspouse = value;
            }
        }
        public int dogcreditself
        {
            get
            {
                return intdogcreditself;
            }
            set
            {
                intdogcreditself = value;
            }
        }
        public int dogcreditspouse
        {
            get
            {
                return intdogcreditspouse;
            }
            set
            {
                intdogcreditspouse = value;
            }
        }


        /// <summary>
        /// First SureAllowance properties; each reads or writes one private field with no checks.
        /// </summary>
        public double SureAllowance_amteliself
        {
            get
            {
                return dblSureAllowance_amteliself;
            }
            set
            {
                dblSureAllowance_amteliself = value;
            }
        }
        public double SureAllowance_amtelispouse
        {
            get
            {
                return dblSureAllowance_amtelispouse;
            }
            set
            {
                dblSureAllowance_amtelispouse = value;
            }
        }

        /// <summary>
        /// Text per person, null until set; not checked against the amount fields.
        /// </summary>
        public string SureAllowance_companyself
        {
            get
            {
                return strSureAllowance_companyself;
            }
            set
            {
                strSureAllowance_companyself = value;
            }
        }
        public string SureAllowance_companyspouse
        {
            get
            {
                return strSureAllowance_companyspouse;
            }
            set
            {
                strSureAllowance_companyspouse = value;
            }
        }

        public string SureAllowance_taxnumberself
        {
            get
            {
                return strSureAllowance_taxnumberself;
            }
            set
            {
                strSureAllowance_taxnumberself = value;
            }
        }
        public string SureAllowance_taxnumberspouse
        {
            get
            {
                return strSureAllowance_taxnumberspouse;
            }
            set
            {
                strSureAllowance_taxnumberspouse = value;
            }
        }

        /// <summary>
        /// Returns DateTime.MinValue if never set, since the field is not nullable.
        /// </summary>
        public DateTime SureAllowance_suredateself
        {
            get
            {
                return dtSureAllowance_suredateself;
            }
            set
            {
                dtSureAllowance_suredateself = value;
            }
        }
        public DateTime SureAllowance_suredatespouse
        {
            get
            {
                return dtSureAllowance_suredatespouse;
            }
            set
            {
                dtSureAllowance_suredatespouse = value;
            }
        }

        /// <summary>
        /// Returns the stored total, not a sum of the yearly amounts.
        /// </summary>
        public double SureAllowance_amttotaldeductself
        {
            get
            {
                return dblSureAllowance_amttotaldeductself;
            }
            set
            {
                dblSureAllowance_amttotaldeductself = value;
            }
        }
        public double SureAllowance_amttotaldeductspouse
        {
            get
            {
                return dblSureAllowance_amttotaldeductspouse;
            }
            set
            {
                dblSureAllowance_amttotaldeductspouse = value;
            }
        }

        /// <summary>
        /// One-year-back amount per person; the six-year run of fields only has properties for the
        /// first two years.
        /// </summary>
        public double SureAllowance_amtoneyearbeforeself
        {
            get
            {
                return dblSureAllowance_amtoneyearbeforeself;
            }
            set
            {
                dblSureAllowance_amtoneyearbeforeself = value;
            }
        }
        public double SureAllowance_amtoneyearbeforespouse
        {
            get
            {
                return dblSureAllowance_amtoneyearbeforespouse;
            }
            set
            {
                dblSureAllowance_amtoneyearbeforespouse = value;
            }
        }

        /// <summary>
        /// Last property in the region; the three- to six-year, carried-forward and
        /// earlier-investment fields have no accessors here and are reachable only inside the
        /// class.
        /// </summary>
        public double SureAllowance_amttwoyearsbeforeself
        {
            get
            {
                return dblSureAllowance_amttwoyearsbeforeself;
            }
            set
            {
                dblSureAllowance_amttwoyearsbeforeself = value;
            }
        }
        #endregion properties

    }
}
