/*
 * Turns one self-employed trade's figures into a run of markup elements held in a string. Callers
 * fill the public properties, each a plain get/set over a backing field, and then call either the
 * 2007 or the 2008 builder. Both builders read the same fields, append elements and attributes in
 * a fixed order, and return the fragment without a root element. They also write back to some
 * fields: the income flags for certain trade numbers, and the trade description and note text
 * after cleaning, so a later call or reader sees the changed values. Whether the accounts-screen
 * sections appear depends on partnershipppsn and accountsyear.
 */
using System;
using System.Data.SqlClient;

namespace PT_BusinessLayer
{
    public partial class clsPTaxSelfEmployedIncome
    {

        # region attributes
        # endregion

        #region Getter and Setters
        /// <summary>
        /// Both builders read this in three ways. Any value of 1 or more is written as tradeno. A
        /// value of 3 makes the 2007 builder derive the income flags from the extra-trade counts,
        /// and 7 or 8 does the same in the 2008 builder. For example, 3 passed to the 2008 builder
        /// gives tradeno="3" but leaves the caller's flags untouched.
        /// </summary>
        public int tradeno
        {
            set { inttradeno = value; }
            get { return inttradeno; }
        }
        /// <summary>
        /// Only whether this count is above zero feeds strincomeforself. The count itself is
        /// written as moretradnoself only for the trade numbers that trigger the derivation, so a
        /// count of 2 on trade 5 has no effect on either builder's output.
        /// </summary>
        public int moretradnoself
        {
            set { intmoretradnoself = value; }
            get { return intmoretradnoself; }
        }
        /// <summary>
        /// When the trade number triggers the derivation, this drives strincomeforspouse in both
        /// builders. Only the 2008 builder writes the count as its own attribute, and then only for
        /// trades 7 and 8 when it is above zero.
        /// </summary>
        public int moretradnospouse
        {
            set { intmoretradnospouse = value; }
            get { return intmoretradnospouse; }
        }
        /// <summary>
        /// Both builders write this on TradeInfo only when it is above zero, so zero and negative
        /// amounts both leave balcharges out.
        /// </summary>
        public double balcharges
        {
            set { dblbalcharges = value; }
            get { return dblbalcharges; }
        }
        /// <summary>
        /// Its sign also controls the zero default for the loss. When neither amount is positive,
        /// adjustednetloss="0" is written. When this is positive and the loss is not, no loss
        /// attribute appears. For example, 500 and 0 give adjustednetprofit="500" alone, while 0
        /// and 0 give adjustednetloss="0" alone.
        /// </summary>
        public double adjustednetprofit
        {
            set { dbladjustednetprofit = value; }
            get { return dbladjustednetprofit; }
        }
        /// <summary>
        /// Nothing makes this exclusive with adjustednetprofit, so 500 and 200 give both attributes
        /// on TradeInfo.
        /// </summary>
        public double adjustednetloss
        {
            set { dbladjustednetloss = value; }
            get { return dbladjustednetloss; }
        }
        /// <summary>
        /// Both layouts write this on TradeInfo even when it was never set, as profityear="0".
        /// </summary>
        public double profityear
        {
            set { dblprofityear = value; }
            get { return dblprofityear; }
        }
        /// <summary>
        /// Both layouts write this only when it is above zero. The closing differs: the 2007 layout
        /// still appends utifabstract40 after it.
        /// </summary>
        public double unusedcap
        {
            set { dblunusedcap = value; }
            get { return dblunusedcap; }
        }
        /// <summary>
        /// Opens TradeCapital in both layouts. A positive amount becomes the first attribute of the
        /// opening tag; otherwise the tag is opened bare.
        /// </summary>
        public double addunused
        {
            set { dbladdunused = value; }
            get { return dbladdunused; }
        }
        /// <summary>
        /// A middle TradeCapital attribute, written only when above zero. Its step never opens or
        /// closes the element, and the same holds for machinery.
        /// </summary>
        public double industrial
        {
            set { dblindustrial = value; }
            get { return dblindustrial; }
        }
        public double machinery
        {
            set { dblmachinery = value; }
            get { return dblmachinery; }
        }
        /// <summary>
        /// The step for this amount closes TradeCapital whether or not the amount is written, so it
        /// has to remain the last TradeCapital attribute.
        /// </summary>
        public double other
        {
            set { dblother = value; }
            get { return dblother; }
        }
        /// <summary>
        /// Its step closes Losses in both branches, so a positive prior loss is always the final
        /// attribute, for example &lt;Losses currentloss="10" priorloss="20"/&gt;.
        /// </summary>
        public double priorloss
        {
            set { dblpriorloss = value; }
            get { return dblpriorloss; }
        }
        /// <summary>
        /// Opens Losses. When this is not positive the element starts bare and can end up as
        /// "&lt;Losses /&gt;".
        /// </summary>
        public double currentloss
        {
            set { dblcurrentloss = value; }
            get { return dblcurrentloss; }
        }
        /// <summary>
        /// Forms the PSWT element on its own, self-closed either way. A positive amount gives a
        /// pswt attribute; anything else gives an empty PSWT.
        /// </summary>
        public double pswt
        {
            set { dblpswt = value; }
            get { return dblpswt; }
        }
        /// <summary>
        /// Opens Review. A zero or negative amount is written as 0 when either the cessation flag
        /// or the changed-period flag is yes, and is left out otherwise.
        /// </summary>
        public double adjustedprofits
        {
            set { dbladjustedprofits = value; }
            get { return dbladjustedprofits; }
        }
        /// <summary>
        /// Closes Review and falls back to 0 under the same flag rule as adjustedprofits.
        /// </summary>
        public double profitsassessed
        {
            set { dblprofitsassessed = value; }
            get { return dblprofitsassessed; }
        }
        /// <summary>
        /// Left at its default DateTime value, this keeps cease out of TradeInfo in both layouts.
        /// Any other value is written as its short date, without the time part.
        /// </summary>
        public DateTime cease
        {
            set { dtcease = value; }
            get { return dtcease; }

        }
        /// <summary>
        /// Left at its default value, accountsfrom is left out and AccountChoice opens bare, but
        /// the element is still written.
        /// </summary>
        public DateTime accountsfrom
        {
            set { dtaccountsfrom = value; }
            get { return dtaccountsfrom; }
        }
        /// <summary>
        /// Follows the same default rule as accountsfrom and is written after it on AccountChoice.
        /// Either date can appear without the other.
        /// </summary>
        public DateTime accountsto
        {
            set { dtaccountsto = value; }
            get { return dtaccountsto; }
        }
        /// <summary>
        /// The same value is tested two ways: above zero to write accountsyear, and equal to zero
        /// to allow the accounts-screen sections. A negative value such as -1 is therefore neither
        /// written nor treated as zero, so those sections are left out.
        /// </summary>
        public double accountsyear
        {
            set { dblaccountsyear = value; }
            get { return dblaccountsyear; }
        }
        /// <summary>
        /// When positive, this is the only attribute of ProfitLess250, even if loss is also
        /// positive.
        /// </summary>
        public double profit
        {
            set { dblprofit = value; }
            get { return dblprofit; }
        }
        /// <summary>
        /// Written only when profit is not positive. It is then the single ProfitLess250 attribute.
        /// </summary>
        public double loss
        {
            set { dblloss = value; }
            get { return dblloss; }
        }
        /// <summary>
        /// Opens Adjustments inside the accounts-screen section. When this is not positive the tag
        /// opens bare.
        /// </summary>
        public double donation
        {
            set { dbldonation = value; }
            get { return dbldonation; }
        }
        /// <summary>
        /// Optional Adjustments attribute, written before lightheatphoneless250 and losssaleassets
        /// when above zero. Its step never closes the element.
        /// </summary>
        public double gainssaleassets
        {
            set { dblgainssaleassets = value; }
            get { return dblgainssaleassets; }
        }
        public double losssaleassets
        {
            set { dbllosssaleassets = value; }
            get { return dbllosssaleassets; }
        }
        public double lightheatphoneless250
        {
            set { dbllightheatphoneless250 = value; }
            get { return dbllightheatphoneless250; }
        }
        /// <summary>
        /// Closes Adjustments and is always written, as 0 when not positive.
        /// </summary>
        public double motorexpenseless250
        {
            set { dblmotorexpenseless250 = value; }
            get { return dblmotorexpenseless250; }
        }
        /// <summary>
        /// Opens AccScrnLess250Info. For example, assets 100 and assetsneg 40 give assets="100",
        /// and the negative figure is dropped.
        /// </summary>
        public double assets
        {
            set { dblassets = value; }
            get { return dblassets; }
        }
        /// <summary>
        /// Reaches the output only when assets is not positive.
        /// </summary>
        public double assetsneg
        {
            set { dblassetsneg = value; }
            get { return dblassetsneg; }
        }
        /// <summary>
        /// Always present on AccScrnLess250Info, as 0 when not positive. bankcredit is written
        /// before bankdebit whatever order the properties are set in.
        /// </summary>
        public double bankdebit
        {
            set { dblbankdebit = value; }
            get { return dblbankdebit; }
        }
        public double bankcredit
        {
            set { dblbankcredit = value; }
            get { return dblbankcredit; }
        }
        /// <summary>
        /// Optional on AccScrnLess250Info, written only when above zero, like the two client
        /// account balances.
        /// </summary>
        public double capitalintroduced
        {
            set { dblcapitalintroduced = value; }
            get { return dblcapitalintroduced; }
        }
        /// <summary>
        /// Not exclusive with clientaccbalancecredit: if both are positive, both attributes are
        /// written, credit first.
        /// </summary>
        public double clientaccbalancedebit
        {
            set { dblclientaccbalancedebit = value; }
            get { return dblclientaccbalancedebit; }
        }
        public double clientaccbalancecredit
        {
            set { dblclientaccbalancecredit = value; }
            get { return dblclientaccbalancecredit; }
        }
        /// <summary>
        /// Both layouts write this when above zero. Only the 2008 layout also reads
        /// closingbalanceneg, and then only when this is not positive.
        /// </summary>
        public double closingbalance
        {
            set { dblclosingbalance = value; }
            get { return dblclosingbalance; }
        }
        /// <summary>
        /// The 2007 builder ignores this amount completely.
        /// </summary>
        public double closingbalanceneg
        {
            set { dblclosingbalanceneg = value; }
            get { return dblclosingbalanceneg; }
        }
        public double creditorsaccruals
        {
            set { dblcreditorsaccruals = value; }
            get { return dblcreditorsaccruals; }
        }
        public double debtors
        {
            set { dbldebtors = value; }
            get { return dbldebtors; }
        }
        /// <summary>
        /// Always present on AccScrnLess250Info, as 0 when not positive. The same holds for
        /// govnreceipts, motortravelsubsist, otherincome, sales, staffcosts and subcontractors.
        /// </summary>
        public double drawings
        {
            set { dbldrawings = value; }
            get { return dbldrawings; }
        }
        public double taxcreditors
        {
            set { dbltaxcreditors = value; }
            get { return dbltaxcreditors; }
        }
        public double stock
        {
            set { dblstock = value; }
            get { return dblstock; }
        }
        public double consproffees
        {
            set { dblconsproffees = value; }
            get { return dblconsproffees; }
        }
        public double depreciation
        {
            set { dbldepreciation = value; }
            get { return dbldepreciation; }
        }
        public double expensesother
        {
            set { dblexpensesother = value; }
            get { return dblexpensesother; }
        }
        public double staffcosts
        {
            set { dblstaffcosts = value; }
            get { return dblstaffcosts; }
        }
        public double subcontractors
        {
            set { dblsubcontractors = value; }
            get { return dblsubcontractors; }
        }
        public double motortravelsubsist
        {
            set { dblmotortravelsubsist = value; }
            get { return dblmotortravelsubsist; }
        }
        public double repairsrenewals
        {
            set { dblrepairsrenewals = value; }
            get { return dblrepairsrenewals; }
        }
        /// <summary>
        /// Both layouts write this when it is above zero.
        /// </summary>
        public double provisionbaddebts
        {
            set { dblprovisionbaddebts = value; }
            get { return dblprovisionbaddebts; }
        }
        /// <summary>
        /// Only the 2007 builder writes this, independently of provisionbaddebts, so 50 and 20 give
        /// both attributes there. The 2008 builder ignores it.
        /// </summary>
        public double provisionbaddebtsneg
        {
            set { dblprovisionbaddebtsneg = value; }
            get { return dblprovisionbaddebtsneg; }
        }
        public double purchases
        {
            set { dblpurchases = value; }
            get { return dblpurchases; }
        }
        /// <summary>
        /// Closes AccScrnLess250Info in both layouts, as 0 when not positive.
        /// </summary>
        public double tradeprofit
        {
            set { dbltradeprofit = value; }
            get { return dbltradeprofit; }
        }
        public double sales
        {
            set { dblsales = value; }
            get { return dblsales; }
        }
        public double govnreceipts
        {
            set { dblgovnreceipts = value; }
            get { return dblgovnreceipts; }
        }
        public double otherincome
        {
            set { dblotherincome = value; }
            get { return dblotherincome; }
        }
        /// <summary>
        /// Compared only with the exact strings "Yes" and "yes". For trades that trigger the
        /// derivation, the builder overwrites it with "Yes" or "No" before reading it.
        /// </summary>
        public string incomeforself
        {
            set { strincomeforself = value; }
            get { return strincomeforself; }
        }
        /// <summary>
        /// Uses the same exact-spelling test. The 2007 builder may overwrite it but never writes
        /// it. The 2008 builder writes it only under the client status conditions it is given.
        /// </summary>
        public string incomeforspouse
        {
            set { strincomeforspouse = value; }
            get { return strincomeforspouse; }
        }
        /// <summary>
        /// Each builder trims this, passes it through GlobalFunction.ChangeText, stores the result
        /// back and writes it when the result is non-empty. A null value is read as empty.
        /// </summary>
        public string tradedes
        {
            set { strtradedes = value; }
            get { return strtradedes; }
        }
        /// <summary>
        /// Read only by the 2007 builder, which trims it, so it must be non-null there. The 2008
        /// builder neither reads nor writes it.
        /// </summary>
        public string utifabstract40
        {
            set { strutifabstract40 = value; }
            get { return strutifabstract40; }
        }
        /// <summary>
        /// Any non-null text is accepted. After trimming, a case-insensitive "yes" gives true and
        /// everything else gives false.
        /// </summary>
        public string section657B
        {
            set { strsection657B = value; }
            get { return strsection657B; }
        }
        /// <summary>
        /// Besides writing cessationoftrade="true", a yes here makes both Review amounts fall back
        /// to 0 instead of being left out.
        /// </summary>
        public string cessationoftrade
        {
            set { strcessationoftrade = value; }
            get { return strcessationoftrade; }
        }
        /// <summary>
        /// Has the same effect on the Review amounts as cessationoftrade, and adds
        /// havechangedperiod="true" after it.
        /// </summary>
        public string havechangedperiod
        {
            set { strhavechangedperiod = value; }
            get { return strhavechangedperiod; }
        }
        /// <summary>
        /// Always written on AccountChoice as given, even when empty. When it is empty or only
        /// spaces and accountsyear is zero, the accounts-screen sections follow.
        /// </summary>
        public string partnershipppsn
        {
            set { strpartnershipppsn = value; }
            get { return strpartnershipppsn; }
        }
        /// <summary>
        /// Cleaned and stored back only when the accounts-screen sections are built. The 2007
        /// layout drops the attribute when the cleaned text is empty; the 2008 layout keeps it.
        /// </summary>
        public string additionalnotetext
        {
            set { stradditionalnotetext = value; }
            get { return stradditionalnotetext; }
        }
        /// <summary>
        /// Only the 2008 builder writes this, after profityear, when it is above zero.
        /// </summary>
        public double stallionfees
        {
            set { dblstallionfees = value; }
            get { return dblstallionfees; }
        }
        /// <summary>
        /// Only the 2008 builder writes this, right after the net loss, when it is above zero.
        /// </summary>
        public double greyhoundfees
        {
            set { dblgreyhoundfees = value; }
            get { return dblgreyhoundfees; }
        }
        /// <summary>
        /// Both layouts write this after profityear when it is above zero.
        /// </summary>
        public double profitdevelop
        {
            set { dblprofitdevelop = value; }
            get { return dblprofitdevelop; }
        }
        /// <summary>
        /// The first of the two section flags on TradeInfo. Both builders trim it, so it must be
        /// non-null.
        /// </summary>
        public string section644a
        {
            set { strsection644a = value; }
            get { return strsection644a; }
        }
        #endregion

        /// <summary>
        /// Builds the self-employment fragment in the 2007 layout as a run of sibling elements with
        /// no enclosing root; the caller is expected to wrap it. Each element is opened and its
        /// attributes appended one by one, and whichever attribute step comes last in an element
        /// also writes the closing "/&gt;", so reordering those steps changes where each element
        /// ends. It also overwrites strincomeforself, strincomeforspouse, strtradedes and
        /// stradditionalnotetext on the instance. strsection644a, strsection657B,
        /// strutifabstract40, strcessationoftrade, strhavechangedperiod and strpartnershipppsn must
        /// be non-null, because Trim is called on them directly.
        /// </summary>
        public string SelfEmployedIncomeReturn_2007(int TaxYear)
        {
            // Every step appends to this string with +, so the order of the steps below is exactly
            // the order of elements and attributes in the returned text.
            string SelfEmployedIncomeReturn = "";

            // Amounts are checked with "> 0", so a negative amount is treated the same as zero.
            // Here it means the attribute is left out. Doubles are written with ToString(), which
            // follows the current culture, so the decimal separator depends on the thread's
            // culture.
            if (dbladjustednetprofit > 0)
            {
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + "<TradeInfo" + ' ' + "adjustednetprofit=\"" + dbladjustednetprofit.ToString() + "\"";
            }
            else
            {
                // With no positive profit the tag is opened with a trailing space, and later
                // attributes add their own leading space, giving for example two spaces before
                // adjustednetloss="0".
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + "<TradeInfo ";
            }
            if (dbladjustednetloss > 0)
            {
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "adjustednetloss=\"" + dbladjustednetloss.ToString() + "\"";
            }
            else if (dbladjustednetprofit == 0 || dbladjustednetprofit < 0)
            {
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "adjustednetloss=\"" + 0.ToString() + "\"";
            }

            // For trade number 3 the Yes/No flags are recomputed from the extra-trade counts and
            // stored back into the fields, so whatever a caller set is replaced. For any other
            // trade number the caller's values are kept.
            if (inttradeno == 3)
            {
                if (intmoretradnoself > 0)
                {
                    strincomeforself = "Yes";
                }
                else
                {
                    strincomeforself = "No";
                }
                if (intmoretradnospouse > 0)
                {
                    strincomeforspouse = "Yes";
                }
                else
                {
                    strincomeforspouse = "No";
                }
            }
            // Only the exact spellings "Yes" and "yes" count here, unlike the Trim().ToUpper()
            // comparisons used for the other flags, so " YES" or "YES" from a caller would not
            // match. incomeforspouse is set above but never written in this layout.
            if (strincomeforself == "Yes" || strincomeforself == "yes")
            {
                // There is no false branch, so any flag other than the two accepted spellings
                // leaves incomeforself out of this layout entirely.
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "incomeforself=\"" + "true" + "\"";
            }

            // moretradnoself is emitted only for trade number 3, even when a count is set for
            // another trade.
            if (inttradeno == 3)
            {
                if (intmoretradnoself > 0)
                {
                    // The same count that set strincomeforself above is written here: 2 gives
                    // moretradnoself="2", and 0 writes nothing.
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "moretradnoself=\"" + intmoretradnoself.ToString() + "\"";
                }
            }
            if (dblbalcharges > 0)
            {
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "balcharges=\"" + dblbalcharges.ToString() + "\"";
            }
            // Convert.ToDateTime(null) returns DateTime.MinValue, so this test means "the date was
            // set". A DateTime field that was never assigned stays at MinValue and is skipped. The
            // date text comes from ToShortDateString and therefore follows the current culture.
            if (dtcease != Convert.ToDateTime(null))
            {
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "cease=\"" + dtcease.ToShortDateString() + "\"";
            }
            // profityear is always present, with 0 standing in for a zero or negative value.
            if (dblprofityear > 0)
            {
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "profityear=\"" + dblprofityear.ToString() + "\"";
            }
            else
            {
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "profityear=\"" + 0.ToString() + "\"";
            }
            if (dblprofitdevelop > 0)
            {
                // Written only when above zero and placed after profityear, so profitdevelop never
                // appears without profityear before it.
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "profitdevelop=\"" + dblprofitdevelop.ToString() + "\"";
            }

            // section644a and section657B are always written as true or false. Any text other than
            // "yes" (case-insensitive, after trimming) gives false.
            if (strsection644a.Trim().ToUpper()== "YES")
            {
                // section644a is always written before section657B, whatever order the properties
                // were set in.
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "section644a=\"" + "true" + "\"";
            }
            else
            {
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "section644a=\"" + "false" + "\"";
            }


            if (strsection657B.Trim().ToUpper() == "YES")
            {
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "section657B=\"" + "true" + "\"";
            }
            else
            {
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "section657B=\"" + "false" + "\"";
            }
            // A null trade description is turned into an empty string so that Trim and ChangeText
            // can run. The cleaned result is stored back into the field, so calling this method
            // again applies ChangeText a second time to text it has already processed.
            if (strtradedes == null)
            {
                strtradedes = "";
            }
            strtradedes = GlobalFunction.ChangeText(strtradedes.Trim());
            // The emptiness test runs on the text after Trim and ChangeText, not on the caller's
            // original value.
            if (strtradedes != "")
            {
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "tradedes=\"" + strtradedes + "\"";
            }
            // Trade number 0 or below leaves tradeno out of the output.
            if (inttradeno >= 1)
            {
                // For example, trade 3 gives tradeno="3", placed after any tradedes attribute.
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "tradeno=\"" + inttradeno.ToString() + "\"";
            }
            if (dblunusedcap > 0)
            {
                // Unlike the 2008 layout, this step only adds the attribute and leaves TradeInfo
                // open for utifabstract40.
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "unusedcap=\"" + dblunusedcap.ToString() + "\"";
            }
            // utifabstract40 is always the last TradeInfo attribute, and both branches close the
            // element, so in this layout TradeInfo is always closed at this point.
            if (strutifabstract40.Trim().ToUpper() == "YES")
            {
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "utifabstract40=\"true\"/>";
            }
            else
            {
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "utifabstract40=\"false\"/>";
            }
            // In the TradeCapital, Losses and PSWT elements, the first attribute opens the element
            // and the last check closes it, and the element is still written when all values are
            // zero. For example, with every value zero the output is "<TradeCapital />" and
            // "<Losses />".
            if (dbladdunused > 0)
            {
                // TradeCapital follows the closed TradeInfo directly, with nothing between the two
                // tags.
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + "<TradeCapital" + ' ' + "addunused=\"" + dbladdunused.ToString() + "\"";
            }
            else
            {
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + "<TradeCapital ";
            }
            if (dblindustrial > 0)
            {
                // industrial and machinery only add attributes; the element is opened by addunused
                // and closed by the other step.
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "industrial=\"" + dblindustrial.ToString() + "\"";
            }
            if (dblmachinery > 0)
            {
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "machinery=\"" + dblmachinery.ToString() + "\"";
            }
            if (dblother > 0)
            {
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "other=\"" + dblother.ToString() + "\"/>";
            }
            else
            {
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + "/>";
            }
            if (dblcurrentloss > 0)
            {
                // Losses is opened the same way as TradeCapital: with the amount when it is
                // positive, bare otherwise.
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + "<Losses" + ' ' + "currentloss=\"" + dblcurrentloss.ToString() + "\"";
            }
            else
            {
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + "<Losses ";
            }
            if (dblpriorloss > 0)
            {
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "priorloss=\"" + dblpriorloss.ToString() + "\"/>";
            }
            else
            {
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + "/>";
            }
            if (dblpswt > 0)
            {
                // PSWT is opened and closed within this single step, so it needs no separate
                // closing step.
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + "<PSWT" + ' ' + "pswt=\"" + dblpswt.ToString() + "\"/>";
            }
            else
            {
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + "<PSWT/>";
            }
            // When trading ceased or the accounting period changed, adjustedprofits and
            // profitsassessed are written as 0 rather than left out. Otherwise a zero value is
            // dropped.
            if (dbladjustedprofits > 0)
            {
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + "<Review" + ' ' + "adjustedprofits=\"" + dbladjustedprofits.ToString() + "\"";
            }
            else if (strcessationoftrade.Trim().ToUpper() == "YES" || strhavechangedperiod.Trim().ToUpper() == "YES")
            {
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + "<Review" + ' ' + "adjustedprofits=\"" + 0.ToString() + "\"";
            }
            else
            {
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + "<Review ";
            }
            // For example, cessationoftrade "yes" with both amounts zero gives <Review
            // adjustedprofits="0" cessationoftrade="true" profitsassessed="0"/>. With no flags and
            // no amounts the result is "<Review />".
            if (strcessationoftrade.Trim().ToUpper() == "YES")
            {
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "cessationoftrade=\"" + "true" + "\"";
            }
            if (strhavechangedperiod.Trim().ToUpper() == "YES")
            {
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "havechangedperiod=\"" + "true" + "\"";
            }
            // profitsassessed is the final Review attribute, so every branch here closes the
            // element.
            if (dblprofitsassessed > 0)
            {
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "profitsassessed=\"" + dblprofitsassessed.ToString() + "\"/>";
            }
            else if (strcessationoftrade.Trim().ToUpper() == "YES" || strhavechangedperiod.Trim().ToUpper() == "YES")
            {
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "profitsassessed=\"" + 0.ToString() + "\"/>";
            }
            else
            {
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + "/>";
            }
            // AccountChoices is written every time and always holds exactly one AccountChoice.
            SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + "<AccountChoices>";
            // The AccountChoice element is always opened, with accountsfrom only when it is set,
            // and always closed by the partnershipppsn step at the end of this block.
            if (dtaccountsfrom != Convert.ToDateTime(null))
            {
                // The four spaces before the child tag are written into the output text.
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + "    " + "<AccountChoice" + ' ' + "accountsfrom=\"" + dtaccountsfrom.ToShortDateString() + "\"";
            }
            else
            {
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + "    " + "<AccountChoice ";
            }
            if (dtaccountsto != Convert.ToDateTime(null))
            {
                // accountsto is independent of accountsfrom and is written whenever its own date
                // is set.
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "accountsto=\"" + dtaccountsto.ToShortDateString() + "\"";
            }
            if (dblaccountsyear > 0)
            {
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "accountsyear=\"" + dblaccountsyear.ToString() + "\"";
            }
            // partnershipppsn is written as given without going through ChangeText, unlike
            // tradedes and the note text.
            SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "partnershipppsn=\"" + strpartnershipppsn + "\"/>";
            // With a partnership number set, or a nonzero accountsyear, the fragment ends here in
            // "</AccountChoices>".
            SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + "</AccountChoices>";
            // The simplified-accounts blocks (notes, adjusted profit and the accounts screen) are
            // emitted only when there is no partnership number and accountsyear is zero. A number
            // made only of spaces counts as empty because it is trimmed first.
            if (strpartnershipppsn.Trim().Length == 0 && dblaccountsyear == 0)
            {
                // AccScrnNotes, AdjProfitLess250 and AccScrnLess250 are each written as a wrapper
                // around one or two self-closed children.
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + "<AccScrnNotes>";
                if (stradditionalnotetext == null)
                {
                    stradditionalnotetext = "";
                }
                // Because the cleaned note is stored back, a second call passes already-cleaned
                // text through ChangeText again.
                stradditionalnotetext = GlobalFunction.ChangeText(stradditionalnotetext.Trim());
                // When the cleaned note is empty, a bare AdditionalNote element is still written,
                // so AccScrnNotes always has exactly one child.
                if (stradditionalnotetext != "")
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + "    " + "<AdditionalNote" + ' ' + "additionalnotetext=\"" + stradditionalnotetext + "\"/>";
                }
                else
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + "    " + "<AdditionalNote/>";
                }
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + "</AccScrnNotes>";
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + "<AdjProfitLess250>";
                // profit and loss are mutually exclusive in the output: a positive profit wins
                // even if loss is also positive. When neither is positive, loss="0" is written.
                if (dblprofit > 0)
                {
                    // For example, profit 300 and loss 50 give a ProfitLess250 with profit="300"
                    // only.
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + "    " + "<ProfitLess250" + ' ' + "profit=\"" + dblprofit.ToString() + "\"/>";
                }
                else if (dblloss > 0)
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + "    " + "<ProfitLess250" + ' ' + "loss=\"" + dblloss.ToString() + "\"/>";
                }
                else
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + "    " + "<ProfitLess250" + ' ' + "loss=\"" + 0.ToString() + "\"/>";
                }
                if (dbldonation > 0)
                {
                    // Adjustments is opened here, as the second child of AdjProfitLess250 after
                    // ProfitLess250.
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + "    " + "<Adjustments" + ' ' + "donation=\"" + dbldonation.ToString() + "\"";
                }
                else
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + "    " + "<Adjustments ";
                }
                if (dblgainssaleassets > 0)
                {
                    // gainssaleassets, lightheatphoneless250 and losssaleassets are optional and
                    // always appear in that fixed order.
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "gainssaleassets=\"" + dblgainssaleassets.ToString() + "\"";
                }
                if (dbllightheatphoneless250 > 0)
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "lightheatphoneless250=\"" + dbllightheatphoneless250.ToString() + "\"";
                }
                if (dbllosssaleassets > 0)
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "losssaleassets=\"" + dbllosssaleassets.ToString() + "\"";
                }
                // motorexpenseless250 is the last Adjustments attribute and always closes the
                // element, writing 0 when the value is not positive.
                if (dblmotorexpenseless250 > 0)
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "motorexpenseless250=\"" + dblmotorexpenseless250.ToString() + "\"/>";
                }
                else
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "motorexpenseless250=\"" + 0.ToString() + "\"/>";
                }
                // Closes the wrapper. Adjustments itself was already closed by the
                // motorexpenseless250 step.
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + "</AdjProfitLess250>";

                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + "<AccScrnLess250>";
                // assets takes precedence over assetsneg, and at most one of them is written.
                if (dblassets > 0)
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + "    " + "<AccScrnLess250Info" + ' ' + "assets=\"" + dblassets.ToString() + "\"";
                }
                else if (dblassetsneg > 0)
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + "    " + "<AccScrnLess250Info" + ' ' + "assetsneg=\"" + dblassetsneg.ToString() + "\"";
                }
                else
                {
                    // With neither asset amount positive, the tag opens bare and the
                    // always-written bankcredit follows.
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + "    " + "<AccScrnLess250Info ";
                }

                // bankcredit, bankdebit, drawings, govnreceipts, motortravelsubsist, otherincome,
                // sales, staffcosts, subcontractors and tradeprofit are always present, defaulting
                // to 0. The other amounts in this element appear only when positive.
                if (dblbankcredit > 0)
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "bankcredit=\"" + dblbankcredit.ToString() + "\"";
                }
                else
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "bankcredit=\"" + 0.ToString() + "\"";
                }
                if (dblbankdebit > 0)
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "bankdebit=\"" + dblbankdebit.ToString() + "\"";
                }
                else
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "bankdebit=\"" + 0.ToString() + "\"";
                }
                if (dblcapitalintroduced > 0)
                {
                    // capitalintroduced and both client account balances are optional. The two
                    // balances are not exclusive, so both may appear.
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "capitalintroduced=\"" + dblcapitalintroduced.ToString() + "\"";
                }
                if (dblclientaccbalancecredit > 0)
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "clientaccbalancecredit=\"" + dblclientaccbalancecredit.ToString() + "\"";
                }
                if (dblclientaccbalancedebit > 0)
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "clientaccbalancedebit=\"" + dblclientaccbalancedebit.ToString() + "\"";
                }

                if (dblclosingbalance > 0)
                {
                    // This layout has no closingbalanceneg step, so a value in that field never
                    // reaches the output here.
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "closingbalance=\"" + dblclosingbalance.ToString() + "\"";
                }

                if (dblconsproffees > 0)
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "consproffees=\"" + dblconsproffees.ToString() + "\"";
                }
                if (dblcreditorsaccruals > 0)
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "creditorsaccruals=\"" + dblcreditorsaccruals.ToString() + "\"";
                }
                if (dbldebtors > 0)
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "debtors=\"" + dbldebtors.ToString() + "\"";
                }
                if (dbldepreciation > 0)
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "depreciation=\"" + dbldepreciation.ToString() + "\"";
                }
                if (dbldrawings > 0)
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "drawings=\"" + dbldrawings.ToString() + "\"";
                }
                else
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "drawings=\"" + 0.ToString() + "\"";
                }
                if (dblexpensesother > 0)
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "expensesother=\"" + dblexpensesother.ToString() + "\"";
                }
                if (dblgovnreceipts > 0)
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "govnreceipts=\"" + dblgovnreceipts.ToString() + "\"";
                }
                else
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "govnreceipts=\"" + 0.ToString() + "\"";
                }
                if (dblmotortravelsubsist > 0)
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "motortravelsubsist=\"" + dblmotortravelsubsist.ToString() + "\"";
                }
                else
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "motortravelsubsist=\"" + 0.ToString() + "\"";
                }
                if (dblotherincome > 0)
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "otherincome=\"" + dblotherincome.ToString() + "\"";
                }
                else
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "otherincome=\"" + 0.ToString() + "\"";
                }
                if (dblprovisionbaddebts > 0)
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "provisionbaddebts=\"" + dblprovisionbaddebts.ToString() + "\"";
                }
                // Written independently of provisionbaddebts: 50 and 20 give both attributes,
                // unlike the exclusive assets pair.
                if (dblprovisionbaddebtsneg > 0)
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "provisionbaddebtsneg=\"" + dblprovisionbaddebtsneg.ToString() + "\"";
                }
                if (dblpurchases > 0)
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "purchases=\"" + dblpurchases.ToString() + "\"";
                }
                if (dblrepairsrenewals > 0)
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "repairsrenewals=\"" + dblrepairsrenewals.ToString() + "\"";
                }
                if (dblsales > 0)
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "sales=\"" + dblsales.ToString() + "\"";
                }
                else
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "sales=\"" + 0.ToString() + "\"";
                }
                if (dblstaffcosts > 0)
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "staffcosts=\"" + dblstaffcosts.ToString() + "\"";
                }
                else
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "staffcosts=\"" + 0.ToString() + "\"";
                }
                if (dblstock > 0)
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "stock=\"" + dblstock.ToString() + "\"";
                }
                if (dblsubcontractors > 0)
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "subcontractors=\"" + dblsubcontractors.ToString() + "\"";
                }
                else
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "subcontractors=\"" + 0.ToString() + "\"";
                }
                if (dbltaxcreditors > 0)
                {
                    // Optional and written only when above zero. It is the last attribute before
                    // the closing tradeprofit step.
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "taxcreditors=\"" + dbltaxcreditors.ToString() + "\"";
                }
                // tradeprofit is the last attribute and closes AccScrnLess250Info in both
                // branches.
                if (dbltradeprofit > 0)
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "tradeprofit=\"" + dbltradeprofit.ToString() + "\"/>";
                }
                else
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "tradeprofit=\"" + 0.ToString() + "\"/>";
                }
                
                // Closes the container. The inner AccScrnLess250Info element was already closed by
                // the tradeprofit step.
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + "</AccScrnLess250>";

                

            }

            // The string is returned as built, and nothing here checks that the concatenated
            // markup is well formed.
            return (SelfEmployedIncomeReturn);
        }

        /// <summary>
        /// Builds the 2008 layout of the same fragment. It follows the 2007 flow, with these
        /// differences: trade numbers 7 and 8 trigger the flag recomputation; greyhoundfees,
        /// stallionfees, moretradnospouse and closingbalanceneg are added; TradeInfo is closed by
        /// the unusedcap step; and AdditionalNote is always written.
        /// wereassessspouse must be non-null, because it is trimmed when the spouse condition is
        /// reached. The same string fields as in the 2007 method must be non-null.
        /// </summary>
        public string SelfEmployedIncomeReturn1_2008(int ClientAssessment, int Clientstatus, int ClientPrevStatus, int prevstatus, int previousassessment, string wereassessspouse,int TaxYear)
        {
            // Built the same way as the 2007 fragment, by appending each element and attribute in
            // order.
            string SelfEmployedIncomeReturn = "";

            if (dbladjustednetprofit > 0)
            {
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + "<TradeInfo" + ' ' + "adjustednetprofit=\"" + dbladjustednetprofit.ToString() + "\"";
            }
            else
            {
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + "<TradeInfo ";
            }
            if (dbladjustednetloss > 0)
            {
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "adjustednetloss=\"" + dbladjustednetloss.ToString() + "\"";
            }
            else if (dbladjustednetprofit == 0 || dbladjustednetprofit < 0)
            {
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "adjustednetloss=\"" + 0.ToString() + "\"";
            }
            // greyhoundfees comes right after the net loss, so it precedes incomeforself on
            // TradeInfo.
            if (dblgreyhoundfees > 0)
            {
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "greyhoundfees=\"" + dblgreyhoundfees.ToString() + "\"";
            }
            // For trades 7 and 8 the Yes/No flags are derived from the counts and stored back into
            // the fields, and incomeforself is then always written as true or false. For other
            // trades the caller's flags are used and only true values are written.
            if ((inttradeno == 7) || (inttradeno == 8))
            {
                if (intmoretradnoself > 0)
                {
                    strincomeforself = "Yes";
                }
                else
                {
                    strincomeforself = "No";
                }
                if (intmoretradnospouse > 0)
                {
                    strincomeforspouse = "Yes";
                }
                else
                {
                    strincomeforspouse = "No";
                }

                // After the derivation above, strincomeforself is always "Yes" or "No", so this
                // test comes down to moretradnoself > 0: a count of 2 gives incomeforself="true",
                // and 0 gives "false".
                if (strincomeforself == "Yes" || strincomeforself == "yes")
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "incomeforself=\"" + "true" + "\"";
                }
                else
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "incomeforself=\"" + "false" + "\"";
                }
                
                // incomeforspouse is written only in one of two cases. The first is when
                // ClientAssessment is 1, Clientstatus is 2 and ClientPrevStatus is 0. The second
                // is when prevstatus is 2, previousassessment is 1 and wereassessspouse is "yes"
                // (case-insensitive). The right-hand side is evaluated only when the left-hand
                // side is false, so wereassessspouse is read only in that case.
                if ((ClientAssessment == 1 && Clientstatus == 2 && ClientPrevStatus == 0) || (prevstatus == 2 && previousassessment == 1 && wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // Once the status condition holds, this likewise comes down to
                    // moretradnospouse > 0. For example, ClientAssessment 0, prevstatus 2,
                    // previousassessment 1 and wereassessspouse " Yes " satisfy the right-hand
                    // side after trimming.
                    if (strincomeforspouse == "Yes" || strincomeforspouse == "yes")
                    {
                        SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "incomeforspouse=\"" + "true" + "\"";
                    }
                    else
                    {
                        SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "incomeforspouse=\"" + "false" + "\"";
                    }

                }             
            }
            else
            {

                // Here the caller's flag is used as set, with the same exact-spelling test and no
                // false branch.
                if (strincomeforself == "Yes" || strincomeforself == "yes")
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "incomeforself=\"" + "true" + "\"";
                }
                
                // Outside trades 7 and 8 the spouse flag is emitted only when it is true, and only
                // under the same status condition.
                if ((ClientAssessment == 1 && Clientstatus == 2 && ClientPrevStatus == 0) || (prevstatus == 2 && previousassessment == 1 && wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // For example, with the status condition met but strincomeforspouse set to
                    // "No", nothing is written for the spouse.
                    if (strincomeforspouse == "Yes" || strincomeforspouse == "yes")
                    {
                        SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "incomeforspouse=\"" + "true" + "\"";
                    }

                }            
            }

            // Both extra-trade counts are emitted only for trades 7 and 8, and only when they are
            // positive.
            if ((inttradeno == 7) || (inttradeno == 8))
            {

                if (intmoretradnoself > 0)
                {
                    // For trades 7 and 8, a count of 3 gives moretradnoself="3". Other trades
                    // never write either count.
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "moretradnoself=\"" + intmoretradnoself.ToString() + "\"";
                }

                if (intmoretradnospouse > 0)
                {
                    // moretradnospouse always follows moretradnoself when both are written.
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "moretradnospouse=\"" + intmoretradnospouse.ToString() + "\"";
                }
            }
            if (dblbalcharges > 0)
            {
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "balcharges=\"" + dblbalcharges.ToString() + "\"";
            }
            if (dtcease != Convert.ToDateTime(null))
            {
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "cease=\"" + dtcease.ToShortDateString() + "\"";
            }
            if (dblprofityear > 0)
            {
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "profityear=\"" + dblprofityear.ToString() + "\"";
            }
            else
            {
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "profityear=\"" + 0.ToString() + "\"";
            }

            if (dblstallionfees > 0)
            {
                // stallionfees sits between profityear and profitdevelop on TradeInfo.
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "stallionfees=\"" + dblstallionfees.ToString() + "\"";
            }

            if (dblprofitdevelop > 0)
            {
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "profitdevelop=\"" + dblprofitdevelop.ToString() + "\"";
            }
            if (strsection644a.Trim().ToUpper() == "YES")
            {
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "section644a=\"" + "true" + "\"";
            }
            else
            {
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "section644a=\"" + "false" + "\"";
            }

            if (strsection657B.Trim().ToUpper() == "YES")
            {
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "section657B=\"" + "true" + "\"";
            }
            else
            {
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "section657B=\"" + "false" + "\"";
            }
            if (strtradedes == null)
            {
                strtradedes = "";
            }
            // As in the 2007 layout, the cleaned description is stored back into the field before
            // it is tested.
            strtradedes = GlobalFunction.ChangeText(strtradedes.Trim());
            if (strtradedes != "")
            {
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "tradedes=\"" + strtradedes + "\"";
            }
            if (inttradeno >= 1)
            {
                // Any trade number of 1 or more is written here, including those that did not
                // trigger the flag derivation.
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "tradeno=\"" + inttradeno.ToString() + "\"";
            }
            // In this layout unusedcap is the last TradeInfo attribute, and both branches close
            // the element.
            if (dblunusedcap > 0)
            {
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "unusedcap=\"" + dblunusedcap.ToString() + "\"/>";
            }
            else
            {
                // With no positive unusedcap, the closing "/>" is appended straight after the
                // previous attribute. utifabstract40 is never written in this layout.
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + "/>";
            }
            if (dbladdunused > 0)
            {
                // From TradeCapital to Review, the output matches the 2007 layout apart from the
                // spacing of an empty PSWT.
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + "<TradeCapital" + ' ' + "addunused=\"" + dbladdunused.ToString() + "\"";
            }
            else
            {
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + "<TradeCapital ";
            }
            if (dblindustrial > 0)
            {
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "industrial=\"" + dblindustrial.ToString() + "\"";
            }
            if (dblmachinery > 0)
            {
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "machinery=\"" + dblmachinery.ToString() + "\"";
            }
            if (dblother > 0)
            {
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "other=\"" + dblother.ToString() + "\"/>";
            }
            else
            {
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + "/>";
            }
            if (dblcurrentloss > 0)
            {
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + "<Losses" + ' ' + "currentloss=\"" + dblcurrentloss.ToString() + "\"";
            }
            else
            {
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + "<Losses ";
            }
            if (dblpriorloss > 0)
            {
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "priorloss=\"" + dblpriorloss.ToString() + "\"/>";
            }
            else
            {
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + "/>";
            }
            if (dblpswt > 0)
            {
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + "<PSWT" + ' ' + "pswt=\"" + dblpswt.ToString() + "\"/>";
            }
            else
            {
                // This branch writes a leading space before the element, which the 2007 layout
                // does not.
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + " <PSWT/>";
            }
            if (dbladjustedprofits > 0)
            {
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + "<Review" + ' ' + "adjustedprofits=\"" + dbladjustedprofits.ToString() + "\"";
            }
            else if (strcessationoftrade.Trim().ToUpper() == "YES" || strhavechangedperiod.Trim().ToUpper() == "YES")
            {
                // When either flag is yes, Review always starts with adjustedprofits, even when
                // the amount is zero.
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + "<Review" + ' ' + "adjustedprofits=\"" + 0.ToString() + "\"";
            }
            else
            {
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + "<Review ";
            }
            if (strcessationoftrade.Trim().ToUpper() == "YES")
            {
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "cessationoftrade=\"" + "true" + "\"";
            }             
            if (strhavechangedperiod.Trim().ToUpper() == "YES")
            {
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "havechangedperiod=\"" + "true" + "\"";
            }
            if (dblprofitsassessed > 0)
            {
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "profitsassessed=\"" + dblprofitsassessed.ToString() + "\"/>";
            }
            else if (strcessationoftrade.Trim().ToUpper() == "YES" || strhavechangedperiod.Trim().ToUpper() == "YES")
            {
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "profitsassessed=\"" + 0.ToString() + "\"/>";
            }
            else
            {
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + "/>";
            }
            // AccountChoices is written every time, as in the 2007 layout.
            SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + "<AccountChoices>";

            // As in the 2007 layout, AccountChoice is always opened here and always closed by the
            // partnershipppsn step below, even when no date is set. A null strpartnershipppsn is
            // written as an empty attribute value, but the Trim on the next test requires it to be
            // non-null.
            if (dtaccountsfrom != Convert.ToDateTime(null))
            {
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + "    " + "<AccountChoice" + ' ' + "accountsfrom=\"" + dtaccountsfrom.ToShortDateString() + "\"";
            }
            else
            {
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + "    " + "<AccountChoice ";
            }
            if (dtaccountsto != Convert.ToDateTime(null))
            {
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "accountsto=\"" + dtaccountsto.ToShortDateString() + "\"";
            }
            if (dblaccountsyear > 0)
            {
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "accountsyear=\"" + dblaccountsyear.ToString() + "\"";
            }

            // Written as given, so the caller's exact text, including surrounding spaces, appears
            // in the attribute.
            SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "partnershipppsn=\"" + strpartnershipppsn + "\"/>";
            SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + "</AccountChoices>";
            // The simplified-accounts blocks follow the same rule as in the 2007 layout: no
            // partnership number and accountsyear equal to zero.
            if (strpartnershipppsn.Trim().Length == 0 && dblaccountsyear == 0)
            {
                if (stradditionalnotetext == null)
                {
                    stradditionalnotetext = "";
                }
                // The note is cleaned and stored back before any part of AccScrnNotes is written.
                stradditionalnotetext= GlobalFunction.ChangeText(stradditionalnotetext.Trim());
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + "<AccScrnNotes>";
                // AdditionalNote always carries additionalnotetext, which may be empty, for
                // example additionalnotetext="".
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + "    " + "<AdditionalNote" + ' ' + "additionalnotetext=\"" + stradditionalnotetext + "\"/>";
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + "</AccScrnNotes>";
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + "<AdjProfitLess250>";
                // As in the 2007 layout, a positive profit wins over a positive loss, so profit
                // 300 and loss 50 give profit="300" only.
                if (dblprofit > 0)
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + "    " + "<ProfitLess250" + ' ' + "profit=\"" + dblprofit.ToString() + "\"/>";
                }
                else if (dblloss > 0)
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + "    " + "<ProfitLess250" + ' ' + "loss=\"" + dblloss.ToString() + "\"/>";
                }
                else
                {
                    // When neither profit nor loss is positive, this layout writes profit="0",
                    // where the 2007 layout writes loss="0".
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + "    " + "<ProfitLess250" + ' ' + "profit=\"" + (0).ToString() + "\"/>";
                }
                if (dbldonation > 0)
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + "    " + "<Adjustments" + ' ' + "donation=\"" + dbldonation.ToString() + "\"";
                }
                else
                {
                    // With no positive donation, Adjustments opens bare, and the always-written
                    // motorexpenseless250 still closes it.
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + "    " + "<Adjustments ";
                }
                if (dblgainssaleassets > 0)
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "gainssaleassets=\"" + dblgainssaleassets.ToString() + "\"";
                }
                if (dbllightheatphoneless250 > 0)
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "lightheatphoneless250=\"" + dbllightheatphoneless250.ToString() + "\"";
                }
                if (dbllosssaleassets > 0)
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "losssaleassets=\"" + dbllosssaleassets.ToString() + "\"";
                }
                if (dblmotorexpenseless250 > 0)
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "motorexpenseless250=\"" + dblmotorexpenseless250.ToString() + "\"/>";
                }
                else
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "motorexpenseless250=\"" + 0.ToString() + "\"/>";
                }

                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + "</AdjProfitLess250>";

                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + "<AccScrnLess250>";
                if (dblassets > 0)
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + "    " + "<AccScrnLess250Info" + ' ' + "assets=\"" + dblassets.ToString() + "\"";
                }
                else if (dblassetsneg > 0)
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + "    " + "<AccScrnLess250Info" + ' ' + "assetsneg=\"" + dblassetsneg.ToString() + "\"";
                }
                else
                {
                    // With neither asset amount positive, the tag opens bare and bankcredit
                    // follows as the first attribute.
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + "    " + "<AccScrnLess250Info ";
                }

                if (dblbankcredit > 0)
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "bankcredit=\"" + dblbankcredit.ToString() + "\"";
                }
                else
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "bankcredit=\"" + 0.ToString() + "\"";
                }
                if (dblbankdebit > 0)
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "bankdebit=\"" + dblbankdebit.ToString() + "\"";
                }
                else
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "bankdebit=\"" + 0.ToString() + "\"";
                }
                if (dblcapitalintroduced > 0)
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "capitalintroduced=\"" + dblcapitalintroduced.ToString() + "\"";
                }
                if (dblclientaccbalancecredit > 0)
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "clientaccbalancecredit=\"" + dblclientaccbalancecredit.ToString() + "\"";
                }
                if (dblclientaccbalancedebit > 0)
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "clientaccbalancedebit=\"" + dblclientaccbalancedebit.ToString() + "\"";
                }

                if (dblclosingbalance > 0)
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "closingbalance=\"" + dblclosingbalance.ToString() + "\"";
                }

                // closingbalanceneg is written only when closingbalance is not positive, so at
                // most one of the pair appears. For example, 0 and 300 gives
                // closingbalanceneg="300", while 100 and 300 gives only closingbalance="100".
                if (dblclosingbalance <= 0 && dblclosingbalanceneg > 0)
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "closingbalanceneg=\"" + dblclosingbalanceneg.ToString() + "\"";
                }
                if (dblconsproffees > 0)
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "consproffees=\"" + dblconsproffees.ToString() + "\"";
                }
                if (dblcreditorsaccruals > 0)
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "creditorsaccruals=\"" + dblcreditorsaccruals.ToString() + "\"";
                }
                if (dbldebtors > 0)
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "debtors=\"" + dbldebtors.ToString() + "\"";
                }
                if (dbldepreciation > 0)
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "depreciation=\"" + dbldepreciation.ToString() + "\"";
                }
                if (dbldrawings > 0)
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "drawings=\"" + dbldrawings.ToString() + "\"";
                }
                else
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "drawings=\"" + 0.ToString() + "\"";
                }
                if (dblexpensesother > 0)
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "expensesother=\"" + dblexpensesother.ToString() + "\"";
                }
                if (dblgovnreceipts > 0)
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "govnreceipts=\"" + dblgovnreceipts.ToString() + "\"";
                }
                else
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "govnreceipts=\"" + 0.ToString() + "\"";
                }
                if (dblmotortravelsubsist > 0)
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "motortravelsubsist=\"" + dblmotortravelsubsist.ToString() + "\"";
                }
                else
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "motortravelsubsist=\"" + 0.ToString() + "\"";
                }
                if (dblotherincome > 0)
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "otherincome=\"" + dblotherincome.ToString() + "\"";
                }
                else
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "otherincome=\"" + 0.ToString() + "\"";
                }
                // This layout writes provisionbaddebts but has no step for provisionbaddebtsneg,
                // so that field never reaches the output here.
                if (dblprovisionbaddebts > 0)
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "provisionbaddebts=\"" + dblprovisionbaddebts.ToString() + "\"";
                }
                if (dblpurchases > 0)
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "purchases=\"" + dblpurchases.ToString() + "\"";
                }
                if (dblrepairsrenewals > 0)
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "repairsrenewals=\"" + dblrepairsrenewals.ToString() + "\"";
                }
                if (dblsales > 0)
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "sales=\"" + dblsales.ToString() + "\"";
                }
                else
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "sales=\"" + 0.ToString() + "\"";
                }
                if (dblstaffcosts > 0)
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "staffcosts=\"" + dblstaffcosts.ToString() + "\"";
                }
                else
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "staffcosts=\"" + 0.ToString() + "\"";
                }
                if (dblstock > 0)
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "stock=\"" + dblstock.ToString() + "\"";
                }
                if (dblsubcontractors > 0)
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "subcontractors=\"" + dblsubcontractors.ToString() + "\"";
                }
                else
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "subcontractors=\"" + 0.ToString() + "\"";
                }
                if (dbltaxcreditors > 0)
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "taxcreditors=\"" + dbltaxcreditors.ToString() + "\"";
                }
                if (dbltradeprofit > 0)
                {
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "tradeprofit=\"" + dbltradeprofit.ToString() + "\"/>";
                }
                else
                {
                    // Like the 2007 layout, tradeprofit is always written and closes
                    // AccScrnLess250Info, as 0 when not positive.
                    SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + ' ' + "tradeprofit=\"" + 0.ToString() + "\"/>";
                }
                SelfEmployedIncomeReturn = SelfEmployedIncomeReturn + "</AccScrnLess250>";

            }
            // The returned fragment ends either at </AccountChoices> or at </AccScrnLess250>,
            // depending on the partnership number and accountsyear.
            return (SelfEmployedIncomeReturn);
        }
    }
}
