/*
 * Holds one client's self-employed trade data for one tax year as a plain mutable record. The
 * fields hold amounts as double, answers and free text as string, counts and codes as int, and
 * dates as DateTime. Every property shown reads and writes its own backing field directly, with no
 * validation, rounding, derived value or change notification, so a read returns exactly what was
 * last assigned. No member calls another and no call order is needed. A new instance starts with
 * every double and int at 0, every string null and every DateTime at DateTime.MinValue until a
 * caller sets it.
 */
namespace PT_BusinessLayer
{
    using System;

    public partial class clsPTaxSelfEmployedIncome
    {
        /// <summary>
        /// intClientID and intPTaxYearID start at 0 and get no range check, so an instance whose
        /// identifiers were never assigned cannot be told apart from one explicitly given 0.
        /// </summary>
        private int intClientID;
        private int intPTaxYearID;
        /// <summary>
        /// Answers such as this one are stored as free text rather than bool, and no property trims
        /// or normalises them. A null, an empty string and any flag text therefore stay distinct
        /// values, and callers must compare them the same way everywhere.
        /// </summary>
        private string strincomeforself;
        private string strincomeforspouse;
        private string strtradedes;
        /// <summary>
        /// These three int fields have no property in this class declaration, so only code inside
        /// the class can read or write them.
        /// </summary>
        private int inttradeno;
        private int intmoretradnoself;
        private int intmoretradnospouse;
        /// <summary>
        /// DateTime is a value type, so dtcease can never be null. An unset date holds
        /// DateTime.MinValue, and comparing against that is the only way to detect it.
        /// </summary>
        private System.DateTime dtcease;
        /// <summary>
        /// Amounts are double, which is binary floating point. For example 0.1 + 0.2 gives
        /// 0.30000000000000004, so any rounding to currency precision or equality test has to
        /// happen in the calling code.
        /// </summary>
        private double dblbalcharges;
        /// <summary>
        /// Net profit and net loss sit in two separate unsigned-by-convention fields rather than
        /// one signed figure. Setting one never clears the other, so both can hold non-zero values
        /// at once.
        /// </summary>
        private double dbladjustednetprofit;
        private double dbladjustednetloss;
        private double dblprofityear;
        private double dblunusedcap;
        private string strutifabstract40;
        private double dbladdunused;
        private double dblindustrial;
        private double dblmachinery;
        private double dblother;
        private string strpropertyincentive;
        private double dblpriorloss;
        private double dblcurrentloss;
        /// <summary>
        /// Kept as a string like the other yes/no style fields, so any value, including null, is
        /// accepted.
        /// </summary>
        private string strsection657B;
        private double dblpswt;
        private double dbladjustedprofits;
        private string strcessationoftrade;
        private string strhavechangedperiod;
        private double dblprofitsassessed;
        /// <summary>
        /// Nothing checks that dtaccountsfrom is on or before dtaccountsto. If either is left at
        /// DateTime.MinValue, subtracting them yields a span of hundreds of thousands of days
        /// rather than an accounting period.
        /// </summary>
        private System.DateTime dtaccountsfrom;
        private System.DateTime dtaccountsto;
        /// <summary>
        /// A double beside the two period dates, not computed from them, so it can disagree with
        /// the span they describe.
        /// </summary>
        private double dblaccountsyear;
        private string strpartnershipppsn;
        private string stradditionalnotetext;

        /// <summary>
        /// Of the explicitly private fields declared at the top of the class, only intClientID,
        /// intPTaxYearID and strpropertyincentive are exposed through a property in this
        /// declaration.
        /// </summary>
        public int ClientID { get => this.intClientID; set => this.intClientID = value; }
        public int PTaxYearID { get => this.intPTaxYearID; set => this.intPTaxYearID = value; }

        /// <summary>
        /// This property and the next three are declared before their backing fields. C# resolves
        /// class members regardless of declaration order, so reordering fields and properties never
        /// changes behaviour.
        /// </summary>
        public double doublerentded { get => this.dbldoublerentded; set => this.dbldoublerentded = value; }
        public double taxcredloss { get => this.dbltaxcredloss; set => this.dbltaxcredloss = value; }
        public double taxpayloss { get => this.dbltaxpayloss; set => this.dbltaxpayloss = value; }
        /// <summary>
        /// totalloss is stored, not summed from taxcredloss and taxpayloss. Setting those two
        /// leaves totalloss unchanged, so a caller that changes one must update the others itself.
        /// </summary>
        public double totalloss { get => this.dbltotalloss; set => this.dbltotalloss = value; }

        public string propertyincentive { get => this.strpropertyincentive; set => this.strpropertyincentive = value; }

        
        /// <summary>
        /// Fields from here on have no access modifier, which in a C# class means private. This
        /// first run, from dblprofit through dblgreyhoundfees, has no property in this declaration
        /// and is reachable only from inside the class.
        /// </summary>
        double dblprofit;
        double dblloss;
        double dbldonation;
        double dblgainssaleassets;
        double dbllosssaleassets;
        double dbllightheatphoneless250;
        double dblmotorexpenseless250;
        double dblassets;
        /// <summary>
        /// Several items are kept as a pair of fields: dblassets and dblassetsneg, debit and
        /// credit, closing balance and its negative. Nothing keeps the two in step, so with debit
        /// 500 and credit 200 a net figure of 300 exists only if a caller computes it.
        /// </summary>
        double dblassetsneg;
        double dblbankdebit;
        double dblbankcredit;
        double dblcapitalintroduced;
        double dblclientaccbalancedebit;
        double dblclientaccbalancecredit;
        double dblclosingbalance;
        double dblclosingbalanceneg;
        double dblcreditorsaccruals;
        double dbldebtors;
        double dbldrawings;
        double dbltaxcreditors;
        double dblstock;
        double dblconsproffees;
        double dbldepreciation;
        double dblexpensesother;
        double dblstaffcosts;
        double dblsubcontractors;
        double dblmotortravelsubsist;
        double dblrepairsrenewals;
        double dblprovisionbaddebts;
        /// <summary>
        /// Kept separately from dblprovisionbaddebts in the same way, so the sign of a movement is
        /// carried by which field holds it, not by the value's sign.
        /// </summary>
        double dblprovisionbaddebtsneg;
        double dblpurchases;
        double dbltradeprofit;
        double dblsales;
        double dblgovnreceipts;
        double dblotherincome;
        double dblstallionfees;
        double dblgreyhoundfees;
        double dbldoublerentded;
        double dbltaxcredloss;
        double dbltaxpayloss;
        double dbltotalloss;
        /// <summary>
        /// dblprofitdevelop and strsection644a have no property here, unlike the fields that follow
        /// them, which each have one further down.
        /// </summary>
        double dblprofitdevelop;
        string strsection644a;
        double dblfarmnitrates;
        double dblrezoninggains;
        double dblunusedcapnotded;
        string strnonactivepartner;
        string strrctacctperiodchange;
        string strsubmitixblviaros;
        string strregfarmpartner;
        /// <summary>
        /// The specreliefcap family has six independent doubles: plain, other, CA and L variants.
        /// None is derived from another, so a total across them has to be added up by the caller.
        /// </summary>
        double dblspecreliefcap;
        double dblotherspecreliefcap;
        double dblCAspecreliefcap;
        double dblCAotherspecreliefcap;
        double dblLspecreliefcap;
        double dblLotherspecreliefcap;
        string strwholeorpartsharefarm;
        double dblstockrelief666;
        double dblstockrelief667B;
        double dblstockrelief667C;
        double dblbalchargesnotrelusc;
        string stremployeeofanpost;
        double dblamountofprsipaid;
        double dblamountofunusedloss;
        double dblamountofunusedcapallw;
        double dblamountoflossrelief;
        /// <summary>
        /// Both dates are declared in one statement and each defaults to DateTime.MinValue. Neither
        /// is linked to dtcease, so the two cessation-related dates can differ.
        /// </summary>
        DateTime dtdatetradeceased, dtnewbusinesscommencementdate; 
        string strunemployedfortwelvemonths;
        string strelectToIncomeAvg;
        string strassessableProfitForYear;
        string strwithdrawFromIncomeAvg;
        double dbllivingCity;
        double dblamountSpecReliefCap;
        double dbllivingCitySpecReliefCap;
        string strqualPremisesAddress;
        string straggQualExpendDetail;
        /// <summary>
        /// Held as an int, so callers exchange this value as a number, and 0 is both the default
        /// and a value a caller can assign.
        /// </summary>
        int intserviceDescription;
        double dblmarketValuePrior;
        double dblotherSpecReliefCap_Spec;
        double dblcurrentRelevantLoss;
        double dblcurrentRelevantLossUsed;
        double dblshareofstockrelief667B;
        double dblshareofstockrelief667C;
        double dblaviationservicesfacility;
        double dblaviationservicefacilitiescapallow;
        double dblaggamountspeccapital;
        string straddressbuildingstruc;
        /// <summary>
        /// Stored as text alongside the separate electToIncomeAvg and withdrawFromIncomeAvg
        /// strings. Nothing prevents conflicting answers from being held at the same time.
        /// </summary>
        string strincomeAvgS657;
        double dblnetProfitAssessable;
        double dblenergyefficientequipment;

        string strsuccessortaxreference;
        DateTime dtdatepartnershipentered;
        string strfarmerbox;
        string strsuccessorbox;
        string strconfirmsuccessorage;
        /// <summary>
        /// Only whole percentages fit. Assigning 33 stores 33, a value like 33.5 cannot be stored,
        /// and nothing keeps it within 0 to 100.
        /// </summary>
        int intprofitsharepercentage;
        double dblsuccessiontaxcredit;
        double dbllivingcitycap;
        string strpremisesaddress;
        string straggregatedetails;
        string strlocalauthorityreferencenumber;
        string struniqueidnumber;
        int intspousepartnertradenum;
        string strisTradeRCTRelated;
        double dblregisteredFarmPartnerReliefPriorYears;
        double dblqualifyFarmerReliefPriorYears;
       

        /// <summary>
        /// These equipment and building amounts are independent inputs. None is capped by or
        /// derived from the general machinery or other capital amounts declared above.
        /// </summary>
        double dblmachinerychildfitnesscentreequip;
        double dblmachinerygasrefuelcentreequip;
        double dblchildCareOrFitnessBuildCap;
        double dblSpecReliefCap_childCareOrFitnessBuildCap;
        /// <summary>
        /// Two parallel groups for subsequent years one and two each hold a string answer, two
        /// amounts and two more string answers. Nothing ties the amounts to the answers, so
        /// carried-back amounts can be non-zero while the matching answer is null.
        /// </summary>
        string strlosssubsequentyrone;
        double dbllossescarriedbacksubsequentyrone;
        double dblcacarriedbacksubsequentyrone;
        string strclaiminterimreliefsubsequentyrone;
        string strtaxsec395bsubsequentyrone;
        string strlosssubsequentyrtwo;
        double dbllossescarriedbacksubsequentyrtwo;
        double dblcacarriedbacksubsequentyrtwo;
        string strclaiminterimreliefsubsequentyrtwo;
        string strtaxsec395bsubsequentyrtwo;
        double dblamountofsubsequentlossrelief;
        double dbldeductionforincreasecarbontax;
        /// <summary>
        /// A text answer next to otheraddbacks and otherdeductions. Those amounts are kept even
        /// when this answer says no adjustment is needed, so callers decide which one wins.
        /// </summary>
        string strnorequiredajusttoprofit;
        double dblotheraddbacks;
        double dblotherdeductions;
        /// <summary>
        /// amtadjustnetprofit and amtadjustnetloss are stored, not worked out from the add-backs
        /// and deductions above. For example, add-backs of 300 and deductions of 100 leave both at
        /// whatever was last assigned.
        /// </summary>
        double dblamtadjustnetprofit;
        double dblamtadjustnetloss;
        double dblothersubcontractors;
        double dblrentpayable;
        double dbladditionalCosts;

        /// <summary>
        /// Another separately held negative counterpart, this time to dblexpensesother. Callers
        /// combine the two themselves.
        /// </summary>
        double dblexpensesothernegative;
        double dblregisteredFarmPartnerReliefPriorOneYear;
        double dblregisteredFarmPartnerReliefPriorTwoYears;
        double dblsuccessiontaxcreditprioryears;
        double dblfarmsafetyequip;
        double dblshareofsuccessiontax667DpriorYears;
        /// <summary>
        /// The four pswt amounts are independent. With payment 1000 and deductions 200 no remainder
        /// is calculated, and pswtRemainingRefunds holds only what a caller puts there.
        /// </summary>
        double dblpswtPayment;
        double dblpswtDeductions;
        double dblpswtInterimRefunds;
        double dblpswtRemainingRefunds;

        /// <summary>
        /// Declared before strincluded, which is legal for the same declaration-order reason noted
        /// for doublerentded.
        /// </summary>
        public string included { get => this.strincluded; set => this.strincluded = value; }

        /// <summary>
        /// These three farm-building amounts have no property in this class declaration, so only
        /// code inside the class can use them.
        /// </summary>
        double dblfarmbuildingsamt;
        double dblslurrystorageamta;
        double dblslurrystorageamtb;

        string strincluded;
        /// <summary>
        /// strjointelection has no property, unlike strincluded just above it, so it can only be
        /// set from inside the class.
        /// </summary>
        string strjointelection;
        /// <summary>
        /// The lease count is a double, so a fractional count is storable, while
        /// intlessorsassociatedenterprise beside it is an int.
        /// </summary>
        double dblnumofleases;
        int intlessorsassociatedenterprise;

        /// <summary>
        /// These four lease and capital-allowance amounts have no property here. None is computed
        /// from dblnumofleases or from the others.
        /// </summary>
        double dbldeductibleleasepayments;
        double dblactualleasepayments;
        double dbldeemedcapitalexpenditure;
        double dblcapitalallowancesperiod;

        /// <summary>
        /// Every property from here down is an expression-bodied pass-through to the field of the
        /// matching name. Renaming a field means updating both accessors of its property, because
        /// nothing else links them.
        /// </summary>
        public double farmnitrates { get => this.dblfarmnitrates; set => this.dblfarmnitrates = value; }
        public double rezoninggains { get => this.dblrezoninggains; set => this.dblrezoninggains = value; }
        public double unusedcapnotded { get => this.dblunusedcapnotded; set => this.dblunusedcapnotded = value; }
        public string nonactivepartner { get => this.strnonactivepartner; set => this.strnonactivepartner = value; }
        public string rctacctperiodchange { get => this.strrctacctperiodchange; set => this.strrctacctperiodchange = value; }
        public string submitixblviaros { get => this.strsubmitixblviaros; set => this.strsubmitixblviaros = value; }
        public string regfarmpartner { get => this.strregfarmpartner; set => this.strregfarmpartner = value; }
        public double specreliefcap { get => this.dblspecreliefcap; set => this.dblspecreliefcap = value; }
        public double otherspecreliefcap { get => this.dblotherspecreliefcap; set => this.dblotherspecreliefcap = value; }
        public double CAspecreliefcap { get => this.dblCAspecreliefcap; set => this.dblCAspecreliefcap = value; }
        public double CAotherspecreliefcap { get => this.dblCAotherspecreliefcap; set => this.dblCAotherspecreliefcap = value; }
        public double Lspecreliefcap { get => this.dblLspecreliefcap; set => this.dblLspecreliefcap = value; }
        public double Lotherspecreliefcap { get => this.dblLotherspecreliefcap; set => this.dblLotherspecreliefcap = value; }
        public string wholeorpartsharefarm { get => this.strwholeorpartsharefarm; set => this.strwholeorpartsharefarm = value; }
        public double stockrelief666 { get => this.dblstockrelief666; set => this.dblstockrelief666 = value; }
        public double stockrelief667B { get => this.dblstockrelief667B; set => this.dblstockrelief667B = value; }
        public double stockrelief667C { get => this.dblstockrelief667C; set => this.dblstockrelief667C = value; }
        public double balchargesnotrelusc { get => this.dblbalchargesnotrelusc; set => this.dblbalchargesnotrelusc = value; }
        public string employeeofanpost { get => this.stremployeeofanpost; set => this.stremployeeofanpost = value; }
        public double amountofprsipaid { get => this.dblamountofprsipaid; set => this.dblamountofprsipaid = value; }
        public double amountofunusedloss { get => this.dblamountofunusedloss; set => this.dblamountofunusedloss = value; }
        public double amountofunusedcapallw { get => this.dblamountofunusedcapallw; set => this.dblamountofunusedcapallw = value; }
        public double amountoflossrelief { get => this.dblamountoflossrelief; set => this.dblamountoflossrelief = value; }
        /// <summary>
        /// datetradeceased exposes dtdatetradeceased, not the earlier dtcease field. Writing
        /// through this property leaves dtcease untouched.
        /// </summary>
        public DateTime datetradeceased { get => this.dtdatetradeceased; set => this.dtdatetradeceased = value; }
        public DateTime newbusinesscommencementdate { get => this.dtnewbusinesscommencementdate; set => this.dtnewbusinesscommencementdate = value; }
        public string unemployedfortwelvemonths { get => this.strunemployedfortwelvemonths; set => this.strunemployedfortwelvemonths = value; }
        public string electToIncomeAvg { get => this.strelectToIncomeAvg; set => this.strelectToIncomeAvg = value; }
        public string assessableProfitForYear { get => this.strassessableProfitForYear; set => this.strassessableProfitForYear = value; }
        public string withdrawFromIncomeAvg { get => this.strwithdrawFromIncomeAvg; set => this.strwithdrawFromIncomeAvg = value; }
        public double livingCity { get => this.dbllivingCity; set => this.dbllivingCity = value; }
        public double amountSpecReliefCap { get => this.dblamountSpecReliefCap; set => this.dblamountSpecReliefCap = value; }
        public double livingCitySpecReliefCap { get => this.dbllivingCitySpecReliefCap; set => this.dbllivingCitySpecReliefCap = value; }
        public string qualPremisesAddress { get => this.strqualPremisesAddress; set => this.strqualPremisesAddress = value; }
        public string aggQualExpendDetail { get => this.straggQualExpendDetail; set => this.straggQualExpendDetail = value; }
        /// <summary>
        /// Exposes the int directly, so callers see the numeric code with no mapping to text.
        /// </summary>
        public int serviceDescription { get => this.intserviceDescription; set => this.intserviceDescription = value; }
        public double marketValuePrior { get => this.dblmarketValuePrior; set => this.dblmarketValuePrior = value; }
        public double otherSpecReliefCap_Spec { get => this.dblotherSpecReliefCap_Spec; set => this.dblotherSpecReliefCap_Spec = value; }
        public double currentRelevantLoss { get => this.dblcurrentRelevantLoss; set => this.dblcurrentRelevantLoss = value; }
        /// <summary>
        /// currentRelevantLossUsed is not limited to currentRelevantLoss. Assigning 500 used
        /// against a loss of 300 is accepted as is.
        /// </summary>
        public double currentRelevantLossUsed { get => this.dblcurrentRelevantLossUsed; set => this.dblcurrentRelevantLossUsed = value; }
        public double shareofstockrelief667B { get => this.dblshareofstockrelief667B; set => this.dblshareofstockrelief667B = value; }
        public double shareofstockrelief667C { get => this.dblshareofstockrelief667C; set => this.dblshareofstockrelief667C = value; }
        public double aviationservicesfacility { get => this.dblaviationservicesfacility; set => this.dblaviationservicesfacility = value; }
        public double aviationservicefacilitiescapallow { get => this.dblaviationservicefacilitiescapallow; set => this.dblaviationservicefacilitiescapallow = value; }
        public double aggamountspeccapital { get => this.dblaggamountspeccapital; set => this.dblaggamountspeccapital = value; }
        public string addressbuildingstruc { get => this.straddressbuildingstruc; set => this.straddressbuildingstruc = value; }
        public string incomeAvgS657 { get => this.strincomeAvgS657; set => this.strincomeAvgS657 = value; }
        public double netProfitAssessable { get => this.dblnetProfitAssessable; set => this.dblnetProfitAssessable = value; }
        public double energyefficientequipment { get => this.dblenergyefficientequipment; set => this.dblenergyefficientequipment = value; }
        public string successortaxreference { get => this.strsuccessortaxreference; set => this.strsuccessortaxreference = value; }
        /// <summary>
        /// Returns DateTime.MinValue until assigned, so callers checking for an entered date
        /// compare against that value.
        /// </summary>
        public DateTime datepartnershipentered { get => this.dtdatepartnershipentered; set => this.dtdatepartnershipentered = value; }
        public string farmerbox { get => this.strfarmerbox; set => this.strfarmerbox = value; }
        public string successorbox { get => this.strsuccessorbox; set => this.strsuccessorbox = value; }
        public string confirmsuccessorage { get => this.strconfirmsuccessorage; set => this.strconfirmsuccessorage = value; }
        /// <summary>
        /// No bounds check, so -10 or 250 are stored exactly as given.
        /// </summary>
        public int profitsharepercentage { get => this.intprofitsharepercentage; set => this.intprofitsharepercentage = value; }
        public double successiontaxcredit { get => this.dblsuccessiontaxcredit; set => this.dblsuccessiontaxcredit = value; }
        public double livingcitycap { get => this.dbllivingcitycap; set => this.dbllivingcitycap = value; }
        public string premisesaddress { get => this.strpremisesaddress; set => this.strpremisesaddress = value; }
        public string aggregatedetails { get => this.straggregatedetails; set => this.straggregatedetails = value; }
        public string localauthorityreferencenumber { get => this.strlocalauthorityreferencenumber; set => this.strlocalauthorityreferencenumber = value; }
        public string uniqueidnumber { get => this.struniqueidnumber; set => this.struniqueidnumber = value; }
        /// <summary>
        /// Another int exposed unchecked; its default of 0 is indistinguishable from an assigned 0.
        /// </summary>
        public int spousepartnertradenum { get => this.intspousepartnertradenum; set => this.intspousepartnertradenum = value; }
        public string isTradeRCTRelated { get => this.strisTradeRCTRelated; set => this.strisTradeRCTRelated = value; }
        public double registeredFarmPartnerReliefPriorYears { get => this.dblregisteredFarmPartnerReliefPriorYears; set => this.dblregisteredFarmPartnerReliefPriorYears = value; }
        public double qualifyFarmerReliefPriorYears { get => this.dblqualifyFarmerReliefPriorYears; set => this.dblqualifyFarmerReliefPriorYears = value; }
        public double machinerychildfitnesscentreequip { get => this.dblmachinerychildfitnesscentreequip; set => this.dblmachinerychildfitnesscentreequip = value; }
        public double machinerygasrefuelcentreequip { get => this.dblmachinerygasrefuelcentreequip; set => this.dblmachinerygasrefuelcentreequip = value; }
        public double childCareOrFitnessBuildCap { get => this.dblchildCareOrFitnessBuildCap; set => this.dblchildCareOrFitnessBuildCap = value; }
        public double SpecReliefCap_childCareOrFitnessBuildCap { get => this.dblSpecReliefCap_childCareOrFitnessBuildCap; set => this.dblSpecReliefCap_childCareOrFitnessBuildCap = value; }
        /// <summary>
        /// Year-one loss answer. The year-two group below mirrors it field for field, and a change
        /// to one group has to be repeated in the other by hand.
        /// </summary>
        public string losssubsequentyrone { get => this.strlosssubsequentyrone; set => this.strlosssubsequentyrone = value; }
        public double lossescarriedbacksubsequentyrone { get => this.dbllossescarriedbacksubsequentyrone; set => this.dbllossescarriedbacksubsequentyrone = value; }
        public double cacarriedbacksubsequentyrone { get => this.dblcacarriedbacksubsequentyrone; set => this.dblcacarriedbacksubsequentyrone = value; }
        public string claiminterimreliefsubsequentyrone { get => this.strclaiminterimreliefsubsequentyrone; set => this.strclaiminterimreliefsubsequentyrone = value; }
        public string taxsec395bsubsequentyrone { get => this.strtaxsec395bsubsequentyrone; set => this.strtaxsec395bsubsequentyrone = value; }
        public string losssubsequentyrtwo { get => this.strlosssubsequentyrtwo; set => this.strlosssubsequentyrtwo = value; }
        public double lossescarriedbacksubsequentyrtwo { get => this.dbllossescarriedbacksubsequentyrtwo; set => this.dbllossescarriedbacksubsequentyrtwo = value; }
        public double cacarriedbacksubsequentyrtwo { get => this.dblcacarriedbacksubsequentyrtwo; set => this.dblcacarriedbacksubsequentyrtwo = value; }
        public string claiminterimreliefsubsequentyrtwo { get => this.strclaiminterimreliefsubsequentyrtwo; set => this.strclaiminterimreliefsubsequentyrtwo = value; }
        public string taxsec395bsubsequentyrtwo { get => this.strtaxsec395bsubsequentyrtwo; set => this.strtaxsec395bsubsequentyrtwo = value; }
        public double amountofsubsequentlossrelief { get => this.dblamountofsubsequentlossrelief; set => this.dblamountofsubsequentlossrelief = value; }
        public double deductionforincreasecarbontax { get => this.dbldeductionforincreasecarbontax; set => this.dbldeductionforincreasecarbontax = value; }
        public string norequiredajusttoprofit { get => this.strnorequiredajusttoprofit; set => this.strnorequiredajusttoprofit = value; }
        public double otheraddbacks { get => this.dblotheraddbacks; set => this.dblotheraddbacks = value; }
        public double otherdeductions { get => this.dblotherdeductions; set => this.dblotherdeductions = value; }
        public double amtadjustnetprofit { get => this.dblamtadjustnetprofit; set => this.dblamtadjustnetprofit = value; }
        public double amtadjustnetloss { get => this.dblamtadjustnetloss; set => this.dblamtadjustnetloss = value; }
        public double othersubcontractors { get => this.dblothersubcontractors; set => this.dblothersubcontractors = value; }
        public double rentpayable { get => this.dblrentpayable; set => this.dblrentpayable = value; }
        public double additionalCosts { get => this.dbladditionalCosts; set => this.dbladditionalCosts = value; }
        /// <summary>
        /// Exposes the negative counterpart kept apart from the other-expenses amount. Its value is
        /// returned as stored, whatever its sign.
        /// </summary>
        public double expensesothernegative { get => this.dblexpensesothernegative; set => this.dblexpensesothernegative = value; }
        /// <summary>
        /// The prior-one-year and prior-two-years amounts are held separately from
        /// registeredFarmPartnerReliefPriorYears. None of the three is summed into another.
        /// </summary>
        public double registeredFarmPartnerReliefPriorOneYear { get => this.dblregisteredFarmPartnerReliefPriorOneYear; set => this.dblregisteredFarmPartnerReliefPriorOneYear = value; }
        public double registeredFarmPartnerReliefPriorTwoYears { get => this.dblregisteredFarmPartnerReliefPriorTwoYears; set => this.dblregisteredFarmPartnerReliefPriorTwoYears = value; }
        public double successiontaxcreditprioryears { get => this.dblsuccessiontaxcreditprioryears; set => this.dblsuccessiontaxcreditprioryears = value; }
        public double farmsafetyequip { get => this.dblfarmsafetyequip; set => this.dblfarmsafetyequip = value; }
        public double shareofsuccessiontax667DpriorYears { get => this.dblshareofsuccessiontax667DpriorYears; set => this.dblshareofsuccessiontax667DpriorYears = value; }
        public double pswtPayment { get => this.dblpswtPayment; set => this.dblpswtPayment = value; }
        public double pswtDeductions { get => this.dblpswtDeductions; set => this.dblpswtDeductions = value; }
        public double pswtInterimRefunds { get => this.dblpswtInterimRefunds; set => this.dblpswtInterimRefunds = value; }
        /// <summary>
        /// Last of the four independent pswt properties. Reading it returns only the stored value,
        /// never a figure computed from payment, deductions or interim refunds.
        /// </summary>
        public double pswtRemainingRefunds { get => this.dblpswtRemainingRefunds; set => this.dblpswtRemainingRefunds = value; }
    }
}
