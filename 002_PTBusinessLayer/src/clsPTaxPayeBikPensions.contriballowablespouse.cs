/*
 * Holds a flat set of per-person tax values, each kept as a self and a spouse variant, behind
 * get/set properties that read and write a private backing field with no checks, rounding or
 * conversion. Amounts and day counts are double and indicators, names and references are string,
 * so whatever a caller assigns, including negative numbers, NaN or null, is stored and returned
 * unchanged. InitDatabaseField is the one method: it puts every backing field it names, including
 * many that no property here exposes, back to zero, an empty string or DateTime.MinValue. The
 * properties never clear themselves, so an instance reused for another record keeps its old values
 * until that method runs.
 */
using System;

namespace PT_BusinessLayer
{
    public partial class clsPTaxPayeBikPensions
        {
                #region DB Fields

                /// <summary>
                /// Returns exactly what was last assigned; nothing caps the value against any
                /// limit. After InitDatabaseField it reads 0 until set again.
                /// </summary>
                public double contriballowablespouse
                {
                    set { dblcontriballowablespouse = value; }
                    get { return dblcontriballowablespouse; }
                }

                /// <summary>
                /// The setter accepts null, so a reader cannot count on the empty string that
                /// InitDatabaseField leaves. This field is separate from s825cIndicatorSelfYes and
                /// s825cIndicatorSelfNo, and setting one leaves the others as they were.
                /// </summary>
                public string s825cindicatorself
                {
                    set { strs825cindicatorself = value; }
                    get { return strs825cindicatorself; }
                }

              

                /// <summary>
                /// Spouse counterpart of s825cindicatorself with the same rules: any string or null
                /// is kept, and it has no link to s825cIndicatorSpouseYes or
                /// s825cIndicatorSpouseNo.
                /// </summary>
                public string s825cindicatorspouse
                {
                    set { strs825cindicatorspouse = value; }
                    get { return strs825cindicatorspouse; }
                }

                /// <summary>
                /// Backed by a different field from EmploymentPen_uscrefundedself. Code that writes
                /// one and reads the other gets that other field's own value, which is 0 after a
                /// reset.
                /// </summary>
                public double uscrefundedself
                {
                    set { dbluscrefundedself = value; }
                    get { return dbluscrefundedself; }
                }

                /// <summary>
                /// Independent of the self value and of EmploymentPen_uscrefundedspouse; each is
                /// set and reset on its own.
                /// </summary>
                public double uscrefundedspouse
                {
                    set { dbluscrefundedspouse = value; }
                    get { return dbluscrefundedspouse; }
                }

                /// <summary>
                /// Stored as text, not as a flag, so any string is accepted. After a reset it holds
                /// "" rather than null, and callers that test for a set value must allow for both.
                /// </summary>
                public string bankbonusself
                {
                    set { strbankbonusself = value; }
                    get { return strbankbonusself; }
                }

                public string bankbonusspouse
                {
                    set { strbankbonusspouse = value; }
                    get { return strbankbonusspouse; }
                }

                /// <summary>
                /// Plain double with no sign check. A negative amount is stored and returned as
                /// given.
                /// </summary>
                public double fundsfromavcself
                {
                    set { dblfundsfromavcself = value; }
                    get { return dblfundsfromavcself; }
                }

                public double fundsfromavcspouse
                {
                    set { dblfundsfromavcspouse = value; }
                    get { return dblfundsfromavcspouse; }
                }

                /// <summary>
                /// Distinct from nameofemployerself lower down. Each has its own backing field,
                /// both are cleared to "" by InitDatabaseField, and writing one does not fill the
                /// other.
                /// </summary>
                public string namesofemployerself
                {
                    set { strnamesofemployerself = value; }
                    get { return strnamesofemployerself; }
                }

                public string namesofemployerspouse
                {
                    set { strnamesofemployerspouse = value; }
                    get { return strnamesofemployerspouse; }
                }

                /// <summary>
                /// Kept as a string, so leading zeros and letters in the value survive. It has no
                /// link to taxrefemployerself, which is a separate field.
                /// </summary>
                public string regnumberofemployerself
                {
                    set { strregnumberofemployerself = value; }
                    get { return strregnumberofemployerself; }
                }

                public string regnumberofemployerspouse
                {
                    set { strregnumberofemployerspouse = value; }
                    get { return strregnumberofemployerspouse; }
                }

                /// <summary>
                /// Stored as given. Nothing here totals it with other income values or checks it
                /// against them.
                /// </summary>
                public double relevantemolumentself
                {
                    set { dblrelevantemolumentself = value; }
                    get { return dblrelevantemolumentself; }
                }

                public double relevantemolumentspouse
                {
                    set { dblrelevantemolumentspouse = value; }
                    get { return dblrelevantemolumentspouse; }
                }

                /// <summary>
                /// No code here ties the credit to rdunusedself. Setting the credit leaves the
                /// unused amount unchanged, so the two must be kept consistent by whatever assigns
                /// them.
                /// </summary>
                public double rdcreditself
                {
                    set { dblrdcreditself = value; }
                    get { return dblrdcreditself; }
                }

                public double rdcreditspouse
                {
                    set { dblrdcreditspouse = value; }
                    get { return dblrdcreditspouse; }
                }

                /// <summary>
                /// Day counts are doubles, so fractions are kept and no bound is applied. For
                /// example, assigning 400.5 stores 400.5 even though it is longer than a year.
                /// </summary>
                public double algeriadaysself
                {
                    set { dblalgeriadaysself = value; }
                    get { return dblalgeriadaysself; }
                }

                public double algeriadaysspouse
                {
                    set { dblalgeriadaysspouse = value; }
                    get { return dblalgeriadaysspouse; }
                }

                /// <summary>
                /// Same pattern as the other per-country day counts: the double is stored as given
                /// and reset to 0 by InitDatabaseField.
                /// </summary>
                public double congodaysself
                {
                    set { dblcongodaysself = value; }
                    get { return dblcongodaysself; }
                }

                public double congodaysspouse
                {
                    set { dblcongodaysspouse = value; }
                    get { return dblcongodaysspouse; }
                }

                public double egyptdaysself
                {
                    set { dblegyptdaysself = value; }
                    get { return dblegyptdaysself; }
                }

                public double egyptdaysspouse
                {
                    set { dblegyptdaysspouse = value; }
                    get { return dblegyptdaysspouse; }
                }

                /// <summary>
                /// Self and spouse counts are separate fields. A reset clears both, but setting one
                /// never copies to the other.
                /// </summary>
                public double ghanadaysself
                {
                    set { dblghanadaysself = value; }
                    get { return dblghanadaysself; }
                }

                public double ghanadaysspouse
                {
                    set { dblghanadaysspouse = value; }
                    get { return dblghanadaysspouse; }
                }

                public double kenyadaysself
                {
                    set { dblkenyadaysself = value; }
                    get { return dblkenyadaysself; }
                }

                public double kenyadaysspouse
                {
                    set { dblkenyadaysspouse = value; }
                    get { return dblkenyadaysspouse; }
                }

                /// <summary>
                /// Like the other country day fields, any value can be read back until the next
                /// reset.
                /// </summary>
                public double nigeriadaysself
                {
                    set { dblnigeriadaysself = value; }
                    get { return dblnigeriadaysself; }
                }

                public double nigeriadaysspouse
                {
                    set { dblnigeriadaysspouse = value; }
                    get { return dblnigeriadaysspouse; }
                }

                public double senegaldaysself
                {
                    set { dblsenegaldaysself = value; }
                    get { return dblsenegaldaysself; }
                }

                public double senegaldaysspouse
                {
                    set { dblsenegaldaysspouse = value; }
                    get { return dblsenegaldaysspouse; }
                }

                /// <summary>
                /// Last of the per-country day pairs in this group. Summing them is left to the
                /// caller; nothing here adds them up.
                /// </summary>
                public double tanzaniadaysself
                {
                    set { dbltanzaniadaysself = value; }
                    get { return dbltanzaniadaysself; }
                }

                public double tanzaniadaysspouse
                {
                    set { dbltanzaniadaysspouse = value; }
                    get { return dbltanzaniadaysspouse; }
                }

                /// <summary>
                /// Independent of rdcreditself, as noted there. It reads 0 after a reset whatever
                /// the credit holds.
                /// </summary>
                public double rdunusedself
                {
                    set { dblrdunusedself = value; }
                    get { return dblrdunusedself; }
                }

                public double rdunusedspouse
                {
                    set { dblrdunusedspouse = value; }
                    get { return dblrdunusedspouse; }
                }



              

                /// <summary>
                /// Stored independently of the s825c income and relief fields that
                /// InitDatabaseField also clears. No deduction is applied here; the value is
                /// whatever was assigned.
                /// </summary>
                public double s825cAfterDedSelf
                {
                    set { dbls825cAfterDedSelf = value; }
                    get { return dbls825cAfterDedSelf; }
                }

                public double s825cAfterDedSpouse
                {
                    set { dbls825cAfterDedSpouse = value; }
                    get { return dbls825cAfterDedSpouse; }
                }

                /// <summary>
                /// The Yes and No strings are separate fields with no exclusivity rule. Both can
                /// hold text at once, and both start as "" after a reset.
                /// </summary>
                public string s825cIndicatorSelfYes
                {
                    set { strs825cIndicatorSelfYes = value; }
                    get { return strs825cIndicatorSelfYes; }
                }

                public string s825cIndicatorSelfNo
                {
                    set { strs825cIndicatorSelfNo = value; }
                    get { return strs825cIndicatorSelfNo; }
                }

                /// <summary>
                /// Spouse pair of the Yes/No indicator strings, with the same lack of any link
                /// between them or to s825cindicatorspouse.
                /// </summary>
                public string s825cIndicatorSpouseYes
                {
                    set { strs825cIndicatorSpouseYes = value; }
                    get { return strs825cIndicatorSpouseYes; }
                }

                public string s825cIndicatorSpouseNo
                {
                    set { strs825cIndicatorSpouseNo = value; }
                    get { return strs825cIndicatorSpouseNo; }
                }

              

                /// <summary>
                /// A separate backing field from dblfedclaimedself, which InitDatabaseField also
                /// clears. Writing this property does not change that one, and the reverse also
                /// holds.
                /// </summary>
                public double fedClaimedSelf_Claimed
                {
                    set { dblfedClaimedSelf_Claimed = value; }
                    get { return dblfedClaimedSelf_Claimed; }
                }

                public double fedClaimedSpouse_Claimed
                {
                    set { dblfedClaimedSpouse_Claimed = value; }
                    get { return dblfedClaimedSpouse_Claimed; }
                }

                /// <summary>
                /// Not tied to the int-prefixed welfare income field that InitDatabaseField resets.
                /// Each keeps its own value.
                /// </summary>
                public double SocialWelfarePen_welfareincomeself
                {
                    set { dblSocialWelfarePen_welfareincomeself = value; }
                    get { return dblSocialWelfarePen_welfareincomeself; }
                }

                public double SocialWelfarePen_welfareincomespouse
                {
                    set { dblSocialWelfarePen_welfareincomespouse = value; }
                    get { return dblSocialWelfarePen_welfareincomespouse; }
                }

                /// <summary>
                /// Separate from the carers allowance field with the int prefix. Both are zeroed by
                /// the reset, but nothing copies between them.
                /// </summary>
                public double SocialWelfarePen_amtcarersallowanceself
                {
                    set { dblSocialWelfarePen_amtcarersallowanceself = value; }
                    get { return dblSocialWelfarePen_amtcarersallowanceself; }
                }

                public double SocialWelfarePen_amtcarersallowancespouse
                {
                    set { dblSocialWelfarePen_amtcarersallowancespouse = value; }
                    get { return dblSocialWelfarePen_amtcarersallowancespouse; }
                }

                /// <summary>
                /// Has its own backing field, distinct from dblforeignnotpayeself. Code that mixes
                /// the two names reads different values.
                /// </summary>
                public double EmploymentPen_foreignnotpayeself
                {
                    set { dblEmploymentPen_foreignnotpayeself = value; }
                    get { return dblEmploymentPen_foreignnotpayeself; }
                }

                public double EmploymentPen_foreignnotpayespouse
                {
                    set { dblEmploymentPen_foreignnotpayespouse = value; }
                    get { return dblEmploymentPen_foreignnotpayespouse; }
                }

                /// <summary>
                /// Separate from the int-prefixed chargeable-tax field of the same stem, so a value
                /// assigned here is not visible there.
                /// </summary>
                public double EmploymentPen_amtchargeabletaxself
                {
                    set { dblEmploymentPen_amtchargeabletaxself = value; }
                    get { return dblEmploymentPen_amtchargeabletaxself; }
                }

                public double EmploymentPen_amtchargeabletaxspouse
                {
                    set { dblEmploymentPen_amtchargeabletaxspouse = value; }
                    get { return dblEmploymentPen_amtchargeabletaxspouse; }
                }

                /// <summary>
                /// Free text kept apart from strnatureofpaymentself. After a reset both are "".
                /// </summary>
                public string EmploymentPen_natureofpaymentself
                {
                    set { strEmploymentPen_natureofpaymentself = value; }
                    get { return strEmploymentPen_natureofpaymentself; }
                }

                public string EmploymentPen_natureofpaymentspouse
                {
                    set { strEmploymentPen_natureofpaymentspouse = value; }
                    get { return strEmploymentPen_natureofpaymentspouse; }
                }

                /// <summary>
                /// Distinct from the int-prefixed non-PAYE pension income field. The two are
                /// cleared together but otherwise move independently.
                /// </summary>
                public double EmploymentPen_nonpayepensionincomeself
                {
                    set { dblEmploymentPen_nonpayepensionincomeself = value; }
                    get { return dblEmploymentPen_nonpayepensionincomeself; }
                }

                public double EmploymentPen_nonpayepensionincomespouse
                {
                    set { dblEmploymentPen_nonpayepensionincomespouse = value; }
                    get { return dblEmploymentPen_nonpayepensionincomespouse; }
                }

                public double EmploymentPen_uscrefundedself
                {
                    set { dblEmploymentPen_uscrefundedself = value; }
                    get { return dblEmploymentPen_uscrefundedself; }
                }


                /// <summary>
                /// Spouse counterpart of EmploymentPen_uscrefundedself. It has no link to
                /// uscrefundedspouse.
                /// </summary>
                public double EmploymentPen_uscrefundedspouse
                {
                    set { dblEmploymentPen_uscrefundedspouse = value; }
                    get { return dblEmploymentPen_uscrefundedspouse; }
                }

                /// <summary>
                /// Repaid and underpaid are separate fields with no rule that only one is non-zero.
                /// Both are kept apart from dblrepaidself and dblunderpaidself.
                /// </summary>
                public double PayeTaxPen_repaidself
                {
                    set { dblPayeTaxPen_repaidself = value; }
                    get { return dblPayeTaxPen_repaidself; }
                }

                public double PayeTaxPen_repaidspouse
                {
                    set { dblPayeTaxPen_repaidspouse = value; }
                    get { return dblPayeTaxPen_repaidspouse; }
                }

                /// <summary>
                /// Can hold a value at the same time as PayeTaxPen_repaidself. Nothing here nets
                /// the two against each other.
                /// </summary>
                public double PayeTaxPen_underpaidself
                {
                    set { dblPayeTaxPen_underpaidself = value; }
                    get { return dblPayeTaxPen_underpaidself; }
                }

                public double PayeTaxPen_underpaidspouse
                {
                    set { dblPayeTaxPen_underpaidspouse = value; }
                    get { return dblPayeTaxPen_underpaidspouse; }
                }


                /// <summary>
                /// Stored as given with no cap applied.
                /// </summary>
                public double flatexpensesself
                {
                    set { dblflatexpensesself = value; }
                    get { return dblflatexpensesself; }
                }
                public double flatexpensesspouse
                {
                    set { dblflatexpensesspouse = value; }
                    get { return dblflatexpensesspouse; }
                }
                /// <summary>
                /// Plain stored amount, reset to 0 with the rest.
                /// </summary>
                public double jobseekerself
                {
                    set { dbljobseekerself = value; }
                    get { return dbljobseekerself; }
                }
                public double jobseekerspouse
                {
                    set { dbljobseekerspouse = value; }
                    get { return dbljobseekerspouse; }
                }
                /// <summary>
                /// Nothing here works the expense out from daysworkedremoteself or any rate. It
                /// holds only what the caller assigns.
                /// </summary>
                public double eworkingexpensesself
                {
                    set { dbleworkingexpensesself = value; }
                    get { return dbleworkingexpensesself; }
                }
                public double eworkingexpensesspouse
                {
                    set { dbleworkingexpensesspouse = value; }
                    get { return dbleworkingexpensesspouse; }
                }
                /// <summary>
                /// Stored independently of the remote-working day count. It reads 0 after a reset
                /// until it is set again.
                /// </summary>
                public double utilityallowableself
                {
                    set { dblutilityallowableself = value; }
                    get { return dblutilityallowableself; }
                }
                public double utilityallowablespouse
                {
                    set { dblutilityallowablespouse = value; }
                    get { return dblutilityallowablespouse; }
                }
                /// <summary>
                /// Like the utility amount, this is a stored value, not one calculated here.
                /// </summary>
                public double broadbandallowableself
                {
                    set { dblbroadbandallowableself = value; }
                    get { return dblbroadbandallowableself; }
                }
                public double broadbandallowablespouse
                {
                    set { dblbroadbandallowablespouse = value; }
                    get { return dblbroadbandallowablespouse; }
                }
                /// <summary>
                /// Day count as a double, so half days and values above a year are accepted
                /// unchanged.
                /// </summary>
                public double daysworkedremoteself
                {
                    set { dbldaysworkedremoteself = value; }
                    get { return dbldaysworkedremoteself; }
                }
                public double daysworkedremotespouse
                {
                    set { dbldaysworkedremotespouse = value; }
                    get { return dbldaysworkedremotespouse; }
                }
                /// <summary>
                /// Stored as assigned, with no link to the expense fields beside it.
                /// </summary>
                public double realtimeclaimedself
                {
                    set { dblrealtimeclaimedself = value; }
                    get { return dblrealtimeclaimedself; }
                }
                public double realtimeclaimedspouse
                {
                    set { dblrealtimeclaimedspouse = value; }
                    get { return dblrealtimeclaimedspouse; }
                }


                /// <summary>
                /// Distinct from namesofemployerself; see the note there.
                /// </summary>
                public string nameofemployerself
                {
                    set { strnameofemployerself = value; }
                    get { return strnameofemployerself; }
                }

                public string nameofemployerspouse
                {
                    set { strnameofemployerspouse = value; }
                    get { return strnameofemployerspouse; }
                }

                /// <summary>
                /// Separate from regnumberofemployerself; both are strings cleared to "" by a
                /// reset.
                /// </summary>
                public string taxrefemployerself
                {
                    set { strtaxrefemployerself = value; }
                    get { return strtaxrefemployerself; }
                }

                public string taxrefemployerspouse
                {
                    set { strtaxrefemployerspouse = value; }
                    get { return strtaxrefemployerspouse; }
                }

                /// <summary>
                /// Held as one unstructured string. Nothing here splits it into lines or checks its
                /// format.
                /// </summary>
                public string addressofemployerself
                {
                    set { straddressofemployerself = value; }
                    get { return straddressofemployerself; }
                }

                public string addressofemployerspouse
                {
                    set { straddressofemployerspouse = value; }
                    get { return straddressofemployerspouse; }
                }



                /// <summary>
                /// Assigns a default to each backing field it names, writing the fields directly
                /// rather than through the setters. The statements only assign and never read, so
                /// their order has no effect; a field left out of this list keeps its previous
                /// value across a reset. Numbers become 0, strings become "" (not null), and date
                /// fields become DateTime.MinValue.
                /// </summary>
                public void InitDatabaseField()
                {
                    // The int-prefixed fields take a literal 0. No property in this group reads
                    // them, so the caller sees these resets only through other members.
                    intsalarypayeself = 0;
                    intsalarypayespouse = 0;
                    intforeignpayeself = 0;
                    intforeignpayespouse = 0;
                    intgrossamtpaymentself = 0;
                    intgrossamtpaymentspouse = 0;
                    intamtchargeabletaxself = 0;
                    intamtchargeabletaxspouse = 0;
                    strnatureofpaymentself = "";
                    strnatureofpaymentspouse = "";
                    intnonpayeincomeself = 0;
                    intnonpayeincomespouse = 0;
                    inttsrclaimedself = 0;
                    inttsrclaimedspouse = 0;
                    intpublicofficeself = 0;

                    intpublicofficespouse = 0;
                    strnatureofemploymentself = "";
                    strnatureofemploymentspouse = "";
                     intexpensesself = 0;
                     intexpensesspouse = 0;
                     intcontributionsself = 0;
                     intcontributionsspouse = 0;
                     intallowancesself = 0;
                     intallowancesspouse = 0;
                     inttotalself = 0;
                     inttotalspouse = 0;
                     intretirementsavingsamtself = 0;
                     intretirementsavingsamtspouse = 0;
                     intamtsharesbikself = 0;
                     intamtsharesbikspouse = 0;
                    intotheramtself = 0;
                    intotheramtspouse = 0;
                    // These two strings become "" like every other string field reset here. Any
                    // check for null on them after a reset will not match.
                    strotherbiktype = "";
                    strotherbiktypespouse = "";
                    intbenefitsself = 0;
                    intbenefitsspouse = 0;
                    intamtcarersallowanceself = 0;

                    intamtcarersallowancespouse = 0;
                    intwelfareincomeself = 0;
                    intwelfareincomespouse = 0;
                    intfarmretirementpensionself = 0;
                    intfarmretirementpensionspouse = 0;
                    intpayepensionself = 0;
                    intpayepensionspouse = 0;
                    intnonpayepensionincomeself = 0;
                    intnonpayepensionincomespouse = 0;
                    intannuitypensionself = 0;
                    intannuitypensionspouse = 0;
                    // Paid, repaid and underpaid amounts are cleared as one set, so no leftover
                    // figure from a previous record survives.
                    dblpaidself = 0;
                    dblpaidspouse = 0;

                    dblrepaidself = 0;
                    dblrepaidspouse = 0;
                    dblunderpaidself = 0;
                    dblunderpaidspouse = 0;
                    intchargeableself = 0;
                    intchargeablespouse = 0;
                    intrateoftaxself = 0;
                    intrateoftaxspouse = 0;
                    intdeferredchargeableself = 0;
                    intdeferredchargeablespouse = 0;
                    dblamtitpaymentself = 0;
                    dblamtitpaymentspouse = 0;

                    // Convert.ToDateTime(null) returns DateTime.MinValue. A DateTime cannot hold
                    // null, so "no date" is stored as MinValue, and code testing whether a date
                    // was set must compare against MinValue.
                    dtdateshareoptionexcercisedself = Convert.ToDateTime(null);
                    dtdateshareoptionexcercisedspouse = Convert.ToDateTime(null);
                     intnotdisposedself = 0;
                     intnotdisposedspouse = 0;
                     intamtchargeincomeself = 0;
                     intamtchargeincomespouse = 0;
                     dblamttaxdueself = 0;
                     dblamttaxduespouse = 0;
                     // Exercise and sale dates get the same MinValue default as the share option
                     // dates above.
                     dtdateexcercisedself = Convert.ToDateTime(null);
                     dtdateexcercisedspouse = Convert.ToDateTime(null);
                     dtdatesaleself = Convert.ToDateTime(null);
                     dtdatesalespouse = Convert.ToDateTime(null);
                     intmvsharesperiodbself = 0;
                     intmvsharesperiodbspouse = 0;
                     intaggnetgainsself = 0;
                     intaggnetgainsspouse = 0;
                     dbldirsalaryself = 0;
                     dbldirsalaryspouse = 0;
                     dbltotaldirself = 0;
                     dbltotaldirspouse = 0;
                     dbltotalempself = 0;
                     dbltotalempspouse = 0;
                     dblwidowspensionself = 0;
                     dblwidowspensionspouse = 0;
                     dblamtchargedself = 0;
                     dblamtchargedspouse = 0;
                     dblamttaxedself = 0;
                     dblamttaxedspouse = 0;
                     dblempincforinclevylowself = 0;
                     dblempincforinclevylowspouse = 0;
                     dblempincforinclevyself = 0;
                     dblempincforinclevyspouse = 0;
                     dblinclevydeductedlowself = 0;
                     dblinclevydeductedlowspouse = 0;
                     dblinclevydeductedself = 0;
                     dblinclevydeductedspouse = 0;
                     dblpublicofficeprsiself = 0;
                     dblpublicofficeprsispouse = 0;
                     // These strings are cleared to "", while the numeric fields around them are
                     // set to 0.
                     strresnondom825bself = "";
                     strresnondom825bspouse = "";
                     dblforeignnotpayeself = 0;
                     dblforeignnotpayespouse = 0;
                     dbldistappretireself = 0;
                     dbldistappretirespouse = 0;
                     dbldistminretireself = 0;
                     dbldistminretirespouse = 0;
                     dbldistprsaretireself = 0;
                     dbldistprsaretirespouse = 0;
                     dblempincforuscself = 0;
                     dblempincforuscspouse = 0;
                     dbluscdeductedself = 0;
                     dbluscdeductedspouse = 0;
                     dblincomeinlieuself = 0;
                     dblincomeinlieuspouse = 0;
                     dblamountpaidinclusiveself = 0;
                     dblamountpaidinclusivespouse = 0;
                     dblamountpaidself = 0;
                     dblamountpaidspouse = 0;
                     dblamountpaidqoppself = 0;
                     dblamountpaidqoppspouse = 0;
                     dbltaxfreeamountself = 0;
                     dbltaxfreeamountspouse = 0;
                     dblamountexcessself = 0;
                     dblamountexcessspouse = 0;
                     dblportioncaseivself = 0;
                     dblportioncaseivspouse = 0;
                     dblportionscheduleeself = 0;
                     dblportionscheduleespouse = 0;
                     dblamountdcaseivstandardself = 0;
                     dblamountdcaseivstandardspouse = 0;
                     dblamountdcaseivratesself = 0;
                     dblamountdcaseivratesspouse = 0;
                     dblreliefyearself = 0;
                     dblreliefyearspouse = 0;
                     dbls825cincomeself = 0;
                     dbls825cincomespouse = 0;
                     dbls825creliefself = 0;
                     dbls825creliefspouse = 0;
                     // This resets the single indicator strings. The separate Yes and No strings
                     // are cleared further down, so both forms of the indicator start empty.
                     strs825cindicatorself = "";
                     strs825cindicatorspouse = "";
                     dblsharetaxbalanceself = 0;
                     dblsharetaxbalancespouse = 0;
                     // Per-country day counts are zeroed in self/spouse pairs, covering both the
                     // country fields exposed above and other country fields.
                     dblbrazildaysself = 0;
                     dblbrazildaysspouse = 0;
                     dblrussiadaysself = 0;
                     dblrussiadaysspouse = 0;
                     dblindiadaysself = 0;
                     dblindiadaysspouse = 0;
                     dblchinadaysself = 0;
                     dblchinadaysspouse = 0;
                     dblsafricadaysself = 0;
                     dblsafricadaysspouse = 0;
                     dblfedclaimedself = 0;
                     dblfedclaimedspouse = 0;
                     dblmaxamreliefself = 0;
                     dblmaxamreliefspouse = 0;
                     // The self and spouse contribution fields are both cleared here, so
                     // contriballowablespouse reads 0 after this call.
                     dblcontriballowableself = 0;
                     dblcontriballowablespouse = 0;
                     strbankbonusself = "";
                     strbankbonusspouse = "";
                     dbluscrefundedself = 0;
                     dbluscrefundedspouse = 0;
                     dblfundsfromavcself = 0;
                     dblfundsfromavcspouse = 0;
                     strnamesofemployerself = "";
                     strnamesofemployerspouse = "";
                     strregnumberofemployerself = "";
                     strregnumberofemployerspouse = "";
                     dblrelevantemolumentself = 0;
                     dblrelevantemolumentspouse = 0;
                     dblrdcreditself = 0;
                     dblrdcreditspouse = 0;
                     dblalgeriadaysself = 0;
                     dblalgeriadaysspouse = 0;
                     dblcongodaysself = 0;
                     dblcongodaysspouse = 0;
                     dblegyptdaysself = 0;
                     dblegyptdaysspouse = 0;
                     dblghanadaysself = 0;
                     dblghanadaysspouse = 0;
                     dblkenyadaysself = 0;
                    dblkenyadaysspouse = 0;
                    dblnigeriadaysself = 0;
                    dblnigeriadaysspouse = 0;
                    dblsenegaldaysself = 0;
                    dblsenegaldaysspouse = 0;
                    dbltanzaniadaysself = 0;
                    dbltanzaniadaysspouse = 0;
                    dblrdunusedself = 0;
                     dblrdunusedspouse = 0;

                     // The s825c after-deduction values are cleared apart from the s825c income
                     // and relief fields above, which are also zeroed.
                     dbls825cAfterDedSelf=0;
                     dbls825cAfterDedSpouse=0;
                // All four Yes/No indicator strings are emptied, so neither answer is marked until
                // a caller sets one.
                strs825cIndicatorSelfYes="";
                strs825cIndicatorSelfNo="";
                strs825cIndicatorSpouseYes="";
                strs825cIndicatorSpouseNo="";
               
                // The underscore-named fields behind the fed, social welfare and employment
                // pension properties are zeroed here. They are separate from the similarly named
                // fields cleared earlier.
                dblfedClaimedSelf_Claimed=0;
                dblfedClaimedSpouse_Claimed=0;                
                dblSocialWelfarePen_welfareincomeself=0;
                dblSocialWelfarePen_welfareincomespouse=0;                
                dblSocialWelfarePen_amtcarersallowanceself =0;
                dblSocialWelfarePen_amtcarersallowancespouse=0;
        
                // The EmploymentPen group's nature-of-payment strings become "" while its amounts
                // become 0.
                dblEmploymentPen_foreignnotpayeself=0;
                dblEmploymentPen_foreignnotpayespouse=0;
                dblEmploymentPen_amtchargeabletaxself=0;
                dblEmploymentPen_amtchargeabletaxspouse=0;
                strEmploymentPen_natureofpaymentself="";
                strEmploymentPen_natureofpaymentspouse="";
                dblEmploymentPen_nonpayepensionincomeself=0;
                dblEmploymentPen_nonpayepensionincomespouse=0;
                dblEmploymentPen_uscrefundedself=0;
                dblEmploymentPen_uscrefundedspouse=0;
                 // Both PAYE pension repaid and underpaid values return to 0, so no residual
                 // balance carries over.
                 dblPayeTaxPen_repaidself=0;
                dblPayeTaxPen_repaidspouse=0;
                dblPayeTaxPen_underpaidself=0;
                dblPayeTaxPen_underpaidspouse=0;


                // The expense, allowance, remote-day and real-time fields added as a group are all
                // zeroed together.
                dblflatexpensesself = 0;
                dblflatexpensesspouse = 0;
                dbljobseekerself = 0;
                dbljobseekerspouse = 0;
                dbleworkingexpensesself = 0;
                dbleworkingexpensesspouse = 0;
                dblutilityallowableself = 0;
                dblutilityallowablespouse = 0;
                dblbroadbandallowableself = 0;
                dblbroadbandallowablespouse = 0;
                dbldaysworkedremoteself = 0;
                dbldaysworkedremotespouse = 0;
                dblrealtimeclaimedself = 0;
                dblrealtimeclaimedspouse = 0;

                // The employer name, tax reference and address strings end as "", so a reused
                // instance shows no employer details until they are set again.
                strnameofemployerself = "";
                strnameofemployerspouse = "";
                strtaxrefemployerself = "";
                strtaxrefemployerspouse = "";
                straddressofemployerself = "";
                straddressofemployerspouse = "";


                
        }

                #endregion

        }
    }
