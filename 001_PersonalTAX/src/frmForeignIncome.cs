/*
 * Edits the foreign income section of a personal tax return. The constructor gives the base
 * section form a caption, the record type and a table of caption, self property and spouse
 * property rows. FetchRecord and SaveRecord supply the load and store steps through one
 * PTaxForeignIncomeDBL, using the client, year id and tax year held in BriteRel. Each validate
 * method is a separate entry point that checks one group of figures by property name with the base
 * helpers NotNegative and RequireTextWithAmount. The split-year checks instead read the record's
 * typed fields through Current, which calls SetData before it casts objRecord.
 */
using PT_BusinessLayer;
using PT_WinDataLayer;

namespace Personal_TAX
{
    /// <summary>
    /// Foreign income section of the return, tax year 2007, and the base of its tax-year variants
    /// frmForeignIncome2008 to 2025 (frmForeignIncomeYears.cs). The section record clsPTaxForeignIncome
    /// is loaded through PTaxForeignIncomeDBL.FetchForeignIncomeRecord for BriteRel's client, year id
    /// and tax year; one editor per self/spouse figure that SaveForeignIncomeRecords writes is shown,
    /// and SaveData writes them back. The spouse-only flags (spouselp, spouseoffsh, spouseothoffshprd, spouseforeignacct) keep the values loaded.
    /// </summary>
    public class frmForeignIncome : frmIncomeSection
    {
        /// <summary>
        /// One data-layer object per form, shared by FetchRecord and SaveRecord. Each call passes
        /// the connection string and keys from BriteRel rather than storing them here.
        /// </summary>
        PTaxForeignIncomeDBL objForeignIncomeDBL = new PTaxForeignIncomeDBL();

        /// <summary>
        /// Caption, self property and spouse property of every figure that
        /// PTaxForeignIncomeDBL.SaveForeignIncomeRecords writes.
        /// </summary>
        static readonly string[,] ForeignFigures =
        {
            { "UK dividends", "ukdividendself", "ukdividendspouse" },
            { "EU deposit interest: amount", "eudirtamtself", "eudirtamtspouse" },
            { "EU deposit interest: Irish tax", "eudirttaxself", "eudirttaxspouse" },
            { "EU deposit interest: withholding tax", "eudirtwhtaxself", "eudirtwhtaxspouse" },
            { "EU other interest: amount", "euotherinterestamtself", "euotherinterestamtspouse" },
            { "EU other interest: withholding tax", "euotherinterestwhtaxself", "euotherinterestwhtaxspouse" },
            { "EU other interest: tax", "euotherinteresttaxself", "euotherinteresttaxspouse" },
            { "Trans-border relief claimed (Yes/No)", "transborderself", "transborderspouse" },
            { "US dividends", "subusdividendsself", "subusdividendsspouse" },
            { "Canadian dividends: amount", "subcandivsamtself", "subcandivsamtspouse" },
            { "Canadian dividends", "canadiandivself", "canadiandivspouse" },
            { "Irish tax deducted on encashment", "irishtaxdedencashself", "irishtaxdedencashspouse" },
            { "Foreign pension: gross", "pensiongrossself", "pensiongrossspouse" },
            { "Foreign employment: gross", "employgrossself", "employgrossspouse" },
            { "Foreign employment: foreign tax", "employforeigntaxself", "employforeigntaxspouse" },
            { "Foreign trade: income, no tax deducted", "foreigntradenotaxself", "foreigntradenotaxspouse" },
            { "Foreign tax deducted", "foreigntaxdedself", "foreigntaxdedspouse" },
            { "Foreign trade: tax deducted", "foreigntradetaxdedself", "foreigntradetaxdedspouse" },
            { "Foreign rents: gross", "rentgrossself", "rentgrossspouse" },
            { "Foreign rents: expenses", "rentsexpensesself", "rentsexpensesspouse" },
            { "Foreign rents: net profit", "netprofitrentself", "netprofitrentspouse" },
            { "Foreign rents: tax deducted", "renttaxdedself", "renttaxdedspouse" },
            { "Interest, royalties: gross, no tax deducted", "intgrossnotaxdedself", "intgrossnotaxdedspouse" },
            { "Interest, royalties: gross, tax deducted", "intgrosstaxdedself", "intgrosstaxdedspouse" },
            { "Interest, royalties: tax deducted", "intaxdedself", "intaxdedspouse" },
            { "Additional double taxation relief", "additionaldtrself", "additionaldtrspouse" },
            { "Number of foreign properties let", "noforpropsletself", "noforpropsletspouse" },
            { "Foreign pension: tax", "pensiontaxself", "pensiontaxspouse" },
            { "Foreign state pension", "statepensionself", "statepensionspouse" },
            { "Other foreign pension", "otherpensionself", "otherpensionspouse" },
            { "EU deposit interest (lower rate): amount", "eudirtamtlowself", "eudirtamtlowspouse" },
            { "EU deposit interest (lower rate): Irish tax", "eudirttaxlowself", "eudirttaxlowspouse" },
            { "EU deposit interest (lower rate): withholding tax", "eudirtwhtaxlowself", "eudirtwhtaxlowspouse" },
            { "Foreign rents: interest", "rentsinterestself", "rentsinterestspouse" },
            { "Double taxation relief: source details", "detailsourcedtrself", "detailsourcedtrspouse" },
            { "Foreign rents: capital allowances", "rentallowancesself", "rentallowancesspouse" },
            { "Foreign rents: losses brought forward", "rentslossesself", "rentslossesspouse" },
            { "Other interest: gross, no tax deducted", "intgrossothernotaxdedself", "intgrossothernotaxdedspouse" },
            { "Other interest: gross, tax deducted", "intgrossothertaxdedself", "intgrossothertaxdedspouse" },
            { "Other interest: tax deducted", "intaxdedotherself", "intaxdedotherspouse" },
            { "Foreign rents: losses this year", "rentsthisyearslossesself", "rentsthisyearslossesspouse" },
            { "Foreign rents: losses carried forward", "rentslossescarriedforwardself", "rentslossescarriedforwardspouse" },
            { "Non-EU deposit interest (earlier period): amount", "noneudirtearlyamtself", "noneudirtearlyamtspouse" },
            { "Non-EU deposit interest (earlier period): foreign tax", "noneuearlyforeigntaxself", "noneuearlyforeigntaxspouse" },
            { "Non-EU deposit interest (later period): amount", "noneudirtlateamtself", "noneudirtlateamtspouse" },
            { "Non-EU deposit interest (later period): foreign tax", "noneulateforeigntaxself", "noneulateforeigntaxspouse" },
            { "Source of income (foreign tax)", "srcOfIncomeFrgnTax", "srcOfIncomeFrgnTaxSpouse" },
            { "Source of income (other)", "srcOfIncomeOther", "srcOfIncomeOtherSpouse" },
            { "UK deposit interest", "ukdepintself", "ukdepintspouse" },
            { "UK other interest", "ukothintself", "ukothintspouse" },
            { "Other UK income", "otherukincself", "otherukincspouse" },
            { "Foreign employment: gross, no tax deducted", "employgrossnotaxself", "employgrossnotaxspouse" },
            { "Relief claimed", "reliefclaimedself", "reliefclaimedspouse" },
            { "Pension paid: country", "pensionpaidcountryself", "pensionpaidcountryspouse" },
            { "Foreign pension arrangement: name", "nameOfFPArrangeself", "nameOfFPArrangespouse" },
            { "Foreign pension arrangement: name and address", "nameAddressOfFPArrangeself", "nameAddressOfFPArrangespouse" },
            { "Foreign pension arrangement: date", "dateOfFPArrangeself", "dateOfFPArrangespouse" },
            { "Lump sum", "amLump23self", "amLump23spouse" },
            { "Lump sum: tax-free amount", "taxFreeself", "taxFreespouse" },
            { "Lump sum: excess", "amLumpExcessself", "amLumpExcessspouse" },
            { "Chargeable under Case III (standard rate)", "chargeCaseIIIStandardself", "chargeCaseIIIStandardspouse" },
            { "Chargeable under Case III (higher rate)", "chargeCaseIIIHigherself", "chargeCaseIIIHigherspouse" },
            { "Split-year treatment claimed (Yes/No)", "claimingsplityeartreatmentthisyearself", "claimingsplityeartreatmentthisyearspouse" },
            { "Split year: arrived this year (Yes/No)", "splityeartreatmentarrivedthisyearself", "splityeartreatmentarrivedthisyearspouse" },
            { "Split year: date of arrival", "splityeartreatmentarriveddatethisyearself", "splityeartreatmentarriveddatethisyearspouse" },
            { "Split year: departed this year (Yes/No)", "splityeartreatmentdepartedthisyearself", "splityeartreatmentdepartedthisyearspouse" },
            { "Split year: date of departure", "splityeartreatmentdeparteddatethisyearself", "splityeartreatmentdeparteddatethisyearspouse" },
            { "Split year: resident next year (Yes/No)", "splityeartreatmentresidentinirelandnextyearself", "splityeartreatmentresidentinirelandnextyearspouse" },
        };

        /// <summary>
        /// The caption reads BriteRel.TaxYear once, when the form is built, so a later change of
        /// tax year leaves the caption as it was. ForeignFigures is static, so every instance of
        /// this form shares the same rows.
        /// </summary>
        public frmForeignIncome() : base("Foreign income (" + BriteRel.TaxYear + ")", typeof(clsPTaxForeignIncome), ForeignFigures)
        {
        }

        /// <summary>
        /// Chaining to the parameterless constructor first means the base form already has its
        /// caption, record type and figures before Attach receives the details form.
        /// </summary>
        public frmForeignIncome(frmPTaxDetails objPTaxDetails) : this()
        {
            Attach(objPTaxDetails);
        }

        protected override object FetchRecord()
        {
            // BriteRel's client, year id and tax year are read at each call. A fetch therefore
            // follows whichever client and year are current at that moment, not the ones current
            // when the form was built.
            return objForeignIncomeDBL.FetchForeignIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
        }

        protected override void SaveRecord(object objRecord)
        {
            // The record arrives typed as object, so the cast throws InvalidCastException if it is
            // not a clsPTaxForeignIncome. The tax year passed is the BriteRel value at the time of
            // saving.
            objForeignIncomeDBL.SaveForeignIncomeRecords((clsPTaxForeignIncome)objRecord, BriteRel.ConnectionString, BriteRel.TaxYear);
        }

        /// <summary>The section record as the editors hold it now.</summary>
        clsPTaxForeignIncome Current()
        {
            // SetData runs before the cast on every call, so each split-year check starts from
            // objRecord as refreshed by the base form. The cast throws InvalidCastException if
            // objRecord holds another type.
            SetData();
            return (clsPTaxForeignIncome)objRecord;
        }

        static bool Yes(string str)
        {
            // Null counts as No. Surrounding spaces and letter case are ignored, so "Yes", " yes "
            // and "YES" are true, while "Y", "True" and "No" are false. Being private to a
            // non-partial class, it serves only the split-year checks here.
            return str != null && str.Trim().ToUpper() == "YES";
        }

        /// <summary>Foreign rents: no rent, expense, allowance or loss may be negative.</summary>
        public void ValidateNetProfit()
        {
            // netprofitrentself and netprofitrentspouse are not in this list, so a negative net
            // rent profit passes this method. The gross rent, expenses, interest, allowances, loss
            // and tax figures listed must not be negative.
            NotNegative("rentgrossself", "rentgrossspouse", "rentsexpensesself", "rentsexpensesspouse", "rentsinterestself", "rentsinterestspouse", "rentallowancesself", "rentallowancesspouse", "rentslossesself", "rentslossesspouse", "rentsthisyearslossesself", "rentsthisyearslossesspouse", "rentslossescarriedforwardself", "rentslossescarriedforwardspouse", "renttaxdedself", "renttaxdedspouse");
        }

        /// <summary>Additional double taxation relief needs the details of its source.</summary>
        public void validateDoubleTaxationRelief()
        {
            // RequireTextWithAmount is called only when NotNegative returns true. For a negative
            // amount, the source-details check is never reached.
            if (!NotNegative("additionaldtrself")) return;
            RequireTextWithAmount("additionaldtrself", "detailsourcedtrself", "Please enter the source details of the double taxation relief claimed.");
        }

        public void validateDoubleTaxationReliefSpouse()
        {
            if (!NotNegative("additionaldtrspouse")) return;
            // Same order as the self check, using the spouse's amount and details. The message
            // names the spouse so the two cases can be told apart.
            RequireTextWithAmount("additionaldtrspouse", "detailsourcedtrspouse", "Please enter the source details of the spouse's double taxation relief claimed.");
        }

        public void validateNonEUdepositInterestSelf()
        {
            // Checks both periods of non-EU deposit interest, each with its foreign tax, for the
            // taxpayer only. The spouse's four matching figures are checked by the next method.
            NotNegative("noneudirtearlyamtself", "noneuearlyforeigntaxself", "noneudirtlateamtself", "noneulateforeigntaxself");
        }

        public void validateNonEUdepositInterestSpouse()
        {
            NotNegative("noneudirtearlyamtspouse", "noneuearlyforeigntaxspouse", "noneudirtlateamtspouse", "noneulateforeigntaxspouse");
        }

        public void validateEUdepositInterestSelf()
        {
            // Covers the standard-rate and lower-rate EU deposit interest figures and the three EU
            // other-interest figures in one call.
            NotNegative("eudirtamtself", "eudirttaxself", "eudirtwhtaxself", "eudirtamtlowself", "eudirttaxlowself", "eudirtwhtaxlowself",
                "euotherinterestamtself", "euotherinterestwhtaxself", "euotherinteresttaxself");
        }

        public void validateEUdepositInterestSpouse()
        {
            NotNegative("eudirtamtspouse", "eudirttaxspouse", "eudirtwhtaxspouse", "eudirtamtlowspouse", "eudirttaxlowspouse", "eudirtwhtaxlowspouse",
                "euotherinterestamtspouse", "euotherinterestwhtaxspouse", "euotherinteresttaxspouse");
        }

        public void validateForeignEmploymentSelf()
        {
            NotNegative("employgrossself", "employforeigntaxself", "employgrossnotaxself");
        }

        public void validateForeignEmploymentSpouse()
        {
            NotNegative("employgrossspouse", "employforeigntaxspouse", "employgrossnotaxspouse");
        }

        public void validateForeignTradeSelf()
        {
            // foreigntaxdedself is checked together with the foreign trade figures, although its
            // caption in ForeignFigures is the general "Foreign tax deducted".
            NotNegative("foreigntradenotaxself", "foreigntradetaxdedself", "foreigntaxdedself");
        }

        public void validateForeignTradeSpouse()
        {
            NotNegative("foreigntradenotaxspouse", "foreigntradetaxdedspouse", "foreigntaxdedspouse");
        }

        /// <summary>Interest, royalties and annuities.</summary>
        public void validateOtherForeignIncome_1Self()
        {
            NotNegative("intgrossnotaxdedself", "intgrosstaxdedself", "intaxdedself");
        }

        public void validateOtherForeignIncome_1Spouse()
        {
            NotNegative("intgrossnotaxdedspouse", "intgrosstaxdedspouse", "intaxdedspouse");
        }

        /// <summary>Other interest.</summary>
        public void validateOtherForeignIncome_2Self()
        {
            NotNegative("intgrossothernotaxdedself", "intgrossothertaxdedself", "intaxdedotherself");
        }

        public void validateOtherForeignIncome_2Spouse()
        {
            NotNegative("intgrossothernotaxdedspouse", "intgrossothertaxdedspouse", "intaxdedotherspouse");
        }

        /// <summary>Foreign pensions; true when the check passed.</summary>
        public bool validate12()
        {
            // Unlike the self and spouse pairs above, this method and the next three check both
            // people's figures in one call and pass NotNegative's result back to the caller.
            return NotNegative("pensiongrossself", "pensiongrossspouse", "pensiontaxself", "pensiontaxspouse", "statepensionself", "statepensionspouse", "otherpensionself", "otherpensionspouse");
        }

        /// <summary>UK dividends, interest and other UK income; true when the check passed.</summary>
        public bool validate13()
        {
            return NotNegative("ukdividendself", "ukdividendspouse", "ukdepintself", "ukdepintspouse", "ukothintself", "ukothintspouse", "otherukincself", "otherukincspouse");
        }

        /// <summary>US and Canadian dividends and Irish tax deducted on encashment; true when the check passed.</summary>
        public bool validate14()
        {
            return NotNegative("subusdividendsself", "subusdividendsspouse", "subcandivsamtself", "subcandivsamtspouse", "canadiandivself", "canadiandivspouse", "irishtaxdedencashself", "irishtaxdedencashspouse");
        }

        /// <summary>Lump sums and income chargeable under Case III; true when the check passed.</summary>
        public bool validate15()
        {
            // Each of the ten figures is checked on its own. This method tests no relation between
            // the lump sum, its tax-free part and its excess.
            return NotNegative("amLump23self", "amLump23spouse", "taxFreeself", "taxFreespouse", "amLumpExcessself", "amLumpExcessspouse", "chargeCaseIIIStandardself", "chargeCaseIIIStandardspouse", "chargeCaseIIIHigherself", "chargeCaseIIIHigherspouse");
        }

        /// <summary>The trans-border relief claimed may not be negative.</summary>
        public void ValidateTransborderReliefDetail()
        {
            // These are the numeric relief amounts. The Yes/No trans-border flags, transborderself
            // and transborderspouse, are not checked here.
            NotNegative("reliefclaimedself", "reliefclaimedspouse");
        }

        /// <summary>A lump sum from a foreign pension arrangement needs the arrangement's name.</summary>
        public void ValidateForeignPensionArrangements()
        {
            RequireTextWithAmount("amLump23self", "nameOfFPArrangeself", "Please enter the name of the foreign pension arrangement.");
            if (ValidateAll) return;
            RequireTextWithAmount("amLump23spouse", "nameOfFPArrangespouse", "Please enter the name of the spouse's foreign pension arrangement.");
        }

        /// <summary>
        /// A claim to split-year treatment needs an arrival or a departure this year, and each of those
        /// needs its date.
        /// </summary>
        public void ValidateSplitYearSelf()
        {
            // Each split-year method calls Current itself, so either method can run alone and
            // still work from a freshly set record.
            clsPTaxForeignIncome r = Current();
            // An empty owner string gives taxpayer messages such as "Please enter the date of
            // arrival in Ireland."
            CheckSplitYear(r.claimingsplityeartreatmentthisyearself, r.splityeartreatmentarrivedthisyearself, r.splityeartreatmentarriveddatethisyearself,
                r.splityeartreatmentdepartedthisyearself, r.splityeartreatmentdeparteddatethisyearself, "");
        }

        public void ValidateSplitYearSpouse()
        {
            clsPTaxForeignIncome r = Current();
            // "spouse's " ends in a space because CheckSplitYear puts it directly before the next
            // word, giving "Please enter the spouse's date of departure from Ireland."
            CheckSplitYear(r.claimingsplityeartreatmentthisyearspouse, r.splityeartreatmentarrivedthisyearspouse, r.splityeartreatmentarriveddatethisyearspouse,
                r.splityeartreatmentdepartedthisyearspouse, r.splityeartreatmentdeparteddatethisyearspouse, "spouse's ");
        }

        void CheckSplitYear(string strClaim, string strArrived, System.DateTime dtArrived, string strDeparted, System.DateTime dtDeparted, string strWhose)
        {
            // CheckStart is called before the claim test, so it runs on every call, including
            // calls that find no claim.
            CheckStart();
            // Without a Yes claim, nothing else is examined. Arrival and departure answers and
            // dates for an unclaimed year pass whatever they hold.
            if (!Yes(strClaim)) return;
            // The branches are exclusive, so one call reaches Fail at most once. A DateTime left
            // at its default value has Year 1, the smallest year DateTime allows, so Year <= 1
            // treats an unset date as missing. Example: claim Yes, arrived Yes with no date,
            // departed Yes with no date gives only the arrival-date message. The departure date is
            // tested only once the arrival date is set.
            if (!Yes(strArrived) && !Yes(strDeparted))
                Fail("Split-year treatment is claimed: please state the " + strWhose + "arrival in or departure from Ireland this year.");
            else if (Yes(strArrived) && dtArrived.Year <= 1)
                Fail("Please enter the " + strWhose + "date of arrival in Ireland.");
            else if (Yes(strDeparted) && dtDeparted.Year <= 1)
                Fail("Please enter the " + strWhose + "date of departure from Ireland.");
        }
    }
}
