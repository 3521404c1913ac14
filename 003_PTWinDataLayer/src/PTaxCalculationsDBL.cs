/*
 * Saves one tax-calculation record as a new row in the PTaxCalculations table, using a single
 * parameterised INSERT. SavePTaxCalculationRecords first builds three parallel sequences: the
 * column list, the @ placeholder list after VALUES, and one CommonFunc binding per placeholder
 * that reads the property of the same name on the clsPTaxCalculations object. It then opens a
 * connection from the supplied string and executes the command once. Columns and placeholders are
 * paired by position, so their two lists must stay in the same order. Bindings are matched by
 * name, so their order is free. The connection and command are released in a finally block on both
 * the success and the failure path.
 */
using System.Data.SqlClient;
using PT_BusinessLayer;

namespace PT_WinDataLayer
{
	/// <summary>
	/// DataLayer class that interacts with the database
	/// </summary>
	public class PTaxCalculationsDBL
	{
		/// <summary>
		/// Saves one clsPTaxCalculations instance as one new PTaxCalculations row. The object is
		/// only read: each property is copied into a named parameter and nothing is written back to
		/// it. The connection string opens a single connection that lives only for this call.
		/// Nothing here looks for an existing row with the same ClientID and PTaxYearID, so two
		/// calls with the same object issue two INSERT statements. No figure is recalculated here
		/// either. Every total, rate and tax value is stored exactly as the caller left it in the
		/// object.
		/// </summary>
		public void SavePTaxCalculationRecords(clsPTaxCalculations _objPTaxCalculations,string SQLConnectionString)
		{
			// Declared before the try block and set to null so that the finally block can see it
			// and tell whether a connection was ever created. It stays null if anything throws
			// while the SQL text is being concatenated or inside the SqlConnection constructor,
			// for example on a malformed connection string. In that case the null test in finally
			// skips the Close call instead of failing on a null reference.
			SqlConnection con=null;
			// Held outside the try for the same reason as con. The command is created only after
			// the full SQL text exists and the connection is open. Any failure before that point
			// leaves cmd null, and the finally block then skips Dispose. Once assigned, the
			// command holds the parameter collection filled below and is tied to con for its whole
			// life.
			SqlCommand cmd=null;
			// The try block wraps every step, including the plain string building. Whichever step
			// stops the method (concatenation, opening the connection, binding a parameter or
			// executing the statement), control still reaches the cleanup in finally, so an opened
			// connection is not left open.
			try
			{
				// Starts the INSERT text with the target table name. From here on, each fragment
				// appends one column name followed by a comma. Only the last fragment before
				// VALUES closes the list with a parenthesis. SQL pairs columns with values by
				// position, so this order must match the order of the @ placeholders built after
				// VALUES. The CommonFunc bindings further down may come in any order because they
				// are matched by name. Adding a field therefore means three edits: a column here,
				// a placeholder at the same position, and a binding.
				string sqlIns="Insert into PTaxCalculations "; 
				// The first two columns receive the values bound with AddIntParameter. @ClientID
				// is the first placeholder and @PTaxYearID the second, so ClientID gets the first
				// value and PTaxYearID the second. Suppose only one of the two lists were
				// reordered. Both values are integers, so the server could accept the row while
				// silently storing the client value in the year column. Positional slips between
				// integer or double columns raise no type error.
				sqlIns=sqlIns+"(ClientID,"; 
				sqlIns=sqlIns+"PTaxYearID,"; 
				// Summary header columns. The two ages go through AddIntParameter. The personal
				// number, name, date, currency, period start and period end all go through
				// AddCharParameter, the same helper used for the free-text descriptions. The three
				// figures after them (total liability, self-assessment payable and repayable) go
				// through AddDblParameter. Any new header field must use the helper that matches
				// its property's type, because the helper choice is made separately for each
				// binding.
				sqlIns=sqlIns+"SummaryCalculationageself,";
				sqlIns=sqlIns+"SummaryCalculationppsnself,";
				sqlIns=sqlIns+"SummaryCalculationagespouse,";
				sqlIns=sqlIns+"SummaryCalculationname,";
				sqlIns=sqlIns+"SummaryCalculationdate,";
				sqlIns=sqlIns+"SummaryCalculationcurrency,";
				sqlIns=sqlIns+"SummaryCalculationperiodstart,";
				sqlIns = sqlIns + "SummaryCalculationperiodend,";
				sqlIns=sqlIns+"SummaryCalculationtotalliability,";
				sqlIns=sqlIns+"SummaryCalculationselfasmttaxpayable,";
				sqlIns=sqlIns+"SummaryCalculationselfasmttaxrepayable,";
				// Income lines begin here. Most items are a pair: a column ending in amount for
				// the taxpayer and one ending in spouse for the spouse, each bound from a property
				// of the same name. SaleResidentialLandIncomeamount, first in the run, has no
				// spouse column. For a new pair, both names go into this list, both placeholders
				// go into the same positions after VALUES, and both get a binding. Otherwise the
				// three sequences drift apart.
				sqlIns = sqlIns + "SaleResidentialLandIncomeamount,";
				sqlIns = sqlIns + "ForeignPensionamount,";
				sqlIns = sqlIns + "ForeignPensionspouse,";
				// OtherIrish is the one income item in this run with a text description for each
				// person. The order is: description, self amount, spouse amount, spouse
				// description. The two description columns are bound with AddCharParameter and the
				// two figures with AddDblParameter. The helper for each of these four bindings
				// therefore follows this mix, not the all-double pattern of the neighbouring
				// pairs.
				sqlIns = sqlIns + "OtherIrishdescription,";
				sqlIns = sqlIns + "OtherIrishamount,";
				sqlIns = sqlIns + "OtherIrishspouse,";
				sqlIns = sqlIns + "OtherIrishdescriptionspouse,";
				// IntlIncomeSecuritiesPossessions, ForeignDividends and ForeignEmployment each
				// appear here as an amount and spouse pair. Near the end of the list are columns
				// with close names: IrishIntlIncomeSecuritiesPossessionsSelf and Spouse,
				// OtherForeignDividendsamount, and ForeignEmploymentsamountSelf and Spouse. These
				// are separate columns with separate properties and bindings, so a
				// search-and-replace on a shared stem can hit the wrong one.
				sqlIns = sqlIns + "IntlIncomeSecuritiesPossessionsamount,";
				sqlIns = sqlIns + "IntlIncomeSecuritiesPossessionsspouse,";
				sqlIns = sqlIns + "ForeignDividendsamount,";
				sqlIns = sqlIns + "ForeignDividendsspouse,";
				sqlIns = sqlIns + "ForeignEmploymentamount,";
				sqlIns = sqlIns + "ForeignEmploymentspouse,";
				sqlIns = sqlIns + "RentalIncomeamount,";
				sqlIns = sqlIns + "RentalIncomespouse,";
				// TaxedInterest, TaxedIncome, Emoluments, PublicOfficeSalary and BenefitInKind are
				// all amount and spouse pairs bound as doubles. TaxedIncomeCreditamount, much
				// later among the credits, is a different single column. Its name shares the
				// TaxedIncome stem but it is bound from its own property.
				sqlIns = sqlIns + "TaxedInterestamount,";
				sqlIns = sqlIns + "TaxedInterestspouse,";
				sqlIns = sqlIns + "TaxedIncomeamount,";
				sqlIns = sqlIns + "TaxedIncomespouse,";
				sqlIns = sqlIns + "Emolumentsamount,";
				sqlIns = sqlIns + "Emolumentsspouse,";
				sqlIns = sqlIns + "PublicOfficeSalaryamount,";
				sqlIns = sqlIns + "PublicOfficeSalaryspouse,";
				sqlIns = sqlIns + "BenefitInKindamount,";
				sqlIns = sqlIns + "BenefitInKindspouse,";
				// The pension and welfare items from Pension to SocialWelfareBenefit keep the
				// amount-then-spouse order: Pension, EarlyFarmRetirePension, SocialWelfarePension,
				// CarersAllowance, NonPAYE and SocialWelfareBenefit, twelve columns in all. The
				// spacing around the plus sign differs between these fragments. Only the quoted
				// text and its trailing comma reach the SQL statement.
				sqlIns = sqlIns + "Pensionamount,";
				sqlIns = sqlIns + "Pensionspouse,";
				sqlIns = sqlIns + "EarlyFarmRetirePensionamount,";
				sqlIns = sqlIns + "EarlyFarmRetirePensionspouse,";
				sqlIns = sqlIns + "SocialWelfarePensionamount,";
				sqlIns=sqlIns+"SocialWelfarePensionspouse,";
				sqlIns = sqlIns + "CarersAllowanceamount,";
				sqlIns = sqlIns + "CarersAllowancespouse,";
				sqlIns = sqlIns + "NonPAYEamount,";
				sqlIns = sqlIns + "NonPAYEspouse,";
				sqlIns = sqlIns + "SocialWelfareBenefitamount,";
				sqlIns = sqlIns + "SocialWelfareBenefitspouse,";
				// Distributions has three separate pairs. One is this plain pair. The next is the
				// notded pair, with spouse placed before the suffix (Distributionsspousenotded).
				// The third is a reit pair (Distributionsamountreit, Distributionsspousereit) much
				// further down. All six are doubles with their own properties, so edits to one
				// pair do not carry over to the others.
				sqlIns = sqlIns + "Distributionsamount,";
				sqlIns = sqlIns + "Distributionsspouse,";
				sqlIns = sqlIns + "Distributionsamountnotded,";
				sqlIns = sqlIns + "Distributionsspousenotded,";
				sqlIns = sqlIns + "ShareOptionsamount,";
				sqlIns = sqlIns + "ShareOptionsspouse,";
				// Schedule D lines come as amount and spouse pairs: Relevant, NonRelevant,
				// NonRelevantGainRt, GainGainRt, Gain and Unreturned, twelve columns here. A
				// further pair, ScheduleDUnreturnedFLP, sits after the first three Trade slots.
				// Searching by the ScheduleD prefix is the reliable way to find every column of
				// this family before changing any of them.
				sqlIns = sqlIns + "ScheduleDRelevantamount,";
				sqlIns = sqlIns + "ScheduleDRelevantspouse,";
				sqlIns = sqlIns + "ScheduleDNonRelevantamount,";
				sqlIns = sqlIns + "ScheduleDNonRelevantspouse,";
				sqlIns = sqlIns + "ScheduleDNonRelevantGainRtamount,";
				sqlIns = sqlIns + "ScheduleDNonRelevantGainRtspouse,";
				sqlIns = sqlIns + "ScheduleDGainGainRtamount,";
				sqlIns = sqlIns + "ScheduleDGainGainRtspouse,";
				sqlIns = sqlIns + "ScheduleDGainamount,";
				sqlIns = sqlIns + "ScheduleDGainspouse,";
				sqlIns = sqlIns + "ScheduleDUnreturnedamount,";
				sqlIns = sqlIns + "ScheduleDUnreturnedspouse,";
				sqlIns = sqlIns + "EUDepositInterestamount,";
				sqlIns = sqlIns + "EUDepositInterestspouse,";
				// PensionFromAnnuity uses the amount and spouse suffixes, and HighIncomecaseiv
				// uses self and spouse. Suffix style varies across the list: amount/spouse,
				// self/spouse, amountSelf/amountSpouse, and amount/amountspouse for the loan
				// interest items. Copy a new column's name exactly from the table definition
				// rather than by analogy with a neighbour, because the placeholder and binding
				// repeat whatever spelling is used here.
				sqlIns = sqlIns + "PensionFromAnnuityamount,";
				sqlIns = sqlIns + "PensionFromAnnuityspouse,";
				sqlIns = sqlIns + "HighIncomecaseivself,";
				sqlIns = sqlIns + "HighIncomecaseivspouse,";
				// Trade slots 1 to 3 are written as consecutive triples: description, amount,
				// balancing. The description is bound as text and the other two as doubles. Slots
				// 4 to 8 are added much later in a different arrangement: their five amounts come
				// first, then a balancing and description pair for each slot. Three slots of three
				// columns make nine columns here. Five slots of three make fifteen later,
				// twenty-four Trade columns in all.
				sqlIns = sqlIns + "Tradedescription1,";
				sqlIns = sqlIns + "Tradeamount1,";
				sqlIns = sqlIns + "Tradebalancing1,";
				sqlIns = sqlIns + "Tradedescription2,";
				sqlIns = sqlIns + "Tradeamount2,";
				sqlIns = sqlIns + "Tradebalancing2,";
				sqlIns = sqlIns + "Tradedescription3,";
				sqlIns = sqlIns + "Tradeamount3,";
				sqlIns = sqlIns + "Tradebalancing3,";
				sqlIns = sqlIns + "ScheduleDUnreturnedFLPamount,";
				sqlIns = sqlIns + "ScheduleDUnreturnedFLPspouse,";
				// UnTaxedInterest and SSIARegrossed are amount and spouse pairs stored as doubles.
				// SSIAClawBack, further on, is an amount, rate and tax triple with no spouse side.
				// Both families start with the same letters, so check the full name when editing
				// either.
				sqlIns = sqlIns + "UnTaxedInterestamount,";
				sqlIns = sqlIns + "UnTaxedInterestspouse,";
				sqlIns = sqlIns + "SSIARegrossedamount,";
				sqlIns = sqlIns + "SSIARegrossedspouse,";
				// The Incomedsfamainincome pair holds one figure each for self and spouse. It is
				// followed by four single totals: Incometotal and the three suffixed totals schd,
				// sche and schf. The totals have no spouse counterpart, and each adds exactly one
				// column, one placeholder and one double binding. They are copied from the object
				// rather than summed from the lines above.
				sqlIns = sqlIns + "Incomedsfamainincomeself,";
				sqlIns = sqlIns + "Incomedsfamainincomespouse,";
				sqlIns = sqlIns + "Incometotal,";
				sqlIns = sqlIns + "Incometotalschd,";
				sqlIns = sqlIns + "Incometotalsche,";
				sqlIns = sqlIns + "Incometotalschf,";
				// Rental losses, rental allowances and expenses are amount and spouse pairs.
				// RentalCA and RentalTaxCredit, later on, are separate items. RentalCA has a
				// spouse column. RentalTaxCredit is a single amount with an OverAge variant.
				sqlIns = sqlIns + "RentalLossesamount,";
				sqlIns = sqlIns + "RentalLossesspouse,";
				sqlIns = sqlIns + "RentalAllowancesamount,";
				sqlIns = sqlIns + "RentalAllowancesspouse,";
				sqlIns = sqlIns + "Expensesamount,";
				sqlIns = sqlIns + "Expensesspouse,";
				// Allowance slots 1 to 3 have five columns each: a description bound as text, then
				// mandp, indfarm, other and lossesfwd bound as doubles. Slots 4 to 8 are appended
				// later with the same shape. The matching terminalloss columns sit in two further
				// places. Eight slots of five columns give forty columns, plus eight terminalloss
				// columns. A change to the slot shape therefore touches forty-eight positions in
				// each list.
				sqlIns = sqlIns + "Allowancesdescription1,";
				sqlIns = sqlIns + "Allowancesmandp1,";
				sqlIns = sqlIns + "Allowancesindfarm1,";
				sqlIns = sqlIns + "Allowancesother1,";
				sqlIns = sqlIns + "Allowanceslossesfwd1,";
				sqlIns = sqlIns + "Allowancesdescription2,";
				sqlIns = sqlIns + "Allowancesmandp2,";
				sqlIns = sqlIns + "Allowancesindfarm2,";
				sqlIns = sqlIns + "Allowancesother2,";
				sqlIns = sqlIns + "Allowanceslossesfwd2,";
				sqlIns = sqlIns + "Allowancesdescription3,";
				sqlIns = sqlIns + "Allowancesmandp3,";
				sqlIns = sqlIns + "Allowancesindfarm3,";
				sqlIns = sqlIns + "Allowancesother3,";
				sqlIns = sqlIns + "Allowanceslossesfwd3,";
				// NetPositionincome, NetPositionlosses and NetPositiontotal are single doubles
				// with no spouse side. IrishEffectiveRaterate is one rate value. Its placeholder
				// and property use the same doubled-looking spelling, so a rename must change the
				// column, the placeholder and the binding together.
				sqlIns = sqlIns + "NetPositionincome,";
				sqlIns = sqlIns + "NetPositionlosses,";
				sqlIns = sqlIns + "NetPositiontotal,";
				sqlIns = sqlIns + "IrishEffectiveRaterate,";
				sqlIns = sqlIns + "ForeignEarningsamount,";
				sqlIns = sqlIns + "ForeignEarningsspouse,";
				// BES, SeedCapital and Film reliefs are amount and spouse pairs. From
				// IncapacitatedPerson onwards, some items have only an amount column:
				// IncapacitatedPerson, Blind, PermanentHealthInsurance, HealthExpense and, further
				// down, MortgageInterest. Giving any of these a spouse side means a new column, a
				// placeholder at the same position and a new binding, not a rename.
				sqlIns = sqlIns + "BESReliefamount,";
				sqlIns = sqlIns + "BESReliefspouse,";
				sqlIns = sqlIns + "SeedCapitalReliefamount,";
				sqlIns = sqlIns + "SeedCapitalReliefspouse,";
				sqlIns = sqlIns + "FilmReliefamount,";
				sqlIns = sqlIns + "FilmReliefspouse,";
				sqlIns = sqlIns + "IncapacitatedPersonamount,";
				sqlIns = sqlIns + "Blindamount,";
				sqlIns = sqlIns + "PermanentHealthInsuranceamount,";
				sqlIns = sqlIns + "OwnerOccupieramount,";
				sqlIns = sqlIns + "OwnerOccupierspouse,";
				sqlIns = sqlIns + "NewSharePurchaseamount,";
				sqlIns = sqlIns + "NewSharePurchasespouse,";
				sqlIns = sqlIns + "HealthExpenseamount,";
				// This long run of reliefs is all amount and spouse pairs, all bound as doubles:
				// JobAssistance, SeaFarers, MaintenancePayment, RetirementAnnuity, PRSA,
				// EUPension, UnquotedTradingCompanyLoanInterest, Donations, ApprovedSportBodies,
				// RentalCA, Losses and Payments, twenty-four columns.
				// UnquotedTradingPartnershipLoanInterest, later on, is a separate pair with a
				// similar name and its own binding.
				sqlIns = sqlIns + "JobAssistanceamount,";
				sqlIns = sqlIns + "JobAssistancespouse,";
				sqlIns = sqlIns + "SeaFarersamount,";
				sqlIns = sqlIns + "SeaFarersspouse,";
				sqlIns = sqlIns + "MaintenancePaymentamount,";
				sqlIns = sqlIns + "MaintenancePaymentspouse,";
				sqlIns = sqlIns + "RetirementAnnuityamount,";
				sqlIns = sqlIns + "RetirementAnnuityspouse,";
				sqlIns = sqlIns + "PRSAamount,";
				sqlIns = sqlIns + "PRSAspouse,";
				sqlIns = sqlIns + "EUPensionamount,";
				sqlIns = sqlIns + "EUPensionspouse,";
				sqlIns = sqlIns + "UnquotedTradingCompanyLoanInterestamount,";
				sqlIns = sqlIns + "UnquotedTradingCompanyLoanInterestspouse,";
				sqlIns = sqlIns + "Donationsamount,";
				sqlIns = sqlIns + "Donationsspouse,";
				sqlIns = sqlIns + "ApprovedSportBodiesamount,";
				sqlIns = sqlIns + "ApprovedSportBodiesspouse,";
				sqlIns = sqlIns + "RentalCAamount,";
				sqlIns = sqlIns + "RentalCAspouse,";
				sqlIns = sqlIns + "Lossesamount,";
				sqlIns = sqlIns + "Lossesspouse,";
				sqlIns = sqlIns + "Paymentsamount,";
				sqlIns = sqlIns + "Paymentsspouse,";
				sqlIns = sqlIns + "MortgageInterestamount,";
				sqlIns = sqlIns + "RetirementReliefCertainSportsPersonamount,";
				sqlIns = sqlIns + "RetirementReliefCertainSportsPersonspouse,";
				sqlIns = sqlIns + "SignificantBuildingamount,";
				sqlIns = sqlIns + "SignificantBuildingspouse,";
				// Four AllowancesReliefsDeductions figures follow the individual reliefs: total,
				// totalnoa, totalretaincharge and resultnoa. They are stored as they arrive in the
				// object, and no sum is worked out here. If a saved row shows totals that disagree
				// with its individual relief columns, the values were already that way when the
				// object was filled.
				sqlIns = sqlIns + "AllowancesReliefsDeductionstotal,";
				sqlIns = sqlIns + "AllowancesReliefsDeductionstotalnoa,";
				sqlIns = sqlIns + "AllowancesReliefsDeductionstotalretaincharge,";
				sqlIns = sqlIns + "AllowancesReliefsDeductionsresultnoa,";
				// Charge rows 1 to 5 have four columns each: amount, band, rate and tax. The band
				// is the only text value and goes through AddCharParameter. The other three go
				// through AddDblParameter. Rows 6 to 10 come later with the same shape. Row 3, for
				// example, occupies ChargedAsamount3, ChargedAsband3, ChargedAsrate3 and
				// ChargedAstax3. Ten rows of four columns give forty columns. Each stored tax is
				// the object's value and is not recomputed from amount and rate.
				sqlIns = sqlIns + "ChargedAsamount1,";
				sqlIns = sqlIns + "ChargedAsband1,";
				sqlIns = sqlIns + "ChargedAsrate1,";
				sqlIns = sqlIns + "ChargedAstax1,";
				sqlIns = sqlIns + "ChargedAsamount2,";
				sqlIns = sqlIns + "ChargedAsband2,";
				sqlIns = sqlIns + "ChargedAsrate2,";
				sqlIns = sqlIns + "ChargedAstax2,";
				sqlIns = sqlIns + "ChargedAsamount3,";
				sqlIns = sqlIns + "ChargedAsband3,";
				sqlIns = sqlIns + "ChargedAsrate3,";
				sqlIns = sqlIns + "ChargedAstax3,";
				sqlIns = sqlIns + "ChargedAsamount4,";
				sqlIns = sqlIns + "ChargedAsband4,";
				sqlIns = sqlIns + "ChargedAsrate4,";
				sqlIns = sqlIns + "ChargedAstax4,";
				sqlIns = sqlIns + "ChargedAsamount5,";
				sqlIns = sqlIns + "ChargedAsband5,";
				sqlIns = sqlIns + "ChargedAsrate5,";
				sqlIns = sqlIns + "ChargedAstax5,";
				// TaxableIncome figures, the two MarginalExempt values and the RetentionTax,
				// DoubleTaxation and TransBorderWorker amounts sit between the charge rows and the
				// credits. TaxableIncometaxableincome is the one value in this group whose binding
				// goes through AddCharParameter. Its neighbours use AddDblParameter.
				sqlIns = sqlIns + "TaxableIncometotalincometax,";
				sqlIns = sqlIns + "TaxableIncometaxableincome,";
				sqlIns = sqlIns + "TaxableIncomerecalctaxableincome,";
				sqlIns = sqlIns + "MarginalExemptexemptincome,";
				sqlIns = sqlIns + "MarginalExemptamount,";
				sqlIns = sqlIns + "RetentionTaxamount,";
				sqlIns = sqlIns + "DoubleTaxationamount,";
				sqlIns = sqlIns + "TransBorderWorkeramount,";
				// Tax credits begin here, nearly all as a single amount column bound as a double.
				// TSR is the exception in this run, with both an amount and a spouse column.
				// CreditsReliefstotal closes the run. Like the other totals, it is copied from the
				// object, not summed from the credits listed above it.
				sqlIns = sqlIns + "PersonalTaxCreditamount,";
				sqlIns = sqlIns + "OneParentFamilyamount,";
				sqlIns = sqlIns + "WidowedParentamount,";
				sqlIns = sqlIns + "HomeLoanInterestamount,";
				sqlIns = sqlIns + "PAYEamount,";
				sqlIns = sqlIns + "MedicalInsuranceamount,";
				sqlIns = sqlIns + "AgeTaxCreditamount,";
				sqlIns = sqlIns + "RentalTaxCreditamount,";
				sqlIns = sqlIns + "RentalTaxCreditOverAgeamount,";
				sqlIns = sqlIns + "IncapacitatedChildamount,";
				sqlIns = sqlIns + "DependentRelativeamount,";
				sqlIns = sqlIns + "BlindPersonsTaxCreditamount,";
				sqlIns = sqlIns + "TradeUnionSubscriptionsamount,";
				sqlIns = sqlIns + "ServiceChargesamount,";
				sqlIns = sqlIns + "FeesCollegesCoursesamount,";
				sqlIns = sqlIns + "TSRamount,";
				sqlIns = sqlIns + "TSRspouse,";
				sqlIns = sqlIns + "YOMamount,";
				sqlIns = sqlIns + "HomeCarersTaxCreditamount,";
				sqlIns = sqlIns + "CreditsReliefstotal,";
				// Four items follow as amount, rate and tax triples: SaleResidentialLand,
				// PaymentsMadeUnderDeduction, RentsNonresidentialLandlords and SSIAClawBack,
				// twelve columns. If the object holds amount A, rate R and tax T for one of them,
				// the row stores A, R and T unchanged. Nothing here ties T to A and R, so
				// correcting a stored tax means correcting the object before the save.
				sqlIns = sqlIns + "SaleResidentialLandamount,";
				sqlIns = sqlIns + "SaleResidentialLandrate,";
				sqlIns = sqlIns + "SaleResidentialLandtax,";
				sqlIns = sqlIns + "PaymentsMadeUnderDeductionamount,";
				sqlIns = sqlIns + "PaymentsMadeUnderDeductionrate,";
				sqlIns = sqlIns + "PaymentsMadeUnderDeductiontax,";
				sqlIns = sqlIns + "RentsNonresidentialLandlordsamount,";
				sqlIns = sqlIns + "RentsNonresidentialLandlordsrate,";
				sqlIns = sqlIns + "RentsNonresidentialLandlordstax,";
				sqlIns = sqlIns + "SSIAClawBackamount,";
				sqlIns = sqlIns + "SSIAClawBackrate,";
				sqlIns = sqlIns + "SSIAClawBacktax,";
				// Liability totals: NetTaxLiability, CreditsReliefsNetTaxLiability,
				// PRSIHealthNetTaxLiability, AddTaxOn and DeductTaxOn.
				// DeferredShareOptionPaymentamount sits between the last two. All are single
				// doubles. Their position among the totals has no effect beyond having to match
				// the placeholder at the same place after VALUES.
				sqlIns = sqlIns + "NetTaxLiabilitytotal,";
				sqlIns = sqlIns + "CreditsReliefsNetTaxLiabilitytotal,";
				sqlIns = sqlIns + "PRSIHealthNetTaxLiabilitytotal,";
				sqlIns = sqlIns + "AddTaxOntotal,";
				sqlIns = sqlIns + "DeferredShareOptionPaymentamount,";
				sqlIns = sqlIns + "DeductTaxOntotal,";
				// This block holds seven triples, twenty-one columns, all doubles. First come PRSI
				// triples for self and spouse. Then come four health levy triples in the order
				// Self, HighSelf, Spouse, HighSpouse. Last is the TRSMedicalInsurance triple.
				// HealthLevyTopSelf and HealthLevyTopSpouse triples are added much later, and the
				// PRSI childcare tax columns sit elsewhere again. A complete set of PRSI or health
				// levy values is therefore spread over several places in each list.
				sqlIns = sqlIns + "PRSISelfamount,";
				sqlIns = sqlIns + "PRSISelfrate,";
				sqlIns = sqlIns + "PRSISelftax,";
				sqlIns = sqlIns + "PRSISpouseamount,";
				sqlIns = sqlIns + "PRSISpouserate,";
				sqlIns = sqlIns + "PRSISpousetax,";
				sqlIns = sqlIns + "HealthLevySelfamount,";
				sqlIns = sqlIns + "HealthLevySelfrate,";
				sqlIns = sqlIns + "HealthLevySelftax,";
				sqlIns = sqlIns + "HealthLevyHighSelfamount,";
				sqlIns = sqlIns + "HealthLevyHighSelfrate,";
				sqlIns = sqlIns + "HealthLevyHighSelftax,";
				sqlIns = sqlIns + "HealthLevySpouseamount,";
				sqlIns = sqlIns + "HealthLevySpouserate,";
				sqlIns = sqlIns + "HealthLevySpousetax,";
				sqlIns = sqlIns + "HealthLevyHighSpouseamount,";
				sqlIns = sqlIns + "HealthLevyHighSpouserate,";
				sqlIns = sqlIns + "HealthLevyHighSpousetax,";
				sqlIns = sqlIns + "TRSMedicalInsuranceamount,";
				sqlIns = sqlIns + "TRSMedicalInsurancerate,";
				sqlIns = sqlIns + "TRSMedicalInsurancetax,";
				// Three PRSIHealth totals (overall, self, spouse) are followed by a run of single
				// amounts, from TaxedIncomeCredit through RelevantShareOptionTax. After them come
				// the NonResLandLordTax pair and the Other total, self and spouse columns. Every
				// one of these is bound with AddDblParameter.
				sqlIns = sqlIns + "PRSIHealthtotal,";
				sqlIns = sqlIns + "PRSIHealthtotalself,";
				sqlIns = sqlIns + "PRSIHealthtotalspouse,";
				sqlIns = sqlIns + "TaxedIncomeCreditamount,";
				sqlIns = sqlIns + "PaidPAYEamount,";
				sqlIns = sqlIns + "SavingsDirectiveWHTaxamount,";
				sqlIns = sqlIns + "OtherForeignDividendsamount,";
				sqlIns = sqlIns + "WithholdingTaxFeesamount,";
				sqlIns = sqlIns + "DIRTCreditamount,";
				sqlIns = sqlIns + "DividendWithholdingTaxamount,";
				sqlIns = sqlIns + "RelevantShareOptionTaxamount,";
				sqlIns = sqlIns + "NonResLandLordTaxamount,";
				sqlIns = sqlIns + "NonResLandLordTaxspouse,";
				sqlIns = sqlIns + "Othertotal,";
				sqlIns = sqlIns + "Otherself,";
				sqlIns = sqlIns + "Otherspouse,";
				// Refresh is a text column bound through AddCharParameter.
				// SummaryCalculationsurcharge belongs in meaning with the summary header columns
				// at the start, but it is stored here. Meaning does not affect correctness. A
				// position only has to match between this list and the VALUES list.
				sqlIns = sqlIns + "Refresh,";
				sqlIns = sqlIns + "SummaryCalculationsurcharge,";
				sqlIns = sqlIns + "WidowsPensionamount,";
				sqlIns = sqlIns + "DirectorshipPayeamount,";
				sqlIns = sqlIns + "DirectorshipPayespouse,";
				sqlIns = sqlIns + "ExcessCFwdamount,";
				sqlIns = sqlIns + "ConvertibleSecuritiesamount,";
				sqlIns = sqlIns + "ConvertibleSecuritiesspouse,";
				// WidowsPensionspouse comes after Section238total, well away from
				// WidowsPensionamount. Each column is matched to the placeholder at the same
				// position, so this causes no error. It does mean the two halves of a pair cannot
				// be assumed to sit next to each other when searching or reordering.
				sqlIns = sqlIns + "Section238total,";
				sqlIns = sqlIns + "WidowsPensionspouse,";
				// Allowance slots 4 to 8 repeat the five-column shape of slots 1 to 3: description
				// as text, then mandp, indfarm, other and lossesfwd as doubles. Five slots of five
				// columns add twenty-five columns here, matching twenty-five placeholders and
				// twenty-five bindings.
				sqlIns = sqlIns + "Allowancesdescription4,";
				sqlIns = sqlIns + "Allowancesmandp4,";
				sqlIns = sqlIns + "Allowancesindfarm4,";
				sqlIns = sqlIns + "Allowancesother4,";
				sqlIns = sqlIns + "Allowanceslossesfwd4,";
				sqlIns = sqlIns + "Allowancesdescription5,";
				sqlIns = sqlIns + "Allowancesmandp5,";
				sqlIns = sqlIns + "Allowancesindfarm5,";
				sqlIns = sqlIns + "Allowancesother5,";
				sqlIns = sqlIns + "Allowanceslossesfwd5,";
				sqlIns = sqlIns + "Allowancesdescription6,";
				sqlIns = sqlIns + "Allowancesmandp6,";
				sqlIns = sqlIns + "Allowancesindfarm6,";
				sqlIns = sqlIns + "Allowancesother6,";
				sqlIns = sqlIns + "Allowanceslossesfwd6,";
				sqlIns = sqlIns + "Allowancesdescription7,";
				sqlIns = sqlIns + "Allowancesmandp7,";
				sqlIns = sqlIns + "Allowancesindfarm7,";
				sqlIns = sqlIns + "Allowancesother7,";
				sqlIns = sqlIns + "Allowanceslossesfwd7,";
				sqlIns = sqlIns + "Allowancesdescription8,";
				sqlIns = sqlIns + "Allowancesmandp8,";
				sqlIns = sqlIns + "Allowancesindfarm8,";
				sqlIns = sqlIns + "Allowancesother8,";
				sqlIns = sqlIns + "Allowanceslossesfwd8,";
				// Trade slots 4 to 8 use a different order from slots 1 to 3. All five amounts
				// come first, then each slot's balancing followed by its description. The VALUES
				// list repeats exactly this arrangement, so the positions still line up.
				// Reordering this block into slot triples without doing the same after VALUES
				// would put descriptions into amount columns.
				sqlIns = sqlIns + "Tradeamount4,";
				sqlIns = sqlIns + "Tradeamount5,";
				sqlIns = sqlIns + "Tradeamount6,";
				sqlIns = sqlIns + "Tradeamount7,";
				sqlIns = sqlIns + "Tradeamount8,";
				sqlIns = sqlIns + "Tradebalancing4,";
				sqlIns = sqlIns + "Tradedescription4,";
				sqlIns = sqlIns + "Tradebalancing5,";
				sqlIns = sqlIns + "Tradedescription5,";
				sqlIns = sqlIns + "Tradebalancing6,";
				sqlIns = sqlIns + "Tradedescription6,";
				sqlIns = sqlIns + "Tradebalancing7,";
				sqlIns = sqlIns + "Tradedescription7,";
				sqlIns = sqlIns + "Tradebalancing8,";
				sqlIns = sqlIns + "Tradedescription8,";
				// InvestUndertakingsIncomeamount is a single column with no rate or tax partner,
				// separate from the numbered InvestUndertakings rows below. The Exempt items
				// (Artist, Woodland, Patent) are amount and spouse pairs, six columns bound as
				// doubles.
				sqlIns = sqlIns + "InvestUndertakingsIncomeamount,";			
				sqlIns = sqlIns + "ExemptArtistamount,";
				sqlIns = sqlIns + "ExemptArtistspouse,";
				sqlIns = sqlIns + "ExemptWoodlandamount,";
				sqlIns = sqlIns + "ExemptWoodlandspouse,";
				sqlIns = sqlIns + "ExemptPatentamount,";
				// The trailing space after this comma and the leading space on the next fragment
				// only add whitespace between identifiers, and SQL ignores whitespace there. What
				// matters is exactly one comma between each pair of names. A missing comma would
				// leave two names side by side, and the server would fail to parse the statement.
				sqlIns = sqlIns + "ExemptPatentspouse, ";
				// Investment undertakings rows 1 to 4 are amount, rate and tax triples, twelve
				// columns in all, every one bound with AddDblParameter. As with the other triples,
				// each stored tax is the object's value, not amount times rate.
				sqlIns = sqlIns + " InvestUndertakingsamount1,";
				sqlIns = sqlIns + "InvestUndertakingsrate1,";
				sqlIns = sqlIns + "InvestUndertakingstax1,";
				sqlIns = sqlIns + "InvestUndertakingsamount2,";
				sqlIns = sqlIns + "InvestUndertakingsrate2,";
				sqlIns = sqlIns + "InvestUndertakingstax2,";
				sqlIns = sqlIns + "InvestUndertakingsamount3,";
				sqlIns = sqlIns + "InvestUndertakingsrate3,";
				sqlIns = sqlIns + "InvestUndertakingstax3,";
				sqlIns = sqlIns + "InvestUndertakingsamount4,";
				sqlIns = sqlIns + "InvestUndertakingsrate4,";
				sqlIns = sqlIns + "InvestUndertakingstax4 , ";
				// Charge rows 6 to 10 continue the four-column shape of rows 1 to 5, with the band
				// again bound as text. The two halves of the charge table sit in different places
				// in each list. When counting positions to check alignment, rows 1 to 5 and rows 6
				// to 10 have to be found separately.
				sqlIns = sqlIns + " ChargedAsamount6,";
				sqlIns = sqlIns + "ChargedAsband6,";
				sqlIns = sqlIns + "ChargedAsrate6,";
				sqlIns = sqlIns + "ChargedAstax6,";
				sqlIns = sqlIns + "ChargedAsamount7,";
				sqlIns = sqlIns + "ChargedAsband7,";
				sqlIns = sqlIns + "ChargedAsrate7,";
				sqlIns = sqlIns + "ChargedAstax7,";
				sqlIns = sqlIns + "ChargedAsamount8,";
				sqlIns = sqlIns + "ChargedAsband8,";
				sqlIns = sqlIns + "ChargedAsrate8,";
				sqlIns = sqlIns + "ChargedAstax8,";
				sqlIns = sqlIns + "ChargedAsamount9,";
				sqlIns = sqlIns + "ChargedAsband9,";
				sqlIns = sqlIns + "ChargedAsrate9,";
				sqlIns = sqlIns + "ChargedAstax9,";
				sqlIns = sqlIns + "ChargedAsamount10,";
				sqlIns = sqlIns + "ChargedAsband10,";
				sqlIns = sqlIns + "ChargedAsrate10,";
				sqlIns = sqlIns + "ChargedAstax10,";
				// ForeignOtherPension, IncomeLevyChargeable and PublicOfficePrsi are amount and
				// spouse pairs bound as doubles. They come just before the income levy triples but
				// are separate columns, not part of any numbered band.
				sqlIns = sqlIns + "ForeignOtherPensionamount,";
				sqlIns = sqlIns + "ForeignOtherPensionspouse, ";
				sqlIns = sqlIns + " IncomeLevyChargeableamount,";
				sqlIns = sqlIns + "IncomeLevyChargeablespouse,";
				sqlIns = sqlIns + "PublicOfficePrsiamount,";					
				sqlIns = sqlIns + "PublicOfficePrsispouse,";
				// Income levy is stored as an unnumbered self and spouse triple, a single credit
				// amount, and numbered bands 1 to 5. Each numbered band has six columns: amount,
				// rate and tax for self, then the same three for the spouse. The unnumbered set
				// has six columns, plus one credit, plus five bands of six. That makes
				// thirty-seven columns from IncomeLevySelfamount through IncomeLevySpousetax5,
				// each needing a placeholder and a double binding.
				sqlIns = sqlIns + "IncomeLevySelfamount,";
				sqlIns = sqlIns + "IncomeLevySelfrate,";
				sqlIns = sqlIns + "IncomeLevySelftax,";
				sqlIns = sqlIns + "IncomeLevySpouseamount,";
				sqlIns = sqlIns + "IncomeLevySpouserate,";
				sqlIns = sqlIns + "IncomeLevySpousetax,";
				sqlIns = sqlIns + "IncomeLevyCreditamount, ";
				sqlIns = sqlIns + " IncomeLevySelfamount1,";
				sqlIns = sqlIns + "IncomeLevySelfrate1,";
				sqlIns = sqlIns + "IncomeLevySelftax1,";
				sqlIns = sqlIns + "IncomeLevySpouseamount1,";
				sqlIns = sqlIns + "IncomeLevySpouserate1,";
				sqlIns = sqlIns + "IncomeLevySpousetax1,";
				sqlIns = sqlIns + "IncomeLevySelfamount2,";
				sqlIns = sqlIns + "IncomeLevySelfrate2,";
				sqlIns = sqlIns + "IncomeLevySelftax2,";
				sqlIns = sqlIns + "IncomeLevySpouseamount2,";
				sqlIns = sqlIns + "IncomeLevySpouserate2,";
				sqlIns = sqlIns + "IncomeLevySpousetax2, ";
				sqlIns = sqlIns + " IncomeLevySelfamount3,";
				sqlIns = sqlIns + "IncomeLevySelfrate3,";
				sqlIns = sqlIns + "IncomeLevySelftax3,";
				sqlIns = sqlIns + "IncomeLevySpouseamount3,";
				sqlIns = sqlIns + "IncomeLevySpouserate3,";
				sqlIns = sqlIns + "IncomeLevySpousetax3,";
				sqlIns = sqlIns + "IncomeLevySelfamount4,";
				sqlIns = sqlIns + "IncomeLevySelfrate4,";
				sqlIns = sqlIns + "IncomeLevySelftax4,";
				sqlIns = sqlIns + "IncomeLevySpouseamount4,";
				sqlIns = sqlIns + "IncomeLevySpouserate4,";
				sqlIns = sqlIns + "IncomeLevySpousetax4, ";
				sqlIns = sqlIns + " IncomeLevySelfamount5,";
				sqlIns = sqlIns + "IncomeLevySelfrate5,";
				sqlIns = sqlIns + "IncomeLevySelftax5,";
				sqlIns = sqlIns + "IncomeLevySpouseamount5,";
				sqlIns = sqlIns + "IncomeLevySpouserate5,";
				sqlIns = sqlIns + "IncomeLevySpousetax5,";
				// HealthLevyTopSelf and HealthLevyTopSpouse triples complete the health levy
				// family begun with the PRSI block. The ApprovedCharities pair, NursingFeesamount
				// and the TransBorderIncLevy pair follow. The spouse column here is spelled
				// ApprovedCharitiesSpouse with a capital S, and its placeholder uses the same
				// spelling.
				sqlIns = sqlIns + "HealthLevyTopSelfamount,";
				sqlIns = sqlIns + "HealthLevyTopSelfrate,";
				sqlIns = sqlIns + "HealthLevyTopSelftax,";
				sqlIns = sqlIns + "HealthLevyTopSpouseamount,";
				sqlIns = sqlIns + "HealthLevyTopSpouserate,";
				sqlIns = sqlIns + "HealthLevyTopSpousetax,";
				sqlIns = sqlIns + "ApprovedCharitiesamount,";
				sqlIns = sqlIns + "ApprovedCharitiesSpouse, ";
				sqlIns = sqlIns + "NursingFeesamount, ";
				sqlIns = sqlIns + "TransBorderIncLevyamount, ";
				sqlIns = sqlIns + "TransBorderIncLevyspouse, ";
				// RezoningDecisionsamount and DistFromARFamount are single columns, followed by
				// the RezoningDecisions income, rate and tax triple. DistFromARFamountspouse is
				// not next to DistFromARFamount but near the end of the list. Its binding reads a
				// property spelled DistFromARFamountSpouse, so a case-sensitive search by one
				// spelling finds only one side.
				sqlIns = sqlIns + "RezoningDecisionsamount,";
				sqlIns = sqlIns + "DistFromARFamount,";
				sqlIns = sqlIns + "RezoningDecisionsIncomeamount,";
				sqlIns = sqlIns + "RezoningDecisionsrate,";
				sqlIns = sqlIns + "RezoningDecisionstax,";
				sqlIns = sqlIns + "DevLandLossamount,";
				sqlIns = sqlIns + "GuideDogTaxCreditamount,";
				// The PRSI childcare tax columns for self and spouse are stored here, away from
				// the main PRSI triples. The two preliminary tax liability columns follow, the
				// second distinguished only by a trailing 1. Both go through AddDblParameter.
				sqlIns = sqlIns + "PRSISelfchildcaretax,";
				sqlIns = sqlIns + "PRSISpousechildcaretax,";
				sqlIns = sqlIns + "SummaryCalculationprelimtaxliability,";
				sqlIns = sqlIns + "SummaryCalculationprelimtaxliability1,";					
				// USCChargeable and UnquotedTradingPartnershipLoanInterest are amount and spouse
				// pairs. UnquotedTradingCompanyLoanInterest, earlier in the list, is a different
				// pair with its own columns and bindings.
				sqlIns = sqlIns + "USCChargeableamount,";
				sqlIns = sqlIns + "USCChargeablespouse,";
				sqlIns = sqlIns + "UnquotedTradingPartnershipLoanInterestamount,";
				sqlIns = sqlIns + "UnquotedTradingPartnershipLoanInterestspouse,";
				// USC bands 1 to 5 follow the income levy shape: six columns per band, self
				// amount, rate and tax, then spouse amount, rate and tax. Band 6 is appended much
				// later with the same shape. Six bands of six columns give thirty-six USC band
				// columns, and the VALUES list holds thirty-six matching placeholders in the same
				// two places.
				sqlIns = sqlIns + "USCSelfamount1,";
				sqlIns = sqlIns + "USCSelfrate1,";
				sqlIns = sqlIns + "USCSelftax1,";
				sqlIns = sqlIns + "USCSpouseamount1,";
				sqlIns = sqlIns + "USCSpouserate1,";
				sqlIns = sqlIns + "USCSpousetax1, ";
				sqlIns = sqlIns + "USCSelfamount2,";
				sqlIns = sqlIns + "USCSelfrate2,";
				sqlIns = sqlIns + "USCSelftax2,";
				sqlIns = sqlIns + "USCSpouseamount2,";
				sqlIns = sqlIns + "USCSpouserate2,";
				sqlIns = sqlIns + "USCSpousetax2,";
				sqlIns = sqlIns + "USCSelfamount3,";
				sqlIns = sqlIns + "USCSelfrate3,";
				sqlIns = sqlIns + "USCSelftax3,";
				sqlIns = sqlIns + "USCSpouseamount3,";
				sqlIns = sqlIns + "USCSpouserate3,";
				sqlIns = sqlIns + "USCSpousetax3,";
				sqlIns = sqlIns + "USCSelfamount4,";
				sqlIns = sqlIns + "USCSelfrate4,";
				sqlIns = sqlIns + "USCSelftax4,";
				sqlIns = sqlIns + "USCSpouseamount4,";
				sqlIns = sqlIns + "USCSpouserate4,";
				sqlIns = sqlIns + "USCSpousetax4,";
				sqlIns = sqlIns + "USCSelfamount5,";
				sqlIns = sqlIns + "USCSelfrate5,";
				sqlIns = sqlIns + "USCSelftax5,";
				sqlIns = sqlIns + "USCSpouseamount5,";
				sqlIns = sqlIns + "USCSpouserate5,";
				sqlIns = sqlIns + "USCSpousetax5, ";
				// LumpSum and IncomeInLieu are amount and spouse pairs. Two LumpsumStdRate triples
				// follow, with a lowercase s in Lumpsum, so a case-sensitive search for LumpSum
				// misses them. The EEI and FED relief pairs come after the triples.
				sqlIns = sqlIns + "LumpSumamount,";
				sqlIns = sqlIns + "LumpSumspouse,";
				sqlIns = sqlIns + "IncomeInLieuamount,";
				sqlIns = sqlIns + "IncomeInLieuspouse,";
				sqlIns = sqlIns + "LumpsumStdRateamount1,";
				sqlIns = sqlIns + "LumpsumStdRaterate1,";
				sqlIns = sqlIns + "LumpsumStdRatetax1,";
				sqlIns = sqlIns + "LumpsumStdRateamount2,";
				sqlIns = sqlIns + "LumpsumStdRaterate2,";
				sqlIns = sqlIns + "LumpsumStdRatetax2,";
				sqlIns = sqlIns + "EEIReliefamount,";
				sqlIns = sqlIns + "EEIReliefspouse,";
				sqlIns = sqlIns + "FEDReliefamount,";
				sqlIns = sqlIns + "FEDReliefspouse,";
				// TotalPRSIPaid lists the spouse column before the amount column, the reverse of
				// most pairs. The VALUES list and the bindings use the same order, so nothing is
				// swapped. Reordering only this list to the usual amount-first order would put the
				// spouse figure into the self column without any error.
				sqlIns = sqlIns + "TotalPRSIPaidspouse,";
				sqlIns = sqlIns + "TotalPRSIPaidamount,";
				sqlIns = sqlIns + "DTRonUSCamount,";
				sqlIns = sqlIns + "DTRonUSCspouse , ";
				// From here, a run of foreign, UK, US and CA items uses amountSelf and
				// amountSpouse suffixes instead of amount and spouse. Several fragments in this
				// run have spaces around their commas. As elsewhere, only the comma count between
				// names matters to the parser.
				sqlIns = sqlIns + " DistFromARFamountspouse , ";
				sqlIns = sqlIns + " IrishIntlIncomeSecuritiesPossessionsSelf , ";
				sqlIns = sqlIns + " IrishIntlIncomeSecuritiesPossessionsSpouse , ";
				sqlIns = sqlIns + " UKDividendsamountSelf , ";
				sqlIns = sqlIns + " UKDividendsamountSpouse , ";
				sqlIns = sqlIns + " NonEUDepositInterestamountSelf , ";
				sqlIns = sqlIns + " NonEUDepositInterestamountSpouse , ";
				sqlIns = sqlIns + " USDividendsamountSelf , ";
				sqlIns = sqlIns + " USDividendsamountSpouse , ";
				sqlIns = sqlIns + " CADividendsamountSelf , ";
				sqlIns = sqlIns + " CADividendsamountSpouse , ";
				sqlIns = sqlIns + " ForeignTradeamountSelf , ";
				sqlIns = sqlIns + " ForeignTradeamountSpouse , ";
				sqlIns = sqlIns + " ForeignRentsamountSelf , ";
				sqlIns = sqlIns + " ForeignRentsamountSpouse , ";
				sqlIns = sqlIns + " ForeignOtheramountSelf , ";
				sqlIns = sqlIns + " ForeignOtheramountSpouse , ";
				sqlIns = sqlIns + " EUDepIntamountSelf ,";
				sqlIns = sqlIns + "EUDepIntamountSpouse , ";
				sqlIns = sqlIns + " ForeignEmploymentsamountSelf , ";
				sqlIns = sqlIns + " ForeignEmploymentsamountSpouse ,";
				// S811BIncome uses self and spouse suffixes. The two LoanInterest items use amount
				// and amountspouse, and SARPRelief does the same. Each of these eight columns
				// takes a double from the property of exactly the same name.
				sqlIns = sqlIns + "S811BIncomeamountself,";
				sqlIns = sqlIns + "S811BIncomeamountspouse,";
				sqlIns = sqlIns + "LoanInterestFarmamount,";
				sqlIns = sqlIns + "LoanInterestFarmamountspouse,";
				sqlIns = sqlIns + "LoanInterestNonFarmamount,";
				sqlIns = sqlIns + "LoanInterestNonFarmamountspouse,";
				sqlIns = sqlIns + "SARPReliefamount,";
				sqlIns = sqlIns + "SARPReliefamountspouse,";
				// The unnumbered Allowancesterminalloss column is stored here, next to
				// SinglePersonChildCarer. Its numbered companions 2 to 8 are listed together much
				// later. HRICreditamount has no spouse column. Its binding reads a property
				// spelled HRICreditAmount.
				sqlIns = sqlIns + "Allowancesterminalloss,";
				sqlIns = sqlIns + "SinglePersonChildCareramount,";
				sqlIns = sqlIns + "RNDCreditamount,";
				sqlIns = sqlIns + "RNDCreditspouse,";
				sqlIns = sqlIns + "HRICreditamount,";
				sqlIns = sqlIns + "EUOtherInterestamountSelf,";
				sqlIns = sqlIns + "EUOtherInterestamountSpouse,";
				sqlIns = sqlIns + "NewBusiReliefamountSelf,";
				sqlIns = sqlIns + "NewBusiReliefamountSpouse,";
				// USC band 6 completes the USC family with the same six-column shape as bands 1 to
				// 5. Its last fragment carries spaces around the comma, which does not affect
				// parsing.
				sqlIns = sqlIns + "USCSelfamount6,";
				sqlIns = sqlIns + "USCSelfrate6,";
				sqlIns = sqlIns + "USCSelftax6,";
				sqlIns = sqlIns + "USCSpouseamount6,";
				sqlIns = sqlIns + "USCSpouserate6,";
				sqlIns = sqlIns + "USCSpousetax6 , ";
				// The UK deposit and other interest items and the fundsfromavc item each have a
				// Self and a Spouse column. The REIT Distributions pair follows.
				// EarnedIncomeTaxCreditamount and the tax-deferred total liability are single
				// columns, then come the FisherCredit Self and Spouse columns.
				sqlIns = sqlIns + " UKDepIntamountSelf , ";
				sqlIns = sqlIns + " UKDepIntamountSpouse , ";
				sqlIns = sqlIns + " UKOthIntamountSelf , ";
				sqlIns = sqlIns + " UKOthIntamountSpouse , ";
				sqlIns = sqlIns + " fundsfromavcSelf , ";
				sqlIns = sqlIns + " fundsfromavcSpouse , ";
				sqlIns = sqlIns + " Distributionsamountreit , ";
				sqlIns = sqlIns + "Distributionsspousereit,";
				sqlIns = sqlIns + "EarnedIncomeTaxCreditamount , ";
				sqlIns = sqlIns + "SummaryCalculationtotalliabilitytaxdeferred,";					
				sqlIns = sqlIns + "FisherCreditSelf,";
				sqlIns = sqlIns + "FisherCreditSpouse,";
				// FarmSuccessionCreditamount ends without a comma, and the comma arrives in the
				// next fragment on its own. The VALUES list does the same, so the separator count
				// still matches. Text appended after this point must keep that lone comma, or a
				// comma must be added to this fragment.
				sqlIns = sqlIns + "FarmSuccessionCreditamount ";
				sqlIns = sqlIns + " ,";
				// IrishRealEstateFunds is an amount, rate and tax triple. It is followed by three
				// IREFCredit pairs with the suffixes 739P, 739T and 739Q, each an amount and a
				// spouse column. That makes nine columns in this run, all bound with
				// AddDblParameter.
				sqlIns = sqlIns + "IrishRealEstateFundsamount ,";
				sqlIns = sqlIns + "IrishRealEstateFundsrate,";
				sqlIns = sqlIns + "IrishRealEstateFundstax, ";
				sqlIns = sqlIns + "IREFCredit739Pamount , ";
				sqlIns = sqlIns + "IREFCredit739Pspouse ,";
				sqlIns = sqlIns + "IREFCredit739Tamount ,";
				sqlIns = sqlIns + "IREFCredit739Tspouse ,";
				sqlIns = sqlIns + "IREFCredit739Qamount ,";
				sqlIns = sqlIns + "IREFCredit739Qspouse,";
				// JobSeeker and SCIRelief are amount and spouse pairs, and
				// AssistDogTaxCreditamount is single. FarmSuccessionCreditspouse is stored here,
				// apart from FarmSuccessionCreditamount above. As with WidowsPension, the two
				// halves of the pair are matched only through their own placeholders.
				sqlIns = sqlIns + "JobSeekeramount,";
				sqlIns = sqlIns + "JobSeekerspouse,";
				sqlIns = sqlIns + "SCIReliefamount,";
				sqlIns = sqlIns + "SCIReliefspouse,";
				sqlIns = sqlIns + "AssistDogTaxCreditamount,";
				sqlIns = sqlIns + "FarmSuccessionCreditspouse, ";
				// Allowancesterminalloss 2 to 8 are listed together. The unnumbered first column
				// is stored earlier, beside SinglePersonChildCarer. Seven columns here plus that
				// one give the eight terminalloss values, one for each allowance slot number.
				sqlIns = sqlIns + "Allowancesterminalloss2, ";
				sqlIns = sqlIns + "Allowancesterminalloss3, ";
				sqlIns = sqlIns + "Allowancesterminalloss4, ";
				sqlIns = sqlIns + "Allowancesterminalloss5, ";
				sqlIns = sqlIns + "Allowancesterminalloss6, ";
				sqlIns = sqlIns + "Allowancesterminalloss7, ";
				sqlIns = sqlIns + "Allowancesterminalloss8,";
				// seaGoingNavalCredit begins with a lowercase letter. Its placeholders and
				// properties use the same spelling. The StaySpendCredit amount and USC amount are
				// single columns. RentTaxCredit and the AddTaxOntaxDeductedCharge Self and Spouse
				// columns are pairs.
				sqlIns = sqlIns + "seaGoingNavalCreditamount,";
				sqlIns = sqlIns + "seaGoingNavalCreditspouse,";
				sqlIns = sqlIns + "StaySpendCreditamount,";
				sqlIns = sqlIns + "StaySpendCreditUSCamount,";
				sqlIns = sqlIns + "RentTaxCreditamount,";
				sqlIns = sqlIns + "RentTaxCreditspouse,";
				sqlIns = sqlIns + "AddTaxOntaxDeductedChargeSelf,";
				sqlIns = sqlIns + "AddTaxOntaxDeductedChargeSpouse , ";
				// The ForPensionLumpSum items come as Std and Higher pairs, followed by the
				// RRPRNetCredit and CappedRelief pairs. All twelve of these columns are bound with
				// AddDblParameter.
				sqlIns = sqlIns + " ForPensionLumpSumStdamount,";
				sqlIns = sqlIns + "ForPensionLumpSumStdspouse,";
				sqlIns = sqlIns + "ForPensionLumpSumHigheramount,";
				sqlIns = sqlIns + "ForPensionLumpSumHigherspouse,";
				sqlIns = sqlIns + "RRPRNetCreditamount,";
				sqlIns = sqlIns + "RRPRNetCreditspouse,";
				sqlIns = sqlIns + "CappedReliefamount,";
				// CappedReliefspouse is the last column, and its fragment closes the column list
				// with a parenthesis instead of a comma. A new last column means moving that
				// parenthesis to the new fragment and giving this one a comma. The same change
				// must be made at the end of the VALUES list.
				sqlIns = sqlIns + "CappedReliefspouse)";
				// The spaces around VALUES keep it apart from the closing parenthesis before it
				// and the opening one after it. The placeholder list that follows must hold
				// exactly one @ name per column above, in the same order.
				sqlIns  = sqlIns + " Values ";
				// Each placeholder is the column name with an @ prefix, which makes a positional
				// mismatch easy to spot by lining the two lists up. The bindings below refer to
				// placeholders by this name. The server pairs a placeholder with a column only by
				// its position in the list.
				sqlIns  = sqlIns + "(@ClientID,";
				sqlIns  = sqlIns + "@PTaxYearID,";
				sqlIns  = sqlIns + "@SummaryCalculationageself,";
				sqlIns  = sqlIns + "@SummaryCalculationppsnself,";
				sqlIns  = sqlIns + "@SummaryCalculationagespouse,";
				sqlIns  = sqlIns + "@SummaryCalculationname,";
				sqlIns  = sqlIns + "@SummaryCalculationdate,";
				sqlIns  = sqlIns + "@SummaryCalculationcurrency,";
				sqlIns  = sqlIns + "@SummaryCalculationperiodstart,";
				sqlIns  = sqlIns + "@SummaryCalculationperiodend,";
				sqlIns  = sqlIns + "@SummaryCalculationtotalliability,";
				sqlIns  = sqlIns + "@SummaryCalculationselfasmttaxpayable,";
				sqlIns  = sqlIns + "@SummaryCalculationselfasmttaxrepayable,";
				// The income placeholders follow the same amount-then-spouse order as the column
				// list. For OtherIrish, the four placeholders run description, amount, spouse,
				// descriptionspouse, mirroring the four columns. A text value lands in a text
				// column only because both lists agree on this order.
				sqlIns = sqlIns + "@SaleResidentialLandIncomeamount,";
				sqlIns = sqlIns + "@ForeignPensionamount,";
				sqlIns = sqlIns + "@ForeignPensionspouse,";
				sqlIns = sqlIns + "@OtherIrishdescription,";
				sqlIns = sqlIns + "@OtherIrishamount,";
				sqlIns = sqlIns + "@OtherIrishspouse,";
				sqlIns = sqlIns + "@OtherIrishdescriptionspouse,";
				sqlIns = sqlIns + "@IntlIncomeSecuritiesPossessionsamount,";
				sqlIns = sqlIns + "@IntlIncomeSecuritiesPossessionsspouse,";
				sqlIns = sqlIns + "@ForeignDividendsamount,";
				sqlIns = sqlIns + "@ForeignDividendsspouse,";
				sqlIns = sqlIns + "@ForeignEmploymentamount,";
				sqlIns = sqlIns + "@ForeignEmploymentspouse,";
				sqlIns = sqlIns + "@RentalIncomeamount,";
				sqlIns = sqlIns + "@RentalIncomespouse,";
				sqlIns = sqlIns + "@TaxedInterestamount,";
				sqlIns = sqlIns + "@TaxedInterestspouse,";
				sqlIns = sqlIns + "@TaxedIncomeamount,";
				sqlIns = sqlIns + "@TaxedIncomespouse,";
				sqlIns = sqlIns + "@Emolumentsamount,";
				sqlIns = sqlIns + "@Emolumentsspouse,";
				sqlIns = sqlIns + "@PublicOfficeSalaryamount,";
				sqlIns = sqlIns + "@PublicOfficeSalaryspouse,";
				sqlIns = sqlIns + "@BenefitInKindamount,";
				sqlIns = sqlIns + "@BenefitInKindspouse,";
				sqlIns = sqlIns + "@Pensionamount,";
				sqlIns = sqlIns + "@Pensionspouse,";
				sqlIns = sqlIns + "@EarlyFarmRetirePensionamount,";
				sqlIns = sqlIns + "@EarlyFarmRetirePensionspouse,";
				sqlIns = sqlIns + "@SocialWelfarePensionamount,";
				sqlIns = sqlIns + "@SocialWelfarePensionspouse,";
				sqlIns = sqlIns + "@CarersAllowanceamount,";
				sqlIns = sqlIns + "@CarersAllowancespouse,";
				sqlIns = sqlIns + "@NonPAYEamount,";
				sqlIns = sqlIns + "@NonPAYEspouse,";
				sqlIns = sqlIns + "@SocialWelfareBenefitamount,";
				sqlIns = sqlIns + "@SocialWelfareBenefitspouse,";
				sqlIns = sqlIns + "@Distributionsamount,";
				sqlIns = sqlIns + "@Distributionsspouse,";
				sqlIns = sqlIns + "@Distributionsamountnotded,";
				sqlIns = sqlIns + "@Distributionsspousenotded,";
				sqlIns = sqlIns + "@ShareOptionsamount,";
				sqlIns = sqlIns + "@ShareOptionsspouse,";
				sqlIns = sqlIns + "@ScheduleDRelevantamount,";
				sqlIns = sqlIns + "@ScheduleDRelevantspouse,";
				sqlIns = sqlIns + "@ScheduleDNonRelevantamount,";
				sqlIns = sqlIns + "@ScheduleDNonRelevantspouse,";
				sqlIns = sqlIns + "@ScheduleDNonRelevantGainRtamount,";
				sqlIns = sqlIns + "@ScheduleDNonRelevantGainRtspouse,";
				sqlIns = sqlIns + "@ScheduleDGainGainRtamount,";
				sqlIns = sqlIns + "@ScheduleDGainGainRtspouse,";
				sqlIns = sqlIns + "@ScheduleDGainamount,";
				sqlIns = sqlIns + "@ScheduleDGainspouse,";
				sqlIns = sqlIns + "@ScheduleDUnreturnedamount,";
				sqlIns = sqlIns + "@ScheduleDUnreturnedspouse,";
				sqlIns = sqlIns + "@EUDepositInterestamount,";
				sqlIns = sqlIns + "@EUDepositInterestspouse,";
				sqlIns = sqlIns + "@PensionFromAnnuityamount,";
				sqlIns = sqlIns + "@PensionFromAnnuityspouse,";
				sqlIns = sqlIns + "@HighIncomecaseivself,";
				sqlIns = sqlIns + "@HighIncomecaseivspouse,";
				// The Trade slot 1 to 3 placeholders run description, amount, balancing for each
				// slot, as in the column list. Tradedescription1 is therefore the third
				// placeholder after HighIncomecaseivself, just as its column is the third column
				// after HighIncomecaseivself.
				sqlIns = sqlIns + "@Tradedescription1,";
				sqlIns = sqlIns + "@Tradeamount1,";
				sqlIns = sqlIns + "@Tradebalancing1,";
				sqlIns = sqlIns + "@Tradedescription2,";
				sqlIns = sqlIns + "@Tradeamount2,";
				sqlIns = sqlIns + "@Tradebalancing2,";
				sqlIns = sqlIns + "@Tradedescription3,";
				sqlIns = sqlIns + "@Tradeamount3,";
				sqlIns = sqlIns + "@Tradebalancing3,";
				sqlIns = sqlIns + "@ScheduleDUnreturnedFLPamount,";
				sqlIns = sqlIns + "@ScheduleDUnreturnedFLPspouse,";
				sqlIns = sqlIns + "@UnTaxedInterestamount,";
				sqlIns = sqlIns + "@UnTaxedInterestspouse,";
				sqlIns = sqlIns + "@SSIARegrossedamount,";
				sqlIns = sqlIns + "@SSIARegrossedspouse,";
				sqlIns = sqlIns + "@Incomedsfamainincomeself,";
				sqlIns = sqlIns + "@Incomedsfamainincomespouse,";
				sqlIns = sqlIns + "@Incometotal,";
				sqlIns = sqlIns + "@Incometotalschd,";
				sqlIns = sqlIns + "@Incometotalsche,";
				sqlIns = sqlIns + "@Incometotalschf,";
				sqlIns = sqlIns + "@RentalLossesamount,";
				sqlIns = sqlIns + "@RentalLossesspouse,";
				sqlIns = sqlIns + "@RentalAllowancesamount,";
				sqlIns = sqlIns + "@RentalAllowancesspouse,";
				sqlIns = sqlIns + "@Expensesamount,";
				sqlIns = sqlIns + "@Expensesspouse,";
				// Allowance slots 1 to 3 appear here in the same five-part order (description,
				// mandp, indfarm, other, lossesfwd), fifteen placeholders in all. Slots 4 to 8
				// come further down, exactly where their columns sit in the first list.
				sqlIns = sqlIns + "@Allowancesdescription1,";
				sqlIns = sqlIns + "@Allowancesmandp1,";
				sqlIns = sqlIns + "@Allowancesindfarm1,";
				sqlIns = sqlIns + "@Allowancesother1,";
				sqlIns = sqlIns + "@Allowanceslossesfwd1,";
				sqlIns = sqlIns + "@Allowancesdescription2,";
				sqlIns = sqlIns + "@Allowancesmandp2,";
				sqlIns = sqlIns + "@Allowancesindfarm2,";
				sqlIns = sqlIns + "@Allowancesother2,";
				sqlIns = sqlIns + "@Allowanceslossesfwd2,";
				sqlIns = sqlIns + "@Allowancesdescription3,";
				sqlIns = sqlIns + "@Allowancesmandp3,";
				sqlIns = sqlIns + "@Allowancesindfarm3,";
				sqlIns  = sqlIns + "@Allowancesother3,";
				sqlIns  = sqlIns + "@Allowanceslossesfwd3,";
				sqlIns  = sqlIns + "@NetPositionincome,";
				sqlIns  = sqlIns + "@NetPositionlosses,";
				sqlIns  = sqlIns + "@NetPositiontotal,";
				sqlIns  = sqlIns + "@IrishEffectiveRaterate,";
				sqlIns  = sqlIns + "@ForeignEarningsamount,";
				sqlIns  = sqlIns + "@ForeignEarningsspouse,";
				sqlIns  = sqlIns + "@BESReliefamount,";
				sqlIns  = sqlIns + "@BESReliefspouse,";
				sqlIns  = sqlIns + "@SeedCapitalReliefamount,";
				sqlIns  = sqlIns + "@SeedCapitalReliefspouse,";
				sqlIns  = sqlIns + "@FilmReliefamount,";
				sqlIns  = sqlIns + "@FilmReliefspouse,";
				sqlIns  = sqlIns + "@IncapacitatedPersonamount,";
				sqlIns  = sqlIns + "@Blindamount,";
				sqlIns  = sqlIns + "@PermanentHealthInsuranceamount,";
				sqlIns  = sqlIns + "@OwnerOccupieramount,";
				sqlIns  = sqlIns + "@OwnerOccupierspouse,";
				sqlIns  = sqlIns + "@NewSharePurchaseamount,";
				sqlIns  = sqlIns + "@NewSharePurchasespouse,";
				sqlIns  = sqlIns + "@HealthExpenseamount,";
				sqlIns  = sqlIns + "@JobAssistanceamount,";
				sqlIns  = sqlIns + "@JobAssistancespouse,";
				sqlIns  = sqlIns + "@SeaFarersamount,";
				sqlIns  = sqlIns + "@SeaFarersspouse,";
				sqlIns  = sqlIns + "@MaintenancePaymentamount,";
				sqlIns  = sqlIns + "@MaintenancePaymentspouse,";
				sqlIns  = sqlIns + "@RetirementAnnuityamount,";
				sqlIns  = sqlIns + "@RetirementAnnuityspouse,";
				sqlIns  = sqlIns + "@PRSAamount,";
				sqlIns  = sqlIns + "@PRSAspouse,";
				sqlIns  = sqlIns + "@EUPensionamount,";
				sqlIns  = sqlIns + "@EUPensionspouse,";
				sqlIns  = sqlIns + "@UnquotedTradingCompanyLoanInterestamount,";
				sqlIns  = sqlIns + "@UnquotedTradingCompanyLoanInterestspouse,";
				sqlIns  = sqlIns + "@Donationsamount,";
				sqlIns  = sqlIns + "@Donationsspouse,";
				sqlIns  = sqlIns + "@ApprovedSportBodiesamount,";
				sqlIns  = sqlIns + "@ApprovedSportBodiesspouse,";
				sqlIns  = sqlIns + "@RentalCAamount,";
				sqlIns  = sqlIns + "@RentalCAspouse,";
				sqlIns  = sqlIns + "@Lossesamount,";
				sqlIns  = sqlIns + "@Lossesspouse,";
				sqlIns  = sqlIns + "@Paymentsamount,";
				sqlIns  = sqlIns + "@Paymentsspouse,";
				sqlIns  = sqlIns + "@MortgageInterestamount,";
				sqlIns  = sqlIns + "@RetirementReliefCertainSportsPersonamount,";
				sqlIns  = sqlIns + "@RetirementReliefCertainSportsPersonspouse,";
				sqlIns  = sqlIns + "@SignificantBuildingamount,";
				sqlIns  = sqlIns + "@SignificantBuildingspouse,";
				sqlIns  = sqlIns + "@AllowancesReliefsDeductionstotal,";
				sqlIns  = sqlIns + "@AllowancesReliefsDeductionstotalnoa,";
				sqlIns  = sqlIns + "@AllowancesReliefsDeductionstotalretaincharge,";
				sqlIns  = sqlIns + "@AllowancesReliefsDeductionsresultnoa,";
				// @ChargedAsamount1 must be at the same position as ChargedAsamount1 in the column
				// list. In both lists it comes directly after the four AllowancesReliefsDeductions
				// entries. Counting back from such shared landmarks is a quick way to confirm the
				// two lists still line up after an edit.
				sqlIns  = sqlIns + "@ChargedAsamount1,";
				sqlIns  = sqlIns + "@ChargedAsband1,";
				sqlIns  = sqlIns + "@ChargedAsrate1,";
				sqlIns  = sqlIns + "@ChargedAstax1,";
				sqlIns  = sqlIns + "@ChargedAsamount2,";
				sqlIns  = sqlIns + "@ChargedAsband2,";
				sqlIns  = sqlIns + "@ChargedAsrate2,";
				sqlIns  = sqlIns + "@ChargedAstax2,";
				sqlIns  = sqlIns + "@ChargedAsamount3,";
				sqlIns  = sqlIns + "@ChargedAsband3,";
				sqlIns  = sqlIns + "@ChargedAsrate3,";
				sqlIns  = sqlIns + "@ChargedAstax3,";
				sqlIns  = sqlIns + "@ChargedAsamount4,";
				sqlIns  = sqlIns + "@ChargedAsband4,";
				sqlIns  = sqlIns + "@ChargedAsrate4,";
				sqlIns  = sqlIns + "@ChargedAstax4,";
				sqlIns  = sqlIns + "@ChargedAsamount5,";
				sqlIns  = sqlIns + "@ChargedAsband5,";
				sqlIns  = sqlIns + "@ChargedAsrate5,";
				sqlIns  = sqlIns + "@ChargedAstax5,";
				sqlIns  = sqlIns + "@TaxableIncometotalincometax,";
				sqlIns  = sqlIns + "@TaxableIncometaxableincome,";
				sqlIns  = sqlIns + "@TaxableIncomerecalctaxableincome,";
				sqlIns  = sqlIns + "@MarginalExemptexemptincome,";
				sqlIns  = sqlIns + "@MarginalExemptamount,";
				sqlIns  = sqlIns + "@RetentionTaxamount,";
				sqlIns  = sqlIns + "@DoubleTaxationamount,";
				sqlIns  = sqlIns + "@TransBorderWorkeramount,";
				sqlIns  = sqlIns + "@PersonalTaxCreditamount,";
				sqlIns  = sqlIns + "@OneParentFamilyamount,";
				sqlIns  = sqlIns + "@WidowedParentamount,";
				sqlIns  = sqlIns + "@HomeLoanInterestamount,";
				sqlIns  = sqlIns + "@PAYEamount,";
				sqlIns  = sqlIns + "@MedicalInsuranceamount,";
				sqlIns  = sqlIns + "@AgeTaxCreditamount,";
				sqlIns  = sqlIns + "@RentalTaxCreditamount,";
				sqlIns  = sqlIns + "@RentalTaxCreditOverAgeamount,";
				sqlIns  = sqlIns + "@IncapacitatedChildamount,";
				sqlIns  = sqlIns + "@DependentRelativeamount,";
				sqlIns  = sqlIns + "@BlindPersonsTaxCreditamount,";
				sqlIns  = sqlIns + "@TradeUnionSubscriptionsamount,";
				sqlIns  = sqlIns + "@ServiceChargesamount,";
				sqlIns  = sqlIns + "@FeesCollegesCoursesamount,";
				// The TSR placeholders are the only spouse pair in this run of credit
				// placeholders. The four amount, rate and tax triples after CreditsReliefstotal
				// appear in the same order as their columns.
				sqlIns  = sqlIns + "@TSRamount,";
				sqlIns  = sqlIns + "@TSRspouse,";
				sqlIns  = sqlIns + "@YOMamount,";
				sqlIns  = sqlIns + "@HomeCarersTaxCreditamount,";
				sqlIns  = sqlIns + "@CreditsReliefstotal,";
				sqlIns  = sqlIns + "@SaleResidentialLandamount,";
				sqlIns  = sqlIns + "@SaleResidentialLandrate,";
				sqlIns  = sqlIns + "@SaleResidentialLandtax,";
				sqlIns  = sqlIns + "@PaymentsMadeUnderDeductionamount,";
				sqlIns  = sqlIns + "@PaymentsMadeUnderDeductionrate,";
				sqlIns  = sqlIns + "@PaymentsMadeUnderDeductiontax,";
				sqlIns  = sqlIns + "@RentsNonresidentialLandlordsamount,";
				sqlIns  = sqlIns + "@RentsNonresidentialLandlordsrate,";
				sqlIns  = sqlIns + "@RentsNonresidentialLandlordstax,";
				sqlIns  = sqlIns + "@SSIAClawBackamount,";
				sqlIns  = sqlIns + "@SSIAClawBackrate,";
				sqlIns  = sqlIns + "@SSIAClawBacktax,";
				sqlIns  = sqlIns + "@NetTaxLiabilitytotal,";
				sqlIns  = sqlIns + "@CreditsReliefsNetTaxLiabilitytotal,";
				sqlIns  = sqlIns + "@PRSIHealthNetTaxLiabilitytotal,";
				sqlIns  = sqlIns + "@AddTaxOntotal,";
				sqlIns  = sqlIns + "@DeferredShareOptionPaymentamount,";
				sqlIns  = sqlIns + "@DeductTaxOntotal,";
				// The PRSI, health levy and TRSMedicalInsurance placeholders run as seven triples.
				// The health levy order is Self, HighSelf, Spouse, HighSpouse, matching the
				// columns. Swapping two triples of doubles would raise no error and would store
				// each person's figures in the other's columns.
				sqlIns  = sqlIns + "@PRSISelfamount,";
				sqlIns  = sqlIns + "@PRSISelfrate,";
				sqlIns  = sqlIns + "@PRSISelftax,";
				sqlIns  = sqlIns + "@PRSISpouseamount,";
				sqlIns  = sqlIns + "@PRSISpouserate,";
				sqlIns  = sqlIns + "@PRSISpousetax,";
				sqlIns  = sqlIns + "@HealthLevySelfamount,";
				sqlIns  = sqlIns + "@HealthLevySelfrate,";
				sqlIns  = sqlIns + "@HealthLevySelftax,";
				sqlIns  = sqlIns + "@HealthLevyHighSelfamount,";
				sqlIns  = sqlIns + "@HealthLevyHighSelfrate,";
				sqlIns  = sqlIns + "@HealthLevyHighSelftax,";
				sqlIns  = sqlIns + "@HealthLevySpouseamount,";
				sqlIns  = sqlIns + "@HealthLevySpouserate,";
				sqlIns  = sqlIns + "@HealthLevySpousetax,";
				sqlIns  = sqlIns + "@HealthLevyHighSpouseamount,";
				sqlIns  = sqlIns + "@HealthLevyHighSpouserate,";
				sqlIns  = sqlIns + "@HealthLevyHighSpousetax,";
				sqlIns  = sqlIns + "@TRSMedicalInsuranceamount,";
				sqlIns  = sqlIns + "@TRSMedicalInsurancerate,";
				sqlIns  = sqlIns + "@TRSMedicalInsurancetax,";
				sqlIns  = sqlIns + "@PRSIHealthtotal,";
				sqlIns  = sqlIns + "@PRSIHealthtotalself,";
				sqlIns  = sqlIns + "@PRSIHealthtotalspouse,";
				sqlIns  = sqlIns + "@TaxedIncomeCreditamount,";
				sqlIns  = sqlIns + "@PaidPAYEamount,";
				sqlIns  = sqlIns + "@SavingsDirectiveWHTaxamount,";
				sqlIns  = sqlIns + "@OtherForeignDividendsamount,";
				sqlIns  = sqlIns + "@WithholdingTaxFeesamount,";
				sqlIns  = sqlIns + "@DIRTCreditamount,";
				sqlIns  = sqlIns + "@DividendWithholdingTaxamount,";
				sqlIns  = sqlIns + "@RelevantShareOptionTaxamount,";
				sqlIns  = sqlIns + "@NonResLandLordTaxamount,";
				sqlIns  = sqlIns + "@NonResLandLordTaxspouse,";
				sqlIns  = sqlIns + "@Othertotal,";
				sqlIns  = sqlIns + "@Otherself,";
				sqlIns  = sqlIns + "@Otherspouse,";
				sqlIns  = sqlIns + "@Refresh,";
				sqlIns  = sqlIns + "@SummaryCalculationsurcharge,";
				sqlIns  = sqlIns + "@WidowsPensionamount,";
				sqlIns  = sqlIns + "@DirectorshipPayeamount,";
				sqlIns  = sqlIns + "@DirectorshipPayespouse,";
				sqlIns  = sqlIns + "@ExcessCFwdamount,";
				sqlIns  = sqlIns + "@ConvertibleSecuritiesamount,";
				sqlIns  = sqlIns + "@ConvertibleSecuritiesspouse,";
				sqlIns  = sqlIns + "@Section238total,";
				// @WidowsPensionspouse sits after @Section238total, at the same distance from
				// @WidowsPensionamount as in the column list. The gap is intentional in the sense
				// that both lists share it. Closing it in one list only would shift every later
				// value by one position.
				sqlIns  = sqlIns + "@WidowsPensionspouse,";
				sqlIns  = sqlIns + "@Allowancesdescription4,";
				sqlIns  = sqlIns + "@Allowancesmandp4,";
				sqlIns  = sqlIns + "@Allowancesindfarm4,";
				sqlIns  = sqlIns + "@Allowancesother4,";
				sqlIns  = sqlIns + "@Allowanceslossesfwd4,";
				sqlIns  = sqlIns + "@Allowancesdescription5,";
				sqlIns  = sqlIns + "@Allowancesmandp5,";
				sqlIns  = sqlIns + "@Allowancesindfarm5,";
				sqlIns  = sqlIns + "@Allowancesother5,";
				sqlIns  = sqlIns + "@Allowanceslossesfwd5,";
				sqlIns  = sqlIns + "@Allowancesdescription6,";
				sqlIns  = sqlIns + "@Allowancesmandp6,";
				sqlIns  = sqlIns + "@Allowancesindfarm6,";
				sqlIns  = sqlIns + "@Allowancesother6,";
				sqlIns  = sqlIns + "@Allowanceslossesfwd6,";
				sqlIns  = sqlIns + "@Allowancesdescription7,";
				sqlIns  = sqlIns + "@Allowancesmandp7,";
				sqlIns  = sqlIns + "@Allowancesindfarm7,";
				sqlIns  = sqlIns + "@Allowancesother7,";
				sqlIns  = sqlIns + "@Allowanceslossesfwd7,";
				sqlIns  = sqlIns + "@Allowancesdescription8,";
				sqlIns  = sqlIns + "@Allowancesmandp8,";
				sqlIns  = sqlIns + "@Allowancesindfarm8,";
				sqlIns  = sqlIns + "@Allowancesother8,";
				sqlIns  = sqlIns + "@Allowanceslossesfwd8,";
				// The Trade slot 4 to 8 placeholders keep the grouped order used in the column
				// list: five amounts, then a balancing and description pair for each slot. This
				// order does not match the slot 1 to 3 triples above, and it must not be changed
				// in one list without the other.
				sqlIns  = sqlIns + "@Tradeamount4,";
				sqlIns  = sqlIns + "@Tradeamount5,";
				sqlIns  = sqlIns + "@Tradeamount6,";
				sqlIns  = sqlIns + "@Tradeamount7,";
				sqlIns  = sqlIns + "@Tradeamount8,";
				sqlIns  = sqlIns + "@Tradebalancing4,";
				sqlIns  = sqlIns + "@Tradedescription4,";
				sqlIns  = sqlIns + "@Tradebalancing5,";
				sqlIns  = sqlIns + "@Tradedescription5,";
				sqlIns  = sqlIns + "@Tradebalancing6,";
				sqlIns  = sqlIns + "@Tradedescription6,";
				sqlIns  = sqlIns + "@Tradebalancing7,";
				sqlIns  = sqlIns + "@Tradedescription7,";
				sqlIns  = sqlIns + "@Tradebalancing8,";
				sqlIns  = sqlIns + "@Tradedescription8,";
				sqlIns  = sqlIns + "@InvestUndertakingsIncomeamount,";			
				sqlIns  = sqlIns + "@ExemptArtistamount,";
				sqlIns  = sqlIns + "@ExemptArtistspouse,";
				sqlIns  = sqlIns + "@ExemptWoodlandamount,";
				sqlIns  = sqlIns + "@ExemptWoodlandspouse,";
				sqlIns  = sqlIns + "@ExemptPatentamount,";
				sqlIns  = sqlIns + "@ExemptPatentspouse, ";
				// Investment undertakings placeholders 1 to 4 run amount, rate, tax, twelve in
				// all. The leading space on this fragment is only whitespace after the previous
				// comma.
				sqlIns  = sqlIns + " @InvestUndertakingsamount1,";
				sqlIns  = sqlIns + "@InvestUndertakingsrate1,";
				sqlIns  = sqlIns + "@InvestUndertakingstax1,";
				sqlIns  = sqlIns + "@InvestUndertakingsamount2,";
				sqlIns  = sqlIns + "@InvestUndertakingsrate2,";
				sqlIns  = sqlIns + "@InvestUndertakingstax2,";
				sqlIns  = sqlIns + "@InvestUndertakingsamount3,";
				sqlIns  = sqlIns + "@InvestUndertakingsrate3,";
				sqlIns  = sqlIns + "@InvestUndertakingstax3,";
				sqlIns  = sqlIns + "@InvestUndertakingsamount4,";
				sqlIns  = sqlIns + "@InvestUndertakingsrate4,";
				sqlIns  = sqlIns + "@InvestUndertakingstax4, ";
				// The charge rows 6 to 10 placeholders continue the four-part order amount, band,
				// rate, tax. Each @ChargedAsband placeholder here pairs with a text column and is
				// bound through AddCharParameter below.
				sqlIns  = sqlIns + " @ChargedAsamount6,";
				sqlIns  = sqlIns + "@ChargedAsband6,";
				sqlIns  = sqlIns + "@ChargedAsrate6,";
				sqlIns  = sqlIns + "@ChargedAstax6,";
				sqlIns  = sqlIns + "@ChargedAsamount7,";
				sqlIns  = sqlIns + "@ChargedAsband7,";
				sqlIns  = sqlIns + "@ChargedAsrate7,";
				sqlIns  = sqlIns + "@ChargedAstax7,";
				sqlIns  = sqlIns + "@ChargedAsamount8,";
				sqlIns  = sqlIns + "@ChargedAsband8,";
				sqlIns  = sqlIns + "@ChargedAsrate8,";
				sqlIns  = sqlIns + "@ChargedAstax8,";
				sqlIns  = sqlIns + "@ChargedAsamount9,";
				sqlIns  = sqlIns + "@ChargedAsband9,";
				sqlIns  = sqlIns + "@ChargedAsrate9,";
				sqlIns  = sqlIns + "@ChargedAstax9,";
				sqlIns  = sqlIns + "@ChargedAsamount10,";
				sqlIns  = sqlIns + "@ChargedAsband10,";
				sqlIns  = sqlIns + "@ChargedAsrate10,";
				sqlIns  = sqlIns + "@ChargedAstax10,";
				sqlIns  = sqlIns + "@ForeignOtherPensionamount,";
				sqlIns  = sqlIns + "@ForeignOtherPensionspouse, ";
				sqlIns  = sqlIns + " @IncomeLevyChargeableamount,";
				sqlIns  = sqlIns + "@IncomeLevyChargeablespouse,";
				sqlIns  = sqlIns + "@PublicOfficePrsiamount,";					
				sqlIns  = sqlIns + "@PublicOfficePrsispouse,";
				sqlIns  = sqlIns + "@IncomeLevySelfamount,";
				sqlIns  = sqlIns + "@IncomeLevySelfrate,";
				sqlIns  = sqlIns + "@IncomeLevySelftax,";
				sqlIns  = sqlIns + "@IncomeLevySpouseamount,";
				sqlIns  = sqlIns + "@IncomeLevySpouserate,";
				sqlIns  = sqlIns + "@IncomeLevySpousetax,";
				sqlIns  = sqlIns + "@IncomeLevyCreditamount, ";
				// The income levy band placeholders use the six-part order self amount, rate, tax,
				// then spouse amount, rate, tax for bands 1 to 5. They follow the unnumbered
				// triple pair and @IncomeLevyCreditamount, exactly as the columns do.
				sqlIns  = sqlIns + " @IncomeLevySelfamount1,";
				sqlIns  = sqlIns + "@IncomeLevySelfrate1,";
				sqlIns  = sqlIns + "@IncomeLevySelftax1,";
				sqlIns  = sqlIns + "@IncomeLevySpouseamount1,";
				sqlIns  = sqlIns + "@IncomeLevySpouserate1,";
				sqlIns  = sqlIns + "@IncomeLevySpousetax1,";
				sqlIns  = sqlIns + "@IncomeLevySelfamount2,";
				sqlIns  = sqlIns + "@IncomeLevySelfrate2,";
				sqlIns  = sqlIns + "@IncomeLevySelftax2,";
				sqlIns  = sqlIns + "@IncomeLevySpouseamount2,";
				sqlIns  = sqlIns + "@IncomeLevySpouserate2,";
				sqlIns  = sqlIns + "@IncomeLevySpousetax2, ";
				sqlIns  = sqlIns + " @IncomeLevySelfamount3,";
				sqlIns  = sqlIns + "@IncomeLevySelfrate3,";
				sqlIns  = sqlIns + "@IncomeLevySelftax3,";
				sqlIns  = sqlIns + "@IncomeLevySpouseamount3,";
				sqlIns  = sqlIns + "@IncomeLevySpouserate3,";
				sqlIns  = sqlIns + "@IncomeLevySpousetax3,";
				sqlIns  = sqlIns + "@IncomeLevySelfamount4,";
				sqlIns  = sqlIns + "@IncomeLevySelfrate4,";
				sqlIns  = sqlIns + "@IncomeLevySelftax4,";
				sqlIns  = sqlIns + "@IncomeLevySpouseamount4,";
				sqlIns  = sqlIns + "@IncomeLevySpouserate4,";
				sqlIns  = sqlIns + "@IncomeLevySpousetax4, ";
				sqlIns  = sqlIns + " @IncomeLevySelfamount5,";
				sqlIns  = sqlIns + "@IncomeLevySelfrate5,";
				sqlIns  = sqlIns + "@IncomeLevySelftax5,";
				sqlIns  = sqlIns + "@IncomeLevySpouseamount5,";
				sqlIns  = sqlIns + "@IncomeLevySpouserate5,";
				sqlIns  = sqlIns + "@IncomeLevySpousetax5,";
				sqlIns  = sqlIns + "@HealthLevyTopSelfamount,";
				sqlIns  = sqlIns + "@HealthLevyTopSelfrate,";
				sqlIns  = sqlIns + "@HealthLevyTopSelftax,";
				sqlIns  = sqlIns + "@HealthLevyTopSpouseamount,";
				sqlIns  = sqlIns + "@HealthLevyTopSpouserate,";
				sqlIns  = sqlIns + "@HealthLevyTopSpousetax,";
				sqlIns  = sqlIns + "@ApprovedCharitiesamount,";
				sqlIns  = sqlIns + "@ApprovedCharitiesSpouse, ";
				sqlIns  = sqlIns + " @NursingFeesamount, ";
				sqlIns  = sqlIns + " @TransBorderIncLevyamount, ";
				sqlIns  = sqlIns + " @TransBorderIncLevyspouse, ";
				sqlIns  = sqlIns + " @RezoningDecisionsamount,";
				sqlIns  = sqlIns + "@DistFromARFamount,";
				sqlIns  = sqlIns + "@RezoningDecisionsIncomeamount,";
				sqlIns  = sqlIns + "@RezoningDecisionsrate,";
				sqlIns  = sqlIns + "@RezoningDecisionstax,";
				sqlIns  = sqlIns + "@DevLandLossamount,";
				sqlIns  = sqlIns + "@GuideDogTaxCreditamount,";
				sqlIns  = sqlIns + "@PRSISelfchildcaretax,";
				sqlIns  = sqlIns + "@PRSISpousechildcaretax,";
				sqlIns  = sqlIns + "@SummaryCalculationprelimtaxliability,";
				sqlIns  = sqlIns + "@SummaryCalculationprelimtaxliability1,";					
				sqlIns  = sqlIns + "@USCChargeableamount,";
				sqlIns  = sqlIns + "@USCChargeablespouse,";
				sqlIns  = sqlIns + "@UnquotedTradingPartnershipLoanInterestamount,";
				sqlIns  = sqlIns + "@UnquotedTradingPartnershipLoanInterestspouse,";
				// The USC band 1 to 5 placeholders, thirty in total, follow the six-part band
				// order. @USCSelfamount6 and its five companions appear later, after
				// @NewBusiReliefamountSpouse, where band 6's columns sit.
				sqlIns  = sqlIns + "@USCSelfamount1,";
				sqlIns  = sqlIns + "@USCSelfrate1,";
				sqlIns  = sqlIns + "@USCSelftax1,";
				sqlIns  = sqlIns + "@USCSpouseamount1,";
				sqlIns  = sqlIns + "@USCSpouserate1,";
				sqlIns  = sqlIns + "@USCSpousetax1, ";
				sqlIns  = sqlIns + "@USCSelfamount2,";
				sqlIns  = sqlIns + "@USCSelfrate2,";
				sqlIns  = sqlIns + "@USCSelftax2,";
				sqlIns  = sqlIns + "@USCSpouseamount2,";
				sqlIns  = sqlIns + "@USCSpouserate2,";
				sqlIns  = sqlIns + "@USCSpousetax2,";
				sqlIns  = sqlIns + "@USCSelfamount3,";
				sqlIns  = sqlIns + "@USCSelfrate3,";
				sqlIns  = sqlIns + "@USCSelftax3,";
				sqlIns  = sqlIns + "@USCSpouseamount3,";
				sqlIns  = sqlIns + "@USCSpouserate3,";
				sqlIns  = sqlIns + "@USCSpousetax3,";
				sqlIns  = sqlIns + "@USCSelfamount4,";
				sqlIns  = sqlIns + "@USCSelfrate4,";
				sqlIns  = sqlIns + "@USCSelftax4,";
				sqlIns  = sqlIns + "@USCSpouseamount4,";
				sqlIns  = sqlIns + "@USCSpouserate4,";
				sqlIns  = sqlIns + "@USCSpousetax4,";
				sqlIns  = sqlIns + "@USCSelfamount5,";
				sqlIns  = sqlIns + "@USCSelfrate5,";
				sqlIns  = sqlIns + "@USCSelftax5,";
				sqlIns  = sqlIns + "@USCSpouseamount5,";
				sqlIns  = sqlIns + "@USCSpouserate5,";
				sqlIns  = sqlIns + "@USCSpousetax5, ";
				sqlIns  = sqlIns + "@LumpSumamount,";
				sqlIns  = sqlIns + "@LumpSumspouse,";
				sqlIns  = sqlIns + "@IncomeInLieuamount,";
				sqlIns  = sqlIns + "@IncomeInLieuspouse,";
				sqlIns  = sqlIns + "@LumpsumStdRateamount1,";
				sqlIns  = sqlIns + "@LumpsumStdRaterate1,";
				sqlIns  = sqlIns + "@LumpsumStdRatetax1,";
				sqlIns  = sqlIns + "@LumpsumStdRateamount2,";
				sqlIns  = sqlIns + "@LumpsumStdRaterate2,";
				sqlIns  = sqlIns + "@LumpsumStdRatetax2,";
				sqlIns  = sqlIns + "@EEIReliefamount,";
				sqlIns  = sqlIns + "@EEIReliefspouse,";
				sqlIns  = sqlIns + "@FEDReliefamount,";
				sqlIns  = sqlIns + "@FEDReliefspouse,";
				// @TotalPRSIPaidspouse comes before @TotalPRSIPaidamount here, mirroring the
				// reversed column order. Both lists carry the same reversal, so each value reaches
				// its own column.
				sqlIns  = sqlIns + "@TotalPRSIPaidspouse,";
				sqlIns  = sqlIns + "@TotalPRSIPaidamount,";
				sqlIns  = sqlIns + "@DTRonUSCamount,";
				sqlIns  = sqlIns + "@DTRonUSCspouse, ";
				// This run of Self and Spouse placeholders carries spaces before the commas. Those
				// spaces are not part of the parameter names, so the bindings below match them
				// without the spaces.
				sqlIns  = sqlIns + "@DistFromARFamountspouse,";
				sqlIns  = sqlIns + "@IrishIntlIncomeSecuritiesPossessionsSelf ,";
				sqlIns  = sqlIns + "@IrishIntlIncomeSecuritiesPossessionsSpouse ,";
				sqlIns  = sqlIns + "@UKDividendsamountSelf ,";
				sqlIns  = sqlIns + "@UKDividendsamountSpouse ,";
				sqlIns  = sqlIns + "@NonEUDepositInterestamountSelf ,";
				sqlIns  = sqlIns + "@NonEUDepositInterestamountSpouse ,";
				sqlIns  = sqlIns + "@USDividendsamountSelf ,";
				sqlIns  = sqlIns + "@USDividendsamountSpouse ,";
				sqlIns  = sqlIns + "@CADividendsamountSelf ,";
				sqlIns  = sqlIns + "@CADividendsamountSpouse ,";
				sqlIns  = sqlIns + "@ForeignTradeamountSelf ,";
				sqlIns  = sqlIns + "@ForeignTradeamountSpouse ,";
				sqlIns  = sqlIns + "@ForeignRentsamountSelf ,";
				sqlIns  = sqlIns + "@ForeignRentsamountSpouse ,";
				sqlIns  = sqlIns + "@ForeignOtheramountSelf ,";
				sqlIns  = sqlIns + "@ForeignOtheramountSpouse ,";
				sqlIns  = sqlIns + "@EUDepIntamountSelf ,";
				sqlIns  = sqlIns + "@EUDepIntamountSpouse ,";
				sqlIns  = sqlIns + "@ForeignEmploymentsamountSelf ,";
				sqlIns  = sqlIns + "@ForeignEmploymentsamountSpouse,";
				sqlIns  = sqlIns + "@S811BIncomeamountself,";
				sqlIns  = sqlIns + "@S811BIncomeamountspouse,";
				sqlIns  = sqlIns + "@LoanInterestFarmamount,";
				sqlIns  = sqlIns + "@LoanInterestFarmamountspouse,";
				sqlIns  = sqlIns + "@LoanInterestNonFarmamount,";
				sqlIns  = sqlIns + "@LoanInterestNonFarmamountspouse,";
				sqlIns  = sqlIns + "@SARPReliefamount,";
				sqlIns  = sqlIns + "@SARPReliefamountspouse,";
				sqlIns  = sqlIns + "@Allowancesterminalloss,";
				sqlIns  = sqlIns + "@SinglePersonChildCareramount,";
				sqlIns  = sqlIns + "@RNDCreditamount,";
				sqlIns  = sqlIns + "@RNDCreditspouse,";
				sqlIns  = sqlIns + "@HRICreditamount,";
				sqlIns  = sqlIns + "@EUOtherInterestamountSelf,";
				sqlIns  = sqlIns + "@EUOtherInterestamountSpouse,";
				sqlIns  = sqlIns + "@NewBusiReliefamountSelf,";
				sqlIns  = sqlIns + "@NewBusiReliefamountSpouse,";
				sqlIns  = sqlIns + "@USCSelfamount6,";
				sqlIns  = sqlIns + "@USCSelfrate6,";
				sqlIns  = sqlIns + "@USCSelftax6,";
				sqlIns  = sqlIns + "@USCSpouseamount6,";
				sqlIns  = sqlIns + "@USCSpouserate6,";
				sqlIns  = sqlIns + "@USCSpousetax6 , ";
				sqlIns  = sqlIns + "@UKDepIntamountSelf ,";
				sqlIns  = sqlIns + "@UKDepIntamountSpouse ,";
				sqlIns  = sqlIns + "@UKOthIntamountSelf ,";
				sqlIns  = sqlIns + "@UKOthIntamountSpouse ,";
				sqlIns  = sqlIns + "@fundsfromavcSelf ,";
				sqlIns  = sqlIns + "@fundsfromavcSpouse ,";
				sqlIns  = sqlIns + "@Distributionsamountreit ,";
				sqlIns  = sqlIns + "@Distributionsspousereit,";
				sqlIns  = sqlIns + "@EarnedIncomeTaxCreditamount , ";
				sqlIns  = sqlIns + "@SummaryCalculationtotalliabilitytaxdeferred,";					
				sqlIns  = sqlIns + "@FisherCreditSelf,";
				sqlIns  = sqlIns + "@FisherCreditSpouse,";
				// The lone comma after @FarmSuccessionCreditamount mirrors the one in the column
				// list. The separator count between placeholders must equal the count between
				// columns, or the server reports a mismatch in the number of values.
				sqlIns  = sqlIns + "@FarmSuccessionCreditamount  ";
				sqlIns  = sqlIns + " ,";
				sqlIns  = sqlIns + "@IrishRealEstateFundsamount ,";
				sqlIns  = sqlIns + "@IrishRealEstateFundsrate,";
				sqlIns  = sqlIns + "@IrishRealEstateFundstax, ";
				sqlIns  = sqlIns + "@IREFCredit739Pamount , ";
				sqlIns  = sqlIns + "@IREFCredit739Pspouse ,";
				sqlIns  = sqlIns + "@IREFCredit739Tamount ,";
				sqlIns  = sqlIns + "@IREFCredit739Tspouse ,";
				sqlIns  = sqlIns + "@IREFCredit739Qamount ,";
				sqlIns  = sqlIns + "@IREFCredit739Qspouse,";
				sqlIns  = sqlIns + "@JobSeekeramount,";
				sqlIns  = sqlIns + "@JobSeekerspouse,";
				sqlIns  = sqlIns + "@SCIReliefamount,";
				sqlIns  = sqlIns + "@SCIReliefspouse,";
				sqlIns  = sqlIns + "@AssistDogTaxCreditamount,";
				sqlIns  = sqlIns + "@FarmSuccessionCreditspouse, ";
				// The @Allowancesterminalloss 2 to 8 placeholders sit after
				// @FarmSuccessionCreditspouse, matching the column list. The unnumbered
				// @Allowancesterminalloss sits earlier, beside @SinglePersonChildCareramount.
				sqlIns  = sqlIns + "@Allowancesterminalloss2, ";
				sqlIns  = sqlIns + "@Allowancesterminalloss3, ";
				sqlIns  = sqlIns + "@Allowancesterminalloss4, ";
				sqlIns  = sqlIns + "@Allowancesterminalloss5, ";
				sqlIns  = sqlIns + "@Allowancesterminalloss6, ";
				sqlIns  = sqlIns + "@Allowancesterminalloss7, ";
				sqlIns  = sqlIns + "@Allowancesterminalloss8,";
				sqlIns  = sqlIns + "@seaGoingNavalCreditamount,";
				sqlIns  = sqlIns + "@seaGoingNavalCreditspouse,";
				sqlIns  = sqlIns + "@StaySpendCreditamount,";
				sqlIns  = sqlIns + "@StaySpendCreditUSCamount,";
				sqlIns  = sqlIns + "@RentTaxCreditamount,";
				sqlIns  = sqlIns + "@RentTaxCreditspouse,";
				sqlIns  = sqlIns + "@AddTaxOntaxDeductedChargeSelf,";
				sqlIns  = sqlIns + "@AddTaxOntaxDeductedChargeSpouse , ";
				sqlIns  = sqlIns + " @ForPensionLumpSumStdamount,";
				sqlIns  = sqlIns + "@ForPensionLumpSumStdspouse,";
				sqlIns  = sqlIns + "@ForPensionLumpSumHigheramount,";
				sqlIns  = sqlIns + "@ForPensionLumpSumHigherspouse,";
				sqlIns  = sqlIns + "@RRPRNetCreditamount,";
				sqlIns  = sqlIns + "@RRPRNetCreditspouse,";
				sqlIns  = sqlIns + "@CappedReliefamount,";
				// The closing parenthesis ends the VALUES list. The text after it, separated by a
				// space, is a second statement in the same batch, and both are sent to the server
				// together when the command runs. Any new placeholder must go before this
				// parenthesis, and the comma layout must be adjusted as described for the column
				// list.
				sqlIns  = sqlIns + "@CappedReliefspouse) SELECT @@IDENTITY AS ID ";

				// The connection is created only after the SQL text is complete, so a failure
				// while building the string never opens a connection. A new SqlConnection is made
				// on each call from the given string. SqlClient pools physical connections by
				// connection string by default, so repeated saves with the same string can reuse a
				// pooled link.
				con=new SqlConnection(SQLConnectionString);
				// Open can fail, for example when the server cannot be reached or the login is
				// refused. By then con has already been assigned, so the finally block still calls
				// Close on it.
				con.Open();
				
				// The command runs as plain text, the default CommandType, on the open connection.
				// No transaction is attached, so under the server's default autocommit mode the
				// INSERT commits on its own as soon as it executes.
				cmd=new SqlCommand(sqlIns,con); 				
				// From here, each placeholder gets a value through a CommonFunc call that takes
				// the command, the placeholder name and the property. SqlClient matches parameters
				// to placeholders by name, so this binding order need not follow the VALUES list.
				// It must cover every placeholder, because the server rejects a statement that
				// uses an undeclared @ variable.
				CommonFunc.AddIntParameter(cmd,"@ClientID",_objPTaxCalculations.ClientID);
				CommonFunc.AddIntParameter(cmd,"@PTaxYearID",_objPTaxCalculations.PTaxYearID);
				// The ages go through AddIntParameter while the personal number beside them goes
				// through AddCharParameter. The helper is chosen for each binding, so a property
				// whose type changes needs its helper call changed here as well.
				CommonFunc.AddIntParameter(cmd,"@SummaryCalculationageself",_objPTaxCalculations.SummaryCalculationageself);
				CommonFunc.AddCharParameter(cmd,"@SummaryCalculationppsnself",_objPTaxCalculations.SummaryCalculationppsnself);
				CommonFunc.AddIntParameter(cmd,"@SummaryCalculationagespouse",_objPTaxCalculations.SummaryCalculationagespouse);
				// The name, date, currency and period values all go through AddCharParameter. They
				// reach the statement through the same helper as the free-text descriptions, not
				// through a date-specific one.
				CommonFunc.AddCharParameter(cmd,"@SummaryCalculationname",_objPTaxCalculations.SummaryCalculationname);
				CommonFunc.AddCharParameter(cmd,"@SummaryCalculationdate",_objPTaxCalculations.SummaryCalculationdate);
				CommonFunc.AddCharParameter(cmd,"@SummaryCalculationcurrency",_objPTaxCalculations.SummaryCalculationcurrency);
				CommonFunc.AddCharParameter(cmd,"@SummaryCalculationperiodstart",_objPTaxCalculations.SummaryCalculationperiodstart);
				CommonFunc.AddCharParameter(cmd,"@SummaryCalculationperiodend",_objPTaxCalculations.SummaryCalculationperiodend);
				// The three summary figures are the first values bound with AddDblParameter. From
				// here the bindings are mostly doubles. The exceptions are the text bindings for
				// descriptions, bands, TaxableIncometaxableincome and Refresh.
				CommonFunc.AddDblParameter(cmd,"@SummaryCalculationtotalliability",_objPTaxCalculations.SummaryCalculationtotalliability);
				CommonFunc.AddDblParameter(cmd,"@SummaryCalculationselfasmttaxpayable",_objPTaxCalculations.SummaryCalculationselfasmttaxpayable);
				CommonFunc.AddDblParameter(cmd,"@SummaryCalculationselfasmttaxrepayable",_objPTaxCalculations.SummaryCalculationselfasmttaxrepayable);
				CommonFunc.AddDblParameter(cmd, "@SaleResidentialLandIncomeamount", _objPTaxCalculations.SaleResidentialLandIncomeamount);
				CommonFunc.AddDblParameter(cmd, "@ForeignPensionamount", _objPTaxCalculations.ForeignPensionamount);
				CommonFunc.AddDblParameter(cmd, "@ForeignPensionspouse", _objPTaxCalculations.ForeignPensionspouse);
				// The OtherIrish description for self and the spouse description use
				// AddCharParameter, and the two amounts between them use AddDblParameter. This
				// mirrors the mixed text and number layout of the four matching columns.
				CommonFunc.AddCharParameter(cmd, "@OtherIrishdescription",_objPTaxCalculations.OtherIrishdescription);
				CommonFunc.AddDblParameter(cmd, "@OtherIrishamount", _objPTaxCalculations.OtherIrishamount);
				CommonFunc.AddDblParameter(cmd, "@OtherIrishspouse", _objPTaxCalculations.OtherIrishspouse);
				CommonFunc.AddCharParameter(cmd, "@OtherIrishdescriptionspouse", _objPTaxCalculations.OtherIrishdescriptionspouse);
				CommonFunc.AddDblParameter(cmd, "@IntlIncomeSecuritiesPossessionsamount", _objPTaxCalculations.IntlIncomeSecuritiesPossessionsamount);
				CommonFunc.AddDblParameter(cmd, "@IntlIncomeSecuritiesPossessionsspouse", _objPTaxCalculations.IntlIncomeSecuritiesPossessionsspouse);
				CommonFunc.AddDblParameter(cmd, "@ForeignDividendsamount", _objPTaxCalculations.ForeignDividendsamount);
				CommonFunc.AddDblParameter(cmd, "@ForeignDividendsspouse", _objPTaxCalculations.ForeignDividendsspouse);
				CommonFunc.AddDblParameter(cmd, "@ForeignEmploymentamount", _objPTaxCalculations.ForeignEmploymentamount);
				CommonFunc.AddDblParameter(cmd, "@ForeignEmploymentspouse", _objPTaxCalculations.ForeignEmploymentspouse);
				CommonFunc.AddDblParameter(cmd, "@RentalIncomeamount", _objPTaxCalculations.RentalIncomeamount);
				CommonFunc.AddDblParameter(cmd, "@RentalIncomespouse", _objPTaxCalculations.RentalIncomespouse);
				CommonFunc.AddDblParameter(cmd, "@TaxedInterestamount", _objPTaxCalculations.TaxedInterestamount);
				CommonFunc.AddDblParameter(cmd, "@TaxedInterestspouse", _objPTaxCalculations.TaxedInterestspouse);
				CommonFunc.AddDblParameter(cmd, "@TaxedIncomeamount", _objPTaxCalculations.TaxedIncomeamount);
				CommonFunc.AddDblParameter(cmd, "@TaxedIncomespouse", _objPTaxCalculations.TaxedIncomespouse);
				CommonFunc.AddDblParameter(cmd, "@Emolumentsamount", _objPTaxCalculations.Emolumentsamount);
				CommonFunc.AddDblParameter(cmd, "@Emolumentsspouse", _objPTaxCalculations.Emolumentsspouse);
				CommonFunc.AddDblParameter(cmd, "@PublicOfficeSalaryamount", _objPTaxCalculations.PublicOfficeSalaryamount);
				CommonFunc.AddDblParameter(cmd, "@PublicOfficeSalaryspouse", _objPTaxCalculations.PublicOfficeSalaryspouse);
				CommonFunc.AddDblParameter(cmd, "@BenefitInKindamount", _objPTaxCalculations.BenefitInKindamount);
				CommonFunc.AddDblParameter(cmd, "@BenefitInKindspouse", _objPTaxCalculations.BenefitInKindspouse);
				CommonFunc.AddDblParameter(cmd, "@Pensionamount", _objPTaxCalculations.Pensionamount);
				CommonFunc.AddDblParameter(cmd, "@Pensionspouse", _objPTaxCalculations.Pensionspouse);
				CommonFunc.AddDblParameter(cmd, "@EarlyFarmRetirePensionamount", _objPTaxCalculations.EarlyFarmRetirePensionamount);
				CommonFunc.AddDblParameter(cmd, "@EarlyFarmRetirePensionspouse", _objPTaxCalculations.EarlyFarmRetirePensionspouse);
				CommonFunc.AddDblParameter(cmd, "@SocialWelfarePensionamount", _objPTaxCalculations.SocialWelfarePensionamount);
				CommonFunc.AddDblParameter(cmd, "@SocialWelfarePensionspouse", _objPTaxCalculations.SocialWelfarePensionspouse);
				CommonFunc.AddDblParameter(cmd, "@CarersAllowanceamount", _objPTaxCalculations.CarersAllowanceamount);
				CommonFunc.AddDblParameter(cmd, "@CarersAllowancespouse", _objPTaxCalculations.CarersAllowancespouse);
				CommonFunc.AddDblParameter(cmd, "@NonPAYEamount", _objPTaxCalculations.NonPAYEamount);
				CommonFunc.AddDblParameter(cmd, "@NonPAYEspouse", _objPTaxCalculations.NonPAYEspouse);
				CommonFunc.AddDblParameter(cmd, "@SocialWelfareBenefitamount", _objPTaxCalculations.SocialWelfareBenefitamount);
				CommonFunc.AddDblParameter(cmd, "@SocialWelfareBenefitspouse", _objPTaxCalculations.SocialWelfareBenefitspouse);
				CommonFunc.AddDblParameter(cmd, "@Distributionsamount", _objPTaxCalculations.Distributionsamount);
				CommonFunc.AddDblParameter(cmd, "@Distributionsspouse", _objPTaxCalculations.Distributionsspouse);
				CommonFunc.AddDblParameter(cmd, "@Distributionsamountnotded", _objPTaxCalculations.Distributionsamountnotded);
				CommonFunc.AddDblParameter(cmd, "@Distributionsspousenotded", _objPTaxCalculations.Distributionsspousenotded);
				CommonFunc.AddDblParameter(cmd, "@ShareOptionsamount", _objPTaxCalculations.ShareOptionsamount);
				CommonFunc.AddDblParameter(cmd, "@ShareOptionsspouse", _objPTaxCalculations.ShareOptionsspouse);
				CommonFunc.AddDblParameter(cmd, "@ScheduleDRelevantamount", _objPTaxCalculations.ScheduleDRelevantamount);
				CommonFunc.AddDblParameter(cmd, "@ScheduleDRelevantspouse", _objPTaxCalculations.ScheduleDRelevantspouse);
				CommonFunc.AddDblParameter(cmd, "@ScheduleDNonRelevantamount", _objPTaxCalculations.ScheduleDNonRelevantamount);
				CommonFunc.AddDblParameter(cmd, "@ScheduleDNonRelevantspouse", _objPTaxCalculations.ScheduleDNonRelevantspouse);
				CommonFunc.AddDblParameter(cmd, "@ScheduleDNonRelevantGainRtamount", _objPTaxCalculations.ScheduleDNonRelevantGainRtamount);
				CommonFunc.AddDblParameter(cmd, "@ScheduleDNonRelevantGainRtspouse", _objPTaxCalculations.ScheduleDNonRelevantGainRtspouse);
				CommonFunc.AddDblParameter(cmd, "@ScheduleDGainGainRtamount", _objPTaxCalculations.ScheduleDGainGainRtamount);
				CommonFunc.AddDblParameter(cmd, "@ScheduleDGainGainRtspouse", _objPTaxCalculations.ScheduleDGainGainRtspouse);
				CommonFunc.AddDblParameter(cmd, "@ScheduleDGainamount", _objPTaxCalculations.ScheduleDGainamount);
				CommonFunc.AddDblParameter(cmd, "@ScheduleDGainspouse", _objPTaxCalculations.ScheduleDGainspouse);
				CommonFunc.AddDblParameter(cmd, "@ScheduleDUnreturnedamount", _objPTaxCalculations.ScheduleDUnreturnedamount);
				CommonFunc.AddDblParameter(cmd, "@ScheduleDUnreturnedspouse", _objPTaxCalculations.ScheduleDUnreturnedspouse);
				CommonFunc.AddDblParameter(cmd, "@EUDepositInterestamount", _objPTaxCalculations.EUDepositInterestamount);
				CommonFunc.AddDblParameter(cmd, "@EUDepositInterestspouse", _objPTaxCalculations.EUDepositInterestspouse);
				CommonFunc.AddDblParameter(cmd, "@PensionFromAnnuityamount", _objPTaxCalculations.PensionFromAnnuityamount);
				CommonFunc.AddDblParameter(cmd, "@PensionFromAnnuityspouse", _objPTaxCalculations.PensionFromAnnuityspouse);
				CommonFunc.AddDblParameter(cmd, "@HighIncomecaseivself", _objPTaxCalculations.HighIncomecaseivself);
				CommonFunc.AddDblParameter(cmd, "@HighIncomecaseivspouse", _objPTaxCalculations.HighIncomecaseivspouse);
				// Each Trade description binding uses AddCharParameter, and the amount and
				// balancing bindings use AddDblParameter. Slots 1 to 3 are bound here as triples.
				// Slots 4 to 8 are bound later in the grouped order of their columns.
				CommonFunc.AddCharParameter(cmd, "@Tradedescription1",_objPTaxCalculations.Tradedescription1);
				CommonFunc.AddDblParameter(cmd, "@Tradeamount1", _objPTaxCalculations.Tradeamount1);
				CommonFunc.AddDblParameter(cmd, "@Tradebalancing1", _objPTaxCalculations.Tradebalancing1);
				CommonFunc.AddCharParameter(cmd, "@Tradedescription2", _objPTaxCalculations.Tradedescription2);
				CommonFunc.AddDblParameter(cmd, "@Tradeamount2", _objPTaxCalculations.Tradeamount2);
				CommonFunc.AddDblParameter(cmd, "@Tradebalancing2", _objPTaxCalculations.Tradebalancing2);
				CommonFunc.AddCharParameter(cmd, "@Tradedescription3", _objPTaxCalculations.Tradedescription3);
				CommonFunc.AddDblParameter(cmd, "@Tradeamount3", _objPTaxCalculations.Tradeamount3);
				CommonFunc.AddDblParameter(cmd, "@Tradebalancing3", _objPTaxCalculations.Tradebalancing3);
				CommonFunc.AddDblParameter(cmd, "@ScheduleDUnreturnedFLPamount", _objPTaxCalculations.ScheduleDUnreturnedFLPamount);
				CommonFunc.AddDblParameter(cmd, "@ScheduleDUnreturnedFLPspouse", _objPTaxCalculations.ScheduleDUnreturnedFLPspouse);
				CommonFunc.AddDblParameter(cmd, "@UnTaxedInterestamount", _objPTaxCalculations.UnTaxedInterestamount);
				CommonFunc.AddDblParameter(cmd, "@UnTaxedInterestspouse", _objPTaxCalculations.UnTaxedInterestspouse);
				CommonFunc.AddDblParameter(cmd, "@SSIARegrossedamount", _objPTaxCalculations.SSIARegrossedamount);
				CommonFunc.AddDblParameter(cmd, "@SSIARegrossedspouse", _objPTaxCalculations.SSIARegrossedspouse);
				CommonFunc.AddDblParameter(cmd, "@Incomedsfamainincomeself", _objPTaxCalculations.Incomedsfamainincomeself);
				CommonFunc.AddDblParameter(cmd, "@Incomedsfamainincomespouse", _objPTaxCalculations.Incomedsfamainincomespouse);
				CommonFunc.AddDblParameter(cmd, "@Incometotal", _objPTaxCalculations.Incometotal);
				CommonFunc.AddDblParameter(cmd, "@Incometotalschd", _objPTaxCalculations.Incometotalschd);
				CommonFunc.AddDblParameter(cmd, "@Incometotalsche", _objPTaxCalculations.Incometotalsche);
				CommonFunc.AddDblParameter(cmd, "@Incometotalschf", _objPTaxCalculations.Incometotalschf);
				CommonFunc.AddDblParameter(cmd, "@RentalLossesamount", _objPTaxCalculations.RentalLossesamount);
				CommonFunc.AddDblParameter(cmd, "@RentalLossesspouse", _objPTaxCalculations.RentalLossesspouse);
				CommonFunc.AddDblParameter(cmd, "@RentalAllowancesamount", _objPTaxCalculations.RentalAllowancesamount);
				CommonFunc.AddDblParameter(cmd, "@RentalAllowancesspouse", _objPTaxCalculations.RentalAllowancesspouse);
				CommonFunc.AddDblParameter(cmd, "@Expensesamount", _objPTaxCalculations.Expensesamount);
				CommonFunc.AddDblParameter(cmd, "@Expensesspouse", _objPTaxCalculations.Expensesspouse);
				// Allowance descriptions use AddCharParameter, and the four figures of each slot
				// use AddDblParameter. Each slot takes five bindings, for forty across slots 1 to
				// 8.
				CommonFunc.AddCharParameter(cmd, "@Allowancesdescription1",_objPTaxCalculations.Allowancesdescription1);
				CommonFunc.AddDblParameter(cmd, "@Allowancesmandp1", _objPTaxCalculations.Allowancesmandp1);
				CommonFunc.AddDblParameter(cmd, "@Allowancesindfarm1", _objPTaxCalculations.Allowancesindfarm1);
				CommonFunc.AddDblParameter(cmd, "@Allowancesother1", _objPTaxCalculations.Allowancesother1);
				CommonFunc.AddDblParameter(cmd, "@Allowanceslossesfwd1", _objPTaxCalculations.Allowanceslossesfwd1);
				CommonFunc.AddCharParameter(cmd, "@Allowancesdescription2",_objPTaxCalculations.Allowancesdescription2);
				CommonFunc.AddDblParameter(cmd, "@Allowancesmandp2", _objPTaxCalculations.Allowancesmandp2);
				CommonFunc.AddDblParameter(cmd, "@Allowancesindfarm2", _objPTaxCalculations.Allowancesindfarm2);
				CommonFunc.AddDblParameter(cmd, "@Allowancesother2", _objPTaxCalculations.Allowancesother2);
				CommonFunc.AddDblParameter(cmd, "@Allowanceslossesfwd2", _objPTaxCalculations.Allowanceslossesfwd2);
				CommonFunc.AddCharParameter(cmd, "@Allowancesdescription3", _objPTaxCalculations.Allowancesdescription3);
				CommonFunc.AddDblParameter(cmd, "@Allowancesmandp3", _objPTaxCalculations.Allowancesmandp3);
				CommonFunc.AddDblParameter(cmd, "@Allowancesindfarm3", _objPTaxCalculations.Allowancesindfarm3);
				CommonFunc.AddDblParameter(cmd, "@Allowancesother3", _objPTaxCalculations.Allowancesother3);
				CommonFunc.AddDblParameter(cmd, "@Allowanceslossesfwd3", _objPTaxCalculations.Allowanceslossesfwd3);
				CommonFunc.AddDblParameter(cmd, "@NetPositionincome", _objPTaxCalculations.NetPositionincome);
				CommonFunc.AddDblParameter(cmd, "@NetPositionlosses", _objPTaxCalculations.NetPositionlosses);
				CommonFunc.AddDblParameter(cmd, "@NetPositiontotal", _objPTaxCalculations.NetPositiontotal);
				CommonFunc.AddDblParameter(cmd, "@IrishEffectiveRaterate", _objPTaxCalculations.IrishEffectiveRaterate);
				CommonFunc.AddDblParameter(cmd, "@ForeignEarningsamount", _objPTaxCalculations.ForeignEarningsamount);
				CommonFunc.AddDblParameter(cmd, "@ForeignEarningsspouse", _objPTaxCalculations.ForeignEarningsspouse);
				CommonFunc.AddDblParameter(cmd, "@BESReliefamount", _objPTaxCalculations.BESReliefamount);
				CommonFunc.AddDblParameter(cmd, "@BESReliefspouse", _objPTaxCalculations.BESReliefspouse);
				CommonFunc.AddDblParameter(cmd, "@SeedCapitalReliefamount", _objPTaxCalculations.SeedCapitalReliefamount);
				CommonFunc.AddDblParameter(cmd, "@SeedCapitalReliefspouse", _objPTaxCalculations.SeedCapitalReliefspouse);
				CommonFunc.AddDblParameter(cmd, "@FilmReliefamount", _objPTaxCalculations.FilmReliefamount);
				CommonFunc.AddDblParameter(cmd, "@FilmReliefspouse", _objPTaxCalculations.FilmReliefspouse);
				CommonFunc.AddDblParameter(cmd, "@IncapacitatedPersonamount", _objPTaxCalculations.IncapacitatedPersonamount);
				CommonFunc.AddDblParameter(cmd, "@Blindamount", _objPTaxCalculations.Blindamount);
				CommonFunc.AddDblParameter(cmd, "@PermanentHealthInsuranceamount", _objPTaxCalculations.PermanentHealthInsuranceamount);
				CommonFunc.AddDblParameter(cmd, "@OwnerOccupieramount", _objPTaxCalculations.OwnerOccupieramount);
				CommonFunc.AddDblParameter(cmd, "@OwnerOccupierspouse", _objPTaxCalculations.OwnerOccupierspouse);
				CommonFunc.AddDblParameter(cmd, "@NewSharePurchaseamount", _objPTaxCalculations.NewSharePurchaseamount);
				CommonFunc.AddDblParameter(cmd, "@NewSharePurchasespouse", _objPTaxCalculations.NewSharePurchasespouse);
				CommonFunc.AddDblParameter(cmd, "@HealthExpenseamount", _objPTaxCalculations.HealthExpenseamount);
				CommonFunc.AddDblParameter(cmd, "@JobAssistanceamount", _objPTaxCalculations.JobAssistanceamount);
				CommonFunc.AddDblParameter(cmd, "@JobAssistancespouse", _objPTaxCalculations.JobAssistancespouse);
				CommonFunc.AddDblParameter(cmd, "@SeaFarersamount", _objPTaxCalculations.SeaFarersamount);
				CommonFunc.AddDblParameter(cmd, "@SeaFarersspouse", _objPTaxCalculations.SeaFarersspouse);
				CommonFunc.AddDblParameter(cmd, "@MaintenancePaymentamount", _objPTaxCalculations.MaintenancePaymentamount);
				CommonFunc.AddDblParameter(cmd, "@MaintenancePaymentspouse", _objPTaxCalculations.MaintenancePaymentspouse);
				CommonFunc.AddDblParameter(cmd, "@RetirementAnnuityamount", _objPTaxCalculations.RetirementAnnuityamount);
				CommonFunc.AddDblParameter(cmd, "@RetirementAnnuityspouse", _objPTaxCalculations.RetirementAnnuityspouse);
				CommonFunc.AddDblParameter(cmd, "@PRSAamount", _objPTaxCalculations.PRSAamount);
				CommonFunc.AddDblParameter(cmd, "@PRSAspouse", _objPTaxCalculations.PRSAspouse);
				CommonFunc.AddDblParameter(cmd, "@EUPensionamount", _objPTaxCalculations.EUPensionamount);
				CommonFunc.AddDblParameter(cmd, "@EUPensionspouse", _objPTaxCalculations.EUPensionspouse);
				CommonFunc.AddDblParameter(cmd, "@UnquotedTradingCompanyLoanInterestamount", _objPTaxCalculations.UnquotedTradingCompanyLoanInterestamount);
				CommonFunc.AddDblParameter(cmd, "@UnquotedTradingCompanyLoanInterestspouse", _objPTaxCalculations.UnquotedTradingCompanyLoanInterestspouse);
				CommonFunc.AddDblParameter(cmd, "@Donationsamount", _objPTaxCalculations.Donationsamount);
				CommonFunc.AddDblParameter(cmd, "@Donationsspouse", _objPTaxCalculations.Donationsspouse);
				CommonFunc.AddDblParameter(cmd, "@ApprovedSportBodiesamount", _objPTaxCalculations.ApprovedSportBodiesamount);
				CommonFunc.AddDblParameter(cmd, "@ApprovedSportBodiesspouse", _objPTaxCalculations.ApprovedSportBodiesspouse);
				CommonFunc.AddDblParameter(cmd, "@RentalCAamount", _objPTaxCalculations.RentalCAamount);
				CommonFunc.AddDblParameter(cmd, "@RentalCAspouse", _objPTaxCalculations.RentalCAspouse);
				CommonFunc.AddDblParameter(cmd, "@Lossesamount", _objPTaxCalculations.Lossesamount);
				CommonFunc.AddDblParameter(cmd, "@Lossesspouse", _objPTaxCalculations.Lossesspouse);
				CommonFunc.AddDblParameter(cmd, "@Paymentsamount", _objPTaxCalculations.Paymentsamount);
				CommonFunc.AddDblParameter(cmd, "@Paymentsspouse", _objPTaxCalculations.Paymentsspouse);
				CommonFunc.AddDblParameter(cmd, "@MortgageInterestamount", _objPTaxCalculations.MortgageInterestamount);
				CommonFunc.AddDblParameter(cmd, "@RetirementReliefCertainSportsPersonamount", _objPTaxCalculations.RetirementReliefCertainSportsPersonamount);
				CommonFunc.AddDblParameter(cmd, "@RetirementReliefCertainSportsPersonspouse", _objPTaxCalculations.RetirementReliefCertainSportsPersonspouse);
				CommonFunc.AddDblParameter(cmd, "@SignificantBuildingamount", _objPTaxCalculations.SignificantBuildingamount);
				CommonFunc.AddDblParameter(cmd, "@SignificantBuildingspouse", _objPTaxCalculations.SignificantBuildingspouse);
				// The four AllowancesReliefsDeductions totals are bound straight from the object's
				// properties. No value is derived from the relief bindings above them.
				CommonFunc.AddDblParameter(cmd, "@AllowancesReliefsDeductionstotal", _objPTaxCalculations.AllowancesReliefsDeductionstotal);
				CommonFunc.AddDblParameter(cmd, "@AllowancesReliefsDeductionstotalnoa", _objPTaxCalculations.AllowancesReliefsDeductionstotalnoa);
				CommonFunc.AddDblParameter(cmd, "@AllowancesReliefsDeductionstotalretaincharge", _objPTaxCalculations.AllowancesReliefsDeductionstotalretaincharge);
				CommonFunc.AddDblParameter(cmd, "@AllowancesReliefsDeductionsresultnoa", _objPTaxCalculations.AllowancesReliefsDeductionsresultnoa);
				// Each charge row binds amount, rate and tax through AddDblParameter and its band
				// through AddCharParameter. For row 1 that is ChargedAsamount1, ChargedAsband1,
				// ChargedAsrate1 and ChargedAstax1, all taken directly from the properties of the
				// same names.
				CommonFunc.AddDblParameter(cmd, "@ChargedAsamount1", _objPTaxCalculations.ChargedAsamount1);
				CommonFunc.AddCharParameter(cmd, "@ChargedAsband1", _objPTaxCalculations.ChargedAsband1);
				CommonFunc.AddDblParameter(cmd, "@ChargedAsrate1", _objPTaxCalculations.ChargedAsrate1);
				CommonFunc.AddDblParameter(cmd, "@ChargedAstax1", _objPTaxCalculations.ChargedAstax1);
				CommonFunc.AddDblParameter(cmd, "@ChargedAsamount2", _objPTaxCalculations.ChargedAsamount2);
				CommonFunc.AddCharParameter(cmd, "@ChargedAsband2", _objPTaxCalculations.ChargedAsband2);
				CommonFunc.AddDblParameter(cmd, "@ChargedAsrate2", _objPTaxCalculations.ChargedAsrate2);
				CommonFunc.AddDblParameter(cmd, "@ChargedAstax2", _objPTaxCalculations.ChargedAstax2);
				CommonFunc.AddDblParameter(cmd, "@ChargedAsamount3", _objPTaxCalculations.ChargedAsamount3);
				CommonFunc.AddCharParameter(cmd, "@ChargedAsband3", _objPTaxCalculations.ChargedAsband3);
				CommonFunc.AddDblParameter(cmd, "@ChargedAsrate3", _objPTaxCalculations.ChargedAsrate3);
				CommonFunc.AddDblParameter(cmd, "@ChargedAstax3", _objPTaxCalculations.ChargedAstax3);
				CommonFunc.AddDblParameter(cmd, "@ChargedAsamount4", _objPTaxCalculations.ChargedAsamount4);
				CommonFunc.AddCharParameter(cmd, "@ChargedAsband4", _objPTaxCalculations.ChargedAsband4);
				CommonFunc.AddDblParameter(cmd, "@ChargedAsrate4", _objPTaxCalculations.ChargedAsrate4);
				CommonFunc.AddDblParameter(cmd, "@ChargedAstax4", _objPTaxCalculations.ChargedAstax4);
				CommonFunc.AddDblParameter(cmd, "@ChargedAsamount5", _objPTaxCalculations.ChargedAsamount5);
				CommonFunc.AddCharParameter(cmd, "@ChargedAsband5", _objPTaxCalculations.ChargedAsband5);
				CommonFunc.AddDblParameter(cmd, "@ChargedAsrate5", _objPTaxCalculations.ChargedAsrate5);
				CommonFunc.AddDblParameter(cmd, "@ChargedAstax5", _objPTaxCalculations.ChargedAstax5);
				CommonFunc.AddDblParameter(cmd, "@TaxableIncometotalincometax", _objPTaxCalculations.TaxableIncometotalincometax);
				// TaxableIncometaxableincome is bound through AddCharParameter, while
				// TaxableIncometotalincometax before it and TaxableIncomerecalctaxableincome after
				// it use AddDblParameter. The helper used here has to stay in step with that
				// property's type.
				CommonFunc.AddCharParameter(cmd, "@TaxableIncometaxableincome", _objPTaxCalculations.TaxableIncometaxableincome);
				CommonFunc.AddDblParameter(cmd, "@TaxableIncomerecalctaxableincome", _objPTaxCalculations.TaxableIncomerecalctaxableincome);
				CommonFunc.AddDblParameter(cmd, "@MarginalExemptexemptincome", _objPTaxCalculations.MarginalExemptexemptincome);
				CommonFunc.AddDblParameter(cmd, "@MarginalExemptamount", _objPTaxCalculations.MarginalExemptamount);
				CommonFunc.AddDblParameter(cmd, "@RetentionTaxamount", _objPTaxCalculations.RetentionTaxamount);
				CommonFunc.AddDblParameter(cmd, "@DoubleTaxationamount", _objPTaxCalculations.DoubleTaxationamount);
				CommonFunc.AddDblParameter(cmd, "@TransBorderWorkeramount", _objPTaxCalculations.TransBorderWorkeramount);
				CommonFunc.AddDblParameter(cmd, "@PersonalTaxCreditamount", _objPTaxCalculations.PersonalTaxCreditamount);
				CommonFunc.AddDblParameter(cmd, "@OneParentFamilyamount", _objPTaxCalculations.OneParentFamilyamount);
				CommonFunc.AddDblParameter(cmd, "@WidowedParentamount", _objPTaxCalculations.WidowedParentamount);
				CommonFunc.AddDblParameter(cmd, "@HomeLoanInterestamount", _objPTaxCalculations.HomeLoanInterestamount);
				CommonFunc.AddDblParameter(cmd, "@PAYEamount", _objPTaxCalculations.PAYEamount);
				CommonFunc.AddDblParameter(cmd, "@MedicalInsuranceamount", _objPTaxCalculations.MedicalInsuranceamount);
				CommonFunc.AddDblParameter(cmd, "@AgeTaxCreditamount", _objPTaxCalculations.AgeTaxCreditamount);
				CommonFunc.AddDblParameter(cmd, "@RentalTaxCreditamount", _objPTaxCalculations.RentalTaxCreditamount);
				CommonFunc.AddDblParameter(cmd, "@RentalTaxCreditOverAgeamount", _objPTaxCalculations.RentalTaxCreditOverAgeamount);
				CommonFunc.AddDblParameter(cmd, "@IncapacitatedChildamount", _objPTaxCalculations.IncapacitatedChildamount);
				CommonFunc.AddDblParameter(cmd, "@DependentRelativeamount", _objPTaxCalculations.DependentRelativeamount);
				CommonFunc.AddDblParameter(cmd, "@BlindPersonsTaxCreditamount", _objPTaxCalculations.BlindPersonsTaxCreditamount);
				CommonFunc.AddDblParameter(cmd, "@TradeUnionSubscriptionsamount", _objPTaxCalculations.TradeUnionSubscriptionsamount);
				CommonFunc.AddDblParameter(cmd, "@ServiceChargesamount", _objPTaxCalculations.ServiceChargesamount);
				CommonFunc.AddDblParameter(cmd, "@FeesCollegesCoursesamount", _objPTaxCalculations.FeesCollegesCoursesamount);
				// TSR is bound as two doubles, one for self and one for spouse. Every other credit
				// binding in this run is a single amount.
				CommonFunc.AddDblParameter(cmd, "@TSRamount", _objPTaxCalculations.TSRamount);
				CommonFunc.AddDblParameter(cmd, "@TSRspouse", _objPTaxCalculations.TSRspouse);
				CommonFunc.AddDblParameter(cmd, "@YOMamount", _objPTaxCalculations.YOMamount);
				CommonFunc.AddDblParameter(cmd, "@HomeCarersTaxCreditamount", _objPTaxCalculations.HomeCarersTaxCreditamount);
				CommonFunc.AddDblParameter(cmd, "@CreditsReliefstotal", _objPTaxCalculations.CreditsReliefstotal);
				// Each of the four amount, rate and tax triples is bound as three independent
				// doubles. The tax value is passed exactly as the object holds it, so a save
				// reproduces whatever the calculation produced.
				CommonFunc.AddDblParameter(cmd, "@SaleResidentialLandamount", _objPTaxCalculations.SaleResidentialLandamount);
				CommonFunc.AddDblParameter(cmd, "@SaleResidentialLandrate", _objPTaxCalculations.SaleResidentialLandrate);
				CommonFunc.AddDblParameter(cmd, "@SaleResidentialLandtax", _objPTaxCalculations.SaleResidentialLandtax);
				CommonFunc.AddDblParameter(cmd, "@PaymentsMadeUnderDeductionamount", _objPTaxCalculations.PaymentsMadeUnderDeductionamount);
				CommonFunc.AddDblParameter(cmd, "@PaymentsMadeUnderDeductionrate", _objPTaxCalculations.PaymentsMadeUnderDeductionrate);
				CommonFunc.AddDblParameter(cmd, "@PaymentsMadeUnderDeductiontax", _objPTaxCalculations.PaymentsMadeUnderDeductiontax);
				CommonFunc.AddDblParameter(cmd, "@RentsNonresidentialLandlordsamount", _objPTaxCalculations.RentsNonresidentialLandlordsamount);
				CommonFunc.AddDblParameter(cmd, "@RentsNonresidentialLandlordsrate", _objPTaxCalculations.RentsNonresidentialLandlordsrate);
				CommonFunc.AddDblParameter(cmd, "@RentsNonresidentialLandlordstax", _objPTaxCalculations.RentsNonresidentialLandlordstax);
				CommonFunc.AddDblParameter(cmd, "@SSIAClawBackamount", _objPTaxCalculations.SSIAClawBackamount);
				CommonFunc.AddDblParameter(cmd, "@SSIAClawBackrate", _objPTaxCalculations.SSIAClawBackrate);
				CommonFunc.AddDblParameter(cmd, "@SSIAClawBacktax", _objPTaxCalculations.SSIAClawBacktax);
				CommonFunc.AddDblParameter(cmd, "@NetTaxLiabilitytotal", _objPTaxCalculations.NetTaxLiabilitytotal);
				CommonFunc.AddDblParameter(cmd, "@CreditsReliefsNetTaxLiabilitytotal", _objPTaxCalculations.CreditsReliefsNetTaxLiabilitytotal);
				CommonFunc.AddDblParameter(cmd, "@PRSIHealthNetTaxLiabilitytotal", _objPTaxCalculations.PRSIHealthNetTaxLiabilitytotal);
				CommonFunc.AddDblParameter(cmd, "@AddTaxOntotal", _objPTaxCalculations.AddTaxOntotal);
				CommonFunc.AddDblParameter(cmd, "@DeferredShareOptionPaymentamount", _objPTaxCalculations.DeferredShareOptionPaymentamount);
				CommonFunc.AddDblParameter(cmd, "@DeductTaxOntotal", _objPTaxCalculations.DeductTaxOntotal);
				// The seven PRSI, health levy and TRSMedicalInsurance triples are bound here by
				// name. Their order within this block has no effect on which column receives each
				// value.
				CommonFunc.AddDblParameter(cmd, "@PRSISelfamount", _objPTaxCalculations.PRSISelfamount);
				CommonFunc.AddDblParameter(cmd, "@PRSISelfrate", _objPTaxCalculations.PRSISelfrate);
				CommonFunc.AddDblParameter(cmd, "@PRSISelftax", _objPTaxCalculations.PRSISelftax);
				CommonFunc.AddDblParameter(cmd, "@PRSISpouseamount", _objPTaxCalculations.PRSISpouseamount);
				CommonFunc.AddDblParameter(cmd, "@PRSISpouserate", _objPTaxCalculations.PRSISpouserate);
				CommonFunc.AddDblParameter(cmd, "@PRSISpousetax", _objPTaxCalculations.PRSISpousetax);
				CommonFunc.AddDblParameter(cmd, "@HealthLevySelfamount", _objPTaxCalculations.HealthLevySelfamount);
				CommonFunc.AddDblParameter(cmd, "@HealthLevySelfrate", _objPTaxCalculations.HealthLevySelfrate);
				CommonFunc.AddDblParameter(cmd, "@HealthLevySelftax", _objPTaxCalculations.HealthLevySelftax);
				CommonFunc.AddDblParameter(cmd, "@HealthLevyHighSelfamount", _objPTaxCalculations.HealthLevyHighSelfamount);
				CommonFunc.AddDblParameter(cmd, "@HealthLevyHighSelfrate", _objPTaxCalculations.HealthLevyHighSelfrate);
				CommonFunc.AddDblParameter(cmd, "@HealthLevyHighSelftax", _objPTaxCalculations.HealthLevyHighSelftax);
				CommonFunc.AddDblParameter(cmd, "@HealthLevySpouseamount", _objPTaxCalculations.HealthLevySpouseamount);
				CommonFunc.AddDblParameter(cmd, "@HealthLevySpouserate", _objPTaxCalculations.HealthLevySpouserate);
				CommonFunc.AddDblParameter(cmd, "@HealthLevySpousetax", _objPTaxCalculations.HealthLevySpousetax);
				CommonFunc.AddDblParameter(cmd, "@HealthLevyHighSpouseamount", _objPTaxCalculations.HealthLevyHighSpouseamount);
				CommonFunc.AddDblParameter(cmd, "@HealthLevyHighSpouserate", _objPTaxCalculations.HealthLevyHighSpouserate);
				CommonFunc.AddDblParameter(cmd, "@HealthLevyHighSpousetax", _objPTaxCalculations.HealthLevyHighSpousetax);
				CommonFunc.AddDblParameter(cmd, "@TRSMedicalInsuranceamount", _objPTaxCalculations.TRSMedicalInsuranceamount);
				CommonFunc.AddDblParameter(cmd, "@TRSMedicalInsurancerate", _objPTaxCalculations.TRSMedicalInsurancerate);
				CommonFunc.AddDblParameter(cmd, "@TRSMedicalInsurancetax", _objPTaxCalculations.TRSMedicalInsurancetax);
				CommonFunc.AddDblParameter(cmd, "@PRSIHealthtotal", _objPTaxCalculations.PRSIHealthtotal);
				CommonFunc.AddDblParameter(cmd, "@PRSIHealthtotalself", _objPTaxCalculations.PRSIHealthtotalself);
				CommonFunc.AddDblParameter(cmd, "@PRSIHealthtotalspouse", _objPTaxCalculations.PRSIHealthtotalspouse);
				CommonFunc.AddDblParameter(cmd, "@TaxedIncomeCreditamount", _objPTaxCalculations.TaxedIncomeCreditamount);
				CommonFunc.AddDblParameter(cmd, "@PaidPAYEamount", _objPTaxCalculations.PaidPAYEamount);
				CommonFunc.AddDblParameter(cmd, "@SavingsDirectiveWHTaxamount", _objPTaxCalculations.SavingsDirectiveWHTaxamount);
				CommonFunc.AddDblParameter(cmd, "@OtherForeignDividendsamount", _objPTaxCalculations.OtherForeignDividendsamount);
				CommonFunc.AddDblParameter(cmd, "@WithholdingTaxFeesamount", _objPTaxCalculations.WithholdingTaxFeesamount);
				CommonFunc.AddDblParameter(cmd, "@DIRTCreditamount", _objPTaxCalculations.DIRTCreditamount);
				CommonFunc.AddDblParameter(cmd, "@DividendWithholdingTaxamount", _objPTaxCalculations.DividendWithholdingTaxamount);
				CommonFunc.AddDblParameter(cmd, "@RelevantShareOptionTaxamount", _objPTaxCalculations.RelevantShareOptionTaxamount);
				CommonFunc.AddDblParameter(cmd, "@NonResLandLordTaxamount", _objPTaxCalculations.NonResLandLordTaxamount);
				CommonFunc.AddDblParameter(cmd, "@NonResLandLordTaxspouse", _objPTaxCalculations.NonResLandLordTaxspouse);
				CommonFunc.AddDblParameter(cmd, "@Othertotal", _objPTaxCalculations.Othertotal);
				CommonFunc.AddDblParameter(cmd, "@Otherself", _objPTaxCalculations.Otherself);
				CommonFunc.AddDblParameter(cmd, "@Otherspouse", _objPTaxCalculations.Otherspouse);
				// Refresh is bound through AddCharParameter, the only text value among these
				// bindings.
				CommonFunc.AddCharParameter(cmd, "@Refresh", _objPTaxCalculations.Refresh);
				CommonFunc.AddDblParameter(cmd, "@SummaryCalculationsurcharge", _objPTaxCalculations.SummaryCalculationsurcharge);
				CommonFunc.AddDblParameter(cmd, "@WidowsPensionamount", _objPTaxCalculations.WidowsPensionamount);
				CommonFunc.AddDblParameter(cmd, "@DirectorshipPayeamount", _objPTaxCalculations.DirectorshipPayeamount);
				CommonFunc.AddDblParameter(cmd, "@DirectorshipPayespouse", _objPTaxCalculations.DirectorshipPayespouse);
				CommonFunc.AddDblParameter(cmd, "@ExcessCFwdamount", _objPTaxCalculations.ExcessCFwdamount);
				CommonFunc.AddDblParameter(cmd, "@ConvertibleSecuritiesamount", _objPTaxCalculations.ConvertibleSecuritiesamount);
				CommonFunc.AddDblParameter(cmd, "@ConvertibleSecuritiesspouse", _objPTaxCalculations.ConvertibleSecuritiesspouse);
				CommonFunc.AddDblParameter(cmd, "@Section238total", _objPTaxCalculations.Section238total);
				CommonFunc.AddDblParameter(cmd, "@WidowsPensionspouse", _objPTaxCalculations.WidowsPensionspouse);
				// Allowance slots 4 to 8 follow the slot 1 to 3 pattern: the description through
				// AddCharParameter, then four figures through AddDblParameter.
				CommonFunc.AddCharParameter(cmd, "@Allowancesdescription4",_objPTaxCalculations.Allowancesdescription4);
				CommonFunc.AddDblParameter(cmd, "@Allowancesmandp4", _objPTaxCalculations.Allowancesmandp4);
				CommonFunc.AddDblParameter(cmd, "@Allowancesindfarm4", _objPTaxCalculations.Allowancesindfarm4);
				CommonFunc.AddDblParameter(cmd, "@Allowancesother4", _objPTaxCalculations.Allowancesother4);
				CommonFunc.AddDblParameter(cmd, "@Allowanceslossesfwd4", _objPTaxCalculations.Allowanceslossesfwd4);
				CommonFunc.AddCharParameter(cmd, "@Allowancesdescription5", _objPTaxCalculations.Allowancesdescription5);
				CommonFunc.AddDblParameter(cmd, "@Allowancesmandp5", _objPTaxCalculations.Allowancesmandp5);
				CommonFunc.AddDblParameter(cmd, "@Allowancesindfarm5", _objPTaxCalculations.Allowancesindfarm5);
				CommonFunc.AddDblParameter(cmd, "@Allowancesother5", _objPTaxCalculations.Allowancesother5);
				CommonFunc.AddDblParameter(cmd, "@Allowanceslossesfwd5", _objPTaxCalculations.Allowanceslossesfwd5);
				CommonFunc.AddCharParameter(cmd, "@Allowancesdescription6",_objPTaxCalculations.Allowancesdescription6);
				CommonFunc.AddDblParameter(cmd, "@Allowancesmandp6", _objPTaxCalculations.Allowancesmandp6);
				CommonFunc.AddDblParameter(cmd, "@Allowancesindfarm6", _objPTaxCalculations.Allowancesindfarm6);
				CommonFunc.AddDblParameter(cmd, "@Allowancesother6", _objPTaxCalculations.Allowancesother6);
				CommonFunc.AddDblParameter(cmd, "@Allowanceslossesfwd6", _objPTaxCalculations.Allowanceslossesfwd6);
				CommonFunc.AddCharParameter(cmd, "@Allowancesdescription7",_objPTaxCalculations.Allowancesdescription7);
				CommonFunc.AddDblParameter(cmd, "@Allowancesmandp7", _objPTaxCalculations.Allowancesmandp7);
				CommonFunc.AddDblParameter(cmd, "@Allowancesindfarm7", _objPTaxCalculations.Allowancesindfarm7);
				CommonFunc.AddDblParameter(cmd, "@Allowancesother7", _objPTaxCalculations.Allowancesother7);
				CommonFunc.AddDblParameter(cmd, "@Allowanceslossesfwd7", _objPTaxCalculations.Allowanceslossesfwd7);
				CommonFunc.AddCharParameter(cmd, "@Allowancesdescription8",_objPTaxCalculations.Allowancesdescription8);
				CommonFunc.AddDblParameter(cmd, "@Allowancesmandp8", _objPTaxCalculations.Allowancesmandp8);
				CommonFunc.AddDblParameter(cmd, "@Allowancesindfarm8", _objPTaxCalculations.Allowancesindfarm8);
				CommonFunc.AddDblParameter(cmd, "@Allowancesother8", _objPTaxCalculations.Allowancesother8);
				CommonFunc.AddDblParameter(cmd, "@Allowanceslossesfwd8", _objPTaxCalculations.Allowanceslossesfwd8);
				// The five Trade amounts for slots 4 to 8 are bound first, then each slot's
				// balancing and description. This follows the grouped layout of their columns,
				// though by-name matching would work in any order.
				CommonFunc.AddDblParameter(cmd, "@Tradeamount4", _objPTaxCalculations.Tradeamount4);
				CommonFunc.AddDblParameter(cmd, "@Tradeamount5", _objPTaxCalculations.Tradeamount5);
				CommonFunc.AddDblParameter(cmd, "@Tradeamount6", _objPTaxCalculations.Tradeamount6);
				CommonFunc.AddDblParameter(cmd, "@Tradeamount7", _objPTaxCalculations.Tradeamount7);
				CommonFunc.AddDblParameter(cmd, "@Tradeamount8", _objPTaxCalculations.Tradeamount8);
				CommonFunc.AddDblParameter(cmd, "@Tradebalancing4", _objPTaxCalculations.Tradebalancing4);
				CommonFunc.AddCharParameter(cmd, "@Tradedescription4",_objPTaxCalculations.Tradedescription4);
				CommonFunc.AddDblParameter(cmd, "@Tradebalancing5", _objPTaxCalculations.Tradebalancing5);
				CommonFunc.AddCharParameter(cmd, "@Tradedescription5",_objPTaxCalculations.Tradedescription5);
				CommonFunc.AddDblParameter(cmd, "@Tradebalancing6", _objPTaxCalculations.Tradebalancing6);
				CommonFunc.AddCharParameter(cmd, "@Tradedescription6",_objPTaxCalculations.Tradedescription6);
				CommonFunc.AddDblParameter(cmd, "@Tradebalancing7", _objPTaxCalculations.Tradebalancing7);
				CommonFunc.AddCharParameter(cmd, "@Tradedescription7",_objPTaxCalculations.Tradedescription7);
				CommonFunc.AddDblParameter(cmd, "@Tradebalancing8", _objPTaxCalculations.Tradebalancing8);
				CommonFunc.AddCharParameter(cmd, "@Tradedescription8",_objPTaxCalculations.Tradedescription8);
				CommonFunc.AddDblParameter(cmd, "@InvestUndertakingsIncomeamount", _objPTaxCalculations.InvestUndertakingsIncomeamount);
				CommonFunc.AddDblParameter(cmd, "@ExemptArtistamount", _objPTaxCalculations.ExemptArtistamount);
				CommonFunc.AddDblParameter(cmd, "@ExemptArtistspouse", _objPTaxCalculations.ExemptArtistspouse);
				CommonFunc.AddDblParameter(cmd, "@ExemptWoodlandamount", _objPTaxCalculations.ExemptWoodlandamount);
				CommonFunc.AddDblParameter(cmd, "@ExemptWoodlandspouse", _objPTaxCalculations.ExemptWoodlandspouse);
				CommonFunc.AddDblParameter(cmd, "@ExemptPatentamount", _objPTaxCalculations.ExemptPatentamount);
				CommonFunc.AddDblParameter(cmd, "@ExemptPatentspouse", _objPTaxCalculations.ExemptPatentspouse);
				// The investment undertakings triples are bound as doubles, row by row. The four
				// rows add twelve parameters.
				CommonFunc.AddDblParameter(cmd, "@InvestUndertakingsamount1", _objPTaxCalculations.InvestUndertakingsamount1);
				CommonFunc.AddDblParameter(cmd, "@InvestUndertakingsrate1", _objPTaxCalculations.InvestUndertakingsrate1);
				CommonFunc.AddDblParameter(cmd, "@InvestUndertakingstax1", _objPTaxCalculations.InvestUndertakingstax1);
				CommonFunc.AddDblParameter(cmd, "@InvestUndertakingsamount2", _objPTaxCalculations.InvestUndertakingsamount2);
				CommonFunc.AddDblParameter(cmd, "@InvestUndertakingsrate2", _objPTaxCalculations.InvestUndertakingsrate2);
				CommonFunc.AddDblParameter(cmd, "@InvestUndertakingstax2", _objPTaxCalculations.InvestUndertakingstax2);
				CommonFunc.AddDblParameter(cmd, "@InvestUndertakingsamount3", _objPTaxCalculations.InvestUndertakingsamount3);
				CommonFunc.AddDblParameter(cmd, "@InvestUndertakingsrate3", _objPTaxCalculations.InvestUndertakingsrate3);
				CommonFunc.AddDblParameter(cmd, "@InvestUndertakingstax3", _objPTaxCalculations.InvestUndertakingstax3);
				CommonFunc.AddDblParameter(cmd, "@InvestUndertakingsamount4", _objPTaxCalculations.InvestUndertakingsamount4);
				CommonFunc.AddDblParameter(cmd, "@InvestUndertakingsrate4", _objPTaxCalculations.InvestUndertakingsrate4);
				CommonFunc.AddDblParameter(cmd, "@InvestUndertakingstax4", _objPTaxCalculations.InvestUndertakingstax4);
				// Charge rows 6 to 10 bind their bands through AddCharParameter like rows 1 to 5,
				// giving ten text band bindings across the charge table.
				CommonFunc.AddDblParameter(cmd, "@ChargedAsamount6", _objPTaxCalculations.ChargedAsamount6);
				CommonFunc.AddCharParameter(cmd, "@ChargedAsband6", _objPTaxCalculations.ChargedAsband6);
				CommonFunc.AddDblParameter(cmd, "@ChargedAsrate6", _objPTaxCalculations.ChargedAsrate6);
				CommonFunc.AddDblParameter(cmd, "@ChargedAstax6", _objPTaxCalculations.ChargedAstax6);
				CommonFunc.AddDblParameter(cmd, "@ChargedAsamount7", _objPTaxCalculations.ChargedAsamount7);
				CommonFunc.AddCharParameter(cmd, "@ChargedAsband7", _objPTaxCalculations.ChargedAsband7);
				CommonFunc.AddDblParameter(cmd, "@ChargedAsrate7", _objPTaxCalculations.ChargedAsrate7);
				CommonFunc.AddDblParameter(cmd, "@ChargedAstax7", _objPTaxCalculations.ChargedAstax7);
				CommonFunc.AddDblParameter(cmd, "@ChargedAsamount8", _objPTaxCalculations.ChargedAsamount8);
				CommonFunc.AddCharParameter(cmd, "@ChargedAsband8", _objPTaxCalculations.ChargedAsband8);
				CommonFunc.AddDblParameter(cmd, "@ChargedAsrate8", _objPTaxCalculations.ChargedAsrate8);
				CommonFunc.AddDblParameter(cmd, "@ChargedAstax8", _objPTaxCalculations.ChargedAstax8);
				CommonFunc.AddDblParameter(cmd, "@ChargedAsamount9", _objPTaxCalculations.ChargedAsamount9);
				CommonFunc.AddCharParameter(cmd, "@ChargedAsband9", _objPTaxCalculations.ChargedAsband9);
				CommonFunc.AddDblParameter(cmd, "@ChargedAsrate9", _objPTaxCalculations.ChargedAsrate9);
				CommonFunc.AddDblParameter(cmd, "@ChargedAstax9", _objPTaxCalculations.ChargedAstax9);
				CommonFunc.AddDblParameter(cmd, "@ChargedAsamount10", _objPTaxCalculations.ChargedAsamount10);
				CommonFunc.AddCharParameter(cmd, "@ChargedAsband10", _objPTaxCalculations.ChargedAsband10);
				CommonFunc.AddDblParameter(cmd, "@ChargedAsrate10", _objPTaxCalculations.ChargedAsrate10);
				CommonFunc.AddDblParameter(cmd, "@ChargedAstax10", _objPTaxCalculations.ChargedAstax10);
				CommonFunc.AddDblParameter(cmd, "@ForeignOtherPensionamount", _objPTaxCalculations.ForeignOtherPensionamount);
				CommonFunc.AddDblParameter(cmd, "@ForeignOtherPensionspouse", _objPTaxCalculations.ForeignOtherPensionspouse);
				CommonFunc.AddDblParameter(cmd, "@IncomeLevyChargeableamount", _objPTaxCalculations.IncomeLevyChargeableamount);
				CommonFunc.AddDblParameter(cmd, "@IncomeLevyChargeablespouse", _objPTaxCalculations.IncomeLevyChargeablespouse);
				CommonFunc.AddDblParameter(cmd, "@PublicOfficePrsiamount", _objPTaxCalculations.PublicOfficePrsiamount);
				CommonFunc.AddDblParameter(cmd, "@PublicOfficePrsispouse", _objPTaxCalculations.PublicOfficePrsispouse);
				// The unnumbered income levy triples and the credit amount are bound first, then
				// bands 1 to 5. Each band adds six bindings, thirty for the banded part.
				CommonFunc.AddDblParameter(cmd, "@IncomeLevySelfamount", _objPTaxCalculations.IncomeLevySelfamount);
				CommonFunc.AddDblParameter(cmd, "@IncomeLevySelfrate", _objPTaxCalculations.IncomeLevySelfrate);
				CommonFunc.AddDblParameter(cmd, "@IncomeLevySelftax", _objPTaxCalculations.IncomeLevySelftax);
				CommonFunc.AddDblParameter(cmd, "@IncomeLevySpouseamount", _objPTaxCalculations.IncomeLevySpouseamount);
				CommonFunc.AddDblParameter(cmd, "@IncomeLevySpouserate", _objPTaxCalculations.IncomeLevySpouserate);
				CommonFunc.AddDblParameter(cmd, "@IncomeLevySpousetax", _objPTaxCalculations.IncomeLevySpousetax);
				CommonFunc.AddDblParameter(cmd, "@IncomeLevyCreditamount", _objPTaxCalculations.IncomeLevyCreditamount);
				CommonFunc.AddDblParameter(cmd, "@IncomeLevySelfamount1", _objPTaxCalculations.IncomeLevySelfamount1);
				CommonFunc.AddDblParameter(cmd, "@IncomeLevySelfrate1", _objPTaxCalculations.IncomeLevySelfrate1);
				CommonFunc.AddDblParameter(cmd, "@IncomeLevySelftax1", _objPTaxCalculations.IncomeLevySelftax1);
				CommonFunc.AddDblParameter(cmd, "@IncomeLevySpouseamount1", _objPTaxCalculations.IncomeLevySpouseamount1);
				CommonFunc.AddDblParameter(cmd, "@IncomeLevySpouserate1", _objPTaxCalculations.IncomeLevySpouserate1);
				CommonFunc.AddDblParameter(cmd, "@IncomeLevySpousetax1", _objPTaxCalculations.IncomeLevySpousetax1);
				CommonFunc.AddDblParameter(cmd, "@IncomeLevySelfamount2", _objPTaxCalculations.IncomeLevySelfamount2);
				CommonFunc.AddDblParameter(cmd, "@IncomeLevySelfrate2", _objPTaxCalculations.IncomeLevySelfrate2);
				CommonFunc.AddDblParameter(cmd, "@IncomeLevySelftax2", _objPTaxCalculations.IncomeLevySelftax2);
				CommonFunc.AddDblParameter(cmd, "@IncomeLevySpouseamount2", _objPTaxCalculations.IncomeLevySpouseamount2);
				CommonFunc.AddDblParameter(cmd, "@IncomeLevySpouserate2", _objPTaxCalculations.IncomeLevySpouserate2);
				CommonFunc.AddDblParameter(cmd, "@IncomeLevySpousetax2", _objPTaxCalculations.IncomeLevySpousetax2);
				CommonFunc.AddDblParameter(cmd, "@IncomeLevySelfamount3", _objPTaxCalculations.IncomeLevySelfamount3);
				CommonFunc.AddDblParameter(cmd, "@IncomeLevySelfrate3", _objPTaxCalculations.IncomeLevySelfrate3);
				CommonFunc.AddDblParameter(cmd, "@IncomeLevySelftax3", _objPTaxCalculations.IncomeLevySelftax3);
				CommonFunc.AddDblParameter(cmd, "@IncomeLevySpouseamount3", _objPTaxCalculations.IncomeLevySpouseamount3);
				CommonFunc.AddDblParameter(cmd, "@IncomeLevySpouserate3", _objPTaxCalculations.IncomeLevySpouserate3);
				CommonFunc.AddDblParameter(cmd, "@IncomeLevySpousetax3", _objPTaxCalculations.IncomeLevySpousetax3);
				CommonFunc.AddDblParameter(cmd, "@IncomeLevySelfamount4", _objPTaxCalculations.IncomeLevySelfamount4);
				CommonFunc.AddDblParameter(cmd, "@IncomeLevySelfrate4", _objPTaxCalculations.IncomeLevySelfrate4);
				CommonFunc.AddDblParameter(cmd, "@IncomeLevySelftax4", _objPTaxCalculations.IncomeLevySelftax4);
				CommonFunc.AddDblParameter(cmd, "@IncomeLevySpouseamount4", _objPTaxCalculations.IncomeLevySpouseamount4);
				CommonFunc.AddDblParameter(cmd, "@IncomeLevySpouserate4", _objPTaxCalculations.IncomeLevySpouserate4);
				CommonFunc.AddDblParameter(cmd, "@IncomeLevySpousetax4", _objPTaxCalculations.IncomeLevySpousetax4);
				CommonFunc.AddDblParameter(cmd, "@IncomeLevySelfamount5", _objPTaxCalculations.IncomeLevySelfamount5);
				CommonFunc.AddDblParameter(cmd, "@IncomeLevySelfrate5", _objPTaxCalculations.IncomeLevySelfrate5);
				CommonFunc.AddDblParameter(cmd, "@IncomeLevySelftax5", _objPTaxCalculations.IncomeLevySelftax5);
				CommonFunc.AddDblParameter(cmd, "@IncomeLevySpouseamount5", _objPTaxCalculations.IncomeLevySpouseamount5);
				CommonFunc.AddDblParameter(cmd, "@IncomeLevySpouserate5", _objPTaxCalculations.IncomeLevySpouserate5);
				CommonFunc.AddDblParameter(cmd, "@IncomeLevySpousetax5", _objPTaxCalculations.IncomeLevySpousetax5);
				CommonFunc.AddDblParameter(cmd, "@HealthLevyTopSelfamount", _objPTaxCalculations.HealthLevyTopSelfamount);
				CommonFunc.AddDblParameter(cmd, "@HealthLevyTopSelfrate", _objPTaxCalculations.HealthLevyTopSelfrate);
				CommonFunc.AddDblParameter(cmd, "@HealthLevyTopSelftax", _objPTaxCalculations.HealthLevyTopSelftax);
				CommonFunc.AddDblParameter(cmd, "@HealthLevyTopSpouseamount", _objPTaxCalculations.HealthLevyTopSpouseamount);
				CommonFunc.AddDblParameter(cmd, "@HealthLevyTopSpouserate", _objPTaxCalculations.HealthLevyTopSpouserate);
				CommonFunc.AddDblParameter(cmd, "@HealthLevyTopSpousetax", _objPTaxCalculations.HealthLevyTopSpousetax);
				CommonFunc.AddDblParameter(cmd, "@ApprovedCharitiesamount", _objPTaxCalculations.ApprovedCharitiesamount);
				CommonFunc.AddDblParameter(cmd, "@ApprovedCharitiesspouse", _objPTaxCalculations.ApprovedCharitiesSpouse);
				CommonFunc.AddDblParameter(cmd, "@NursingFeesamount", _objPTaxCalculations.NursingFeesamount);
				CommonFunc.AddDblParameter(cmd, "@TransBorderIncLevyamount", _objPTaxCalculations.TransBorderIncLevyamount);
				CommonFunc.AddDblParameter(cmd, "@TransBorderIncLevyspouse", _objPTaxCalculations.TransBorderIncLevyspouse);
				CommonFunc.AddDblParameter(cmd, "@RezoningDecisionsamount", _objPTaxCalculations.RezoningDecisionsamount);
				CommonFunc.AddDblParameter(cmd, "@DistFromARFamount", _objPTaxCalculations.DistFromARFamount);
				CommonFunc.AddDblParameter(cmd, "@RezoningDecisionsIncomeamount", _objPTaxCalculations.RezoningDecisionsIncomeamount);
				CommonFunc.AddDblParameter(cmd, "@RezoningDecisionsrate", _objPTaxCalculations.RezoningDecisionsrate);
				CommonFunc.AddDblParameter(cmd, "@RezoningDecisionstax", _objPTaxCalculations.RezoningDecisionstax);
				CommonFunc.AddDblParameter(cmd, "@DevLandLossamount", _objPTaxCalculations.DevLandLossamount);
				CommonFunc.AddDblParameter(cmd, "@GuideDogTaxCreditamount", _objPTaxCalculations.GuideDogTaxCreditamount);
				CommonFunc.AddDblParameter(cmd, "@PRSISelfchildcaretax", _objPTaxCalculations.PRSISelfchildcaretax);
				CommonFunc.AddDblParameter(cmd, "@PRSISpousechildcaretax", _objPTaxCalculations.PRSISpousechildcaretax);
				CommonFunc.AddDblParameter(cmd, "@SummaryCalculationprelimtaxliability", _objPTaxCalculations.SummaryCalculationprelimtaxliability);
				CommonFunc.AddDblParameter(cmd, "@SummaryCalculationprelimtaxliability1", _objPTaxCalculations.SummaryCalculationprelimtaxliability);
				CommonFunc.AddDblParameter(cmd, "@USCChargeableamount", _objPTaxCalculations.USCChargeableamount);
				CommonFunc.AddDblParameter(cmd, "@USCChargeablespouse", _objPTaxCalculations.USCChargeablespouse);
				CommonFunc.AddDblParameter(cmd, "@UnquotedTradingPartnershipLoanInterestamount", _objPTaxCalculations.UnquotedTradingPartnershipLoanInterestamount);
				CommonFunc.AddDblParameter(cmd, "@UnquotedTradingPartnershipLoanInterestspouse", _objPTaxCalculations.UnquotedTradingPartnershipLoanInterestspouse);
				// USC bands 1 to 5 are bound six values per band. Band 6's six bindings come
				// later, after the NewBusiRelief pair.
				CommonFunc.AddDblParameter(cmd, "@USCSelfamount1", _objPTaxCalculations.USCSelfamount1);
				CommonFunc.AddDblParameter(cmd, "@USCSelfrate1", _objPTaxCalculations.USCSelfrate1);
				CommonFunc.AddDblParameter(cmd, "@USCSelftax1", _objPTaxCalculations.USCSelftax1);
				CommonFunc.AddDblParameter(cmd, "@USCSpouseamount1", _objPTaxCalculations.USCSpouseamount1);
				CommonFunc.AddDblParameter(cmd, "@USCSpouserate1", _objPTaxCalculations.USCSpouserate1);
				CommonFunc.AddDblParameter(cmd, "@USCSpousetax1", _objPTaxCalculations.USCSpousetax1);
				CommonFunc.AddDblParameter(cmd, "@USCSelfamount2", _objPTaxCalculations.USCSelfamount2);
				CommonFunc.AddDblParameter(cmd, "@USCSelfrate2", _objPTaxCalculations.USCSelfrate2);
				CommonFunc.AddDblParameter(cmd, "@USCSelftax2", _objPTaxCalculations.USCSelftax2);
				CommonFunc.AddDblParameter(cmd, "@USCSpouseamount2", _objPTaxCalculations.USCSpouseamount2);
				CommonFunc.AddDblParameter(cmd, "@USCSpouserate2", _objPTaxCalculations.USCSpouserate2);
				CommonFunc.AddDblParameter(cmd, "@USCSpousetax2", _objPTaxCalculations.USCSpousetax2);
				CommonFunc.AddDblParameter(cmd, "@USCSelfamount3", _objPTaxCalculations.USCSelfamount3);
				CommonFunc.AddDblParameter(cmd, "@USCSelfrate3", _objPTaxCalculations.USCSelfrate3);
				CommonFunc.AddDblParameter(cmd, "@USCSelftax3", _objPTaxCalculations.USCSelftax3);
				CommonFunc.AddDblParameter(cmd, "@USCSpouseamount3", _objPTaxCalculations.USCSpouseamount3);
				CommonFunc.AddDblParameter(cmd, "@USCSpouserate3", _objPTaxCalculations.USCSpouserate3);
				CommonFunc.AddDblParameter(cmd, "@USCSpousetax3", _objPTaxCalculations.USCSpousetax3);
				CommonFunc.AddDblParameter(cmd, "@USCSelfamount4", _objPTaxCalculations.USCSelfamount4);
				CommonFunc.AddDblParameter(cmd, "@USCSelfrate4", _objPTaxCalculations.USCSelfrate4);
				CommonFunc.AddDblParameter(cmd, "@USCSelftax4", _objPTaxCalculations.USCSelftax4);
				CommonFunc.AddDblParameter(cmd, "@USCSpouseamount4", _objPTaxCalculations.USCSpouseamount4);
				CommonFunc.AddDblParameter(cmd, "@USCSpouserate4", _objPTaxCalculations.USCSpouserate4);
				CommonFunc.AddDblParameter(cmd, "@USCSpousetax4", _objPTaxCalculations.USCSpousetax4);
				CommonFunc.AddDblParameter(cmd, "@USCSelfamount5", _objPTaxCalculations.USCSelfamount5);
				CommonFunc.AddDblParameter(cmd, "@USCSelfrate5", _objPTaxCalculations.USCSelfrate5);
				CommonFunc.AddDblParameter(cmd, "@USCSelftax5", _objPTaxCalculations.USCSelftax5);
				CommonFunc.AddDblParameter(cmd, "@USCSpouseamount5", _objPTaxCalculations.USCSpouseamount5);
				CommonFunc.AddDblParameter(cmd, "@USCSpouserate5", _objPTaxCalculations.USCSpouserate5);
				CommonFunc.AddDblParameter(cmd, "@USCSpousetax5", _objPTaxCalculations.USCSpousetax5);
				CommonFunc.AddDblParameter(cmd, "@LumpSumamount", _objPTaxCalculations.LumpSumamount);
				CommonFunc.AddDblParameter(cmd, "@LumpSumspouse", _objPTaxCalculations.LumpSumspouse);
				CommonFunc.AddDblParameter(cmd, "@IncomeInLieuamount", _objPTaxCalculations.IncomeInLieuamount);
				CommonFunc.AddDblParameter(cmd, "@IncomeInLieuspouse", _objPTaxCalculations.IncomeInLieuspouse);
				CommonFunc.AddDblParameter(cmd, "@LumpsumStdRateamount1", _objPTaxCalculations.LumpsumStdRateamount1);
				CommonFunc.AddDblParameter(cmd, "@LumpsumStdRaterate1", _objPTaxCalculations.LumpsumStdRaterate1);
				CommonFunc.AddDblParameter(cmd, "@LumpsumStdRatetax1", _objPTaxCalculations.LumpsumStdRatetax1);
				CommonFunc.AddDblParameter(cmd, "@LumpsumStdRateamount2", _objPTaxCalculations.LumpsumStdRateamount2);
				CommonFunc.AddDblParameter(cmd, "@LumpsumStdRaterate2", _objPTaxCalculations.LumpsumStdRaterate2);
				CommonFunc.AddDblParameter(cmd, "@LumpsumStdRatetax2", _objPTaxCalculations.LumpsumStdRatetax2);
				CommonFunc.AddDblParameter(cmd, "@EEIReliefamount", _objPTaxCalculations.EEIReliefamount);
				CommonFunc.AddDblParameter(cmd, "@EEIReliefspouse", _objPTaxCalculations.EEIReliefspouse);
				CommonFunc.AddDblParameter(cmd, "@FEDReliefamount", _objPTaxCalculations.FEDReliefamount);
				CommonFunc.AddDblParameter(cmd, "@FEDReliefspouse", _objPTaxCalculations.FEDReliefspouse);
				// The TotalPRSIPaid spouse binding precedes the amount binding, but each is
				// matched to its placeholder by name. The order of these two calls therefore does
				// not matter.
				CommonFunc.AddDblParameter(cmd, "@TotalPRSIPaidspouse", _objPTaxCalculations.TotalPRSIPaidspouse);
				CommonFunc.AddDblParameter(cmd, "@TotalPRSIPaidamount", _objPTaxCalculations.TotalPRSIPaidamount);
				CommonFunc.AddDblParameter(cmd, "@DTRonUSCamount", _objPTaxCalculations.DTRonUSCamount);
				CommonFunc.AddDblParameter(cmd, "@DTRonUSCspouse", _objPTaxCalculations.DTRonUSCspouse);
				// The placeholder is @DistFromARFamountspouse, and the property read is
				// DistFromARFamountSpouse with a capital S. Parameter names follow the SQL text,
				// and property names follow the class.
				CommonFunc.AddDblParameter(cmd, "@DistFromARFamountspouse", _objPTaxCalculations.DistFromARFamountSpouse);
				CommonFunc.AddDblParameter(cmd, "@IrishIntlIncomeSecuritiesPossessionsSelf", _objPTaxCalculations.IrishIntlIncomeSecuritiesPossessionsSelf);
				CommonFunc.AddDblParameter(cmd, "@IrishIntlIncomeSecuritiesPossessionsSpouse", _objPTaxCalculations.IrishIntlIncomeSecuritiesPossessionsSpouse);
				CommonFunc.AddDblParameter(cmd, "@UKDividendsamountSelf", _objPTaxCalculations.UKDividendsamountSelf);
				CommonFunc.AddDblParameter(cmd, "@UKDividendsamountSpouse", _objPTaxCalculations.UKDividendsamountSpouse);
				CommonFunc.AddDblParameter(cmd, "@NonEUDepositInterestamountSelf", _objPTaxCalculations.NonEUDepositInterestamountSelf);
				CommonFunc.AddDblParameter(cmd, "@NonEUDepositInterestamountSpouse", _objPTaxCalculations.NonEUDepositInterestamountSpouse);
				CommonFunc.AddDblParameter(cmd, "@USDividendsamountSelf", _objPTaxCalculations.USDividendsamountSelf);
				CommonFunc.AddDblParameter(cmd, "@USDividendsamountSpouse", _objPTaxCalculations.USDividendsamountSpouse);
				CommonFunc.AddDblParameter(cmd, "@CADividendsamountSelf", _objPTaxCalculations.CADividendsamountSelf);
				CommonFunc.AddDblParameter(cmd, "@CADividendsamountSpouse", _objPTaxCalculations.CADividendsamountSpouse);
				CommonFunc.AddDblParameter(cmd, "@ForeignTradeamountSelf", _objPTaxCalculations.ForeignTradeamountSelf);
				CommonFunc.AddDblParameter(cmd, "@ForeignTradeamountSpouse", _objPTaxCalculations.ForeignTradeamountSpouse);
				CommonFunc.AddDblParameter(cmd, "@ForeignRentsamountSelf", _objPTaxCalculations.ForeignRentsamountSelf);
				CommonFunc.AddDblParameter(cmd, "@ForeignRentsamountSpouse", _objPTaxCalculations.ForeignRentsamountSpouse);
				CommonFunc.AddDblParameter(cmd, "@ForeignOtheramountSelf", _objPTaxCalculations.ForeignOtheramountSelf);
				CommonFunc.AddDblParameter(cmd, "@ForeignOtheramountSpouse", _objPTaxCalculations.ForeignOtheramountSpouse);
				CommonFunc.AddDblParameter(cmd, "@EUDepIntamountSelf", _objPTaxCalculations.EUDepIntamountSelf);
				CommonFunc.AddDblParameter(cmd, "@EUDepIntamountSpouse", _objPTaxCalculations.EUDepIntamountSpouse);
				CommonFunc.AddDblParameter(cmd, "@ForeignEmploymentsamountSelf", _objPTaxCalculations.ForeignEmploymentsamountSelf);
				CommonFunc.AddDblParameter(cmd, "@ForeignEmploymentsamountSpouse", _objPTaxCalculations.ForeignEmploymentsamountSpouse);
				CommonFunc.AddDblParameter(cmd, "@S811BIncomeamountself", _objPTaxCalculations.S811BIncomeamountself);
				CommonFunc.AddDblParameter(cmd, "@S811BIncomeamountspouse", _objPTaxCalculations.S811BIncomeamountspouse);
				CommonFunc.AddDblParameter(cmd, "@LoanInterestFarmamount", _objPTaxCalculations.LoanInterestFarmamount);
				CommonFunc.AddDblParameter(cmd, "@LoanInterestFarmamountspouse", _objPTaxCalculations.LoanInterestFarmamountspouse);
				CommonFunc.AddDblParameter(cmd, "@LoanInterestNonFarmamount", _objPTaxCalculations.LoanInterestNonFarmamount);
				CommonFunc.AddDblParameter(cmd, "@LoanInterestNonFarmamountspouse", _objPTaxCalculations.LoanInterestNonFarmamountspouse);
				CommonFunc.AddDblParameter(cmd, "@SARPReliefamount", _objPTaxCalculations.SARPReliefamount);
				CommonFunc.AddDblParameter(cmd, "@SARPReliefamountspouse", _objPTaxCalculations.SARPReliefamountspouse);
				CommonFunc.AddDblParameter(cmd, "@Allowancesterminalloss", _objPTaxCalculations.Allowancesterminalloss);
				CommonFunc.AddDblParameter(cmd, "@SinglePersonChildCareramount", _objPTaxCalculations.SinglePersonChildCareramount);
				CommonFunc.AddDblParameter(cmd, "@RNDCreditamount", _objPTaxCalculations.RNDCreditamount);
				CommonFunc.AddDblParameter(cmd, "@RNDCreditspouse", _objPTaxCalculations.RNDCreditspouse);
				// The property read here is HRICreditAmount, with a capital A, while the column
				// and placeholder end in a lowercase amount.
				CommonFunc.AddDblParameter(cmd, "@HRICreditamount", _objPTaxCalculations.HRICreditAmount);
				CommonFunc.AddDblParameter(cmd, "@EUOtherInterestamountSelf", _objPTaxCalculations.EUOtherInterestamountSelf);
				CommonFunc.AddDblParameter(cmd, "@EUOtherInterestamountSpouse", _objPTaxCalculations.EUOtherInterestamountSpouse);
				CommonFunc.AddDblParameter(cmd, "@NewBusiReliefamountSelf", _objPTaxCalculations.NewBusiReliefamountSelf);
				CommonFunc.AddDblParameter(cmd, "@NewBusiReliefamountSpouse", _objPTaxCalculations.NewBusiReliefamountSpouse);
				// Band 6 of USC is bound with the same six-part pattern as bands 1 to 5, adding
				// six double parameters.
				CommonFunc.AddDblParameter(cmd, "@USCSelfamount6", _objPTaxCalculations.USCSelfamount6);
				CommonFunc.AddDblParameter(cmd, "@USCSelfrate6", _objPTaxCalculations.USCSelfrate6);
				CommonFunc.AddDblParameter(cmd, "@USCSelftax6", _objPTaxCalculations.USCSelftax6);
				CommonFunc.AddDblParameter(cmd, "@USCSpouseamount6", _objPTaxCalculations.USCSpouseamount6);
				CommonFunc.AddDblParameter(cmd, "@USCSpouserate6", _objPTaxCalculations.USCSpouserate6);
				CommonFunc.AddDblParameter(cmd, "@USCSpousetax6", _objPTaxCalculations.USCSpousetax6);
				CommonFunc.AddDblParameter(cmd, "@UKDepIntamountSelf", _objPTaxCalculations.UKDepIntamountSelf);
				CommonFunc.AddDblParameter(cmd, "@UKDepIntamountSpouse", _objPTaxCalculations.UKDepIntamountSpouse);
				CommonFunc.AddDblParameter(cmd, "@UKOthIntamountSelf", _objPTaxCalculations.UKOthIntamountSelf);
				CommonFunc.AddDblParameter(cmd, "@UKOthIntamountSpouse", _objPTaxCalculations.UKOthIntamountSpouse);
				CommonFunc.AddDblParameter(cmd, "@fundsfromavcSelf", _objPTaxCalculations.fundsfromavcSelf);
				CommonFunc.AddDblParameter(cmd, "@fundsfromavcSpouse", _objPTaxCalculations.fundsfromavcSpouse);
				CommonFunc.AddDblParameter(cmd, "@Distributionsamountreit", _objPTaxCalculations.Distributionsamountreit);
				CommonFunc.AddDblParameter(cmd, "@Distributionsspousereit", _objPTaxCalculations.Distributionsspousereit);
				CommonFunc.AddDblParameter(cmd, "@EarnedIncomeTaxCreditamount", _objPTaxCalculations.EarnedIncomeTaxCreditamount);
				CommonFunc.AddDblParameter(cmd, "@SummaryCalculationtotalliabilitytaxdeferred", _objPTaxCalculations.SummaryCalculationtotalliabilitytaxdeferred);
				CommonFunc.AddDblParameter(cmd, "@FisherCreditSelf", _objPTaxCalculations.FisherCreditSelf);
				CommonFunc.AddDblParameter(cmd, "@FisherCreditSpouse", _objPTaxCalculations.FisherCreditSpouse);
				// FarmSuccessionCreditamount is bound here, and its spouse counterpart a little
				// further down, each from its own property.
				CommonFunc.AddDblParameter(cmd, "@FarmSuccessionCreditamount", _objPTaxCalculations.FarmSuccessionCreditamount);
				CommonFunc.AddDblParameter(cmd, "@IrishRealEstateFundsamount", _objPTaxCalculations.IrishRealEstateFundsamount);
				CommonFunc.AddDblParameter(cmd, "@IrishRealEstateFundsrate", _objPTaxCalculations.IrishRealEstateFundsrate);
				CommonFunc.AddDblParameter(cmd, "@IrishRealEstateFundstax", _objPTaxCalculations.IrishRealEstateFundstax);
				CommonFunc.AddDblParameter(cmd, "@IREFCredit739Pamount", _objPTaxCalculations.IREFCredit739Pamount);
				CommonFunc.AddDblParameter(cmd, "@IREFCredit739Pspouse", _objPTaxCalculations.IREFCredit739Pspouse);
				CommonFunc.AddDblParameter(cmd, "@IREFCredit739Tamount", _objPTaxCalculations.IREFCredit739Tamount);
				CommonFunc.AddDblParameter(cmd, "@IREFCredit739Tspouse", _objPTaxCalculations.IREFCredit739Tspouse);
				CommonFunc.AddDblParameter(cmd, "@IREFCredit739Qamount", _objPTaxCalculations.IREFCredit739Qamount);
				CommonFunc.AddDblParameter(cmd, "@IREFCredit739Qspouse", _objPTaxCalculations.IREFCredit739Qspouse);
				CommonFunc.AddDblParameter(cmd, "@JobSeekeramount", _objPTaxCalculations.JobSeekeramount);
				CommonFunc.AddDblParameter(cmd, "@JobSeekerspouse", _objPTaxCalculations.JobSeekerspouse);
				CommonFunc.AddDblParameter(cmd, "@SCIReliefamount", _objPTaxCalculations.SCIReliefamount);
				CommonFunc.AddDblParameter(cmd, "@SCIReliefspouse", _objPTaxCalculations.SCIReliefspouse);
				CommonFunc.AddDblParameter(cmd, "@AssistDogTaxCreditamount", _objPTaxCalculations.AssistDogTaxCreditamount);
				CommonFunc.AddDblParameter(cmd, "@FarmSuccessionCreditspouse", _objPTaxCalculations.FarmSuccessionCreditspouse);
				// Allowancesterminalloss 2 to 8 are bound as doubles. The unnumbered first value
				// was bound earlier, next to SinglePersonChildCareramount.
				CommonFunc.AddDblParameter(cmd, "@Allowancesterminalloss2", _objPTaxCalculations.Allowancesterminalloss2);
				CommonFunc.AddDblParameter(cmd, "@Allowancesterminalloss3", _objPTaxCalculations.Allowancesterminalloss3);
				CommonFunc.AddDblParameter(cmd, "@Allowancesterminalloss4", _objPTaxCalculations.Allowancesterminalloss4);
				CommonFunc.AddDblParameter(cmd, "@Allowancesterminalloss5", _objPTaxCalculations.Allowancesterminalloss5);
				CommonFunc.AddDblParameter(cmd, "@Allowancesterminalloss6", _objPTaxCalculations.Allowancesterminalloss6);
				CommonFunc.AddDblParameter(cmd, "@Allowancesterminalloss7", _objPTaxCalculations.Allowancesterminalloss7);
				CommonFunc.AddDblParameter(cmd, "@Allowancesterminalloss8", _objPTaxCalculations.Allowancesterminalloss8);
				CommonFunc.AddDblParameter(cmd, "@seaGoingNavalCreditamount", _objPTaxCalculations.seaGoingNavalCreditamount);
				CommonFunc.AddDblParameter(cmd, "@seaGoingNavalCreditspouse", _objPTaxCalculations.seaGoingNavalCreditspouse);
				CommonFunc.AddDblParameter(cmd, "@StaySpendCreditamount", _objPTaxCalculations.StaySpendCreditamount);
				CommonFunc.AddDblParameter(cmd, "@StaySpendCreditUSCamount", _objPTaxCalculations.StaySpendCreditUSCamount);
				CommonFunc.AddDblParameter(cmd, "@RentTaxCreditamount", _objPTaxCalculations.RentTaxCreditamount);
				CommonFunc.AddDblParameter(cmd, "@RentTaxCreditspouse", _objPTaxCalculations.RentTaxCreditspouse);
				CommonFunc.AddDblParameter(cmd, "@AddTaxOntaxDeductedChargeSelf", _objPTaxCalculations.AddTaxOntaxDeductedChargeSelf);
				CommonFunc.AddDblParameter(cmd, "@AddTaxOntaxDeductedChargeSpouse", _objPTaxCalculations.AddTaxOntaxDeductedChargeSpouse);
				CommonFunc.AddDblParameter(cmd, "@ForPensionLumpSumStdamount", _objPTaxCalculations.ForPensionLumpSumStdamount);
				CommonFunc.AddDblParameter(cmd, "@ForPensionLumpSumStdspouse", _objPTaxCalculations.ForPensionLumpSumStdspouse);
				CommonFunc.AddDblParameter(cmd, "@ForPensionLumpSumHigheramount", _objPTaxCalculations.ForPensionLumpSumHigheramount);
				CommonFunc.AddDblParameter(cmd, "@ForPensionLumpSumHigherspouse", _objPTaxCalculations.ForPensionLumpSumHigherspouse);
				CommonFunc.AddDblParameter(cmd, "@RRPRNetCreditamount", _objPTaxCalculations.RRPRNetCreditamount);
				CommonFunc.AddDblParameter(cmd, "@RRPRNetCreditspouse", _objPTaxCalculations.RRPRNetCreditspouse);
				CommonFunc.AddDblParameter(cmd, "@CappedReliefamount", _objPTaxCalculations.CappedReliefamount);
				// This is the last binding. Any new placeholder added at the end of the VALUES
				// list needs its own CommonFunc call here.
				CommonFunc.AddDblParameter(cmd, "@CappedReliefspouse", _objPTaxCalculations.CappedReliefspouse);


				// Sends the whole batch in one round trip. A server-side error raises a
				// SqlException from this call. Examples are a column name that the table lacks, a
				// placeholder without a binding, or column and value counts that differ.
				cmd.ExecuteNonQuery();
				// On the success path, the connection is closed and the command disposed here, and
				// then the finally block repeats both calls. Closing an already closed
				// SqlConnection and disposing a SqlCommand a second time do not throw, so the
				// repeat is harmless.
				con.Close();							
				cmd.Dispose();
			
		}
			catch
			{

			}			
			 finally
		{
			// con is null only when the failure came before the SqlConnection was assigned, either
			// during string building or in its constructor. Otherwise Close runs and returns the
			// connection to the pool, even when Open or the INSERT threw.
			if  (con !=null)
			{
				con.Close();
			}
			// cmd is null when the failure came before the command was created. Otherwise Dispose
			// releases it. The connection is closed first and the command disposed second, the
			// same order as on the success path.
			if (cmd !=null)
			{
				cmd.Dispose();
			}	
		}
		}
	}
}
