/*
 * Feeds frmIncomeSection a caption, the record type and the caption/self/spouse table. Its
 * FetchRecord and SaveRecord overrides call one PTaxIrishOtherIncomeDBL instance, and they read
 * BriteRel's client, year id, tax year and connection string each time they run, not when the form
 * is built. The Validate methods come in self/spouse pairs that differ only in the property names
 * and message they pass to the base checks. Those names must match rows of OtherIncomeFigures.
 */
using PT_BusinessLayer;
using PT_WinDataLayer;

namespace Personal_TAX
{
    /// <summary>
    /// Irish other income section of the return (tax years up to 2008), and the base of its tax-year
    /// variants frmIrishOtherIncome2009 to 2023 (frmIrishOtherIncomeYears.cs). The section record
    /// clsPTaxIrishOtherIncome is loaded through PTaxIrishOtherIncomeDBL.FetchIrishOtherIncomeRecord for
    /// BriteRel's client, year id and tax year; one editor per figure that SaveIrishOtherIncomeRecords
    /// writes is shown, and SaveData writes them back.
    /// </summary>
    public class frmIrishOtherIncome : frmIncomeSection
    {
        /// <summary>
        /// Created with the form and shared by FetchRecord and SaveRecord.
        /// </summary>
        PTaxIrishOtherIncomeDBL objIrishOtherIncomeDBL = new PTaxIrishOtherIncomeDBL();

        /// <summary>
        /// Caption, self property and spouse property of every figure that
        /// PTaxIrishOtherIncomeDBL.SaveIrishOtherIncomeRecords writes.
        /// </summary>
        static readonly string[,] OtherIncomeFigures =
        {
            { "Untaxed income: amount", "amountself", "amountspouse" },
            { "Untaxed income: description", "description", "descriptionspouse" },
            { "Government securities", "govself", "govspouse" },
            { "Exchequer bills", "billsself", "billsspouse" },
            { "Irish dividends", "dividendsself", "dividendsspouse" },
            { "Other untaxed income", "otherself", "otherspouse" },
            { "Total", "totalself", "totalspouse" },
            { "Deposit interest (DIRT at 23%)", "amount23self", "amount23spouse" },
            { "Deposit interest (DIRT at 25%)", "amount25self", "amount25spouse" },
            { "Deposit interest (DIRT at 26%)", "amount26self", "amount26spouse" },
            { "Relevant tax deducted", "amountselfRT", "amountspouseRT" },
            { "Special savings: interest (23%)", "amount23selfSA", "amount23spouseSA" },
            { "Special savings: amount", "amountselfSA", "amountspouseSA" },
            { "Gross distributions", "amountselfGD", "amountspouseGD" },
            { "Gross distributions: tax not deducted", "amountnotdeductedselfGD", "amountnotdeductedspouseGD" },
            { "Type of payment", "typepay", "typepayspouse" },
            { "Covenant income", "covenantself", "covenantspouse" },
            { "Covenant income: tax deducted", "covenanttaxdeductself", "covenanttaxdeductspouse" },
            { "Exempt: tax not deducted", "exemptnotdedself", "exemptnotdedspouse" },
            { "Exempt income", "exemptself", "exemptspouse" },
            { "Other income", "otherselfOTH", "otherspouseOTH" },
            { "Not shown elsewhere: amount", "nseamountself", "nseamountspouse" },
            { "Tax deducted", "taxdedself", "taxdedspouse" },
            { "Not shown elsewhere: description", "nsedescriptionself", "nsedescriptionspouse" },
            { "Amount, tax not deducted", "amountnotdedself", "amountnotdedspouse" },
            { "Savings: amount", "savamountself", "savamountspouse" },
            { "Gross distributions: amount", "grdisamountself", "grdisamountspouse" },
            { "Amount not deducted", "amountnotdeductedself", "amountnotdeductedspouse" },
            { "Income from fees", "feeamountself", "feeamountspouse" },
            { "Other untaxed income", "untaxotherself", "untaxotherspouse" },
            { "REIT distributions (gross)", "grossreitself", "grossreitspouse" },
            { "Amount under S. 811", "amountself_S811", "amountspouse_S811" },
            { "Qualifying non-resident (Yes/No)", "qualifynonresself", "qualifynonresspouse" },
            { "Capital sums: resident", "resCapSumsSelf", "resCapSumsSpouse" },
            { "Capital sums: non-resident", "nonResCapSumsSelf", "nonResCapSumsSpouse" },
            { "Patent rights acquired", "patRightsAcquiredSelf", "patRightsAcquiredSpouse" },
            { "Sales charge: this year", "salesChargeThisYearSelf", "salesChargeThisYearSpouse" },
            { "Sales charge: previous years", "salesChargePrevYearSelf", "salesChargePrevYearSpouse" },
            { "Sales charge: total", "salesChargeTotalSelf", "salesChargeTotalSpouse" },
        };

        /// <summary>
        /// The caption is built once, here, from BriteRel.TaxYear, so it shows the tax year set
        /// before the form is constructed.
        /// </summary>
        public frmIrishOtherIncome() : base("Irish other income (" + BriteRel.TaxYear + ")", typeof(clsPTaxIrishOtherIncome), OtherIncomeFigures)
        {
        }

        /// <summary>
        /// Chains to the parameterless constructor, so caption, record type and figures are set
        /// before Attach gets the details form.
        /// </summary>
        public frmIrishOtherIncome(frmPTaxDetails objPTaxDetails) : this()
        {
            Attach(objPTaxDetails);
        }

        protected override object FetchRecord()
        {
            // Argument order is client, year id, tax year, then connection string; the rental
            // section's fetch puts the connection string before the tax year.
            return objIrishOtherIncomeDBL.FetchIrishOtherIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear, BriteRel.ConnectionString);
        }

        protected override void SaveRecord(object objRecord)
        {
            // The cast needs a clsPTaxIrishOtherIncome, the type passed to the base constructor;
            // any other object throws InvalidCastException.
            objIrishOtherIncomeDBL.SaveIrishOtherIncomeRecords((clsPTaxIrishOtherIncome)objRecord, BriteRel.ConnectionString, BriteRel.TaxYear);
        }

        /// <summary>Income not shown elsewhere: an amount needs its description and may not be negative.</summary>
        public void ValidateNotShownElseWhereSelf()
        {
            // The description check runs only when NotNegative returns true for both the amount
            // and the tax deducted; otherwise the method returns at once.
            if (!NotNegative("nseamountself", "taxdedself")) return;
            // nseamountself and nsedescriptionself are the self columns of two OtherIncomeFigures
            // rows; renaming either there needs the same change here.
            RequireTextWithAmount("nseamountself", "nsedescriptionself", "Please enter the description of the income not shown elsewhere.");
        }

        public void ValidateNotShownElseWhereSpouse()
        {
            // Same order as the self variant, on the spouse columns of the same rows: the
            // description is looked at only after NotNegative returns true.
            if (!NotNegative("nseamountspouse", "taxdedspouse")) return;
            RequireTextWithAmount("nseamountspouse", "nsedescriptionspouse", "Please enter the description of the spouse's income not shown elsewhere.");
        }

        /// <summary>Irish income from fees may not be negative.</summary>
        public void ValidateIrishIncomeFromFeesSelf()
        {
            // NotNegative's result is ignored here, since nothing follows the check.
            NotNegative("feeamountself");
        }

        public void ValidateIrishIncomeFromFeesSpouse()
        {
            // Mirrors the self check on the spouse column of the fees row.
            NotNegative("feeamountspouse");
        }
    }
}
