using PT_BusinessLayer;
using PT_WinDataLayer;

namespace Personal_TAX
{
    /// <summary>
    /// Exempt income section of the return, tax year 2007, and the base of its tax-year variants
    /// frmExemptIncome2008 to 2012 (frmExemptIncomeYears.cs). The section record clsPTaxExemptIncome is
    /// loaded through PTaxExemptIncomeDBL.FetchExemptIncomeRecord for BriteRel's client, year id and tax
    /// year; one editor per figure that SaveExemptIncomeRecords writes is shown, and SaveData writes them
    /// back.
    /// </summary>
    public class frmExemptIncome : frmIncomeSection
    {
        PTaxExemptIncomeDBL objExemptIncomeDBL = new PTaxExemptIncomeDBL();

        /// <summary>
        /// Caption, self property and spouse property of every figure that
        /// PTaxExemptIncomeDBL.SaveExemptIncomeRecords writes.
        /// </summary>
        static readonly string[,] ExemptFigures =
        {
            { "Artists: income from works (exempt)", "artincomeself", "artincomespouse" },
            { "Artists: other income", "artotherincomeself", "artotherincomespouse" },
            { "Income received", "incomereceivedself", "incomereceivedspouse" },
            { "Income shown elsewhere", "incomeelseself", "incomeelsespouse" },
            { "Woodlands: profits", "woodlandself", "woodlandspouse" },
            { "Woodlands: distributions", "woodlandsdistributions", "woodlandsdistributionsspouse" },
            { "Woodlands: losses", "woodlandslosses", "woodlandslossesspouse" },
            { "Rent-a-room: income", "rentaroomincomeself", "rentaroomincomespouse" },
            { "Other exempt income", "otherexemptincomeself", "otherexemptincomespouse" },
            { "Rent-a-room: claimed (Yes/No)", "rentaroomself", "rentaroomspouse" },
            { "Other exempt income: details", "otherexemptincomedetailself", "otherexemptincomedetailspouse" },
            { "Stallion fees", "stallionfeeself", "stallionfeespouse" },
            { "Stallion fees: losses", "stallionlosses", "stallionlossesspouse" },
            { "Greyhound stud fees", "greyhoundfeeself", "greyhoundfeespouse" },
            { "Greyhound stud fees: losses", "greyhoundlosses", "greyhoundlossesspouse" },
            { "Exempt income (Yes/No)", "exemptincome", "exemptincomespouse" },
        };

        public frmExemptIncome() : base("Exempt income (" + BriteRel.TaxYear + ")", typeof(clsPTaxExemptIncome), ExemptFigures)
        {
        }

        public frmExemptIncome(frmPTaxDetails objPTaxDetails) : this()
        {
            Attach(objPTaxDetails);
        }

        protected override object FetchRecord()
        {
            return objExemptIncomeDBL.FetchExemptIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
        }

        protected override void SaveRecord(object objRecord)
        {
            objExemptIncomeDBL.SaveExemptIncomeRecords((clsPTaxExemptIncome)objRecord, BriteRel.ConnectionString, BriteRel.TaxYear);
        }

        /// <summary>Check run before saving: no exempt amount of the taxpayer may be negative.</summary>
        public void ValidateExemptIncomeSelf()
        {
            NotNegative("artincomeself", "artotherincomeself", "incomereceivedself", "incomeelseself", "woodlandself", "woodlandsdistributions",
                "woodlandslosses", "rentaroomincomeself", "otherexemptincomeself", "stallionfeeself", "stallionlosses", "greyhoundfeeself", "greyhoundlosses");
        }

        /// <summary>Check run before saving: no exempt amount of the spouse may be negative.</summary>
        public void ValidateExemptIncomeSpouse()
        {
            NotNegative("artincomespouse", "artotherincomespouse", "incomereceivedspouse", "incomeelsespouse", "woodlandspouse", "woodlandsdistributionsspouse",
                "woodlandslossesspouse", "rentaroomincomespouse", "otherexemptincomespouse", "stallionfeespouse", "stallionlossesspouse", "greyhoundfeespouse", "greyhoundlossesspouse");
        }
    }
}
