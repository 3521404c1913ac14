/*
 * Takes one name and value from checked-in return data and writes the value into the matching
 * field of objFI, while counting non-empty values in attributeCount. Both are members of the form,
 * so they keep their state between calls. The caller supplies pairs one at a time, so objFI fills
 * up field by field over a series of calls. A repeated name overwrites the earlier value, and
 * attributeCount counts both calls. Each value is first rewritten from true/false to Yes/No, then
 * trimmed and converted to a double, int or DateTime, or kept as text, depending on the field. A
 * value that fails to convert throws out of the method after the count has already gone up, and
 * fields set by earlier calls stay in place.
 */
using System;
using System.Windows.Forms;
using PT_BusinessLayer;

namespace Personal_TAX
{
    public partial class frmCheckInDlg : frm_Master
    {
        /// <summary>
        /// Stores one named value from the checked-in return data into objFI and adds it to
        /// attributeCount if it is non-empty. Names match case-insensitively. Every test below runs
        /// with no early exit, and because the names are distinct at most one field is set, so the
        /// order of the tests carries no meaning. A name that matches none of them is counted but
        /// otherwise ignored. fvalue must not be null: null passes the empty test and is counted,
        /// then ToUpper throws. ToUpper uses the current culture, so under Turkish culture a
        /// lowercase "i" in a name upper-cases to a dotted capital and the name matches nothing.
        /// </summary>
        private void AddFITable(string fname, string fvalue)
        {
            // Counted before trimming, normalising or matching, so a whitespace-only value or an
            // unknown name still adds one.
            if (fvalue != "")
                attributeCount += 1;

            // Flags are rewritten before any field is matched, so the text fields below store
            // "Yes"/"No" rather than "true"/"false". The test is case-insensitive but untrimmed.
            // "True" becomes "Yes", while " true " is left alone and is later stored as "true".
            if (fvalue.ToUpper() == "TRUE")
                fvalue = "Yes";

            if (fvalue.ToUpper() == "FALSE")
                fvalue = "No";

            if (fname.ToUpper() == "UKDIVIDENDSELF")
                objFI.ukdividendself = fvalue.Trim() == "" ? 0 : Convert.ToDouble(fvalue.Trim());
            // The spouse field has no empty guard, unlike the self field above. An empty value is
            // not counted and then throws FormatException. A whitespace-only value is counted
            // first and then throws.
            if (fname.ToUpper() == "UKDIVIDENDSPOUSE")
                objFI.ukdividendspouse = Convert.ToDouble(fvalue.Trim());
            // From here on, numeric fields are parsed with no empty guard and no range check.
            // "-250" is stored as -250, and no amount is compared with any other field, so a tax
            // figure larger than its gross is kept as sent.
            if (fname.ToUpper() == "PENSIONGROSSSELF")
                objFI.pensiongrossself = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "PENSIONGROSSSPOUSE")
                objFI.pensiongrossspouse = Convert.ToDouble(fvalue.Trim());
            // The amount, tax and withholding-tax figures for each person are separate fields set
            // by separate calls. A call for one of them never clears or recomputes another.
            if (fname.ToUpper() == "EUDIRTAMTSELF")
                objFI.eudirtamtself = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "EUDIRTAMTSPOUSE")
                objFI.eudirtamtspouse = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "EUDIRTTAXSELF")
                objFI.eudirttaxself = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "EUDIRTTAXSPOUSE")
                objFI.eudirttaxspouse = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "EUDIRTWHTAXSELF")
                objFI.eudirtwhtaxself = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "EUDIRTWHTAXSPOUSE")
                objFI.eudirtwhtaxspouse = Convert.ToDouble(fvalue.Trim());
            // fname is never trimmed. A name with a leading or trailing space, such as "
            // EUOTHERINTERESTAMTSELF", matches none of the tests, so it is only counted.
            if (fname.ToUpper() == "EUOTHERINTERESTAMTSELF")
                objFI.euotherinterestamtself = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "EUOTHERINTERESTAMTSPOUSE")
                objFI.euotherinterestamtspouse = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "EUOTHERINTERESTWHTAXSELF")
                objFI.euotherinterestwhtaxself = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "EUOTHERINTERESTWHTAXSPOUSE")
                objFI.euotherinterestwhtaxspouse = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "EUOTHERINTERESTTAXSELF")
                objFI.euotherinteresttaxself = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "EUOTHERINTERESTTAXSPOUSE")
                objFI.euotherinteresttaxspouse = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "EMPLOYGROSSSELF")
                objFI.employgrossself = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "EMPLOYGROSSSPOUSE")
                objFI.employgrossspouse = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "EMPLOYFOREIGNTAXSELF")
                objFI.employforeigntaxself = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "EMPLOYFOREIGNTAXSPOUSE")
                objFI.employforeigntaxspouse = Convert.ToDouble(fvalue.Trim());
            // A value here is stored as sent. Nothing links it to the employment figures above.
            if (fname.ToUpper() == "TRANSBORDERSELF")
                objFI.transborderself = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "TRANSBORDERSPOUSE")
                objFI.transborderspouse = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "SUBUSDIVIDENDSSELF")
                objFI.subusdividendsself = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "SUBUSDIVIDENDSSPOUSE")
                objFI.subusdividendsspouse = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "SUBCANDIVSAMTSELF")
                objFI.subcandivsamtself = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "SUBCANDIVSAMTSPOUSE")
                objFI.subcandivsamtspouse = Convert.ToDouble(fvalue.Trim());
            // The dividend names for self and spouse differ only in the suffix. Setting one never
            // sets the other, so data that sends only the self value leaves the spouse field as
            // objFI already held it.
            if (fname.ToUpper() == "CANADIANDIVSELF")
                objFI.canadiandivself = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "CANADIANDIVSPOUSE")
                objFI.canadiandivspouse = Convert.ToDouble(fvalue.Trim());
            // The foreign trade names with and without tax deducted are separate fields. Sending
            // both stores both, and neither is netted against the other.
            if (fname.ToUpper() == "FOREIGNTRADENOTAXSELF")
                objFI.foreigntradenotaxself = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "FOREIGNTRADENOTAXSPOUSE")
                objFI.foreigntradenotaxspouse = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "FOREIGNTAXDEDSELF")
                objFI.foreigntaxdedself = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "FOREIGNTAXDEDSPOUSE")
                objFI.foreigntaxdedspouse = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "FOREIGNTRADETAXDEDSELF")
                objFI.foreigntradetaxdedself = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "FOREIGNTRADETAXDEDSPOUSE")
                objFI.foreigntradetaxdedspouse = Convert.ToDouble(fvalue.Trim());

            // Gross, expenses, allowances, losses and net profit are each stored exactly as sent.
            // None of them is derived from the others here, so a net profit that disagrees with
            // gross minus expenses is kept as it is.
            if (fname.ToUpper() == "RENTGROSSSELF")
                objFI.rentgrossself = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "RENTGROSSSPOUSE")
                objFI.rentgrossspouse = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "RENTSEXPENSESSELF")
                objFI.rentsexpensesself = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "RENTSEXPENSESSPOUSE")
                objFI.rentsexpensesspouse = Convert.ToDouble(fvalue.Trim());
            // Net profit arrives under its own name. If the data leaves it out, the field keeps
            // whatever objFI held before, even when gross and expenses were both sent.
            if (fname.ToUpper() == "NETPROFITRENTSELF")
                objFI.netprofitrentself = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "NETPROFITRENTSPOUSE")
                objFI.netprofitrentspouse = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "RENTTAXDEDSELF")
                objFI.renttaxdedself = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "RENTTAXDEDSPOUSE")
                objFI.renttaxdedspouse = Convert.ToDouble(fvalue.Trim());

            // Gross interest with tax deducted, gross interest without it, and the tax itself are
            // three separate names. Nothing here adds them together or checks one against another.
            if (fname.ToUpper() == "INTGROSSNOTAXDEDSELF")
                objFI.intgrossnotaxdedself = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "INTGROSSNOTAXDEDSPOUSE")
                objFI.intgrossnotaxdedspouse = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "INTGROSSTAXDEDSELF")
                objFI.intgrosstaxdedself = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "INTGROSSTAXDEDSPOUSE")
                objFI.intgrosstaxdedspouse = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "INTAXDEDSELF")
                objFI.intaxdedself = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "INTAXDEDSPOUSE")
                objFI.intaxdedspouse = Convert.ToDouble(fvalue.Trim());
            // This pair follows the same unguarded parse, so an empty value throws rather than
            // storing 0.
            if (fname.ToUpper() == "IRISHTAXDEDENCASHSELF")
                objFI.irishtaxdedencashself = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "IRISHTAXDEDENCASHSPOUSE")
                objFI.irishtaxdedencashspouse = Convert.ToDouble(fvalue.Trim());

            // Text fields take the trimmed value, including an empty string. After the rewrite
            // above they hold "Yes"/"No" for flag values.
            if (fname.ToUpper() == "SPOUSELP")
                objFI.spouselp = fvalue.Trim();
            // Any text is accepted for these answers. Only true and false are mapped, so "Y" or
            // "yes" is stored exactly as sent after trimming.
            if (fname.ToUpper() == "SPOUSEOFFSH")
                objFI.spouseoffsh = fvalue.Trim();
            if (fname.ToUpper() == "SPOUSEOTHOFFSHPRD")
                objFI.spouseothoffshprd = fvalue.Trim();
            if (fname.ToUpper() == "SPOUSEFOREIGNACCT")
                objFI.spouseforeignacct = fvalue.Trim();

            // Counts are parsed with Convert.ToInt32, which accepts whole numbers only. "2" gives
            // 2, while "2.0" or an empty value throws FormatException.
            if (fname.ToUpper() == "NOFORPROPSLETSELF")
                objFI.noforpropsletself = Convert.ToInt32(fvalue.Trim());
            // "1,000" throws here even under a culture that accepts it as a double, because
            // Convert.ToInt32 allows no group separators. A value beyond the int range throws
            // OverflowException.
            if (fname.ToUpper() == "NOFORPROPSLETSPOUSE")
                objFI.noforpropsletspouse = Convert.ToInt32(fvalue.Trim());

            // These amounts are parsed as doubles. The matching DETAILSOURCEDTR text further down
            // is stored separately, so an amount can be set without any detail text.
            if (fname.ToUpper() == "ADDITIONALDTRSELF")
                objFI.additionaldtrself = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "ADDITIONALDTRSPOUSE")
                objFI.additionaldtrspouse = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "PENSIONTAXSELF")
                objFI.pensiontaxself = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "PENSIONTAXSPOUSE")
                objFI.pensiontaxspouse = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "STATEPENSIONSELF")
                objFI.statepensionself = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "STATEPENSIONSPOUSE")
                objFI.statepensionspouse = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "OTHERPENSIONSELF")
                objFI.otherpensionself = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "OTHERPENSIONSPOUSE")
                objFI.otherpensionspouse = Convert.ToDouble(fvalue.Trim());
            // The LOW names are separate from the EUDIRT names above and are not alternative
            // spellings of them. Sending both stores both fields independently.
            if (fname.ToUpper() == "EUDIRTAMTLOWSELF")
                objFI.eudirtamtlowself = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "EUDIRTAMTLOWSPOUSE")
                objFI.eudirtamtlowspouse = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "EUDIRTTAXLOWSELF")
                objFI.eudirttaxlowself = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "EUDIRTTAXLOWSPOUSE")
                objFI.eudirttaxlowspouse = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "EUDIRTWHTAXLOWSELF")
                objFI.eudirtwhtaxlowself = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "EUDIRTWHTAXLOWSPOUSE")
                objFI.eudirtwhtaxlowspouse = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "RENTSINTERESTSELF")
                objFI.rentsinterestself = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "RENTSINTERESTSPOUSE")
                objFI.rentsinterestspouse = Convert.ToDouble(fvalue.Trim());
            // This detail is free text stored after trimming. Trim only strips the ends, so spaces
            // or line breaks inside the text survive.
            if (fname.ToUpper() == "DETAILSOURCEDTRSELF")
                objFI.detailsourcedtrself = fvalue.Trim();
            if (fname.ToUpper() == "DETAILSOURCEDTRSPOUSE")
                objFI.detailsourcedtrspouse = fvalue.Trim();
            if (fname.ToUpper() == "RENTALLOWANCESSELF")
                objFI.rentallowancesself = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "RENTALLOWANCESSPOUSE")
                objFI.rentallowancesspouse = Convert.ToDouble(fvalue.Trim());
            // Negative values pass through, so a loss sent as "-300" is stored as -300. A loss
            // sent as "300" is stored as 300, with no sign applied.
            if (fname.ToUpper() == "RENTSLOSSESSELF")
                objFI.rentslossesself = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "RENTSLOSSESSPOUSE")
                objFI.rentslossesspouse = Convert.ToDouble(fvalue.Trim());
            // The OTHER interest names are distinct from the INTGROSS and INTAXDED names above, so
            // the two groups never overwrite each other.
            if (fname.ToUpper() == "INTGROSSOTHERNOTAXDEDSELF")
                objFI.intgrossothernotaxdedself = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "INTGROSSOTHERNOTAXDEDSPOUSE")
                objFI.intgrossothernotaxdedspouse = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "INTGROSSOTHERTAXDEDSELF")
                objFI.intgrossothertaxdedself = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "INTGROSSOTHERTAXDEDSPOUSE")
                objFI.intgrossothertaxdedspouse = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "INTAXDEDOTHERSELF")
                objFI.intaxdedotherself = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "INTAXDEDOTHERSPOUSE")
                objFI.intaxdedotherspouse = Convert.ToDouble(fvalue.Trim());
            // This year's losses, losses carried forward and RENTSLOSSES are three independent
            // fields. None of them is summed into another here.
            if (fname.ToUpper() == "RENTSTHISYEARSLOSSESSELF")
                objFI.rentsthisyearslossesself = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "RENTSTHISYEARSLOSSESSPOUSE")
                objFI.rentsthisyearslossesspouse = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "RENTSLOSSESCARRIEDFORWARDSELF")
                objFI.rentslossescarriedforwardself = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "RENTSLOSSESCARRIEDFORWARDSPOUSE")
                objFI.rentslossescarriedforwardspouse = Convert.ToDouble(fvalue.Trim());
            // Each person has four names for non-EU early and late amounts and their foreign tax.
            // Each is stored independently, with no check that the tax is at most the amount.
            if (fname.ToUpper() == "NONEUDIRTEARLYAMTSELF")
                objFI.noneudirtearlyamtself = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "NONEUDIRTEARLYAMTSPOUSE")
                objFI.noneudirtearlyamtspouse = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "NONEUEARLYFOREIGNTAXSELF")
                objFI.noneuearlyforeigntaxself = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "NONEUEARLYFOREIGNTAXSPOUSE")
                objFI.noneuearlyforeigntaxspouse = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "NONEUDIRTLATEAMTSELF")
                objFI.noneudirtlateamtself = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "NONEUDIRTLATEAMTSPOUSE")
                objFI.noneudirtlateamtspouse = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "NONEULATEFOREIGNTAXSELF")
                objFI.noneulateforeigntaxself = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "NONEULATEFOREIGNTAXSPOUSE")
                objFI.noneulateforeigntaxspouse = Convert.ToDouble(fvalue.Trim());
            // This is stored as an integer code, so the same whole-number rule applies: any text
            // or decimal throws.
            if (fname.ToUpper() == "SRCOFINCOMEFRGNTAX")
                objFI.srcOfIncomeFrgnTax = Convert.ToInt32(fvalue.Trim());
            // The spouse code follows the self code's whole-number rule. "3" stores 3, and "3.0"
            // or an empty value throws FormatException.
            if (fname.ToUpper() == "SRCOFINCOMEFRGNTAXSPOUSE")
                objFI.srcOfIncomeFrgnTaxSpouse = Convert.ToInt32(fvalue.Trim());
            // Unlike the integer code above, this one is free text and is stored trimmed, empty
            // included.
            if (fname.ToUpper() == "SRCOFINCOMEOTHER")
                objFI.srcOfIncomeOther = fvalue.Trim();
            if (fname.ToUpper() == "SRCOFINCOMEOTHERSPOUSE")
                objFI.srcOfIncomeOtherSpouse = fvalue.Trim();

            // There is no empty guard here either, so an empty deposit-interest value throws. The
            // UK dividend for self is the one numeric field that turns an empty value into 0.
            if (fname.ToUpper() == "UKDEPINTSELF")
                objFI.ukdepintself = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "UKDEPINTSPOUSE")
                objFI.ukdepintspouse = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "UKOTHINTSELF")
                objFI.ukothintself = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "UKOTHINTSPOUSE")
                objFI.ukothintspouse = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "OTHERUKINCSELF")
                objFI.otherukincself = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "OTHERUKINCSPOUSE")
                objFI.otherukincspouse = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "EMPLOYGROSSNOTAXSELF")
                objFI.employgrossnotaxself = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "EMPLOYGROSSNOTAXSPOUSE")
                objFI.employgrossnotaxspouse = Convert.ToDouble(fvalue.Trim());
            // Relief claimed is stored as sent. Nothing here limits it to any tax figure set
            // elsewhere in objFI.
            if (fname.ToUpper() == "RELIEFCLAIMEDSELF")
                objFI.reliefclaimedself = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "RELIEFCLAIMEDSPOUSE")
                objFI.reliefclaimedspouse = Convert.ToDouble(fvalue.Trim());

            // The paying country is held as an integer code and follows the same whole-number rule
            // as the counts.
            if (fname.ToUpper() == "PENSIONPAIDCOUNTRYSELF")
                objFI.pensionpaidcountryself = Convert.ToInt32(fvalue.Trim());
            if (fname.ToUpper() == "PENSIONPAIDCOUNTRYSPOUSE")
                objFI.pensionpaidcountryspouse = Convert.ToInt32(fvalue.Trim());

            // The arrangement name and address are free text, stored trimmed with an empty value
            // included. An empty value therefore replaces a name set by an earlier call.
            if (fname.ToUpper() == "NAMEOFFPARRANGESELF")
                objFI.nameOfFPArrangeself = fvalue.Trim();
            if (fname.ToUpper() == "NAMEOFFPARRANGESPOUSE")
                objFI.nameOfFPArrangespouse = fvalue.Trim();
            if (fname.ToUpper() == "NAMEADDRESSOFFPARRANGESELF")
                objFI.nameAddressOfFPArrangeself = fvalue.Trim();
            if (fname.ToUpper() == "NAMEADDRESSOFFPARRANGESPOUSE")
                objFI.nameAddressOfFPArrangespouse = fvalue.Trim();
            // Dates are parsed with Convert.ToDateTime in the current culture, so the day and
            // month order follows the machine's settings. There is no empty guard here, so an
            // empty value throws FormatException.
            if (fname.ToUpper() == "DATEOFFPARRANGESELF")
                objFI.dateOfFPArrangeself = Convert.ToDateTime(fvalue.Trim());
            if (fname.ToUpper() == "DATEOFFPARRANGESPOUSE")
                objFI.dateOfFPArrangespouse = Convert.ToDateTime(fvalue.Trim());
            // The lump sum, its tax-free part and the excess are stored as three separate values.
            // A tax-free part plus an excess that do not add up to the lump sum are kept as sent.
            if (fname.ToUpper() == "AMLUMP23SELF")
                objFI.amLump23self = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "AMLUMP23SPOUSE")
                objFI.amLump23spouse = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "TAXFREESELF")
                objFI.taxFreeself = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "TAXFREESPOUSE")
                objFI.taxFreespouse = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "AMLUMPEXCESSSELF")
                objFI.amLumpExcessself = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "AMLUMPEXCESSSPOUSE")
                objFI.amLumpExcessspouse = Convert.ToDouble(fvalue.Trim());
            // The standard and higher charges are separate names. Both may be set, and neither
            // replaces the other.
            if (fname.ToUpper() == "CHARGECASEIIISTANDARDSELF")
                objFI.chargeCaseIIIStandardself = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "CHARGECASEIIISTANDARDSPOUSE")
                objFI.chargeCaseIIIStandardspouse = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "CHARGECASEIIIHIGHERSELF")
                objFI.chargeCaseIIIHigherself = Convert.ToDouble(fvalue.Trim());
            if (fname.ToUpper() == "CHARGECASEIIIHIGHERSPOUSE")
                objFI.chargeCaseIIIHigherspouse = Convert.ToDouble(fvalue.Trim());
            // These split-year answers are stored as text, so a "true" or "false" sent for them
            // arrives as "Yes" or "No".
            if (fname.ToUpper() == "CLAIMINGSPLITYEARTREATMENTTHISYEARSELF")
                objFI.claimingsplityeartreatmentthisyearself = fvalue.Trim();
            if (fname.ToUpper() == "CLAIMINGSPLITYEARTREATMENTTHISYEARSPOUSE")
                objFI.claimingsplityeartreatmentthisyearspouse = fvalue.Trim();
            if (fname.ToUpper() == "SPLITYEARTREATMENTARRIVEDTHISYEARSELF")
                objFI.splityeartreatmentarrivedthisyearself = fvalue.Trim();
            if (fname.ToUpper() == "SPLITYEARTREATMENTARRIVEDTHISYEARSPOUSE")
                objFI.splityeartreatmentarrivedthisyearspouse = fvalue.Trim();
            // Empty or whitespace-only dates are skipped rather than parsed, so the field keeps
            // whatever value objFI already held. The matching arrived and departed text answers
            // have no such guard and store "" instead.
            if (fname.ToUpper() == "SPLITYEARTREATMENTARRIVEDDATETHISYEARSELF" && !string.IsNullOrEmpty(fvalue.Trim()))
                objFI.splityeartreatmentarriveddatethisyearself = Convert.ToDateTime(fvalue.Trim());
            // Trim never returns null, so IsNullOrEmpty here only tests whether the trimmed text
            // is empty. A value of spaces skips the parse but has already been counted.
            if (fname.ToUpper() == "SPLITYEARTREATMENTARRIVEDDATETHISYEARSPOUSE" && !string.IsNullOrEmpty(fvalue.Trim()))
                objFI.splityeartreatmentarriveddatethisyearspouse = Convert.ToDateTime(fvalue.Trim());
            if (fname.ToUpper() == "SPLITYEARTREATMENTDEPARTEDTHISYEARSELF")
                objFI.splityeartreatmentdepartedthisyearself = fvalue.Trim();
            if (fname.ToUpper() == "SPLITYEARTREATMENTDEPARTEDTHISYEARSPOUSE")
                objFI.splityeartreatmentdepartedthisyearspouse = fvalue.Trim();
            // The departure dates use the same guard as the arrival dates above. A non-empty value
            // that does not parse still throws FormatException.
            if (fname.ToUpper() == "SPLITYEARTREATMENTDEPARTEDDATETHISYEARSELF" && !string.IsNullOrEmpty(fvalue.Trim()))
                objFI.splityeartreatmentdeparteddatethisyearself = Convert.ToDateTime(fvalue.Trim());
            if (fname.ToUpper() == "SPLITYEARTREATMENTDEPARTEDDATETHISYEARSPOUSE" && !string.IsNullOrEmpty(fvalue.Trim()))
                objFI.splityeartreatmentdeparteddatethisyearspouse = Convert.ToDateTime(fvalue.Trim());
            // The method returns nothing, so a caller cannot tell from the call whether any field
            // was set or whether the name was unknown.
            if (fname.ToUpper() == "SPLITYEARTREATMENTRESIDENTINIRELANDNEXTYEARSELF")
                objFI.splityeartreatmentresidentinirelandnextyearself = fvalue.Trim();
            if (fname.ToUpper() == "SPLITYEARTREATMENTRESIDENTINIRELANDNEXTYEARSPOUSE")
                objFI.splityeartreatmentresidentinirelandnextyearspouse = fvalue.Trim();
        }
    }
}
