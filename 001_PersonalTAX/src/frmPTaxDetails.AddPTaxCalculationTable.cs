/*
 * Copies one name/value pair from a tax calculation result into the matching property of objCAL
 * and counts non-empty values in numAttributesWritten. AddPTaxCalculationTable first rewrites the
 * value: true and false become Yes and No, and Minimum becomes 0 for the two PRSI amount names. It
 * then compares the upper-cased name against a long chain of independent if statements, each of
 * which trims the value and stores it as text, an int or a double. Each call handles one pair, so
 * building a full result takes one call per pair against the same objCAL. A repeated name
 * overwrites the earlier value, and an unknown name only moves the counter. Conversion errors
 * escape as exceptions after the counter has already been incremented.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using System.Windows.Forms;
using System.Data.OleDb;
using iTextSharp.text;
using iTextSharp.text.xml;
using iTextSharp.text.pdf;
using Microsoft.Identity.Client;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Net.Mail;
using System.Net.NetworkInformation;

namespace Personal_TAX
{
    public partial class frmPTaxDetails : frm_Master
    {
        /// <summary>
        /// Takes one result item as a name string and a value string and routes it into objCAL. It
        /// returns nothing, so its only effects are the counter increment and the property write of
        /// whichever block matches. Both arguments must be non-null. A null fvalue passes the empty
        /// test, is counted, and then throws NullReferenceException at the first ToUpper call. A
        /// null fname throws when it is trimmed in the Minimum test. objCAL must already exist
        /// before any recognised name arrives, or the assignment throws.
        /// </summary>
        private void AddPTaxCalculationTable(String fname, String fvalue)
        {
            // Only the exact empty string is left uncounted. A value of three spaces is counted
            // even though it trims to nothing. A value that later fails conversion has still been
            // counted, because the increment happens before any parsing.
            if (fvalue != "")
            {
                // numAttributesWritten is not reset here, so it accumulates over every call. It
                // counts non-empty values whether or not their name matches a block below, so an
                // unrecognised name with value "12" still adds one.
                numAttributesWritten++;
            }
            // Boolean text is rewritten before any name is examined, so the rewrite applies to
            // every field. The test upper-cases but does not trim: "true" and "True" become Yes,
            // while " true " is left alone and later stored, trimmed, as "true".
            if (fvalue.ToUpper() == "TRUE")
            {
                fvalue = "Yes";
            }
            // This runs after the TRUE test, but the two never both apply: a value already
            // replaced by Yes upper-cases to YES, which is not FALSE.
            if (fvalue.ToUpper() == "FALSE")
            {
                fvalue = "No";
            }
            if (fname.Trim() == "PRSISpouseamount" && fvalue.Trim() == "Minimum")
            {
                // Only the value is replaced and fname stays as received. If fname has surrounding
                // spaces, as in " PRSISpouseamount", this rewrite still fires. The later
                // comparison upper-cases but does not trim, so it fails and nothing is stored.
                fvalue = "0";
            }
            // The self amount gets the same rewrite: "PRSISelfamount" with "Minimum" becomes "0"
            // and is later stored as 0.0. Any other name keeps Minimum unchanged, so a text
            // property receives the word and a numeric one throws.
            if (fname.Trim() == "PRSISelfamount" && fvalue.Trim() == "Minimum")
            {
                fvalue = "0";
            }
            
            // Name matching is whole-string equality on fname.ToUpper(). It is case-insensitive
            // but sensitive to whitespace, and never works by prefix: "summaryCalculationAgeSelf"
            // matches, "SummaryCalculationAgeSelf " does not. ToUpper follows the current culture,
            // so under Turkish casing the lowercase i in Calculation becomes a dotted capital and
            // the name stops matching.
            if (fname.ToUpper() == "SUMMARYCALCULATIONAGESELF")
            {
                // Ages are parsed with Convert.ToInt32, which accepts only integral text. " 67 "
                // trims to "67" and stores 67, but "67.0" or an empty value throws
                // FormatException. A number outside the int range throws OverflowException.
                objCAL.SummaryCalculationageself = Convert.ToInt32(fvalue.Trim());
            }
            // Text properties receive the trimmed string with no checks. An empty value stores ""
            // over whatever was there before, and nothing here validates the identifier's format.
            if (fname.ToUpper() == "SUMMARYCALCULATIONPPSNSELF")
            {
                objCAL.SummaryCalculationppsnself = (fvalue.Trim());
            }
            // The spouse age uses the same integer parse as the self age. Every check is a
            // separate if rather than an else-if, so after a match the method keeps comparing
            // fname against each remaining name, upper-casing it again for each test.
            if (fname.ToUpper() == "SUMMARYCALCULATIONAGESPOUSE")
            {
                objCAL.SummaryCalculationagespouse = Convert.ToInt32(fvalue.Trim());
            }
            // A name value is trimmed text. A name that is literally "True" or "False" is stored
            // as Yes or No, because of the boolean rewrite at the top.
            if (fname.ToUpper() == "SUMMARYCALCULATIONNAME")
            {
                objCAL.SummaryCalculationname = (fvalue.Trim());
            }
            // The date and the two period bounds are kept as trimmed text with no date parsing.
            // Any format in the input is stored unchanged, and an unparseable date raises no error
            // here.
            if (fname.ToUpper() == "SUMMARYCALCULATIONDATE")
            {
                objCAL.SummaryCalculationdate = (fvalue.Trim());
            }
            // The currency code is stored as trimmed text, so "EUR " becomes "EUR". Letter case is
            // preserved because only fname, not the value, is upper-cased for matching.
            if (fname.ToUpper() == "SUMMARYCALCULATIONCURRENCY")
            {
                objCAL.SummaryCalculationcurrency = (fvalue.Trim());
            }
            if (fname.ToUpper() == "SUMMARYCALCULATIONPERIODSTART")
            {
                objCAL.SummaryCalculationperiodstart = (fvalue.Trim());
            }
            if (fname.ToUpper() == "SUMMARYCALCULATIONPERIODEND")
            {
                objCAL.SummaryCalculationperiodend = (fvalue.Trim());
            }
            if (fname.ToUpper() == "SUMMARYCALCULATIONTOTALLIABILITY")
            {
                objCAL.SummaryCalculationtotalliability = Convert.ToDouble(fvalue.Trim());
            }
            // Payable and repayable come from separate names and are stored separately. The code
            // does not relate them, so a stream that carries both sets both.
            if (fname.ToUpper() == "SUMMARYCALCULATIONSELFASMTTAXPAYABLE")
            {
                objCAL.SummaryCalculationselfasmttaxpayable = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SUMMARYCALCULATIONSELFASMTTAXREPAYABLE")
            {
                objCAL.SummaryCalculationselfasmttaxrepayable = Convert.ToDouble(fvalue.Trim());
            }
            
            // SALERESIDENTIALLANDINCOMEAMOUNT is a different name from SALERESIDENTIALLANDAMOUNT,
            // which is tested later. Because matching uses full equality, each fills its own
            // property.
            if (fname.ToUpper() == "SALERESIDENTIALLANDINCOMEAMOUNT")
            {
                objCAL.SaleResidentialLandIncomeamount = Convert.ToDouble(fvalue.Trim());
            }
            // Many income items come as a pair: a name ending AMOUNT fills the self property and
            // the name ending SPOUSE fills the spouse property. Each is parsed on its own, so
            // sending only the AMOUNT name leaves the spouse value unchanged.
            if (fname.ToUpper() == "FOREIGNPENSIONAMOUNT")
            {
                objCAL.ForeignPensionamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "FOREIGNPENSIONSPOUSE")
            {
                objCAL.ForeignPensionspouse = Convert.ToDouble(fvalue.Trim());
            }
            // Description names are the text members of these groups and are stored without
            // parsing. The AMOUNT and SPOUSE names beside them must hold numbers.
            if (fname.ToUpper() == "OTHERIRISHDESCRIPTION")
            {
                objCAL.OtherIrishdescription = (fvalue.Trim());
            }
            if (fname.ToUpper() == "OTHERIRISHAMOUNT")
            {
                objCAL.OtherIrishamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "OTHERIRISHSPOUSE")
            {
                objCAL.OtherIrishspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "OTHERIRISHDESCRIPTIONSPOUSE")
            {
                objCAL.OtherIrishdescriptionspouse = (fvalue.Trim());
            }
            // INTLINCOMESECURITIESPOSSESSIONSAMOUNT is distinct from
            // IRISHINTLINCOMESECURITIESPOSSESSIONSAMOUNT, which is handled near the end.
            // Full-string equality keeps them apart, so the shorter name never fills the Irish
            // property.
            if (fname.ToUpper() == "INTLINCOMESECURITIESPOSSESSIONSAMOUNT")
            {
                objCAL.IntlIncomeSecuritiesPossessionsamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INTLINCOMESECURITIESPOSSESSIONSSPOUSE")
            {
                objCAL.IntlIncomeSecuritiesPossessionsspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "FOREIGNDIVIDENDSAMOUNT")
            {
                objCAL.ForeignDividendsamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "FOREIGNDIVIDENDSSPOUSE")
            {
                objCAL.ForeignDividendsspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "FOREIGNEMPLOYMENTAMOUNT")
            {
                objCAL.ForeignEmploymentamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "FOREIGNEMPLOYMENTSPOUSE")
            {
                objCAL.ForeignEmploymentspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RENTALINCOMEAMOUNT")
            {
                objCAL.RentalIncomeamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RENTALINCOMESPOUSE")
            {
                objCAL.RentalIncomespouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "TAXEDINTERESTAMOUNT")
            {
                objCAL.TaxedInterestamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "TAXEDINTERESTSPOUSE")
            {
                objCAL.TaxedInterestspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "TAXEDINCOMEAMOUNT")
            {
                objCAL.TaxedIncomeamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "TAXEDINCOMESPOUSE")
            {
                objCAL.TaxedIncomespouse = Convert.ToDouble(fvalue.Trim());
            }
            // Amounts are stored as double with no rounding, so "1234.567" keeps all three
            // decimals on the property.
            if (fname.ToUpper() == "EMOLUMENTSAMOUNT")
            {
                objCAL.Emolumentsamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "EMOLUMENTSSPOUSE")
            {
                objCAL.Emolumentsspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "PUBLICOFFICESALARYAMOUNT")
            {
                objCAL.PublicOfficeSalaryamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "PUBLICOFFICESALARYSPOUSE")
            {
                objCAL.PublicOfficeSalaryspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "BENEFITINKINDAMOUNT")
            {
                objCAL.BenefitInKindamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "BENEFITINKINDSPOUSE")
            {
                objCAL.BenefitInKindspouse = Convert.ToDouble(fvalue.Trim());
            }
            // PENSIONAMOUNT matches only that exact name. FOREIGNPENSIONAMOUNT,
            // FOREIGNOTHERPENSIONAMOUNT, EUPENSIONAMOUNT and the other pension names are separate
            // tests, so a pension figure lands on the property chosen by its full name.
            if (fname.ToUpper() == "PENSIONAMOUNT")
            {
                objCAL.Pensionamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "PENSIONSPOUSE")
            {
                objCAL.Pensionspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "EARLYFARMRETIREPENSIONAMOUNT")
            {
                objCAL.EarlyFarmRetirePensionamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "EARLYFARMRETIREPENSIONSPOUSE")
            {
                objCAL.EarlyFarmRetirePensionspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SOCIALWELFAREPENSIONAMOUNT")
            {
                objCAL.SocialWelfarePensionamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SOCIALWELFAREPENSIONSPOUSE")
            {
                objCAL.SocialWelfarePensionspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CARERSALLOWANCEAMOUNT")
            {
                objCAL.CarersAllowanceamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CARERSALLOWANCESPOUSE")
            {
                objCAL.CarersAllowancespouse = Convert.ToDouble(fvalue.Trim());
            }
            // NONPAYEAMOUNT and the later PAYEAMOUNT differ only by a prefix. Because equality is
            // exact, neither is taken for the other.
            if (fname.ToUpper() == "NONPAYEAMOUNT")
            {
                objCAL.NonPAYEamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "NONPAYESPOUSE")
            {
                objCAL.NonPAYEspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SOCIALWELFAREBENEFITAMOUNT")
            {
                objCAL.SocialWelfareBenefitamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SOCIALWELFAREBENEFITSPOUSE")
            {
                objCAL.SocialWelfareBenefitspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "DISTRIBUTIONSAMOUNT")
            {
                objCAL.Distributionsamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "DISTRIBUTIONSSPOUSE")
            {
                objCAL.Distributionsspouse = Convert.ToDouble(fvalue.Trim());
            }
            // Distributions have three variants per person: plain, NOTDED and, near the end, REIT.
            // Each is its own name, and DISTRIBUTIONSAMOUNTNOTDED does not also update
            // Distributionsamount.
            if (fname.ToUpper() == "DISTRIBUTIONSAMOUNTNOTDED")
            {
                objCAL.Distributionsamountnotded = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "DISTRIBUTIONSSPOUSENOTDED")
            {
                objCAL.Distributionsspousenotded = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SHAREOPTIONSAMOUNT")
            {
                objCAL.ShareOptionsamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SHAREOPTIONSSPOUSE")
            {
                objCAL.ShareOptionsspouse = Convert.ToDouble(fvalue.Trim());
            }
            // The Schedule D names separate relevant, non-relevant, gain-rate and unreturned
            // entries. Each is a separate exact name holding a plain double, and none is derived
            // from another.
            if (fname.ToUpper() == "SCHEDULEDRELEVANTAMOUNT")
            {
                objCAL.ScheduleDRelevantamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SCHEDULEDRELEVANTSPOUSE")
            {
                objCAL.ScheduleDRelevantspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SCHEDULEDNONRELEVANTAMOUNT")
            {
                objCAL.ScheduleDNonRelevantamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SCHEDULEDNONRELEVANTSPOUSE")
            {
                objCAL.ScheduleDNonRelevantspouse = Convert.ToDouble(fvalue.Trim());
            }
            // The GAINRT names are longer forms of the non-relevant and gain names around them.
            // Exact matching sends "SCHEDULEDNONRELEVANTGAINRTAMOUNT" only to its own property,
            // never to ScheduleDNonRelevantamount.
            if (fname.ToUpper() == "SCHEDULEDNONRELEVANTGAINRTAMOUNT")
            {
                objCAL.ScheduleDNonRelevantGainRtamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SCHEDULEDNONRELEVANTGAINRTSPOUSE")
            {
                objCAL.ScheduleDNonRelevantGainRtspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SCHEDULEDGAINGAINRTAMOUNT")
            {
                objCAL.ScheduleDGainGainRtamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SCHEDULEDGAINGAINRTSPOUSE")
            {
                objCAL.ScheduleDGainGainRtspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SCHEDULEDGAINAMOUNT")
            {
                objCAL.ScheduleDGainamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SCHEDULEDGAINSPOUSE")
            {
                objCAL.ScheduleDGainspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SCHEDULEDUNRETURNEDAMOUNT")
            {
                objCAL.ScheduleDUnreturnedamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SCHEDULEDUNRETURNEDSPOUSE")
            {
                objCAL.ScheduleDUnreturnedspouse = Convert.ToDouble(fvalue.Trim());
            }
            // EUDEPOSITINTERESTAMOUNT, NONEUDEPOSITINTERESTAMOUNT and EUDEPINTAMOUNT are three
            // separate names with separate properties. Input that uses the short form fills
            // EUDepIntamountSelf, not EUDepositInterestamount.
            if (fname.ToUpper() == "EUDEPOSITINTERESTAMOUNT")
            {
                objCAL.EUDepositInterestamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "EUDEPOSITINTERESTSPOUSE")
            {
                objCAL.EUDepositInterestspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "PENSIONFROMANNUITYAMOUNT")
            {
                objCAL.PensionFromAnnuityamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "PENSIONFROMANNUITYSPOUSE")
            {
                objCAL.PensionFromAnnuityspouse = Convert.ToDouble(fvalue.Trim());
            }
            // The high-income names end in SELF rather than AMOUNT, so the self side matches as
            // HIGHINCOMECASEIVSELF. Sending HIGHINCOMECASEIVAMOUNT matches nothing and only raises
            // the counter.
            if (fname.ToUpper() == "HIGHINCOMECASEIVSELF")
            {
                objCAL.HighIncomecaseivself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "HIGHINCOMECASEIVSPOUSE")
            {
                objCAL.HighIncomecaseivspouse = Convert.ToDouble(fvalue.Trim());
            }
            // Trades are numbered slots. Slots 1 to 3 are read here and slots 4 to 8 later, each
            // with a text description plus a parsed amount and balancing figure. "TRADEAMOUNT9"
            // has no block and is ignored apart from the count.
            if (fname.ToUpper() == "TRADEDESCRIPTION1")
            {
                objCAL.Tradedescription1 = (fvalue.Trim());
            }
            if (fname.ToUpper() == "TRADEAMOUNT1")
            {
                objCAL.Tradeamount1 = Convert.ToDouble(fvalue.Trim());
            }
            // Balancing figures are stored independently of the amount. Nothing here combines
            // Tradeamount1 with Tradebalancing1.
            if (fname.ToUpper() == "TRADEBALANCING1")
            {
                objCAL.Tradebalancing1 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "TRADEDESCRIPTION2")
            {
                objCAL.Tradedescription2 = (fvalue.Trim());
            }
            if (fname.ToUpper() == "TRADEAMOUNT2")
            {
                objCAL.Tradeamount2 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "TRADEBALANCING2")
            {
                objCAL.Tradebalancing2 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "TRADEDESCRIPTION3")
            {
                objCAL.Tradedescription3 = (fvalue.Trim());
            }
            if (fname.ToUpper() == "TRADEAMOUNT3")
            {
                objCAL.Tradeamount3 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "TRADEBALANCING3")
            {
                objCAL.Tradebalancing3 = Convert.ToDouble(fvalue.Trim());
            }
            // The FLP variant of unreturned Schedule D income has its own pair of names. It is
            // separate from SCHEDULEDUNRETURNEDAMOUNT, although both names share a prefix.
            if (fname.ToUpper() == "SCHEDULEDUNRETURNEDFLPAMOUNT")
            {
                objCAL.ScheduleDUnreturnedFLPamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SCHEDULEDUNRETURNEDFLPSPOUSE")
            {
                objCAL.ScheduleDUnreturnedFLPspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "UNTAXEDINTERESTAMOUNT")
            {
                objCAL.UnTaxedInterestamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "UNTAXEDINTERESTSPOUSE")
            {
                objCAL.UnTaxedInterestspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SSIAREGROSSEDAMOUNT")
            {
                objCAL.SSIARegrossedamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SSIAREGROSSEDSPOUSE")
            {
                objCAL.SSIARegrossedspouse = Convert.ToDouble(fvalue.Trim());
            }
            // These two names end in SELF and SPOUSE rather than AMOUNT and SPOUSE, so the self
            // side has to be sent with the SELF suffix to match.
            if (fname.ToUpper() == "INCOMEDSFAMAININCOMESELF")
            {
                objCAL.Incomedsfamainincomeself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INCOMEDSFAMAININCOMESPOUSE")
            {
                objCAL.Incomedsfamainincomespouse = Convert.ToDouble(fvalue.Trim());
            }
            // INCOMETOTAL and the INCOMETOTALSCH names are stored as supplied. No total is
            // recomputed from the income lines, so the stored total is whatever figure arrives
            // under its own name.
            if (fname.ToUpper() == "INCOMETOTAL")
            {
                objCAL.Incometotal = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INCOMETOTALSCHD")
            {
                objCAL.Incometotalschd = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INCOMETOTALSCHE")
            {
                objCAL.Incometotalsche = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INCOMETOTALSCHF")
            {
                objCAL.Incometotalschf = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RENTALLOSSESAMOUNT")
            {
                objCAL.RentalLossesamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RENTALLOSSESSPOUSE")
            {
                objCAL.RentalLossesspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RENTALALLOWANCESAMOUNT")
            {
                objCAL.RentalAllowancesamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RENTALALLOWANCESSPOUSE")
            {
                objCAL.RentalAllowancesspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "EXPENSESAMOUNT")
            {
                objCAL.Expensesamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "EXPENSESSPOUSE")
            {
                objCAL.Expensesspouse = Convert.ToDouble(fvalue.Trim());
            }
            // Allowance slots 1 to 3 start here, and slots 4 to 8 come later. Each slot has a
            // description and four numeric columns: MANDP, INDFARM, OTHER and LOSSESFWD.
            // Terminal-loss figures for the slots arrive under separate ALLOWANCESTERMINALLOSS
            // names near the end.
            if (fname.ToUpper() == "ALLOWANCESDESCRIPTION1")
            {
                objCAL.Allowancesdescription1 = (fvalue.Trim());
            }
            // The numeric columns of a slot must hold numbers. A description mistakenly sent as
            // ALLOWANCESMANDP1 throws FormatException and leaves Allowancesmandp1 unchanged.
            if (fname.ToUpper() == "ALLOWANCESMANDP1")
            {
                objCAL.Allowancesmandp1 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "ALLOWANCESINDFARM1")
            {
                objCAL.Allowancesindfarm1 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "ALLOWANCESOTHER1")
            {
                objCAL.Allowancesother1 = Convert.ToDouble(fvalue.Trim());
            }
            // A slot whose description arrives but whose numeric names do not keeps its earlier
            // numeric values, because only matched names write to objCAL.
            if (fname.ToUpper() == "ALLOWANCESLOSSESFWD1")
            {
                objCAL.Allowanceslossesfwd1 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "ALLOWANCESDESCRIPTION2")
            {
                objCAL.Allowancesdescription2 = (fvalue.Trim());
            }
            if (fname.ToUpper() == "ALLOWANCESMANDP2")
            {
                objCAL.Allowancesmandp2 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "ALLOWANCESINDFARM2")
            {
                objCAL.Allowancesindfarm2 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "ALLOWANCESOTHER2")
            {
                objCAL.Allowancesother2 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "ALLOWANCESLOSSESFWD2")
            {
                objCAL.Allowanceslossesfwd2 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "ALLOWANCESDESCRIPTION3")
            {
                objCAL.Allowancesdescription3 = (fvalue.Trim());
            }
            if (fname.ToUpper() == "ALLOWANCESMANDP3")
            {
                objCAL.Allowancesmandp3 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "ALLOWANCESINDFARM3")
            {
                objCAL.Allowancesindfarm3 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "ALLOWANCESOTHER3")
            {
                objCAL.Allowancesother3 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "ALLOWANCESLOSSESFWD3")
            {
                objCAL.Allowanceslossesfwd3 = Convert.ToDouble(fvalue.Trim());
            }
            // NETPOSITIONTOTAL is not checked against income minus losses. With income 50000 and
            // losses 5000, the total property holds whatever figure arrives under its own name;
            // 45000 is never computed here.
            if (fname.ToUpper() == "NETPOSITIONINCOME")
            {
                objCAL.NetPositionincome = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "NETPOSITIONLOSSES")
            {
                objCAL.NetPositionlosses = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "NETPOSITIONTOTAL")
            {
                objCAL.NetPositiontotal = Convert.ToDouble(fvalue.Trim());
            }
            // The effective rate is stored in whatever scale the input uses. "20" becomes 20.0,
            // not 0.20, because no percentage conversion takes place.
            if (fname.ToUpper() == "IRISHEFFECTIVERATERATE")
            {
                objCAL.IrishEffectiveRaterate = Convert.ToDouble(fvalue.Trim());
            }
            // FOREIGNEARNINGSAMOUNT is separate from FOREIGNEMPLOYMENTAMOUNT and
            // FOREIGNEMPLOYMENTSAMOUNT, and each name fills its own property.
            if (fname.ToUpper() == "FOREIGNEARNINGSAMOUNT")
            {
                objCAL.ForeignEarningsamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "FOREIGNEARNINGSSPOUSE")
            {
                objCAL.ForeignEarningsspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "BESRELIEFAMOUNT")
            {
                objCAL.BESReliefamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "BESRELIEFSPOUSE")
            {
                objCAL.BESReliefspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SEEDCAPITALRELIEFAMOUNT")
            {
                objCAL.SeedCapitalReliefamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SEEDCAPITALRELIEFSPOUSE")
            {
                objCAL.SeedCapitalReliefspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "FILMRELIEFAMOUNT")
            {
                objCAL.FilmReliefamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "FILMRELIEFSPOUSE")
            {
                objCAL.FilmReliefspouse = Convert.ToDouble(fvalue.Trim());
            }
            // The incapacitated person, blind and permanent health insurance amounts have no
            // SPOUSE name here, so each exists only as a single figure.
            if (fname.ToUpper() == "INCAPACITATEDPERSONAMOUNT")
            {
                objCAL.IncapacitatedPersonamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "BLINDAMOUNT")
            {
                objCAL.Blindamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "PERMANENTHEALTHINSURANCEAMOUNT")
            {
                objCAL.PermanentHealthInsuranceamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "OWNEROCCUPIERAMOUNT")
            {
                objCAL.OwnerOccupieramount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "OWNEROCCUPIERSPOUSE")
            {
                objCAL.OwnerOccupierspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "NEWSHAREPURCHASEAMOUNT")
            {
                objCAL.NewSharePurchaseamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "NEWSHAREPURCHASESPOUSE")
            {
                objCAL.NewSharePurchasespouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "HEALTHEXPENSEAMOUNT")
            {
                objCAL.HealthExpenseamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "JOBASSISTANCEAMOUNT")
            {
                objCAL.JobAssistanceamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "JOBASSISTANCESPOUSE")
            {
                objCAL.JobAssistancespouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SEAFARERSAMOUNT")
            {
                objCAL.SeaFarersamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SEAFARERSSPOUSE")
            {
                objCAL.SeaFarersspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "MAINTENANCEPAYMENTAMOUNT")
            {
                objCAL.MaintenancePaymentamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "MAINTENANCEPAYMENTSPOUSE")
            {
                objCAL.MaintenancePaymentspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RETIREMENTANNUITYAMOUNT")
            {
                objCAL.RetirementAnnuityamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RETIREMENTANNUITYSPOUSE")
            {
                objCAL.RetirementAnnuityspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "PRSAAMOUNT")
            {
                objCAL.PRSAamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "PRSASPOUSE")
            {
                objCAL.PRSAspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "EUPENSIONAMOUNT")
            {
                objCAL.EUPensionamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "EUPENSIONSPOUSE")
            {
                objCAL.EUPensionspouse = Convert.ToDouble(fvalue.Trim());
            }
            // This company-loan interest pair has a partnership counterpart later under a
            // different name. Exact matching keeps company and partnership figures on different
            // properties.
            if (fname.ToUpper() == "UNQUOTEDTRADINGCOMPANYLOANINTERESTAMOUNT")
            {
                objCAL.UnquotedTradingCompanyLoanInterestamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "UNQUOTEDTRADINGCOMPANYLOANINTERESTSPOUSE")
            {
                objCAL.UnquotedTradingCompanyLoanInterestspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "DONATIONSAMOUNT")
            {
                objCAL.Donationsamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "DONATIONSSPOUSE")
            {
                objCAL.Donationsspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "APPROVEDSPORTBODIESAMOUNT")
            {
                objCAL.ApprovedSportBodiesamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "APPROVEDSPORTBODIESSPOUSE")
            {
                objCAL.ApprovedSportBodiesspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RENTALCAAMOUNT")
            {
                objCAL.RentalCAamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RENTALCASPOUSE")
            {
                objCAL.RentalCAspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "LOSSESAMOUNT")
            {
                objCAL.Lossesamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "LOSSESSPOUSE")
            {
                objCAL.Lossesspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "PAYMENTSAMOUNT")
            {
                objCAL.Paymentsamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "PAYMENTSSPOUSE")
            {
                objCAL.Paymentsspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "MORTGAGEINTERESTAMOUNT")
            {
                objCAL.MortgageInterestamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RETIREMENTRELIEFCERTAINSPORTSPERSONAMOUNT")
            {
                objCAL.RetirementReliefCertainSportsPersonamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RETIREMENTRELIEFCERTAINSPORTSPERSONSPOUSE")
            {
                objCAL.RetirementReliefCertainSportsPersonspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SIGNIFICANTBUILDINGAMOUNT")
            {
                objCAL.SignificantBuildingamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SIGNIFICANTBUILDINGSPOUSE")
            {
                objCAL.SignificantBuildingspouse = Convert.ToDouble(fvalue.Trim());
            }
            // The total, NOA, retain-charge and result-NOA forms of the allowances, reliefs and
            // deductions figure each have their own name. The shorter name never matches the
            // longer ones, because the comparison is exact.
            if (fname.ToUpper() == "ALLOWANCESRELIEFSDEDUCTIONSTOTAL")
            {
                objCAL.AllowancesReliefsDeductionstotal = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "ALLOWANCESRELIEFSDEDUCTIONSTOTALNOA")
            {
                objCAL.AllowancesReliefsDeductionstotalnoa = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "ALLOWANCESRELIEFSDEDUCTIONSTOTALRETAINCHARGE")
            {
                objCAL.AllowancesReliefsDeductionstotalretaincharge = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "ALLOWANCESRELIEFSDEDUCTIONSRESULTNOA")
            {
                objCAL.AllowancesReliefsDeductionsresultnoa = Convert.ToDouble(fvalue.Trim());
            }

            // Charged-as rows are numbered bands, each holding an amount, a band, a rate and a
            // tax. Bands 1 to 5 are read here and bands 6 to 10 later. The band is text and the
            // other three are doubles, so a label such as "20%" is fine as a band but throws if
            // sent as the rate.
            if (fname.ToUpper() == "CHARGEDASAMOUNT1")
            {
                objCAL.ChargedAsamount1 = Convert.ToDouble(fvalue.Trim());
            }
            // The band is the only text member of each row. An empty band stores "" without being
            // counted, whereas an empty amount, rate or tax throws.
            if (fname.ToUpper() == "CHARGEDASBAND1")
            {
                objCAL.ChargedAsband1 = (fvalue.Trim());
            }
            // Rates are stored as given, so "40" becomes 40.0. Amount is never multiplied by rate:
            // a row with amount 10000 and rate 20 has tax 2000 only if the input sends that
            // figure.
            if (fname.ToUpper() == "CHARGEDASRATE1")
            {
                objCAL.ChargedAsrate1 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CHARGEDASTAX1")
            {
                objCAL.ChargedAstax1 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CHARGEDASAMOUNT2")
            {
                objCAL.ChargedAsamount2 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CHARGEDASBAND2")
            {
                objCAL.ChargedAsband2 = (fvalue.Trim());
            }
            if (fname.ToUpper() == "CHARGEDASRATE2")
            {
                objCAL.ChargedAsrate2 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CHARGEDASTAX2")
            {
                objCAL.ChargedAstax2 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CHARGEDASAMOUNT3")
            {
                objCAL.ChargedAsamount3 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CHARGEDASBAND3")
            {
                objCAL.ChargedAsband3 = (fvalue.Trim());
            }
            if (fname.ToUpper() == "CHARGEDASRATE3")
            {
                objCAL.ChargedAsrate3 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CHARGEDASTAX3")
            {
                objCAL.ChargedAstax3 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CHARGEDASAMOUNT4")
            {
                objCAL.ChargedAsamount4 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CHARGEDASBAND4")
            {
                objCAL.ChargedAsband4 = (fvalue.Trim());
            }
            if (fname.ToUpper() == "CHARGEDASRATE4")
            {
                objCAL.ChargedAsrate4 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CHARGEDASTAX4")
            {
                objCAL.ChargedAstax4 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CHARGEDASAMOUNT5")
            {
                objCAL.ChargedAsamount5 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CHARGEDASBAND5")
            {
                objCAL.ChargedAsband5 = (fvalue.Trim());
            }
            if (fname.ToUpper() == "CHARGEDASRATE5")
            {
                objCAL.ChargedAsrate5 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CHARGEDASTAX5")
            {
                objCAL.ChargedAstax5 = Convert.ToDouble(fvalue.Trim());
            }

            // TAXABLEINCOMETAXABLEINCOME is stored as text although the names around it are
            // doubles, so non-numeric content there does not throw. The recalculated taxable
            // income beside it must be numeric.
            if (fname.ToUpper() == "TAXABLEINCOMETOTALINCOMETAX")
            {
                objCAL.TaxableIncometotalincometax = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "TAXABLEINCOMETAXABLEINCOME")
            {
                objCAL.TaxableIncometaxableincome = (fvalue.Trim());
            }
            if (fname.ToUpper() == "TAXABLEINCOMERECALCTAXABLEINCOME")
            {
                objCAL.TaxableIncomerecalctaxableincome = Convert.ToDouble(fvalue.Trim());
            }
            // Marginal exemption comes as two independent numbers, the exempt income and the
            // amount. Neither is derived from the other or from the income totals.
            if (fname.ToUpper() == "MARGINALEXEMPTEXEMPTINCOME")
            {
                objCAL.MarginalExemptexemptincome = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "MARGINALEXEMPTAMOUNT")
            {
                objCAL.MarginalExemptamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RETENTIONTAXAMOUNT")
            {
                objCAL.RetentionTaxamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "DOUBLETAXATIONAMOUNT")
            {
                objCAL.DoubleTaxationamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "TRANSBORDERWORKERAMOUNT")
            {
                objCAL.TransBorderWorkeramount = Convert.ToDouble(fvalue.Trim());
            }
            // The personal, one-parent family and widowed parent credits have no SPOUSE name here.
            // Each is a single figure parsed as a double.
            if (fname.ToUpper() == "PERSONALTAXCREDITAMOUNT")
            {
                objCAL.PersonalTaxCreditamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "ONEPARENTFAMILYAMOUNT")
            {
                objCAL.OneParentFamilyamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "WIDOWEDPARENTAMOUNT")
            {
                objCAL.WidowedParentamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "HOMELOANINTERESTAMOUNT")
            {
                objCAL.HomeLoanInterestamount = Convert.ToDouble(fvalue.Trim());
            }
            // PAYEAMOUNT, PAIDPAYEAMOUNT and the DIRECTORSHIPPAYE pair are distinct names. A
            // figure sent under one of them never updates the others.
            if (fname.ToUpper() == "PAYEAMOUNT")
            {
                objCAL.PAYEamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "MEDICALINSURANCEAMOUNT")
            {
                objCAL.MedicalInsuranceamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AGETAXCREDITAMOUNT")
            {
                objCAL.AgeTaxCreditamount = Convert.ToDouble(fvalue.Trim());
            }
            // RENTALTAXCREDITAMOUNT, RENTALTAXCREDITOVERAGEAMOUNT and the later RENTTAXCREDIT pair
            // are four separate names. A rent credit lands on the property whose exact name it
            // arrives under.
            if (fname.ToUpper() == "RENTALTAXCREDITAMOUNT")
            {
                objCAL.RentalTaxCreditamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RENTALTAXCREDITOVERAGEAMOUNT")
            {
                objCAL.RentalTaxCreditOverAgeamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INCAPACITATEDCHILDAMOUNT")
            {
                objCAL.IncapacitatedChildamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "DEPENDENTRELATIVEAMOUNT")
            {
                objCAL.DependentRelativeamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "BLINDPERSONSTAXCREDITAMOUNT")
            {
                objCAL.BlindPersonsTaxCreditamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "TRADEUNIONSUBSCRIPTIONSAMOUNT")
            {
                objCAL.TradeUnionSubscriptionsamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SERVICECHARGESAMOUNT")
            {
                objCAL.ServiceChargesamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "FEESCOLLEGESCOURSESAMOUNT")
            {
                objCAL.FeesCollegesCoursesamount = Convert.ToDouble(fvalue.Trim());
            }
            // TSR is one of the few credit items with both an AMOUNT and a SPOUSE name. Each side
            // is parsed on its own.
            if (fname.ToUpper() == "TSRAMOUNT")
            {
                objCAL.TSRamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "TSRSPOUSE")
            {
                objCAL.TSRspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "YOMAMOUNT")
            {
                objCAL.YOMamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "HOMECARERSTAXCREDITAMOUNT")
            {
                objCAL.HomeCarersTaxCreditamount = Convert.ToDouble(fvalue.Trim());
            }
            // CREDITSRELIEFSTOTAL is kept apart from CREDITSRELIEFSNETTAXLIABILITYTOTAL, which
            // comes later. Neither is summed from the individual credits.
            if (fname.ToUpper() == "CREDITSRELIEFSTOTAL")
            {
                objCAL.CreditsReliefstotal = Convert.ToDouble(fvalue.Trim());
            }

            // Each special-rate item is a triple of amount, rate and tax. The three values are
            // stored as received and none is computed from the others: an amount of 100000 with
            // rate 20 produces no tax unless SALERESIDENTIALLANDTAX is also sent.
            if (fname.ToUpper() == "SALERESIDENTIALLANDAMOUNT")
            {
                objCAL.SaleResidentialLandamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SALERESIDENTIALLANDRATE")
            {
                objCAL.SaleResidentialLandrate = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SALERESIDENTIALLANDTAX")
            {
                objCAL.SaleResidentialLandtax = Convert.ToDouble(fvalue.Trim());
            }
            // The payments-under-deduction triple follows the same pattern. A rate of "20" is kept
            // as 20.0 next to an independent tax figure.
            if (fname.ToUpper() == "PAYMENTSMADEUNDERDEDUCTIONAMOUNT")
            {
                objCAL.PaymentsMadeUnderDeductionamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "PAYMENTSMADEUNDERDEDUCTIONRATE")
            {
                objCAL.PaymentsMadeUnderDeductionrate = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "PAYMENTSMADEUNDERDEDUCTIONTAX")
            {
                objCAL.PaymentsMadeUnderDeductiontax = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RENTSNONRESIDENTIALLANDLORDSAMOUNT")
            {
                objCAL.RentsNonresidentialLandlordsamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RENTSNONRESIDENTIALLANDLORDSRATE")
            {
                objCAL.RentsNonresidentialLandlordsrate = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RENTSNONRESIDENTIALLANDLORDSTAX")
            {
                objCAL.RentsNonresidentialLandlordstax = Convert.ToDouble(fvalue.Trim());
            }
            // The SSIA clawback triple is stored the same way. Its amount is separate from
            // SSIAREGROSSEDAMOUNT, which was read earlier.
            if (fname.ToUpper() == "SSIACLAWBACKAMOUNT")
            {
                objCAL.SSIAClawBackamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SSIACLAWBACKRATE")
            {
                objCAL.SSIAClawBackrate = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SSIACLAWBACKTAX")
            {
                objCAL.SSIAClawBacktax = Convert.ToDouble(fvalue.Trim());
            }


            // The net tax liability total is one stored figure. It is not derived from the
            // credits, PRSI or charged-as rows read elsewhere in this method.
            if (fname.ToUpper() == "NETTAXLIABILITYTOTAL")
            {
                objCAL.NetTaxLiabilitytotal = Convert.ToDouble(fvalue.Trim());
            }
            // Two names feed the same property here. If the input carries both, whichever arrives
            // last overwrites the other, because each call simply assigns.
            if (fname.ToUpper() == "CREDITSRELIEFSNETTAXLIABILITYTOTAL" || fname.ToUpper() == "CREDITSRELIEFSNETTAXLIABILITYTOTALNETTAXLIABILITY")
            {
                objCAL.CreditsReliefsNetTaxLiabilitytotal = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "PRSIHEALTHNETTAXLIABILITYTOTAL")
            {
                objCAL.PRSIHealthNetTaxLiabilitytotal = Convert.ToDouble(fvalue.Trim());
            }
            // Add-tax and deduct-tax totals are stored with the sign supplied. The method does not
            // negate deductions, so "300" stays positive.
            if (fname.ToUpper() == "ADDTAXONTOTAL")
            {
                objCAL.AddTaxOntotal = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "DEFERREDSHAREOPTIONPAYMENTAMOUNT")
            {
                objCAL.DeferredShareOptionPaymentamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "DEDUCTTAXONTOTAL")
            {
                objCAL.DeductTaxOntotal = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "PRSISELFAMOUNT")
            {
                objCAL.PRSISelfamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "PRSISELFRATE")
            {
                objCAL.PRSISelfrate = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "PRSISELFTAX")
            {
                objCAL.PRSISelftax = Convert.ToDouble(fvalue.Trim());
            }
            // The spouse side works the same way. " PRSISpouseamount" with a leading space is
            // rewritten to "0" but does not match here, because fname is upper-cased without being
            // trimmed.
            if (fname.ToUpper() == "PRSISPOUSEAMOUNT")
            {
                objCAL.PRSISpouseamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "PRSISPOUSERATE")
            {
                objCAL.PRSISpouserate = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "PRSISPOUSETAX")
            {
                objCAL.PRSISpousetax = Convert.ToDouble(fvalue.Trim());
            }
            // Health levy has standard, high and top tiers for self and spouse, each with amount,
            // rate and tax names. The tiers are separate exact names, so HEALTHLEVYSELFAMOUNT
            // never fills the high or top tier.
            if (fname.ToUpper() == "HEALTHLEVYSELFAMOUNT")
            {
                objCAL.HealthLevySelfamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "HEALTHLEVYSELFRATE")
            {
                objCAL.HealthLevySelfrate = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "HEALTHLEVYSELFTAX")
            {
                objCAL.HealthLevySelftax = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "HEALTHLEVYHIGHSELFAMOUNT")
            {
                objCAL.HealthLevyHighSelfamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "HEALTHLEVYHIGHSELFRATE")
            {
                objCAL.HealthLevyHighSelfrate = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "HEALTHLEVYHIGHSELFTAX")
            {
                objCAL.HealthLevyHighSelftax = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "HEALTHLEVYSPOUSEAMOUNT")
            {
                objCAL.HealthLevySpouseamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "HEALTHLEVYSPOUSERATE")
            {
                objCAL.HealthLevySpouserate = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "HEALTHLEVYSPOUSETAX")
            {
                objCAL.HealthLevySpousetax = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "HEALTHLEVYHIGHSPOUSEAMOUNT")
            {
                objCAL.HealthLevyHighSpouseamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "HEALTHLEVYHIGHSPOUSERATE")
            {
                objCAL.HealthLevyHighSpouserate = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "HEALTHLEVYHIGHSPOUSETAX")
            {
                objCAL.HealthLevyHighSpousetax = Convert.ToDouble(fvalue.Trim());
            }
            // The TRS medical insurance triple follows the amount, rate and tax pattern. It is
            // independent of MEDICALINSURANCEAMOUNT, and both can be set in one stream.
            if (fname.ToUpper() == "TRSMEDICALINSURANCEAMOUNT")
            {
                objCAL.TRSMedicalInsuranceamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "TRSMEDICALINSURANCERATE")
            {
                objCAL.TRSMedicalInsurancerate = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "TRSMEDICALINSURANCETAX")
            {
                objCAL.TRSMedicalInsurancetax = Convert.ToDouble(fvalue.Trim());
            }
            // PRSI and health totals come as an overall figure and one per person. Nothing here
            // requires self plus spouse to equal the overall total.
            if (fname.ToUpper() == "PRSIHEALTHTOTAL")
            {
                objCAL.PRSIHealthtotal = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "PRSIHEALTHTOTALSELF")
            {
                objCAL.PRSIHealthtotalself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "PRSIHEALTHTOTALSPOUSE")
            {
                objCAL.PRSIHealthtotalspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "TAXEDINCOMECREDITAMOUNT")
            {
                objCAL.TaxedIncomeCreditamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "PAIDPAYEAMOUNT")
            {
                objCAL.PaidPAYEamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SAVINGSDIRECTIVEWHTAXAMOUNT")
            {
                objCAL.SavingsDirectiveWHTaxamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "OTHERFOREIGNDIVIDENDSAMOUNT")
            {
                objCAL.OtherForeignDividendsamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "WITHHOLDINGTAXFEESAMOUNT")
            {
                objCAL.WithholdingTaxFeesamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "DIRTCREDITAMOUNT")
            {
                objCAL.DIRTCreditamount = Convert.ToDouble(fvalue.Trim());
            }
            // TOTALPRSIPAIDSPOUSE is tested before TOTALPRSIPAIDAMOUNT, which changes nothing
            // because each comparison stands alone. When a name repeats, the order the pairs
            // arrive in decides which value wins.
            if (fname.ToUpper() == "TOTALPRSIPAIDSPOUSE")
            {
                objCAL.TotalPRSIPaidspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "TOTALPRSIPAIDAMOUNT")
            {
                objCAL.TotalPRSIPaidamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "DTRONUSCAMOUNT")
            {
                objCAL.DTRonUSCamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "DTRONUSCSPOUSE")
            {
                objCAL.DTRonUSCspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "DIVIDENDWITHHOLDINGTAXAMOUNT")
            {
                objCAL.DividendWithholdingTaxamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RELEVANTSHAREOPTIONTAXAMOUNT")
            {
                objCAL.RelevantShareOptionTaxamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "NONRESLANDLORDTAXAMOUNT")
            {
                objCAL.NonResLandLordTaxamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "NONRESLANDLORDTAXSPOUSE")
            {
                objCAL.NonResLandLordTaxspouse = Convert.ToDouble(fvalue.Trim());
            }
            // OTHERTOTAL, OTHERSELF and OTHERSPOUSE are three independent figures. Self plus
            // spouse is not checked against the total.
            if (fname.ToUpper() == "OTHERTOTAL")
            {
                objCAL.Othertotal = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "OTHERSELF")
            {
                objCAL.Otherself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "OTHERSPOUSE")
            {
                objCAL.Otherspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "REFRESH	")
            {
                objCAL.Refresh = (fvalue.Trim());
            }
            // The surcharge is a single double stored on the summary properties alongside the
            // other summary figures at the top. It does not change the stored total liability.
            if (fname.ToUpper() == "SUMMARYCALCULATIONSURCHARGE")
            {
                objCAL.SummaryCalculationsurcharge = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "WIDOWSPENSIONAMOUNT")
            {
                objCAL.WidowsPensionamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "DIRECTORSHIPPAYEAMOUNT")
            {
                objCAL.DirectorshipPayeamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "DIRECTORSHIPPAYESPOUSE")
            {
                objCAL.DirectorshipPayespouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "EXCESSCFWDAMOUNT")
            {
                objCAL.ExcessCFwdamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CONVERTIBLESECURITIESAMOUNT")
            {
                objCAL.ConvertibleSecuritiesamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CONVERTIBLESECURITIESSPOUSE")
            {
                objCAL.ConvertibleSecuritiesspouse = Convert.ToDouble(fvalue.Trim());
            }
            // Section238total is a single figure with no self or spouse split. Any non-numeric
            // value throws FormatException.
            if (fname.ToUpper() == "SECTION238TOTAL")
            {
                objCAL.Section238total = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "WIDOWSPENSIONSPOUSE")
            {
                objCAL.WidowsPensionspouse = Convert.ToDouble(fvalue.Trim());
            }
            // Allowance slots 4 to 8 keep the layout of slots 1 to 3. A slot is complete only when
            // its description and its four numeric names have all been sent.
            if (fname.ToUpper() == "ALLOWANCESDESCRIPTION4")
            {
                objCAL.Allowancesdescription4 = (fvalue.Trim());
            }
            if (fname.ToUpper() == "ALLOWANCESMANDP4")
            {
                objCAL.Allowancesmandp4 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "ALLOWANCESINDFARM4")
            {
                objCAL.Allowancesindfarm4 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "ALLOWANCESOTHER4")
            {
                objCAL.Allowancesother4 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "ALLOWANCESLOSSESFWD4")
            {
                objCAL.Allowanceslossesfwd4 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "ALLOWANCESDESCRIPTION5")
            {
                objCAL.Allowancesdescription5 = (fvalue.Trim());
            }
            if (fname.ToUpper() == "ALLOWANCESMANDP5")
            {
                objCAL.Allowancesmandp5 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "ALLOWANCESINDFARM5")
            {
                objCAL.Allowancesindfarm5 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "ALLOWANCESOTHER5")
            {
                objCAL.Allowancesother5 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "ALLOWANCESLOSSESFWD5")
            {
                objCAL.Allowanceslossesfwd5 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "ALLOWANCESDESCRIPTION6")
            {
                objCAL.Allowancesdescription6 = (fvalue.Trim());
            }
            if (fname.ToUpper() == "ALLOWANCESMANDP6")
            {
                objCAL.Allowancesmandp6 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "ALLOWANCESINDFARM6")
            {
                objCAL.Allowancesindfarm6 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "ALLOWANCESOTHER6")
            {
                objCAL.Allowancesother6 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "ALLOWANCESLOSSESFWD6")
            {
                objCAL.Allowanceslossesfwd6 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "ALLOWANCESDESCRIPTION7")
            {
                objCAL.Allowancesdescription7 = (fvalue.Trim());
            }
            if (fname.ToUpper() == "ALLOWANCESMANDP7")
            {
                objCAL.Allowancesmandp7 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "ALLOWANCESINDFARM7")
            {
                objCAL.Allowancesindfarm7 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "ALLOWANCESOTHER7")
            {
                objCAL.Allowancesother7 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "ALLOWANCESLOSSESFWD7")
            {
                objCAL.Allowanceslossesfwd7 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "ALLOWANCESDESCRIPTION8")
            {
                objCAL.Allowancesdescription8 = (fvalue.Trim());
            }
            if (fname.ToUpper() == "ALLOWANCESMANDP8")
            {
                objCAL.Allowancesmandp8 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "ALLOWANCESINDFARM8")
            {
                objCAL.Allowancesindfarm8 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "ALLOWANCESOTHER8")
            {
                objCAL.Allowancesother8 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "ALLOWANCESLOSSESFWD8")
            {
                objCAL.Allowanceslossesfwd8 = Convert.ToDouble(fvalue.Trim());
            }
            // Trade amounts 4 to 8 are tested before their balancing and description names. The
            // order of tests means nothing here, because each test is evaluated unless an earlier
            // block throws.
            if (fname.ToUpper() == "TRADEAMOUNT4")
            {
                objCAL.Tradeamount4 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "TRADEAMOUNT5")
            {
                objCAL.Tradeamount5 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "TRADEAMOUNT6")
            {
                objCAL.Tradeamount6 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "TRADEAMOUNT7")
            {
                objCAL.Tradeamount7 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "TRADEAMOUNT8")
            {
                objCAL.Tradeamount8 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "TRADEBALANCING4")
            {
                objCAL.Tradebalancing4 = Convert.ToDouble(fvalue.Trim());
            }
            // Trade descriptions are text, and they are the only trade names for which a value
            // such as "Consulting" is valid. The same value sent as TRADEAMOUNT4 throws.
            if (fname.ToUpper() == "TRADEDESCRIPTION4")
            {
                objCAL.Tradedescription4 = (fvalue.Trim());
            }
            if (fname.ToUpper() == "TRADEBALANCING5")
            {
                objCAL.Tradebalancing5 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "TRADEDESCRIPTION5")
            {
                objCAL.Tradedescription5 = (fvalue.Trim());
            }
            if (fname.ToUpper() == "TRADEBALANCING6")
            {
                objCAL.Tradebalancing6 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "TRADEDESCRIPTION6")
            {
                objCAL.Tradedescription6 = (fvalue.Trim());
            }
            if (fname.ToUpper() == "TRADEBALANCING7")
            {
                objCAL.Tradebalancing7 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "TRADEDESCRIPTION7")
            {
                objCAL.Tradedescription7 = (fvalue.Trim());
            }
            if (fname.ToUpper() == "TRADEBALANCING8")
            {
                objCAL.Tradebalancing8 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "TRADEDESCRIPTION8")
            {
                objCAL.Tradedescription8 = (fvalue.Trim());
            }
            // INVESTUNDERTAKINGSINCOMEAMOUNT is a single figure, separate from the numbered
            // INVESTUNDERTAKINGS amount, rate and tax rows that follow.
            if (fname.ToUpper() == "INVESTUNDERTAKINGSINCOMEAMOUNT")
            {
                objCAL.InvestUndertakingsIncomeamount = Convert.ToDouble(fvalue.Trim());
            }
            // The exempt artist, woodland and patent items each have self and spouse names. They
            // are stored as plain doubles with no cap or check applied here.
            if (fname.ToUpper() == "EXEMPTARTISTAMOUNT")
            {
                objCAL.ExemptArtistamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "EXEMPTARTISTSPOUSE")
            {
                objCAL.ExemptArtistspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "EXEMPTWOODLANDAMOUNT")
            {
                objCAL.ExemptWoodlandamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "EXEMPTWOODLANDSPOUSE")
            {
                objCAL.ExemptWoodlandspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "EXEMPTPATENTAMOUNT")
            {
                objCAL.ExemptPatentamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "EXEMPTPATENTSPOUSE")
            {
                objCAL.ExemptPatentspouse = Convert.ToDouble(fvalue.Trim());
            }
            // Investment-undertakings rows 1 to 4 each hold an amount, rate and tax. A row
            // numbered 5 or higher has no test and is only counted.
            if (fname.ToUpper() == "INVESTUNDERTAKINGSAMOUNT1")
            {
                objCAL.InvestUndertakingsamount1 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INVESTUNDERTAKINGSRATE1")
            {
                objCAL.InvestUndertakingsrate1 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INVESTUNDERTAKINGSTAX1")
            {
                objCAL.InvestUndertakingstax1 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INVESTUNDERTAKINGSAMOUNT2")
            {
                objCAL.InvestUndertakingsamount2 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INVESTUNDERTAKINGSRATE2")
            {
                objCAL.InvestUndertakingsrate2 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INVESTUNDERTAKINGSTAX2")
            {
                objCAL.InvestUndertakingstax2 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INVESTUNDERTAKINGSAMOUNT3")
            {
                objCAL.InvestUndertakingsamount3 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INVESTUNDERTAKINGSRATE3")
            {
                objCAL.InvestUndertakingsrate3 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INVESTUNDERTAKINGSTAX3")
            {
                objCAL.InvestUndertakingstax3 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INVESTUNDERTAKINGSAMOUNT4")
            {
                objCAL.InvestUndertakingsamount4 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INVESTUNDERTAKINGSRATE4")
            {
                objCAL.InvestUndertakingsrate4 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INVESTUNDERTAKINGSTAX4")
            {
                objCAL.InvestUndertakingstax4 = Convert.ToDouble(fvalue.Trim());
            }
            // Charged-as bands 6 to 10 extend the earlier bands with the same shape: a text band
            // plus numeric amount, rate and tax. A band numbered 11 has no test and is dropped
            // after counting.
            if (fname.ToUpper() == "CHARGEDASAMOUNT6")
            {
                objCAL.ChargedAsamount6 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CHARGEDASBAND6")
            {
                objCAL.ChargedAsband6 = (fvalue.Trim());
            }
            if (fname.ToUpper() == "CHARGEDASRATE6")
            {
                objCAL.ChargedAsrate6 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CHARGEDASTAX6")
            {
                objCAL.ChargedAstax6 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CHARGEDASAMOUNT7")
            {
                objCAL.ChargedAsamount7 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CHARGEDASBAND7")
            {
                objCAL.ChargedAsband7 = (fvalue.Trim());
            }
            if (fname.ToUpper() == "CHARGEDASRATE7")
            {
                objCAL.ChargedAsrate7 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CHARGEDASTAX7")
            {
                objCAL.ChargedAstax7 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CHARGEDASAMOUNT8")
            {
                objCAL.ChargedAsamount8 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CHARGEDASBAND8")
            {
                objCAL.ChargedAsband8 = (fvalue.Trim());
            }
            if (fname.ToUpper() == "CHARGEDASRATE8")
            {
                objCAL.ChargedAsrate8 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CHARGEDASTAX8")
            {
                objCAL.ChargedAstax8 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CHARGEDASAMOUNT9")
            {
                objCAL.ChargedAsamount9 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CHARGEDASBAND9")
            {
                objCAL.ChargedAsband9 = (fvalue.Trim());
            }
            if (fname.ToUpper() == "CHARGEDASRATE9")
            {
                objCAL.ChargedAsrate9 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CHARGEDASTAX9")
            {
                objCAL.ChargedAstax9 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CHARGEDASAMOUNT10")
            {
                objCAL.ChargedAsamount10 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CHARGEDASBAND10")
            {
                objCAL.ChargedAsband10 = (fvalue.Trim());
            }
            if (fname.ToUpper() == "CHARGEDASRATE10")
            {
                objCAL.ChargedAsrate10 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CHARGEDASTAX10")
            {
                objCAL.ChargedAstax10 = Convert.ToDouble(fvalue.Trim());
            }
            // The foreign other pension pair is separate from FOREIGNPENSIONAMOUNT and its spouse
            // name, so each kind of foreign pension keeps its own property.
            if (fname.ToUpper() == "FOREIGNOTHERPENSIONAMOUNT")
            {
                objCAL.ForeignOtherPensionamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "FOREIGNOTHERPENSIONSPOUSE")
            {
                objCAL.ForeignOtherPensionspouse = Convert.ToDouble(fvalue.Trim());
            }
            // Income levy chargeable amounts are single figures per person. The banded income levy
            // rows follow: first an unnumbered row, then rows 1 to 5, for both self and spouse.
            if (fname.ToUpper() == "INCOMELEVYCHARGEABLEAMOUNT")
            {
                objCAL.IncomeLevyChargeableamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INCOMELEVYCHARGEABLESPOUSE")
            {
                objCAL.IncomeLevyChargeablespouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "PUBLICOFFICEPRSIAMOUNT")
            {
                objCAL.PublicOfficePrsiamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "PUBLICOFFICEPRSISPOUSE")
            {
                objCAL.PublicOfficePrsispouse = Convert.ToDouble(fvalue.Trim());
            }
            // The unnumbered INCOMELEVYSELFAMOUNT row is separate from INCOMELEVYSELFAMOUNT1.
            // Because equality is exact, the name with a trailing 1 never fills the unnumbered
            // property, nor the reverse.
            if (fname.ToUpper() == "INCOMELEVYSELFAMOUNT")
            {
                objCAL.IncomeLevySelfamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INCOMELEVYSELFRATE")
            {
                objCAL.IncomeLevySelfrate = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INCOMELEVYSELFTAX")
            {
                objCAL.IncomeLevySelftax = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INCOMELEVYSPOUSEAMOUNT")
            {
                objCAL.IncomeLevySpouseamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INCOMELEVYSPOUSERATE")
            {
                objCAL.IncomeLevySpouserate = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INCOMELEVYSPOUSETAX")
            {
                objCAL.IncomeLevySpousetax = Convert.ToDouble(fvalue.Trim());
            }
            // The income levy credit is a single figure. It is not subtracted from any levy tax
            // value here.
            if (fname.ToUpper() == "INCOMELEVYCREDITAMOUNT")
            {
                objCAL.IncomeLevyCreditamount = Convert.ToDouble(fvalue.Trim());
            }
            // Numbered income levy rows alternate self and spouse for each row number. A value
            // such as "2" for a rate is stored as 2.0 beside its own amount and tax.
            if (fname.ToUpper() == "INCOMELEVYSELFAMOUNT1")
            {
                objCAL.IncomeLevySelfamount1 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INCOMELEVYSELFRATE1")
            {
                objCAL.IncomeLevySelfrate1 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INCOMELEVYSELFTAX1")
            {
                objCAL.IncomeLevySelftax1 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INCOMELEVYSPOUSEAMOUNT1")
            {
                objCAL.IncomeLevySpouseamount1 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INCOMELEVYSPOUSERATE1")
            {
                objCAL.IncomeLevySpouserate1 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INCOMELEVYSPOUSETAX1")
            {
                objCAL.IncomeLevySpousetax1 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INCOMELEVYSELFAMOUNT2")
            {
                objCAL.IncomeLevySelfamount2 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INCOMELEVYSELFRATE2")
            {
                objCAL.IncomeLevySelfrate2 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INCOMELEVYSELFTAX2")
            {
                objCAL.IncomeLevySelftax2 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INCOMELEVYSPOUSEAMOUNT2")
            {
                objCAL.IncomeLevySpouseamount2 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INCOMELEVYSPOUSERATE2")
            {
                objCAL.IncomeLevySpouserate2 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INCOMELEVYSPOUSETAX2")
            {
                objCAL.IncomeLevySpousetax2 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INCOMELEVYSELFAMOUNT3")
            {
                objCAL.IncomeLevySelfamount3 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INCOMELEVYSELFRATE3")
            {
                objCAL.IncomeLevySelfrate3 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INCOMELEVYSELFTAX3")
            {
                objCAL.IncomeLevySelftax3 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INCOMELEVYSPOUSEAMOUNT3")
            {
                objCAL.IncomeLevySpouseamount3 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INCOMELEVYSPOUSERATE3")
            {
                objCAL.IncomeLevySpouserate3 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INCOMELEVYSPOUSETAX3")
            {
                objCAL.IncomeLevySpousetax3 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INCOMELEVYSELFAMOUNT4")
            {
                objCAL.IncomeLevySelfamount4 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INCOMELEVYSELFRATE4")
            {
                objCAL.IncomeLevySelfrate4 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INCOMELEVYSELFTAX4")
            {
                objCAL.IncomeLevySelftax4 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INCOMELEVYSPOUSEAMOUNT4")
            {
                objCAL.IncomeLevySpouseamount4 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INCOMELEVYSPOUSERATE4")
            {
                objCAL.IncomeLevySpouserate4 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INCOMELEVYSPOUSETAX4")
            {
                objCAL.IncomeLevySpousetax4 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INCOMELEVYSELFAMOUNT5")
            {
                objCAL.IncomeLevySelfamount5 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INCOMELEVYSELFRATE5")
            {
                objCAL.IncomeLevySelfrate5 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INCOMELEVYSELFTAX5")
            {
                objCAL.IncomeLevySelftax5 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INCOMELEVYSPOUSEAMOUNT5")
            {
                objCAL.IncomeLevySpouseamount5 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INCOMELEVYSPOUSERATE5")
            {
                objCAL.IncomeLevySpouserate5 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INCOMELEVYSPOUSETAX5")
            {
                objCAL.IncomeLevySpousetax5 = Convert.ToDouble(fvalue.Trim());
            }
            // The top health levy tier is the third tier after standard and high. It uses its own
            // amount, rate and tax names for self and spouse.
            if (fname.ToUpper() == "HEALTHLEVYTOPSELFAMOUNT")
            {
                objCAL.HealthLevyTopSelfamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "HEALTHLEVYTOPSELFRATE")
            {
                objCAL.HealthLevyTopSelfrate = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "HEALTHLEVYTOPSELFTAX")
            {
                objCAL.HealthLevyTopSelftax = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "HEALTHLEVYTOPSPOUSEAMOUNT")
            {
                objCAL.HealthLevyTopSpouseamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "HEALTHLEVYTOPSPOUSERATE")
            {
                objCAL.HealthLevyTopSpouserate = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "HEALTHLEVYTOPSPOUSETAX")
            {
                objCAL.HealthLevyTopSpousetax = Convert.ToDouble(fvalue.Trim());
            }
            // The spouse side of approved charities fills ApprovedCharitiesSpouse, with a capital
            // S, unlike most spouse properties. Renaming either side means editing this block.
            if (fname.ToUpper() == "APPROVEDCHARITIESAMOUNT")
            {
                objCAL.ApprovedCharitiesamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "APPROVEDCHARITIESSPOUSE")
            {
                objCAL.ApprovedCharitiesSpouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "NURSINGFEESAMOUNT")
            {
                objCAL.NursingFeesamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "TRANSBORDERINCLEVYAMOUNT")
            {
                objCAL.TransBorderIncLevyamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "TRANSBORDERINCLEVYSPOUSE")
            {
                objCAL.TransBorderIncLevyspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "REZONINGDECISIONSAMOUNT")
            {
                objCAL.RezoningDecisionsamount = Convert.ToDouble(fvalue.Trim());
            }
            // DISTFROMARFSPOUSE fills DistFromARFamountSpouse, which does not follow the usual
            // spouse property pattern. The mapping is fixed here, so renaming either side means
            // editing this block.
            if (fname.ToUpper() == "DISTFROMARFAMOUNT")
            {
                objCAL.DistFromARFamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "DISTFROMARFSPOUSE")
            {
                objCAL.DistFromARFamountSpouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "REZONINGDECISIONSINCOMEAMOUNT")
            {
                objCAL.RezoningDecisionsIncomeamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "REZONINGDECISIONSRATE")
            {
                objCAL.RezoningDecisionsrate = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "REZONINGDECISIONSTAX")
            {
                objCAL.RezoningDecisionstax = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "DEVLANDLOSSAMOUNT")
            {
                objCAL.DevLandLossamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "GUIDEDOGTAXCREDITAMOUNT")
            {
                objCAL.GuideDogTaxCreditamount = Convert.ToDouble(fvalue.Trim());
            }
            // The child-care PRSI tax figures are stored on their own properties. They do not add
            // to PRSISelftax or PRSISpousetax.
            if (fname.ToUpper() == "PRSISELFCHILDCARETAX")
            {
                objCAL.PRSISelfchildcaretax = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "PRSISPOUSECHILDCARETAX")
            {
                objCAL.PRSISpousechildcaretax = Convert.ToDouble(fvalue.Trim());
            }
            // The preliminary tax liability is another summary figure, separate from the total and
            // the tax-deferred liabilities. All three are stored as supplied.
            if (fname.ToUpper() == "SUMMARYCALCULATIONPRELIMTAXLIABILITY")
            {
                objCAL.SummaryCalculationprelimtaxliability = Convert.ToDouble(fvalue.Trim());
            }
            // USC chargeable amounts are per-person figures. They sit apart from the banded USC
            // rows that follow.
            if (fname.ToUpper() == "USCCHARGEABLEAMOUNT")
            {
                objCAL.USCChargeableamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "USCCHARGEABLESPOUSE")
            {
                objCAL.USCChargeablespouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "UNQUOTEDTRADINGPARTNERSHIPLOANINTERESTAMOUNT")
            {
                objCAL.UnquotedTradingPartnershipLoanInterestamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "UNQUOTEDTRADINGPARTNERSHIPLOANINTERESTSPOUSE")
            {
                objCAL.UnquotedTradingPartnershipLoanInterestspouse = Convert.ToDouble(fvalue.Trim());
            }
            // USC is split into numbered rows for self (1 to 5 here, 6 later) and for spouse (1 to
            // 5 next, 6 later), each with an amount, rate and tax. A row with amount 10000 and
            // rate 2 stores no tax of 200 unless USCSELFTAX1 also arrives.
            if (fname.ToUpper() == "USCSELFAMOUNT1")
            {
                objCAL.USCSelfamount1 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "USCSELFRATE1")
            {
                objCAL.USCSelfrate1 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "USCSELFTAX1")
            {
                objCAL.USCSelftax1 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "USCSELFAMOUNT2")
            {
                objCAL.USCSelfamount2 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "USCSELFRATE2")
            {
                objCAL.USCSelfrate2 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "USCSELFTAX2")
            {
                objCAL.USCSelftax2 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "USCSELFAMOUNT3")
            {
                objCAL.USCSelfamount3 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "USCSELFRATE3")
            {
                objCAL.USCSelfrate3 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "USCSELFTAX3")
            {
                objCAL.USCSelftax3 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "USCSELFAMOUNT4")
            {
                objCAL.USCSelfamount4 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "USCSELFRATE4")
            {
                objCAL.USCSelfrate4 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "USCSELFTAX4")
            {
                objCAL.USCSelftax4 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "USCSELFAMOUNT5")
            {
                objCAL.USCSelfamount5 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "USCSELFRATE5")
            {
                objCAL.USCSelfrate5 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "USCSELFTAX5")
            {
                objCAL.USCSelftax5 = Convert.ToDouble(fvalue.Trim());
            }
            // The spouse USC rows repeat the self layout. A self figure sent under a SPOUSE name
            // lands on the spouse property, because the name alone decides the target.
            if (fname.ToUpper() == "USCSPOUSEAMOUNT1")
            {
                objCAL.USCSpouseamount1 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "USCSPOUSERATE1")
            {
                objCAL.USCSpouserate1 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "USCSPOUSETAX1")
            {
                objCAL.USCSpousetax1 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "USCSPOUSEAMOUNT2")
            {
                objCAL.USCSpouseamount2 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "USCSPOUSERATE2")
            {
                objCAL.USCSpouserate2 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "USCSPOUSETAX2")
            {
                objCAL.USCSpousetax2 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "USCSPOUSEAMOUNT3")
            {
                objCAL.USCSpouseamount3 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "USCSPOUSERATE3")
            {
                objCAL.USCSpouserate3 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "USCSPOUSETAX3")
            {
                objCAL.USCSpousetax3 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "USCSPOUSEAMOUNT4")
            {
                objCAL.USCSpouseamount4 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "USCSPOUSERATE4")
            {
                objCAL.USCSpouserate4 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "USCSPOUSETAX4")
            {
                objCAL.USCSpousetax4 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "USCSPOUSEAMOUNT5")
            {
                objCAL.USCSpouseamount5 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "USCSPOUSERATE5")
            {
                objCAL.USCSpouserate5 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "USCSPOUSETAX5")
            {
                objCAL.USCSpousetax5 = Convert.ToDouble(fvalue.Trim());
            }
            // Lump sum and income-in-lieu figures are per-person doubles. The standard-rate lump
            // sum rows that follow are separate names.
            if (fname.ToUpper() == "LUMPSUMAMOUNT")
            {
                objCAL.LumpSumamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "LUMPSUMSPOUSE")
            {
                objCAL.LumpSumspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INCOMEINLIEUAMOUNT")
            {
                objCAL.IncomeInLieuamount= Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INCOMEINLIEUSPOUSE")
            {
                objCAL.IncomeInLieuspouse = Convert.ToDouble(fvalue.Trim());
            }
            // Standard-rate lump sum rows 1 and 2 each hold an amount, rate and tax. A third row
            // has no test.
            if (fname.ToUpper() == "LUMPSUMSTDRATEAMOUNT1")
            {
                objCAL.LumpsumStdRateamount1 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "LUMPSUMSTDRATERATE1")
            {
                objCAL.LumpsumStdRaterate1 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "LUMPSUMSTDRATETAX1")
            {
                objCAL.LumpsumStdRatetax1 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "LUMPSUMSTDRATEAMOUNT2")
            {
                objCAL.LumpsumStdRateamount2 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "LUMPSUMSTDRATERATE2")
            {
                objCAL.LumpsumStdRaterate2 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "LUMPSUMSTDRATETAX2")
            {
                objCAL.LumpsumStdRatetax2 = Convert.ToDouble(fvalue.Trim());
            }
            // The EEI and FED reliefs each come as a self and spouse pair. The AMOUNT name fills
            // the self side.
            if (fname.ToUpper() == "EEIRELIEFAMOUNT")
            {
                objCAL.EEIReliefamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "EEIRELIEFSPOUSE")
            {
                objCAL.EEIReliefspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "FEDRELIEFAMOUNT")
            {
                objCAL.FEDReliefamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "FEDRELIEFSPOUSE")
            {
                objCAL.FEDReliefspouse = Convert.ToDouble(fvalue.Trim());
            }
            // Several names from here on end in AMOUNT but fill properties ending in Self, as this
            // one fills IrishIntlIncomeSecuritiesPossessionsSelf. Input names and property names
            // do not follow one pattern, so the mapping has to be read block by block.
            if (fname.ToUpper() == "IRISHINTLINCOMESECURITIESPOSSESSIONSAMOUNT")
            {
                objCAL.IrishIntlIncomeSecuritiesPossessionsSelf = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "IRISHINTLINCOMESECURITIESPOSSESSIONSSPOUSE")
            {
                objCAL.IrishIntlIncomeSecuritiesPossessionsSpouse = Convert.ToDouble(fvalue.Trim());
            }
            // Dividends by source country each have their own pair of names. A dividend lands on
            // the property whose country prefix its name carries, never on ForeignDividendsamount.
            if (fname.ToUpper() == "UKDIVIDENDSAMOUNT")
            {
                objCAL.UKDividendsamountSelf = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "UKDIVIDENDSSPOUSE")
            {
                objCAL.UKDividendsamountSpouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "NONEUDEPOSITINTERESTAMOUNT")
            {
                objCAL.NonEUDepositInterestamountSelf = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "NONEUDEPOSITINTERESTSPOUSE")
            {
                objCAL.NonEUDepositInterestamountSpouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "USDIVIDENDSAMOUNT")
            {
                objCAL.USDividendsamountSelf = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "USDIVIDENDSSPOUSE")
            {
                objCAL.USDividendsamountSpouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CADIVIDENDSAMOUNT")
            {
                objCAL.CADividendsamountSelf = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CADIVIDENDSSPOUSE")
            {
                objCAL.CADividendsamountSpouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "FOREIGNTRADEAMOUNT")
            {
                objCAL.ForeignTradeamountSelf = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "FOREIGNTRADESPOUSE")
            {
                objCAL.ForeignTradeamountSpouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "FOREIGNRENTSAMOUNT")
            {
                objCAL.ForeignRentsamountSelf = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "FOREIGNRENTSSPOUSE")
            {
                objCAL.ForeignRentsamountSpouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "FOREIGNOTHERAMOUNT")
            {
                objCAL.ForeignOtheramountSelf = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "FOREIGNOTHERSPOUSE")
            {
                objCAL.ForeignOtheramountSpouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "EUDEPINTAMOUNT")
            {
                objCAL.EUDepIntamountSelf = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "EUDEPINTSPOUSE")
            {
                objCAL.EUDepIntamountSpouse = Convert.ToDouble(fvalue.Trim());
            }
            // FOREIGNEMPLOYMENTSAMOUNT, with an S, is a different name from
            // FOREIGNEMPLOYMENTAMOUNT and fills ForeignEmploymentsamountSelf. A one-letter
            // difference in the input name sends the figure to another property.
            if (fname.ToUpper() == "FOREIGNEMPLOYMENTSAMOUNT")
            {
                objCAL.ForeignEmploymentsamountSelf = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "FOREIGNEMPLOYMENTSSPOUSE")
            {
                objCAL.ForeignEmploymentsamountSpouse = Convert.ToDouble(fvalue.Trim());
            }
            // Both S811B names end in SELF or SPOUSE after AMOUNT. The self figure must therefore
            // carry the SELF suffix, not end in AMOUNT.
            if (fname.ToUpper() == "S811BINCOMEAMOUNTSELF")
            {
                objCAL.S811BIncomeamountself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "S811BINCOMEAMOUNTSPOUSE")
            {
                objCAL.S811BIncomeamountspouse = Convert.ToDouble(fvalue.Trim());
            }
            // The farm and non-farm loan interest names fill properties ending in amount and
            // amountspouse. The spouse name maps to LoanInterestFarmamountspouse.
            if (fname.ToUpper() == "LOANINTERESTFARMAMOUNT")
            {
                objCAL.LoanInterestFarmamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "LOANINTERESTFARMSPOUSE")
            {
                objCAL.LoanInterestFarmamountspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "LOANINTERESTNONFARMAMOUNT")
            {
                objCAL.LoanInterestNonFarmamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "LOANINTERESTNONFARMSPOUSE")
            {
                objCAL.LoanInterestNonFarmamountspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SARPRELIEFAMOUNT")
            {
                objCAL.SARPReliefamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SARPRELIEFSPOUSE")
            {
                objCAL.SARPReliefamountspouse = Convert.ToDouble(fvalue.Trim());
            }
            // The first terminal-loss name carries a 1 but fills Allowancesterminalloss, which has
            // no digit. Names 2 to 8 fill the numbered properties, so code reading slot 1 uses the
            // unnumbered property.
            if (fname.ToUpper() == "ALLOWANCESTERMINALLOSS1")
            {
                objCAL.Allowancesterminalloss = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RNDCREDITAMOUNT")
            {
                objCAL.RNDCreditamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RNDCREDITSPOUSE")
            {
                objCAL.RNDCreditspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SINGLEPERSONCHILDCARERAMOUNT")
            {
                objCAL.SinglePersonChildCareramount = Convert.ToDouble(fvalue.Trim());
            }
            // HRICREDITAMOUNT fills HRICreditAmount and has no spouse name. A non-numeric value
            // throws like any other double field.
            if (fname.ToUpper() == "HRICREDITAMOUNT")
            {
                objCAL.HRICreditAmount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "EUOTHERINTERESTAMOUNT")
            {
                objCAL.EUOtherInterestamountSelf = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "EUOTHERINTERESTSPOUSE")
            {
                objCAL.EUOtherInterestamountSpouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "NEWBUSIRELIEFAMOUNT")
            {
                objCAL.NewBusiReliefamountSelf = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "NEWBUSIRELIEFSPOUSE")
            {
                objCAL.NewBusiReliefamountSpouse = Convert.ToDouble(fvalue.Trim());
            }
            // USC row 6 for self and spouse appears here, apart from rows 1 to 5. Its names and
            // parsing match the earlier rows.
            if (fname.ToUpper() == "USCSELFAMOUNT6")
            {
                objCAL.USCSelfamount6 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "USCSELFRATE6")
            {
                objCAL.USCSelfrate6 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "USCSELFTAX6")
            {
                objCAL.USCSelftax6 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "USCSPOUSEAMOUNT6")
            {
                objCAL.USCSpouseamount6 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "USCSPOUSERATE6")
            {
                objCAL.USCSpouserate6 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "USCSPOUSETAX6")
            {
                objCAL.USCSpousetax6 = Convert.ToDouble(fvalue.Trim());
            }
            // UK deposit interest and UK other interest are separate pairs. Each fills the Self
            // property for the AMOUNT name and the Spouse property for the SPOUSE name.
            if (fname.ToUpper() == "UKDEPINTAMOUNT")
            {
                objCAL.UKDepIntamountSelf = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "UKDEPINTSPOUSE")
            {
                objCAL.UKDepIntamountSpouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "UKOTHINTAMOUNT")
            {
                objCAL.UKOthIntamountSelf = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "UKOTHINTSPOUSE")
            {
                objCAL.UKOthIntamountSpouse = Convert.ToDouble(fvalue.Trim());
            }
            // The AVC funds pair fills properties starting with a lowercase f. Matching still
            // works because only the input name is upper-cased, never the property name.
            if (fname.ToUpper() == "FUNDSFROMAVCAMOUNT")
            {
                objCAL.fundsfromavcSelf = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "FUNDSFROMAVCSPOUSE")
            {
                objCAL.fundsfromavcSpouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "DISTRIBUTIONSAMOUNTREIT")
            {
                objCAL.Distributionsamountreit = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "DISTRIBUTIONSSPOUSEREIT")
            {
                objCAL.Distributionsspousereit = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "EARNEDINCOMETAXCREDITAMOUNT")
            {
                objCAL.EarnedIncomeTaxCreditamount = Convert.ToDouble(fvalue.Trim());
            }
            // The tax-deferred total liability is separate from SUMMARYCALCULATIONTOTALLIABILITY.
            // A stream that sends only one leaves the other unchanged.
            if (fname.ToUpper() == "SUMMARYCALCULATIONTOTALLIABILITYTAXDEFERRED")
            {
                objCAL.SummaryCalculationtotalliabilitytaxdeferred = Convert.ToDouble(fvalue.Trim());
            }
            // The fisher credit pair maps AMOUNT to FisherCreditSelf and SPOUSE to
            // FisherCreditSpouse.
            if (fname.ToUpper() == "FISHERCREDITAMOUNT")
            {
                objCAL.FisherCreditSelf = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "FISHERCREDITSPOUSE")
            {
                objCAL.FisherCreditSpouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "FARMSUCCESSIONCREDITAMOUNT")
            {
                objCAL.FarmSuccessionCreditamount = Convert.ToDouble(fvalue.Trim());
            }
            // The Irish real estate funds item is another amount, rate and tax triple. All three
            // are stored as received.
            if (fname.ToUpper() == "IRISHREALESTATEFUNDSAMOUNT")
            {
                objCAL.IrishRealEstateFundsamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "IRISHREALESTATEFUNDSRATE")
            {
                objCAL.IrishRealEstateFundsrate = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "IRISHREALESTATEFUNDSTAX")
            {
                objCAL.IrishRealEstateFundstax = Convert.ToDouble(fvalue.Trim());
            }
            // The IREF credit names differ only by the letter before AMOUNT or SPOUSE, P, T or Q,
            // and each letter fills its own property.
            if (fname.ToUpper() == "IREFCREDIT739PAMOUNT")
            {
                objCAL.IREFCredit739Pamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "IREFCREDIT739PSPOUSE")
            {
                objCAL.IREFCredit739Pspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "IREFCREDIT739TAMOUNT")
            {
                objCAL.IREFCredit739Tamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "IREFCREDIT739TSPOUSE")
            {
                objCAL.IREFCredit739Tspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "IREFCREDIT739QAMOUNT")
            {
                objCAL.IREFCredit739Qamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "IREFCREDIT739QSPOUSE")
            {
                objCAL.IREFCredit739Qspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "JOBSEEKERAMOUNT")
            {
                objCAL.JobSeekeramount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "JOBSEEKERSPOUSE")
            {
                objCAL.JobSeekerspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SCIRELIEFAMOUNT")
            {
                objCAL.SCIReliefamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SCIRELIEFSPOUSE")
            {
                objCAL.SCIReliefspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "ASSISTDOGTAXCREDITAMOUNT")
            {
                objCAL.AssistDogTaxCreditamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "FARMSUCCESSIONCREDITSPOUSE")
            {
                objCAL.FarmSuccessionCreditspouse = Convert.ToDouble(fvalue.Trim());
            }
            // Terminal losses 2 to 8 fill the numbered properties that line up with allowance
            // slots 2 to 8. Slot 1 is the unnumbered property set earlier.
            if (fname.ToUpper() == "ALLOWANCESTERMINALLOSS2")
            {
                objCAL.Allowancesterminalloss2 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "ALLOWANCESTERMINALLOSS3")
            {
                objCAL.Allowancesterminalloss3 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "ALLOWANCESTERMINALLOSS4")
            {
                objCAL.Allowancesterminalloss4 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "ALLOWANCESTERMINALLOSS5")
            {
                objCAL.Allowancesterminalloss5 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "ALLOWANCESTERMINALLOSS6")
            {
                objCAL.Allowancesterminalloss6 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "ALLOWANCESTERMINALLOSS7")
            {
                objCAL.Allowancesterminalloss7 = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "ALLOWANCESTERMINALLOSS8")
            {
                objCAL.Allowancesterminalloss8 = Convert.ToDouble(fvalue.Trim());
            }
            // These property names begin with a lowercase letter, seaGoingNavalCredit. The
            // upper-cased input name still matches, because only fname is upper-cased.
            if (fname.ToUpper() == "SEAGOINGNAVALCREDITAMOUNT")
            {
                objCAL.seaGoingNavalCreditamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SEAGOINGNAVALCREDITSPOUSE")
            {
                objCAL.seaGoingNavalCreditspouse = Convert.ToDouble(fvalue.Trim());
            }
            // The stay-and-spend credit has separate income tax and USC names. Each is a single
            // self-side figure.
            if (fname.ToUpper() == "STAYSPENDCREDITAMOUNT")
            {
                objCAL.StaySpendCreditamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "STAYSPENDCREDITUSCAMOUNT")
            {
                objCAL.StaySpendCreditUSCamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RENTTAXCREDITAMOUNT")
            {
                objCAL.RentTaxCreditamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RENTTAXCREDITSPOUSE")
            {
                objCAL.RentTaxCreditspouse = Convert.ToDouble(fvalue.Trim());
            }
            // This add-tax-on pair ends in SELF and SPOUSE. It is separate from ADDTAXONTOTAL and
            // does not change it.
            if (fname.ToUpper() == "ADDTAXONTAXDEDUCTEDCHARGESELF")
            {
                objCAL.AddTaxOntaxDeductedChargeSelf = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "ADDTAXONTAXDEDUCTEDCHARGESPOUSE")
            {
                objCAL.AddTaxOntaxDeductedChargeSpouse = Convert.ToDouble(fvalue.Trim());
            }
            // The foreign pension lump sum comes in a standard and a higher group, each with self
            // and spouse names. The two groups are stored independently.
            if (fname.ToUpper() == "FORPENSIONLUMPSUMSTDAMOUNT")
            {
                objCAL.ForPensionLumpSumStdamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "FORPENSIONLUMPSUMSTDSPOUSE")
            {
                objCAL.ForPensionLumpSumStdspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "FORPENSIONLUMPSUMHIGHERAMOUNT")
            {
                objCAL.ForPensionLumpSumHigheramount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "FORPENSIONLUMPSUMHIGHERSPOUSE")
            {
                objCAL.ForPensionLumpSumHigherspouse = Convert.ToDouble(fvalue.Trim());
            }
            // The RRPR net credit pair maps AMOUNT to the self property and SPOUSE to the spouse
            // property, like most pairs here.
            if (fname.ToUpper() == "RRPRNETCREDITAMOUNT")
            {
                objCAL.RRPRNetCreditamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RRPRNETCREDITSPOUSE")
            {
                objCAL.RRPRNetCreditspouse = Convert.ToDouble(fvalue.Trim());
            }
            // This is the last test. A name that has matched nothing by now leaves objCAL
            // unchanged, and the call ends without an error, with only the counter possibly moved.
            if (fname.ToUpper() == "CAPPEDRELIEFAMOUNT")
            {
                objCAL.CappedReliefamount = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CAPPEDRELIEFSPOUSE")
            {
                objCAL.CappedReliefspouse = Convert.ToDouble(fvalue.Trim());
            }
            
        }
    }
}
