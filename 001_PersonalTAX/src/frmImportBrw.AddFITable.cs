/*
 * Takes one imported name and value and writes the value onto the matching property of objFI, a
 * member of this form class. A non-empty value raises attributeCount, also a class member, before
 * any parsing, so the counter reflects what was supplied rather than what was stored. Each value
 * is handled in a fixed order: count it, drop it if blank, turn true or false into Yes or No, then
 * convert it to the target's type (Double, Int32, DateTime or trimmed text). objFI must refer to
 * an object before the first call with a matching name, or the assignment throws
 * NullReferenceException.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic.FileIO;
using DevExpress.XtraEditors;
using Excel = Microsoft.Office.Interop.Excel;
using PT_WinDataLayer;
using PT_BusinessLayer;
using Microsoft.VisualBasic;
using ICSharpCode.SharpZipLib;

namespace Personal_TAX
{
    public partial class frmImportBrw : frm_Master
    {
        /// <summary>
        /// Copies one imported field onto objFI. fname picks the target by a case-insensitive match
        /// against the upper-case names below, and fvalue is the raw text. Both must be non-null,
        /// because ToUpper is called on each before any check. A name that matches nothing still
        /// adds to attributeCount if its value is filled, and otherwise has no effect. Every test
        /// below runs on each call, with no else, so the order of the blocks does not change the
        /// result. Passing the same name twice overwrites the earlier value but counts twice.
        /// </summary>
        private void AddFITable(string fname, string fvalue)
        {
            // The test is on the untrimmed value, so a value of only spaces still counts as
            // filled, even though the fields below store the trimmed text. Counting happens before
            // the Yes/No mapping, so "false" also counts as filled.
            if (fvalue != "")
            {
                // attributeCount is not reset here, so it accumulates across calls: the values
                // "12", "" and "  " passed in turn add 2. The increment comes before any parsing,
                // so a value that later throws FormatException has already been counted.
                attributeCount += 1;
            }
            // This return comes after the count, so a value of only spaces is counted but writes
            // nothing. No later branch can clear a stored field, because every value that gets
            // past this line has visible text.
            if (fvalue.Trim() == "") { return; }

            // This runs before any field is set, so every text field receives "Yes" or "No" rather
            // than "true" or "false", whatever case the import used. Leading or trailing spaces
            // stop the match, because the value is not trimmed here.
            if (fvalue.ToUpper() == "TRUE")
            {
                fvalue = "Yes";   
            }

            // After the TRUE test a value is either "Yes" or unchanged, so the two mappings never
            // both apply to one value.
            if (fvalue.ToUpper() == "FALSE")
            {
                fvalue = "No";
            }

            // Names are upper-cased with the current culture before the comparison, so
            // "ukDividendSelf" and "UKDIVIDENDSELF" both match here. A value of "0" stores 0.
            if (fname.ToUpper() == "UKDIVIDENDSELF")
            {
                objFI.ukdividendself = fvalue.Trim() == "" ? 0 : Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "UKDIVIDENDSPOUSE")
            {
                objFI.ukdividendspouse = Convert.ToDouble(fvalue.Trim());
            }

            // If FormatException is thrown here, pensiongrossself keeps its old value and the call
            // ends. No other block matches this name, so the early exit skips no other assignment.
            if (fname.ToUpper() == "PENSIONGROSSSELF")
            {
                objFI.pensiongrossself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "PENSIONGROSSSPOUSE")
            {
                objFI.pensiongrossspouse = Convert.ToDouble(fvalue.Trim());
            }

            // Names must be given in full. "EUDIRTAMT" alone matches no block and only raises the
            // count. Because the test is equality, "EUDIRTAMTSELF" and "EUDIRTAMTLOWSELF" never
            // reach each other's branch.
            if (fname.ToUpper() == "EUDIRTAMTSELF")
            {
                objFI.eudirtamtself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "EUDIRTAMTSPOUSE")
            {
                objFI.eudirtamtspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "EUDIRTTAXSELF")
            {
                // The amount, tax and withheld-tax fields are separate inputs. An import can
                // supply any subset of them, and the ones it leaves out keep whatever objFI
                // already held.
                objFI.eudirttaxself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "EUDIRTTAXSPOUSE")
            {
                objFI.eudirttaxspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "EUDIRTWHTAXSELF")
            {
                objFI.eudirtwhtaxself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "EUDIRTWHTAXSPOUSE")
            {
                objFI.eudirtwhtaxspouse = Convert.ToDouble(fvalue.Trim());
            }

            // There is no sign or range check, so "-250" parses and stores -250.
            if (fname.ToUpper() == "EUOTHERINTERESTAMTSELF")
            {
                objFI.euotherinterestamtself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "EUOTHERINTERESTAMTSPOUSE")
            {
                objFI.euotherinterestamtspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "EUOTHERINTERESTWHTAXSELF")
            {
                objFI.euotherinterestwhtaxself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "EUOTHERINTERESTWHTAXSPOUSE")
            {
                objFI.euotherinterestwhtaxspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "EUOTHERINTERESTTAXSELF")
            {
                objFI.euotherinteresttaxself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "EUOTHERINTERESTTAXSPOUSE")
            {
                objFI.euotherinteresttaxspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "EMPLOYGROSSSELF")
            {
                objFI.employgrossself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "EMPLOYGROSSSPOUSE")
            {
                objFI.employgrossspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "EMPLOYFOREIGNTAXSELF")
            {
                objFI.employforeigntaxself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "EMPLOYFOREIGNTAXSPOUSE")
            {
                objFI.employforeigntaxspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "TRANSBORDERSELF")
            {
                objFI.transborderself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "TRANSBORDERSPOUSE")
            {
                objFI.transborderspouse = Convert.ToDouble(fvalue.Trim());
            }

            // Spaces around the number are removed before parsing, so " 12.50 " stores 12.5.
            if (fname.ToUpper() == "SUBUSDIVIDENDSSELF")
            {
                objFI.subusdividendsself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "SUBUSDIVIDENDSSPOUSE")
            {
                objFI.subusdividendsspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "SUBCANDIVSAMTSELF")
            {
                objFI.subcandivsamtself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "SUBCANDIVSAMTSPOUSE")
            {
                objFI.subcandivsamtspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "CANADIANDIVSELF")
            {
                objFI.canadiandivself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "CANADIANDIVSPOUSE")
            {
                objFI.canadiandivspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "FOREIGNTRADENOTAXSELF")
            {
                objFI.foreigntradenotaxself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "FOREIGNTRADENOTAXSPOUSE")
            {
                objFI.foreigntradenotaxspouse = Convert.ToDouble(fvalue.Trim());
            }

            // FOREIGNTAXDEDSELF and FOREIGNTRADETAXDEDSELF share most of their letters, but each
            // is compared whole, so each value reaches only its own property.
            if (fname.ToUpper() == "FOREIGNTAXDEDSELF")
            {
                objFI.foreigntaxdedself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "FOREIGNTAXDEDSPOUSE")
            {
                objFI.foreigntaxdedspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "FOREIGNTRADETAXDEDSELF")
            {
                objFI.foreigntradetaxdedself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "FOREIGNTRADETAXDEDSPOUSE")
            {
                objFI.foreigntradetaxdedspouse = Convert.ToDouble(fvalue.Trim());
            }
            
            // Gross rent, expenses and net profit arrive as separate fields and are stored
            // independently. Net profit is not worked out from the other two here, so an import
            // giving 1000, 400 and 500 keeps all three figures as given.
            if (fname.ToUpper() == "RENTGROSSSELF")
            {
                objFI.rentgrossself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "RENTGROSSSPOUSE")
            {
                objFI.rentgrossspouse = Convert.ToDouble(fvalue.Trim());
            }
            
            if (fname.ToUpper() == "RENTSEXPENSESSELF")
            {
                objFI.rentsexpensesself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "RENTSEXPENSESSPOUSE")
            {
                objFI.rentsexpensesspouse = Convert.ToDouble(fvalue.Trim());
            }
            
            if (fname.ToUpper() == "NETPROFITRENTSELF")
            {
                objFI.netprofitrentself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "NETPROFITRENTSPOUSE")
            {
                objFI.netprofitrentspouse = Convert.ToDouble(fvalue.Trim());
            }
            
            if (fname.ToUpper() == "RENTTAXDEDSELF")
            {
                objFI.renttaxdedself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "RENTTAXDEDSPOUSE")
            {
                objFI.renttaxdedspouse = Convert.ToDouble(fvalue.Trim());
            }
            
            // Amounts are held as Double, so decimal text such as "0.10" is stored as the nearest
            // binary value rather than as an exact tenth.
            if (fname.ToUpper() == "INTGROSSNOTAXDEDSELF")
            {
                objFI.intgrossnotaxdedself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INTGROSSNOTAXDEDSPOUSE")
            {
                objFI.intgrossnotaxdedspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INTGROSSTAXDEDSELF")
            {
                objFI.intgrosstaxdedself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INTGROSSTAXDEDSPOUSE")
            {
                objFI.intgrosstaxdedspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INTAXDEDSELF")
            {
                objFI.intaxdedself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INTAXDEDSPOUSE")
            {
                objFI.intaxdedspouse = Convert.ToDouble(fvalue.Trim());
            }

            // A value that parses is stored even when it is zero. "0" therefore overwrites a
            // figure set by an earlier call with the same name, while "" would have kept it.
            if (fname.ToUpper() == "IRISHTAXDEDENCASHSELF")
            {
                objFI.irishtaxdedencashself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "IRISHTAXDEDENCASHSPOUSE")
            {
                objFI.irishtaxdedencashspouse = Convert.ToDouble(fvalue.Trim());
            }
            
            // Text fields keep the trimmed value as given. An empty import leaves the stored text
            // as it was, since empty values return at the top.
            if (fname.ToUpper() == "SPOUSELP")
            {
                objFI.spouselp = fvalue.Trim();
            }

            // Text fields accept any non-blank text. Only "true" and "false", in any case, are
            // turned into "Yes" and "No". "yes", "Y" or "1" are stored exactly as typed, apart
            // from trimming.
            if (fname.ToUpper() == "SPOUSEOFFSH")
            {
                objFI.spouseoffsh = fvalue.Trim();
            }

            if (fname.ToUpper() == "SPOUSEOTHOFFSHPRD")
            {
                objFI.spouseothoffshprd = fvalue.Trim();
            }

            if (fname.ToUpper() == "SPOUSEFOREIGNACCT")
            {
                objFI.spouseforeignacct = fvalue.Trim();
            }
            
            // This is a whole-number field. "3" gives 3, but "3.0" throws FormatException, and a
            // value outside the Int32 range throws OverflowException.
            if (fname.ToUpper() == "NOFORPROPSLETSELF")
            {
                objFI.noforpropsletself = Convert.ToInt32( fvalue.Trim());
            }

            if (fname.ToUpper() == "NOFORPROPSLETSPOUSE")
            {
                // Convert.ToInt32 accepts a leading sign and leading zeros, so "007" stores 7 and
                // "-1" stores -1.
                objFI.noforpropsletspouse = Convert.ToInt32( fvalue.Trim());
            }
            
            if (fname.ToUpper() == "ADDITIONALDTRSELF")
            {
                objFI.additionaldtrself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "ADDITIONALDTRSPOUSE")
            {
                objFI.additionaldtrspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "PENSIONTAXSELF")
            {
                objFI.pensiontaxself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "PENSIONTAXSPOUSE")
            {
                objFI.pensiontaxspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "STATEPENSIONSELF")
            {
                objFI.statepensionself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "STATEPENSIONSPOUSE")
            {
                objFI.statepensionspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "OTHERPENSIONSELF")
            {
                objFI.otherpensionself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "OTHERPENSIONSPOUSE")
            {
                objFI.otherpensionspouse = Convert.ToDouble(fvalue.Trim());
            }
            
            // The LOW fields parse the same way as their non-LOW counterparts. The two sets are
            // stored side by side, and nothing here adds them together or compares them.
            if (fname.ToUpper() == "EUDIRTAMTLOWSELF")
            {
                objFI.eudirtamtlowself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "EUDIRTAMTLOWSPOUSE")
            {
                objFI.eudirtamtlowspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "EUDIRTTAXLOWSELF")
            {
                objFI.eudirttaxlowself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "EUDIRTTAXLOWSPOUSE")
            {
                objFI.eudirttaxlowspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "EUDIRTWHTAXLOWSELF")
            {
                objFI.eudirtwhtaxlowself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "EUDIRTWHTAXLOWSPOUSE")
            {
                objFI.eudirtwhtaxlowspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "RENTSINTERESTSELF")
            {
                objFI.rentsinterestself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "RENTSINTERESTSPOUSE")
            {
                objFI.rentsinterestspouse = Convert.ToDouble(fvalue.Trim());
            }

            // detailsourcedtr is text, so a value such as "12.5" is kept as the string "12.5" and
            // is not parsed.
            if (fname.ToUpper() == "DETAILSOURCEDTRSELF")
            {
                objFI.detailsourcedtrself = fvalue.Trim();
            }

            if (fname.ToUpper() == "DETAILSOURCEDTRSPOUSE")
            {
                objFI.detailsourcedtrspouse = fvalue.Trim();
            }

            if (fname.ToUpper() == "RENTALLOWANCESSELF")
            {
                objFI.rentallowancesself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "RENTALLOWANCESSPOUSE")
            {
                objFI.rentallowancesspouse = Convert.ToDouble(fvalue.Trim());
            }

            // RENTSLOSSES, RENTSTHISYEARSLOSSES and RENTSLOSSESCARRIEDFORWARD fill three separate
            // properties. No carried-forward figure is derived from the others here.
            if (fname.ToUpper() == "RENTSLOSSESSELF")
            {
                objFI.rentslossesself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "RENTSLOSSESSPOUSE")
            {
                objFI.rentslossesspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INTGROSSOTHERNOTAXDEDSELF")
            {
                objFI.intgrossothernotaxdedself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INTGROSSOTHERNOTAXDEDSPOUSE")
            {
                objFI.intgrossothernotaxdedspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INTGROSSOTHERTAXDEDSELF")
            {
                objFI.intgrossothertaxdedself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INTGROSSOTHERTAXDEDSPOUSE")
            {
                objFI.intgrossothertaxdedspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INTAXDEDOTHERSELF")
            {
                objFI.intaxdedotherself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INTAXDEDOTHERSPOUSE")
            {
                objFI.intaxdedotherspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "RENTSTHISYEARSLOSSESSELF")
            {
                objFI.rentsthisyearslossesself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "RENTSTHISYEARSLOSSESSPOUSE")
            {
                objFI.rentsthisyearslossesspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "RENTSLOSSESCARRIEDFORWARDSELF")
            {
                objFI.rentslossescarriedforwardself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "RENTSLOSSESCARRIEDFORWARDSPOUSE")
            {
                objFI.rentslossescarriedforwardspouse = Convert.ToDouble(fvalue.Trim());
            }

            // The EARLY and LATE amounts are independent inputs for each person. An import may
            // give one without the other, and the one left out keeps its previous value.
            if (fname.ToUpper() == "NONEUDIRTEARLYAMTSELF")
            {
                objFI.noneudirtearlyamtself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "NONEUDIRTEARLYAMTSPOUSE")
            {
                objFI.noneudirtearlyamtspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "NONEUEARLYFOREIGNTAXSELF")
            {
                objFI.noneuearlyforeigntaxself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "NONEUEARLYFOREIGNTAXSPOUSE")
            {
                objFI.noneuearlyforeigntaxspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "NONEUDIRTLATEAMTSELF")
            {
                objFI.noneudirtlateamtself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "NONEUDIRTLATEAMTSPOUSE")
            {
                objFI.noneudirtlateamtspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "NONEULATEFOREIGNTAXSELF")
            {
                objFI.noneulateforeigntaxself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "NONEULATEFOREIGNTAXSPOUSE")
            {
                objFI.noneulateforeigntaxspouse = Convert.ToDouble(fvalue.Trim());
            }
                        
            // This is stored as Int32 like the property counts above, so a value with a decimal
            // part throws instead of being rounded.
            if (fname.ToUpper() == "SRCOFINCOMEFRGNTAX")
            {
                objFI.srcOfIncomeFrgnTax = Convert.ToInt32( fvalue.Trim());
            }

            if (fname.ToUpper() == "SRCOFINCOMEFRGNTAXSPOUSE")
            {
                objFI.srcOfIncomeFrgnTaxSpouse = Convert.ToInt32( fvalue.Trim());
            }

            // SRCOFINCOMEOTHER is text, while SRCOFINCOMEFRGNTAX above is Int32. The input "abc"
            // is stored under this name but throws FormatException under that one.
            if (fname.ToUpper() == "SRCOFINCOMEOTHER")
            {
                objFI.srcOfIncomeOther = fvalue.Trim();
            }

            if (fname.ToUpper() == "SRCOFINCOMEOTHERSPOUSE")
            {
                objFI.srcOfIncomeOtherSpouse = fvalue.Trim();
            }

            if (fname.ToUpper() == "UKDEPINTSELF")
            {
                objFI.ukdepintself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "UKDEPINTSPOUSE")
            {
                objFI.ukdepintspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "UKOTHINTSELF")
            {
                objFI.ukothintself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "UKOTHINTSPOUSE")
            {
                objFI.ukothintspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "OTHERUKINCSELF")
            {
                objFI.otherukincself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "OTHERUKINCSPOUSE")
            {
                objFI.otherukincspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "EMPLOYGROSSNOTAXSELF")
            {
                objFI.employgrossnotaxself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "EMPLOYGROSSNOTAXSPOUSE")
            {
                objFI.employgrossnotaxspouse = Convert.ToDouble(fvalue.Trim());
            }

            // The relief amount is stored exactly as parsed. Nothing here limits it against the
            // income amounts set by other calls.
            if (fname.ToUpper() == "RELIEFCLAIMEDSELF")
            {
                objFI.reliefclaimedself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "RELIEFCLAIMEDSPOUSE")
            {
                objFI.reliefclaimedspouse = Convert.ToDouble(fvalue.Trim());
            }

            // This is also Int32. Text that is not a whole number throws FormatException rather
            // than being stored as text.
            if (fname.ToUpper() == "PENSIONPAIDCOUNTRYSELF")
            {
                objFI.pensionpaidcountryself = Convert.ToInt32( fvalue.Trim());
            }

            if (fname.ToUpper() == "PENSIONPAIDCOUNTRYSPOUSE")
            {
                objFI.pensionpaidcountryspouse = Convert.ToInt32( fvalue.Trim());
            }

            // Name fields keep the text as given. Commas or line breaks inside the value stay,
            // because Trim removes white space only at the two ends.
            if (fname.ToUpper() == "NAMEOFFPARRANGESELF")
            {
                objFI.nameOfFPArrangeself = fvalue.Trim();
            }

            if (fname.ToUpper() == "NAMEOFFPARRANGESPOUSE")
            {
                objFI.nameOfFPArrangespouse = fvalue.Trim();
            }

            if (fname.ToUpper() == "NAMEADDRESSOFFPARRANGESELF")
            {
                objFI.nameAddressOfFPArrangeself = fvalue.Trim();
            }

            if (fname.ToUpper() == "NAMEADDRESSOFFPARRANGESPOUSE")
            {
                objFI.nameAddressOfFPArrangespouse = fvalue.Trim();
            }

            // Convert.ToDateTime reads the value by the current culture, so the day and month
            // order depends on the machine's settings. Like every field here, an empty value is
            // skipped at the top.
            if (fname.ToUpper() == "DATEOFFPARRANGESELF")
            {
                objFI.dateOfFPArrangeself = Convert.ToDateTime(fvalue.Trim());
            }

            if (fname.ToUpper() == "DATEOFFPARRANGESPOUSE")
            {
                // A value that includes a time of day keeps that time in the stored DateTime. Text
                // with only a date gives midnight.
                objFI.dateOfFPArrangespouse = Convert.ToDateTime(fvalue.Trim());
            }
            
            if (fname.ToUpper() == "AMLUMP23SELF")
            {
                objFI.amLump23self = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMLUMP23SPOUSE")
            {
                objFI.amLump23spouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "TAXFREESELF")
            {
                objFI.taxFreeself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "TAXFREESPOUSE")
            {
                objFI.taxFreespouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMLUMPEXCESSSELF")
            {
                objFI.amLumpExcessself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMLUMPEXCESSSPOUSE")
            {
                objFI.amLumpExcessspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "CHARGECASEIIISTANDARDSELF")
            {
                objFI.chargeCaseIIIStandardself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "CHARGECASEIIISTANDARDSPOUSE")
            {
                objFI.chargeCaseIIIStandardspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "CHARGECASEIIIHIGHERSELF")
            {
                objFI.chargeCaseIIIHigherself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "CHARGECASEIIIHIGHERSPOUSE")
            {
                objFI.chargeCaseIIIHigherspouse = Convert.ToDouble(fvalue.Trim());
            }

            // The split-year flags are plain text. An import of true or false arrives here as
            // "Yes" or "No" because of the mapping at the top.
            if (fname.ToUpper() == "CLAIMINGSPLITYEARTREATMENTTHISYEARSELF")
            {
                objFI.claimingsplityeartreatmentthisyearself = fvalue.Trim();
            }

            if (fname.ToUpper() == "CLAIMINGSPLITYEARTREATMENTTHISYEARSPOUSE")
            {
                objFI.claimingsplityeartreatmentthisyearspouse = fvalue.Trim();
            }

            // This Yes/No text field and its date counterpart below are set by separate calls.
            // Nothing here requires one to be present when the other is given.
            if (fname.ToUpper() == "SPLITYEARTREATMENTARRIVEDTHISYEARSELF")
            {
                objFI.splityeartreatmentarrivedthisyearself = fvalue.Trim();
            }

            if (fname.ToUpper() == "SPLITYEARTREATMENTARRIVEDTHISYEARSPOUSE")
            {
                objFI.splityeartreatmentarrivedthisyearspouse = fvalue.Trim();
            }

            // The empty check is on the trimmed value, so blank or space-only input leaves the
            // stored date as it was instead of throwing. Non-empty text is still parsed by the
            // current culture and throws FormatException if it is not a date.
            if (fname.ToUpper() == "SPLITYEARTREATMENTARRIVEDDATETHISYEARSELF" && !string.IsNullOrEmpty(fvalue.Trim()))
            {
                objFI.splityeartreatmentarriveddatethisyearself = Convert.ToDateTime( fvalue.Trim());
            }

            if (fname.ToUpper() == "SPLITYEARTREATMENTARRIVEDDATETHISYEARSPOUSE" && !string.IsNullOrEmpty(fvalue.Trim()))
            {
                objFI.splityeartreatmentarriveddatethisyearspouse = Convert.ToDateTime( fvalue.Trim());
            }

            if (fname.ToUpper() == "SPLITYEARTREATMENTDEPARTEDTHISYEARSELF")
            {
                objFI.splityeartreatmentdepartedthisyearself = fvalue.Trim();
            }

            if (fname.ToUpper() == "SPLITYEARTREATMENTDEPARTEDTHISYEARSPOUSE")
            {
                objFI.splityeartreatmentdepartedthisyearspouse = fvalue.Trim();
            }

            // The departure dates follow the same rule as the arrival dates: blank input keeps the
            // previous value, and anything else must parse as a date.
            if (fname.ToUpper() == "SPLITYEARTREATMENTDEPARTEDDATETHISYEARSELF" && !string.IsNullOrEmpty(fvalue.Trim()))
            {
                objFI.splityeartreatmentdeparteddatethisyearself = Convert.ToDateTime(fvalue.Trim());
            }

            if (fname.ToUpper() == "SPLITYEARTREATMENTDEPARTEDDATETHISYEARSPOUSE" && !string.IsNullOrEmpty(fvalue.Trim()))
            {
                objFI.splityeartreatmentdeparteddatethisyearspouse = Convert.ToDateTime(fvalue.Trim());
            }

            if (fname.ToUpper() == "SPLITYEARTREATMENTRESIDENTINIRELANDNEXTYEARSELF")
            {
                // This is the last block. A name that matched none of the blocks has changed only
                // attributeCount by the time the call ends.
                objFI.splityeartreatmentresidentinirelandnextyearself = fvalue.Trim();
            }

            if (fname.ToUpper() == "SPLITYEARTREATMENTRESIDENTINIRELANDNEXTYEARSPOUSE")
            {
                objFI.splityeartreatmentresidentinirelandnextyearspouse = fvalue.Trim();
            }
        }
    }
}
