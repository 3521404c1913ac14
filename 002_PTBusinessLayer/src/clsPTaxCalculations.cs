/*
 * Holds one client's figures for one tax year as a flat set of private fields. Each field is
 * exposed through a public get/set property that stores and returns the value with no checks or
 * conversion. Money, rate and tax figures are doubles, the two ages are ints, and descriptions,
 * band labels, dates and the PPSN are strings. No member derives one value from another, so
 * totals, tax amounts beside their rates, and self/spouse pairs hold whatever a caller last
 * assigned. InitDataBaseField zeroes the figures and empties the text but keeps ClientID and
 * PTaxYearID, so one instance can be cleared and refilled for the same client and year.
 */
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Net.Mail;
using System.Web.UI.WebControls;

namespace PT_BusinessLayer
{
    /// <summary>
    /// There is no constructor, so C# defaults apply until a caller acts: doubles and ints start at
    /// 0 and strings start at null. The strings become "" only after InitDataBaseField runs. Code
    /// that reads a description, band or date from a fresh instance must therefore allow for null,
    /// while the same read after InitDataBaseField gets an empty string.
    /// </summary>
    public class clsPTaxCalculations
    {

        /// <summary>
        /// InitDataBaseField never assigns this field, so it keeps its value across resets. It is 0
        /// until the ClientID setter is called.
        /// </summary>
        private int intClientID;
        /// <summary>
        /// This is the second field that InitDataBaseField leaves alone. Like intClientID, it reads
        /// 0 until its setter is called and then survives any later reset.
        /// </summary>
        private int intPTaxYearID;
        /// <summary>
        /// The age is stored as an int, so fractional values can't be held. Because 0 is both the
        /// C# default and the reset value, a stored 0 can't be told apart from an age that was
        /// never set.
        /// </summary>
        private int intSummaryCalculationageself;
        /// <summary>
        /// This is plain text with no format check. It is null on a fresh instance and "" after
        /// InitDataBaseField.
        /// </summary>
        private string strSummaryCalculationppsnself;
        /// <summary>
        /// This is the spouse counterpart of intSummaryCalculationageself and is also an int.
        /// Nothing here compares or links the two ages.
        /// </summary>
        private int intSummaryCalculationagespouse;
        /// <summary>
        /// The name is free text. Its length and content are whatever the caller assigns.
        /// </summary>
        private string strSummaryCalculationname;
        /// <summary>
        /// The date is kept as a string, not a DateTime, so no parsing or validation happens here.
        /// Any format the caller supplies, including an empty string, is stored and returned
        /// unchanged.
        /// </summary>
        private string strSummaryCalculationdate;
        /// <summary>
        /// The currency is text, and none of the doubles below is converted by it. A caller that
        /// changes this value leaves every stored amount as it was.
        /// </summary>
        private string strSummaryCalculationcurrency;
        /// <summary>
        /// The period start and end are strings with no ordering check. An end earlier than the
        /// start, or text that is not a date at all, is accepted.
        /// </summary>
        private string strSummaryCalculationperiodstart;
        private string strSummaryCalculationperiodend;
        /// <summary>
        /// This total is stored, not computed. Changing any income, relief or credit field leaves
        /// it as it was until a caller assigns a new value.
        /// </summary>
        private double dblSummaryCalculationtotalliability;
        /// <summary>
        /// The payable and repayable figures are two independent doubles. Nothing here forces one
        /// of them to zero when the other is set, so a caller can leave both non-zero.
        /// </summary>
        private double dblSummaryCalculationselfasmttaxpayable;
        private double dblSummaryCalculationselfasmttaxrepayable;
        /// <summary>
        /// This is the first of the income figures. Most of them come in pairs whose names end in
        /// "amount" and "spouse". The two members of a pair are separate doubles, and nothing in
        /// this class adds them together.
        /// </summary>
        private double dblSaleResidentialLandIncomeamount;
        private double dblForeignPensionamount;
        private double dblForeignPensionspouse;
        /// <summary>
        /// Unlike most pairs, this item also has a separate description for the spouse in
        /// strOtherIrishdescriptionspouse. Setting one description leaves the other unchanged.
        /// </summary>
        private string strOtherIrishdescription;
        private double dblOtherIrishamount;
        private double dblOtherIrishspouse;
        private string strOtherIrishdescriptionspouse;
        private double dblIntlIncomeSecuritiesPossessionsamount;
        private double dblIntlIncomeSecuritiesPossessionsspouse;
        private double dblForeignDividendsamount;
        private double dblForeignDividendsspouse;
        private double dblForeignEmploymentamount;
        private double dblForeignEmploymentspouse;
        private double dblRentalIncomeamount;
        private double dblRentalIncomespouse;
        private double dblTaxedInterestamount;
        private double dblTaxedInterestspouse;
        private double dblTaxedIncomeamount;
        private double dblTaxedIncomespouse;
        private double dblEmolumentsamount;
        private double dblEmolumentsspouse;
        private double dblPublicOfficeSalaryamount;
        private double dblPublicOfficeSalaryspouse;
        private double dblBenefitInKindamount;
        private double dblBenefitInKindspouse;
        private double dblPensionamount;
        private double dblPensionspouse;
        private double dblEarlyFarmRetirePensionamount;
        private double dblEarlyFarmRetirePensionspouse;
        private double dblSocialWelfarePensionamount;
        private double dblSocialWelfarePensionspouse;
        private double dblCarersAllowanceamount;
        private double dblCarersAllowancespouse;
        private double dblNonPAYEamount;
        private double dblNonPAYEspouse;
        private double dblSocialWelfareBenefitamount;
        private double dblSocialWelfareBenefitspouse;
        private double dblDistributionsamount;
        private double dblDistributionsspouse;
        /// <summary>
        /// The "notded" pair sits beside dblDistributionsamount and dblDistributionsspouse as
        /// independent fields. Writing either pair has no effect on the other.
        /// </summary>
        private double dblDistributionsamountnotded;
        private double dblDistributionsspousenotded;
        private double dblShareOptionsamount;
        private double dblShareOptionsspouse;
        private double dblScheduleDRelevantamount;
        private double dblScheduleDRelevantspouse;
        private double dblScheduleDNonRelevantamount;
        private double dblScheduleDNonRelevantspouse;
        /// <summary>
        /// The four ScheduleD "GainRt" and "Gain" pairs are separate slots from the relevant and
        /// non-relevant pairs above. A caller that moves a figure between them has to clear the old
        /// slot itself.
        /// </summary>
        private double dblScheduleDNonRelevantGainRtamount;
        private double dblScheduleDNonRelevantGainRtspouse;
        private double dblScheduleDGainGainRtamount;
        private double dblScheduleDGainGainRtspouse;
        private double dblScheduleDGainamount;
        private double dblScheduleDGainspouse;
        private double dblScheduleDUnreturnedamount;
        private double dblScheduleDUnreturnedspouse;
        private double dblEUDepositInterestamount;
        private double dblEUDepositInterestspouse;
        private double dblPensionFromAnnuityamount;
        private double dblPensionFromAnnuityspouse;
        /// <summary>
        /// This pair uses the suffixes "self" and "spouse" rather than "amount" and "spouse". Code
        /// that builds member names from a suffix pattern must allow for that difference.
        /// </summary>
        private double dblHighIncomecaseivself;
        private double dblHighIncomecaseivspouse;
        /// <summary>
        /// Trades are held in numbered slots, each with a description, an amount and a balancing
        /// figure. Slots 1 to 3 are declared here and slots 4 to 8 further down. There is no array,
        /// so an extra slot needs a new field, a new property and a new reset line in
        /// InitDataBaseField.
        /// </summary>
        private string strTradedescription1;
        private double dblTradeamount1;
        private double dblTradebalancing1;
        private string strTradedescription2;
        private double dblTradeamount2;
        private double dblTradebalancing2;
        private string strTradedescription3;
        private double dblTradeamount3;
        private double dblTradebalancing3;
        private double dblScheduleDUnreturnedFLPamount;
        private double dblScheduleDUnreturnedFLPspouse;
        /// <summary>
        /// The untaxed interest pair is independent of the taxed interest pair above. The class
        /// keeps both and does not reconcile them.
        /// </summary>
        private double dblUnTaxedInterestamount;
        private double dblUnTaxedInterestspouse;
        private double dblSSIARegrossedamount;
        private double dblSSIARegrossedspouse;
        private double dblIncomedsfamainincomeself;
        private double dblIncomedsfamainincomespouse;
        /// <summary>
        /// These four totals are stored, not summed. For example, setting Tradeamount1 to 30000 and
        /// Tradeamount2 to 5000 leaves dblIncometotal at its previous value, which is 0 after a
        /// reset, until a caller assigns 35000 or whatever figure it works out.
        /// </summary>
        private double dblIncometotal;
        private double dblIncometotalschd;
        private double dblIncometotalsche;
        private double dblIncometotalschf;
        /// <summary>
        /// The rental losses, rental allowances and expenses pairs follow the same amount/spouse
        /// pattern. No sign convention is enforced, so a loss can be stored as positive or negative
        /// at the caller's choice.
        /// </summary>
        private double dblRentalLossesamount;
        private double dblRentalLossesspouse;
        private double dblRentalAllowancesamount;
        private double dblRentalAllowancesspouse;
        private double dblExpensesamount;
        private double dblExpensesspouse;
        /// <summary>
        /// Allowance slots each hold a description plus four figures: mandp, indfarm, other and
        /// lossesfwd. Slots 1 to 3 are declared here and slots 4 to 8 further down. Each slot's
        /// terminal-loss figure is kept apart from it: slot 1 uses dblAllowancesterminalloss and
        /// slots 2 to 8 use the fields numbered 2 to 8.
        /// </summary>
        private string strAllowancesdescription1;
        private double dblAllowancesmandp1;
        private double dblAllowancesindfarm1;
        private double dblAllowancesother1;
        private double dblAllowanceslossesfwd1;
        private string strAllowancesdescription2;
        private double dblAllowancesmandp2;
        private double dblAllowancesindfarm2;
        private double dblAllowancesother2;
        private double dblAllowanceslossesfwd2;
        private string strAllowancesdescription3;
        private double dblAllowancesmandp3;
        private double dblAllowancesindfarm3;
        private double dblAllowancesother3;
        private double dblAllowanceslossesfwd3;
        /// <summary>
        /// The total here is not derived from the other two fields. Setting income to 50000 and
        /// losses to 8000 leaves dblNetPositiontotal unchanged until a caller stores 42000 or
        /// another value.
        /// </summary>
        private double dblNetPositionincome;
        private double dblNetPositionlosses;
        private double dblNetPositiontotal;
        /// <summary>
        /// The rate is a double whose scale (fraction or whole-number percentage) is set by the
        /// caller. Nothing here multiplies it against any amount.
        /// </summary>
        private double dblIrishEffectiveRaterate;
        private double dblForeignEarningsamount;
        private double dblForeignEarningsspouse;
        private double dblBESReliefamount;
        private double dblBESReliefspouse;
        private double dblSeedCapitalReliefamount;
        private double dblSeedCapitalReliefspouse;
        private double dblFilmReliefamount;
        private double dblFilmReliefspouse;
        /// <summary>
        /// These two figures and dblPermanentHealthInsuranceamount have no spouse counterpart, so
        /// one value covers both people.
        /// </summary>
        private double dblIncapacitatedPersonamount;
        private double dblBlindamount;
        private double dblPermanentHealthInsuranceamount;
        /// <summary>
        /// The owner-occupier, share purchase, job assistance, seafarer, maintenance, annuity and
        /// PRSA figures are all amount/spouse pairs, with dblHealthExpenseamount as a single figure
        /// between them.
        /// </summary>
        private double dblOwnerOccupieramount;
        private double dblOwnerOccupierspouse;
        private double dblNewSharePurchaseamount;
        private double dblNewSharePurchasespouse;
        private double dblHealthExpenseamount;
        private double dblJobAssistanceamount;
        private double dblJobAssistancespouse;
        private double dblSeaFarersamount;
        private double dblSeaFarersspouse;
        private double dblMaintenancePaymentamount;
        private double dblMaintenancePaymentspouse;
        private double dblRetirementAnnuityamount;
        private double dblRetirementAnnuityspouse;
        private double dblPRSAamount;
        private double dblPRSAspouse;
        private double dblEUPensionamount;
        private double dblEUPensionspouse;
        private double dblUnquotedTradingCompanyLoanInterestamount;
        private double dblUnquotedTradingCompanyLoanInterestspouse;
        private double dblDonationsamount;
        private double dblDonationsspouse;
        private double dblApprovedSportBodiesamount;
        private double dblApprovedSportBodiesspouse;
        private double dblRentalCAamount;
        private double dblRentalCAspouse;
        private double dblLossesamount;
        private double dblLossesspouse;
        private double dblPaymentsamount;
        private double dblPaymentsspouse;
        /// <summary>
        /// The mortgage interest figure is single, with no spouse field, unlike the loan-interest
        /// pairs around it.
        /// </summary>
        private double dblMortgageInterestamount;
        private double dblRetirementReliefCertainSportsPersonamount;
        private double dblRetirementReliefCertainSportsPersonspouse;
        private double dblSignificantBuildingamount;
        private double dblSignificantBuildingspouse;
        /// <summary>
        /// These four relief totals are stored values. None is recalculated when the individual
        /// relief fields above change.
        /// </summary>
        private double dblAllowancesReliefsDeductionstotal;
        private double dblAllowancesReliefsDeductionstotalnoa;
        private double dblAllowancesReliefsDeductionstotalretaincharge;
        private double dblAllowancesReliefsDeductionsresultnoa;
        /// <summary>
        /// ChargedAs slots 1 to 5 each hold an amount, a band label, a rate and a tax figure, and
        /// slots 6 to 10 are declared further down. The tax figure is not computed here. For
        /// example, assigning amount 1000 and rate 20 leaves dblChargedAstax1 at its old value
        /// until a caller stores the product it wants.
        /// </summary>
        private double dblChargedAsamount1;
        private string strChargedAsband1;
        private double dblChargedAsrate1;
        private double dblChargedAstax1;
        private double dblChargedAsamount2;
        private string strChargedAsband2;
        private double dblChargedAsrate2;
        private double dblChargedAstax2;
        private double dblChargedAsamount3;
        private string strChargedAsband3;
        private double dblChargedAsrate3;
        private double dblChargedAstax3;
        private double dblChargedAsamount4;
        private string strChargedAsband4;
        private double dblChargedAsrate4;
        private double dblChargedAstax4;
        private double dblChargedAsamount5;
        private string strChargedAsband5;
        private double dblChargedAsrate5;
        private double dblChargedAstax5;
        /// <summary>
        /// The total is a double while the next field is a string. The string is not parsed into
        /// the double or kept in step with the recalculated double below it.
        /// </summary>
        private double dblTaxableIncometotalincometax;
        private string strTaxableIncometaxableincome;
        private double dblTaxableIncomerecalctaxableincome;
        /// <summary>
        /// The two marginal figures are stored side by side with no link between them. Setting the
        /// exempt income does not change the amount.
        /// </summary>
        private double dblMarginalExemptexemptincome;
        private double dblMarginalExemptamount;
        /// <summary>
        /// From here the credit and relief figures are mostly single values for the case as a
        /// whole. The exceptions are dblTSRspouse and the later pairs that end in "spouse".
        /// </summary>
        private double dblRetentionTaxamount;
        private double dblDoubleTaxationamount;
        private double dblTransBorderWorkeramount;
        private double dblPersonalTaxCreditamount;
        private double dblOneParentFamilyamount;
        private double dblWidowedParentamount;
        private double dblHomeLoanInterestamount;
        private double dblPAYEamount;
        private double dblMedicalInsuranceamount;
        private double dblAgeTaxCreditamount;
        private double dblRentalTaxCreditamount;
        private double dblRentalTaxCreditOverAgeamount;
        private double dblIncapacitatedChildamount;
        private double dblDependentRelativeamount;
        private double dblBlindPersonsTaxCreditamount;
        private double dblTradeUnionSubscriptionsamount;
        private double dblServiceChargesamount;
        private double dblFeesCollegesCoursesamount;
        private double dblTSRamount;
        private double dblTSRspouse;
        private double dblYOMamount;
        private double dblHomeCarersTaxCreditamount;
        /// <summary>
        /// This credits total is assigned by callers. It does not follow changes to the credit
        /// fields declared above it.
        /// </summary>
        private double dblCreditsReliefstotal;
        /// <summary>
        /// The four groups from here to dblSSIAClawBacktax are amount, rate and tax triples. As
        /// with the ChargedAs slots, the tax figure is stored as given and is not computed from the
        /// amount and rate.
        /// </summary>
        private double dblSaleResidentialLandamount;
        private double dblSaleResidentialLandrate;
        private double dblSaleResidentialLandtax;
        private double dblPaymentsMadeUnderDeductionamount;
        private double dblPaymentsMadeUnderDeductionrate;
        private double dblPaymentsMadeUnderDeductiontax;
        private double dblRentsNonresidentialLandlordsamount;
        private double dblRentsNonresidentialLandlordsrate;
        private double dblRentsNonresidentialLandlordstax;
        private double dblSSIAClawBackamount;
        private double dblSSIAClawBackrate;
        private double dblSSIAClawBacktax;
        /// <summary>
        /// These liability totals are independent stored doubles. A caller that changes a component
        /// figure must also update whichever totals depend on it.
        /// </summary>
        private double dblNetTaxLiabilitytotal;
        private double dblCreditsReliefsNetTaxLiabilitytotal;
        private double dblPRSIHealthNetTaxLiabilitytotal;
        private double dblAddTaxOntotal;
        private double dblDeferredShareOptionPaymentamount;
        private double dblDeductTaxOntotal;
        /// <summary>
        /// The PRSI triples are kept separately for self and spouse. Each tax figure is stored as
        /// supplied rather than derived from its amount and rate.
        /// </summary>
        private double dblPRSISelfamount;
        private double dblPRSISelfrate;
        private double dblPRSISelftax;
        private double dblPRSISpouseamount;
        private double dblPRSISpouserate;
        private double dblPRSISpousetax;
        /// <summary>
        /// The health levy has a normal and a "High" triple for each person, giving four triples in
        /// all. Nothing splits an amount between the two bands; the caller fills each one.
        /// </summary>
        private double dblHealthLevySelfamount;
        private double dblHealthLevySelfrate;
        private double dblHealthLevySelftax;
        private double dblHealthLevyHighSelfamount;
        private double dblHealthLevyHighSelfrate;
        private double dblHealthLevyHighSelftax;
        private double dblHealthLevySpouseamount;
        private double dblHealthLevySpouserate;
        private double dblHealthLevySpousetax;
        private double dblHealthLevyHighSpouseamount;
        private double dblHealthLevyHighSpouserate;
        private double dblHealthLevyHighSpousetax;
        /// <summary>
        /// This is another amount, rate and tax triple, with no spouse counterpart.
        /// </summary>
        private double dblTRSMedicalInsuranceamount;
        private double dblTRSMedicalInsurancerate;
        private double dblTRSMedicalInsurancetax;
        /// <summary>
        /// The total and the self and spouse totals are three separate doubles. For example,
        /// storing self 1200 and spouse 800 does not set dblPRSIHealthtotal to 2000.
        /// </summary>
        private double dblPRSIHealthtotal;
        private double dblPRSIHealthtotalself;
        private double dblPRSIHealthtotalspouse;
        /// <summary>
        /// The tax-paid and withholding figures from here on are single values. The non-resident
        /// landlord tax is the only pair in this group.
        /// </summary>
        private double dblTaxedIncomeCreditamount;
        private double dblPaidPAYEamount;
        private double dblSavingsDirectiveWHTaxamount;
        private double dblOtherForeignDividendsamount;
        private double dblWithholdingTaxFeesamount;
        private double dblDIRTCreditamount;
        private double dblDividendWithholdingTaxamount;
        private double dblRelevantShareOptionTaxamount;
        private double dblNonResLandLordTaxamount;
        private double dblNonResLandLordTaxspouse;
        /// <summary>
        /// Like the other totals, dblOthertotal is not the sum of dblOtherself and dblOtherspouse.
        /// </summary>
        private double dblOthertotal;
        private double dblOtherself;
        private double dblOtherspouse;
        /// <summary>
        /// This is text that InitDataBaseField resets to "" along with the other strings. Its
        /// content is up to the caller.
        /// </summary>
        private string strRefresh;
        private double dblSummaryCalculationsurcharge;
        private double dblWidowsPensionamount;
        private double dblDirectorshipPayeamount;
        private double dblDirectorshipPayespouse;
        /// <summary>
        /// This is a single carried-forward figure with no spouse field.
        /// </summary>
        private double dblExcessCFwdamount;
        private double dblConvertibleSecuritiesamount;
        private double dblConvertibleSecuritiesspouse;
        /// <summary>
        /// This total has no self/spouse split and is not derived from any other field.
        /// </summary>
        private double dblSection238total;
        private double dblWidowsPensionspouse;
        /// <summary>
        /// Allowance slots 4 to 8 follow the same five-member layout as slots 1 to 3 above.
        /// </summary>
        private string strAllowancesdescription4;
        private double dblAllowancesmandp4;
        private double dblAllowancesindfarm4;
        private double dblAllowancesother4;
        private double dblAllowanceslossesfwd4;
        private string strAllowancesdescription5;
        private double dblAllowancesmandp5;
        private double dblAllowancesindfarm5;
        private double dblAllowancesother5;
        private double dblAllowanceslossesfwd5;
        private string strAllowancesdescription6;
        private double dblAllowancesmandp6;
        private double dblAllowancesindfarm6;
        private double dblAllowancesother6;
        private double dblAllowanceslossesfwd6;
        private string strAllowancesdescription7;
        private double dblAllowancesmandp7;
        private double dblAllowancesindfarm7;
        private double dblAllowancesother7;
        private double dblAllowanceslossesfwd7;
        private string strAllowancesdescription8;
        private double dblAllowancesmandp8;
        private double dblAllowancesindfarm8;
        private double dblAllowancesother8;
        private double dblAllowanceslossesfwd8;
        /// <summary>
        /// Trade slots 4 to 8 declare their amounts together and then alternate balancing and
        /// description. This declaration order has no effect on behaviour.
        /// </summary>
        private double dblTradeamount4;
        private double dblTradeamount5;
        private double dblTradeamount6;
        private double dblTradeamount7;
        private double dblTradeamount8;
        private double dblTradebalancing4;
        private string strTradedescription4;
        private double dblTradebalancing5;
        private string strTradedescription5;
        private double dblTradebalancing6;
        private string strTradedescription6;
        private double dblTradebalancing7;
        private string strTradedescription7;
        private double dblTradebalancing8;
        private string strTradedescription8;
        /// <summary>
        /// The investment undertakings income is a single figure. The exempt artist, woodland and
        /// patent figures that follow are amount/spouse pairs.
        /// </summary>
        private double dblInvestUndertakingsIncomeamount;
        private double dblExemptArtistamount;
        private double dblExemptArtistspouse;
        private double dblExemptWoodlandamount;
        private double dblExemptWoodlandspouse;
        private double dblExemptPatentamount;
        private double dblExemptPatentspouse;
        /// <summary>
        /// Investment undertakings slots 1 to 4 are amount, rate and tax triples with no link to
        /// dblInvestUndertakingsIncomeamount above.
        /// </summary>
        private double dblInvestUndertakingsamount1;
        private double dblInvestUndertakingsrate1;
        private double dblInvestUndertakingstax1;
        private double dblInvestUndertakingsamount2;
        private double dblInvestUndertakingsrate2;
        private double dblInvestUndertakingstax2;
        private double dblInvestUndertakingsamount3;
        private double dblInvestUndertakingsrate3;
        private double dblInvestUndertakingstax3;
        private double dblInvestUndertakingsamount4;
        private double dblInvestUndertakingsrate4;
        private double dblInvestUndertakingstax4;
        /// <summary>
        /// ChargedAs slots 6 to 10 extend slots 1 to 5 with the same amount, band, rate and tax
        /// layout.
        /// </summary>
        private double dblChargedAsamount6;
        private string strChargedAsband6;
        private double dblChargedAsrate6;
        private double dblChargedAstax6;
        private double dblChargedAsamount7;
        private string strChargedAsband7;
        private double dblChargedAsrate7;
        private double dblChargedAstax7;
        private double dblChargedAsamount8;
        private string strChargedAsband8;
        private double dblChargedAsrate8;
        private double dblChargedAstax8;
        private double dblChargedAsamount9;
        private string strChargedAsband9;
        private double dblChargedAsrate9;
        private double dblChargedAstax9;
        private double dblChargedAsamount10;
        private string strChargedAsband10;
        private double dblChargedAsrate10;
        private double dblChargedAstax10;
        private double dblForeignOtherPensionamount;
        private double dblForeignOtherPensionspouse;
        /// <summary>
        /// The chargeable figures for income levy are stored apart from the band triples below.
        /// Nothing here splits them across bands.
        /// </summary>
        private double dblIncomeLevyChargeableamount;
        private double dblIncomeLevyChargeablespouse;
        private double dblPublicOfficePrsiamount;
        private double dblPublicOfficePrsispouse;
        /// <summary>
        /// The unnumbered income levy triples sit alongside the numbered bands 1 to 5 that follow.
        /// Both sets exist independently, and neither is filled from the other.
        /// </summary>
        private double dblIncomeLevySelfamount;
        private double dblIncomeLevySelfrate;
        private double dblIncomeLevySelftax;
        private double dblIncomeLevySpouseamount;
        private double dblIncomeLevySpouserate;
        private double dblIncomeLevySpousetax;
        private double dblIncomeLevyCreditamount;
        /// <summary>
        /// Income levy bands 1 to 5 each hold a triple for self and one for spouse, giving thirty
        /// doubles. None is derived from another.
        /// </summary>
        private double dblIncomeLevySelfamount1;
        private double dblIncomeLevySelfrate1;
        private double dblIncomeLevySelftax1;
        private double dblIncomeLevySpouseamount1;
        private double dblIncomeLevySpouserate1;
        private double dblIncomeLevySpousetax1;
        private double dblIncomeLevySelfamount2;
        private double dblIncomeLevySelfrate2;
        private double dblIncomeLevySelftax2;
        private double dblIncomeLevySpouseamount2;
        private double dblIncomeLevySpouserate2;
        private double dblIncomeLevySpousetax2;
        private double dblIncomeLevySelfamount3;
        private double dblIncomeLevySelfrate3;
        private double dblIncomeLevySelftax3;
        private double dblIncomeLevySpouseamount3;
        private double dblIncomeLevySpouserate3;
        private double dblIncomeLevySpousetax3;
        private double dblIncomeLevySelfamount4;
        private double dblIncomeLevySelfrate4;
        private double dblIncomeLevySelftax4;
        private double dblIncomeLevySpouseamount4;
        private double dblIncomeLevySpouserate4;
        private double dblIncomeLevySpousetax4;
        private double dblIncomeLevySelfamount5;
        private double dblIncomeLevySelfrate5;
        private double dblIncomeLevySelftax5;
        private double dblIncomeLevySpouseamount5;
        private double dblIncomeLevySpouserate5;
        private double dblIncomeLevySpousetax5;
        /// <summary>
        /// The "Top" health levy triples add a third band for each person beside the normal and
        /// "High" triples declared earlier.
        /// </summary>
        private double dblHealthLevyTopSelfamount;
        private double dblHealthLevyTopSelfrate;
        private double dblHealthLevyTopSelftax;
        private double dblHealthLevyTopSpouseamount;
        private double dblHealthLevyTopSpouserate;
        private double dblHealthLevyTopSpousetax;
        private double dblApprovedCharitiesamount;
        private double dblApprovedCharitiesspouse;
        private double dblNursingFeesamount;
        private double dblTransBorderIncLevyamount;
        private double dblTransBorderIncLevyspouse;
        private double dblRezoningDecisionsamount;
        private double dblDistFromARFamount;
        private double dblDistFromARFamountSpouse;
        private double dblRezoningDecisionsIncomeamount;
        private double dblRezoningDecisionsrate;
        private double dblRezoningDecisionstax;
        private double dblDevLandLossamount;
        private double dblGuideDogTaxCreditamount;
        private double dblPRSISelfchildcaretax;
        private double dblPRSISpousechildcaretax;
        /// <summary>
        /// The preliminary liability is stored separately from dblSummaryCalculationtotalliability
        /// and is not computed from it.
        /// </summary>
        private double dblSummaryCalculationprelimtaxliability;
        /// <summary>
        /// The USC chargeable figures stand apart from the banded USC triples. Bands 1 to 5 are
        /// declared below and band 6 further down.
        /// </summary>
        private double dblUSCChargeableamount;
        private double dblUSCChargeablespouse;
        private double dblUnquotedTradingPartnershipLoanInterestamount;
        private double dblUnquotedTradingPartnershipLoanInterestspouse;
        private double dblUSCSelfamount1;
        private double dblUSCSelfrate1;
        private double dblUSCSelftax1;
        private double dblUSCSpouseamount1;
        private double dblUSCSpouserate1;
        private double dblUSCSpousetax1;
        private double dblUSCSelfamount2;
        private double dblUSCSelfrate2;
        private double dblUSCSelftax2;
        private double dblUSCSpouseamount2;
        private double dblUSCSpouserate2;
        private double dblUSCSpousetax2;
        private double dblUSCSelfamount3;
        private double dblUSCSelfrate3;
        private double dblUSCSelftax3;
        private double dblUSCSpouseamount3;
        private double dblUSCSpouserate3;
        private double dblUSCSpousetax3;
        private double dblUSCSelfamount4;
        private double dblUSCSelfrate4;
        private double dblUSCSelftax4;
        private double dblUSCSpouseamount4;
        private double dblUSCSpouserate4;
        private double dblUSCSpousetax4;
        private double dblUSCSelfamount5;
        private double dblUSCSelfrate5;
        private double dblUSCSelftax5;
        private double dblUSCSpouseamount5;
        private double dblUSCSpouserate5;
        private double dblUSCSpousetax5;
        /// <summary>
        /// The lump sum and income-in-lieu pairs are separate from the two standard-rate lump sum
        /// triples below. Nothing moves figures between them.
        /// </summary>
        private double dblLumpSumamount;
        private double dblLumpSumspouse;
        private double dblIncomeInLieuamount;
        private double dblIncomeInLieuspouse;
        private double dblLumpsumStdRateamount1;
        private double dblLumpsumStdRaterate1;
        private double dblLumpsumStdRatetax1;
        private double dblLumpsumStdRateamount2;
        private double dblLumpsumStdRaterate2;
        private double dblLumpsumStdRatetax2;
        private double dblEEIReliefamount;
        private double dblEEIReliefspouse;
        private double dblFEDReliefamount;
        private double dblFEDReliefspouse;
        /// <summary>
        /// The spouse field is declared before the amount field here, the reverse of most pairs.
        /// The order has no effect.
        /// </summary>
        private double dblTotalPRSIPaidspouse;
        private double dblTotalPRSIPaidamount;
        private double dblDTRonUSCamount;
        private double dblDTRonUSCspouse;
        /// <summary>
        /// This group names its pairs with "Self" and "Spouse" suffixes rather than "amount" and
        /// "spouse". Code that forms member names by pattern must handle both styles.
        /// </summary>
        private double dblIrishIntlIncomeSecuritiesPossessionsSelf;
        private double dblIrishIntlIncomeSecuritiesPossessionsSpouse;
        private double dblUKDividendsamountSelf;
        private double dblUKDividendsamountSpouse;
        private double dblNonEUDepositInterestamountSelf;
        private double dblNonEUDepositInterestamountSpouse;
        private double dblUSDividendsamountSelf;
        private double dblUSDividendsamountSpouse;
        private double dblCADividendsamountSelf;
        private double dblCADividendsamountSpouse;
        private double dblForeignTradeamountSelf;
        private double dblForeignTradeamountSpouse;
        private double dblForeignRentsamountSelf;
        private double dblForeignRentsamountSpouse;
        private double dblForeignOtheramountSelf;
        private double dblForeignOtheramountSpouse;
        private double dblEUDepIntamountSelf;
        private double dblEUDepIntamountSpouse;
        private double dblForeignEmploymentsamountSelf;
        private double dblForeignEmploymentsamountSpouse;
        private double dblS811BIncomeamountself;
        private double dblS811BIncomeamountspouse;
        private double dblLoanInterestFarmamount;
        private double dblLoanInterestFarmamountspouse;
        private double dblLoanInterestNonFarmamount;
        private double dblLoanInterestNonFarmamountspouse;
        private double dblSARPReliefamount;
        private double dblSARPReliefamountspouse;
        /// <summary>
        /// This is the terminal-loss figure for allowance slot 1. It has no numeric suffix, while
        /// slots 2 to 8 use dblAllowancesterminalloss2 to dblAllowancesterminalloss8.
        /// </summary>
        private double dblAllowancesterminalloss;
        private double dblSinglePersonChildCareramount;
        private double dblRNDCreditamount;
        private double dblRNDCreditspouse;
        /// <summary>
        /// This field is read and written through the property HRICreditAmount. The field and
        /// property names differ in both spelling and case, so a search for one will not find the
        /// other.
        /// </summary>
        private double dblHRICreditamont;
        private double dblEUOtherInterestamountSelf;
        private double dblEUOtherInterestamountSpouse;
        private double dblNewBusiReliefamountSelf;
        private double dblNewBusiReliefamountSpouse;
        /// <summary>
        /// This is the sixth USC band, declared apart from bands 1 to 5 but with the same
        /// self/spouse triple layout.
        /// </summary>
        private double dblUSCSelfamount6;
        private double dblUSCSelfrate6;
        private double dblUSCSelftax6;
        private double dblUSCSpouseamount6;
        private double dblUSCSpouserate6;
        private double dblUSCSpousetax6;
        private double dblUKDepIntamountSelf;
        private double dblUKDepIntamountSpouse;
        private double dblUKOthIntamountSelf;
        private double dblUKOthIntamountSpouse;
        private double dblfundsfromavcSelf;
        private double dblfundsfromavcSpouse;
        private double dblDistributionsamountreit;
        private double dblDistributionsspousereit;
        private double dblEarnedIncomeTaxCreditamount;
        /// <summary>
        /// This deferred-tax figure is independent of dblSummaryCalculationtotalliability. Neither
        /// one is derived from the other.
        /// </summary>
        private double dblSummaryCalculationtotalliabilitytaxdeferred;
        private double dblFisherCreditSelf;
        private double dblFisherCreditSpouse;
        private double dblFarmSuccessionCreditamount;
        /// <summary>
        /// The real estate fund triple is followed by three credit pairs named with P, T and Q
        /// suffixes. These are separate fields, and no sum of them is kept here.
        /// </summary>
        private double dblIrishRealEstateFundsamount;
        private double dblIrishRealEstateFundsrate;
        private double dblIrishRealEstateFundstax;
        private double dblIREFCredit739Pamount;
        private double dblIREFCredit739Pspouse;
        private double dblIREFCredit739Tamount;
        private double dblIREFCredit739Tspouse;
        private double dblIREFCredit739Qamount;
        private double dblIREFCredit739Qspouse;
        private double dblJobSeekeramount;
        private double dblJobSeekerspouse;
        private double dblSCIReliefamount;
        private double dblSCIReliefspouse;
        private double dblAssistDogTaxCreditamount;
        private double dblFarmSuccessionCreditspouse;
        /// <summary>
        /// These are the terminal-loss figures for allowance slots 2 to 8, matching the numbered
        /// allowance slots declared earlier.
        /// </summary>
        private double dblAllowancesterminalloss2;
        private double dblAllowancesterminalloss3;
        private double dblAllowancesterminalloss4;
        private double dblAllowancesterminalloss5;
        private double dblAllowancesterminalloss6;
        private double dblAllowancesterminalloss7;
        private double dblAllowancesterminalloss8;
        private double dblseaGoingNavalCreditamount;
        private double dblseaGoingNavalCreditspouse;
        /// <summary>
        /// The stay-and-spend credit has a second figure with a "USC" suffix. The two are stored
        /// independently.
        /// </summary>
        private double dblStaySpendCreditamount;
        private double dblStaySpendCreditUSCamount;
        private double dblRentTaxCreditamount;
        private double dblRentTaxCreditspouse;
        private double dblAddTaxOntaxDeductedChargeSelf;
        private double dblAddTaxOntaxDeductedChargeSpouse;
        private double dblForPensionLumpSumStdamount;
        private double dblForPensionLumpSumStdspouse;
        private double dblForPensionLumpSumHigheramount;
        private double dblForPensionLumpSumHigherspouse;
        private double dblRRPRNetCreditamount;
        private double dblRRPRNetCreditspouse;
        /// <summary>
        /// These are the last fields declared. InitDataBaseField also resets them last, though the
        /// order of resets makes no difference because each assignment stands alone.
        /// </summary>
        private double dblCappedReliefamount;
        private double dblCappedReliefspouse;

       

        /// <summary>
        /// The properties from here on are pass-through accessors. The getter returns the backing
        /// field, and the setter overwrites it with no range, sign or NaN check, so a value such as
        /// -1 or double.NaN is stored and read back unchanged.
        /// </summary>
        public double LumpSumamount
        {

            get
            {
                return this.dblLumpSumamount;
            }
            set
            {
                this.dblLumpSumamount = value;
            }
        }
        public double LumpSumspouse
        {

            get
            {
                return this.dblLumpSumspouse;
            }
            set
            {
                this.dblLumpSumspouse = value;
            }
        }
        public double IncomeInLieuamount
        {

            get
            {
                return this.dblIncomeInLieuamount;
            }
            set
            {
                this.dblIncomeInLieuamount = value;
            }
        }
        public double IncomeInLieuspouse
        {

            get
            {
                return this.dblIncomeInLieuspouse;
            }
            set
            {
                this.dblIncomeInLieuspouse = value;
            }
        }
        /// <summary>
        /// These properties expose slot 1 of the standard-rate lump sum triples. Setting the amount
        /// or rate does not update LumpsumStdRatetax1.
        /// </summary>
        public double LumpsumStdRateamount1
        {

            get
            {
                return this.dblLumpsumStdRateamount1;
            }
            set
            {
                this.dblLumpsumStdRateamount1 = value;
            }
        }
        public double LumpsumStdRaterate1
        {

            get
            {
                return this.dblLumpsumStdRaterate1;
            }
            set
            {
                this.dblLumpsumStdRaterate1 = value;
            }
        }
        public double LumpsumStdRatetax1
        {

            get
            {
                return this.dblLumpsumStdRatetax1;
            }
            set
            {
                this.dblLumpsumStdRatetax1 = value;
            }
        }
        public double LumpsumStdRateamount2
        {

            get
            {
                return this.dblLumpsumStdRateamount2;
            }
            set
            {
                this.dblLumpsumStdRateamount2 = value;
            }
        }
        public double LumpsumStdRaterate2
        {

            get
            {
                return this.dblLumpsumStdRaterate2;
            }
            set
            {
                this.dblLumpsumStdRaterate2 = value;
            }
        }
        public double LumpsumStdRatetax2
        {

            get
            {
                return this.dblLumpsumStdRatetax2;
            }
            set
            {
                this.dblLumpsumStdRatetax2 = value;
            }
        }

        /// <summary>
        /// This pair is declared among the first properties, though its fields sit near the USC
        /// fields. Property order in the class has no effect.
        /// </summary>
        public double UnquotedTradingPartnershipLoanInterestamount
        {

            get
            {
                return this.dblUnquotedTradingPartnershipLoanInterestamount;
            }
            set
            {
                this.dblUnquotedTradingPartnershipLoanInterestamount = value;
            }
        }
        public double UnquotedTradingPartnershipLoanInterestspouse
        {

            get
            {
                return this.dblUnquotedTradingPartnershipLoanInterestspouse;
            }
            set
            {
                this.dblUnquotedTradingPartnershipLoanInterestspouse = value;
            }
        }
        /// <summary>
        /// The value set here survives InitDataBaseField, which never touches intClientID.
        /// </summary>
        public int ClientID
        {

            get
            {
                return this.intClientID;
            }
            set
            {
                this.intClientID = value;
            }
        }
        /// <summary>
        /// Like ClientID, this property's value is kept when InitDataBaseField clears the figures.
        /// </summary>
        public int PTaxYearID
        {

            get
            {
                return this.intPTaxYearID;
            }
            set
            {
                this.intPTaxYearID = value;
            }
        }
        /// <summary>
        /// This getter returns 0 both for an age never set and for one cleared by
        /// InitDataBaseField.
        /// </summary>
        public int SummaryCalculationageself
        {

            get
            {
                return this.intSummaryCalculationageself;
            }
            set
            {
                this.intSummaryCalculationageself = value;
            }
        }
        /// <summary>
        /// This getter returns null before InitDataBaseField has run and "" afterwards, unless a
        /// caller has assigned a value.
        /// </summary>
        public string SummaryCalculationppsnself
        {

            get
            {
                return this.strSummaryCalculationppsnself;
            }
            set
            {
                this.strSummaryCalculationppsnself = value;
            }
        }
        public int SummaryCalculationagespouse
        {

            get
            {
                return this.intSummaryCalculationagespouse;
            }
            set
            {
                this.intSummaryCalculationagespouse = value;
            }
        }
        public string SummaryCalculationname
        {

            get
            {
                return this.strSummaryCalculationname;
            }
            set
            {
                this.strSummaryCalculationname = value;
            }
        }
        /// <summary>
        /// The date is returned as stored text. Any parsing into a date has to be done by the
        /// reader.
        /// </summary>
        public string SummaryCalculationdate
        {

            get
            {
                return this.strSummaryCalculationdate;
            }
            set
            {
                this.strSummaryCalculationdate = value;
            }
        }
        public string SummaryCalculationcurrency
        {

            get
            {
                return this.strSummaryCalculationcurrency;
            }
            set
            {
                this.strSummaryCalculationcurrency = value;
            }
        }
        public string SummaryCalculationperiodstart
        {

            get
            {
                return this.strSummaryCalculationperiodstart;
            }
            set
            {
                this.strSummaryCalculationperiodstart = value;
            }
        }
        public string SummaryCalculationperiodend
        {

            get
            {
                return this.strSummaryCalculationperiodend;
            }
            set
            {
                this.strSummaryCalculationperiodend = value;
            }
        }
        /// <summary>
        /// This getter returns the last assigned total, not a fresh computation from the income and
        /// relief properties.
        /// </summary>
        public double SummaryCalculationtotalliability
        {

            get
            {
                return this.dblSummaryCalculationtotalliability;
            }
            set
            {
                this.dblSummaryCalculationtotalliability = value;
            }
        }
        /// <summary>
        /// The payable and repayable values can both be non-zero, because each setter writes only
        /// its own field.
        /// </summary>
        public double SummaryCalculationselfasmttaxpayable
        {

            get
            {
                return this.dblSummaryCalculationselfasmttaxpayable;
            }
            set
            {
                this.dblSummaryCalculationselfasmttaxpayable = value;
            }
        }
        public double SummaryCalculationselfasmttaxrepayable
        {

            get
            {
                return this.dblSummaryCalculationselfasmttaxrepayable;
            }
            set
            {
                this.dblSummaryCalculationselfasmttaxrepayable = value;
            }
        }
        public double SaleResidentialLandIncomeamount
        {

            get
            {
                return this.dblSaleResidentialLandIncomeamount;
            }
            set
            {
                this.dblSaleResidentialLandIncomeamount = value;
            }
        }
        public double ForeignPensionamount
        {

            get
            {
                return this.dblForeignPensionamount;
            }
            set
            {
                this.dblForeignPensionamount = value;
            }
        }
        public double ForeignPensionspouse
        {

            get
            {
                return this.dblForeignPensionspouse;
            }
            set
            {
                this.dblForeignPensionspouse = value;
            }
        }
        /// <summary>
        /// This is the self description. The spouse has its own property,
        /// OtherIrishdescriptionspouse, further down.
        /// </summary>
        public string OtherIrishdescription
        {

            get
            {
                return this.strOtherIrishdescription;
            }
            set
            {
                this.strOtherIrishdescription = value;
            }
        }
        public double OtherIrishamount
        {

            get
            {
                return this.dblOtherIrishamount;
            }
            set
            {
                this.dblOtherIrishamount = value;
            }
        }
        public double OtherIrishspouse
        {

            get
            {
                return this.dblOtherIrishspouse;
            }
            set
            {
                this.dblOtherIrishspouse = value;
            }
        }
        public string OtherIrishdescriptionspouse
        {

            get
            {
                return this.strOtherIrishdescriptionspouse;
            }
            set
            {
                this.strOtherIrishdescriptionspouse = value;
            }
        }
        public double IntlIncomeSecuritiesPossessionsamount
        {

            get
            {
                return this.dblIntlIncomeSecuritiesPossessionsamount;
            }
            set
            {
                this.dblIntlIncomeSecuritiesPossessionsamount = value;
            }
        }
        public double IntlIncomeSecuritiesPossessionsspouse
        {

            get
            {
                return this.dblIntlIncomeSecuritiesPossessionsspouse;
            }
            set
            {
                this.dblIntlIncomeSecuritiesPossessionsspouse = value;
            }
        }
        public double ForeignDividendsamount
        {

            get
            {
                return this.dblForeignDividendsamount;
            }
            set
            {
                this.dblForeignDividendsamount = value;
            }
        }
        public double ForeignDividendsspouse
        {

            get
            {
                return this.dblForeignDividendsspouse;
            }
            set
            {
                this.dblForeignDividendsspouse = value;
            }
        }
        public double ForeignEmploymentamount
        {

            get
            {
                return this.dblForeignEmploymentamount;
            }
            set
            {
                this.dblForeignEmploymentamount = value;
            }
        }
        public double ForeignEmploymentspouse
        {

            get
            {
                return this.dblForeignEmploymentspouse;
            }
            set
            {
                this.dblForeignEmploymentspouse = value;
            }
        }
        public double RentalIncomeamount
        {

            get
            {
                return this.dblRentalIncomeamount;
            }
            set
            {
                this.dblRentalIncomeamount = value;
            }
        }
        public double RentalIncomespouse
        {

            get
            {
                return this.dblRentalIncomespouse;
            }
            set
            {
                this.dblRentalIncomespouse = value;
            }
        }
        public double TaxedInterestamount
        {

            get
            {
                return this.dblTaxedInterestamount;
            }
            set
            {
                this.dblTaxedInterestamount = value;
            }
        }
        public double TaxedInterestspouse
        {

            get
            {
                return this.dblTaxedInterestspouse;
            }
            set
            {
                this.dblTaxedInterestspouse = value;
            }
        }
        public double TaxedIncomeamount
        {

            get
            {
                return this.dblTaxedIncomeamount;
            }
            set
            {
                this.dblTaxedIncomeamount = value;
            }
        }
        public double TaxedIncomespouse
        {

            get
            {
                return this.dblTaxedIncomespouse;
            }
            set
            {
                this.dblTaxedIncomespouse = value;
            }
        }
        public double Emolumentsamount
        {

            get
            {
                return this.dblEmolumentsamount;
            }
            set
            {
                this.dblEmolumentsamount = value;
            }
        }
        public double Emolumentsspouse
        {

            get
            {
                return this.dblEmolumentsspouse;
            }
            set
            {
                this.dblEmolumentsspouse = value;
            }
        }
        public double PublicOfficeSalaryamount
        {

            get
            {
                return this.dblPublicOfficeSalaryamount;
            }
            set
            {
                this.dblPublicOfficeSalaryamount = value;
            }
        }
        public double PublicOfficeSalaryspouse
        {

            get
            {
                return this.dblPublicOfficeSalaryspouse;
            }
            set
            {
                this.dblPublicOfficeSalaryspouse = value;
            }
        }
        public double BenefitInKindamount
        {

            get
            {
                return this.dblBenefitInKindamount;
            }
            set
            {
                this.dblBenefitInKindamount = value;
            }
        }
        public double BenefitInKindspouse
        {

            get
            {
                return this.dblBenefitInKindspouse;
            }
            set
            {
                this.dblBenefitInKindspouse = value;
            }
        }
        public double Pensionamount
        {

            get
            {
                return this.dblPensionamount;
            }
            set
            {
                this.dblPensionamount = value;
            }
        }
        public double Pensionspouse
        {

            get
            {
                return this.dblPensionspouse;
            }
            set
            {
                this.dblPensionspouse = value;
            }
        }
        public double EarlyFarmRetirePensionamount
        {

            get
            {
                return this.dblEarlyFarmRetirePensionamount;
            }
            set
            {
                this.dblEarlyFarmRetirePensionamount = value;
            }
        }
        public double EarlyFarmRetirePensionspouse
        {

            get
            {
                return this.dblEarlyFarmRetirePensionspouse;
            }
            set
            {
                this.dblEarlyFarmRetirePensionspouse = value;
            }
        }
        public double SocialWelfarePensionamount
        {

            get
            {
                return this.dblSocialWelfarePensionamount;
            }
            set
            {
                this.dblSocialWelfarePensionamount = value;
            }
        }
        public double SocialWelfarePensionspouse
        {

            get
            {
                return this.dblSocialWelfarePensionspouse;
            }
            set
            {
                this.dblSocialWelfarePensionspouse = value;
            }
        }
        public double CarersAllowanceamount
        {

            get
            {
                return this.dblCarersAllowanceamount;
            }
            set
            {
                this.dblCarersAllowanceamount = value;
            }
        }
        public double CarersAllowancespouse
        {

            get
            {
                return this.dblCarersAllowancespouse;
            }
            set
            {
                this.dblCarersAllowancespouse = value;
            }
        }
        public double NonPAYEamount
        {

            get
            {
                return this.dblNonPAYEamount;
            }
            set
            {
                this.dblNonPAYEamount = value;
            }
        }
        public double NonPAYEspouse
        {

            get
            {
                return this.dblNonPAYEspouse;
            }
            set
            {
                this.dblNonPAYEspouse = value;
            }
        }
        public double SocialWelfareBenefitamount
        {

            get
            {
                return this.dblSocialWelfareBenefitamount;
            }
            set
            {
                this.dblSocialWelfareBenefitamount = value;
            }
        }
        public double SocialWelfareBenefitspouse
        {

            get
            {
                return this.dblSocialWelfareBenefitspouse;
            }
            set
            {
                this.dblSocialWelfareBenefitspouse = value;
            }
        }
        public double Distributionsamount
        {

            get
            {
                return this.dblDistributionsamount;
            }
            set
            {
                this.dblDistributionsamount = value;
            }
        }
        public double Distributionsspouse
        {

            get
            {
                return this.dblDistributionsspouse;
            }
            set
            {
                this.dblDistributionsspouse = value;
            }
        }
        /// <summary>
        /// This property and Distributionsspousenotded are kept apart from Distributionsamount and
        /// Distributionsspouse above.
        /// </summary>
        public double Distributionsamountnotded
        {

            get
            {
                return this.dblDistributionsamountnotded;
            }
            set
            {
                this.dblDistributionsamountnotded = value;
            }
        }
        public double Distributionsspousenotded
        {

            get
            {
                return this.dblDistributionsspousenotded;
            }
            set
            {
                this.dblDistributionsspousenotded = value;
            }
        }
        public double ShareOptionsamount
        {

            get
            {
                return this.dblShareOptionsamount;
            }
            set
            {
                this.dblShareOptionsamount = value;
            }
        }
        public double ShareOptionsspouse
        {

            get
            {
                return this.dblShareOptionsspouse;
            }
            set
            {
                this.dblShareOptionsspouse = value;
            }
        }
        public double ScheduleDRelevantamount
        {

            get
            {
                return this.dblScheduleDRelevantamount;
            }
            set
            {
                this.dblScheduleDRelevantamount = value;
            }
        }
        public double ScheduleDRelevantspouse
        {

            get
            {
                return this.dblScheduleDRelevantspouse;
            }
            set
            {
                this.dblScheduleDRelevantspouse = value;
            }
        }
        public double ScheduleDNonRelevantamount
        {

            get
            {
                return this.dblScheduleDNonRelevantamount;
            }
            set
            {
                this.dblScheduleDNonRelevantamount = value;
            }
        }
        public double ScheduleDNonRelevantspouse
        {

            get
            {
                return this.dblScheduleDNonRelevantspouse;
            }
            set
            {
                this.dblScheduleDNonRelevantspouse = value;
            }
        }
        public double ScheduleDNonRelevantGainRtamount
        {

            get
            {
                return this.dblScheduleDNonRelevantGainRtamount;
            }
            set
            {
                this.dblScheduleDNonRelevantGainRtamount = value;
            }
        }
        public double ScheduleDNonRelevantGainRtspouse
        {

            get
            {
                return this.dblScheduleDNonRelevantGainRtspouse;
            }
            set
            {
                this.dblScheduleDNonRelevantGainRtspouse = value;
            }
        }
        public double ScheduleDGainGainRtamount
        {

            get
            {
                return this.dblScheduleDGainGainRtamount;
            }
            set
            {
                this.dblScheduleDGainGainRtamount = value;
            }
        }
        public double ScheduleDGainGainRtspouse
        {

            get
            {
                return this.dblScheduleDGainGainRtspouse;
            }
            set
            {
                this.dblScheduleDGainGainRtspouse = value;
            }
        }
        public double ScheduleDGainamount
        {

            get
            {
                return this.dblScheduleDGainamount;
            }
            set
            {
                this.dblScheduleDGainamount = value;
            }
        }
        public double ScheduleDGainspouse
        {

            get
            {
                return this.dblScheduleDGainspouse;
            }
            set
            {
                this.dblScheduleDGainspouse = value;
            }
        }
        public double ScheduleDUnreturnedamount
        {

            get
            {
                return this.dblScheduleDUnreturnedamount;
            }
            set
            {
                this.dblScheduleDUnreturnedamount = value;
            }
        }
        public double ScheduleDUnreturnedspouse
        {

            get
            {
                return this.dblScheduleDUnreturnedspouse;
            }
            set
            {
                this.dblScheduleDUnreturnedspouse = value;
            }
        }
        public double EUDepositInterestamount
        {

            get
            {
                return this.dblEUDepositInterestamount;
            }
            set
            {
                this.dblEUDepositInterestamount = value;
            }
        }
        public double EUDepositInterestspouse
        {

            get
            {
                return this.dblEUDepositInterestspouse;
            }
            set
            {
                this.dblEUDepositInterestspouse = value;
            }
        }
        public double PensionFromAnnuityamount
        {

            get
            {
                return this.dblPensionFromAnnuityamount;
            }
            set
            {
                this.dblPensionFromAnnuityamount = value;
            }
        }
        public double PensionFromAnnuityspouse
        {

            get
            {
                return this.dblPensionFromAnnuityspouse;
            }
            set
            {
                this.dblPensionFromAnnuityspouse = value;
            }
        }
        public double HighIncomecaseivself
        {

            get
            {
                return this.dblHighIncomecaseivself;
            }
            set
            {
                this.dblHighIncomecaseivself = value;
            }
        }
        public double HighIncomecaseivspouse
        {

            get
            {
                return this.dblHighIncomecaseivspouse;
            }
            set
            {
                this.dblHighIncomecaseivspouse = value;
            }
        }
        /// <summary>
        /// This getter returns null on a fresh instance and "" after InitDataBaseField.
        /// </summary>
        public string Tradedescription1
        {

            get
            {
                return this.strTradedescription1;
            }
            set
            {
                this.strTradedescription1 = value;
            }
        }
        public double Tradeamount1
        {

            get
            {
                return this.dblTradeamount1;
            }
            set
            {
                this.dblTradeamount1 = value;
            }
        }
        public double Tradebalancing1
        {

            get
            {
                return this.dblTradebalancing1;
            }
            set
            {
                this.dblTradebalancing1 = value;
            }
        }
        public string Tradedescription2
        {

            get
            {
                return this.strTradedescription2;
            }
            set
            {
                this.strTradedescription2 = value;
            }
        }
        public double Tradeamount2
        {

            get
            {
                return this.dblTradeamount2;
            }
            set
            {
                this.dblTradeamount2 = value;
            }
        }
        public double Tradebalancing2
        {

            get
            {
                return this.dblTradebalancing2;
            }
            set
            {
                this.dblTradebalancing2 = value;
            }
        }
        public string Tradedescription3
        {

            get
            {
                return this.strTradedescription3;
            }
            set
            {
                this.strTradedescription3 = value;
            }
        }
        public double Tradeamount3
        {

            get
            {
                return this.dblTradeamount3;
            }
            set
            {
                this.dblTradeamount3 = value;
            }
        }
        public double Tradebalancing3
        {

            get
            {
                return this.dblTradebalancing3;
            }
            set
            {
                this.dblTradebalancing3 = value;
            }
        }
        public double ScheduleDUnreturnedFLPamount
        {

            get
            {
                return this.dblScheduleDUnreturnedFLPamount;
            }
            set
            {
                this.dblScheduleDUnreturnedFLPamount = value;
            }
        }
        public double ScheduleDUnreturnedFLPspouse
        {

            get
            {
                return this.dblScheduleDUnreturnedFLPspouse;
            }
            set
            {
                this.dblScheduleDUnreturnedFLPspouse = value;
            }
        }
        public double UnTaxedInterestamount
        {

            get
            {
                return this.dblUnTaxedInterestamount;
            }
            set
            {
                this.dblUnTaxedInterestamount = value;
            }
        }
        public double UnTaxedInterestspouse
        {

            get
            {
                return this.dblUnTaxedInterestspouse;
            }
            set
            {
                this.dblUnTaxedInterestspouse = value;
            }
        }
        public double SSIARegrossedamount
        {

            get
            {
                return this.dblSSIARegrossedamount;
            }
            set
            {
                this.dblSSIARegrossedamount = value;
            }
        }
        public double SSIARegrossedspouse
        {

            get
            {
                return this.dblSSIARegrossedspouse;
            }
            set
            {
                this.dblSSIARegrossedspouse = value;
            }
        }
        public double Incomedsfamainincomeself
        {

            get
            {
                return this.dblIncomedsfamainincomeself;
            }
            set
            {
                this.dblIncomedsfamainincomeself = value;
            }
        }
        public double Incomedsfamainincomespouse
        {

            get
            {
                return this.dblIncomedsfamainincomespouse;
            }
            set
            {
                this.dblIncomedsfamainincomespouse = value;
            }
        }
        /// <summary>
        /// Reading Incometotal after changing component incomes returns the old total until a
        /// caller sets this property again.
        /// </summary>
        public double Incometotal
        {

            get
            {
                return this.dblIncometotal;
            }
            set
            {
                this.dblIncometotal = value;
            }
        }
        public double Incometotalschd
        {

            get
            {
                return this.dblIncometotalschd;
            }
            set
            {
                this.dblIncometotalschd = value;
            }
        }
        public double Incometotalsche
        {

            get
            {
                return this.dblIncometotalsche;
            }
            set
            {
                this.dblIncometotalsche = value;
            }
        }
        public double Incometotalschf
        {

            get
            {
                return this.dblIncometotalschf;
            }
            set
            {
                this.dblIncometotalschf = value;
            }
        }
        public double RentalLossesamount
        {

            get
            {
                return this.dblRentalLossesamount;
            }
            set
            {
                this.dblRentalLossesamount = value;
            }
        }
        public double RentalLossesspouse
        {

            get
            {
                return this.dblRentalLossesspouse;
            }
            set
            {
                this.dblRentalLossesspouse = value;
            }
        }
        public double RentalAllowancesamount
        {

            get
            {
                return this.dblRentalAllowancesamount;
            }
            set
            {
                this.dblRentalAllowancesamount = value;
            }
        }
        public double RentalAllowancesspouse
        {

            get
            {
                return this.dblRentalAllowancesspouse;
            }
            set
            {
                this.dblRentalAllowancesspouse = value;
            }
        }
        public double Expensesamount
        {

            get
            {
                return this.dblExpensesamount;
            }
            set
            {
                this.dblExpensesamount = value;
            }
        }
        public double Expensesspouse
        {

            get
            {
                return this.dblExpensesspouse;
            }
            set
            {
                this.dblExpensesspouse = value;
            }
        }
        /// <summary>
        /// Allowance slot 1 starts here. Its terminal loss is read and written through
        /// Allowancesterminalloss, not through a property numbered 1.
        /// </summary>
        public string Allowancesdescription1
        {

            get
            {
                return this.strAllowancesdescription1;
            }
            set
            {
                this.strAllowancesdescription1 = value;
            }
        }
        public double Allowancesmandp1
        {

            get
            {
                return this.dblAllowancesmandp1;
            }
            set
            {
                this.dblAllowancesmandp1 = value;
            }
        }
        public double Allowancesindfarm1
        {

            get
            {
                return this.dblAllowancesindfarm1;
            }
            set
            {
                this.dblAllowancesindfarm1 = value;
            }
        }
        public double Allowancesother1
        {

            get
            {
                return this.dblAllowancesother1;
            }
            set
            {
                this.dblAllowancesother1 = value;
            }
        }
        public double Allowanceslossesfwd1
        {

            get
            {
                return this.dblAllowanceslossesfwd1;
            }
            set
            {
                this.dblAllowanceslossesfwd1 = value;
            }
        }
        public string Allowancesdescription2
        {

            get
            {
                return this.strAllowancesdescription2;
            }
            set
            {
                this.strAllowancesdescription2 = value;
            }
        }
        public double Allowancesmandp2
        {

            get
            {
                return this.dblAllowancesmandp2;
            }
            set
            {
                this.dblAllowancesmandp2 = value;
            }
        }
        public double Allowancesindfarm2
        {

            get
            {
                return this.dblAllowancesindfarm2;
            }
            set
            {
                this.dblAllowancesindfarm2 = value;
            }
        }
        public double Allowancesother2
        {

            get
            {
                return this.dblAllowancesother2;
            }
            set
            {
                this.dblAllowancesother2 = value;
            }
        }
        public double Allowanceslossesfwd2
        {

            get
            {
                return this.dblAllowanceslossesfwd2;
            }
            set
            {
                this.dblAllowanceslossesfwd2 = value;
            }
        }
        public string Allowancesdescription3
        {

            get
            {
                return this.strAllowancesdescription3;
            }
            set
            {
                this.strAllowancesdescription3 = value;
            }
        }
        public double Allowancesmandp3
        {

            get
            {
                return this.dblAllowancesmandp3;
            }
            set
            {
                this.dblAllowancesmandp3 = value;
            }
        }
        public double Allowancesindfarm3
        {

            get
            {
                return this.dblAllowancesindfarm3;
            }
            set
            {
                this.dblAllowancesindfarm3 = value;
            }
        }
        public double Allowancesother3
        {

            get
            {
                return this.dblAllowancesother3;
            }
            set
            {
                this.dblAllowancesother3 = value;
            }
        }
        public double Allowanceslossesfwd3
        {

            get
            {
                return this.dblAllowanceslossesfwd3;
            }
            set
            {
                this.dblAllowanceslossesfwd3 = value;
            }
        }
        /// <summary>
        /// The three net position properties are independent. Setting income and losses leaves
        /// NetPositiontotal unchanged.
        /// </summary>
        public double NetPositionincome
        {

            get
            {
                return this.dblNetPositionincome;
            }
            set
            {
                this.dblNetPositionincome = value;
            }
        }
        public double NetPositionlosses
        {

            get
            {
                return this.dblNetPositionlosses;
            }
            set
            {
                this.dblNetPositionlosses = value;
            }
        }
        public double NetPositiontotal
        {

            get
            {
                return this.dblNetPositiontotal;
            }
            set
            {
                this.dblNetPositiontotal = value;
            }
        }
        /// <summary>
        /// This property returns the stored rate on the caller's chosen scale. Nothing in this
        /// class applies it.
        /// </summary>
        public double IrishEffectiveRaterate
        {

            get
            {
                return this.dblIrishEffectiveRaterate;
            }
            set
            {
                this.dblIrishEffectiveRaterate = value;
            }
        }
        public double ForeignEarningsamount
        {

            get
            {
                return this.dblForeignEarningsamount;
            }
            set
            {
                this.dblForeignEarningsamount = value;
            }
        }
        public double ForeignEarningsspouse
        {

            get
            {
                return this.dblForeignEarningsspouse;
            }
            set
            {
                this.dblForeignEarningsspouse = value;
            }
        }
        public double BESReliefamount
        {

            get
            {
                return this.dblBESReliefamount;
            }
            set
            {
                this.dblBESReliefamount = value;
            }
        }
        public double BESReliefspouse
        {

            get
            {
                return this.dblBESReliefspouse;
            }
            set
            {
                this.dblBESReliefspouse = value;
            }
        }
        public double SeedCapitalReliefamount
        {

            get
            {
                return this.dblSeedCapitalReliefamount;
            }
            set
            {
                this.dblSeedCapitalReliefamount = value;
            }
        }
        public double SeedCapitalReliefspouse
        {

            get
            {
                return this.dblSeedCapitalReliefspouse;
            }
            set
            {
                this.dblSeedCapitalReliefspouse = value;
            }
        }
        public double FilmReliefamount
        {

            get
            {
                return this.dblFilmReliefamount;
            }
            set
            {
                this.dblFilmReliefamount = value;
            }
        }
        public double FilmReliefspouse
        {

            get
            {
                return this.dblFilmReliefspouse;
            }
            set
            {
                this.dblFilmReliefspouse = value;
            }
        }
        public double IncapacitatedPersonamount
        {

            get
            {
                return this.dblIncapacitatedPersonamount;
            }
            set
            {
                this.dblIncapacitatedPersonamount = value;
            }
        }
        public double Blindamount
        {

            get
            {
                return this.dblBlindamount;
            }
            set
            {
                this.dblBlindamount = value;
            }
        }
        public double PermanentHealthInsuranceamount
        {

            get
            {
                return this.dblPermanentHealthInsuranceamount;
            }
            set
            {
                this.dblPermanentHealthInsuranceamount = value;
            }
        }
        public double OwnerOccupieramount
        {

            get
            {
                return this.dblOwnerOccupieramount;
            }
            set
            {
                this.dblOwnerOccupieramount = value;
            }
        }
        public double OwnerOccupierspouse
        {

            get
            {
                return this.dblOwnerOccupierspouse;
            }
            set
            {
                this.dblOwnerOccupierspouse = value;
            }
        }
        public double NewSharePurchaseamount
        {

            get
            {
                return this.dblNewSharePurchaseamount;
            }
            set
            {
                this.dblNewSharePurchaseamount = value;
            }
        }
        public double NewSharePurchasespouse
        {

            get
            {
                return this.dblNewSharePurchasespouse;
            }
            set
            {
                this.dblNewSharePurchasespouse = value;
            }
        }
        public double HealthExpenseamount
        {

            get
            {
                return this.dblHealthExpenseamount;
            }
            set
            {
                this.dblHealthExpenseamount = value;
            }
        }
        public double JobAssistanceamount
        {

            get
            {
                return this.dblJobAssistanceamount;
            }
            set
            {
                this.dblJobAssistanceamount = value;
            }
        }
        public double JobAssistancespouse
        {

            get
            {
                return this.dblJobAssistancespouse;
            }
            set
            {
                this.dblJobAssistancespouse = value;
            }
        }
        public double SeaFarersamount
        {

            get
            {
                return this.dblSeaFarersamount;
            }
            set
            {
                this.dblSeaFarersamount = value;
            }
        }
        public double SeaFarersspouse
        {

            get
            {
                return this.dblSeaFarersspouse;
            }
            set
            {
                this.dblSeaFarersspouse = value;
            }
        }
        public double MaintenancePaymentamount
        {

            get
            {
                return this.dblMaintenancePaymentamount;
            }
            set
            {
                this.dblMaintenancePaymentamount = value;
            }
        }
        public double MaintenancePaymentspouse
        {

            get
            {
                return this.dblMaintenancePaymentspouse;
            }
            set
            {
                this.dblMaintenancePaymentspouse = value;
            }
        }
        public double RetirementAnnuityamount
        {

            get
            {
                return this.dblRetirementAnnuityamount;
            }
            set
            {
                this.dblRetirementAnnuityamount = value;
            }
        }
        public double RetirementAnnuityspouse
        {

            get
            {
                return this.dblRetirementAnnuityspouse;
            }
            set
            {
                this.dblRetirementAnnuityspouse = value;
            }
        }
        public double PRSAamount
        {

            get
            {
                return this.dblPRSAamount;
            }
            set
            {
                this.dblPRSAamount = value;
            }
        }
        public double PRSAspouse
        {

            get
            {
                return this.dblPRSAspouse;
            }
            set
            {
                this.dblPRSAspouse = value;
            }
        }
        public double EUPensionamount
        {

            get
            {
                return this.dblEUPensionamount;
            }
            set
            {
                this.dblEUPensionamount = value;
            }
        }
        public double EUPensionspouse
        {

            get
            {
                return this.dblEUPensionspouse;
            }
            set
            {
                this.dblEUPensionspouse = value;
            }
        }
        public double UnquotedTradingCompanyLoanInterestamount
        {

            get
            {
                return this.dblUnquotedTradingCompanyLoanInterestamount;
            }
            set
            {
                this.dblUnquotedTradingCompanyLoanInterestamount = value;
            }
        }
        public double UnquotedTradingCompanyLoanInterestspouse
        {

            get
            {
                return this.dblUnquotedTradingCompanyLoanInterestspouse;
            }
            set
            {
                this.dblUnquotedTradingCompanyLoanInterestspouse = value;
            }
        }
        public double Donationsamount
        {

            get
            {
                return this.dblDonationsamount;
            }
            set
            {
                this.dblDonationsamount = value;
            }
        }
        public double Donationsspouse
        {

            get
            {
                return this.dblDonationsspouse;
            }
            set
            {
                this.dblDonationsspouse = value;
            }
        }
        public double ApprovedSportBodiesamount
        {

            get
            {
                return this.dblApprovedSportBodiesamount;
            }
            set
            {
                this.dblApprovedSportBodiesamount = value;
            }
        }
        public double ApprovedSportBodiesspouse
        {

            get
            {
                return this.dblApprovedSportBodiesspouse;
            }
            set
            {
                this.dblApprovedSportBodiesspouse = value;
            }
        }
        public double RentalCAamount
        {

            get
            {
                return this.dblRentalCAamount;
            }
            set
            {
                this.dblRentalCAamount = value;
            }
        }
        public double RentalCAspouse
        {

            get
            {
                return this.dblRentalCAspouse;
            }
            set
            {
                this.dblRentalCAspouse = value;
            }
        }
        public double Lossesamount
        {

            get
            {
                return this.dblLossesamount;
            }
            set
            {
                this.dblLossesamount = value;
            }
        }
        public double Lossesspouse
        {

            get
            {
                return this.dblLossesspouse;
            }
            set
            {
                this.dblLossesspouse = value;
            }
        }
        public double Paymentsamount
        {

            get
            {
                return this.dblPaymentsamount;
            }
            set
            {
                this.dblPaymentsamount = value;
            }
        }
        public double Paymentsspouse
        {

            get
            {
                return this.dblPaymentsspouse;
            }
            set
            {
                this.dblPaymentsspouse = value;
            }
        }
        public double MortgageInterestamount
        {

            get
            {
                return this.dblMortgageInterestamount;
            }
            set
            {
                this.dblMortgageInterestamount = value;
            }
        }
        public double RetirementReliefCertainSportsPersonamount
        {

            get
            {
                return this.dblRetirementReliefCertainSportsPersonamount;
            }
            set
            {
                this.dblRetirementReliefCertainSportsPersonamount = value;
            }
        }
        public double RetirementReliefCertainSportsPersonspouse
        {

            get
            {
                return this.dblRetirementReliefCertainSportsPersonspouse;
            }
            set
            {
                this.dblRetirementReliefCertainSportsPersonspouse = value;
            }
        }
        public double SignificantBuildingamount
        {

            get
            {
                return this.dblSignificantBuildingamount;
            }
            set
            {
                this.dblSignificantBuildingamount = value;
            }
        }
        public double SignificantBuildingspouse
        {

            get
            {
                return this.dblSignificantBuildingspouse;
            }
            set
            {
                this.dblSignificantBuildingspouse = value;
            }
        }
        /// <summary>
        /// The relief totals exposed here are stored figures that callers keep in step with the
        /// relief properties themselves.
        /// </summary>
        public double AllowancesReliefsDeductionstotal
        {

            get
            {
                return this.dblAllowancesReliefsDeductionstotal;
            }
            set
            {
                this.dblAllowancesReliefsDeductionstotal = value;
            }
        }
        public double AllowancesReliefsDeductionstotalnoa
        {

            get
            {
                return this.dblAllowancesReliefsDeductionstotalnoa;
            }
            set
            {
                this.dblAllowancesReliefsDeductionstotalnoa = value;
            }
        }
        public double AllowancesReliefsDeductionstotalretaincharge
        {

            get
            {
                return this.dblAllowancesReliefsDeductionstotalretaincharge;
            }
            set
            {
                this.dblAllowancesReliefsDeductionstotalretaincharge = value;
            }
        }
        public double AllowancesReliefsDeductionsresultnoa
        {

            get
            {
                return this.dblAllowancesReliefsDeductionsresultnoa;
            }
            set
            {
                this.dblAllowancesReliefsDeductionsresultnoa = value;
            }
        }
        /// <summary>
        /// ChargedAs slot 1: amount, band, rate and tax are four independent properties. For
        /// example, setting the amount to 40000 and the rate to 20 leaves ChargedAstax1 at 0 after
        /// a reset, until a caller stores 8000 or another value.
        /// </summary>
        public double ChargedAsamount1
        {

            get
            {
                return this.dblChargedAsamount1;
            }
            set
            {
                this.dblChargedAsamount1 = value;
            }
        }
        /// <summary>
        /// The band label is free text, returned as stored. It is null before InitDataBaseField has
        /// run.
        /// </summary>
        public string ChargedAsband1
        {

            get
            {
                return this.strChargedAsband1;
            }
            set
            {
                this.strChargedAsband1 = value;
            }
        }
        public double ChargedAsrate1
        {

            get
            {
                return this.dblChargedAsrate1;
            }
            set
            {
                this.dblChargedAsrate1 = value;
            }
        }
        public double ChargedAstax1
        {

            get
            {
                return this.dblChargedAstax1;
            }
            set
            {
                this.dblChargedAstax1 = value;
            }
        }
        public double ChargedAsamount2
        {

            get
            {
                return this.dblChargedAsamount2;
            }
            set
            {
                this.dblChargedAsamount2 = value;
            }
        }
        public string ChargedAsband2
        {

            get
            {
                return this.strChargedAsband2;
            }
            set
            {
                this.strChargedAsband2 = value;
            }
        }
        public double ChargedAsrate2
        {

            get
            {
                return this.dblChargedAsrate2;
            }
            set
            {
                this.dblChargedAsrate2 = value;
            }
        }
        public double ChargedAstax2
        {

            get
            {
                return this.dblChargedAstax2;
            }
            set
            {
                this.dblChargedAstax2 = value;
            }
        }
        public double ChargedAsamount3
        {

            get
            {
                return this.dblChargedAsamount3;
            }
            set
            {
                this.dblChargedAsamount3 = value;
            }
        }
        public string ChargedAsband3
        {

            get
            {
                return this.strChargedAsband3;
            }
            set
            {
                this.strChargedAsband3 = value;
            }
        }
        public double ChargedAsrate3
        {

            get
            {
                return this.dblChargedAsrate3;
            }
            set
            {
                this.dblChargedAsrate3 = value;
            }
        }
        public double ChargedAstax3
        {

            get
            {
                return this.dblChargedAstax3;
            }
            set
            {
                this.dblChargedAstax3 = value;
            }
        }
        public double ChargedAsamount4
        {

            get
            {
                return this.dblChargedAsamount4;
            }
            set
            {
                this.dblChargedAsamount4 = value;
            }
        }
        public string ChargedAsband4
        {

            get
            {
                return this.strChargedAsband4;
            }
            set
            {
                this.strChargedAsband4 = value;
            }
        }
        public double ChargedAsrate4
        {

            get
            {
                return this.dblChargedAsrate4;
            }
            set
            {
                this.dblChargedAsrate4 = value;
            }
        }
        public double ChargedAstax4
        {

            get
            {
                return this.dblChargedAstax4;
            }
            set
            {
                this.dblChargedAstax4 = value;
            }
        }
        public double ChargedAsamount5
        {

            get
            {
                return this.dblChargedAsamount5;
            }
            set
            {
                this.dblChargedAsamount5 = value;
            }
        }
        public string ChargedAsband5
        {

            get
            {
                return this.strChargedAsband5;
            }
            set
            {
                this.strChargedAsband5 = value;
            }
        }
        public double ChargedAsrate5
        {

            get
            {
                return this.dblChargedAsrate5;
            }
            set
            {
                this.dblChargedAsrate5 = value;
            }
        }
        public double ChargedAstax5
        {

            get
            {
                return this.dblChargedAstax5;
            }
            set
            {
                this.dblChargedAstax5 = value;
            }
        }
        public double TaxableIncometotalincometax
        {

            get
            {
                return this.dblTaxableIncometotalincometax;
            }
            set
            {
                this.dblTaxableIncometotalincometax = value;
            }
        }
        /// <summary>
        /// This property is a string, unlike TaxableIncomerecalctaxableincome below. Arithmetic
        /// needs a parse by the caller, and an empty string from a reset will not parse as a
        /// number.
        /// </summary>
        public string TaxableIncometaxableincome
        {

            get
            {
                return this.strTaxableIncometaxableincome;
            }
            set
            {
                this.strTaxableIncometaxableincome = value;
            }
        }
        /// <summary>
        /// The recalculated value is a double that is not linked to the text in
        /// TaxableIncometaxableincome.
        /// </summary>
        public double TaxableIncomerecalctaxableincome
        {

            get
            {
                return this.dblTaxableIncomerecalctaxableincome;
            }
            set
            {
                this.dblTaxableIncomerecalctaxableincome = value;
            }
        }
        public double MarginalExemptexemptincome
        {

            get
            {
                return this.dblMarginalExemptexemptincome;
            }
            set
            {
                this.dblMarginalExemptexemptincome = value;
            }
        }
        public double MarginalExemptamount
        {

            get
            {
                return this.dblMarginalExemptamount;
            }
            set
            {
                this.dblMarginalExemptamount = value;
            }
        }
        public double RetentionTaxamount
        {

            get
            {
                return this.dblRetentionTaxamount;
            }
            set
            {
                this.dblRetentionTaxamount = value;
            }
        }
        public double DoubleTaxationamount
        {

            get
            {
                return this.dblDoubleTaxationamount;
            }
            set
            {
                this.dblDoubleTaxationamount = value;
            }
        }
        public double TransBorderWorkeramount
        {

            get
            {
                return this.dblTransBorderWorkeramount;
            }
            set
            {
                this.dblTransBorderWorkeramount = value;
            }
        }
        public double PersonalTaxCreditamount
        {

            get
            {
                return this.dblPersonalTaxCreditamount;
            }
            set
            {
                this.dblPersonalTaxCreditamount = value;
            }
        }
        public double OneParentFamilyamount
        {

            get
            {
                return this.dblOneParentFamilyamount;
            }
            set
            {
                this.dblOneParentFamilyamount = value;
            }
        }
        public double WidowedParentamount
        {

            get
            {
                return this.dblWidowedParentamount;
            }
            set
            {
                this.dblWidowedParentamount = value;
            }
        }
        public double HomeLoanInterestamount
        {

            get
            {
                return this.dblHomeLoanInterestamount;
            }
            set
            {
                this.dblHomeLoanInterestamount = value;
            }
        }
        public double PAYEamount
        {

            get
            {
                return this.dblPAYEamount;
            }
            set
            {
                this.dblPAYEamount = value;
            }
        }
        public double MedicalInsuranceamount
        {

            get
            {
                return this.dblMedicalInsuranceamount;
            }
            set
            {
                this.dblMedicalInsuranceamount = value;
            }
        }
        public double AgeTaxCreditamount
        {

            get
            {
                return this.dblAgeTaxCreditamount;
            }
            set
            {
                this.dblAgeTaxCreditamount = value;
            }
        }
        public double RentalTaxCreditamount
        {

            get
            {
                return this.dblRentalTaxCreditamount;
            }
            set
            {
                this.dblRentalTaxCreditamount = value;
            }
        }
        public double RentalTaxCreditOverAgeamount
        {

            get
            {
                return this.dblRentalTaxCreditOverAgeamount;
            }
            set
            {
                this.dblRentalTaxCreditOverAgeamount = value;
            }
        }
        public double IncapacitatedChildamount
        {

            get
            {
                return this.dblIncapacitatedChildamount;
            }
            set
            {
                this.dblIncapacitatedChildamount = value;
            }
        }
        public double DependentRelativeamount
        {

            get
            {
                return this.dblDependentRelativeamount;
            }
            set
            {
                this.dblDependentRelativeamount = value;
            }
        }
        public double BlindPersonsTaxCreditamount
        {
            get
            {
                return this.dblBlindPersonsTaxCreditamount;
            }
            set
            {
                this.dblBlindPersonsTaxCreditamount = value;
            }
        }
        public double TradeUnionSubscriptionsamount
        {

            get
            {
                return this.dblTradeUnionSubscriptionsamount;
            }
            set
            {
                this.dblTradeUnionSubscriptionsamount = value;
            }
        }
        public double ServiceChargesamount
        {

            get
            {
                return this.dblServiceChargesamount;
            }
            set
            {
                this.dblServiceChargesamount = value;
            }
        }
        public double FeesCollegesCoursesamount
        {

            get
            {
                return this.dblFeesCollegesCoursesamount;
            }
            set
            {
                this.dblFeesCollegesCoursesamount = value;
            }
        }
        public double TSRamount
        {

            get
            {
                return this.dblTSRamount;
            }
            set
            {
                this.dblTSRamount = value;
            }
        }
        public double TSRspouse
        {

            get
            {
                return this.dblTSRspouse;
            }
            set
            {
                this.dblTSRspouse = value;
            }
        }
        public double YOMamount
        {

            get
            {
                return this.dblYOMamount;
            }
            set
            {
                this.dblYOMamount = value;
            }
        }
        public double HomeCarersTaxCreditamount
        {
            get
            {
                return this.dblHomeCarersTaxCreditamount;
            }
            set
            {
                this.dblHomeCarersTaxCreditamount = value;
            }
        }
        public double CreditsReliefstotal
        {

            get
            {
                return this.dblCreditsReliefstotal;
            }
            set
            {
                this.dblCreditsReliefstotal = value;
            }
        }
        public double SaleResidentialLandamount
        {

            get
            {
                return this.dblSaleResidentialLandamount;
            }
            set
            {
                this.dblSaleResidentialLandamount = value;
            }
        }
        public double SaleResidentialLandrate
        {

            get
            {
                return this.dblSaleResidentialLandrate;
            }
            set
            {
                this.dblSaleResidentialLandrate = value;
            }
        }
        public double SaleResidentialLandtax
        {

            get
            {
                return this.dblSaleResidentialLandtax;
            }
            set
            {
                this.dblSaleResidentialLandtax = value;
            }
        }
        public double PaymentsMadeUnderDeductionamount
        {

            get
            {
                return this.dblPaymentsMadeUnderDeductionamount;
            }
            set
            {
                this.dblPaymentsMadeUnderDeductionamount = value;
            }
        }
        public double PaymentsMadeUnderDeductionrate
        {

            get
            {
                return this.dblPaymentsMadeUnderDeductionrate;
            }
            set
            {
                this.dblPaymentsMadeUnderDeductionrate = value;
            }
        }
        public double PaymentsMadeUnderDeductiontax
        {

            get
            {
                return this.dblPaymentsMadeUnderDeductiontax;
            }
            set
            {
                this.dblPaymentsMadeUnderDeductiontax = value;
            }
        }
        public double RentsNonresidentialLandlordsamount
        {

            get
            {
                return this.dblRentsNonresidentialLandlordsamount;
            }
            set
            {
                this.dblRentsNonresidentialLandlordsamount = value;
            }
        }
        public double RentsNonresidentialLandlordsrate
        {

            get
            {
                return this.dblRentsNonresidentialLandlordsrate;
            }
            set
            {
                this.dblRentsNonresidentialLandlordsrate = value;
            }
        }
        public double RentsNonresidentialLandlordstax
        {

            get
            {
                return this.dblRentsNonresidentialLandlordstax;
            }
            set
            {
                this.dblRentsNonresidentialLandlordstax = value;
            }
        }
        public double SSIAClawBackamount
        {

            get
            {
                return this.dblSSIAClawBackamount;
            }
            set
            {
                this.dblSSIAClawBackamount = value;
            }
        }
        public double SSIAClawBackrate
        {

            get
            {
                return this.dblSSIAClawBackrate;
            }
            set
            {
                this.dblSSIAClawBackrate = value;
            }
        }
        public double SSIAClawBacktax
        {

            get
            {
                return this.dblSSIAClawBacktax;
            }
            set
            {
                this.dblSSIAClawBacktax = value;
            }
        }
        /// <summary>
        /// This getter returns the stored net liability and does not refresh it from the credit or
        /// levy properties.
        /// </summary>
        public double NetTaxLiabilitytotal
        {

            get
            {
                return this.dblNetTaxLiabilitytotal;
            }
            set
            {
                this.dblNetTaxLiabilitytotal = value;
            }
        }
        public double CreditsReliefsNetTaxLiabilitytotal
        {

            get
            {
                return this.dblCreditsReliefsNetTaxLiabilitytotal;
            }
            set
            {
                this.dblCreditsReliefsNetTaxLiabilitytotal = value;
            }
        }
        public double PRSIHealthNetTaxLiabilitytotal
        {

            get
            {
                return this.dblPRSIHealthNetTaxLiabilitytotal;
            }
            set
            {
                this.dblPRSIHealthNetTaxLiabilitytotal = value;
            }
        }
        public double AddTaxOntotal
        {

            get
            {
                return this.dblAddTaxOntotal;
            }
            set
            {
                this.dblAddTaxOntotal = value;
            }
        }
        public double DeferredShareOptionPaymentamount
        {

            get
            {
                return this.dblDeferredShareOptionPaymentamount;
            }
            set
            {
                this.dblDeferredShareOptionPaymentamount = value;
            }
        }
        public double DeductTaxOntotal
        {

            get
            {
                return this.dblDeductTaxOntotal;
            }
            set
            {
                this.dblDeductTaxOntotal = value;
            }
        }
        /// <summary>
        /// The PRSI self and spouse triples expose stored amount, rate and tax values with no link
        /// between them.
        /// </summary>
        public double PRSISelfamount
        {

            get
            {
                return this.dblPRSISelfamount;
            }
            set
            {
                this.dblPRSISelfamount = value;
            }
        }
        public double PRSISelfrate
        {

            get
            {
                return this.dblPRSISelfrate;
            }
            set
            {
                this.dblPRSISelfrate = value;
            }
        }
        public double PRSISelftax
        {

            get
            {
                return this.dblPRSISelftax;
            }
            set
            {
                this.dblPRSISelftax = value;
            }
        }
        public double PRSISpouseamount
        {

            get
            {
                return this.dblPRSISpouseamount;
            }
            set
            {
                this.dblPRSISpouseamount = value;
            }
        }
        public double PRSISpouserate
        {

            get
            {
                return this.dblPRSISpouserate;
            }
            set
            {
                this.dblPRSISpouserate = value;
            }
        }
        public double PRSISpousetax
        {

            get
            {
                return this.dblPRSISpousetax;
            }
            set
            {
                this.dblPRSISpousetax = value;
            }
        }
        public double HealthLevySelfamount
        {

            get
            {
                return this.dblHealthLevySelfamount;
            }
            set
            {
                this.dblHealthLevySelfamount = value;
            }
        }
        public double HealthLevySelfrate
        {

            get
            {
                return this.dblHealthLevySelfrate;
            }
            set
            {
                this.dblHealthLevySelfrate = value;
            }
        }
        public double HealthLevySelftax
        {

            get
            {
                return this.dblHealthLevySelftax;
            }
            set
            {
                this.dblHealthLevySelftax = value;
            }
        }
        public double HealthLevyHighSelfamount
        {

            get
            {
                return this.dblHealthLevyHighSelfamount;
            }
            set
            {
                this.dblHealthLevyHighSelfamount = value;
            }
        }
        public double HealthLevyHighSelfrate
        {

            get
            {
                return this.dblHealthLevyHighSelfrate;
            }
            set
            {
                this.dblHealthLevyHighSelfrate = value;
            }
        }
        public double HealthLevyHighSelftax
        {

            get
            {
                return this.dblHealthLevyHighSelftax;
            }
            set
            {
                this.dblHealthLevyHighSelftax = value;
            }
        }
        public double HealthLevySpouseamount
        {

            get
            {
                return this.dblHealthLevySpouseamount;
            }
            set
            {
                this.dblHealthLevySpouseamount = value;
            }
        }
        public double HealthLevySpouserate
        {

            get
            {
                return this.dblHealthLevySpouserate;
            }
            set
            {
                this.dblHealthLevySpouserate = value;
            }
        }
        public double HealthLevySpousetax
        {

            get
            {
                return this.dblHealthLevySpousetax;
            }
            set
            {
                this.dblHealthLevySpousetax = value;
            }
        }
        public double HealthLevyHighSpouseamount
        {

            get
            {
                return this.dblHealthLevyHighSpouseamount;
            }
            set
            {
                this.dblHealthLevyHighSpouseamount = value;
            }
        }
        public double HealthLevyHighSpouserate
        {

            get
            {
                return this.dblHealthLevyHighSpouserate;
            }
            set
            {
                this.dblHealthLevyHighSpouserate = value;
            }
        }
        public double HealthLevyHighSpousetax
        {

            get
            {
                return this.dblHealthLevyHighSpousetax;
            }
            set
            {
                this.dblHealthLevyHighSpousetax = value;
            }
        }
        public double TRSMedicalInsuranceamount
        {

            get
            {
                return this.dblTRSMedicalInsuranceamount;
            }
            set
            {
                this.dblTRSMedicalInsuranceamount = value;
            }
        }
        public double TRSMedicalInsurancerate
        {

            get
            {
                return this.dblTRSMedicalInsurancerate;
            }
            set
            {
                this.dblTRSMedicalInsurancerate = value;
            }
        }
        public double TRSMedicalInsurancetax
        {

            get
            {
                return this.dblTRSMedicalInsurancetax;
            }
            set
            {
                this.dblTRSMedicalInsurancetax = value;
            }
        }
        /// <summary>
        /// PRSIHealthtotal is not the sum of PRSIHealthtotalself and PRSIHealthtotalspouse. All
        /// three are set separately.
        /// </summary>
        public double PRSIHealthtotal
        {

            get
            {
                return this.dblPRSIHealthtotal;
            }
            set
            {
                this.dblPRSIHealthtotal = value;
            }
        }
        public double PRSIHealthtotalself
        {

            get
            {
                return this.dblPRSIHealthtotalself;
            }
            set
            {
                this.dblPRSIHealthtotalself = value;
            }
        }
        public double PRSIHealthtotalspouse
        {

            get
            {
                return this.dblPRSIHealthtotalspouse;
            }
            set
            {
                this.dblPRSIHealthtotalspouse = value;
            }
        }
        public double TaxedIncomeCreditamount
        {

            get
            {
                return this.dblTaxedIncomeCreditamount;
            }
            set
            {
                this.dblTaxedIncomeCreditamount = value;
            }
        }
        public double PaidPAYEamount
        {

            get
            {
                return this.dblPaidPAYEamount;
            }
            set
            {
                this.dblPaidPAYEamount = value;
            }
        }
        public double SavingsDirectiveWHTaxamount
        {

            get
            {
                return this.dblSavingsDirectiveWHTaxamount;
            }
            set
            {
                this.dblSavingsDirectiveWHTaxamount = value;
            }
        }
        public double OtherForeignDividendsamount
        {

            get
            {
                return this.dblOtherForeignDividendsamount;
            }
            set
            {
                this.dblOtherForeignDividendsamount = value;
            }
        }
        public double WithholdingTaxFeesamount
        {

            get
            {
                return this.dblWithholdingTaxFeesamount;
            }
            set
            {
                this.dblWithholdingTaxFeesamount = value;
            }
        }
        public double DIRTCreditamount
        {

            get
            {
                return this.dblDIRTCreditamount;
            }
            set
            {
                this.dblDIRTCreditamount = value;
            }
        }
        public double DividendWithholdingTaxamount
        {

            get
            {
                return this.dblDividendWithholdingTaxamount;
            }
            set
            {
                this.dblDividendWithholdingTaxamount = value;
            }
        }
        public double RelevantShareOptionTaxamount
        {

            get
            {
                return this.dblRelevantShareOptionTaxamount;
            }
            set
            {
                this.dblRelevantShareOptionTaxamount = value;
            }
        }
        public double NonResLandLordTaxamount
        {

            get
            {
                return this.dblNonResLandLordTaxamount;
            }
            set
            {
                this.dblNonResLandLordTaxamount = value;
            }
        }
        public double NonResLandLordTaxspouse
        {

            get
            {
                return this.dblNonResLandLordTaxspouse;
            }
            set
            {
                this.dblNonResLandLordTaxspouse = value;
            }
        }
        public double Othertotal
        {

            get
            {
                return this.dblOthertotal;
            }
            set
            {
                this.dblOthertotal = value;
            }
        }
        public double Otherself
        {

            get
            {
                return this.dblOtherself;
            }
            set
            {
                this.dblOtherself = value;
            }
        }
        public double Otherspouse
        {

            get
            {
                return this.dblOtherspouse;
            }
            set
            {
                this.dblOtherspouse = value;
            }
        }
        /// <summary>
        /// This returns whatever text the caller last assigned, or "" after a reset.
        /// </summary>
        public string Refresh
        {

            get
            {
                return this.strRefresh;
            }
            set
            {
                this.strRefresh = value;
            }
        }
        public double SummaryCalculationsurcharge
        {

            get
            {
                return this.dblSummaryCalculationsurcharge;
            }
            set
            {
                this.dblSummaryCalculationsurcharge = value;
            }
        }
        public double WidowsPensionamount
        {

            get
            {
                return this.dblWidowsPensionamount;
            }
            set
            {
                this.dblWidowsPensionamount = value;
            }
        }
        public double DirectorshipPayeamount
        {

            get
            {
                return this.dblDirectorshipPayeamount;
            }
            set
            {
                this.dblDirectorshipPayeamount = value;
            }
        }
        public double DirectorshipPayespouse
        {

            get
            {
                return this.dblDirectorshipPayespouse;
            }
            set
            {
                this.dblDirectorshipPayespouse = value;
            }
        }
        public double ExcessCFwdamount
        {

            get
            {
                return this.dblExcessCFwdamount;
            }
            set
            {
                this.dblExcessCFwdamount = value;
            }
        }
        public double ConvertibleSecuritiesamount
        {

            get
            {
                return this.dblConvertibleSecuritiesamount;
            }
            set
            {
                this.dblConvertibleSecuritiesamount = value;
            }
        }
        public double ConvertibleSecuritiesspouse
        {

            get
            {
                return this.dblConvertibleSecuritiesspouse;
            }
            set
            {
                this.dblConvertibleSecuritiesspouse = value;
            }
        }
        public double Section238total
        {

            get
            {
                return this.dblSection238total;
            }
            set
            {
                this.dblSection238total = value;
            }
        }
        public double WidowsPensionspouse
        {

            get
            {
                return this.dblWidowsPensionspouse;
            }
            set
            {
                this.dblWidowsPensionspouse = value;
            }
        }
        /// <summary>
        /// Allowance slots 4 to 8 use the same layout as slots 1 to 3. Their terminal losses are
        /// exposed through Allowancesterminalloss4 and the properties that follow it.
        /// </summary>
        public string Allowancesdescription4
        {

            get
            {
                return this.strAllowancesdescription4;
            }
            set
            {
                this.strAllowancesdescription4 = value;
            }
        }
        public double Allowancesmandp4
        {

            get
            {
                return this.dblAllowancesmandp4;
            }
            set
            {
                this.dblAllowancesmandp4 = value;
            }
        }
        public double Allowancesindfarm4
        {

            get
            {
                return this.dblAllowancesindfarm4;
            }
            set
            {
                this.dblAllowancesindfarm4 = value;
            }
        }
        public double Allowancesother4
        {

            get
            {
                return this.dblAllowancesother4;
            }
            set
            {
                this.dblAllowancesother4 = value;
            }
        }
        public double Allowanceslossesfwd4
        {

            get
            {
                return this.dblAllowanceslossesfwd4;
            }
            set
            {
                this.dblAllowanceslossesfwd4 = value;
            }
        }
        public string Allowancesdescription5
        {

            get
            {
                return this.strAllowancesdescription5;
            }
            set
            {
                this.strAllowancesdescription5 = value;
            }
        }
        public double Allowancesmandp5
        {

            get
            {
                return this.dblAllowancesmandp5;
            }
            set
            {
                this.dblAllowancesmandp5 = value;
            }
        }
        public double Allowancesindfarm5
        {

            get
            {
                return this.dblAllowancesindfarm5;
            }
            set
            {
                this.dblAllowancesindfarm5 = value;
            }
        }
        public double Allowancesother5
        {

            get
            {
                return this.dblAllowancesother5;
            }
            set
            {
                this.dblAllowancesother5 = value;
            }
        }
        public double Allowanceslossesfwd5
        {

            get
            {
                return this.dblAllowanceslossesfwd5;
            }
            set
            {
                this.dblAllowanceslossesfwd5 = value;
            }
        }
        public string Allowancesdescription6
        {

            get
            {
                return this.strAllowancesdescription6;
            }
            set
            {
                this.strAllowancesdescription6 = value;
            }
        }
        public double Allowancesmandp6
        {

            get
            {
                return this.dblAllowancesmandp6;
            }
            set
            {
                this.dblAllowancesmandp6 = value;
            }
        }
        public double Allowancesindfarm6
        {

            get
            {
                return this.dblAllowancesindfarm6;
            }
            set
            {
                this.dblAllowancesindfarm6 = value;
            }
        }
        public double Allowancesother6
        {

            get
            {
                return this.dblAllowancesother6;
            }
            set
            {
                this.dblAllowancesother6 = value;
            }
        }
        public double Allowanceslossesfwd6
        {

            get
            {
                return this.dblAllowanceslossesfwd6;
            }
            set
            {
                this.dblAllowanceslossesfwd6 = value;
            }
        }
        public string Allowancesdescription7
        {

            get
            {
                return this.strAllowancesdescription7;
            }
            set
            {
                this.strAllowancesdescription7 = value;
            }
        }
        public double Allowancesmandp7
        {

            get
            {
                return this.dblAllowancesmandp7;
            }
            set
            {
                this.dblAllowancesmandp7 = value;
            }
        }
        public double Allowancesindfarm7
        {

            get
            {
                return this.dblAllowancesindfarm7;
            }
            set
            {
                this.dblAllowancesindfarm7 = value;
            }
        }
        public double Allowancesother7
        {

            get
            {
                return this.dblAllowancesother7;
            }
            set
            {
                this.dblAllowancesother7 = value;
            }
        }
        public double Allowanceslossesfwd7
        {

            get
            {
                return this.dblAllowanceslossesfwd7;
            }
            set
            {
                this.dblAllowanceslossesfwd7 = value;
            }
        }
        public string Allowancesdescription8
        {

            get
            {
                return this.strAllowancesdescription8;
            }
            set
            {
                this.strAllowancesdescription8 = value;
            }
        }
        public double Allowancesmandp8
        {

            get
            {
                return this.dblAllowancesmandp8;
            }
            set
            {
                this.dblAllowancesmandp8 = value;
            }
        }
        public double Allowancesindfarm8
        {

            get
            {
                return this.dblAllowancesindfarm8;
            }
            set
            {
                this.dblAllowancesindfarm8 = value;
            }
        }
        public double Allowancesother8
        {

            get
            {
                return this.dblAllowancesother8;
            }
            set
            {
                this.dblAllowancesother8 = value;
            }
        }
        public double Allowanceslossesfwd8
        {

            get
            {
                return this.dblAllowanceslossesfwd8;
            }
            set
            {
                this.dblAllowanceslossesfwd8 = value;
            }
        }
        /// <summary>
        /// The amounts for trade slots 4 to 8 are grouped here, apart from their balancing and
        /// description properties below.
        /// </summary>
        public double Tradeamount4
        {

            get
            {
                return this.dblTradeamount4;
            }
            set
            {
                this.dblTradeamount4 = value;
            }
        }
        public double Tradeamount5
        {

            get
            {
                return this.dblTradeamount5;
            }
            set
            {
                this.dblTradeamount5 = value;
            }
        }
        public double Tradeamount6
        {

            get
            {
                return this.dblTradeamount6;
            }
            set
            {
                this.dblTradeamount6 = value;
            }
        }
        public double Tradeamount7
        {

            get
            {
                return this.dblTradeamount7;
            }
            set
            {
                this.dblTradeamount7 = value;
            }
        }
        public double Tradeamount8
        {

            get
            {
                return this.dblTradeamount8;
            }
            set
            {
                this.dblTradeamount8 = value;
            }
        }
        public double Tradebalancing4
        {

            get
            {
                return this.dblTradebalancing4;
            }
            set
            {
                this.dblTradebalancing4 = value;
            }
        }
        /// <summary>
        /// Slot 4's description follows its balancing property, while later slots list the
        /// description first. The order changes nothing.
        /// </summary>
        public string Tradedescription4
        {

            get
            {
                return this.strTradedescription4;
            }
            set
            {
                this.strTradedescription4 = value;
            }
        }
        public string Tradedescription5
        {

            get
            {
                return this.strTradedescription5;
            }
            set
            {
                this.strTradedescription5 = value;
            }
        }
        public double Tradebalancing5
        {

            get
            {
                return this.dblTradebalancing5;
            }
            set
            {
                this.dblTradebalancing5 = value;
            }
        }
        public string Tradedescription6
        {

            get
            {
                return this.strTradedescription6;
            }
            set
            {
                this.strTradedescription6 = value;
            }
        }
        public double Tradebalancing6
        {

            get
            {
                return this.dblTradebalancing6;
            }
            set
            {
                this.dblTradebalancing6 = value;
            }
        }
        public string Tradedescription7
        {

            get
            {
                return this.strTradedescription7;
            }
            set
            {
                this.strTradedescription7 = value;
            }
        }
        public double Tradebalancing7
        {

            get
            {
                return this.dblTradebalancing7;
            }
            set
            {
                this.dblTradebalancing7 = value;
            }
        }
        public string Tradedescription8
        {

            get
            {
                return this.strTradedescription8;
            }
            set
            {
                this.strTradedescription8 = value;
            }
        }
        public double Tradebalancing8
        {

            get
            {
                return this.dblTradebalancing8;
            }
            set
            {
                this.dblTradebalancing8 = value;
            }
        }
        public double InvestUndertakingsIncomeamount
        {

            get
            {
                return this.dblInvestUndertakingsIncomeamount;
            }
            set
            {
                this.dblInvestUndertakingsIncomeamount = value;
            }
        }
        public double ExemptArtistamount
        {

            get
            {
                return this.dblExemptArtistamount;
            }
            set
            {
                this.dblExemptArtistamount = value;
            }
        }
        public double ExemptArtistspouse
        {

            get
            {
                return this.dblExemptArtistspouse;
            }
            set
            {
                this.dblExemptArtistspouse = value;
            }
        }
        public double ExemptWoodlandamount
        {

            get
            {
                return this.dblExemptWoodlandamount;
            }
            set
            {
                this.dblExemptWoodlandamount = value;
            }
        }
        public double ExemptWoodlandspouse
        {

            get
            {
                return this.dblExemptWoodlandspouse;
            }
            set
            {
                this.dblExemptWoodlandspouse = value;
            }
        }
        public double ExemptPatentamount
        {

            get
            {
                return this.dblExemptPatentamount;
            }
            set
            {
                this.dblExemptPatentamount = value;
            }
        }
        public double ExemptPatentspouse
        {

            get
            {
                return this.dblExemptPatentspouse;
            }
            set
            {
                this.dblExemptPatentspouse = value;
            }
        }
        /// <summary>
        /// Investment undertakings slots 1 to 4 expose triples whose tax figure is stored, not
        /// computed.
        /// </summary>
        public double InvestUndertakingsamount1
        {

            get
            {
                return this.dblInvestUndertakingsamount1;
            }
            set
            {
                this.dblInvestUndertakingsamount1 = value;
            }
        }
        public double InvestUndertakingsrate1
        {

            get
            {
                return this.dblInvestUndertakingsrate1;
            }
            set
            {
                this.dblInvestUndertakingsrate1 = value;
            }
        }
        public double InvestUndertakingstax1
        {

            get
            {
                return this.dblInvestUndertakingstax1;
            }
            set
            {
                this.dblInvestUndertakingstax1 = value;
            }
        }
        public double InvestUndertakingsamount2
        {

            get
            {
                return this.dblInvestUndertakingsamount2;
            }
            set
            {
                this.dblInvestUndertakingsamount2 = value;
            }
        }
        public double InvestUndertakingsrate2
        {

            get
            {
                return this.dblInvestUndertakingsrate2;
            }
            set
            {
                this.dblInvestUndertakingsrate2 = value;
            }
        }
        public double InvestUndertakingstax2
        {

            get
            {
                return this.dblInvestUndertakingstax2;
            }
            set
            {
                this.dblInvestUndertakingstax2 = value;
            }
        }
        public double InvestUndertakingsamount3
        {

            get
            {
                return this.dblInvestUndertakingsamount3;
            }
            set
            {
                this.dblInvestUndertakingsamount3 = value;
            }
        }
        public double InvestUndertakingsrate3
        {

            get
            {
                return this.dblInvestUndertakingsrate3;
            }
            set
            {
                this.dblInvestUndertakingsrate3 = value;
            }
        }
        public double InvestUndertakingstax3
        {

            get
            {
                return this.dblInvestUndertakingstax3;
            }
            set
            {
                this.dblInvestUndertakingstax3 = value;
            }
        }
        public double InvestUndertakingsamount4
        {

            get
            {
                return this.dblInvestUndertakingsamount4;
            }
            set
            {
                this.dblInvestUndertakingsamount4 = value;
            }
        }
        public double InvestUndertakingsrate4
        {

            get
            {
                return this.dblInvestUndertakingsrate4;
            }
            set
            {
                this.dblInvestUndertakingsrate4 = value;
            }
        }
        public double InvestUndertakingstax4
        {

            get
            {
                return this.dblInvestUndertakingstax4;
            }
            set
            {
                this.dblInvestUndertakingstax4 = value;
            }
        }
        /// <summary>
        /// ChargedAs slots 6 to 10 behave like slots 1 to 5. A caller that fills fewer slots leaves
        /// the rest at their previous values.
        /// </summary>
        public double ChargedAsamount6
        {

            get
            {
                return this.dblChargedAsamount6;
            }
            set
            {
                this.dblChargedAsamount6 = value;
            }
        }
        public string ChargedAsband6
        {

            get
            {
                return this.strChargedAsband6;
            }
            set
            {
                this.strChargedAsband6 = value;
            }
        }
        public double ChargedAsrate6
        {

            get
            {
                return this.dblChargedAsrate6;
            }
            set
            {
                this.dblChargedAsrate6 = value;
            }
        }
        public double ChargedAstax6
        {

            get
            {
                return this.dblChargedAstax6;
            }
            set
            {
                this.dblChargedAstax6 = value;
            }
        }
        public double ChargedAsamount7
        {

            get
            {
                return this.dblChargedAsamount7;
            }
            set
            {
                this.dblChargedAsamount7 = value;
            }
        }
        public string ChargedAsband7
        {

            get
            {
                return this.strChargedAsband7;
            }
            set
            {
                this.strChargedAsband7 = value;
            }
        }
        public double ChargedAsrate7
        {

            get
            {
                return this.dblChargedAsrate7;
            }
            set
            {
                this.dblChargedAsrate7 = value;
            }
        }
        public double ChargedAstax7
        {

            get
            {
                return this.dblChargedAstax7;
            }
            set
            {
                this.dblChargedAstax7 = value;
            }
        }
        public double ChargedAsamount8
        {

            get
            {
                return this.dblChargedAsamount8;
            }
            set
            {
                this.dblChargedAsamount8 = value;
            }
        }
        public string ChargedAsband8
        {

            get
            {
                return this.strChargedAsband8;
            }
            set
            {
                this.strChargedAsband8 = value;
            }
        }
        public double ChargedAsrate8
        {

            get
            {
                return this.dblChargedAsrate8;
            }
            set
            {
                this.dblChargedAsrate8 = value;
            }
        }
        public double ChargedAstax8
        {

            get
            {
                return this.dblChargedAstax8;
            }
            set
            {
                this.dblChargedAstax8 = value;
            }
        }
        public double ChargedAsamount9
        {

            get
            {
                return this.dblChargedAsamount9;
            }
            set
            {
                this.dblChargedAsamount9 = value;
            }
        }
        public string ChargedAsband9
        {

            get
            {
                return this.strChargedAsband9;
            }
            set
            {
                this.strChargedAsband9 = value;
            }
        }
        public double ChargedAsrate9
        {

            get
            {
                return this.dblChargedAsrate9;
            }
            set
            {
                this.dblChargedAsrate9 = value;
            }
        }
        public double ChargedAstax9
        {

            get
            {
                return this.dblChargedAstax9;
            }
            set
            {
                this.dblChargedAstax9 = value;
            }
        }
        public double ChargedAsamount10
        {

            get
            {
                return this.dblChargedAsamount10;
            }
            set
            {
                this.dblChargedAsamount10 = value;
            }
        }
        public string ChargedAsband10
        {

            get
            {
                return this.strChargedAsband10;
            }
            set
            {
                this.strChargedAsband10 = value;
            }
        }
        public double ChargedAsrate10
        {

            get
            {
                return this.dblChargedAsrate10;
            }
            set
            {
                this.dblChargedAsrate10 = value;
            }
        }
        public double ChargedAstax10
        {

            get
            {
                return this.dblChargedAstax10;
            }
            set
            {
                this.dblChargedAstax10 = value;
            }
        }
        public double ForeignOtherPensionamount
        {

            get
            {
                return this.dblForeignOtherPensionamount;
            }
            set
            {
                this.dblForeignOtherPensionamount = value;
            }
        }
        public double ForeignOtherPensionspouse
        {

            get
            {
                return this.dblForeignOtherPensionspouse;
            }
            set
            {
                this.dblForeignOtherPensionspouse = value;
            }
        }
        public double IncomeLevyChargeableamount
        {

            get
            {
                return this.dblIncomeLevyChargeableamount;
            }
            set
            {
                this.dblIncomeLevyChargeableamount = value;
            }
        }
        public double IncomeLevyChargeablespouse
        {

            get
            {
                return this.dblIncomeLevyChargeablespouse;
            }
            set
            {
                this.dblIncomeLevyChargeablespouse = value;
            }
        }
        public double PublicOfficePrsiamount
        {

            get
            {
                return this.dblPublicOfficePrsiamount;
            }
            set
            {
                this.dblPublicOfficePrsiamount = value;
            }
        }
        public double PublicOfficePrsispouse
        {

            get
            {
                return this.dblPublicOfficePrsispouse;
            }
            set
            {
                this.dblPublicOfficePrsispouse = value;
            }
        }
        /// <summary>
        /// These unnumbered income levy properties are separate from the numbered band properties
        /// that follow them.
        /// </summary>
        public double IncomeLevySelfamount
        {

            get
            {
                return this.dblIncomeLevySelfamount;
            }
            set
            {
                this.dblIncomeLevySelfamount = value;
            }
        }
        public double IncomeLevySelfrate
        {

            get
            {
                return this.dblIncomeLevySelfrate;
            }
            set
            {
                this.dblIncomeLevySelfrate = value;
            }
        }
        public double IncomeLevySelftax
        {

            get
            {
                return this.dblIncomeLevySelftax;
            }
            set
            {
                this.dblIncomeLevySelftax = value;
            }
        }
        public double IncomeLevySpouseamount
        {

            get
            {
                return this.dblIncomeLevySpouseamount;
            }
            set
            {
                this.dblIncomeLevySpouseamount = value;
            }
        }
        public double IncomeLevySpouserate
        {

            get
            {
                return this.dblIncomeLevySpouserate;
            }
            set
            {
                this.dblIncomeLevySpouserate = value;
            }
        }
        public double IncomeLevySpousetax
        {

            get
            {
                return this.dblIncomeLevySpousetax;
            }
            set
            {
                this.dblIncomeLevySpousetax = value;
            }
        }
        public double IncomeLevyCreditamount
        {

            get
            {
                return this.dblIncomeLevyCreditamount;
            }
            set
            {
                this.dblIncomeLevyCreditamount = value;
            }
        }
        /// <summary>
        /// Income levy band 1 begins here. Each band has six properties, three for self and three
        /// for spouse.
        /// </summary>
        public double IncomeLevySelfamount1
        {

            get
            {
                return this.dblIncomeLevySelfamount1;
            }
            set
            {
                this.dblIncomeLevySelfamount1 = value;
            }
        }
        public double IncomeLevySelfrate1
        {

            get
            {
                return this.dblIncomeLevySelfrate1;
            }
            set
            {
                this.dblIncomeLevySelfrate1 = value;
            }
        }
        public double IncomeLevySelftax1
        {

            get
            {
                return this.dblIncomeLevySelftax1;
            }
            set
            {
                this.dblIncomeLevySelftax1 = value;
            }
        }
        public double IncomeLevySpouseamount1
        {

            get
            {
                return this.dblIncomeLevySpouseamount1;
            }
            set
            {
                this.dblIncomeLevySpouseamount1 = value;
            }
        }
        public double IncomeLevySpouserate1
        {

            get
            {
                return this.dblIncomeLevySpouserate1;
            }
            set
            {
                this.dblIncomeLevySpouserate1 = value;
            }
        }
        public double IncomeLevySpousetax1
        {

            get
            {
                return this.dblIncomeLevySpousetax1;
            }
            set
            {
                this.dblIncomeLevySpousetax1 = value;
            }
        }
        public double IncomeLevySelfamount2
        {

            get
            {
                return this.dblIncomeLevySelfamount2;
            }
            set
            {
                this.dblIncomeLevySelfamount2 = value;
            }
        }
        public double IncomeLevySelfrate2
        {

            get
            {
                return this.dblIncomeLevySelfrate2;
            }
            set
            {
                this.dblIncomeLevySelfrate2 = value;
            }
        }
        public double IncomeLevySelftax2
        {

            get
            {
                return this.dblIncomeLevySelftax2;
            }
            set
            {
                this.dblIncomeLevySelftax2 = value;
            }
        }
        public double IncomeLevySpouseamount2
        {

            get
            {
                return this.dblIncomeLevySpouseamount2;
            }
            set
            {
                this.dblIncomeLevySpouseamount2 = value;
            }
        }
        public double IncomeLevySpouserate2
        {

            get
            {
                return this.dblIncomeLevySpouserate2;
            }
            set
            {
                this.dblIncomeLevySpouserate2 = value;
            }
        }
        public double IncomeLevySpousetax2
        {

            get
            {
                return this.dblIncomeLevySpousetax2;
            }
            set
            {
                this.dblIncomeLevySpousetax2 = value;
            }
        }
        public double IncomeLevySelfamount3
        {

            get
            {
                return this.dblIncomeLevySelfamount3;
            }
            set
            {
                this.dblIncomeLevySelfamount3 = value;
            }
        }
        public double IncomeLevySelfrate3
        {

            get
            {
                return this.dblIncomeLevySelfrate3;
            }
            set
            {
                this.dblIncomeLevySelfrate3 = value;
            }
        }
        public double IncomeLevySelftax3
        {

            get
            {
                return this.dblIncomeLevySelftax3;
            }
            set
            {
                this.dblIncomeLevySelftax3 = value;
            }
        }
        public double IncomeLevySpouseamount3
        {

            get
            {
                return this.dblIncomeLevySpouseamount3;
            }
            set
            {
                this.dblIncomeLevySpouseamount3 = value;
            }
        }
        public double IncomeLevySpouserate3
        {

            get
            {
                return this.dblIncomeLevySpouserate3;
            }
            set
            {
                this.dblIncomeLevySpouserate3 = value;
            }
        }
        public double IncomeLevySpousetax3
        {

            get
            {
                return this.dblIncomeLevySpousetax3;
            }
            set
            {
                this.dblIncomeLevySpousetax3 = value;
            }
        }
        public double IncomeLevySelfamount4
        {

            get
            {
                return this.dblIncomeLevySelfamount4;
            }
            set
            {
                this.dblIncomeLevySelfamount4 = value;
            }
        }
        public double IncomeLevySelfrate4
        {

            get
            {
                return this.dblIncomeLevySelfrate4;
            }
            set
            {
                this.dblIncomeLevySelfrate4 = value;
            }
        }
        public double IncomeLevySelftax4
        {

            get
            {
                return this.dblIncomeLevySelftax4;
            }
            set
            {
                this.dblIncomeLevySelftax4 = value;
            }
        }
        public double IncomeLevySpouseamount4
        {

            get
            {
                return this.dblIncomeLevySpouseamount4;
            }
            set
            {
                this.dblIncomeLevySpouseamount4 = value;
            }
        }
        public double IncomeLevySpouserate4
        {

            get
            {
                return this.dblIncomeLevySpouserate4;
            }
            set
            {
                this.dblIncomeLevySpouserate4 = value;
            }
        }
        public double IncomeLevySpousetax4
        {

            get
            {
                return this.dblIncomeLevySpousetax4;
            }
            set
            {
                this.dblIncomeLevySpousetax4 = value;
            }
        }
        public double IncomeLevySelfamount5
        {

            get
            {
                return this.dblIncomeLevySelfamount5;
            }
            set
            {
                this.dblIncomeLevySelfamount5 = value;
            }
        }
        public double IncomeLevySelfrate5
        {

            get
            {
                return this.dblIncomeLevySelfrate5;
            }
            set
            {
                this.dblIncomeLevySelfrate5 = value;
            }
        }
        public double IncomeLevySelftax5
        {

            get
            {
                return this.dblIncomeLevySelftax5;
            }
            set
            {
                this.dblIncomeLevySelftax5 = value;
            }
        }
        public double IncomeLevySpouseamount5
        {

            get
            {
                return this.dblIncomeLevySpouseamount5;
            }
            set
            {
                this.dblIncomeLevySpouseamount5 = value;
            }
        }
        public double IncomeLevySpouserate5
        {

            get
            {
                return this.dblIncomeLevySpouserate5;
            }
            set
            {
                this.dblIncomeLevySpouserate5 = value;
            }
        }
        public double IncomeLevySpousetax5
        {

            get
            {
                return this.dblIncomeLevySpousetax5;
            }
            set
            {
                this.dblIncomeLevySpousetax5 = value;
            }
        }
        public double HealthLevyTopSelfamount
        {

            get
            {
                return this.dblHealthLevyTopSelfamount;
            }
            set
            {
                this.dblHealthLevyTopSelfamount = value;
            }
        }
        public double HealthLevyTopSelfrate
        {

            get
            {
                return this.dblHealthLevyTopSelfrate;
            }
            set
            {
                this.dblHealthLevyTopSelfrate = value;
            }
        }
        public double HealthLevyTopSelftax
        {

            get
            {
                return this.dblHealthLevyTopSelftax;
            }
            set
            {
                this.dblHealthLevyTopSelftax = value;
            }
        }
        public double HealthLevyTopSpouseamount
        {

            get
            {
                return this.dblHealthLevyTopSpouseamount;
            }
            set
            {
                this.dblHealthLevyTopSpouseamount = value;
            }
        }
        public double HealthLevyTopSpouserate
        {

            get
            {
                return this.dblHealthLevyTopSpouserate;
            }
            set
            {
                this.dblHealthLevyTopSpouserate = value;
            }
        }
        public double HealthLevyTopSpousetax
        {

            get
            {
                return this.dblHealthLevyTopSpousetax;
            }
            set
            {
                this.dblHealthLevyTopSpousetax = value;
            }
        }
        public double ApprovedCharitiesamount
        {

            get
            {
                return this.dblApprovedCharitiesamount;
            }
            set
            {
                this.dblApprovedCharitiesamount = value;
            }
        }
        /// <summary>
        /// This property name ends in a capital S, while most spouse properties end in lowercase
        /// "spouse". C# member names are case-sensitive, so a lookup by name must match this
        /// spelling exactly.
        /// </summary>
        public double ApprovedCharitiesSpouse
        {

            get
            {
                return this.dblApprovedCharitiesspouse;
            }
            set
            {
                this.dblApprovedCharitiesspouse = value;
            }
        }
        public double NursingFeesamount
        {

            get
            {
                return this.dblNursingFeesamount;
            }
            set
            {
                this.dblNursingFeesamount = value;
            }
        }
        public double TransBorderIncLevyamount
        {

            get
            {
                return this.dblTransBorderIncLevyamount;
            }
            set
            {
                this.dblTransBorderIncLevyamount = value;
            }
        }
        public double TransBorderIncLevyspouse
        {

            get
            {
                return this.dblTransBorderIncLevyspouse;
            }
            set
            {
                this.dblTransBorderIncLevyspouse = value;
            }
        }
        public double RezoningDecisionsamount
        {

            get
            {
                return this.dblRezoningDecisionsamount;
            }
            set
            {
                this.dblRezoningDecisionsamount = value;
            }
        }
        /// <summary>
        /// This pair uses "amount" and "amountSpouse" as its suffixes, which differs from the usual
        /// amount/spouse pattern.
        /// </summary>
        public double DistFromARFamount
        {
            get
            {
                return this.dblDistFromARFamount;
            }
            set
            {
                this.dblDistFromARFamount = value;
            }
        }
        public double DistFromARFamountSpouse
        {
            get
            {
                return this.dblDistFromARFamountSpouse;
            }
            set
            {
                this.dblDistFromARFamountSpouse = value;
            }
        }
        public double RezoningDecisionsIncomeamount
        {

            get
            {
                return this.dblRezoningDecisionsIncomeamount;
            }
            set
            {
                this.dblRezoningDecisionsIncomeamount = value;
            }
        }
        public double RezoningDecisionsrate
        {

            get
            {
                return this.dblRezoningDecisionsrate;
            }
            set
            {
                this.dblRezoningDecisionsrate = value;
            }
        }
        public double RezoningDecisionstax
        {

            get
            {
                return this.dblRezoningDecisionstax;
            }
            set
            {
                this.dblRezoningDecisionstax = value;
            }
        }
        public double DevLandLossamount
        {

            get
            {
                return this.dblDevLandLossamount;
            }
            set
            {
                this.dblDevLandLossamount = value;
            }
        }
        public double GuideDogTaxCreditamount
        {
            get
            {
                return this.dblGuideDogTaxCreditamount;
            }
            set
            {
                this.dblGuideDogTaxCreditamount = value;
            }
        }
        public double PRSISelfchildcaretax
        {

            get
            {
                return this.dblPRSISelfchildcaretax;
            }
            set
            {
                this.dblPRSISelfchildcaretax = value;
            }
        }
        public double PRSISpousechildcaretax
        {

            get
            {
                return this.dblPRSISpousechildcaretax;
            }
            set
            {
                this.dblPRSISpousechildcaretax = value;
            }
        }
        /// <summary>
        /// The preliminary liability is returned as stored, independent of
        /// SummaryCalculationtotalliability.
        /// </summary>
        public double SummaryCalculationprelimtaxliability
        {

            get
            {
                return this.dblSummaryCalculationprelimtaxliability;
            }
            set
            {
                this.dblSummaryCalculationprelimtaxliability = value;
            }
        }
        public double USCChargeableamount
        {

            get
            {
                return this.dblUSCChargeableamount;
            }
            set
            {
                this.dblUSCChargeableamount = value;
            }
        }
        public double USCChargeablespouse
        {

            get
            {
                return this.dblUSCChargeablespouse;
            }
            set
            {
                this.dblUSCChargeablespouse = value;
            }
        }
        /// <summary>
        /// USC band 1 begins here. Bands 1 to 5 are contiguous, and band 6 is exposed further down.
        /// </summary>
        public double USCSelfamount1
        {

            get
            {
                return this.dblUSCSelfamount1;
            }
            set
            {
                this.dblUSCSelfamount1 = value;
            }
        }
        public double USCSelfrate1
        {

            get
            {
                return this.dblUSCSelfrate1;
            }
            set
            {
                this.dblUSCSelfrate1 = value;
            }
        }
        public double USCSelftax1
        {

            get
            {
                return this.dblUSCSelftax1;
            }
            set
            {
                this.dblUSCSelftax1 = value;
            }
        }
        public double USCSpouseamount1
        {

            get
            {
                return this.dblUSCSpouseamount1;
            }
            set
            {
                this.dblUSCSpouseamount1 = value;
            }
        }
        public double USCSpouserate1
        {

            get
            {
                return this.dblUSCSpouserate1;
            }
            set
            {
                this.dblUSCSpouserate1 = value;
            }
        }
        public double USCSpousetax1
        {

            get
            {
                return this.dblUSCSpousetax1;
            }
            set
            {
                this.dblUSCSpousetax1 = value;
            }
        }
        public double USCSelfamount2
        {

            get
            {
                return this.dblUSCSelfamount2;
            }
            set
            {
                this.dblUSCSelfamount2 = value;
            }
        }
        public double USCSelfrate2
        {

            get
            {
                return this.dblUSCSelfrate2;
            }
            set
            {
                this.dblUSCSelfrate2 = value;
            }
        }
        public double USCSelftax2
        {

            get
            {
                return this.dblUSCSelftax2;
            }
            set
            {
                this.dblUSCSelftax2 = value;
            }
        }
        public double USCSpouseamount2
        {

            get
            {
                return this.dblUSCSpouseamount2;
            }
            set
            {
                this.dblUSCSpouseamount2 = value;
            }
        }
        public double USCSpouserate2
        {

            get
            {
                return this.dblUSCSpouserate2;
            }
            set
            {
                this.dblUSCSpouserate2 = value;
            }
        }
        public double USCSpousetax2
        {

            get
            {
                return this.dblUSCSpousetax2;
            }
            set
            {
                this.dblUSCSpousetax2 = value;
            }
        }
        public double USCSelfamount3
        {

            get
            {
                return this.dblUSCSelfamount3;
            }
            set
            {
                this.dblUSCSelfamount3 = value;
            }
        }
        public double USCSelfrate3
        {

            get
            {
                return this.dblUSCSelfrate3;
            }
            set
            {
                this.dblUSCSelfrate3 = value;
            }
        }
        public double USCSelftax3
        {

            get
            {
                return this.dblUSCSelftax3;
            }
            set
            {
                this.dblUSCSelftax3 = value;
            }
        }
        public double USCSpouseamount3
        {

            get
            {
                return this.dblUSCSpouseamount3;
            }
            set
            {
                this.dblUSCSpouseamount3 = value;
            }
        }
        public double USCSpouserate3
        {

            get
            {
                return this.dblUSCSpouserate3;
            }
            set
            {
                this.dblUSCSpouserate3 = value;
            }
        }
        public double USCSpousetax3
        {

            get
            {
                return this.dblUSCSpousetax3;
            }
            set
            {
                this.dblUSCSpousetax3 = value;
            }
        }
        public double USCSelfamount4
        {

            get
            {
                return this.dblUSCSelfamount4;
            }
            set
            {
                this.dblUSCSelfamount4 = value;
            }
        }
        public double USCSelfrate4
        {

            get
            {
                return this.dblUSCSelfrate4;
            }
            set
            {
                this.dblUSCSelfrate4 = value;
            }
        }
        public double USCSelftax4
        {

            get
            {
                return this.dblUSCSelftax4;
            }
            set
            {
                this.dblUSCSelftax4 = value;
            }
        }
        public double USCSpouseamount4
        {

            get
            {
                return this.dblUSCSpouseamount4;
            }
            set
            {
                this.dblUSCSpouseamount4 = value;
            }
        }
        public double USCSpouserate4
        {

            get
            {
                return this.dblUSCSpouserate4;
            }
            set
            {
                this.dblUSCSpouserate4 = value;
            }
        }
        public double USCSpousetax4
        {

            get
            {
                return this.dblUSCSpousetax4;
            }
            set
            {
                this.dblUSCSpousetax4 = value;
            }
        }
        public double USCSelfamount5
        {

            get
            {
                return this.dblUSCSelfamount5;
            }
            set
            {
                this.dblUSCSelfamount5 = value;
            }
        }
        public double USCSelfrate5
        {

            get
            {
                return this.dblUSCSelfrate5;
            }
            set
            {
                this.dblUSCSelfrate5 = value;
            }
        }
        public double USCSelftax5
        {

            get
            {
                return this.dblUSCSelftax5;
            }
            set
            {
                this.dblUSCSelftax5 = value;
            }
        }
        public double USCSpouseamount5
        {

            get
            {
                return this.dblUSCSpouseamount5;
            }
            set
            {
                this.dblUSCSpouseamount5 = value;
            }
        }
        public double USCSpouserate5
        {

            get
            {
                return this.dblUSCSpouserate5;
            }
            set
            {
                this.dblUSCSpouserate5 = value;
            }
        }
        public double USCSpousetax5
        {

            get
            {
                return this.dblUSCSpousetax5;
            }
            set
            {
                this.dblUSCSpousetax5 = value;
            }
        }
        public double EEIReliefamount
        {

            get
            {
                return this.dblEEIReliefamount;
            }
            set
            {
                this.dblEEIReliefamount = value;
            }
        }
        public double EEIReliefspouse
        {

            get
            {
                return this.dblEEIReliefspouse;
            }
            set
            {
                this.dblEEIReliefspouse = value;
            }
        }
        public double FEDReliefamount
        {

            get
            {
                return this.dblFEDReliefamount;
            }
            set
            {
                this.dblFEDReliefamount = value;
            }
        }
        public double FEDReliefspouse
        {

            get
            {
                return this.dblFEDReliefspouse;
            }
            set
            {
                this.dblFEDReliefspouse = value;
            }
        }
        /// <summary>
        /// The spouse property is declared before the self-side TotalPRSIPaidamount. Each reads and
        /// writes its own field.
        /// </summary>
        public double TotalPRSIPaidspouse
        {

            get
            {
                return this.dblTotalPRSIPaidspouse;
            }
            set
            {
                this.dblTotalPRSIPaidspouse = value;
            }
        }
        public double TotalPRSIPaidamount
        {

            get
            {
                return this.dblTotalPRSIPaidamount;
            }
            set
            {
                this.dblTotalPRSIPaidamount = value;
            }
        }
        public double DTRonUSCamount
        {

            get
            {
                return this.dblDTRonUSCamount;
            }
            set
            {
                this.dblDTRonUSCamount = value;
            }
        }
        public double DTRonUSCspouse
        {

            get
            {
                return this.dblDTRonUSCspouse;
            }
            set
            {
                this.dblDTRonUSCspouse = value;
            }
        }
        /// <summary>
        /// The properties from here use "Self" and "Spouse" suffixes, matching their backing
        /// fields.
        /// </summary>
        public double IrishIntlIncomeSecuritiesPossessionsSelf
        {

            get
            {
                return this.dblIrishIntlIncomeSecuritiesPossessionsSelf;
            }
            set
            {
                this.dblIrishIntlIncomeSecuritiesPossessionsSelf = value;
            }
        }
        public double IrishIntlIncomeSecuritiesPossessionsSpouse
        {

            get
            {
                return this.dblIrishIntlIncomeSecuritiesPossessionsSpouse;
            }
            set
            {
                this.dblIrishIntlIncomeSecuritiesPossessionsSpouse = value;
            }
        }
        public double UKDividendsamountSelf
        {

            get
            {
                return this.dblUKDividendsamountSelf;
            }
            set
            {
                this.dblUKDividendsamountSelf = value;
            }
        }
        public double UKDividendsamountSpouse
        {

            get
            {
                return this.dblUKDividendsamountSpouse;
            }
            set
            {
                this.dblUKDividendsamountSpouse = value;
            }
        }
        public double NonEUDepositInterestamountSelf
        {

            get
            {
                return this.dblNonEUDepositInterestamountSelf;
            }
            set
            {
                this.dblNonEUDepositInterestamountSelf = value;
            }
        }
        public double NonEUDepositInterestamountSpouse
        {

            get
            {
                return this.dblNonEUDepositInterestamountSpouse;
            }
            set
            {
                this.dblNonEUDepositInterestamountSpouse = value;
            }
        }
        public double USDividendsamountSelf
        {

            get
            {
                return this.dblUSDividendsamountSelf;
            }
            set
            {
                this.dblUSDividendsamountSelf = value;
            }
        }
        public double USDividendsamountSpouse
        {

            get
            {
                return this.dblUSDividendsamountSpouse;
            }
            set
            {
                this.dblUSDividendsamountSpouse = value;
            }
        }
        public double CADividendsamountSelf
        {

            get
            {
                return this.dblCADividendsamountSelf;
            }
            set
            {
                this.dblCADividendsamountSelf = value;
            }
        }
        public double CADividendsamountSpouse
        {

            get
            {
                return this.dblCADividendsamountSpouse;
            }
            set
            {
                this.dblCADividendsamountSpouse = value;
            }
        }
        public double ForeignTradeamountSelf
        {

            get
            {
                return this.dblForeignTradeamountSelf;
            }
            set
            {
                this.dblForeignTradeamountSelf = value;
            }
        }
        public double ForeignTradeamountSpouse
        {

            get
            {
                return this.dblForeignTradeamountSpouse;
            }
            set
            {
                this.dblForeignTradeamountSpouse = value;
            }
        }
        public double ForeignRentsamountSelf
        {

            get
            {
                return this.dblForeignRentsamountSelf;
            }
            set
            {
                this.dblForeignRentsamountSelf = value;
            }
        }
        public double ForeignRentsamountSpouse
        {

            get
            {
                return this.dblForeignRentsamountSpouse;
            }
            set
            {
                this.dblForeignRentsamountSpouse = value;
            }
        }
        public double ForeignOtheramountSelf
        {

            get
            {
                return this.dblForeignOtheramountSelf;
            }
            set
            {
                this.dblForeignOtheramountSelf = value;
            }
        }
        public double ForeignOtheramountSpouse
        {
            get
            {
                return this.dblForeignOtheramountSpouse;
            }
            set
            {
                this.dblForeignOtheramountSpouse = value;
            }
        }
        public double EUDepIntamountSelf
        {

            get
            {
                return this.dblEUDepIntamountSelf;
            }
            set
            {
                this.dblEUDepIntamountSelf = value;
            }
        }
        public double EUDepIntamountSpouse
        {

            get
            {
                return this.dblEUDepIntamountSpouse;
            }
            set
            {
                this.dblEUDepIntamountSpouse = value;
            }
        }
        public double ForeignEmploymentsamountSelf
        {

            get
            {
                return this.dblForeignEmploymentsamountSelf;
            }
            set
            {
                this.dblForeignEmploymentsamountSelf = value;
            }
        }
        public double ForeignEmploymentsamountSpouse
        {

            get
            {
                return this.dblForeignEmploymentsamountSpouse;
            }
            set
            {
                this.dblForeignEmploymentsamountSpouse = value;
            }
        }
        public double S811BIncomeamountself
        {

            get
            {
                return this.dblS811BIncomeamountself;
            }
            set
            {
                this.dblS811BIncomeamountself = value;
            }
        }
        public double S811BIncomeamountspouse
        {

            get
            {
                return this.dblS811BIncomeamountspouse;
            }
            set
            {
                this.dblS811BIncomeamountspouse = value;
            }
        }
        public double LoanInterestFarmamount
        {

            get
            {
                return this.dblLoanInterestFarmamount;
            }
            set
            {
                this.dblLoanInterestFarmamount = value;
            }
        }
        public double LoanInterestFarmamountspouse
        {

            get
            {
                return this.dblLoanInterestFarmamountspouse;
            }
            set
            {
                this.dblLoanInterestFarmamountspouse = value;
            }
        }
        public double LoanInterestNonFarmamount
        {

            get
            {
                return this.dblLoanInterestNonFarmamount;
            }
            set
            {
                this.dblLoanInterestNonFarmamount = value;
            }
        }
        public double LoanInterestNonFarmamountspouse
        {

            get
            {
                return this.dblLoanInterestNonFarmamountspouse;
            }
            set
            {
                this.dblLoanInterestNonFarmamountspouse = value;
            }
        }
        public double SARPReliefamount
        {

            get
            {
                return this.dblSARPReliefamount;
            }
            set
            {
                this.dblSARPReliefamount = value;
            }
        }
        public double SARPReliefamountspouse
        {

            get
            {
                return this.dblSARPReliefamountspouse;
            }
            set
            {
                this.dblSARPReliefamountspouse = value;
            }
        }
        /// <summary>
        /// This property holds the terminal loss for allowance slot 1. Slots 2 to 8 use
        /// Allowancesterminalloss2 to Allowancesterminalloss8.
        /// </summary>
        public double Allowancesterminalloss
        {

            get
            {
                return this.dblAllowancesterminalloss;
            }
            set
            {
                this.dblAllowancesterminalloss = value;
            }
        }
        public double SinglePersonChildCareramount
        {

            get
            {
                return this.dblSinglePersonChildCareramount;
            }
            set
            {
                this.dblSinglePersonChildCareramount = value;
            }
        }
        public double RNDCreditamount
        {

            get
            {
                return this.dblRNDCreditamount;
            }
            set
            {
                this.dblRNDCreditamount = value;
            }
        }
        public double RNDCreditspouse
        {

            get
            {
                return this.dblRNDCreditspouse;
            }
            set
            {
                this.dblRNDCreditspouse = value;
            }
        }
        /// <summary>
        /// This property's name differs in spelling and case from its backing field,
        /// dblHRICreditamont. The getter and setter go straight to that field.
        /// </summary>
        public double HRICreditAmount
        {
            get
            {
                return this.dblHRICreditamont;
            }
            set
            {
                this.dblHRICreditamont = value;
            }
        }
        public double EUOtherInterestamountSelf
        {

            get
            {
                return this.dblEUOtherInterestamountSelf;
            }
            set
            {
                this.dblEUOtherInterestamountSelf = value;
            }
        }
        public double EUOtherInterestamountSpouse
        {

            get
            {
                return this.dblEUOtherInterestamountSpouse;
            }
            set
            {
                this.dblEUOtherInterestamountSpouse = value;
            }
        }
        public double NewBusiReliefamountSelf
        {

            get
            {
                return this.dblNewBusiReliefamountSelf;
            }
            set
            {
                this.dblNewBusiReliefamountSelf = value;
            }
        }
        public double NewBusiReliefamountSpouse
        {

            get
            {
                return this.dblNewBusiReliefamountSpouse;
            }
            set
            {
                this.dblNewBusiReliefamountSpouse = value;
            }
        }
        /// <summary>
        /// USC band 6 has the same six-property layout as bands 1 to 5.
        /// </summary>
        public double USCSelfamount6
        {

            get
            {
                return this.dblUSCSelfamount6;
            }
            set
            {
                this.dblUSCSelfamount6 = value;
            }
        }
        public double USCSelfrate6
        {

            get
            {
                return this.dblUSCSelfrate6;
            }
            set
            {
                this.dblUSCSelfrate6 = value;
            }
        }
        public double USCSelftax6
        {

            get
            {
                return this.dblUSCSelftax6;
            }
            set
            {
                this.dblUSCSelftax6 = value;
            }
        }
        public double USCSpouseamount6
        {

            get
            {
                return this.dblUSCSpouseamount6;
            }
            set
            {
                this.dblUSCSpouseamount6 = value;
            }
        }
        public double USCSpouserate6
        {

            get
            {
                return this.dblUSCSpouserate6;
            }
            set
            {
                this.dblUSCSpouserate6 = value;
            }
        }
        public double USCSpousetax6
        {

            get
            {
                return this.dblUSCSpousetax6;
            }
            set
            {
                this.dblUSCSpousetax6 = value;
            }
        }
        public double UKDepIntamountSelf
        {

            get
            {
                return this.dblUKDepIntamountSelf;
            }
            set
            {
                this.dblUKDepIntamountSelf = value;
            }
        }
        public double UKDepIntamountSpouse
        {

            get
            {
                return this.dblUKDepIntamountSpouse;
            }
            set
            {
                this.dblUKDepIntamountSpouse = value;
            }
        }
        public double UKOthIntamountSelf
        {

            get
            {
                return this.dblUKOthIntamountSelf;
            }
            set
            {
                this.dblUKOthIntamountSelf = value;
            }
        }
        public double UKOthIntamountSpouse
        {

            get
            {
                return this.dblUKOthIntamountSpouse;
            }
            set
            {
                this.dblUKOthIntamountSpouse = value;
            }
        }
        /// <summary>
        /// These property names start with a lowercase letter. Any lookup by name has to match that
        /// case.
        /// </summary>
        public double fundsfromavcSelf
        {

            get
            {
                return this.dblfundsfromavcSelf;
            }
            set
            {
                this.dblfundsfromavcSelf = value;
            }
        }
        public double fundsfromavcSpouse
        {

            get
            {
                return this.dblfundsfromavcSpouse;
            }
            set
            {
                this.dblfundsfromavcSpouse = value;
            }
        }
        public double Distributionsamountreit
        {

            get
            {
                return this.dblDistributionsamountreit;
            }
            set
            {
                this.dblDistributionsamountreit = value;
            }
        }
        public double Distributionsspousereit
        {

            get
            {
                return this.dblDistributionsspousereit;
            }
            set
            {
                this.dblDistributionsspousereit = value;
            }
        }
        public double EarnedIncomeTaxCreditamount
        {

            get
            {
                return this.dblEarnedIncomeTaxCreditamount;
            }
            set
            {
                this.dblEarnedIncomeTaxCreditamount = value;
            }
        }
        /// <summary>
        /// The deferred liability is stored separately from SummaryCalculationtotalliability, and
        /// writing one leaves the other as it was.
        /// </summary>
        public double SummaryCalculationtotalliabilitytaxdeferred
        {

            get
            {
                return this.dblSummaryCalculationtotalliabilitytaxdeferred;
            }
            set
            {
                this.dblSummaryCalculationtotalliabilitytaxdeferred = value;
            }
        }
        public double FisherCreditSelf
        {

            get
            {
                return this.dblFisherCreditSelf;
            }
            set
            {
                this.dblFisherCreditSelf = value;
            }
        }
        public double FisherCreditSpouse
        {

            get
            {
                return this.dblFisherCreditSpouse;
            }
            set
            {
                this.dblFisherCreditSpouse = value;
            }
        }
        public double FarmSuccessionCreditamount
        {

            get
            {
                return this.dblFarmSuccessionCreditamount;
            }
            set
            {
                this.dblFarmSuccessionCreditamount = value;
            }
        }
        public double IrishRealEstateFundsamount
        {

            get
            {
                return this.dblIrishRealEstateFundsamount;
            }
            set
            {
                this.dblIrishRealEstateFundsamount = value;
            }
        }
        public double IrishRealEstateFundsrate
        {

            get
            {
                return this.dblIrishRealEstateFundsrate;
            }
            set
            {
                this.dblIrishRealEstateFundsrate = value;
            }
        }
        public double IrishRealEstateFundstax
        {

            get
            {
                return this.dblIrishRealEstateFundstax;
            }
            set
            {
                this.dblIrishRealEstateFundstax = value;
            }
        }
        /// <summary>
        /// The three P, T and Q credit pairs are independent, and no combined total is kept.
        /// </summary>
        public double IREFCredit739Pamount
        {

            get
            {
                return this.dblIREFCredit739Pamount;
            }
            set
            {
                this.dblIREFCredit739Pamount = value;
            }
        }
        public double IREFCredit739Pspouse
        {

            get
            {
                return this.dblIREFCredit739Pspouse;
            }
            set
            {
                this.dblIREFCredit739Pspouse = value;
            }
        }
        public double IREFCredit739Tamount
        {

            get
            {
                return this.dblIREFCredit739Tamount;
            }
            set
            {
                this.dblIREFCredit739Tamount = value;
            }
        }
        public double IREFCredit739Tspouse
        {

            get
            {
                return this.dblIREFCredit739Tspouse;
            }
            set
            {
                this.dblIREFCredit739Tspouse = value;
            }
        }
        public double IREFCredit739Qamount
        {

            get
            {
                return this.dblIREFCredit739Qamount;
            }
            set
            {
                this.dblIREFCredit739Qamount = value;
            }
        }
        public double IREFCredit739Qspouse
        {

            get
            {
                return this.dblIREFCredit739Qspouse;
            }
            set
            {
                this.dblIREFCredit739Qspouse = value;
            }
        }
        public double JobSeekeramount
        {

            get
            {
                return this.dblJobSeekeramount;
            }
            set
            {
                this.dblJobSeekeramount = value;
            }
        }
        public double JobSeekerspouse
        {

            get
            {
                return this.dblJobSeekerspouse;
            }
            set
            {
                this.dblJobSeekerspouse = value;
            }
        }
        public double SCIReliefamount
        {

            get
            {
                return this.dblSCIReliefamount;
            }
            set
            {
                this.dblSCIReliefamount = value;
            }
        }
        public double SCIReliefspouse
        {

            get
            {
                return this.dblSCIReliefspouse;
            }
            set
            {
                this.dblSCIReliefspouse = value;
            }
        }
        public double AssistDogTaxCreditamount
        {

            get
            {
                return this.dblAssistDogTaxCreditamount;
            }
            set
            {
                this.dblAssistDogTaxCreditamount = value;
            }
        }
        public double FarmSuccessionCreditspouse
        {

            get
            {
                return this.dblFarmSuccessionCreditspouse;
            }
            set
            {
                this.dblFarmSuccessionCreditspouse = value;
            }
        }
        /// <summary>
        /// These are the terminal losses for allowance slots 2 to 8. Each is reset by
        /// InitDataBaseField along with the slot figures.
        /// </summary>
        public double Allowancesterminalloss2
        {

            get
            {
                return this.dblAllowancesterminalloss2;
            }
            set
            {
                this.dblAllowancesterminalloss2 = value;
            }
        }
        public double Allowancesterminalloss3
        {

            get
            {
                return this.dblAllowancesterminalloss3;
            }
            set
            {
                this.dblAllowancesterminalloss3 = value;
            }
        }
        public double Allowancesterminalloss4
        {

            get
            {
                return this.dblAllowancesterminalloss4;
            }
            set
            {
                this.dblAllowancesterminalloss4 = value;
            }
        }
        public double Allowancesterminalloss5
        {

            get
            {
                return this.dblAllowancesterminalloss5;
            }
            set
            {
                this.dblAllowancesterminalloss5 = value;
            }
        }
        public double Allowancesterminalloss6
        {

            get
            {
                return this.dblAllowancesterminalloss6;
            }
            set
            {
                this.dblAllowancesterminalloss6 = value;
            }
        }
        public double Allowancesterminalloss7
        {

            get
            {
                return this.dblAllowancesterminalloss7;
            }
            set
            {
                this.dblAllowancesterminalloss7 = value;
            }
        }
        public double Allowancesterminalloss8
        {

            get
            {
                return this.dblAllowancesterminalloss8;
            }
            set
            {
                this.dblAllowancesterminalloss8 = value;
            }
        }
        /// <summary>
        /// This property name starts with a lowercase letter, unlike most of its neighbours.
        /// </summary>
        public double seaGoingNavalCreditamount
        {

            get
            {
                return this.dblseaGoingNavalCreditamount;
            }
            set
            {
                this.dblseaGoingNavalCreditamount = value;
            }
        }
        public double seaGoingNavalCreditspouse
        {

            get
            {
                return this.dblseaGoingNavalCreditspouse;
            }
            set
            {
                this.dblseaGoingNavalCreditspouse = value;
            }
        }
        public double StaySpendCreditamount
        {

            get
            {
                return this.dblStaySpendCreditamount;
            }
            set
            {
                this.dblStaySpendCreditamount = value;
            }
        }
        /// <summary>
        /// This is the second stay-and-spend figure. It does not follow StaySpendCreditamount.
        /// </summary>
        public double StaySpendCreditUSCamount
        {

            get
            {
                return this.dblStaySpendCreditUSCamount;
            }
            set
            {
                this.dblStaySpendCreditUSCamount = value;
            }
        }
        public double RentTaxCreditamount
        {

            get
            {
                return this.dblRentTaxCreditamount;
            }
            set
            {
                this.dblRentTaxCreditamount = value;
            }
        }
        public double RentTaxCreditspouse
        {

            get
            {
                return this.dblRentTaxCreditspouse;
            }
            set
            {
                this.dblRentTaxCreditspouse = value;
            }
        }
        public double AddTaxOntaxDeductedChargeSelf
        {

            get
            {
                return this.dblAddTaxOntaxDeductedChargeSelf;
            }
            set
            {
                this.dblAddTaxOntaxDeductedChargeSelf = value;
            }
        }
        public double AddTaxOntaxDeductedChargeSpouse
        {

            get
            {
                return this.dblAddTaxOntaxDeductedChargeSpouse;
            }
            set
            {
                this.dblAddTaxOntaxDeductedChargeSpouse = value;
            }
        }
        public double ForPensionLumpSumStdamount
        {

            get
            {
                return this.dblForPensionLumpSumStdamount;
            }
            set
            {
                this.dblForPensionLumpSumStdamount = value;
            }
        }
        public double ForPensionLumpSumStdspouse
        {

            get
            {
                return this.dblForPensionLumpSumStdspouse;
            }
            set
            {
                this.dblForPensionLumpSumStdspouse = value;
            }
        }
        public double ForPensionLumpSumHigheramount
        {

            get
            {
                return this.dblForPensionLumpSumHigheramount;
            }
            set
            {
                this.dblForPensionLumpSumHigheramount = value;
            }
        }
        public double ForPensionLumpSumHigherspouse
        {

            get
            {
                return this.dblForPensionLumpSumHigherspouse;
            }
            set
            {
                this.dblForPensionLumpSumHigherspouse = value;
            }
        }
        public double RRPRNetCreditamount
        {

            get
            {
                return this.dblRRPRNetCreditamount;
            }
            set
            {
                this.dblRRPRNetCreditamount = value;
            }
        }
        public double RRPRNetCreditspouse
        {

            get
            {
                return this.dblRRPRNetCreditspouse;
            }
            set
            {
                this.dblRRPRNetCreditspouse = value;
            }
        }
        /// <summary>
        /// These are the last properties declared, exposing the capped relief pair.
        /// </summary>
        public double CappedReliefamount
        {

            get
            {
                return this.dblCappedReliefamount;
            }
            set
            {
                this.dblCappedReliefamount = value;
            }
        }
        public double CappedReliefspouse
        {

            get
            {
                return this.dblCappedReliefspouse;
            }
            set
            {
                this.dblCappedReliefspouse = value;
            }
        }

        /// <summary>
        /// This method assigns constants only: 0 to the int and double fields it lists and "" to
        /// the string fields, replacing the null that strings start with. It leaves intClientID and
        /// intPTaxYearID alone, so a caller can clear one case's figures and reload them under the
        /// same client and year. It reads nothing and returns nothing, and calling it twice has the
        /// same effect as calling it once.
        /// </summary>
        public void InitDataBaseField()
        {
           
            // Both ages go back to 0, the same value a fresh instance holds.
            intSummaryCalculationageself = 0;
            // Strings are set to "" rather than left at null, so after this call a reader can use
            // these fields without a null check.
            strSummaryCalculationppsnself = "";
            intSummaryCalculationagespouse = 0;
            strSummaryCalculationname = "";
            strSummaryCalculationdate = "";
            strSummaryCalculationcurrency = "";
            strSummaryCalculationperiodstart = "";
            strSummaryCalculationperiodend = "";
            // The summary totals are zeroed here, but nothing recomputes them later; a caller must
            // assign them again.
            dblSummaryCalculationtotalliability = 0;
            dblSummaryCalculationselfasmttaxpayable = 0;
            dblSummaryCalculationselfasmttaxrepayable = 0;
            dblSaleResidentialLandIncomeamount = 0;
            dblForeignPensionamount = 0;
            dblForeignPensionspouse = 0;
            strOtherIrishdescription = "";
            dblOtherIrishamount = 0;
            dblOtherIrishspouse = 0;
            strOtherIrishdescriptionspouse = "";
            dblIntlIncomeSecuritiesPossessionsamount = 0;
            dblIntlIncomeSecuritiesPossessionsspouse = 0;
            dblForeignDividendsamount = 0;
            dblForeignDividendsspouse = 0;
            dblForeignEmploymentamount = 0;
            dblForeignEmploymentspouse = 0;
            dblRentalIncomeamount = 0;
            dblRentalIncomespouse = 0;
            dblTaxedInterestamount = 0;
            dblTaxedInterestspouse = 0;
            dblTaxedIncomeamount = 0;
            dblTaxedIncomespouse = 0;
            dblEmolumentsamount = 0;
            dblEmolumentsspouse = 0;
            dblPublicOfficeSalaryamount = 0;
            dblPublicOfficeSalaryspouse = 0;
            dblBenefitInKindamount = 0;
            dblBenefitInKindspouse = 0;
            dblPensionamount = 0;
            dblPensionspouse = 0;
            dblEarlyFarmRetirePensionamount = 0;
            dblEarlyFarmRetirePensionspouse = 0;
            dblSocialWelfarePensionamount = 0;
            dblSocialWelfarePensionspouse = 0;
            dblCarersAllowanceamount = 0;
            dblCarersAllowancespouse = 0;
            dblNonPAYEamount = 0;
            dblNonPAYEspouse = 0;
            dblSocialWelfareBenefitamount = 0;
            dblSocialWelfareBenefitspouse = 0;
            dblDistributionsamount = 0;
            dblDistributionsspouse = 0;
            dblDistributionsamountnotded = 0;
            dblDistributionsspousenotded = 0;
            dblShareOptionsamount = 0;
            dblShareOptionsspouse = 0;
            dblScheduleDRelevantamount = 0;
            dblScheduleDRelevantspouse = 0;
            dblScheduleDNonRelevantamount = 0;
            dblScheduleDNonRelevantspouse = 0;
            dblScheduleDNonRelevantGainRtamount = 0;
            dblScheduleDNonRelevantGainRtspouse = 0;
            dblScheduleDGainGainRtamount = 0;
            dblScheduleDGainGainRtspouse = 0;
            dblScheduleDGainamount = 0;
            dblScheduleDGainspouse = 0;
            dblScheduleDUnreturnedamount = 0;
            dblScheduleDUnreturnedspouse = 0;
            dblEUDepositInterestamount = 0;
            dblEUDepositInterestspouse = 0;
            dblPensionFromAnnuityamount = 0;
            dblPensionFromAnnuityspouse = 0;
            dblHighIncomecaseivself = 0;
            dblHighIncomecaseivspouse = 0;
            // Trade slots 1 to 3 are cleared here, and slots 4 to 8 are cleared further down in
            // this method.
            strTradedescription1 = "";
            dblTradeamount1 = 0;
            dblTradebalancing1 = 0;
            strTradedescription2 = "";
            dblTradeamount2 = 0;
            dblTradebalancing2 = 0;
            strTradedescription3 = "";
            dblTradeamount3 = 0;
            dblTradebalancing3 = 0;
            dblScheduleDUnreturnedFLPamount = 0;
            dblScheduleDUnreturnedFLPspouse = 0;
            dblUnTaxedInterestamount = 0;
            dblUnTaxedInterestspouse = 0;
            dblSSIARegrossedamount = 0;
            dblSSIARegrossedspouse = 0;
            dblIncomedsfamainincomeself = 0;
            dblIncomedsfamainincomespouse = 0;
            dblIncometotal = 0;
            dblIncometotalschd = 0;
            dblIncometotalsche = 0;
            dblIncometotalschf = 0;
            dblRentalLossesamount = 0;
            dblRentalLossesspouse = 0;
            dblRentalAllowancesamount = 0;
            dblRentalAllowancesspouse = 0;
            dblExpensesamount = 0;
            dblExpensesspouse = 0;
            // Allowance slots 1 to 3 are cleared here, and the terminal loss for slot 1 is reset
            // further down in this method.
            strAllowancesdescription1 = "";
            dblAllowancesmandp1 = 0;
            dblAllowancesindfarm1 = 0;
            dblAllowancesother1 = 0;
            dblAllowanceslossesfwd1 = 0;
            strAllowancesdescription2 = "";
            dblAllowancesmandp2 = 0;
            dblAllowancesindfarm2 = 0;
            dblAllowancesother2 = 0;
            dblAllowanceslossesfwd2 = 0;
            strAllowancesdescription3 = "";
            dblAllowancesmandp3 = 0;
            dblAllowancesindfarm3 = 0;
            dblAllowancesother3 = 0;
            dblAllowanceslossesfwd3 = 0;
            // The net position values all go to 0, so after a reset the total matches income minus
            // losses only because all three are zero.
            dblNetPositionincome = 0;
            dblNetPositionlosses = 0;
            dblNetPositiontotal = 0;
            dblIrishEffectiveRaterate = 0;
            dblForeignEarningsamount = 0;
            dblForeignEarningsspouse = 0;
            dblBESReliefamount = 0;
            dblBESReliefspouse = 0;
            dblSeedCapitalReliefamount = 0;
            dblSeedCapitalReliefspouse = 0;
            dblFilmReliefamount = 0;
            dblFilmReliefspouse = 0;
            dblIncapacitatedPersonamount = 0;
            dblBlindamount = 0;
            dblPermanentHealthInsuranceamount = 0;
            dblOwnerOccupieramount = 0;
            dblOwnerOccupierspouse = 0;
            dblNewSharePurchaseamount = 0;
            dblNewSharePurchasespouse = 0;
            dblHealthExpenseamount = 0;
            dblJobAssistanceamount = 0;
            dblJobAssistancespouse = 0;
            dblSeaFarersamount = 0;
            dblSeaFarersspouse = 0;
            dblMaintenancePaymentamount = 0;
            dblMaintenancePaymentspouse = 0;
            dblRetirementAnnuityamount = 0;
            dblRetirementAnnuityspouse = 0;
            dblPRSAamount = 0;
            dblPRSAspouse = 0;
            dblEUPensionamount = 0;
            dblEUPensionspouse = 0;
            dblUnquotedTradingCompanyLoanInterestamount = 0;
            dblUnquotedTradingCompanyLoanInterestspouse = 0;
            dblDonationsamount = 0;
            dblDonationsspouse = 0;
            dblApprovedSportBodiesamount = 0;
            dblApprovedSportBodiesspouse = 0;
            dblRentalCAamount = 0;
            dblRentalCAspouse = 0;
            dblLossesamount = 0;
            dblLossesspouse = 0;
            dblPaymentsamount = 0;
            dblPaymentsspouse = 0;
            dblMortgageInterestamount = 0;
            dblRetirementReliefCertainSportsPersonamount = 0;
            dblRetirementReliefCertainSportsPersonspouse = 0;
            dblSignificantBuildingamount = 0;
            dblSignificantBuildingspouse = 0;
            dblAllowancesReliefsDeductionstotal = 0;
            dblAllowancesReliefsDeductionstotalnoa = 0;
            dblAllowancesReliefsDeductionstotalretaincharge = 0;
            dblAllowancesReliefsDeductionsresultnoa = 0;
            // ChargedAs slots 1 to 5 are reset here, with their band labels set to "", and slots 6
            // to 10 are reset further down in this method.
            dblChargedAsamount1 = 0;
            strChargedAsband1 = "";
            dblChargedAsrate1 = 0;
            dblChargedAstax1 = 0;
            dblChargedAsamount2 = 0;
            strChargedAsband2 = "";
            dblChargedAsrate2 = 0;
            dblChargedAstax2 = 0;
            dblChargedAsamount3 = 0;
            strChargedAsband3 = "";
            dblChargedAsrate3 = 0;
            dblChargedAstax3 = 0;
            dblChargedAsamount4 = 0;
            strChargedAsband4 = "";
            dblChargedAsrate4 = 0;
            dblChargedAstax4 = 0;
            dblChargedAsamount5 = 0;
            strChargedAsband5 = "";
            dblChargedAsrate5 = 0;
            dblChargedAstax5 = 0;
            dblTaxableIncometotalincometax = 0;
            // This is the only taxable-income member that is a string. It becomes "", which does
            // not parse as a number.
            strTaxableIncometaxableincome = "";
            dblTaxableIncomerecalctaxableincome = 0;
            dblMarginalExemptexemptincome = 0;
            dblMarginalExemptamount = 0;
            dblRetentionTaxamount = 0;
            dblDoubleTaxationamount = 0;
            dblTransBorderWorkeramount = 0;
            dblPersonalTaxCreditamount = 0;
            dblOneParentFamilyamount = 0;
            dblWidowedParentamount = 0;
            dblHomeLoanInterestamount = 0;
            dblPAYEamount = 0;
            dblMedicalInsuranceamount = 0;
            dblAgeTaxCreditamount = 0;
            dblRentalTaxCreditamount = 0;
            dblRentalTaxCreditOverAgeamount = 0;
            dblIncapacitatedChildamount = 0;
            dblDependentRelativeamount = 0;
            dblBlindPersonsTaxCreditamount = 0;
            dblTradeUnionSubscriptionsamount = 0;
            dblServiceChargesamount = 0;
            dblFeesCollegesCoursesamount = 0;
            dblTSRamount = 0;
            dblTSRspouse = 0;
            dblYOMamount = 0;
            dblHomeCarersTaxCreditamount = 0;
            dblCreditsReliefstotal = 0;
            dblSaleResidentialLandamount = 0;
            dblSaleResidentialLandrate = 0;
            dblSaleResidentialLandtax = 0;
            dblPaymentsMadeUnderDeductionamount = 0;
            dblPaymentsMadeUnderDeductionrate = 0;
            dblPaymentsMadeUnderDeductiontax = 0;
            dblRentsNonresidentialLandlordsamount = 0;
            dblRentsNonresidentialLandlordsrate = 0;
            dblRentsNonresidentialLandlordstax = 0;
            dblSSIAClawBackamount = 0;
            dblSSIAClawBackrate = 0;
            dblSSIAClawBacktax = 0;
            dblNetTaxLiabilitytotal = 0;
            dblCreditsReliefsNetTaxLiabilitytotal = 0;
            dblPRSIHealthNetTaxLiabilitytotal = 0;
            dblAddTaxOntotal = 0;
            dblDeferredShareOptionPaymentamount = 0;
            dblDeductTaxOntotal = 0;
            // The PRSI and health levy triples are all zeroed, so after a reset every rate and tax
            // reads 0 until a caller assigns them.
            dblPRSISelfamount = 0;
            dblPRSISelfrate = 0;
            dblPRSISelftax = 0;
            dblPRSISpouseamount = 0;
            dblPRSISpouserate = 0;
            dblPRSISpousetax = 0;
            dblHealthLevySelfamount = 0;
            dblHealthLevySelfrate = 0;
            dblHealthLevySelftax = 0;
            dblHealthLevyHighSelfamount = 0;
            dblHealthLevyHighSelfrate = 0;
            dblHealthLevyHighSelftax = 0;
            dblHealthLevySpouseamount = 0;
            dblHealthLevySpouserate = 0;
            dblHealthLevySpousetax = 0;
            dblHealthLevyHighSpouseamount = 0;
            dblHealthLevyHighSpouserate = 0;
            dblHealthLevyHighSpousetax = 0;
            dblTRSMedicalInsuranceamount = 0;
            dblTRSMedicalInsurancerate = 0;
            dblTRSMedicalInsurancetax = 0;
            dblPRSIHealthtotal = 0;
            dblPRSIHealthtotalself = 0;
            dblPRSIHealthtotalspouse = 0;
            dblTaxedIncomeCreditamount = 0;
            dblPaidPAYEamount = 0;
            dblSavingsDirectiveWHTaxamount = 0;
            dblOtherForeignDividendsamount = 0;
            dblWithholdingTaxFeesamount = 0;
            dblDIRTCreditamount = 0;
            dblDividendWithholdingTaxamount = 0;
            dblRelevantShareOptionTaxamount = 0;
            dblNonResLandLordTaxamount = 0;
            dblNonResLandLordTaxspouse = 0;
            dblOthertotal = 0;
            dblOtherself = 0;
            dblOtherspouse = 0;
            // The text field is reset to "" among the numeric figures.
            strRefresh = "";
            dblSummaryCalculationsurcharge = 0;
            dblWidowsPensionamount = 0;
            dblDirectorshipPayeamount = 0;
            dblDirectorshipPayespouse = 0;
            dblExcessCFwdamount = 0;
            dblConvertibleSecuritiesamount = 0;
            dblConvertibleSecuritiesspouse = 0;
            dblSection238total = 0;
            dblWidowsPensionspouse = 0;
            // Allowance slots 4 to 8 are cleared here in slot order.
            strAllowancesdescription4 = "";
            dblAllowancesmandp4 = 0;
            dblAllowancesindfarm4 = 0;
            dblAllowancesother4 = 0;
            dblAllowanceslossesfwd4 = 0;
            strAllowancesdescription5 = "";
            dblAllowancesmandp5 = 0;
            dblAllowancesindfarm5 = 0;
            dblAllowancesother5 = 0;
            dblAllowanceslossesfwd5 = 0;
            strAllowancesdescription6 = "";
            dblAllowancesmandp6 = 0;
            dblAllowancesindfarm6 = 0;
            dblAllowancesother6 = 0;
            dblAllowanceslossesfwd6 = 0;
            strAllowancesdescription7 = "";
            dblAllowancesmandp7 = 0;
            dblAllowancesindfarm7 = 0;
            dblAllowancesother7 = 0;
            dblAllowanceslossesfwd7 = 0;
            strAllowancesdescription8 = "";
            dblAllowancesmandp8 = 0;
            dblAllowancesindfarm8 = 0;
            dblAllowancesother8 = 0;
            dblAllowanceslossesfwd8 = 0;
            // The amounts for trade slots 4 to 8 are reset first, then each slot's balancing and
            // description.
            dblTradeamount4 = 0;
            dblTradeamount5 = 0;
            dblTradeamount6 = 0;
            dblTradeamount7 = 0;
            dblTradeamount8 = 0;
            dblTradebalancing4 = 0;
            strTradedescription4 = "";
            dblTradebalancing5 = 0;
            strTradedescription5 = "";
            dblTradebalancing6 = 0;
            strTradedescription6 = "";
            dblTradebalancing7 = 0;
            strTradedescription7 = "";
            dblTradebalancing8 = 0;
            strTradedescription8 = "";
            dblInvestUndertakingsIncomeamount = 0;
            dblExemptArtistamount = 0;
            dblExemptArtistspouse = 0;
            dblExemptWoodlandamount = 0;
            dblExemptWoodlandspouse = 0;
            dblExemptPatentamount = 0;
            dblExemptPatentspouse = 0;
            dblInvestUndertakingsamount1 = 0;
            dblInvestUndertakingsrate1 = 0;
            dblInvestUndertakingstax1 = 0;
            dblInvestUndertakingsamount2 = 0;
            dblInvestUndertakingsrate2 = 0;
            dblInvestUndertakingstax2 = 0;
            dblInvestUndertakingsamount3 = 0;
            dblInvestUndertakingsrate3 = 0;
            dblInvestUndertakingstax3 = 0;
            dblInvestUndertakingsamount4 = 0;
            dblInvestUndertakingsrate4 = 0;
            dblInvestUndertakingstax4 = 0;
            // This completes the ChargedAs reset for slots 6 to 10.
            dblChargedAsamount6 = 0;
            strChargedAsband6 = "";
            dblChargedAsrate6 = 0;
            dblChargedAstax6 = 0;
            dblChargedAsamount7 = 0;
            strChargedAsband7 = "";
            dblChargedAsrate7 = 0;
            dblChargedAstax7 = 0;
            dblChargedAsamount8 = 0;
            strChargedAsband8 = "";
            dblChargedAsrate8 = 0;
            dblChargedAstax8 = 0;
            dblChargedAsamount9 = 0;
            strChargedAsband9 = "";
            dblChargedAsrate9 = 0;
            dblChargedAstax9 = 0;
            dblChargedAsamount10 = 0;
            strChargedAsband10 = "";
            dblChargedAsrate10 = 0;
            dblChargedAstax10 = 0;
            dblForeignOtherPensionamount = 0;
            dblForeignOtherPensionspouse = 0;
            dblIncomeLevyChargeableamount = 0;
            dblIncomeLevyChargeablespouse = 0;
            dblPublicOfficePrsiamount = 0;
            dblPublicOfficePrsispouse = 0;
            dblIncomeLevySelfamount = 0;
            dblIncomeLevySelfrate = 0;
            dblIncomeLevySelftax = 0;
            dblIncomeLevySpouseamount = 0;
            dblIncomeLevySpouserate = 0;
            dblIncomeLevySpousetax = 0;
            dblIncomeLevyCreditamount = 0;
            // Income levy bands 1 to 5 are reset here for both self and spouse.
            dblIncomeLevySelfamount1 = 0;
            dblIncomeLevySelfrate1 = 0;
            dblIncomeLevySelftax1 = 0;
            dblIncomeLevySpouseamount1 = 0;
            dblIncomeLevySpouserate1 = 0;
            dblIncomeLevySpousetax1 = 0;
            dblIncomeLevySelfamount2 = 0;
            dblIncomeLevySelfrate2 = 0;
            dblIncomeLevySelftax2 = 0;
            dblIncomeLevySpouseamount2 = 0;
            dblIncomeLevySpouserate2 = 0;
            dblIncomeLevySpousetax2 = 0;
            dblIncomeLevySelfamount3 = 0;
            dblIncomeLevySelfrate3 = 0;
            dblIncomeLevySelftax3 = 0;
            dblIncomeLevySpouseamount3 = 0;
            dblIncomeLevySpouserate3 = 0;
            dblIncomeLevySpousetax3 = 0;
            dblIncomeLevySelfamount4 = 0;
            dblIncomeLevySelfrate4 = 0;
            dblIncomeLevySelftax4 = 0;
            dblIncomeLevySpouseamount4 = 0;
            dblIncomeLevySpouserate4 = 0;
            dblIncomeLevySpousetax4 = 0;
            dblIncomeLevySelfamount5 = 0;
            dblIncomeLevySelfrate5 = 0;
            dblIncomeLevySelftax5 = 0;
            dblIncomeLevySpouseamount5 = 0;
            dblIncomeLevySpouserate5 = 0;
            dblIncomeLevySpousetax5 = 0;
            dblHealthLevyTopSelfamount = 0;
            dblHealthLevyTopSelfrate = 0;
            dblHealthLevyTopSelftax = 0;
            dblHealthLevyTopSpouseamount = 0;
            dblHealthLevyTopSpouserate = 0;
            dblHealthLevyTopSpousetax = 0;
            dblApprovedCharitiesamount = 0;
            dblApprovedCharitiesspouse = 0;
            dblNursingFeesamount = 0;
            dblTransBorderIncLevyamount = 0;
            dblTransBorderIncLevyspouse = 0;
            dblRezoningDecisionsamount = 0;
            dblDistFromARFamount = 0;
            dblDistFromARFamountSpouse = 0;
            dblRezoningDecisionsIncomeamount = 0;
            dblRezoningDecisionsrate = 0;
            dblRezoningDecisionstax = 0;
            dblDevLandLossamount = 0;
            dblGuideDogTaxCreditamount = 0;
            dblPRSISelfchildcaretax = 0;
            dblPRSISpousechildcaretax = 0;
            dblSummaryCalculationprelimtaxliability = 0;
            dblUSCChargeableamount = 0;
            dblUSCChargeablespouse = 0;
            dblUnquotedTradingPartnershipLoanInterestamount = 0;
            dblUnquotedTradingPartnershipLoanInterestspouse = 0;
            // USC bands 1 to 5 are reset here, and band 6 is reset further down.
            dblUSCSelfamount1 = 0;
            dblUSCSelfrate1 = 0;
            dblUSCSelftax1 = 0;
            dblUSCSpouseamount1 = 0;
            dblUSCSpouserate1 = 0;
            dblUSCSpousetax1 = 0;
            dblUSCSelfamount2 = 0;
            dblUSCSelfrate2 = 0;
            dblUSCSelftax2 = 0;
            dblUSCSpouseamount2 = 0;
            dblUSCSpouserate2 = 0;
            dblUSCSpousetax2 = 0;
            dblUSCSelfamount3 = 0;
            dblUSCSelfrate3 = 0;
            dblUSCSelftax3 = 0;
            dblUSCSpouseamount3 = 0;
            dblUSCSpouserate3 = 0;
            dblUSCSpousetax3 = 0;
            dblUSCSelfamount4 = 0;
            dblUSCSelfrate4 = 0;
            dblUSCSelftax4 = 0;
            dblUSCSpouseamount4 = 0;
            dblUSCSpouserate4 = 0;
            dblUSCSpousetax4 = 0;
            dblUSCSelfamount5 = 0;
            dblUSCSelfrate5 = 0;
            dblUSCSelftax5 = 0;
            dblUSCSpouseamount5 = 0;
            dblUSCSpouserate5 = 0;
            dblUSCSpousetax5 = 0;
            // The lump sum fields are declared earlier in the class but reset here. The order of
            // these assignments has no effect.
            dblLumpSumamount = 0;
            dblLumpSumspouse = 0;
            dblIncomeInLieuamount = 0;
            dblIncomeInLieuspouse = 0;
            dblLumpsumStdRateamount1 = 0;
            dblLumpsumStdRaterate1 = 0;
            dblLumpsumStdRatetax1 = 0;
            dblLumpsumStdRateamount2 = 0;
            dblLumpsumStdRaterate2 = 0;
            dblLumpsumStdRatetax2 = 0;
            dblEEIReliefamount = 0;
            dblEEIReliefspouse = 0;
            dblFEDReliefamount = 0;
            dblFEDReliefspouse = 0;
            dblTotalPRSIPaidspouse = 0;
            dblTotalPRSIPaidamount = 0;
            dblDTRonUSCamount = 0;
            dblDTRonUSCspouse = 0;
            dblIrishIntlIncomeSecuritiesPossessionsSelf = 0;
            dblIrishIntlIncomeSecuritiesPossessionsSpouse = 0;
            dblUKDividendsamountSelf = 0;
            dblUKDividendsamountSpouse = 0;
            dblNonEUDepositInterestamountSelf = 0;
            dblNonEUDepositInterestamountSpouse = 0;
            dblUSDividendsamountSelf = 0;
            dblUSDividendsamountSpouse = 0;
            dblCADividendsamountSelf = 0;
            dblCADividendsamountSpouse = 0;
            dblForeignTradeamountSelf = 0;
            dblForeignTradeamountSpouse = 0;
            dblForeignRentsamountSelf = 0;
            dblForeignRentsamountSpouse = 0;
            dblForeignOtheramountSelf = 0;
            dblForeignOtheramountSpouse = 0;
            dblEUDepIntamountSelf = 0;
            dblEUDepIntamountSpouse = 0;
            dblForeignEmploymentsamountSelf = 0;
            dblForeignEmploymentsamountSpouse = 0;
            dblS811BIncomeamountself = 0;
            dblS811BIncomeamountspouse = 0;
            dblLoanInterestFarmamount = 0;
            dblLoanInterestFarmamountspouse = 0;
            dblLoanInterestNonFarmamount = 0;
            dblLoanInterestNonFarmamountspouse = 0;
            dblSARPReliefamount = 0;
            dblSARPReliefamountspouse = 0;
            // This resets the terminal loss for allowance slot 1.
            dblAllowancesterminalloss = 0;
            dblSinglePersonChildCareramount = 0;
            dblRNDCreditamount = 0;
            dblRNDCreditspouse = 0;
            // This resets the field behind the HRICreditAmount property.
            dblHRICreditamont = 0;
            dblEUOtherInterestamountSelf = 0;
            dblEUOtherInterestamountSpouse = 0;
            dblNewBusiReliefamountSelf = 0;
            dblNewBusiReliefamountSpouse = 0;
            // USC band 6 is reset here, completing the banded USC figures.
            dblUSCSelfamount6 = 0;
            dblUSCSelfrate6 = 0;
            dblUSCSelftax6 = 0;
            dblUSCSpouseamount6 = 0;
            dblUSCSpouserate6 = 0;
            dblUSCSpousetax6 = 0;
            dblUKDepIntamountSelf = 0;
            dblUKDepIntamountSpouse = 0;
            dblUKOthIntamountSelf = 0;
            dblUKOthIntamountSpouse = 0;
            dblfundsfromavcSelf = 0;
            dblfundsfromavcSpouse = 0;
            dblDistributionsamountreit = 0;
            dblDistributionsspousereit = 0;
            dblEarnedIncomeTaxCreditamount = 0;
            dblSummaryCalculationtotalliabilitytaxdeferred = 0;
            dblFisherCreditSelf = 0;
            dblFisherCreditSpouse = 0;
            dblFarmSuccessionCreditamount = 0;
            dblIrishRealEstateFundsamount = 0;
            dblIrishRealEstateFundsrate = 0;
            dblIrishRealEstateFundstax = 0;
            dblIREFCredit739Pamount = 0;
            dblIREFCredit739Pspouse = 0;
            dblIREFCredit739Tamount = 0;
            dblIREFCredit739Tspouse = 0;
            dblIREFCredit739Qamount = 0;
            dblIREFCredit739Qspouse = 0;
            dblJobSeekeramount = 0;
            dblJobSeekerspouse = 0;
            dblSCIReliefamount = 0;
            dblSCIReliefspouse = 0;
            dblAssistDogTaxCreditamount = 0;
            dblFarmSuccessionCreditspouse = 0;
            // The terminal losses for allowance slots 2 to 8 are reset together.
            dblAllowancesterminalloss2 = 0;
            dblAllowancesterminalloss3 = 0;
            dblAllowancesterminalloss4 = 0;
            dblAllowancesterminalloss5 = 0;
            dblAllowancesterminalloss6 = 0;
            dblAllowancesterminalloss7 = 0;
            dblAllowancesterminalloss8 = 0;
            dblseaGoingNavalCreditamount = 0;
            dblseaGoingNavalCreditspouse = 0;
            dblStaySpendCreditamount = 0;
            dblStaySpendCreditUSCamount = 0;
            dblRentTaxCreditamount = 0;
            dblRentTaxCreditspouse = 0;
            dblAddTaxOntaxDeductedChargeSelf = 0;
            dblAddTaxOntaxDeductedChargeSpouse = 0;
            dblForPensionLumpSumStdamount = 0;
            dblForPensionLumpSumStdspouse = 0;
            dblForPensionLumpSumHigheramount = 0;
            dblForPensionLumpSumHigherspouse = 0;
            dblRRPRNetCreditamount = 0;
            dblRRPRNetCreditspouse = 0;
            // These are the last fields reset. After this point, only ClientID and PTaxYearID keep
            // their earlier values among the fields this method covers.
            dblCappedReliefamount = 0;
            dblCappedReliefspouse = 0;
        } 
    }
}
