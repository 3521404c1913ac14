/*
 * Holds one client's income and investment figures for one tax year, mostly as self and spouse
 * pairs, and turns them into XML text fragments. Callers set the properties, usually after
 * InitDatabaseField has zeroed them, then call one builder method chosen by year range and by
 * whether spouse attributes are wanted. Each builder joins self-closing elements onto a string and
 * returns it with a leading space and no root element, so the caller must place it inside an
 * enclosing element. Numeric attributes appear only when above zero, and the TaxYear argument
 * switches whole elements or attributes on or off. As a side effect, the builders rewrite the text
 * fields in place with their GlobalFunction.ChangeText result.
 */
using System;
using System.Data;

namespace PT_BusinessLayer
{
    /// <summary>
    /// One instance carries a single record; the builder methods read the same shared fields, so
    /// the order of elements in the output is set by each method, not by the fields.
    /// </summary>
    public class clsPTaxIrishOtherIncome
    {
        /// <summary>
        /// Identify the record's client and tax year; InitDatabaseField leaves them alone and no
        /// builder method here writes them into the XML.
        /// </summary>
        int intClientID;
        int intPTaxYearID;

        /// <summary>
        /// Older investment figures: amountnotded, amount and savamount feed RetentionTax and
        /// SavingAccounts, and grdisamount plus amountnotdeducted feed GrossDistributions in the
        /// IrishOtherInvestReturn methods. dblamountself and dblamountspouse are also the Fees
        /// amounts in the IrishOtherIncomeReturnNew methods.
        /// </summary>
        double dblamountnotdedself;
        double dblamountnotdedspouse;
        double dblamountself;
        double dblamountspouse;
        double dblsavamountself;
        double dblsavamountspouse;
        double dblgrdisamountself;
        double dblgrdisamountspouse;
        /// <summary>
        /// Read as the amountnotdeducted attributes of GrossDistributions by the older investment
        /// builders; the New investment builders use the GD-suffixed fields instead.
        /// </summary>
        double dblamountnotdeductedself;
        double dblamountnotdeductedspouse;
        /// <summary>
        /// Fees amounts for the IrishOtherIncomeReturn and IrishOtherIncomeReturn_2007 families;
        /// the New income builders take Fees amounts from dblamountself and dblamountspouse.
        /// </summary>
        double dblfeeamountself;
        double dblfeeamountspouse;
        /// <summary>
        /// Fees description text; every income builder reassigns these fields to their ChangeText
        /// result, so their stored value changes after a build.
        /// </summary>
        string strdescription;
        string strdescriptionspouse;
        /// <summary>
        /// Untaxed element amounts; each is written only when above zero.
        /// </summary>
        double dblbillsself;
        double dblbillsspouse;
        double dbldividendsself;
        double dbldividendsspouse;
        double dblgovself;
        double dblgovspouse;
        double dbluntaxotherself;
        double dbluntaxotherspouse;
        /// <summary>
        /// Untaxed totals are stored as given; nothing in this class adds the other Untaxed amounts
        /// to form them. The New income builders write them only for TaxYear 2009.
        /// </summary>
        double dbltotalself;
        double dbltotalspouse;
        /// <summary>
        /// Other element amounts, each written only when above zero.
        /// </summary>
        double dblcovenantself;
        double dblcovenantspouse;
        double dblexemptself;
        double dblexemptspouse;
        double dblcovenanttaxdeductself;
        double dblcovenanttaxdeductspouse;
        double dblexemptnotdedself;
        double dblexemptnotdedspouse;
        /// <summary>
        /// The non-New income builders read this pair twice, as otherself and otherspouse in both
        /// Untaxed and Other; the New builders use it for Untaxed only and take Other from the OTH
        /// fields.
        /// </summary>
        double dblotherself;
        double dblotherspouse;
        /// <summary>
        /// Other element typepay text; rewritten in place by ChangeText whenever a builder writes
        /// it.
        /// </summary>
        string strtypepay;
        string strtypepayspouse;
        /// <summary>
        /// NotShownElsewhere amount and description. The self description is trimmed before any
        /// null check in several builders, so it must be non-null when they run.
        /// </summary>
        double dblnseamountself;
        double dblnseamountspouse;
        string strnsedescriptionself;
        string strnsedescriptionspouse;
        /// <summary>
        /// Written as taxdedself and taxdedspouse, the last attributes of NotShownElsewhere, whose
        /// else branches close that element.
        /// </summary>
        double dbltaxdedself;
        double dbltaxdedspouse;
        /// <summary>
        /// RetentionTax amounts for the New investment builders; amount23 appears only in
        /// IrishOtherInvestReturnNew1 and IrishOtherInvestReturnNew, amount25 also in the 2010
        /// variants.
        /// </summary>
        double dblamount23self;
        double dblamount23spouse;
        double dblamount25self;
        double dblamount25spouse;
        double dblamount26self;
        double dblamount26spouse;
        /// <summary>
        /// Written under the plain attribute names amountself and amountspouse in RetentionTax by
        /// the New investment builders. The 2010 variants drop them from TaxYear 2014 on.
        /// </summary>
        double dblamountselfRT;
        double dblamountspouseRT;
        /// <summary>
        /// SavingAccounts figures for the New investment builders, separate from dblsavamountself
        /// and dblsavamountspouse used by the older ones.
        /// </summary>
        double dblamount23selfSA;
        double dblamount23spouseSA;
        double dblamountselfSA;
        double dblamountspouseSA;
        /// <summary>
        /// GrossDistributions figures for the New investment builders.
        /// </summary>
        double dblamountselfGD;
        double dblamountspouseGD;
        double dblamountnotdeductedselfGD;
        double dblamountnotdeductedspouseGD;
        /// <summary>
        /// Other element amounts used only by the New income builders, under the attribute names
        /// otherself and otherspouse.
        /// </summary>
        double dblotherselfOTH;
        double dblotherspouseOTH;
        /// <summary>
        /// Added as extra GrossDistributions attributes by the investment builders from TaxYear
        /// 2013 on, and ignored for earlier years.
        /// </summary>
        double dblgrossreitself;
        double dblgrossreitspouse;

        /// <summary>
        /// S811BIncome amounts, emitted by the income builders that take a real estate DataTable,
        /// only for TaxYear 2013 and later.
        /// </summary>
        double dblamountself_S811;
        double dblamountspouse_S811;
        /// <summary>
        /// Text flags compared with YES after Trim and ToUpper; from TaxYear 2016 the investment
        /// builders turn them into true or false attributes. Those builders call Trim without a
        /// null check, so the fields must be non-null.
        /// </summary>
        string strqualifynonresself;
        string strqualifynonresspouse;

        /// <summary>
        /// Figures for the PatRightsCapSums element, written only by the New income builders and
        /// only for TaxYear 2023 or later.
        /// </summary>
        double dblresCapSumsSelf;
        double dblresCapSumsSpouse;        
        double dblnonResCapSumsSelf;
        double dblnonResCapSumsSpouse;
        double dblpatRightsAcquiredSelf;
        double dblpatRightsAcquiredSpouse;
        /// <summary>
        /// The three sales charge figures are stored independently; the total is set through its
        /// own property and is never derived from the this-year and previous-year values here.
        /// </summary>
        double dblsalesChargeThisYearSelf;
        double dblsalesChargeThisYearSpouse;
        double dblsalesChargePrevYearSelf;
        double dblsalesChargePrevYearSpouse;
        double dblsalesChargeTotalSelf;
        double dblsalesChargeTotalSpouse;


        /// <summary>
        /// Plain accessors with no checks. Like every property in this class, they only read or
        /// write the backing field.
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
        /// Amounts are stored as given, including zero and negatives; the builders test each
        /// against zero, so a value of 0 or -10 simply leaves its attribute out.
        /// </summary>
        public Double amountnotdedself
        {
            get { return dblamountnotdedself; }
            set { dblamountnotdedself = value; }
        }

        public Double amountnotdedspouse
        {
            get { return dblamountnotdedspouse; }
            set { dblamountnotdedspouse = value; }
        }

        public Double amountself
        {
            get { return dblamountself; }
            set { dblamountself = value; }
        }

        public Double amountspouse
        {
            get { return dblamountspouse; }
            set { dblamountspouse = value; }
        }

        public Double savamountself
        {
            get { return dblsavamountself; }
            set { dblsavamountself = value; }
        }

        public Double savamountspouse
        {
            get { return dblsavamountspouse; }
            set { dblsavamountspouse = value; }
        }

        public Double grdisamountself
        {
            get { return dblgrdisamountself; }
            set { dblgrdisamountself = value; }
        }

        public Double grdisamountspouse
        {
            get { return dblgrdisamountspouse; }
            set { dblgrdisamountspouse = value; }
        }

        public Double amountnotdeductedself
        {
            get { return dblamountnotdeductedself; }
            set { dblamountnotdeductedself = value; }
        }

        public Double amountnotdeductedspouse
        {
            get { return dblamountnotdeductedspouse; }
            set { dblamountnotdeductedspouse = value; }
        }

        public Double feeamountself
        {
            get { return dblfeeamountself; }
            set { dblfeeamountself = value; }
        }

        public Double feeamountspouse
        {
            get { return dblfeeamountspouse; }
            set { dblfeeamountspouse = value; }
        }

        /// <summary>
        /// Setting null is allowed here; the builders replace a null description with the empty
        /// string before trimming it.
        /// </summary>
        public string description
        {
            get { return strdescription; }
            set { strdescription = value; }
        }

        public string descriptionspouse
        {
            get { return strdescriptionspouse; }
            set { strdescriptionspouse = value; }
        }

        public Double billsself
        {
            get { return dblbillsself; }
            set { dblbillsself = value; }
        }

        public Double billsspouse
        {
            get { return dblbillsspouse; }
            set { dblbillsspouse = value; }
        }

        public Double dividendsself
        {
            get { return dbldividendsself; }
            set { dbldividendsself = value; }
        }

        public Double dividendsspouse
        {
            get { return dbldividendsspouse; }
            set { dbldividendsspouse = value; }
        }

        public Double govself
        {
            get { return dblgovself; }
            set { dblgovself = value; }
        }

        public Double govspouse
        {
            get { return dblgovspouse; }
            set { dblgovspouse = value; }
        }

        public Double untaxotherself
        {
            get { return dbluntaxotherself; }
            set { dbluntaxotherself = value; }
        }

        public Double untaxotherspouse
        {
            get { return dbluntaxotherspouse; }
            set { dbluntaxotherspouse = value; }
        }

        public Double totalself
        {
            get { return dbltotalself; }
            set { dbltotalself = value; }
        }

        public Double totalspouse
        {
            get { return dbltotalspouse; }
            set { dbltotalspouse = value; }
        }

        public Double covenantself
        {
            get { return dblcovenantself; }
            set { dblcovenantself = value; }
        }

        public Double covenantspouse
        {
            get { return dblcovenantspouse; }
            set { dblcovenantspouse = value; }
        }

        public Double exemptself
        {
            get { return dblexemptself; }
            set { dblexemptself = value; }
        }

        public Double exemptspouse
        {
            get { return dblexemptspouse; }
            set { dblexemptspouse = value; }
        }

        public Double covenanttaxdeductself
        {
            get { return dblcovenanttaxdeductself; }
            set { dblcovenanttaxdeductself = value; }
        }

        public Double covenanttaxdeductspouse
        {
            get { return dblcovenanttaxdeductspouse; }
            set { dblcovenanttaxdeductspouse = value; }
        }

        public Double exemptnotdedself
        {
            get { return dblexemptnotdedself; }
            set { dblexemptnotdedself = value; }
        }

        public Double exemptnotdedspouse
        {
            get { return dblexemptnotdedspouse; }
            set { dblexemptnotdedspouse = value; }
        }

        public Double otherself
        {
            get { return dblotherself; }
            set { dblotherself = value; }
        }

        public Double otherspouse
        {
            get { return dblotherspouse; }
            set { dblotherspouse = value; }
        }

        /// <summary>
        /// Typepay text is only written by builders that reach the typepay step; the New income
        /// builders skip it after TaxYear 2010.
        /// </summary>
        public string typepay
        {
            get { return strtypepay; }
            set { strtypepay = value; }
        }

        public string typepayspouse
        {
            get { return strtypepayspouse; }
            set { strtypepayspouse = value; }
        }

        public Double nseamountself
        {
            get { return dblnseamountself; }
            set { dblnseamountself = value; }
        }

        public Double nseamountspouse
        {
            get { return dblnseamountspouse; }
            set { dblnseamountspouse = value; }
        }

        /// <summary>
        /// Self NSE description. Besides its own attribute, it decides in several builders whether
        /// NotShownElsewhere gets amountself="0" when the amount is not positive.
        /// </summary>
        public string nsedescriptionself
        {
            get { return strnsedescriptionself; }
            set { strnsedescriptionself = value; }
        }

        public string nsedescriptionspouse
        {
            get { return strnsedescriptionspouse; }
            set { strnsedescriptionspouse = value; }
        }

        public Double taxdedself
        {
            get { return dbltaxdedself; }
            set { dbltaxdedself = value; }
        }

        public Double taxdedspouse
        {
            get { return dbltaxdedspouse; }
            set { dbltaxdedspouse = value; }
        }

        public Double amount23self
        {
            get { return dblamount23self; }
            set { dblamount23self = value; }
        }

        public Double amount23spouse
        {
            get { return dblamount23spouse; }
            set { dblamount23spouse = value; }
        }

        public Double amount25self
        {
            get { return dblamount25self; }
            set { dblamount25self = value; }
        }

        public Double amount25spouse
        {
            get { return dblamount25spouse; }
            set { dblamount25spouse = value; }
        }

        public Double amount26self
        {
            get { return dblamount26self; }
            set { dblamount26self = value; }
        }

        public Double amount26spouse
        {
            get { return dblamount26spouse; }
            set { dblamount26spouse = value; }
        }
        
        public Double amountselfRT
        {
            get { return dblamountselfRT; }
            set { dblamountselfRT = value; }
        }

        public Double amountspouseRT
        {
            get { return dblamountspouseRT; }
            set { dblamountspouseRT = value; }
        }

        public Double amount23selfSA
        {
            get { return dblamount23selfSA; }
            set { dblamount23selfSA = value; }
        }

        public Double amount23spouseSA
        {
            get { return dblamount23spouseSA; }
            set { dblamount23spouseSA = value; }
        }

        public Double amountselfSA
        {
            get { return dblamountselfSA; }
            set { dblamountselfSA = value; }
        }

        public Double amountspouseSA
        {
            get { return dblamountspouseSA; }
            set { dblamountspouseSA = value; }
        }

        public Double amountselfGD
        {
            get { return dblamountselfGD; }
            set { dblamountselfGD = value; }
        }

        public Double amountspouseGD
        {
            get { return dblamountspouseGD; }
            set { dblamountspouseGD = value; }
        }

        public Double amountnotdeductedselfGD
        {
            get { return dblamountnotdeductedselfGD; }
            set { dblamountnotdeductedselfGD = value; }
        }

        public Double amountnotdeductedspouseGD
        {
            get { return dblamountnotdeductedspouseGD; }
            set { dblamountnotdeductedspouseGD = value; }
        }

        public Double otherselfOTH
        {
            get { return dblotherselfOTH; }
            set { dblotherselfOTH = value; }
        }

        public Double otherspouseOTH
        {
            get { return dblotherspouseOTH; }
            set { dblotherspouseOTH = value; }
        }

        public Double grossreitself
        {
            get { return dblgrossreitself; }
            set { dblgrossreitself = value; }
        }

        public Double grossreitspouse
        {
            get { return dblgrossreitspouse; }
            set { dblgrossreitspouse = value; }
        }

        /// <summary>
        /// Read by the S811BIncome step; the spouse value is read through this property in that
        /// step, which returns the same field.
        /// </summary>
        public Double amountself_S811
        {
            get { return dblamountself_S811; }
            set { dblamountself_S811 = value; }
        }

        public Double amountspouse_S811
        {
            get { return dblamountspouse_S811; }
            set { dblamountspouse_S811 = value; }
        }

        /// <summary>
        /// Only the trimmed, upper-cased text YES counts as true: "yes " gives true and "Y" gives
        /// false.
        /// </summary>
        public string qualifynonresself
        {
            get { return strqualifynonresself; }
            set { strqualifynonresself = value; }
        }

        public string qualifynonresspouse
        {
            get { return strqualifynonresspouse; }
            set { strqualifynonresspouse = value; }
        }

        public Double resCapSumsSelf
        {
            get { return dblresCapSumsSelf; }
            set { dblresCapSumsSelf = value; }
        }

        public Double resCapSumsSpouse
        {
            get { return dblresCapSumsSpouse; }
            set { dblresCapSumsSpouse = value; }
        }

        public Double nonResCapSumsSelf
        {
            get { return dblnonResCapSumsSelf; }
            set { dblnonResCapSumsSelf = value; }
        }

        public Double nonResCapSumsSpouse
        {
            get { return dblnonResCapSumsSpouse; }
            set { dblnonResCapSumsSpouse = value; }
        }

        public Double patRightsAcquiredSelf
        {
            get { return dblpatRightsAcquiredSelf; }
            set { dblpatRightsAcquiredSelf = value; }
        }

        public Double patRightsAcquiredSpouse
        {
            get { return dblpatRightsAcquiredSpouse; }
            set { dblpatRightsAcquiredSpouse = value; }
        }


        public Double salesChargeThisYearSelf
        {
            get { return dblsalesChargeThisYearSelf; }
            set { dblsalesChargeThisYearSelf = value; }
        }

        public Double salesChargeThisYearSpouse
        {
            get { return dblsalesChargeThisYearSpouse; }
            set { dblsalesChargeThisYearSpouse = value; }
        }

        public Double salesChargePrevYearSelf
        {
            get { return dblsalesChargePrevYearSelf; }
            set { dblsalesChargePrevYearSelf = value; }
        }

        public Double salesChargePrevYearSpouse
        {
            get { return dblsalesChargePrevYearSpouse; }
            set { dblsalesChargePrevYearSpouse = value; }
        }


        /// <summary>
        /// Independent of salesChargeThisYear and salesChargePrevYear; the builder writes whatever
        /// value was set.
        /// </summary>
        public Double salesChargeTotalSelf
        {
            get { return dblsalesChargeTotalSelf; }
            set { dblsalesChargeTotalSelf = value; }
        }

        public Double salesChargeTotalSpouse
        {
            get { return dblsalesChargeTotalSpouse; }
            set { dblsalesChargeTotalSpouse = value; }
        }

        /// <summary>
        /// Resets every amount to zero and every text field to the empty string, leaving ClientID
        /// and PTaxYearID unchanged. Calling it before filling a record means the text fields the
        /// builders trim without a null check (strnsedescriptionself and both qualifynonres
        /// strings) are non-null.
        /// </summary>
        public void InitDatabaseField()
        {
            dblamountnotdedself = 0.0;
            dblamountnotdedspouse = 0.0;
            dblamountself = 0.0;
            dblamountspouse = 0.0;
            dblsavamountself = 0.0;
            dblsavamountspouse = 0.0;
            dblgrdisamountself = 0.0;
            dblgrdisamountspouse = 0.0;
            dblamountnotdeductedself = 0.0;
            dblamountnotdeductedspouse = 0.0;
            dblfeeamountself = 0.0;
            dblfeeamountspouse = 0.0;
            // Text fields are set to the empty string, not null, so later Trim calls on them
            // succeed.
            strdescription = "";
            strdescriptionspouse = "";
            dblbillsself = 0.0;
            dblbillsspouse = 0.0;
            dbldividendsself = 0.0;
            dbldividendsspouse = 0.0;
            dblgovself = 0.0;
            dblgovspouse = 0.0;
            dbluntaxotherself = 0.0;
            dbluntaxotherspouse = 0.0;
            dbltotalself = 0.0;
            dbltotalspouse = 0.0;
            dblcovenantself = 0.0;
            dblcovenantspouse = 0.0;
            dblexemptself = 0.0;
            dblexemptspouse = 0.0;
            dblcovenanttaxdeductself = 0.0;
            dblcovenanttaxdeductspouse = 0.0;
            dblexemptnotdedself = 0.0;
            dblexemptnotdedspouse = 0.0;
            dblotherself = 0.0;
            dblotherspouse = 0.0;
            strtypepay = "";
            strtypepayspouse = "";
            dblnseamountself = 0.0;
            dblnseamountspouse = 0.0;
            strnsedescriptionself = "";
            strnsedescriptionspouse = "";
            dbltaxdedself = 0.0;
            dbltaxdedspouse = 0.0;
            dblamount23self = 0.0;
            dblamount23spouse = 0.0;
            dblamount25self = 0.0;
            dblamount25spouse = 0.0;
            dblamount26self = 0.0;
            dblamount26spouse = 0.0;

            // RT, SA, GD and OTH groups are zeroed with the rest, so an unset New-layout figure is
            // omitted by the builders' greater-than-zero tests.
            dblamountselfRT = 0.0;
            dblamountspouseRT = 0.0;

            dblamount23selfSA = 0.0;
            dblamount23spouseSA = 0.0;
            dblamountselfSA = 0.0;
            dblamountspouseSA = 0.0;

            dblamountselfGD = 0.0;
            dblamountspouseGD = 0.0;
            dblamountnotdeductedselfGD = 0.0;
            dblamountnotdeductedspouseGD = 0.0;

            dblotherselfOTH = 0.0;
            dblotherspouseOTH = 0.0;
            dblgrossreitself = 0.0;
            dblgrossreitspouse = 0.0;

            // The S811 amounts and non-resident flags are reset together; after this call both
            // flags are written as false by builders for TaxYear 2016 onward.
            dblamountself_S811 = 0.0;
            dblamountspouse_S811 = 0.0;
            strqualifynonresself = "";
            strqualifynonresspouse = "";

            // The int literal 0 converts implicitly to 0.0 for these double fields, so these lines
            // match the 0.0 assignments above.
            dblresCapSumsSelf = 0;
            dblresCapSumsSpouse = 0;
            dblnonResCapSumsSelf = 0;
            dblnonResCapSumsSpouse = 0;
            dblpatRightsAcquiredSelf = 0;
            dblpatRightsAcquiredSpouse = 0;
            dblsalesChargeThisYearSelf = 0;
            dblsalesChargeThisYearSpouse = 0;
            dblsalesChargePrevYearSelf = 0;
            dblsalesChargePrevYearSpouse = 0;
            dblsalesChargeTotalSelf = 0;
            dblsalesChargeTotalSpouse = 0;
        }

        /// <summary>
        /// Builds Fees, Untaxed, Other and NotShownElsewhere, in that order, with both self and
        /// spouse attributes. Each element is opened together with its first attribute, and the
        /// closing /&gt; is attached to the branches of its last attribute. The else branch of that
        /// last attribute is what closes the tag when the value is not positive.
        /// </summary>
        public string IrishOtherIncomeReturn1_2007(int TaxYear)
        {
            // The fragment is built by repeated string concatenation and returned whole; nothing
            // is written anywhere else.
            string IOI_XML = "";
            // ToString on a double uses the current culture, so 1234.5 becomes 1234,5 under a
            // culture whose decimal separator is a comma. A zero fee still opens Fees, through the
            // else branch.
            if (dblfeeamountself > 0)
                IOI_XML = IOI_XML + " <Fees amountself=\"" + dblfeeamountself.ToString() + "\"";
            else
                IOI_XML = IOI_XML + " <Fees ";
            // Each optional attribute brings its own leading space, so a bare opening tag followed
            // by an attribute yields two spaces, which XML accepts.
            if (dblfeeamountspouse > 0)
                IOI_XML = IOI_XML + " amountspouse=\"" + dblfeeamountspouse.ToString() + "\"";
            // Null becomes the empty string first so Trim cannot throw. The field then keeps the
            // ChangeText result, so a second call runs ChangeText over already-processed text.
            if (strdescription == null)
                strdescription = "";
            strdescription = GlobalFunction.ChangeText(strdescription.Trim());
            // Description attributes are always written, even when empty, unlike the amount
            // attributes.
            IOI_XML = IOI_XML + " description=\"" + strdescription.Trim() + "\"";
            if (strdescriptionspouse == null)
                strdescriptionspouse = "";
            strdescriptionspouse = GlobalFunction.ChangeText(strdescriptionspouse.Trim());
            // Fees is closed here unconditionally because descriptionspouse is always its last
            // attribute.
            IOI_XML = IOI_XML + " descriptionspouse=\"" + strdescriptionspouse.Trim() + "\"/>";
            // Example: billsself 100, dividendsspouse 40 and all other Untaxed amounts zero give
            // <Untaxed billsself="100" dividendsspouse="40"/>, where the /> comes from the
            // totalspouse else branch.
            if (dblbillsself > 0)
                IOI_XML = IOI_XML + " <Untaxed billsself=\"" + dblbillsself.ToString() + "\"";
            else
                IOI_XML = IOI_XML + " <Untaxed ";
            if (dblbillsspouse > 0)
                IOI_XML = IOI_XML + " billsspouse=\"" + dblbillsspouse.ToString() + "\"";
            if (dbldividendsself > 0)
                IOI_XML = IOI_XML + " dividendsself=\"" + dbldividendsself.ToString() + "\"";
            if (dbldividendsspouse > 0)
                IOI_XML = IOI_XML + " dividendsspouse=\"" + dbldividendsspouse.ToString() + "\"";
            if (dblgovself > 0)
                IOI_XML = IOI_XML + " govself=\"" + dblgovself.ToString() + "\"";
            if (dblgovspouse > 0)
                IOI_XML = IOI_XML + " govspouse=\"" + dblgovspouse.ToString() + "\"";
            // This pair is read again for the Other element below, so a positive dblotherself
            // appears as otherself in both Untaxed and Other.
            if (dblotherself > 0)
                IOI_XML = IOI_XML + " otherself=\"" + dblotherself.ToString() + "\"";
            if (dblotherspouse > 0)
                IOI_XML = IOI_XML + " otherspouse=\"" + dblotherspouse.ToString() + "\"";
            if (dbltotalself > 0)
                IOI_XML = IOI_XML + " totalself=\"" + dbltotalself.ToString() + "\"";
            // totalspouse is the last Untaxed attribute, so both branches finish the tag.
            if (dbltotalspouse > 0)
                IOI_XML = IOI_XML + " totalspouse=\"" + dbltotalspouse.ToString() + "\"/>";
            else
                IOI_XML = IOI_XML + "/>";
            // With every Other amount zero, the element still appears, carrying only the typepay
            // and typepayspouse text.
            if (dblcovenantself > 0)
                IOI_XML = IOI_XML + " <Other covenantself=\"" + dblcovenantself.ToString() + "\"";
            else
                IOI_XML = IOI_XML + " <Other ";
            if (dblcovenantspouse > 0)
                IOI_XML = IOI_XML + " covenantspouse=\"" + dblcovenantspouse.ToString() + "\"";
            if (dblcovenanttaxdeductself > 0)
                IOI_XML = IOI_XML + " covenanttaxdeductself=\"" + dblcovenanttaxdeductself.ToString() + "\"";
            if (dblcovenanttaxdeductspouse > 0)
                IOI_XML = IOI_XML + " covenanttaxdeductspouse=\"" + dblcovenanttaxdeductspouse.ToString() + "\"";
            if (dblexemptnotdedself > 0)
                IOI_XML = IOI_XML + " exemptnotdedself=\"" + dblexemptnotdedself.ToString() + "\"";
            if (dblexemptnotdedspouse > 0)
                IOI_XML = IOI_XML + " exemptnotdedspouse=\"" + dblexemptnotdedspouse.ToString() + "\"";
            if (dblexemptself > 0)
                IOI_XML = IOI_XML + " exemptself=\"" + dblexemptself.ToString() + "\"";
            if (dblexemptspouse > 0)
                IOI_XML = IOI_XML + " exemptspouse=\"" + dblexemptspouse.ToString() + "\"";
            // Same fields as the otherself and otherspouse written in Untaxed above.
            if (dblotherself > 0)
                IOI_XML = IOI_XML + " otherself=\"" + dblotherself.ToString() + "\"";
            if (dblotherspouse > 0)
                IOI_XML = IOI_XML + " otherspouse=\"" + dblotherspouse.ToString() + "\"";
            // Typepay attributes are always written in this builder, and typepayspouse closes
            // Other.
            if (strtypepay == null)
                strtypepay = "";
            strtypepay = GlobalFunction.ChangeText(strtypepay.Trim());
            IOI_XML = IOI_XML + " typepay=\"" + strtypepay.Trim() + "\"";
            if (strtypepayspouse == null)
                strtypepayspouse = "";
            strtypepayspouse = GlobalFunction.ChangeText(strtypepayspouse.Trim());
            IOI_XML = IOI_XML + " typepayspouse=\"" + strtypepayspouse.Trim() + "\"/>";
            // A non-positive self amount with a non-blank self description still yields
            // amountself="0", formatted from the int 0. With neither, the tag opens bare. The Trim
            // in that test runs before the null check below, so strnsedescriptionself must already
            // be non-null.
            if (dblnseamountself > 0)
                IOI_XML = IOI_XML + " <NotShownElsewhere amountself=\"" + dblnseamountself.ToString() + "\"";
            else if (strnsedescriptionself.Trim() != "")
                IOI_XML = IOI_XML + " <NotShownElsewhere amountself=\"" + 0.ToString() + "\"";
            else
                IOI_XML = IOI_XML + " <NotShownElsewhere ";
            if (dblnseamountspouse > 0)
                IOI_XML = IOI_XML + " amountspouse=\"" + dblnseamountspouse.ToString() + "\"";
            // The amount decision above used the raw field trimmed; the ChangeText result is
            // stored only from here on.
            if (strnsedescriptionself == null)
                strnsedescriptionself = "";
            strnsedescriptionself = GlobalFunction.ChangeText(strnsedescriptionself.Trim());
            IOI_XML = IOI_XML + " descriptionself=\"" + strnsedescriptionself.Trim() + "\"";
            if (strnsedescriptionspouse == null)
                strnsedescriptionspouse = "";
            strnsedescriptionspouse = GlobalFunction.ChangeText(strnsedescriptionspouse.Trim());
            IOI_XML = IOI_XML + " descriptionspouse=\"" + strnsedescriptionspouse.Trim() + "\"";
            // taxdedspouse is the last NotShownElsewhere attribute; its else branch closes the
            // element when the spouse tax deducted is not positive.
            if (dbltaxdedself > 0)
                IOI_XML = IOI_XML + " taxdedself=\"" + dbltaxdedself.ToString() + "\"";
            if (dbltaxdedspouse > 0)
                IOI_XML = IOI_XML + " taxdedspouse=\"" + dbltaxdedspouse.ToString() + "\"/>";
            else
                IOI_XML = IOI_XML + "/>";
            // The result begins with a space and has four sibling elements with no enclosing root.
            return IOI_XML;
        }

        /// <summary>
        /// Builds the same four elements as IrishOtherIncomeReturn1_2007 with self attributes only.
        /// Typepay is left out when blank, and NotShownElsewhere gets no amountself at all when the
        /// self amount is not positive.
        /// </summary>
        public string IrishOtherIncomeReturn_2007(int TaxYear)
        {
            string IOI_XML = "";
            if (dblfeeamountself > 0)
                IOI_XML = IOI_XML + " <Fees amountself=\"" + dblfeeamountself.ToString() + "\"";
            else
                IOI_XML = IOI_XML + " <Fees ";
            // Null is normalised before Trim; the field is overwritten with the ChangeText result,
            // so repeated calls process it again.
            if (strdescription == null)
                strdescription = "";
            strdescription = GlobalFunction.ChangeText(strdescription.Trim());
            // Written as ChangeText returned it, without the second Trim that the spouse-aware
            // builder applies; Fees always closes here.
            IOI_XML = IOI_XML + " description=\"" + strdescription + "\"/>";
            // Example: dividendsself 25 and totalself 0 give <Untaxed  dividendsself="25"/>, with
            // two spaces after the tag name because billsself is absent.
            if (dblbillsself > 0)
                IOI_XML = IOI_XML + " <Untaxed billsself=\"" + dblbillsself.ToString() + "\"";
            else
                IOI_XML = IOI_XML + " <Untaxed ";
            if (dbldividendsself > 0)
                IOI_XML = IOI_XML + " dividendsself=\"" + dbldividendsself.ToString() + "\"";
            if (dblgovself > 0)
                IOI_XML = IOI_XML + " govself=\"" + dblgovself.ToString() + "\"";
            if (dblotherself > 0)
                IOI_XML = IOI_XML + " otherself=\"" + dblotherself.ToString() + "\"";
            // totalself is the last Untaxed attribute here, so its branches close the element.
            if (dbltotalself > 0)
                IOI_XML = IOI_XML + " totalself=\"" + dbltotalself.ToString() + "\"/>";
            else
                IOI_XML = IOI_XML + "/>";
            if (dblcovenantself > 0)
                IOI_XML = IOI_XML + " <Other covenantself=\"" + dblcovenantself.ToString() + "\"";
            else
                IOI_XML = IOI_XML + " <Other ";
            if (dblcovenanttaxdeductself > 0)
                IOI_XML = IOI_XML + " covenanttaxdeductself=\"" + dblcovenanttaxdeductself.ToString() + "\"";
            if (dblexemptnotdedself > 0)
                IOI_XML = IOI_XML + " exemptnotdedself=\"" + dblexemptnotdedself.ToString() + "\"";
            if (dblexemptself > 0)
                IOI_XML = IOI_XML + " exemptself=\"" + dblexemptself.ToString() + "\"";
            // dblotherself was already written in Untaxed above; this writes the same value again
            // inside Other.
            if (dblotherself > 0)
                IOI_XML = IOI_XML + " otherself=\"" + dblotherself.ToString() + "\"";
            if (strtypepay == null)
                strtypepay = "";
            strtypepay = GlobalFunction.ChangeText(strtypepay.Trim());
            // Typepay is left out when the processed text is empty. Either branch closes Other, so
            // the element is always well formed.
            if (strtypepay != "")
                IOI_XML = IOI_XML + " typepay=\"" + strtypepay + "\"/>";
            else
                IOI_XML = IOI_XML + "/>";
            // Only a positive amount produces amountself here; a description alone does not add a
            // zero amount in this builder.
            if (dblnseamountself > 0)
                IOI_XML = IOI_XML + " <NotShownElsewhere amountself=\"" + dblnseamountself.ToString() + "\"";
            else
                IOI_XML = IOI_XML + " <NotShownElsewhere ";
            if (strnsedescriptionself == null)
                strnsedescriptionself = "";
            strnsedescriptionself = GlobalFunction.ChangeText(strnsedescriptionself.Trim());
            // descriptionself is always written, so NotShownElsewhere always has at least one
            // attribute.
            IOI_XML = IOI_XML + " descriptionself=\"" + strnsedescriptionself + "\"";
            // taxdedself is the last attribute; both branches close NotShownElsewhere.
            if (dbltaxdedself > 0)
                IOI_XML = IOI_XML + " taxdedself=\"" + dbltaxdedself.ToString() + "\"/>";
            else
                IOI_XML = IOI_XML + "/>";
            return IOI_XML;
        }

        /// <summary>
        /// Builds RetentionTax, SavingAccounts, SSIAClawBack (only when TaxYear is exactly 2007)
        /// and GrossDistributions, with self and spouse attributes, from the older investment
        /// fields. The SSIAClawBack amounts come from the dblamtself and dblamtspouse arguments,
        /// not from fields.
        /// </summary>
        public string IrishOtherInvestReturn1_2007(double dblamtself, double dblamtspouse, int TaxYear)
        {
            string IOISK_XML = "";
            // Example: amountnotdedself 0, amountself 50 and amountspouse 0 give <RetentionTax
            // amountself="50"/>, closed by the amountspouse else branch.
            if (dblamountnotdedself > 0)
                IOISK_XML = IOISK_XML + " <RetentionTax amountnotdedself=\"" + dblamountnotdedself.ToString() + "\"";
            else
                IOISK_XML = IOISK_XML + " <RetentionTax ";
            if (dblamountnotdedspouse > 0)
                IOISK_XML = IOISK_XML + " amountnotdedspouse=\"" + dblamountnotdedspouse.ToString() + "\"";
            if (dblamountself > 0)
                IOISK_XML = IOISK_XML + " amountself=\"" + dblamountself.ToString() + "\"";
            // amountspouse is the last RetentionTax attribute, so its branches finish the tag.
            if (dblamountspouse > 0)
                IOISK_XML = IOISK_XML + " amountspouse=\"" + dblamountspouse.ToString() + "\"/>";
            else
                IOISK_XML = IOISK_XML + "/>";
            // SavingAccounts reads dblsavamountself and dblsavamountspouse, not the SA-suffixed
            // fields used by the New builders.
            if (dblsavamountself > 0)
                IOISK_XML = IOISK_XML + " <SavingAccounts amountself=\"" + dblsavamountself.ToString() + "\"";
            else
                IOISK_XML = IOISK_XML + " <SavingAccounts ";
            if (dblsavamountspouse > 0)
                IOISK_XML = IOISK_XML + " amountspouse=\"" + dblsavamountspouse.ToString() + "\"/>";
            else
                IOISK_XML = IOISK_XML + "/>";
            // For any other year the SSIAClawBack element is skipped entirely, and the argument
            // amounts have no effect on the output.
            if (TaxYear == 2007)
            {
                // The bare form has no trailing space, because the spouse attribute brings its own
                // leading space; with both amounts zero the result is <SSIAClawBack/>.
                if (dblamtself > 0)
                    IOISK_XML = IOISK_XML + " <SSIAClawBack amountself=\"" + dblamtself.ToString() + "\"";
                else
                    IOISK_XML = IOISK_XML + " <SSIAClawBack";
                if (dblamtspouse > 0)
                    IOISK_XML = IOISK_XML + " amountspouse=\"" + dblamtspouse.ToString() + "\"/>";
                else
                    IOISK_XML = IOISK_XML + "/>";
            }
            // GrossDistributions takes amountnotdeducted from the amountnotdeducted fields and its
            // amountself and amountspouse from the grdisamount fields.
            if (dblamountnotdeductedself > 0)
                IOISK_XML = IOISK_XML + " <GrossDistributions amountnotdeductedself=\"" + dblamountnotdeductedself.ToString() + "\"";
            else
                IOISK_XML = IOISK_XML + " <GrossDistributions ";
            if (dblamountnotdeductedspouse > 0)
                IOISK_XML = IOISK_XML + " amountnotdeductedspouse=\"" + dblamountnotdeductedspouse.ToString() + "\"";
            if (dblgrdisamountself > 0)
                IOISK_XML = IOISK_XML + " amountself=\"" + dblgrdisamountself.ToString() + "\"";
            // amountspouse closes GrossDistributions in this builder; the later
            // IrishOtherInvestReturn1 keeps the tag open for more attributes instead.
            if (dblgrdisamountspouse > 0)
                IOISK_XML = IOISK_XML + " amountspouse=\"" + dblgrdisamountspouse.ToString() + "\"/>";
            else
                IOISK_XML = IOISK_XML + "/>";
            // The fragment has three or four sibling elements, depending on whether TaxYear is
            // 2007.
            return IOISK_XML;
        }

        /// <summary>
        /// Self-only counterpart of IrishOtherInvestReturn1_2007. Each element takes at most two
        /// self attributes, and SSIAClawBack takes its amount from the dblamtself argument.
        /// </summary>
        public string IrishOtherInvestReturn_2007(double dblamtself, int TaxYear)
        {
            string IOISK_XML = "";
            if (dblamountnotdedself > 0)
                IOISK_XML = IOISK_XML + " <RetentionTax amountnotdedself=\"" + dblamountnotdedself.ToString() + "\"";
            else
                IOISK_XML = IOISK_XML + " <RetentionTax ";
            // amountself closes RetentionTax in both branches, so with both amounts zero the
            // result is <RetentionTax />.
            if (dblamountself > 0)
                IOISK_XML = IOISK_XML + " amountself=\"" + dblamountself.ToString() + "\"/>";
            else
                IOISK_XML = IOISK_XML + "/>";
            // Both branches produce a complete SavingAccounts element; the bare form is appended
            // with no leading space, directly after the previous />.
            if (dblsavamountself > 0)
                IOISK_XML = IOISK_XML + " <SavingAccounts amountself=\"" + dblsavamountself.ToString() + "\"/>";
            else
                IOISK_XML = IOISK_XML + "<SavingAccounts/>";
            // The claw-back element exists only for TaxYear 2007 and is otherwise omitted.
            if (TaxYear == 2007)
            {
                if (dblamtself > 0)
                    IOISK_XML = IOISK_XML + " <SSIAClawBack amountself=\"" + dblamtself.ToString() + "\"/>";
                else
                    IOISK_XML = IOISK_XML + " <SSIAClawBack/>";
            }
            if (dblamountnotdeductedself > 0)
                IOISK_XML = IOISK_XML + " <GrossDistributions amountnotdeductedself=\"" + dblamountnotdeductedself.ToString() + "\"";
            else
                IOISK_XML = IOISK_XML + " <GrossDistributions ";
            // amountself from dblgrdisamountself is the last GrossDistributions attribute in this
            // builder, so both branches close it.
            if (dblgrdisamountself > 0)
                IOISK_XML = IOISK_XML + " amountself=\"" + dblgrdisamountself.ToString() + "\"/>";
            else
                IOISK_XML = IOISK_XML + "/>";
            return IOISK_XML;
        }

        /// <summary>
        /// Builds the same Fees, Untaxed and Other elements as IrishOtherIncomeReturn1_2007, then
        /// adds year-dependent parts: the real estate funds fragment for TaxYear above 2016,
        /// S811BIncome from 2013, and finally NotShownElsewhere.
        /// </summary>
        public string IrishOtherIncomeReturn1(int TaxYear, DataTable DTBLRealEstateFunds)
        {
            string IOI_XML = "";
            if (dblfeeamountself > 0)
                IOI_XML = IOI_XML + " <Fees amountself=\"" + dblfeeamountself.ToString() + "\"";
            else
                IOI_XML = IOI_XML + " <Fees ";
            if (dblfeeamountspouse > 0)
                IOI_XML = IOI_XML + " amountspouse=\"" + dblfeeamountspouse.ToString() + "\"";
            // Null normalisation before Trim; the stored field is replaced by ChangeText's output,
            // with the same in-place side effect as the other builders.
            if (strdescription == null)
                strdescription = "";
            strdescription = GlobalFunction.ChangeText(strdescription.Trim());
            IOI_XML = IOI_XML + " description=\"" + strdescription.Trim() + "\"";
            if (strdescriptionspouse == null)
                strdescriptionspouse = "";
            strdescriptionspouse = GlobalFunction.ChangeText(strdescriptionspouse.Trim());
            IOI_XML = IOI_XML + " descriptionspouse=\"" + strdescriptionspouse.Trim() + "\"/>";
            // Untaxed is built exactly as in IrishOtherIncomeReturn1_2007, including otherself and
            // otherspouse from the fields that also feed Other.
            if (dblbillsself > 0)
                IOI_XML = IOI_XML + " <Untaxed billsself=\"" + dblbillsself.ToString() + "\"";
            else
                IOI_XML = IOI_XML + " <Untaxed ";
            if (dblbillsspouse > 0)
                IOI_XML = IOI_XML + " billsspouse=\"" + dblbillsspouse.ToString() + "\"";
            if (dbldividendsself > 0)
                IOI_XML = IOI_XML + " dividendsself=\"" + dbldividendsself.ToString() + "\"";
            if (dbldividendsspouse > 0)
                IOI_XML = IOI_XML + " dividendsspouse=\"" + dbldividendsspouse.ToString() + "\"";
            if (dblgovself > 0)
                IOI_XML = IOI_XML + " govself=\"" + dblgovself.ToString() + "\"";
            if (dblgovspouse > 0)
                IOI_XML = IOI_XML + " govspouse=\"" + dblgovspouse.ToString() + "\"";
            if (dblotherself > 0)
                IOI_XML = IOI_XML + " otherself=\"" + dblotherself.ToString() + "\"";
            if (dblotherspouse > 0)
                IOI_XML = IOI_XML + " otherspouse=\"" + dblotherspouse.ToString() + "\"";
            if (dbltotalself > 0)
                IOI_XML = IOI_XML + " totalself=\"" + dbltotalself.ToString() + "\"";
            // Only when totalspouse is positive does it go inside the closing attribute; otherwise
            // a bare /> is appended.
            if (dbltotalspouse > 0)
                IOI_XML = IOI_XML + " totalspouse=\"" + dbltotalspouse.ToString() + "\"/>";
            else
                IOI_XML = IOI_XML + "/>";
            // Other is built from the same covenant, exempt and other fields as the 2007 builder,
            // and always closes after typepayspouse.
            if (dblcovenantself > 0)
                IOI_XML = IOI_XML + " <Other covenantself=\"" + dblcovenantself.ToString() + "\"";
            else
                IOI_XML = IOI_XML + " <Other ";
            if (dblcovenantspouse > 0)
                IOI_XML = IOI_XML + " covenantspouse=\"" + dblcovenantspouse.ToString() + "\"";
            if (dblcovenanttaxdeductself > 0)
                IOI_XML = IOI_XML + " covenanttaxdeductself=\"" + dblcovenanttaxdeductself.ToString() + "\"";
            if (dblcovenanttaxdeductspouse > 0)
                IOI_XML = IOI_XML + " covenanttaxdeductspouse=\"" + dblcovenanttaxdeductspouse.ToString() + "\"";
            if (dblexemptnotdedself > 0)
                IOI_XML = IOI_XML + " exemptnotdedself=\"" + dblexemptnotdedself.ToString() + "\"";
            if (dblexemptnotdedspouse > 0)
                IOI_XML = IOI_XML + " exemptnotdedspouse=\"" + dblexemptnotdedspouse.ToString() + "\"";
            if (dblexemptself > 0)
                IOI_XML = IOI_XML + " exemptself=\"" + dblexemptself.ToString() + "\"";
            if (dblexemptspouse > 0)
                IOI_XML = IOI_XML + " exemptspouse=\"" + dblexemptspouse.ToString() + "\"";
            if (dblotherself > 0)
                IOI_XML = IOI_XML + " otherself=\"" + dblotherself.ToString() + "\"";
            if (dblotherspouse > 0)
                IOI_XML = IOI_XML + " otherspouse=\"" + dblotherspouse.ToString() + "\"";
            if (strtypepay == null)
                strtypepay = "";
            strtypepay = GlobalFunction.ChangeText(strtypepay.Trim());
            IOI_XML = IOI_XML + " typepay=\"" + strtypepay.Trim() + "\"";
            if (strtypepayspouse == null)
                strtypepayspouse = "";
            strtypepayspouse = GlobalFunction.ChangeText(strtypepayspouse.Trim());
            IOI_XML = IOI_XML + " typepayspouse=\"" + strtypepayspouse.Trim() + "\"/>";
            
            //Real Estate Funds
            if (TaxYear > 2016)
            {
                // For TaxYear 2017 and later, a new clsPTAXRealEstateFunds builds text from
                // DTBLRealEstateFunds, and that text is appended between Other and S811BIncome.
                // For earlier years the table is never touched.
                clsPTAXRealEstateFunds objRealestateFunds = new clsPTAXRealEstateFunds();
                IOI_XML = IOI_XML + objRealestateFunds.ReturnRealEstateFunds(DTBLRealEstateFunds, TaxYear);
                objRealestateFunds = null;
            }

            // From 2013 the S811BIncome element is always present, bare when both amounts are
            // zero. Example: self 0 and spouse 200 give <S811BIncome   amountspouse="200"/>, with
            // the extra spaces from the bare tag and the two-space prefix on the spouse attribute.
            if (TaxYear >= 2013)
            {
                if (dblamountself_S811 > 0)
                    IOI_XML = IOI_XML + " <S811BIncome amountself=\"" + dblamountself_S811.ToString() + "\"";
                else
                    IOI_XML = IOI_XML + " <S811BIncome ";
                if (dblamountspouse_S811 > 0)
                    IOI_XML = IOI_XML + "  amountspouse=\"" + amountspouse_S811.ToString() + "\"";
                // Unlike most elements, this one is closed by a separate append after both
                // conditions, so neither branch has to close it.
                IOI_XML = IOI_XML + "/>";
            }
            // As in the 2007 builder, a blank amount with non-blank self text writes
            // amountself="0". The text is trimmed before the null check below, so the field must
            // be non-null here.
            if (dblnseamountself > 0)
                IOI_XML = IOI_XML + " <NotShownElsewhere amountself=\"" + dblnseamountself.ToString() + "\"";
            else if (strnsedescriptionself.Trim() != "")
                IOI_XML = IOI_XML + " <NotShownElsewhere amountself=\"" + 0.ToString() + "\"";
            else
                IOI_XML = IOI_XML + " <NotShownElsewhere ";
            if (dblnseamountspouse > 0)
                IOI_XML = IOI_XML + " amountspouse=\"" + dblnseamountspouse.ToString() + "\"";
            if (strnsedescriptionself == null)
                strnsedescriptionself = "";
            strnsedescriptionself = GlobalFunction.ChangeText(strnsedescriptionself.Trim());
            IOI_XML = IOI_XML + " descriptionself=\"" + strnsedescriptionself.Trim() + "\"";
            // Spouse description is normalised and rewritten in place, then always written.
            if (strnsedescriptionspouse == null)
                strnsedescriptionspouse = "";
            strnsedescriptionspouse = GlobalFunction.ChangeText(strnsedescriptionspouse.Trim());
            IOI_XML = IOI_XML + " descriptionspouse=\"" + strnsedescriptionspouse.Trim() + "\"";
            if (dbltaxdedself > 0)
                IOI_XML = IOI_XML + " taxdedself=\"" + dbltaxdedself.ToString() + "\"";
            // taxdedspouse is the final attribute, so its else branch supplies the closing />.
            if (dbltaxdedspouse > 0)
                IOI_XML = IOI_XML + " taxdedspouse=\"" + dbltaxdedspouse.ToString() + "\"/>";
            else
                IOI_XML = IOI_XML + "/>";
            // The element order is Fees, Untaxed, Other, optional real estate funds, optional
            // S811BIncome and NotShownElsewhere.
            return IOI_XML;
        }

        /// <summary>
        /// Self-only counterpart of IrishOtherIncomeReturn1, following IrishOtherIncomeReturn_2007
        /// for the first three elements and NotShownElsewhere. It adds the same real estate funds
        /// and S811BIncome steps; that S811BIncome step still writes a positive spouse amount.
        /// </summary>
        public string IrishOtherIncomeReturn(int TaxYear, DataTable DTBLRealEstateFunds)
        {
            string IOI_XML = "";
            if (dblfeeamountself > 0)
                IOI_XML = IOI_XML + " <Fees amountself=\"" + dblfeeamountself.ToString() + "\"";
            else
                IOI_XML = IOI_XML + " <Fees ";
            if (strdescription == null)
                strdescription = "";
            strdescription = GlobalFunction.ChangeText(strdescription.Trim());
            // Fees closes right after description, since no spouse attributes follow in this
            // builder.
            IOI_XML = IOI_XML + " description=\"" + strdescription + "\"/>";
            if (dblbillsself > 0)
                IOI_XML = IOI_XML + " <Untaxed billsself=\"" + dblbillsself.ToString() + "\"";
            else
                IOI_XML = IOI_XML + " <Untaxed ";
            if (dbldividendsself > 0)
                IOI_XML = IOI_XML + " dividendsself=\"" + dbldividendsself.ToString() + "\"";
            if (dblgovself > 0)
                IOI_XML = IOI_XML + " govself=\"" + dblgovself.ToString() + "\"";
            if (dblotherself > 0)
                IOI_XML = IOI_XML + " otherself=\"" + dblotherself.ToString() + "\"";
            // Example: totalself 500 gives ... totalself="500"/>; with totalself 0 a bare />
            // closes Untaxed.
            if (dbltotalself > 0)
                IOI_XML = IOI_XML + " totalself=\"" + dbltotalself.ToString() + "\"/>";
            else
                IOI_XML = IOI_XML + "/>";
            if (dblcovenantself > 0)
                IOI_XML = IOI_XML + " <Other covenantself=\"" + dblcovenantself.ToString() + "\"";
            else
                IOI_XML = IOI_XML + " <Other ";
            if (dblcovenanttaxdeductself > 0)
                IOI_XML = IOI_XML + " covenanttaxdeductself=\"" + dblcovenanttaxdeductself.ToString() + "\"";
            if (dblexemptnotdedself > 0)
                IOI_XML = IOI_XML + " exemptnotdedself=\"" + dblexemptnotdedself.ToString() + "\"";
            if (dblexemptself > 0)
                IOI_XML = IOI_XML + " exemptself=\"" + dblexemptself.ToString() + "\"";
            if (dblotherself > 0)
                IOI_XML = IOI_XML + " otherself=\"" + dblotherself.ToString() + "\"";
            if (strtypepay == null)
                strtypepay = "";
            strtypepay = GlobalFunction.ChangeText(strtypepay.Trim());
            // The typepay attribute is left out when the processed text is empty, and Other is
            // closed either way.
            if (strtypepay != "")
                IOI_XML = IOI_XML + " typepay=\"" + strtypepay + "\"/>";
            else
                IOI_XML = IOI_XML + "/>";
            //Real Estate Funds
            if (TaxYear > 2016)
            {
                // Runs only for TaxYear above 2016, so DTBLRealEstateFunds is not read for earlier
                // years.
                clsPTAXRealEstateFunds objRealestateFunds = new clsPTAXRealEstateFunds();
                IOI_XML = IOI_XML + objRealestateFunds.ReturnRealEstateFunds(DTBLRealEstateFunds, TaxYear);
                objRealestateFunds = null;
            }

            if (TaxYear >= 2013)
            {
                // S811BIncome appears from 2013 even when both amounts are zero.
                if (dblamountself_S811 > 0)
                    IOI_XML = IOI_XML + " <S811BIncome amountself=\"" + dblamountself_S811.ToString() + "\"";
                else
                    IOI_XML = IOI_XML + " <S811BIncome ";
                // The spouse S811B amount is written even in this self-only builder.
                if (dblamountspouse_S811 > 0)
                    IOI_XML = IOI_XML + " amountspouse=\"" + amountspouse_S811.ToString() + "\"";
                IOI_XML = IOI_XML + "/>";
            }
            // Here a blank amount with description text does not produce amountself="0"; only a
            // positive amount writes the attribute.
            if (dblnseamountself > 0)
                IOI_XML = IOI_XML + " <NotShownElsewhere amountself=\"" + dblnseamountself.ToString() + "\"";
            else
                IOI_XML = IOI_XML + " <NotShownElsewhere ";
            if (strnsedescriptionself == null)
                strnsedescriptionself = "";
            strnsedescriptionself = GlobalFunction.ChangeText(strnsedescriptionself.Trim());
            IOI_XML = IOI_XML + " descriptionself=\"" + strnsedescriptionself + "\"";
            // taxdedself closes NotShownElsewhere in both branches.
            if (dbltaxdedself > 0)
                IOI_XML = IOI_XML + " taxdedself=\"" + dbltaxdedself.ToString() + "\"/>";
            else
                IOI_XML = IOI_XML + "/>";
            return IOI_XML;
        }

        /// <summary>
        /// Same RetentionTax, SavingAccounts and SSIAClawBack steps as
        /// IrishOtherInvestReturn1_2007. GrossDistributions is left open so that year-dependent
        /// attributes can follow it.
        /// </summary>
        public string IrishOtherInvestReturn1(double dblamtself, double dblamtspouse, int TaxYear)
        {
            string IOISK_XML = "";
            // RetentionTax reads the older amountnotded and amount fields; the New builders read
            // the 23, 25, 26 and RT fields instead.
            if (dblamountnotdedself > 0)
                IOISK_XML = IOISK_XML + " <RetentionTax amountnotdedself=\"" + dblamountnotdedself.ToString() + "\"";
            else
                IOISK_XML = IOISK_XML + " <RetentionTax ";
            if (dblamountnotdedspouse > 0)
                IOISK_XML = IOISK_XML + " amountnotdedspouse=\"" + dblamountnotdedspouse.ToString() + "\"";
            if (dblamountself > 0)
                IOISK_XML = IOISK_XML + " amountself=\"" + dblamountself.ToString() + "\"";
            if (dblamountspouse > 0)
                IOISK_XML = IOISK_XML + " amountspouse=\"" + dblamountspouse.ToString() + "\"/>";
            else
                IOISK_XML = IOISK_XML + "/>";
            if (dblsavamountself > 0)
                IOISK_XML = IOISK_XML + " <SavingAccounts amountself=\"" + dblsavamountself.ToString() + "\"";
            else
                IOISK_XML = IOISK_XML + " <SavingAccounts ";
            if (dblsavamountspouse > 0)
                IOISK_XML = IOISK_XML + " amountspouse=\"" + dblsavamountspouse.ToString() + "\"/>";
            else
                IOISK_XML = IOISK_XML + "/>";
            // The claw-back amounts are the arguments dblamtself and dblamtspouse, and are used
            // only when TaxYear equals 2007.
            if (TaxYear == 2007)
            {
                if (dblamtself > 0)
                    IOISK_XML = IOISK_XML + " <SSIAClawBack amountself=\"" + dblamtself.ToString() + "\"";
                else
                    IOISK_XML = IOISK_XML + " <SSIAClawBack";
                if (dblamtspouse > 0)
                    IOISK_XML = IOISK_XML + " amountspouse=\"" + dblamtspouse.ToString() + "\"/>";
                else
                    IOISK_XML = IOISK_XML + "/>";
            }
            if (dblamountnotdeductedself > 0)
                IOISK_XML = IOISK_XML + " <GrossDistributions amountnotdeductedself=\"" + dblamountnotdeductedself.ToString() + "\"";
            else
                IOISK_XML = IOISK_XML + " <GrossDistributions ";
            if (dblamountnotdeductedspouse > 0)
                IOISK_XML = IOISK_XML + " amountnotdeductedspouse=\"" + dblamountnotdeductedspouse.ToString() + "\"";
            if (dblgrdisamountself > 0)
                IOISK_XML = IOISK_XML + " amountself=\"" + dblgrdisamountself.ToString() + "\"";
            // Unlike the _2007 builder, neither branch here closes the tag; closing waits for the
            // TaxYear block so the REIT and non-resident attributes land inside
            // GrossDistributions.
            if (dblgrdisamountspouse > 0)
                IOISK_XML = IOISK_XML + " amountspouse=\"" + dblgrdisamountspouse.ToString() + "\"";

            // Example: TaxYear 2015 with grossreitself 300 and other GrossDistributions amounts
            // zero gives <GrossDistributions  grossreitself="300"/>; for TaxYear 2012 the REIT
            // amounts are ignored and only /> is added.
            if (TaxYear >= 2013)
            {
                if (dblgrossreitself > 0)
                    IOISK_XML = IOISK_XML + " grossreitself=\"" + dblgrossreitself.ToString() + "\"";
                if (dblgrossreitspouse > 0)
                    IOISK_XML = IOISK_XML + " grossreitspouse=\"" + dblgrossreitspouse.ToString() + "\"";
                //Non res
                if (TaxYear >= 2016)
                {
                    // From 2016 both flags are always written, as true or false, and never left
                    // out. Trim is called without a null check, so a null field throws
                    // NullReferenceException.
                    if (strqualifynonresself.Trim().ToUpper() == "YES")
                        IOISK_XML = IOISK_XML + " qualifynonresself=\"true\"";
                    else
                        IOISK_XML = IOISK_XML + " qualifynonresself=\"false\"";
                    if (strqualifynonresspouse.Trim().ToUpper() == "YES")
                        IOISK_XML = IOISK_XML + " qualifynonresspouse=\"true\"";
                    else
                        IOISK_XML = IOISK_XML + " qualifynonresspouse=\"false\"";
                }
                // Both the 2013-and-later branch and the earlier-year else append the /> that
                // closes GrossDistributions.
                IOISK_XML = IOISK_XML + "/>";
            }
            else
                IOISK_XML = IOISK_XML + "/>";
            // The result holds RetentionTax, SavingAccounts, an optional SSIAClawBack and a
            // GrossDistributions element whose attribute set grows with TaxYear.
            return IOISK_XML;
        }

        /// <summary>
        /// Self-only counterpart of IrishOtherInvestReturn1, except that its 2013-and-later block
        /// writes grossreitspouse and, from 2016, qualifynonresspouse as well.
        /// </summary>
        public string IrishOtherInvestReturn(double dblamtself, int TaxYear)
        {
            string IOISK_XML = "";
            if (dblamountnotdedself > 0)
                IOISK_XML = IOISK_XML + " <RetentionTax amountnotdedself=\"" + dblamountnotdedself.ToString() + "\"";
            else
                IOISK_XML = IOISK_XML + " <RetentionTax ";
            if (dblamountself > 0)
                IOISK_XML = IOISK_XML + " amountself=\"" + dblamountself.ToString() + "\"/>";
            else
                IOISK_XML = IOISK_XML + "/>";
            // Both branches close SavingAccounts at once; the bare form has no leading space.
            if (dblsavamountself > 0)
                IOISK_XML = IOISK_XML + " <SavingAccounts amountself=\"" + dblsavamountself.ToString() + "\"/>";
            else
                IOISK_XML = IOISK_XML + "<SavingAccounts/>";
            // SSIAClawBack takes its amount from the dblamtself argument and appears only for
            // TaxYear 2007.
            if (TaxYear == 2007)
            {
                if (dblamtself > 0)
                    IOISK_XML = IOISK_XML + " <SSIAClawBack amountself=\"" + dblamtself.ToString() + "\"/>";
                else
                    IOISK_XML = IOISK_XML + " <SSIAClawBack/>";
            }
            if (dblamountnotdeductedself > 0)
                IOISK_XML = IOISK_XML + " <GrossDistributions amountnotdeductedself=\"" + dblamountnotdeductedself.ToString() + "\"";
            else
                IOISK_XML = IOISK_XML + " <GrossDistributions ";
            // Not closed here; the tag stays open for the REIT and non-resident attributes added
            // below.
            if (dblgrdisamountself > 0)
                IOISK_XML = IOISK_XML + " amountself=\"" + dblgrdisamountself.ToString() + "\"";
            if (TaxYear >= 2013)
            {
                if (dblgrossreitself > 0)
                    IOISK_XML = IOISK_XML + " grossreitself=\"" + dblgrossreitself.ToString() + "\"";
                // The spouse REIT figure is written even though the other attributes in this
                // builder are self-only.
                if (dblgrossreitspouse > 0)
                    IOISK_XML = IOISK_XML + " grossreitspouse=\"" + dblgrossreitspouse.ToString() + "\"";
                //Non res
                if (TaxYear >= 2016)
                {
                    // YES after Trim and ToUpper gives true; any other text gives false. Both
                    // flags appear for every TaxYear from 2016.
                    if (strqualifynonresself.Trim().ToUpper() == "YES")
                        IOISK_XML = IOISK_XML + " qualifynonresself=\"true\"";
                    else
                        IOISK_XML = IOISK_XML + " qualifynonresself=\"false\"";
                    if (strqualifynonresspouse.Trim().ToUpper() == "YES")
                        IOISK_XML = IOISK_XML + " qualifynonresspouse=\"true\"";
                    else
                        IOISK_XML = IOISK_XML + " qualifynonresspouse=\"false\"";
                }
                // Closes GrossDistributions for TaxYear 2013 and later; the else branch closes it
                // for earlier years.
                IOISK_XML = IOISK_XML + "/>";
            }
            else
                IOISK_XML = IOISK_XML + "/>";
            return IOISK_XML;
        }


        /// <summary>
        /// Builds RetentionTax, SavingAccounts and GrossDistributions, with no SSIAClawBack
        /// element, from the New field groups (the 23, 25 and 26 amounts and the RT, SA and GD
        /// fields), with self and spouse attributes. GrossDistributions then gets the same REIT and
        /// non-resident attributes as the older builders.
        /// </summary>
        public string IrishOtherInvestReturnNew1(double dblamtself, double dblamtspouse, int TaxYear)
        {
            string IOIS_XML = "";
            // Example: amount23self 0, amount25self 70 and the rest zero give <RetentionTax
            // amount25self="70"/>, closed by the amountspouse (RT) else branch.
            if (dblamount23self > 0)
                IOIS_XML = IOIS_XML + " <RetentionTax amount23self=\"" + dblamount23self.ToString() + "\"";
            else
                IOIS_XML = IOIS_XML + " <RetentionTax ";
            if (dblamount23spouse > 0)
                IOIS_XML = IOIS_XML + " amount23spouse=\"" + dblamount23spouse.ToString() + "\"";
            if (dblamount25self > 0)
                IOIS_XML = IOIS_XML + " amount25self=\"" + dblamount25self.ToString() + "\"";
            if (dblamount25spouse > 0)
                IOIS_XML = IOIS_XML + " amount25spouse=\"" + dblamount25spouse.ToString() + "\"";
            if (dblamount26self > 0)
                IOIS_XML = IOIS_XML + " amount26self=\"" + dblamount26self.ToString() + "\"";
            if (dblamount26spouse > 0)
                IOIS_XML = IOIS_XML + " amount26spouse=\"" + dblamount26spouse.ToString() + "\"";
            // These amountself and amountspouse attributes carry the RT fields, not dblamountself
            // and dblamountspouse.
            if (dblamountselfRT > 0)
                IOIS_XML = IOIS_XML + " amountself=\"" + dblamountselfRT.ToString() + "\"";
            if (dblamountspouseRT > 0)
                IOIS_XML = IOIS_XML + " amountspouse=\"" + dblamountspouseRT.ToString() + "\"/>";
            else
                IOIS_XML = IOIS_XML + "/>";

            // SavingAccounts here carries amount23 values from the SA-suffixed fields as well as
            // the plain SA amounts.
            if (dblamount23selfSA > 0)
                IOIS_XML = IOIS_XML + " <SavingAccounts amount23self=\"" + dblamount23selfSA.ToString() + "\"";
            else
                IOIS_XML = IOIS_XML + " <SavingAccounts ";
            if (dblamount23spouseSA > 0)
                IOIS_XML = IOIS_XML + " amount23spouse=\"" + dblamount23spouseSA.ToString() + "\"";
            if (dblamountselfSA > 0)
                IOIS_XML = IOIS_XML + " amountself=\"" + dblamountselfSA.ToString() + "\"";
            if (dblamountspouseSA > 0)
                IOIS_XML = IOIS_XML + " amountspouse=\"" + dblamountspouseSA.ToString() + "\"/>";
            else
                IOIS_XML = IOIS_XML + "/>";

            // GrossDistributions reads only the GD-suffixed fields in the New builders.
            if (dblamountnotdeductedselfGD > 0)
                IOIS_XML = IOIS_XML + " <GrossDistributions amountnotdeductedself=\"" + dblamountnotdeductedselfGD.ToString() + "\"";
            else
                IOIS_XML = IOIS_XML + " <GrossDistributions ";
            if (dblamountnotdeductedspouseGD > 0)
                IOIS_XML = IOIS_XML + " amountnotdeductedspouse=\"" + dblamountnotdeductedspouseGD.ToString() + "\"";
            if (dblamountselfGD > 0)
                IOIS_XML = IOIS_XML + " amountself=\"" + dblamountselfGD.ToString() + "\"";
            // The spouse GD amount does not close the tag; the TaxYear block below does.
            if (dblamountspouseGD > 0)
                IOIS_XML = IOIS_XML + " amountspouse=\"" + dblamountspouseGD.ToString() + "\"";

            if (TaxYear >= 2013)
            {
                if (dblgrossreitself > 0)
                    IOIS_XML = IOIS_XML + " grossreitself=\"" + dblgrossreitself.ToString() + "\"";
                if (dblgrossreitspouse > 0)
                    IOIS_XML = IOIS_XML + " grossreitspouse=\"" + dblgrossreitspouse.ToString() + "\"";
                //Non res
                if (TaxYear >= 2016)
                {
                    // Non-resident flags are added only for TaxYear 2016 on, and always as a true
                    // or false pair.
                    if (strqualifynonresself.Trim().ToUpper() == "YES")
                        IOIS_XML = IOIS_XML + " qualifynonresself=\"true\"";
                    else
                        IOIS_XML = IOIS_XML + " qualifynonresself=\"false\"";
                    if (strqualifynonresspouse.Trim().ToUpper() == "YES")
                        IOIS_XML = IOIS_XML + " qualifynonresspouse=\"true\"";
                    else
                        IOIS_XML = IOIS_XML + " qualifynonresspouse=\"false\"";
                }
                // The closing /> is added in both the 2013-and-later branch and the else branch,
                // so GrossDistributions is closed exactly once.
                IOIS_XML = IOIS_XML + "/>";
            }
            else
                IOIS_XML = IOIS_XML + "/>";
            return IOIS_XML;
        }

        /// <summary>
        /// A variant of IrishOtherInvestReturnNew1 whose RetentionTax depends on TaxYear and never
        /// writes amount23 or amount26. SavingAccounts carries only the plain SA amounts.
        /// GrossDistributions and its year-dependent attributes follow as in the other New
        /// builders.
        /// </summary>
        public string IrishOtherInvestReturnNew12010(double dblamtself, double dblamtspouse, int TaxYear)
        {
            string IOIS_XML = "";
            // Before 2014, RetentionTax holds amount25, amountnotded and the RT amounts. From 2014
            // on, the RT amounts are dropped and amountnotdedspouse becomes the closing attribute.
            if (TaxYear < 2014)
            {
                // Here amountnotded values sit alongside amount25 inside RetentionTax, which
                // differs from the older builders that lead with amountnotdedself.
                if (dblamount25self > 0)
                    IOIS_XML = IOIS_XML + " <RetentionTax amount25self=\"" + dblamount25self.ToString() + "\"";
                else
                    IOIS_XML = IOIS_XML + " <RetentionTax ";
                if (dblamount25spouse > 0)
                    IOIS_XML = IOIS_XML + " amount25spouse=\"" + dblamount25spouse.ToString() + "\"";
                if (dblamountnotdedself > 0)
                    IOIS_XML = IOIS_XML + " amountnotdedself=\"" + dblamountnotdedself.ToString() + "\"";
                if (dblamountnotdedspouse > 0)
                    IOIS_XML = IOIS_XML + " amountnotdedspouse=\"" + dblamountnotdedspouse.ToString() + "\"";
                if (dblamountselfRT > 0)
                    IOIS_XML = IOIS_XML + " amountself=\"" + dblamountselfRT.ToString() + "\"";
                // Last attribute of the before-2014 layout; both branches close RetentionTax.
                if (dblamountspouseRT > 0)
                    IOIS_XML = IOIS_XML + " amountspouse=\"" + dblamountspouseRT.ToString() + "\"/>";
                else
                    IOIS_XML = IOIS_XML + "/>";
            }
            else
            {
                // Example: TaxYear 2014, amount25self 40 and amountselfRT 80 give <RetentionTax
                // amount25self="40"/>; the RT amount is not written at all for this year.
                if (dblamount25self > 0)
                    IOIS_XML = IOIS_XML + " <RetentionTax amount25self=\"" + dblamount25self.ToString() + "\"";
                else
                    IOIS_XML = IOIS_XML + " <RetentionTax ";
                if (dblamount25spouse > 0)
                    IOIS_XML = IOIS_XML + " amount25spouse=\"" + dblamount25spouse.ToString() + "\"";
                if (dblamountnotdedself > 0)
                    IOIS_XML = IOIS_XML + " amountnotdedself=\"" + dblamountnotdedself.ToString() + "\"";
                // amountnotdedspouse is the final attribute in the 2014-and-later layout.
                if (dblamountnotdedspouse > 0)
                    IOIS_XML = IOIS_XML + " amountnotdedspouse=\"" + dblamountnotdedspouse.ToString() + "\"/>";
                else
                    IOIS_XML = IOIS_XML + "/>";
            }

            // No amount23 attributes here, unlike IrishOtherInvestReturnNew1.
            if (dblamountselfSA > 0)
                IOIS_XML = IOIS_XML + " <SavingAccounts amountself=\"" + dblamountselfSA.ToString() + "\"";
            else
                IOIS_XML = IOIS_XML + " <SavingAccounts ";
            if (dblamountspouseSA > 0)
                IOIS_XML = IOIS_XML + " amountspouse=\"" + dblamountspouseSA.ToString() + "\"/>";
            else
                IOIS_XML = IOIS_XML + "/>";

            // Same GrossDistributions steps as IrishOtherInvestReturnNew1: GD fields first, with
            // the tag left open for the year-dependent attributes.
            if (dblamountnotdeductedselfGD > 0)
                IOIS_XML = IOIS_XML + " <GrossDistributions amountnotdeductedself=\"" + dblamountnotdeductedselfGD.ToString() + "\"";
            else
                IOIS_XML = IOIS_XML + " <GrossDistributions ";
            if (dblamountnotdeductedspouseGD > 0)
                IOIS_XML = IOIS_XML + " amountnotdeductedspouse=\"" + dblamountnotdeductedspouseGD.ToString() + "\"";
            if (dblamountselfGD > 0)
                IOIS_XML = IOIS_XML + " amountself=\"" + dblamountselfGD.ToString() + "\"";
            if (dblamountspouseGD > 0)
                IOIS_XML = IOIS_XML + " amountspouse=\"" + dblamountspouseGD.ToString() + "\"";

            if (TaxYear >= 2013)
            {
                if (dblgrossreitself > 0)
                    IOIS_XML = IOIS_XML + " grossreitself=\"" + dblgrossreitself.ToString() + "\"";
                if (dblgrossreitspouse > 0)
                    IOIS_XML = IOIS_XML + " grossreitspouse=\"" + dblgrossreitspouse.ToString() + "\"";
                
                //Non res
                if (TaxYear >= 2016)
                {
                    // Non-resident flags follow the same YES test, and are written from 2016 for
                    // both self and spouse.
                    if (strqualifynonresself.Trim().ToUpper() == "YES")
                        IOIS_XML = IOIS_XML + " qualifynonresself=\"true\"";
                    else
                        IOIS_XML = IOIS_XML + " qualifynonresself=\"false\"";
                    if (strqualifynonresspouse.Trim().ToUpper() == "YES")
                        IOIS_XML = IOIS_XML + " qualifynonresspouse=\"true\"";
                    else
                        IOIS_XML = IOIS_XML + " qualifynonresspouse=\"false\"";
                }
                // Closes GrossDistributions for TaxYear 2013 onward; earlier years close it
                // through the else.
                IOIS_XML = IOIS_XML + "/>";
            }
            else
                IOIS_XML = IOIS_XML + "/>";
            return IOIS_XML;
        }

        /// <summary>
        /// Self-only counterpart of IrishOtherInvestReturnNew1, keeping amount23, amount25,
        /// amount26 and the RT amount. GrossDistributions still gets grossreitspouse and, from
        /// 2016, qualifynonresspouse.
        /// </summary>
        public string IrishOtherInvestReturnNew(double dblamtself, double dblamtspouse, int TaxYear)
        {
            string IOIS_XML = "";
            if (dblamount23self > 0)
                IOIS_XML = IOIS_XML + " <RetentionTax amount23self=\"" + dblamount23self.ToString() + "\"";
            else
                IOIS_XML = IOIS_XML + " <RetentionTax ";
            if (dblamount25self > 0)
                IOIS_XML = IOIS_XML + " amount25self=\"" + dblamount25self.ToString() + "\"";
            if (dblamount26self > 0)
                IOIS_XML = IOIS_XML + " amount26self=\"" + dblamount26self.ToString() + "\"";
            // The RT self amount closes RetentionTax in both branches, since no spouse attribute
            // follows.
            if (dblamountselfRT > 0)
                IOIS_XML = IOIS_XML + " amountself=\"" + dblamountselfRT.ToString() + "\"/>";
            else
                IOIS_XML = IOIS_XML + "/>";
            // SavingAccounts takes amount23self from the SA fields and closes on the plain SA self
            // amount.
            if (dblamount23selfSA > 0)
                IOIS_XML = IOIS_XML + " <SavingAccounts amount23self=\"" + dblamount23selfSA.ToString() + "\"";
            else
                IOIS_XML = IOIS_XML + " <SavingAccounts ";
            if (dblamountselfSA > 0)
                IOIS_XML = IOIS_XML + " amountself=\"" + dblamountselfSA.ToString() + "\"/>";
            else
                IOIS_XML = IOIS_XML + "/>";
            // Left open after amountself so the TaxYear block can add attributes before the final
            // />.
            if (dblamountnotdeductedselfGD > 0)
                IOIS_XML = IOIS_XML + " <GrossDistributions amountnotdeductedself=\"" + dblamountnotdeductedselfGD.ToString() + "\"";
            else
                IOIS_XML = IOIS_XML + " <GrossDistributions ";
            if (dblamountselfGD > 0)
                IOIS_XML = IOIS_XML + " amountself=\"" + dblamountselfGD.ToString() + "\"";
            // Example: TaxYear 2016 with the flags from InitDatabaseField gives
            // qualifynonresself="false" qualifynonresspouse="false" inside GrossDistributions.
            if (TaxYear >= 2013)
            {
                if (dblgrossreitself > 0)
                    IOIS_XML = IOIS_XML + " grossreitself=\"" + dblgrossreitself.ToString() + "\"";
                if (dblgrossreitspouse > 0)
                    IOIS_XML = IOIS_XML + " grossreitspouse=\"" + dblgrossreitspouse.ToString() + "\"";
                //Non res
                if (TaxYear >= 2016)
                {
                    if (strqualifynonresself.Trim().ToUpper() == "YES")
                        IOIS_XML = IOIS_XML + " qualifynonresself=\"true\"";
                    else
                        IOIS_XML = IOIS_XML + " qualifynonresself=\"false\"";
                    if (strqualifynonresspouse.Trim().ToUpper() == "YES")
                        IOIS_XML = IOIS_XML + " qualifynonresspouse=\"true\"";
                    else
                        IOIS_XML = IOIS_XML + " qualifynonresspouse=\"false\"";
                }
                IOIS_XML = IOIS_XML + "/>";
            }
            else
                IOIS_XML = IOIS_XML + "/>";
            return IOIS_XML;
        }

        /// <summary>
        /// Self-only counterpart of IrishOtherInvestReturnNew12010, with the same before-2014 and
        /// 2014-onward RetentionTax split.
        /// </summary>
        public string IrishOtherInvestReturnNew2010(double dblamtself, double dblamtspouse, int TaxYear)
        {
            string IOIS_XML = "";
            // Before 2014 the RT self amount closes the tag; from 2014 amountnotdedself does, and
            // the RT amount is dropped.
            if (TaxYear < 2014)
            {
                if (dblamount25self > 0)
                    IOIS_XML = IOIS_XML + " <RetentionTax amount25self=\"" + dblamount25self.ToString() + "\"";
                else
                    IOIS_XML = IOIS_XML + " <RetentionTax ";
                if (dblamountnotdedself > 0)
                    IOIS_XML = IOIS_XML + " amountnotdedself=\"" + dblamountnotdedself.ToString() + "\"";
                if (dblamountselfRT > 0)
                    IOIS_XML = IOIS_XML + " amountself=\"" + dblamountselfRT.ToString() + "\"/>";
                else
                    IOIS_XML = IOIS_XML + "/>";
            }
            else
            {
                if (dblamount25self > 0)
                    IOIS_XML = IOIS_XML + " <RetentionTax amount25self=\"" + dblamount25self.ToString() + "\"";
                else
                    IOIS_XML = IOIS_XML + " <RetentionTax ";
                if (dblamountnotdedself > 0)
                    IOIS_XML = IOIS_XML + " amountnotdedself=\"" + dblamountnotdedself.ToString() + "\"/>";
                else
                    IOIS_XML = IOIS_XML + "/>";
            }
            // Both branches produce a complete element; the bare form is appended without a
            // leading space.
            if (dblamountselfSA > 0)
                IOIS_XML = IOIS_XML + " <SavingAccounts amountself=\"" + dblamountselfSA.ToString() + "\"/>";
            else
                IOIS_XML = IOIS_XML + "<SavingAccounts/>";
            if (dblamountnotdeductedselfGD > 0)
                IOIS_XML = IOIS_XML + " <GrossDistributions amountnotdeductedself=\"" + dblamountnotdeductedselfGD.ToString() + "\"";
            else
                IOIS_XML = IOIS_XML + " <GrossDistributions ";
            if (dblamountselfGD > 0)
                IOIS_XML = IOIS_XML + " amountself=\"" + dblamountselfGD.ToString() + "\"";
            // REIT and non-resident attributes are added to GrossDistributions exactly as in the
            // other investment builders.
            if (TaxYear >= 2013)
            {
                if (dblgrossreitself > 0)
                    IOIS_XML = IOIS_XML + " grossreitself=\"" + dblgrossreitself.ToString() + "\"";
                if (dblgrossreitspouse > 0)
                    IOIS_XML = IOIS_XML + " grossreitspouse=\"" + dblgrossreitspouse.ToString() + "\"";
                //Non res
                if (TaxYear >= 2016)
                {
                    if (strqualifynonresself.Trim().ToUpper() == "YES")
                        IOIS_XML = IOIS_XML + " qualifynonresself=\"true\"";
                    else
                        IOIS_XML = IOIS_XML + " qualifynonresself=\"false\"";
                    if (strqualifynonresspouse.Trim().ToUpper() == "YES")
                        IOIS_XML = IOIS_XML + " qualifynonresspouse=\"true\"";
                    else
                        IOIS_XML = IOIS_XML + " qualifynonresspouse=\"false\"";
                }
                IOIS_XML = IOIS_XML + "/>";
            }
            else
                IOIS_XML = IOIS_XML + "/>";
            // The result holds three sibling elements: RetentionTax, SavingAccounts and
            // GrossDistributions.
            return IOIS_XML;
        }

        /// <summary>
        /// Builds Fees, Untaxed and Other, then one InvestmentUndertakings element per table row.
        /// After those come the real estate funds text (TaxYear above 2016), S811BIncome (from
        /// 2013), NotShownElsewhere and PatRightsCapSums (from 2023). Self and spouse attributes
        /// are written throughout.
        /// </summary>
        public string IrishOtherIncomeReturnNew1(int TaxYear, DataTable DTBLInvestmentUndertakings, DataTable DTBLRealEstateFunds)
        {
            string IOI_XML = "";
            // Fees amounts come from dblamountself and dblamountspouse here, not from the fee
            // fields that the older income builders read.
            if (dblamountself > 0)
                IOI_XML = IOI_XML + " <Fees amountself=\"" + dblamountself.ToString() + "\"";
            else
                IOI_XML = IOI_XML + " <Fees ";
            if (dblamountspouse > 0)
                IOI_XML = IOI_XML + " amountspouse=\"" + dblamountspouse.ToString() + "\"";
            if (strdescription == null)
                strdescription = "";
            strdescription = GlobalFunction.ChangeText(strdescription.Trim());
            IOI_XML = IOI_XML + " description=\"" + strdescription.Trim() + "\"";
            if (strdescriptionspouse == null)
                strdescriptionspouse = "";
            // The spouse Fees description is always written and closes Fees.
            strdescriptionspouse = GlobalFunction.ChangeText(strdescriptionspouse.Trim());
            IOI_XML = IOI_XML + " descriptionspouse=\"" + strdescriptionspouse.Trim() + "\"/>";
            if (dblbillsself > 0)
                IOI_XML = IOI_XML + " <Untaxed billsself=\"" + dblbillsself.ToString() + "\"";
            else
                IOI_XML = IOI_XML + " <Untaxed ";
            if (dblbillsspouse > 0)
                IOI_XML = IOI_XML + " billsspouse=\"" + dblbillsspouse.ToString() + "\"";
            if (dbldividendsself > 0)
                IOI_XML = IOI_XML + " dividendsself=\"" + dbldividendsself.ToString() + "\"";
            if (dbldividendsspouse > 0)
                IOI_XML = IOI_XML + " dividendsspouse=\"" + dbldividendsspouse.ToString() + "\"";
            if (dblgovself > 0)
                IOI_XML = IOI_XML + " govself=\"" + dblgovself.ToString() + "\"";
            if (dblgovspouse > 0)
                IOI_XML = IOI_XML + " govspouse=\"" + dblgovspouse.ToString() + "\"";
            if (dblotherself > 0)
                IOI_XML = IOI_XML + " otherself=\"" + dblotherself.ToString() + "\"";
            if (dblotherspouse > 0)
                IOI_XML = IOI_XML + " otherspouse=\"" + dblotherspouse.ToString() + "\"";
            // Totals are written only when TaxYear is exactly 2009. Any other year closes Untaxed
            // straight after otherspouse, and the total fields are ignored.
            if (TaxYear == 2009)
            {
                if (dbltotalself > 0)
                    IOI_XML = IOI_XML + " totalself=\"" + dbltotalself.ToString() + "\"";
                if (dbltotalspouse > 0)
                    IOI_XML = IOI_XML + " totalspouse=\"" + dbltotalspouse.ToString() + "\"/>";
                else
                    IOI_XML = IOI_XML + "/>";
            }
            else
                IOI_XML = IOI_XML + "/>";
            // Other follows the same covenant and exempt steps as the older builders but takes
            // otherself and otherspouse from the OTH fields.
            if (dblcovenantself > 0)
                IOI_XML = IOI_XML + " <Other covenantself=\"" + dblcovenantself.ToString() + "\"";
            else
                IOI_XML = IOI_XML + " <Other ";
            if (dblcovenantspouse > 0)
                IOI_XML = IOI_XML + " covenantspouse=\"" + dblcovenantspouse.ToString() + "\"";
            if (dblcovenanttaxdeductself > 0)
                IOI_XML = IOI_XML + " covenanttaxdeductself=\"" + dblcovenanttaxdeductself.ToString() + "\"";
            if (dblcovenanttaxdeductspouse > 0)
                IOI_XML = IOI_XML + " covenanttaxdeductspouse=\"" + dblcovenanttaxdeductspouse.ToString() + "\"";
            if (dblexemptnotdedself > 0)
                IOI_XML = IOI_XML + " exemptnotdedself=\"" + dblexemptnotdedself.ToString() + "\"";
            if (dblexemptnotdedspouse > 0)
                IOI_XML = IOI_XML + " exemptnotdedspouse=\"" + dblexemptnotdedspouse.ToString() + "\"";
            if (dblexemptself > 0)
                IOI_XML = IOI_XML + " exemptself=\"" + dblexemptself.ToString() + "\"";
            if (dblexemptspouse > 0)
                IOI_XML = IOI_XML + " exemptspouse=\"" + dblexemptspouse.ToString() + "\"";
            if (dblotherselfOTH > 0)
                IOI_XML = IOI_XML + " otherself=\"" + dblotherselfOTH.ToString() + "\"";
            if (dblotherspouseOTH > 0)
                IOI_XML = IOI_XML + " otherspouse=\"" + dblotherspouseOTH.ToString() + "\"";
            // Typepay is written only for TaxYear 2010 or earlier; later years close Other without
            // it.
            if (TaxYear <= 2010)
            {
                if (strtypepay == null)
                    strtypepay = "";
                strtypepay = GlobalFunction.ChangeText(strtypepay.Trim());
                IOI_XML = IOI_XML + " typepay=\"" + strtypepay.Trim() + "\"";
                if (strtypepayspouse == null)
                    strtypepayspouse = "";
                strtypepayspouse = GlobalFunction.ChangeText(strtypepayspouse.Trim());
                IOI_XML = IOI_XML + " typepayspouse=\"" + strtypepayspouse.Trim() + "\"/>";
            }
            else
                IOI_XML = IOI_XML + "/>";
            // Rows is read for every TaxYear, so the table must be non-null. An empty table adds
            // no InvestmentUndertakings elements. Each listed column must exist, or the DataRow
            // indexer throws ArgumentException.
            foreach (DataRow dr in DTBLInvestmentUndertakings.Rows)
            {
                // Each positive column is read through SetDoubleValue twice, once for the test and
                // once for the text; a zero first column still opens the element.
                if (GlobalFunction.SetDoubleValue(dr["gaindisposalhigher46self"]) > 0)
                    IOI_XML = IOI_XML + " <InvestmentUndertakings gaindisposalhigher46self=\"" + GlobalFunction.SetDoubleValue(dr["gaindisposalhigher46self"]).ToString() + "\"";
                else
                    IOI_XML = IOI_XML + " <InvestmentUndertakings ";
                if (GlobalFunction.SetDoubleValue(dr["gaindisposalhigher46spouse"]) > 0)
                    IOI_XML = IOI_XML + " gaindisposalhigher46spouse=\"" + GlobalFunction.SetDoubleValue(dr["gaindisposalhigher46spouse"]).ToString() + "\"";
                if (GlobalFunction.SetDoubleValue(dr["gaindisposalhigherself"]) > 0)
                    IOI_XML = IOI_XML + " gaindisposalhigherself=\"" + GlobalFunction.SetDoubleValue(dr["gaindisposalhigherself"]).ToString() + "\"";
                if (GlobalFunction.SetDoubleValue(dr["gaindisposalhigherspouse"]) > 0)
                    IOI_XML = IOI_XML + " gaindisposalhigherspouse=\"" + GlobalFunction.SetDoubleValue(dr["gaindisposalhigherspouse"]).ToString() + "\"";
                if (GlobalFunction.SetDoubleValue(dr["gaindisposallower26self"]) > 0)
                    IOI_XML = IOI_XML + " gaindisposallower26self=\"" + GlobalFunction.SetDoubleValue(dr["gaindisposallower26self"]).ToString() + "\"";
                if (GlobalFunction.SetDoubleValue(dr["gaindisposallower26spouse"]) > 0)
                    IOI_XML = IOI_XML + " gaindisposallower26spouse=\"" + GlobalFunction.SetDoubleValue(dr["gaindisposallower26spouse"]).ToString() + "\"";
                if (GlobalFunction.SetDoubleValue(dr["gaindisposallowerself"]) > 0)
                    IOI_XML = IOI_XML + " gaindisposallowerself=\"" + GlobalFunction.SetDoubleValue(dr["gaindisposallowerself"]).ToString() + "\"";
                if (GlobalFunction.SetDoubleValue(dr["gaindisposallowerspouse"]) > 0)
                    IOI_XML = IOI_XML + " gaindisposallowerspouse=\"" + GlobalFunction.SetDoubleValue(dr["gaindisposallowerspouse"]).ToString() + "\"";
                // When SetString gives null, the row's cell is overwritten with the empty string,
                // so the caller's DataTable is changed by this method.
                if (GlobalFunction.SetString(dr["nameaddressself"]) == null)
                    dr["nameaddressself"] = "";
                // The name and address text is trimmed and passed through ChangeText on output
                // only; unlike the class's own text fields, the row cell keeps its original text.
                IOI_XML = IOI_XML + " nameaddressself=\"" + GlobalFunction.ChangeText(GlobalFunction.SetString(dr["nameaddressself"]).Trim()) + "\"";
                if (GlobalFunction.SetString(dr["nameaddressspouse"]) == null)
                    dr["nameaddressspouse"] = "";
                IOI_XML = IOI_XML + " nameaddressspouse=\"" + GlobalFunction.ChangeText(GlobalFunction.SetString(dr["nameaddressspouse"]).Trim()) + "\"";
                // Each row's element is closed on its own, so every row produces one complete
                // self-closing InvestmentUndertakings.
                IOI_XML = IOI_XML + "/>";
            }

            //Real Estate Funds
            if (TaxYear > 2016)
            {
                // Appended after all InvestmentUndertakings elements and before S811BIncome;
                // DTBLRealEstateFunds is read only from 2017.
                clsPTAXRealEstateFunds objRealestateFunds = new clsPTAXRealEstateFunds();
                IOI_XML = IOI_XML + objRealestateFunds.ReturnRealEstateFunds(DTBLRealEstateFunds, TaxYear);
                objRealestateFunds = null;
            }

            if (TaxYear >= 2013)
            {
                // S811BIncome sits between the real estate funds text and NotShownElsewhere, and
                // is present even with both amounts zero.
                if (dblamountself_S811 > 0)
                    IOI_XML = IOI_XML + " <S811BIncome amountself=\"" + dblamountself_S811.ToString() + "\"";
                else
                    IOI_XML = IOI_XML + " <S811BIncome ";
                if (dblamountspouse_S811 > 0)
                    IOI_XML = IOI_XML + " amountspouse=\"" + amountspouse_S811.ToString() + "\"";
                IOI_XML = IOI_XML + "/>";
            }
            // A non-blank self description with no positive amount writes amountself="0". The
            // description is trimmed here before its null check, so it must be non-null.
            if (dblnseamountself > 0)
                IOI_XML = IOI_XML + " <NotShownElsewhere amountself=\"" + dblnseamountself.ToString() + "\"";
            else if (strnsedescriptionself.Trim() != "")
                IOI_XML = IOI_XML + " <NotShownElsewhere amountself=\"" + 0.ToString() + "\"";
            else
                IOI_XML = IOI_XML + " <NotShownElsewhere ";
            if (dblnseamountspouse > 0)
                IOI_XML = IOI_XML + " amountspouse=\"" + dblnseamountspouse.ToString() + "\"";
            if (strnsedescriptionself == null)
                strnsedescriptionself = "";
            strnsedescriptionself = GlobalFunction.ChangeText(strnsedescriptionself.Trim());
            IOI_XML = IOI_XML + " descriptionself=\"" + strnsedescriptionself.Trim() + "\"";
            if (strnsedescriptionspouse == null)
                strnsedescriptionspouse = "";
            strnsedescriptionspouse = GlobalFunction.ChangeText(strnsedescriptionspouse.Trim());
            IOI_XML = IOI_XML + " descriptionspouse=\"" + strnsedescriptionspouse.Trim() + "\"";
            if (dbltaxdedself > 0)
                IOI_XML = IOI_XML + " taxdedself=\"" + dbltaxdedself.ToString() + "\"";
            // Closes NotShownElsewhere, which must come before the optional PatRightsCapSums
            // element.
            if (dbltaxdedspouse > 0)
                IOI_XML = IOI_XML + " taxdedspouse=\"" + dbltaxdedspouse.ToString() + "\"/>";
            else
                IOI_XML = IOI_XML + "/>";


            //PatRightsCapSums
            if (TaxYear >= 2023)
            {                
                // From 2023 PatRightsCapSums is always emitted, bare when every figure is zero.
                // Example: only salesChargeTotalSelf 500 gives <PatRightsCapSums
                // salesChargeTotalSelf="500"/>.
                if (dblresCapSumsSelf > 0)
                    IOI_XML = IOI_XML + " <PatRightsCapSums resCapSumsSelf=\"" + dblresCapSumsSelf.ToString() + "\"";
                else
                    IOI_XML = IOI_XML + " <PatRightsCapSums ";
                if (dblresCapSumsSpouse > 0)
                    IOI_XML = IOI_XML + " resCapSumsSpouse=\"" + dblresCapSumsSpouse.ToString() + "\"";

                if (dblnonResCapSumsSelf > 0)
                    IOI_XML = IOI_XML + " nonResCapSumsSelf=\"" + dblnonResCapSumsSelf.ToString() + "\"";
                if (dblnonResCapSumsSpouse > 0)
                    IOI_XML = IOI_XML + " nonResCapSumsSpouse=\"" + dblnonResCapSumsSpouse.ToString() + "\"";

                // The patent-rights pair is written only when above zero, like every numeric
                // attribute here.
                if (dblpatRightsAcquiredSelf > 0)
                    IOI_XML = IOI_XML + " patRightsAcquiredSelf=\"" + dblpatRightsAcquiredSelf.ToString() + "\"";
                if (dblpatRightsAcquiredSpouse > 0)
                    IOI_XML = IOI_XML + " patRightsAcquiredSpouse=\"" + dblpatRightsAcquiredSpouse.ToString() + "\"";

                if (dblsalesChargeThisYearSelf > 0)
                    IOI_XML = IOI_XML + " salesChargeThisYearSelf=\"" + dblsalesChargeThisYearSelf.ToString() + "\"";
                if (dblsalesChargeThisYearSpouse > 0)
                    IOI_XML = IOI_XML + " salesChargeThisYearSpouse=\"" + dblsalesChargeThisYearSpouse.ToString() + "\"";

                if (dblsalesChargePrevYearSelf > 0)
                    IOI_XML = IOI_XML + " salesChargePrevYearSelf=\"" + dblsalesChargePrevYearSelf.ToString() + "\"";
                if (dblsalesChargePrevYearSpouse > 0)
                    IOI_XML = IOI_XML + " salesChargePrevYearSpouse=\"" + dblsalesChargePrevYearSpouse.ToString() + "\"";

                // Written from its own field; it is not the sum of the this-year and previous-year
                // charges above.
                if (dblsalesChargeTotalSelf > 0)
                    IOI_XML = IOI_XML + " salesChargeTotalSelf=\"" + dblsalesChargeTotalSelf.ToString() + "\"";
                if (dblsalesChargeTotalSpouse > 0)
                    IOI_XML = IOI_XML + " salesChargeTotalSpouse=\"" + dblsalesChargeTotalSpouse.ToString() + "\"";

                // Closed by a separate append, because no single attribute is sure to be present.
                IOI_XML = IOI_XML + "/>";
            }
            // With TaxYear 2023 or later and an empty undertakings table, the fragment has seven
            // elements plus whatever text ReturnRealEstateFunds returns.
            return IOI_XML;
        }

        /// <summary>
        /// Self-only counterpart of IrishOtherIncomeReturnNew1 with the same element order. The
        /// InvestmentUndertakings rows and S811BIncome still carry spouse attributes, and
        /// NotShownElsewhere writes amountself="0" when only the description is present.
        /// </summary>
        public string IrishOtherIncomeReturnNew(int TaxYear, DataTable DTBLInvestmentUndertakings, DataTable DTBLRealEstateFunds)
        {
            string IOI_XML = "";
            // Fees takes its amount from dblamountself, the same field the older investment
            // builders use for RetentionTax.
            if (dblamountself > 0)
                IOI_XML = IOI_XML + " <Fees amountself=\"" + dblamountself.ToString() + "\"";
            else
                IOI_XML = IOI_XML + " <Fees ";
            if (strdescription == null)
                strdescription = "";
            strdescription = GlobalFunction.ChangeText(strdescription.Trim());
            IOI_XML = IOI_XML + " description=\"" + strdescription.Trim() + "\"/>";
            if (dblbillsself > 0)
                IOI_XML = IOI_XML + " <Untaxed billsself=\"" + dblbillsself.ToString() + "\"";
            else
                IOI_XML = IOI_XML + " <Untaxed ";
            if (dbldividendsself > 0)
                IOI_XML = IOI_XML + " dividendsself=\"" + dbldividendsself.ToString() + "\"";
            if (dblgovself > 0)
                IOI_XML = IOI_XML + " govself=\"" + dblgovself.ToString() + "\"";
            if (dblotherself > 0)
                IOI_XML = IOI_XML + " otherself=\"" + dblotherself.ToString() + "\"";
            // Example: TaxYear 2009 with totalself 900 gives ... totalself="900"/>; any other year
            // ends Untaxed with a bare /> and ignores the total.
            if (TaxYear == 2009)
            {
                if (dbltotalself > 0)
                    IOI_XML = IOI_XML + " totalself=\"" + dbltotalself.ToString() + "\"/>";
                else
                    IOI_XML = IOI_XML + "/>";
            }
            else
                IOI_XML = IOI_XML + "/>";
            // Other is closed by the typepay step for TaxYear 2010 and earlier, or by the else
            // branch for later years.
            if (dblcovenantself > 0)
                IOI_XML = IOI_XML + " <Other covenantself=\"" + dblcovenantself.ToString() + "\"";
            else
                IOI_XML = IOI_XML + " <Other ";
            if (dblcovenanttaxdeductself > 0)
                IOI_XML = IOI_XML + " covenanttaxdeductself=\"" + dblcovenanttaxdeductself.ToString() + "\"";
            if (dblexemptnotdedself > 0)
                IOI_XML = IOI_XML + " exemptnotdedself=\"" + dblexemptnotdedself.ToString() + "\"";
            if (dblexemptself > 0)
                IOI_XML = IOI_XML + " exemptself=\"" + dblexemptself.ToString() + "\"";
            // The Other element's otherself comes from dblotherselfOTH, so it can differ from the
            // otherself written in Untaxed.
            if (dblotherselfOTH > 0)
                IOI_XML = IOI_XML + " otherself=\"" + dblotherselfOTH.ToString() + "\"";
            // Typepay is written only up to 2010, and it is the closing attribute of Other when
            // present.
            if (TaxYear <= 2010)
            {
                if (strtypepay == null)
                    strtypepay = "";
                strtypepay = GlobalFunction.ChangeText(strtypepay.Trim());
                IOI_XML = IOI_XML + " typepay=\"" + strtypepay.Trim() + "\"/>";
            }
            else
                IOI_XML = IOI_XML + "/>";
            // Produces one InvestmentUndertakings per row with all eight gain columns and both
            // name and address attributes; the table must be non-null whatever the year.
            foreach (DataRow dr in DTBLInvestmentUndertakings.Rows)
            {
                if (GlobalFunction.SetDoubleValue(dr["gaindisposalhigher46self"]) > 0)
                    IOI_XML = IOI_XML + " <InvestmentUndertakings gaindisposalhigher46self=\"" + GlobalFunction.SetDoubleValue(dr["gaindisposalhigher46self"]).ToString() + "\"";
                else
                    IOI_XML = IOI_XML + " <InvestmentUndertakings ";
                if (GlobalFunction.SetDoubleValue(dr["gaindisposalhigher46spouse"]) > 0)
                    IOI_XML = IOI_XML + " gaindisposalhigher46spouse=\"" + GlobalFunction.SetDoubleValue(dr["gaindisposalhigher46spouse"]).ToString() + "\"";
                if (GlobalFunction.SetDoubleValue(dr["gaindisposalhigherself"]) > 0)
                    IOI_XML = IOI_XML + " gaindisposalhigherself=\"" + GlobalFunction.SetDoubleValue(dr["gaindisposalhigherself"]).ToString() + "\"";
                if (GlobalFunction.SetDoubleValue(dr["gaindisposalhigherspouse"]) > 0)
                    IOI_XML = IOI_XML + " gaindisposalhigherspouse=\"" + GlobalFunction.SetDoubleValue(dr["gaindisposalhigherspouse"]).ToString() + "\"";
                if (GlobalFunction.SetDoubleValue(dr["gaindisposallower26self"]) > 0)
                    IOI_XML = IOI_XML + " gaindisposallower26self=\"" + GlobalFunction.SetDoubleValue(dr["gaindisposallower26self"]).ToString() + "\"";
                if (GlobalFunction.SetDoubleValue(dr["gaindisposallower26spouse"]) > 0)
                    IOI_XML = IOI_XML + " gaindisposallower26spouse=\"" + GlobalFunction.SetDoubleValue(dr["gaindisposallower26spouse"]).ToString() + "\"";
                if (GlobalFunction.SetDoubleValue(dr["gaindisposallowerself"]) > 0)
                    IOI_XML = IOI_XML + " gaindisposallowerself=\"" + GlobalFunction.SetDoubleValue(dr["gaindisposallowerself"]).ToString() + "\"";
                if (GlobalFunction.SetDoubleValue(dr["gaindisposallowerspouse"]) > 0)
                    IOI_XML = IOI_XML + " gaindisposallowerspouse=\"" + GlobalFunction.SetDoubleValue(dr["gaindisposallowerspouse"]).ToString() + "\"";
                if (GlobalFunction.SetString(dr["nameaddressself"]) == null)
                    dr["nameaddressspouse"] = "";
                IOI_XML = IOI_XML + " nameaddressself=\"" + GlobalFunction.ChangeText(GlobalFunction.SetString(dr["nameaddressself"]).Trim()) + "\"";
                if (GlobalFunction.SetString(dr["nameaddressspouse"]) == null)
                    dr["nameaddressspouse"] = "";
                IOI_XML = IOI_XML + " nameaddressspouse=\"" + GlobalFunction.ChangeText(GlobalFunction.SetString(dr["nameaddressspouse"]).Trim()) + "\"";
                IOI_XML = IOI_XML + "/>";
            }

            //Real Estate Funds
            if (TaxYear > 2016)
            {
                // For TaxYear 2017 and later the real estate funds text follows the undertakings
                // elements.
                clsPTAXRealEstateFunds objRealestateFunds = new clsPTAXRealEstateFunds();
                IOI_XML = IOI_XML + objRealestateFunds.ReturnRealEstateFunds(DTBLRealEstateFunds, TaxYear);
                objRealestateFunds = null;
            }

            if (TaxYear >= 2013)
            {
                // From 2013 S811BIncome appears even with zero amounts, and a positive spouse
                // amount is still written.
                if (dblamountself_S811 > 0)
                    IOI_XML = IOI_XML + " <S811BIncome amountself=\"" + dblamountself_S811.ToString() + "\"";
                else
                    IOI_XML = IOI_XML + " <S811BIncome ";
                if (dblamountspouse_S811 > 0)
                    IOI_XML = IOI_XML + " amountspouse=\"" + amountspouse_S811.ToString() + "\"";
                IOI_XML = IOI_XML + "/>";
            }
            // Same zero-amount rule as the spouse-aware builder: description text alone produces
            // amountself="0".
            if (dblnseamountself > 0)
                IOI_XML = IOI_XML + " <NotShownElsewhere amountself=\"" + dblnseamountself.ToString() + "\"";
            else if (strnsedescriptionself.Trim() != "")
                IOI_XML = IOI_XML + " <NotShownElsewhere amountself=\"" + 0.ToString() + "\"";
            else
                IOI_XML = IOI_XML + " <NotShownElsewhere ";
            if (strnsedescriptionself == null)
                strnsedescriptionself = "";
            strnsedescriptionself = GlobalFunction.ChangeText(strnsedescriptionself.Trim());
            IOI_XML = IOI_XML + " descriptionself=\"" + strnsedescriptionself.Trim() + "\"";
            // taxdedself is the last attribute, so both branches close NotShownElsewhere.
            if (dbltaxdedself > 0)
                IOI_XML = IOI_XML + " taxdedself=\"" + dbltaxdedself.ToString() + "\"/>";
            else
                IOI_XML = IOI_XML + "/>";


            // From 2023 a self-only PatRightsCapSums element follows, opened bare when
            // resCapSumsSelf is not positive and closed by the append below.
            if (TaxYear >= 2023)
            {                
                if (dblresCapSumsSelf > 0)
                    IOI_XML = IOI_XML + " <PatRightsCapSums resCapSumsSelf=\"" + dblresCapSumsSelf.ToString() + "\"";
                else
                    IOI_XML = IOI_XML + " <PatRightsCapSums ";

                if (dblnonResCapSumsSelf > 0)
                    IOI_XML = IOI_XML + " nonResCapSumsSelf=\"" + dblnonResCapSumsSelf.ToString() + "\"";

                if (dblpatRightsAcquiredSelf > 0)
                    IOI_XML = IOI_XML + " patRightsAcquiredSelf=\"" + dblpatRightsAcquiredSelf.ToString() + "\"";

                if (dblsalesChargeThisYearSelf > 0)
                    IOI_XML = IOI_XML + " salesChargeThisYearSelf=\"" + dblsalesChargeThisYearSelf.ToString() + "\"";

                if (dblsalesChargePrevYearSelf > 0)
                    IOI_XML = IOI_XML + " salesChargePrevYearSelf=\"" + dblsalesChargePrevYearSelf.ToString() + "\"";

                // The self sales charge total is written as stored, independent of the this-year
                // and previous-year values.
                if (dblsalesChargeTotalSelf > 0)
                    IOI_XML = IOI_XML + " salesChargeTotalSelf=\"" + dblsalesChargeTotalSelf.ToString() + "\"";

                IOI_XML = IOI_XML + "/>";
            }

            // Returns the space-prefixed fragment; the caller supplies any enclosing element.
            return IOI_XML;
        }

    }
}
