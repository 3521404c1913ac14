/*
 * Feeds frmIncomeSection a caption, the record type and the caption/self/spouse table. Its
 * FetchRecord and SaveRecord overrides call one PTaxIrishRentalIncomeDBL instance and read
 * BriteRel's client, year id, connection string and tax year when they run. Property counts are
 * checked through the private RequireProperties helper. The four ValidateNumberOfProperties
 * methods call it with a rent name, a count name and a message, keeping residential and commercial
 * lettings apart for self and spouse. ValidateResidentialProperty applies one NotNegative call to
 * all ten residential rent and expense figures, and every name these checks pass must match a row
 * of RentalFigures.
 */
using PT_BusinessLayer;
using PT_WinDataLayer;

namespace Personal_TAX
{
    /// <summary>
    /// Irish rental income section of the return (tax years up to 2011), and the base of its tax-year
    /// variants frmIrishRentalIncome2012 to 2025 (frmIrishRentalIncomeYears.cs). The section record
    /// clsPTaxIrishRentalIncome is loaded through PTaxIrishRentalIncomeDBL.FetchIrishRentalIncomeRecord
    /// for BriteRel's client, year id and tax year; one editor per self/spouse figure that
    /// SaveIrishRentalIncomeRecords writes is shown, and SaveData writes them back. The three figures
    /// without a self/spouse pair (s97Confirmation, grosspaynlwt, deductionamountnlwt) keep the values loaded.
    /// </summary>
    public class frmIrishRentalIncome : frmIncomeSection
    {
        /// <summary>
        /// Created with the form and shared by both overrides, so fetch and save go through the
        /// same data-layer object.
        /// </summary>
        PTaxIrishRentalIncomeDBL objIrishRentalIncomeDBL = new PTaxIrishRentalIncomeDBL();

        /// <summary>
        /// Caption, self property and spouse property of every figure that
        /// PTaxIrishRentalIncomeDBL.SaveIrishRentalIncomeRecords writes.
        /// </summary>
        static readonly string[,] RentalFigures =
        {
            { "Claim on property (Yes/No)", "claimpropertyself", "claimpropertyspouse" },
            { "Number of properties", "properties", "propertiesspouse" },
            { "Capital allowances (A)", "capitalselfA", "capitalspouseA" },
            { "Capital allowances (B)", "capitalselfB", "capitalspouseB" },
            { "Capital allowances this year", "capallthisyearself", "capallthisyearspouse" },
            { "Section 23 relief: no restriction", "sectionnorestrictionself", "sectionnorestrictionspouse" },
            { "Section 23 relief: restricted", "sectionrestrictionself", "sectionrestrictionspouse" },
            { "Registered under Residential Tenancies Act (Yes/No)", "restenanciesactself", "restenanciesactspouse" },
            { "Repairs", "repairsexpensesself", "repairsexpensesspouse" },
            { "Gross rent", "rentself", "rentspouse" },
            { "Net rent", "netrentself", "netrentspouse" },
            { "Number of acres let", "noacreage", "noaceragespouse" },
            { "Other expenses", "otherexpensesself", "otherexpensesspouse" },
            { "Losses", "lossself", "lossspouse" },
            { "Rent-a-room", "rentaroomself", "rentaroomspouse" },
            { "Interest", "interestexpensesself", "interestexpensesspouse" },
            { "Farm retirement scheme", "farmretschemeself", "farmretschemespouse" },
            { "Tax withheld", "amttaxwithheldself", "amttaxwithheldspouse" },
            { "Relief expenses", "reliefexpensesself", "reliefexpensesspouse" },
            { "Tenant PPSN", "tenantppsnself", "tenantppsnspouse" },
            { "Losses from specified relief", "lossspecreliefself", "lossspecreliefspouse" },
            { "Other specified relief (no restriction)", "norestrictionotherspecreliefcapself", "norestrictionotherspecreliefcapspouse" },
            { "Specified relief (no restriction)", "norestrictionspecreliefcapself", "norestrictionspecreliefcapspouse" },
            { "Other specified relief (restricted)", "restrictionotherspecreliefcapself", "restrictionotherspecreliefcapspouse" },
            { "Specified relief (restricted)", "restrictionspecreliefcapself", "restrictionspecreliefcapspouse" },
            { "Other specified relief capital (B)", "otherspecreliefcapselfB", "otherspecreliefcapspouseB" },
            { "Specified relief capital (B)", "specreliefcapselfB", "specreliefcapspouseB" },
            { "Other specified relief capital (A)", "otherspecreliefcapselfA", "otherspecreliefcapspouseA" },
            { "Specified relief capital (A)", "specreliefcapselfA", "specreliefcapspouseA" },
            { "Living City Initiative", "livingCitySelf", "livingCitySpouse" },
            { "Specified relief: amount", "amountSpecReliefCap", "amountSpecReliefCap_spouse" },
            { "Specified relief: Living City", "livingCitySpecReliefCap", "livingCitySpecReliefCap_spouse" },
            { "Qualifying premises: address", "qualPremisesAddress", "qualPremisesAddress_spouse" },
            { "Qualifying expenditure: details", "aggQualExpendDetail", "aggQualExpendDetail_spouse" },
            { "Service description", "serviceDescription", "serviceDescription_spouse" },
            { "Market value prior", "marketValuePrior", "marketValuePrior_spouse" },
            { "Other specified relief", "otherSpecReliefCap", "otherSpecReliefCap_spouse" },
            { "Residential: registered with RTB (Yes/No)", "Residential_restenanciesactself", "Residential_restenanciesactspouse" },
            { "Residential: gross rent", "Residential_rentself", "Residential_rentspouse" },
            { "Residential: net rent", "Residential_netrentself", "Residential_netrentspouse" },
            { "Residential: repairs", "Residential_repairsexpensesself", "Residential_repairsexpensesspouse" },
            { "Residential: interest", "Residential_interestexpensesself", "Residential_interestexpensesspouse" },
            { "Residential: relief expenses", "Residential_reliefexpensesself", "Residential_reliefexpensesspouse" },
            { "Residential: other expenses", "Residential_otherexpensesself", "Residential_otherexpensesspouse" },
            { "Residential: number of properties", "Residential_properties", "Residential_propertiesspouse" },
            { "Aviation services facility", "aviationservicesfacilityself", "aviationservicesfacilityspouse" },
            { "Net total rent", "nettotalrentself", "nettotalrentspouse" },
            { "Aviation services facility: capital allowances", "aviationservicefacilitiescapallow", "aviationservicefacilitiescapallow_spouse" },
            { "Specified capital: aggregate amount", "aggamountspeccapital", "aggamountspeccapital_spouse" },
            { "Building or structure: address", "addressbuildingstruc", "addressbuildingstruc_spouse" },
            { "Living City: capital", "livingcitycap", "livingcitycap_spouse" },
            { "Premises address", "premisesaddress", "premisesaddress_spouse" },
            { "Aggregate details", "aggregatedetails", "aggregatedetails_spouse" },
            { "Local authority reference number", "localauthorityreferencenumber", "localauthorityreferencenumber_spouse" },
            { "Unique identification number", "uniqueidnumber", "uniqueidnumber_spouse" },
            { "Living City Initiative (additional)", "livingCitySelfAdditional", "livingCitySpouseAdditional" },
            { "Pre-letting expenses", "preletexpensesself", "preletexpensesspouse" },
            { "Relevant interest claimed in previous years", "previousyearsrelevantinterestclaimedsf", "previousyearsrelevantinterestclaimedsp" },
            { "Form completed by collection agent (Yes/No)", "formcompbycollagent", "formcompbycollagentspouse" },
            { "Tax withheld by tenant", "taxwithheldbytenant", "taxwithheldbytenantspouse" },
            { "Residential premises (1)", "residentialPremisesSelf", "residentialPremisesSpouse" },
            { "Residential premises (2)", "residentialPremisesSelf2", "residentialPremisesSpouse2" },
            { "Residential premises (3)", "residentialPremisesSelf3", "residentialPremisesSpouse3" },
            { "LPT property ID", "lptPropertyIdSelf", "lptPropertyIdSpouse" },
            { "Net rental income", "netRentalIncomeSelf", "netRentalIncomeSpouse" },
            { "Ownership percentage", "ownershipPercentageSelf", "ownershipPercentageSpouse" },
            { "Available relief", "availableReliefSelf", "availableReliefSpouse" },
            { "Capped relief", "cappedReliefSelf", "cappedReliefSpouse" },
            { "Farmland leased, less than 7 years", "farmland7yearslessself", "farmland7yearslessspouse" },
            { "Farmland: surviving spouse", "farmlandsurvivorself", "farmlandsurvivorspouse" },
            { "Farmland: inheritance or gift", "farmlandinheritanceorgiftself", "farmlandinheritanceorgiftspouse" },
        };

        /// <summary>
        /// The caption is built once, here, from BriteRel.TaxYear, while the overrides read the tax
        /// year again on each call. Row names are passed exactly as written, including pairs whose
        /// self and spouse names differ beyond a suffix, such as noacreage and noaceragespouse.
        /// </summary>
        public frmIrishRentalIncome() : base("Irish rental income (" + BriteRel.TaxYear + ")", typeof(clsPTaxIrishRentalIncome), RentalFigures)
        {
        }

        /// <summary>
        /// Chains to the parameterless constructor so the caption, record type and RentalFigures
        /// are in place before Attach receives the details form.
        /// </summary>
        public frmIrishRentalIncome(frmPTaxDetails objPTaxDetails) : this()
        {
            Attach(objPTaxDetails);
        }

        protected override object FetchRecord()
        {
            // Here the connection string comes before the tax year, the reverse of the fetch call
            // in the other income section, so the two calls cannot be copied across unchanged.
            return objIrishRentalIncomeDBL.FetchIrishRentalIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
        }

        protected override void SaveRecord(object objRecord)
        {
            // The cast needs a clsPTaxIrishRentalIncome, the type given to the base constructor;
            // any other object throws InvalidCastException.
            objIrishRentalIncomeDBL.SaveIrishRentalIncomeRecords((clsPTaxIrishRentalIncome)objRecord, BriteRel.ConnectionString, BriteRel.TaxYear);
        }

        /// <summary>Rent from a kind of letting needs the number of properties let.</summary>
        void RequireProperties(string strRent, string strProperties, string strMessage)
        {
            // CheckStart runs before the comparison on every call, whether or not the check then
            // fails.
            CheckStart();
            // Only a positive rent with a count of zero or below fails: rent 1200 with 0
            // properties fails, rent 1200 with 2 properties passes, and rent 0 passes whatever the
            // count.
            if (V(strRent) > 0 && V(strProperties) <= 0) Fail(strMessage);
        }

        /// <summary>Residential rent of the taxpayer needs the number of residential properties.</summary>
        public void ValidateNumberOfPropertiesSelf()
        {
            // Residential rows carry a Residential_ prefix, and the self count is
            // Residential_properties, without the self suffix the rent name has.
            RequireProperties("Residential_rentself", "Residential_properties", "Please enter the number of residential properties let.");
        }

        /// <summary>
        /// Validate methods return nothing; a failure is reported only through Fail inside
        /// RequireProperties.
        /// </summary>
        public void ValidateNumberOfPropertiesSpouse()
        {
            // Spouse residential pair; the message names the spouse so the two failures can be
            // told apart.
            RequireProperties("Residential_rentspouse", "Residential_propertiesspouse", "Please enter the number of residential properties let by the spouse.");
        }

        /// <summary>Rent from other (commercial) lettings of the taxpayer needs the number of properties.</summary>
        public void ValidateNumberOfPropertiesSelfComm()
        {
            // Commercial lettings use the unprefixed rows, rentself and properties; the self count
            // name again has no suffix.
            RequireProperties("rentself", "properties", "Please enter the number of properties let.");
        }

        public void ValidateNumberOfPropertiesSpouseComm()
        {
            // Spouse commercial pair, on the unprefixed rentspouse and propertiesspouse rows.
            RequireProperties("rentspouse", "propertiesspouse", "Please enter the number of properties let by the spouse.");
        }

        /// <summary>No residential rent or expense may be negative.</summary>
        public void ValidateResidentialProperty()
        {
            // Lists the five self names, then the five spouse names, and ignores NotNegative's
            // result; the residential counts are left out and are looked at only by the
            // ValidateNumberOfProperties methods.
            NotNegative("Residential_rentself", "Residential_repairsexpensesself", "Residential_interestexpensesself", "Residential_reliefexpensesself", "Residential_otherexpensesself",
                "Residential_rentspouse", "Residential_repairsexpensesspouse", "Residential_interestexpensesspouse", "Residential_reliefexpensesspouse", "Residential_otherexpensesspouse");
        }
    }
}
