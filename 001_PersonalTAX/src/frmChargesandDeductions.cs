/*
 * Presents the charges and deductions figures by giving frmFigureSection a caption, the record
 * type and a caption/property table. It also supplies the two overrides that the base uses to read
 * and write the record. FetchRecord and SaveRecord both read BriteRel's current client, year id,
 * connection string and tax year at the moment they run, so those must already name the intended
 * return before the form loads or saves. Data goes from the DBL into a clsPTaxChargesDeduction,
 * through the editors built from the table, and back to the DBL as the same record type.
 * ValidateCharges is a separate public check over the amount figures.
 */
using PT_BusinessLayer;
using PT_WinDataLayer;

namespace Personal_TAX
{
    /// <summary>
    /// Charges and deductions section of the return (Schedule B2), tax year 2007, and the base of
    /// its tax-year variants frmChargesandDeductions2008 to 2022 (frmChargesandDeductionsYears.cs).
    /// The section record clsPTaxChargesDeduction is loaded through
    /// PTaxChargesDeductionDBL.FetchChargesDeductionRecord for BriteRel's client, year id and tax
    /// year; one editor per figure that SaveChargesDeductionRecords writes is shown, and SaveData
    /// writes them back (the DBL copies the additional pension relief to the PAYE/pensions section
    /// from 2012 on, by the tax year it is given).
    /// </summary>
    public class frmChargesandDeductions : frmFigureSection
    {
        /// <summary>
        /// Created with the form and used by both FetchRecord and SaveRecord. The client, year and
        /// connection are passed on each call rather than fixed here, so one instance serves
        /// whatever BriteRel names at the time of the call.
        /// </summary>
        PTaxChargesDeductionDBL objChargesDeductionDBL = new PTaxChargesDeductionDBL();

        /// <summary>
        /// Caption, self property and spouse property of every figure that
        /// PTaxChargesDeductionDBL.SaveChargesDeductionRecords writes.
        /// </summary>
        static readonly string[,] ChargesFigures =
        {
            { "Rent paid", "rentpayself", "rentpayspouse" },
            { "Payment", "payment", "paymentspouse" },
            { "Amount", "amountself", "amountspouse" },
            { "Maintenance payments", "maintpayself", "maintpayspouse" },
            { "Maintenance: tax not deducted", "mainttaxnotdedself", "mainttaxnotdedspouse" },
            { "Covenants to incapacitated persons", "deedincapself", "deedincapspouse" },
            { "Covenants to persons aged 65 or over", "deedelderlyself", "deedelderlyspouse" },
            { "Annuities paid", "annuitypayself", "annuitypayspouse" },
            { "PRSA: amount paid", "amtprsapaid", "amtprsapaidspouse" },
            { "PRSA: contributions deducted by employer", "prsacondedemp", "prsacondedempspouse" },
            { "PRSA: contributions made by employer", "prsaconmadeemp", "prsaconmadeempspouse" },
            { "PRSA: contributions to PRSA provider", "prsaconprsaprov", "prsaconprsaprovspouse" },
            { "PRSA: paid in the following year", "amtprsapaidnext", "amtprsapaidnextspouse" },
            { "PRSA: paid in prior years", "amtprsapaidprior", "amtprsapaidpriorspouse" },
            { "PRSA: total claimed", "totalprsaclaimed", "totalprsaclaimedspouse" },
            { "EU pension: amount paid", "amteupensionpaid", "amteupensionpaidspouse" },
            { "EU pension: paid in the following year", "amteupensionpaidnext", "amteupensionpaidnextspouse" },
            { "EU pension: carried forward", "amteupensioncarryforward", "amteupensioncarryforwardspouse" },
            { "EU pension: total claimed", "totaleupensionrclaimed", "totaleupensionrclaimedspouse" },
            { "Sportsperson (Yes/No)", "isSportpersonself", "isSportpersonspouse" },
            { "Retirement relief: date", "retreliefdateself", "retreliefdatespouse" },
            { "Retirement relief: amount", "retreliefamountself", "retreliefamountspouse" },
            { "First home loan", "firsthomeloan", "firsthomeloanspouse" },
            { "Loan date", "loandate", "loandatespouse" },
            { "Home loan interest", "homeloanintself", "homeloanintspouse" },
            { "Interest paid", "intpaidself", "intpaidspouse" },
            { "Significant buildings and gardens", "significantbuildingself", "significantbuildingspouse" },
            { "RAC: not pensionable (Yes/No)", "racnonpenself", "racnonpenspouse" },
            { "Retirement amount", "retmtamtself", "retmtamtspouse" },
            { "Retirement amount (N)", "retmtamtselfN", "retmtamtspouseN" },
            { "Self-employed income", "selfempincome", "spouseempincome" },
            { "Balance of charges", "balcharges", "balchargesspouse" },
            { "PAYE income", "payeincome", "payeincomespouse" },
            { "Other income", "otherincome", "otherincomespouse" },
            { "Relevant earnings", "relevantearning", "relevantearningspouse" },
            { "Trade charges", "tradecharges", "tradechargesspouse" },
            { "Deeds of covenant", "deedcovenants", "deedcovenantsspouse" },
            { "Maintenance paid", "maintenancepay", "maintenancepayspouse" },
            { "Other deductions", "otherdeductions", "otherdeductionsspouse" },
            { "Losses", "losses", "lossesspouse" },
            { "Income in excess", "incomeexcess", "incomeexcessspouse" },
            { "Net earnings", "netearnings", "netearningsspouse" },
            { "Net relevant earnings due", "netrelearningsdue", "netrelearningsduespouse" },
            { "Maximum relief (%)", "percentmaxrelief", "percentmaxreliefspouse" },
            { "Maximum relief", "maxrelief", "maxreliefspouse" },
            { "Specified occupation (Yes/No)", "specified", "specifiedspouse" },
            { "RAC: paid in the current year", "amtracpaidcurrentyr", "amtracpaidcurrentyrspouse" },
            { "RAC: paid in the following year", "amtracpaidnextyr", "amtracpaidnextyrspouse" },
            { "RAC: paid in prior years", "amtracpaidprior", "amtracpaidpriorspouse" },
            { "RAC: once-off payment (Yes/No)", "onceoffpaymentself", "onceoffpaymentspouse" },
            { "RAC: total claimed", "totalracclaimed", "totalracclaimedspouse" },
            { "RAC: total allowable", "totalracallowable", "totalracallowablespouse" },
            { "Home loan interest paid (period 1)", "homeloanintpaidpd1self", "homeloanintpaidpd1spouse" },
            { "Home loan interest paid", "homeloanintpaidself", "homeloanintpaidspouse" },
            { "TRS received for other loans", "receivedtrsforotherloanself", "receivedtrsforotherloanspouse" },
            { "Interest paid (LIP)", "LIPintpaidself", "LIPintpaidspouse" },
            { "Number of tax years", "taxyearsself", "taxyearsspouse" },
            { "Home loan not secured (Yes/No)", "notsecuredhomeloanself", "notsecuredhomeloanspouse" },
            { "Passive investment (Yes/No)", "passiveinvestmentself", "passiveinvestmentspouse" },
            { "Date of loan", "loandateself", "loandatespouse1" },
            { "Interest paid on principal residence (Yes/No)", "interestpaidresidenceself", "interestpaidresidencespouse" },
            { "Capital allowances", "capitalallowances", "capitalallowancesspouse" },
            { "Gross employment income", "grossemploymentincome", "grossemploymentincomespouse" },
            { "Maximum relief due", "maxreliefdue", "maxreliefduespouse" },
            { "Pension contributions", "pensioncontributions", "pensioncontributionsspouse" },
            { "Maximum additional relief due", "maxadditionalreliefdue", "maxadditionalreliefduespouse" },
            { "Balance of earnings", "balanceofearnings", "balanceofearningsspouse" },
            { "Maximum AVC relief", "maxamreliefself", "maxamreliefspouse" },
            { "RAC paid in the current year", "racpaidcuryearself", "racpaidcuryearspouse" },
            { "RAC paid in the following year", "racpaidnextyrself", "racpaidnextyrspouse" },
            { "RAC paid in prior years", "racpaidpriorself", "racpaidpriorspouse" },
            { "Farm: interest paid", "Farmintpaidself", "Farmintpaidspouse" },
            { "Non-farm: interest paid", "NonFarmintpaidself", "NonFarmintpaidspouse" },
            { "Superannuation contributions", "superannuationcontrib", "superannuationcontribspouse" },
            { "Contributions allowable", "contriballowable", "contriballowablespouse" },
            { "Spouse / former spouse: name", "spouseNameSelf", "spouseNameSpouse" },
            { "Spouse / former spouse: PPS number", "spousePpsNumberSelf", "spousePpsNumberSpouse" },
            { "Spouse / former spouse: date", "spouseDateSelf", "spouseDateSpouse" },
        };

        /// <summary>
        /// The caption reads BriteRel.TaxYear once, when the form is built: if TaxYear is N, the
        /// title ends in "(N)" and keeps that value even if TaxYear changes later. ChargesFigures
        /// is static and shared by every instance, so its row order and property names are the same
        /// for every form of this class. The base receives it together with
        /// typeof(clsPTaxChargesDeduction), the type whose properties the table names.
        /// </summary>
        public frmChargesandDeductions() : base("Charges and deductions (" + BriteRel.TaxYear + ")", typeof(clsPTaxChargesDeduction), ChargesFigures)
        {
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so the caption, record type and figure
        /// table are in place before Attach runs with the details form.
        /// </summary>
        public frmChargesandDeductions(frmPTaxDetails objPTaxDetails) : this()
        {
            // Only this constructor calls Attach. A form built through the parameterless
            // constructor gets no Attach call from its constructor.
            Attach(objPTaxDetails);
        }

        protected override object FetchRecord()
        {
            // Arguments go in the order client, year id, connection string, tax year. Each
            // BriteRel value is read at call time, so a fetch made after switching client returns
            // the new client's record.
            return objChargesDeductionDBL.FetchChargesDeductionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
        }

        protected override void SaveRecord(object objRecord)
        {
            // The cast throws InvalidCastException if the base passes any object other than a
            // clsPTaxChargesDeduction, and a null record passes the cast and reaches the data
            // layer as null. The argument order differs from the fetch: here the tax year comes
            // before the connection string.
            objChargesDeductionDBL.SaveChargesDeductionRecords((clsPTaxChargesDeduction)objRecord, BriteRel.TaxYear, BriteRel.ConnectionString);
        }

        /// <summary>Schedule B2 check run before saving: no charge or deduction may be negative.</summary>
        public void ValidateCharges()
        {
            // Checks only the figures that the base's AmountFigures returns, not every row of
            // ChargesFigures. SaveRecord does not call this method, so the rule holds only where a
            // caller runs it before saving.
            ValidateNotNegative(AmountFigures());
        }
    }
}
