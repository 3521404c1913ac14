/*
 * Builds one return's employment-related sections as a single string of XML elements. Each
 * attribute comes from a self or spouse field of the partial class and is usually written only
 * when it is positive. The single method runs through a fixed order: Employment, Expenses, the
 * foreign earnings deduction, BenefitInKind, ShareOptions, the deferred-payment and election text,
 * PayeTax, RNDRelief and SocialWelfare. Each section's attributes depend on TaxYear. Several text
 * fields are overwritten with their converted form as the method reads them, so building twice on
 * one object can give different output. Table data is passed to helper methods and their returned
 * text is placed into the sequence.
 */
using System;
using System.Web;
using System.Data;
using System.Data.SqlClient;
using PT_BusinessLayer;

namespace PT_BusinessLayer
{
    #region public
    public partial class clsPTaxPayeBikPensions
    {
        #region "NewPayeBikPension_WithFlatRate New For Flat Rate"

        /// <summary>
        /// Builds the employment, expenses, foreign earnings deduction, benefit-in-kind, share
        /// option, PAYE tax, research credit and social welfare sections as XML text. The tax year
        /// selects which attributes and elements appear. Most amounts are written only when they
        /// are positive. The tables supply the foreign earnings child rows, the election and
        /// deferred-payment sections and the flat-rate expenses. Some field values are converted in
        /// place during the call, so they differ afterwards.
        /// </summary>
        public string NewPayeBikPension_WithFlatRate(int TaxYear, DataTable DTBLForeignEarningDeduction, DataTable DTBLElectionSection, DataTable DTBLDeferredPayment, DataTable dtblFlatRate)
        {
            // The return is one flat run of XML elements with no enclosing root. Each element is
            // opened with its first possible attribute or a bare tag name, and closed by whichever
            // branch writes its last attribute. Values are joined with string concatenation and no
            // escaping, except for the free-text fields that pass through
            // GlobalFunction.ChangeText. Doubles are written with ToString(), so the decimal
            // separator follows the current culture.
            string strTextDataToBuildDoc = "";
            // Before 2016 the self chargeable amount opens the Employment tag when it is positive.
            // From 2016 the tag always opens bare, because that attribute is not part of those
            // years.
            if (TaxYear < 2016)
            {
                // With TaxYear 2015 and intamtchargeabletaxself 500, the string starts as `
                // <Employment amtchargeabletaxself="500"`. With 0 it starts as ` <Employment `.
                // Every later attribute supplies its own leading space, so both openings can take
                // any following attribute without further spacing logic.
                if (intamtchargeabletaxself > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " <Employment amtchargeabletaxself=\"" + intamtchargeabletaxself.ToString() + "\"";
                }
                else
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " <Employment ";
                }
            }
            else
            {
                strTextDataToBuildDoc = strTextDataToBuildDoc + " <Employment ";
            }

            // Bank bonus flags and additional pension fund amounts apply from 2013. USC refunded
            // amounts are limited to 2013 to 2015.
            if (TaxYear >= 2013)
            {
                // Length is read with no null check, so for 2013 and later this field must hold a
                // string, even an empty one. A null here raises a NullReferenceException before
                // any bank bonus output is produced.
                if (strbankbonusself.Length > 0)
                {
                    // Because the field is replaced with "true" or "false", a second call on the
                    // same object compares "TRUE" with "YES" and writes false. An earlier YES
                    // answer therefore becomes false on any repeated build unless the field is
                    // reset between calls.
                    if (strbankbonusself.ToUpper() == "YES")
                    {
                        // The field itself is overwritten with the XML boolean form, not a local
                        // copy. After this call it holds "true" or "false" instead of the user's
                        // answer. Any answer other than YES (case-insensitive) becomes false. An
                        // empty string writes no attribute at all.
                        strbankbonusself = "true";
                    }
                    else
                    {
                        strbankbonusself = "false";
                    }
                    // At this point the field can only hold "true" or "false", so the attribute
                    // value is always one of those two words, never the user's original text.
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " bankbonusself=\"" + strbankbonusself + "\"";
                }
                // The spouse flag follows the same overwrite rule as the self flag, and the two
                // are converted independently. For example, a YES for self and a blank for spouse
                // writes bankbonusself="true" and no spouse attribute.
                if (strbankbonusspouse.Length > 0)
                {
                    if (strbankbonusspouse.ToUpper() == "YES")
                    {
                        strbankbonusspouse = "true";
                    }
                    else
                    {
                        strbankbonusspouse = "false";
                    }
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " bankbonusspouse=\"" + strbankbonusspouse + "\"";
                }

                if (TaxYear < 2016)
                {
                    if (dbluscrefundedself > 0)
                    {
                        // Only a positive refund is written. A zero or negative refund in 2013 to
                        // 2015 leaves the attribute out instead of writing an explicit zero, which
                        // differs from the USC income attributes further down.
                        strTextDataToBuildDoc = strTextDataToBuildDoc + " uscrefundedself=\"" + dbluscrefundedself.ToString() + "\"";
                    }
                    if (dbluscrefundedspouse > 0)
                    {
                        strTextDataToBuildDoc = strTextDataToBuildDoc + " uscrefundedspouse=\"" + dbluscrefundedspouse.ToString() + "\"";
                    }
                }
                // The AVC fund amounts have no upper year limit, so a positive value is written
                // for every year from 2013 onward, including years after 2015 when many other
                // Employment attributes stop.
                if (dblfundsfromavcself > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " fundsfromavcself=\"" + dblfundsfromavcself.ToString() + "\"";
                }
                if (dblfundsfromavcspouse > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " fundsfromavcspouse=\"" + dblfundsfromavcspouse.ToString() + "\"";
                }
            }

            // The spouse chargeable amount applies only before 2016, matching the self amount that
            // opens the tag.
            if (TaxYear < 2016)
            {
                if (intamtchargeabletaxspouse > 0)
                {
                    // For 2015 with intamtchargeabletaxself 0 and intamtchargeabletaxspouse 900,
                    // the tag opens bare and this becomes the first chargeable attribute. The
                    // spouse figure is still written even though the self figure is absent.
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " amtchargeabletaxspouse=\"" + intamtchargeabletaxspouse.ToString() + "\"";
                }
            }

            // USC income and USC deducted amounts apply after 2010.
            if (TaxYear > 2010)
            {
                // Worked case: TaxYear 2013 with dblempincforuscself 0 writes
                // empincforuscself="0". TaxYear 2016 with the same value writes nothing. Any year
                // after 2010 with 42000 writes that value through ToString().
                if (dblempincforuscself > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " empincforuscself=\"" + dblempincforuscself.ToString() + "\"";
                }
                else
                {
                    // For 2011 to 2014 a zero or negative amount is still written as an explicit
                    // "0". From 2015 it is left out. Many of the attributes below repeat this same
                    // year-band rule.
                    if (TaxYear > 2010 && TaxYear < 2015)
                    {
                        strTextDataToBuildDoc = strTextDataToBuildDoc + " empincforuscself=\"0\"";
                    }
                }
                // The spouse USC income has the same three outcomes as self: the positive value,
                // an explicit zero for 2011 to 2014, or nothing from 2015.
                if (dblempincforuscspouse > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " empincforuscspouse=\"" + dblempincforuscspouse.ToString() + "\"";
                }
                else
                {
                    if (TaxYear > 2010 && TaxYear < 2015)
                    {
                        strTextDataToBuildDoc = strTextDataToBuildDoc + " empincforuscspouse=\"0\"";
                    }
                }
                if (dbluscdeductedself > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " uscdeductedself=\"" + dbluscdeductedself.ToString() + "\"";
                }
                else
                {
                    // From 2015 a zero USC-deducted value is written only when the matching USC
                    // income is positive, so a deducted figure never appears without its income.
                    // For 2011 to 2014 it is always written.
                    if (TaxYear > 2014)
                    {
                        // The test is on the self USC income, not on the deducted amount. For
                        // 2016, income 30000 with deduction 0 writes uscdeductedself="0", while
                        // income 0 with deduction 0 writes no uscdeductedself attribute.
                        if (dblempincforuscself > 0)
                        {
                            strTextDataToBuildDoc = strTextDataToBuildDoc + " uscdeductedself=\"0\"";
                        }
                    }
                    else
                    {
                        strTextDataToBuildDoc = strTextDataToBuildDoc + " uscdeductedself=\"0\"";
                    }
                }
                if (dbluscdeductedspouse > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " uscdeductedspouse=\"" + dbluscdeductedspouse.ToString() + "\"";
                }
                else
                {
                    if (TaxYear > 2014)
                    {
                        if (dblempincforuscspouse > 0)
                        {
                            strTextDataToBuildDoc = strTextDataToBuildDoc + " uscdeductedspouse=\"" + dbluscdeductedspouse.ToString() + "\"";
                        }
                    }
                    else
                    {
                        strTextDataToBuildDoc = strTextDataToBuildDoc + " uscdeductedspouse=\"" + dbluscdeductedspouse.ToString() + "\"";
                    }
                }
            }
            // The annuity pension has no outer year gate, so a positive value is written in every
            // year. Before 2011 a zero is never written, because the zero form is limited to 2011
            // to 2014.
            if (intannuitypensionself > 0)
            {
                strTextDataToBuildDoc = strTextDataToBuildDoc + " annuitypensionself=\"" + intannuitypensionself.ToString() + "\"";
            }
            else
            {
                if (TaxYear > 2010 && TaxYear < 2015)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " annuitypensionself=\"0\"";
                }
            }
            if (intannuitypensionspouse > 0)
            {
                strTextDataToBuildDoc = strTextDataToBuildDoc + " annuitypensionspouse=\"" + intannuitypensionspouse.ToString() + "\"";
            }
            else
            {
                if (TaxYear > 2010 && TaxYear < 2015)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " annuitypensionspouse=\"0\"";
                }
            }
            // Director salary follows the same pattern: a positive value in any year, and an
            // explicit zero only for 2011 to 2014. For 2010 or 2015 a zero salary leaves the
            // attribute out.
            if (dbldirsalaryself > 0)
            {
                strTextDataToBuildDoc = strTextDataToBuildDoc + " dirsalaryself=\"" + dbldirsalaryself.ToString() + "\"";
            }
            else
            {
                if (TaxYear > 2010 && TaxYear < 2015)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " dirsalaryself=\"0\"";
                }
            }
            if (dbldirsalaryspouse > 0)
            {
                strTextDataToBuildDoc = strTextDataToBuildDoc + " dirsalaryspouse=\"" + dbldirsalaryspouse.ToString() + "\"";
            }
            else
            {
                if (TaxYear > 2010 && TaxYear < 2015)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " dirsalaryspouse=\"0\"";
                }
            }
            // The retirement fund distribution amounts are written for every year, but only when
            // they are positive.
            if (dbldistappretireself > 0)
            {
                strTextDataToBuildDoc = strTextDataToBuildDoc + " distappretireself=\"" + dbldistappretireself.ToString() + "\"";
            }
            if (dbldistappretirespouse > 0)
            {
                strTextDataToBuildDoc = strTextDataToBuildDoc + " distappretirespouse=\"" + dbldistappretirespouse.ToString() + "\"";
            }
            if (dbldistminretireself > 0)
            {
                strTextDataToBuildDoc = strTextDataToBuildDoc + " distminretireself=\"" + dbldistminretireself.ToString() + "\"";
            }
            if (dbldistminretirespouse > 0)
            {
                strTextDataToBuildDoc = strTextDataToBuildDoc + " distminretirespouse=\"" + dbldistminretirespouse.ToString() + "\"";
            }
            if (dbldistprsaretireself > 0)
            {
                strTextDataToBuildDoc = strTextDataToBuildDoc + " distprsaretireself=\"" + dbldistprsaretireself.ToString() + "\"";
            }
            if (dbldistprsaretirespouse > 0)
            {
                strTextDataToBuildDoc = strTextDataToBuildDoc + " distprsaretirespouse=\"" + dbldistprsaretirespouse.ToString() + "\"";
            }
            // Foreign non-PAYE amounts apply only before 2016.
            if (TaxYear < 2016)
            {
                if (dblforeignnotpayeself > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " foreignnotpayeself=\"" + dblforeignnotpayeself.ToString() + "\"";
                }
                if (dblforeignnotpayespouse > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " foreignnotpayespouse=\"" + dblforeignnotpayespouse.ToString() + "\"";
                }
            }
            // The income levy attributes apply only up to 2010.
            if (TaxYear <= 2010)
            {
                if (dblinclevydeductedself > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " empincforinclevyself=\"" + dblempincforinclevyself.ToString() + "\"";
                }
                else if (dblempincforinclevyself > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " empincforinclevyself=\"" + dblempincforinclevyself.ToString() + "\"";
                }
                if (dblempincforinclevyspouse > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " empincforinclevyspouse=\"" + dblempincforinclevyspouse.ToString() + "\"";
                }
                else if (dblempincforinclevyspouse > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " empincforinclevyspouse=\"" + dblempincforinclevyspouse.ToString() + "\"";
                }
            }
            // The farm retirement pension has no year gate and no zero form. A zero or negative
            // value leaves the attribute out in every year.
            if (intfarmretirementpensionself > 0)
            {
                strTextDataToBuildDoc = strTextDataToBuildDoc + " farmretirementpensionself=\"" + intfarmretirementpensionself.ToString() + "\"";
            }
            if (intfarmretirementpensionspouse > 0)
            {
                strTextDataToBuildDoc = strTextDataToBuildDoc + " farmretirementpensionspouse=\"" + intfarmretirementpensionspouse.ToString() + "\"";
            }
            // Foreign PAYE income is written for a positive value in any year. The zero form again
            // appears only for 2011 to 2014, so 2012 with 0 gives foreignpayeself="0" and 2015
            // with 0 gives nothing.
            if (intforeignpayeself > 0)
            {
                strTextDataToBuildDoc = strTextDataToBuildDoc + " foreignpayeself=\"" + intforeignpayeself.ToString() + "\"";
            }
            else
            {
                if (TaxYear > 2010 && TaxYear < 2015)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " foreignpayeself=\"0\"";
                }
            }
            if (intforeignpayespouse > 0)
            {
                strTextDataToBuildDoc = strTextDataToBuildDoc + " foreignpayespouse=\"" + intforeignpayespouse.ToString() + "\"";
            }
            else
            {
                if (TaxYear > 2010 && TaxYear < 2015)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " foreignpayespouse=\"0\"";
                }
            }
            // Gross payment amounts apply only before 2010.
            if (TaxYear < 2010)
            {
                // The test is strictly below 2010, so gross payment amounts are not written for
                // 2010 itself. The income levy blocks use "up to and including 2010" and do cover
                // that year.
                if (intgrossamtpaymentself > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " grossamtpaymentself=\"" + intgrossamtpaymentself.ToString() + "\"";
                }
                if (intgrossamtpaymentspouse > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " grossamtpaymentspouse=\"" + intgrossamtpaymentspouse.ToString() + "\"";
                }
            }
            if (TaxYear <= 2010)
            {
                if (dblempincforinclevyself > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " inclevydeductedself=\"" + dblinclevydeductedself.ToString() + "\"";
                }
                else if (dblinclevydeductedself > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " inclevydeductedself=\"" + dblinclevydeductedself.ToString() + "\"";
                }
                if (dblempincforinclevyspouse > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " inclevydeductedspouse=\"" + dblinclevydeductedspouse.ToString() + "\"";
                }
                else if (dblinclevydeductedspouse > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " inclevydeductedspouse=\"" + dblinclevydeductedspouse.ToString() + "\"";
                }
            }
            // Before 2016 both nature-of-payment attributes are always written, even when empty,
            // unlike most text fields here. ChangeText is applied to the trimmed value and stored
            // back into the field, so the field holds the converted text after the call.
            if (TaxYear < 2016)
            {
                // Trim is called on the field before conversion in every year before 2016, so the
                // field must not be null then. On a repeated call the already converted text is
                // trimmed and passed through ChangeText again.
                strnatureofpaymentself = GlobalFunction.ChangeText(strnatureofpaymentself.Trim());
                // The attribute is written even when the converted text is empty, which gives
                // natureofpaymentself="". The other text attributes in this method are instead
                // skipped when empty.
                strTextDataToBuildDoc = strTextDataToBuildDoc + " natureofpaymentself=\"" + strnatureofpaymentself + "\"";

                strnatureofpaymentspouse = GlobalFunction.ChangeText(strnatureofpaymentspouse.Trim());
                strTextDataToBuildDoc = strTextDataToBuildDoc + " natureofpaymentspouse=\"" + strnatureofpaymentspouse + "\"";
            }

            // Non-PAYE income applies before 2010. Non-PAYE pension income applies before 2016.
            if (TaxYear < 2010)
            {
                // Like the gross payment amounts, non-PAYE income stops at 2009. A positive value
                // for 2010 or later is not written.
                if (intnonpayeincomeself > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " nonpayeincomeself=\"" + intnonpayeincomeself.ToString() + "\"";
                }
                if (intnonpayeincomespouse > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " nonpayeincomespouse=\"" + intnonpayeincomespouse.ToString() + "\"";
                }
            }
            if (TaxYear < 2016)
            {
                if (intnonpayepensionincomeself > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " nonpayepensionincomeself=\"" + intnonpayepensionincomeself.ToString() + "\"";
                }
                if (intnonpayepensionincomespouse > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " nonpayepensionincomespouse=\"" + intnonpayepensionincomespouse.ToString() + "\"";
                }
            }

            // PAYE pension uses the common rule for Employment amounts. For example, 2012 with 0
            // gives payepensionself="0", 2015 with 0 gives nothing, and 2018 with 15000 gives
            // payepensionself="15000".
            if (intpayepensionself > 0)
            {
                strTextDataToBuildDoc = strTextDataToBuildDoc + " payepensionself=\"" + intpayepensionself.ToString() + "\"";
            }
            else
            {
                if (TaxYear > 2010 && TaxYear < 2015)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " payepensionself=\"0\"";
                }
            }
            if (intpayepensionspouse > 0)
            {
                strTextDataToBuildDoc = strTextDataToBuildDoc + " payepensionspouse=\"" + intpayepensionspouse.ToString() + "\"";
            }
            else
            {
                if (TaxYear > 2010 && TaxYear < 2015)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " payepensionspouse=\"0\"";
                }
            }
            // The public office PRSI amounts use the same rule as the income figures above. They
            // are written when positive in any year, and as an explicit zero only for 2011 to
            // 2014.
            if (dblpublicofficeprsiself > 0)
            {
                strTextDataToBuildDoc = strTextDataToBuildDoc + " publicofficeprsiself=\"" + dblpublicofficeprsiself.ToString() + "\"";
            }
            else
            {
                if (TaxYear > 2010 && TaxYear < 2015)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " publicofficeprsiself=\"0\"";
                }
            }
            if (dblpublicofficeprsispouse > 0)
            {
                strTextDataToBuildDoc = strTextDataToBuildDoc + " publicofficeprsispouse=\"" + dblpublicofficeprsispouse.ToString() + "\"";
            }
            else
            {
                if (TaxYear > 2010 && TaxYear < 2015)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " publicofficeprsispouse=\"0\"";
                }
            }
            // Only a YES answer produces this attribute, and it is written as "true". Any other
            // answer leaves it out entirely rather than writing false.
            if (strresnondom825bself.Trim().ToUpper() == "YES")
            {
                strTextDataToBuildDoc = strTextDataToBuildDoc + " resnondom825bself=\"true\"";
            }
            // Trim runs before the comparison, so an answer such as " yes " counts as YES. The
            // check has no year gate, so this field and the self field must be non-null for every
            // TaxYear.
            if (strresnondom825bspouse.Trim().ToUpper() == "YES")
            {
                strTextDataToBuildDoc = strTextDataToBuildDoc + " resnondom825bspouse=\"true\"";
            }
            if (intpublicofficeself > 0)
            {
                strTextDataToBuildDoc = strTextDataToBuildDoc + " publicofficeself=\"" + intpublicofficeself.ToString() + "\"";
            }
            else
            {
                // Public office income keeps the 2011 to 2014 zero form. A 2012 return with no
                // public office income therefore still carries publicofficeself="0" and
                // publicofficespouse="0".
                if (TaxYear > 2010 && TaxYear < 2015)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " publicofficeself=\"0\"";
                }
            }
            if (intpublicofficespouse > 0)
            {
                strTextDataToBuildDoc = strTextDataToBuildDoc + " publicofficespouse=\"" + intpublicofficespouse.ToString() + "\"";
            }
            else
            {
                if (TaxYear > 2010 && TaxYear < 2015)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " publicofficespouse=\"0\"";
                }
            }
            // PAYE salary is a positive-or-2011-to-2014-zero amount like the others. Its position
            // only sets where it falls in the attribute list, and each attribute name is written
            // at most once per element.
            if (intsalarypayeself > 0)
            {
                strTextDataToBuildDoc = strTextDataToBuildDoc + " salarypayeself=\"" + intsalarypayeself.ToString() + "\"";
            }
            else
            {
                if (TaxYear > 2010 && TaxYear < 2015)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " salarypayeself=\"0\"";
                }
            }
            if (intsalarypayespouse > 0)
            {
                strTextDataToBuildDoc = strTextDataToBuildDoc + " salarypayespouse=\"" + intsalarypayespouse.ToString() + "\"";
            }
            else
            {
                if (TaxYear > 2010 && TaxYear < 2015)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " salarypayespouse=\"0\"";
                }
            }
            // From 2012 the relief year is written. The s825c income and relief amounts are
            // limited to 2012 to 2015.
            if (TaxYear > 2011)
            {
                if (dblreliefyearself > 0)
                {
                    // Any positive relief year is written as is. Nothing compares it with TaxYear,
                    // so the caller must supply a value that fits the return.
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " reliefyearself=\"" + dblreliefyearself.ToString() + "\"";
                }
                if (dblreliefyearspouse > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " reliefyearspouse=\"" + dblreliefyearspouse.ToString() + "\"";
                }
                if (TaxYear < 2016)
                {
                    if (dbls825cincomeself > 0)
                    {
                        // The s825c income and relief amounts are checked independently. A relief
                        // figure can therefore be written without an income figure, and the
                        // reverse.
                        strTextDataToBuildDoc = strTextDataToBuildDoc + " s825cincomeself=\"" + dbls825cincomeself.ToString() + "\"";
                    }
                    if (dbls825cincomespouse > 0)
                    {
                        strTextDataToBuildDoc = strTextDataToBuildDoc + " s825cincomespouse=\"" + dbls825cincomespouse.ToString() + "\"";
                    }
                }

                if (TaxYear < 2016)
                {
                    if (dbls825creliefself > 0)
                    {
                        strTextDataToBuildDoc = strTextDataToBuildDoc + " s825creliefself=\"" + dbls825creliefself.ToString() + "\"";
                    }
                    if (dbls825creliefspouse > 0)
                    {
                        strTextDataToBuildDoc = strTextDataToBuildDoc + " s825creliefspouse=\"" + dbls825creliefspouse.ToString() + "\"";
                    }
                }

                // For 2012 to 2014 the indicator is always written as true or false. A non-YES or
                // empty answer gives false.
                if (TaxYear < 2015)
                {
                    if (strs825cindicatorself.Trim().ToUpper() == "YES")
                    {
                        strTextDataToBuildDoc = strTextDataToBuildDoc + " s825cindicatorself=\"true\"";
                    }
                    else
                    {
                        strTextDataToBuildDoc = strTextDataToBuildDoc + " s825cindicatorself=\"false\"";
                    }
                }

                if (TaxYear < 2015)
                {
                    if (strs825cindicatorspouse.Trim().ToUpper() == "YES")
                    {
                        strTextDataToBuildDoc = strTextDataToBuildDoc + " s825cindicatorspouse=\"true\"";
                    }
                    else
                    {
                        strTextDataToBuildDoc = strTextDataToBuildDoc + " s825cindicatorspouse=\"false\"";
                    }
                }
            }
            // Claimed TSR amounts apply only before 2014.
            if (TaxYear < 2014)
            {
                // The gate is below 2014 with no lower bound, so claimed TSR amounts are written
                // for 2013 and every earlier year when positive.
                if (inttsrclaimedself > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " tsrclaimedself=\"" + inttsrclaimedself.ToString() + "\"";
                }
                if (inttsrclaimedspouse > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " tsrclaimedspouse=\"" + inttsrclaimedspouse.ToString() + "\"";
                }
            }
            // The four yes/no indicators apply only to 2015. Each one is always written as true or
            // false, so both the Yes and No flags can be false together when neither answer is
            // YES.
            if (TaxYear > 2014 && TaxYear < 2016)
            {
                // The after-deduction amounts share the 2015-only gate with the indicators. A
                // positive value in any other year is ignored.
                if (dbls825cAfterDedSelf > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " s825cAfterDedSelf=\"" + dbls825cAfterDedSelf.ToString() + "\"";
                }
                if (dbls825cAfterDedSpouse > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " s825cAfterDedSpouse=\"" + dbls825cAfterDedSpouse.ToString() + "\"";
                }
                // Example for 2015: YES in strs825cIndicatorSelfYes and an empty
                // strs825cIndicatorSelfNo write s825cIndicatorSelfYes="true" and
                // s825cIndicatorSelfNo="false".
                if (strs825cIndicatorSelfYes.Trim().ToUpper() == "YES")
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " s825cIndicatorSelfYes=\"true\"";
                }
                else
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " s825cIndicatorSelfYes=\"false\"";
                }
                // The No flag comes from its own field, not from the inverse of the Yes flag. If
                // both fields hold YES, both attributes are written as true.
                if (strs825cIndicatorSelfNo.Trim().ToUpper() == "YES")
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " s825cIndicatorSelfNo=\"true\"";
                }
                else
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " s825cIndicatorSelfNo=\"false\"";
                }
                if (strs825cIndicatorSpouseYes.Trim().ToUpper() == "YES")
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " s825cIndicatorSpouseYes=\"true\"";
                }
                else
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " s825cIndicatorSpouseYes=\"false\"";
                }
                if (strs825cIndicatorSpouseNo.Trim().ToUpper() == "YES")
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " s825cIndicatorSpouseNo=\"true\"";
                }
                else
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " s825cIndicatorSpouseNo=\"false\"";
                }
            }
            // The widow's pension for self is written for every year when it is positive.
            if (dblwidowspensionself > 0)
            {
                // widowspensionself is not the closing attribute, so it is written in any year
                // with a positive value. Only the spouse attribute after it may end the Employment
                // tag.
                strTextDataToBuildDoc = strTextDataToBuildDoc + " widowspensionself=\"" + dblwidowspensionself.ToString() + "\"";
            }
            if (dblwidowspensionspouse > 0)
            {
                // The Employment element is closed here, so widowspensionspouse must stay the last
                // attribute. When the spouse value is zero or less, the else branch supplies the
                // bare "/>" instead, and either path ends the element exactly once.
                strTextDataToBuildDoc = strTextDataToBuildDoc + " widowspensionspouse=\"" + dblwidowspensionspouse.ToString() + "\"/>";
            }
            else
            {
                strTextDataToBuildDoc = strTextDataToBuildDoc + "/>";
            }

            // Before 2016 the Expenses element opens with allowancesself when it is positive, or
            // bare otherwise. From 2016 no Expenses element is produced by this block.
            if (TaxYear < 2016)
            {
                if (intallowancesself > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " <Expenses allowancesself=\"" + intallowancesself.ToString() + "\"";
                }
                else
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " <Expenses ";
                }
            }
            if (TaxYear < 2016)
            {
                // None of the Expenses amounts has a zero form. A zero or negative value leaves
                // its attribute out for every year in which Expenses is built.
                if (intallowancesspouse > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " allowancesspouse=\"" + intallowancesspouse.ToString() + "\"";
                }
                if (intcontributionsself > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " contributionsself=\"" + intcontributionsself.ToString() + "\"";
                }
                if (intcontributionsspouse > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " contributionsspouse=\"" + intcontributionsspouse.ToString() + "\"";
                }
                if (intexpensesself > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " expensesself=\"" + intexpensesself.ToString() + "\"";
                }
                if (intexpensesspouse > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " expensesspouse=\"" + intexpensesspouse.ToString() + "\"";
                }

                // ChangeText is applied and stored back into the field. The attribute is written
                // only when the converted text is not empty after trimming.
                strnatureofemploymentself = GlobalFunction.ChangeText(strnatureofemploymentself.Trim());
                // The second Trim works on the converted text. If ChangeText returns only
                // whitespace, the attribute is also left out.
                if (strnatureofemploymentself.Trim().Length > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " natureofemploymentself=\"" + strnatureofemploymentself + "\"";
                }

                // The spouse nature of employment gets the same convert, store and check sequence
                // as self. The two texts are handled independently, so either attribute can appear
                // without the other.
                strnatureofemploymentspouse = GlobalFunction.ChangeText(strnatureofemploymentspouse.Trim());
                if (strnatureofemploymentspouse.Trim().Length > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " natureofemploymentspouse=\"" + strnatureofemploymentspouse + "\"";
                }

                // The director and employee totals are written independently of the contribution
                // and expense amounts above. Nothing here checks that a total matches its parts.
                if (dbltotaldirself > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " totaldirself=\"" + dbltotaldirself.ToString() + "\"";
                }
                if (dbltotaldirspouse > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " totaldirspouse=\"" + dbltotaldirspouse.ToString() + "\"";
                }
                if (dbltotalempself > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " totalempself=\"" + dbltotalempself.ToString() + "\"";
                }
                if (dbltotalempspouse > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " totalempspouse=\"" + dbltotalempspouse.ToString() + "\"";
                }

                // The maximum relief and allowable contribution amounts apply from 2012.
                if (TaxYear >= 2012)
                {
                    // This check sits inside the pre-2016 block, so the maximum relief and
                    // allowable contribution attributes appear only for 2012 through 2015.
                    if (dblmaxamreliefself > 0)
                    {
                        strTextDataToBuildDoc = strTextDataToBuildDoc + " maxamreliefself=\"" + dblmaxamreliefself.ToString() + "\"";
                    }
                    if (dblmaxamreliefspouse > 0)
                    {
                        strTextDataToBuildDoc = strTextDataToBuildDoc + " maxamreliefspouse=\"" + dblmaxamreliefspouse.ToString() + "\"";
                    }
                    if (dblcontriballowableself > 0)
                    {
                        strTextDataToBuildDoc = strTextDataToBuildDoc + " contriballowableself=\"" + dblcontriballowableself.ToString() + "\"";
                    }
                    if (dblcontriballowablespouse > 0)
                    {
                        strTextDataToBuildDoc = strTextDataToBuildDoc + " contriballowablespouse=\"" + dblcontriballowablespouse.ToString() + "\"";
                    }
                }

                // The utility, broadband and remote-working day amounts apply after 2020.
                // Real-time claimed amounts are added only from 2022.
                if (TaxYear > 2020)
                {
                    if (dblutilityallowableself > 0)
                    {
                        strTextDataToBuildDoc = strTextDataToBuildDoc + " utilityallowableself=\"" + dblutilityallowableself.ToString() + "\"";
                    }
                    if (dblutilityallowablespouse > 0)
                    {
                        strTextDataToBuildDoc = strTextDataToBuildDoc + " utilityallowablespouse=\"" + dblutilityallowablespouse.ToString() + "\"";
                    }
                    if (dblbroadbandallowableself > 0)
                    {
                        strTextDataToBuildDoc = strTextDataToBuildDoc + " broadbandallowableself=\"" + dblbroadbandallowableself.ToString() + "\"";
                    }
                    if (dblbroadbandallowablespouse > 0)
                    {
                        strTextDataToBuildDoc = strTextDataToBuildDoc + " broadbandallowablespouse=\"" + dblbroadbandallowablespouse.ToString() + "\"";
                    }
                    if (dbldaysworkedremoteself > 0)
                    {
                        strTextDataToBuildDoc = strTextDataToBuildDoc + " daysworkedremoteself=\"" + dbldaysworkedremoteself.ToString() + "\"";
                    }
                    if (dbldaysworkedremotespouse > 0)
                    {
                        strTextDataToBuildDoc = strTextDataToBuildDoc + " daysworkedremotespouse=\"" + dbldaysworkedremotespouse.ToString() + "\"";
                    }
                    if (TaxYear >= 2022)
                    {
                        if (dblrealtimeclaimedself > 0)
                        {
                            strTextDataToBuildDoc = strTextDataToBuildDoc + " realtimeclaimedself=\"" + dblrealtimeclaimedself.ToString() + "\"";
                        }
                        if (dblrealtimeclaimedspouse > 0)
                        {
                            strTextDataToBuildDoc = strTextDataToBuildDoc + " realtimeclaimedspouse=\"" + dblrealtimeclaimedspouse.ToString() + "\"";
                        }
                    }
                }

                if (TaxYear >= 2024)
                {
                    if (inttotalself > 0)
                    {
                        strTextDataToBuildDoc = strTextDataToBuildDoc + " totalself=\"" + inttotalself.ToString() + "\"";
                    }
                    if (inttotalspouse > 0)
                    {
                        strTextDataToBuildDoc = strTextDataToBuildDoc + " totalspouse=\"" + inttotalspouse.ToString() + "\"";
                    }

                    strTextDataToBuildDoc = strTextDataToBuildDoc + ">";
                }
                else
                {
                    // Inside this block TaxYear is below 2016, so this branch is the one taken,
                    // and Expenses ends as a self-closing element with totalself and totalspouse
                    // as its last possible attributes.
                    if (inttotalself > 0)
                    {
                        strTextDataToBuildDoc = strTextDataToBuildDoc + " totalself=\"" + inttotalself.ToString() + "\"";
                    }
                    // In this branch Expenses is self-closing. When totalspouse is positive it
                    // carries the closing "/>", otherwise the else branch supplies it.
                    if (inttotalspouse > 0)
                    {
                        strTextDataToBuildDoc = strTextDataToBuildDoc + " totalspouse=\"" + inttotalspouse.ToString() + "\"/>";
                    }
                    else
                    {
                        strTextDataToBuildDoc = strTextDataToBuildDoc + "/>";
                    }
                }

                if (TaxYear >= 2024)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + ReturnFlatRate(dtblFlatRate, TaxYear, false);
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " </Expenses> ";
                }
            }

            // The 2012 foreign earnings deduction lists only the five countries below plus the
            // claimed amounts. The element opens with brazildaysself when that value is positive.
            if (TaxYear == 2012)
            {
                // Example for 2012: brazildaysself 30 with every other amount zero gives `
                // <ForeignEarningsDeduction brazildaysself="30"/>`. The "/>" comes from the else
                // branch at the end of this block.
                if (dblbrazildaysself > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " <ForeignEarningsDeduction brazildaysself=\"" + dblbrazildaysself.ToString() + "\"";
                }
                else
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " <ForeignEarningsDeduction ";
                }
                if (dblbrazildaysspouse > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " brazildaysspouse=\"" + dblbrazildaysspouse.ToString() + "\"";
                }
                if (dblrussiadaysself > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " russiadaysself=\"" + dblrussiadaysself.ToString() + "\"";
                }
                if (dblrussiadaysspouse > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " russiadaysspouse=\"" + dblrussiadaysspouse.ToString() + "\"";
                }
                if (dblindiadaysself > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " indiadaysself=\"" + dblindiadaysself.ToString() + "\"";
                }
                if (dblindiadaysspouse > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " indiadaysspouse=\"" + dblindiadaysspouse.ToString() + "\"";
                }
                if (dblchinadaysself > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " chinadaysself=\"" + dblchinadaysself.ToString() + "\"";
                }
                if (dblchinadaysspouse > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " chinadaysspouse=\"" + dblchinadaysspouse.ToString() + "\"";
                }
                if (dblsafricadaysself > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " safricadaysself=\"" + dblsafricadaysself.ToString() + "\"";
                }
                if (dblsafricadaysspouse > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " safricadaysspouse=\"" + dblsafricadaysspouse.ToString() + "\"";
                }
                if (dblfedclaimedself > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " fedclaimedself=\"" + dblfedclaimedself.ToString() + "\"";
                }
                if (dblfedclaimedspouse > 0)
                {
                    // The spouse claimed amount closes the 2012 element. A zero value falls to the
                    // bare "/>" below.
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " fedclaimedspouse=\"" + dblfedclaimedspouse.ToString() + "\"/>";
                }
                else
                {
                    // With every day count and claimed amount at zero, 2012 still yields `
                    // <ForeignEarningsDeduction />`, an element with no attributes rather than no
                    // element at all.
                    strTextDataToBuildDoc = strTextDataToBuildDoc + "/>";
                }
            }
            // For 2013 and 2014 the extra country day counts come first, followed by the same five
            // countries and claimed amounts used for 2012. Unlike 2012, this element is closed
            // once at the end regardless of values.
            if (TaxYear >= 2013 && TaxYear < 2015)
            {
                // For 2013 and 2014, algeriadaysself takes the opening position that
                // brazildaysself holds in 2012. brazildaysself is written later as an ordinary
                // attribute, so no attribute name appears twice.
                if (dblalgeriadaysself > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " <ForeignEarningsDeduction algeriadaysself=\"" + dblalgeriadaysself.ToString() + "\"";
                }
                else
                {
                    // The bare opening is also used when only later countries or claimed amounts
                    // are positive. With everything zero, 2013 and 2014 produce `
                    // <ForeignEarningsDeduction />`.
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " <ForeignEarningsDeduction ";
                }
                if (dblalgeriadaysspouse > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " algeriadaysspouse=\"" + dblalgeriadaysspouse.ToString() + "\"";
                }
                if (dblcongodaysself > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " congodaysself=\"" + dblcongodaysself.ToString() + "\"";
                }
                if (dblcongodaysspouse > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " congodaysspouse=\"" + dblcongodaysspouse.ToString() + "\"";
                }
                if (dblegyptdaysself > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " egyptdaysself=\"" + dblegyptdaysself.ToString() + "\"";
                }
                if (dblegyptdaysspouse > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " egyptdaysspouse=\"" + dblegyptdaysspouse.ToString() + "\"";
                }
                if (dblghanadaysself > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " ghanadaysself=\"" + dblghanadaysself.ToString() + "\"";
                }
                if (dblghanadaysspouse > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " ghanadaysspouse=\"" + dblghanadaysspouse.ToString() + "\"";
                }
                if (dblkenyadaysself > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " kenyadaysself=\"" + dblkenyadaysself.ToString() + "\"";
                }
                if (dblkenyadaysspouse > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " kenyadaysspouse=\"" + dblkenyadaysspouse.ToString() + "\"";
                }
                if (dblnigeriadaysself > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " nigeriadaysself=\"" + dblnigeriadaysself.ToString() + "\"";
                }
                if (dblnigeriadaysspouse > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " nigeriadaysspouse=\"" + dblnigeriadaysspouse.ToString() + "\"";
                }
                if (dblsenegaldaysself > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " senegaldaysself=\"" + dblsenegaldaysself.ToString() + "\"";
                }
                if (dblsenegaldaysspouse > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " senegaldaysspouse=\"" + dblsenegaldaysspouse.ToString() + "\"";
                }
                if (dbltanzaniadaysself > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " tanzaniadaysself=\"" + dbltanzaniadaysself.ToString() + "\"";
                }
                if (dbltanzaniadaysspouse > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " tanzaniadaysspouse=\"" + dbltanzaniadaysspouse.ToString() + "\"";
                }

                // Brazil through South Africa repeat the 2012 list in the same order, placed after
                // the newer countries. Each is written only when positive, as in 2012.
                if (dblbrazildaysself > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " brazildaysself=\"" + dblbrazildaysself.ToString() + "\"";
                }
                if (dblbrazildaysspouse > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " brazildaysspouse=\"" + dblbrazildaysspouse.ToString() + "\"";
                }
                if (dblrussiadaysself > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " russiadaysself=\"" + dblrussiadaysself.ToString() + "\"";
                }
                if (dblrussiadaysspouse > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " russiadaysspouse=\"" + dblrussiadaysspouse.ToString() + "\"";
                }
                if (dblindiadaysself > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " indiadaysself=\"" + dblindiadaysself.ToString() + "\"";
                }
                if (dblindiadaysspouse > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " indiadaysspouse=\"" + dblindiadaysspouse.ToString() + "\"";
                }
                if (dblchinadaysself > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " chinadaysself=\"" + dblchinadaysself.ToString() + "\"";
                }
                if (dblchinadaysspouse > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " chinadaysspouse=\"" + dblchinadaysspouse.ToString() + "\"";
                }
                if (dblsafricadaysself > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " safricadaysself=\"" + dblsafricadaysself.ToString() + "\"";
                }
                if (dblsafricadaysspouse > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " safricadaysspouse=\"" + dblsafricadaysspouse.ToString() + "\"";
                }
                if (dblfedclaimedself > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " fedclaimedself=\"" + dblfedclaimedself.ToString() + "\"";
                }
                if (dblfedclaimedspouse > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " fedclaimedspouse=\"" + dblfedclaimedspouse.ToString() + "\"";
                }
                strTextDataToBuildDoc = strTextDataToBuildDoc + "/>";
            }
            // For 2015 the deduction comes from the supplied table as child elements. The details
            // and claimed-amount elements are written only when that text is non-empty after
            // trimming. An empty table therefore gives neither element, even when claimed amounts
            // are positive.
            if (TaxYear > 2014 && TaxYear < 2016)
            {
                clsPTaxForeignEarningDeduction ObjFEarDed = new clsPTaxForeignEarningDeduction();

                // The caller's table and TaxYear go straight to ReturnForeignEarnings. Its text is
                // copied into the output unchanged, so that helper must return well-formed child
                // elements.
                string strfechildtext = ObjFEarDed.ReturnForeignEarnings(DTBLForeignEarningDeduction, TaxYear);
                if (strfechildtext.Trim().Length > 0)
                {
                    // Unlike the other sections, the details wrapper is a normal opening and
                    // closing pair, so the helper's text becomes its child content.
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " <ForeignEarningsDeductionDetails> " + strfechildtext;
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " </ForeignEarningsDeductionDetails> ";

                    if (dblfedclaimedself > 0)
                    {
                        // The attribute names here are camel-cased, fedClaimedSelf and
                        // fedClaimedSpouse. They differ in case from the lower-case names used in
                        // the 2012 to 2014 elements.
                        strTextDataToBuildDoc = strTextDataToBuildDoc + " <ForeignEarningsDeductionClaimedAmount fedClaimedSelf=\"" + dblfedclaimedself.ToString() + "\"";
                    }
                    else
                    {
                        strTextDataToBuildDoc = strTextDataToBuildDoc + " <ForeignEarningsDeductionClaimedAmount ";
                    }
                    // fedClaimedSpouse never closes the element itself. The unconditional "/>"
                    // that follows ends ForeignEarningsDeductionClaimedAmount for every
                    // combination of values.
                    if (dblfedclaimedspouse > 0)
                    {
                        strTextDataToBuildDoc = strTextDataToBuildDoc + " fedClaimedSpouse=\"" + dblfedclaimedspouse.ToString() + "\"";
                    }
                    strTextDataToBuildDoc = strTextDataToBuildDoc + "/>";
                }
            }
            // BenefitInKind and ShareOptions are produced only before 2016. Each element is closed
            // by its last spouse attribute or by the else branch.
            if (TaxYear < 2016)
            {
                // Before 2012 amtsharesbikself opens the element whenever it is zero or more, so a
                // zero is written explicitly. From 2012 the element opens bare, and the self share
                // amount is not written at all.
                if (TaxYear < 2012)
                {
                    if (intamtsharesbikself >= 0)
                    {
                        strTextDataToBuildDoc = strTextDataToBuildDoc + " <BenefitInKind amtsharesbikself=\"" + intamtsharesbikself.ToString() + "\"";
                    }
                    else
                    {
                        // This branch runs only for a negative self share amount before 2012. A
                        // zero takes the branch above and is written as amtsharesbikself="0".
                        strTextDataToBuildDoc = strTextDataToBuildDoc + " <BenefitInKind ";
                    }
                }
                else
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " <BenefitInKind ";
                }
                // The spouse share amount is positive-only even before 2012. So for 2011 a zero is
                // written for self but left out for spouse.
                if (intamtsharesbikspouse > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " amtsharesbikspouse=\"" + intamtsharesbikspouse.ToString() + "\"";
                }
                if (intotheramtself > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " otheramtself=\"" + intotheramtself.ToString() + "\"";
                }
                if (intotheramtspouse > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " otheramtspouse=\"" + intotheramtspouse.ToString() + "\"";
                }

                // Both BIK type texts are converted by ChangeText and stored back into their
                // fields. Each attribute is omitted when its text is empty after conversion.
                strotherbiktype = GlobalFunction.ChangeText(strotherbiktype.Trim());
                if (strotherbiktype.Trim().Length > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " otherbiktype=\"" + strotherbiktype + "\"";
                }

                strotherbiktypespouse = GlobalFunction.ChangeText(strotherbiktypespouse.Trim());
                if (strotherbiktypespouse.Trim().Length > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " otherbiktypespouse=\"" + strotherbiktypespouse + "\"";
                }

                if (intretirementsavingsamtself > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " retirementsavingsamtself=\"" + intretirementsavingsamtself.ToString() + "\"";
                }
                if (intretirementsavingsamtspouse > 0)
                {
                    // Writing this attribute also closes BenefitInKind.
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " retirementsavingsamtspouse=\"" + intretirementsavingsamtspouse.ToString() + "\"/>";
                }
                else
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + "/>";
                }

                // ShareOptions is opened right after BenefitInKind closes, so the two are siblings
                // in the flat output. Example: chargeableself 0, rateoftaxself 40 and
                // rateoftaxspouse 0 give ` <ShareOptions  rateoftaxself="40"/>`.
                if (intchargeableself > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " <ShareOptions chargeableself=\"" + intchargeableself.ToString() + "\"";
                }
                else
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " <ShareOptions ";
                }
                if (intchargeablespouse > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " chargeablespouse=\"" + intchargeablespouse.ToString() + "\"";
                }
                if (intrateoftaxself > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " rateoftaxself=\"" + intrateoftaxself.ToString() + "\"";
                }
                if (intrateoftaxspouse > 0)
                {
                    // Writing this attribute also closes ShareOptions.
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " rateoftaxspouse=\"" + intrateoftaxspouse.ToString() + "\"/>";
                }
                else
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + "/>";
                }
            }
            // The deferred-payment section is appended only up to 2010. The election section is
            // appended before 2016. Both come from helper methods that receive the given tables,
            // and their text is inserted between ShareOptions and PayeTax.
            if (TaxYear <= 2010)
            {
                // Whatever DeferredPayment and ElectionSection return is concatenated between the
                // closed ShareOptions and the PayeTax opening. Their text must therefore be
                // complete elements with nothing left open.
                strTextDataToBuildDoc = strTextDataToBuildDoc + DeferredPayment(TaxYear, DTBLDeferredPayment);
            }

            if (TaxYear < 2016)
            {
                // For 2010 and earlier both helpers run, with the deferred payment text first. For
                // 2011 to 2015 only the election section is added, and from 2016 neither is added.
                strTextDataToBuildDoc = strTextDataToBuildDoc + ElectionSection(TaxYear, DTBLElectionSection);
            }

            // Before 2015 paidself opens PayeTax only when it is positive.
            if (TaxYear < 2015)
            {
                // Example for 2014: paidself 0 with underpaidself 120 opens a bare PayeTax tag,
                // and underpaidself="120" is written later by the pre-2016 block. Compare this
                // with the 2015 rule below.
                if (dblpaidself > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " <PayeTax paidself=\"" + dblpaidself.ToString() + "\"";
                }
                else
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " <PayeTax ";
                }
            }
            else
            {
                // From 2015 the paidself attribute is also written when only an underpayment
                // exists. For example, paidself 0 with underpaidself 120 gives paidself="0", so
                // the paid amount always goes out alongside a positive underpayment.
                if (dblunderpaidself > 0 || dblpaidself > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " <PayeTax paidself=\"" + dblpaidself.ToString() + "\"";
                }
                else
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " <PayeTax ";
                }
            }

            if (TaxYear < 2015)
            {
                if (dblpaidspouse > 0)
                {
                    // Before 2015 the spouse paid amount must be positive on its own. A spouse
                    // underpayment does not force paidspouse out in those years.
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " paidspouse=\"" + dblpaidspouse.ToString() + "\"";
                }
            }
            else
            {
                // This follows the same rule as the self side: from 2015 paidspouse goes out when
                // either paid or underpaid for the spouse is positive, even if the paid amount is
                // zero.
                if (dblunderpaidspouse > 0 || dblpaidspouse > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " paidspouse=\"" + dblpaidspouse.ToString() + "\"";
                }
            }
            // The repaid and underpaid attributes apply only before 2016. From 2016 the underpaid
            // amounts only decide whether the paid amounts are written.
            if (TaxYear < 2016)
            {
                // For 2015 a positive underpayment does two things: it forces the paid attribute
                // above, and it is written here itself. From 2016 only the first of these happens.
                if (dblrepaidself > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " repaidself=\"" + dblrepaidself.ToString() + "\"";
                }
                if (dblrepaidspouse > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " repaidspouse=\"" + dblrepaidspouse.ToString() + "\"";
                }
                if (dblunderpaidself > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " underpaidself=\"" + dblunderpaidself.ToString() + "\"";
                }
                if (dblunderpaidspouse > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " underpaidspouse=\"" + dblunderpaidspouse.ToString() + "\"";
                }
            }

            // The PayeTax element is always closed at this point, whatever the year or values.
            // Every attribute above must be written before this line.
            strTextDataToBuildDoc = strTextDataToBuildDoc + "/>";

            // The research credit element applies from 2013. It is always closed at the end of
            // this block, even when no attribute was written.
            if (TaxYear >= 2013)
            {
                if (namesofemployerself.Length > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " <RNDRelief namesofemployerself=\"" + GlobalFunction.ChangeText(strnamesofemployerself) + "\"";
                }
                else
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " <RNDRelief ";
                }
                // The spouse employer names are passed through ChangeText only when written. The
                // converted value is not stored back, so unlike the nature-of-payment fields this
                // field keeps its original text.
                if (strnamesofemployerspouse.Length > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " namesofemployerspouse=\"" + GlobalFunction.ChangeText(strnamesofemployerspouse) + "\"";
                }
                // Registration numbers are trimmed before being written, and whitespace-only
                // values are skipped.
                if (strregnumberofemployerself.Trim().Length > 0)
                {
                    // Only the trimmed form goes into the output. Trim returns a new string, so
                    // the field keeps its original spacing after the call.
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " regnumberofemployerself=\"" + strregnumberofemployerself.Trim() + "\"";
                }
                if (strregnumberofemployerspouse.Trim().Length > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " regnumberofemployerspouse=\"" + strregnumberofemployerspouse.Trim() + "\"";
                }
                if (dblrelevantemolumentself > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " relevantemolumentself=\"" + dblrelevantemolumentself.ToString() + "\"";
                }
                if (dblrelevantemolumentspouse > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " relevantemolumentspouse=\"" + dblrelevantemolumentspouse.ToString() + "\"";
                }
                // The credit amounts are not compared with the relevant emoluments. Each is
                // checked only for being positive.
                if (dblrdcreditself > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " rdcreditself=\"" + dblrdcreditself.ToString() + "\"";
                }
                if (dblrdcreditspouse > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " rdcreditspouse=\"" + dblrdcreditspouse.ToString() + "\"";
                }
                // Unused research credit amounts are added from 2014.
                if (TaxYear >= 2014)
                {
                    if (dblrdunusedself > 0)
                    {
                        strTextDataToBuildDoc = strTextDataToBuildDoc + " rdunusedself =\"" + dblrdunusedself.ToString() + "\"";
                    }
                    if (dblrdunusedspouse > 0)
                    {
                        strTextDataToBuildDoc = strTextDataToBuildDoc + " rdunusedspouse =\"" + dblrdunusedspouse.ToString() + "\"";
                    }
                }
                strTextDataToBuildDoc = strTextDataToBuildDoc + "/>";
            }
            // Before 2016 the carer's allowance for self opens SocialWelfare when it is positive.
            // From 2016 the element opens bare, and only the income-in-lieu amounts can follow.
            if (TaxYear < 2016)
            {
                if (intamtcarersallowanceself > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " <SocialWelfare amtcarersallowanceself=\"" + intamtcarersallowanceself.ToString() + "\"";
                }
                else
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " <SocialWelfare ";
                }
            }
            else
            {
                strTextDataToBuildDoc = strTextDataToBuildDoc + " <SocialWelfare ";
            }
            // After 2010 income in lieu is written. For 2011 to 2014 a zero value is written as an
            // explicit "0", and from 2015 zero is left out.
            if (TaxYear > 2010)
            {
                // Example: 2013 with dblincomeinlieuself 0 writes incomeinlieuself="0". 2016 with
                // 250 writes incomeinlieuself="250" into a SocialWelfare tag that opened bare.
                if (dblincomeinlieuself > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " incomeinlieuself=\"" + dblincomeinlieuself.ToString() + "\"";
                }
                else
                {
                    if (TaxYear < 2015)
                    {
                        strTextDataToBuildDoc = strTextDataToBuildDoc + " incomeinlieuself=\"0\"";
                    }
                }
                if (dblincomeinlieuspouse > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " incomeinlieuspouse=\"" + dblincomeinlieuspouse.ToString() + "\"";
                }
                else
                {
                    if (TaxYear < 2015)
                    {
                        strTextDataToBuildDoc = strTextDataToBuildDoc + " incomeinlieuspouse=\"0\"";
                    }
                }
            }
            // The spouse carer's allowance is appended after the income-in-lieu attributes, so the
            // self and spouse carer amounts are not next to each other. Like the self amount that
            // opens the tag, it stops at 2015.
            if (TaxYear < 2016)
            {
                if (intamtcarersallowancespouse > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " amtcarersallowancespouse=\"" + intamtcarersallowancespouse.ToString() + "\"";
                }
            }
            // Benefit amounts apply only up to 2010.
            if (TaxYear <= 2010)
            {
                if (intbenefitsself > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " benefitsself=\"" + intbenefitsself.ToString() + "\"";
                }
                if (intbenefitsspouse > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " benefitsspouse=\"" + intbenefitsspouse.ToString() + "\"";
                }
            }
            if (TaxYear < 2016)
            {
                if (intwelfareincomeself > 0)
                {
                    // The attribute order follows these checks rather than self and spouse pairs.
                    // For 2013 a full element runs from the carer's allowance for self, through
                    // income in lieu, the carer's allowance for spouse and welfare income for
                    // self, to welfare income for spouse.
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " welfareincomeself=\"" + intwelfareincomeself.ToString() + "\"";
                }
                // Writing this attribute also closes SocialWelfare. From 2016 the outer else
                // branch closes the element instead, because no welfare income attributes are
                // written.
                if (intwelfareincomespouse > 0)
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + " welfareincomespouse=\"" + intwelfareincomespouse.ToString() + "\"/>";
                }
                else
                {
                    strTextDataToBuildDoc = strTextDataToBuildDoc + "/>";
                }
            }
            else
            {
                strTextDataToBuildDoc = strTextDataToBuildDoc + "/>";
            }

            // The result always holds the Employment, PayeTax and SocialWelfare elements, because
            // those three are opened and closed for every TaxYear. The other sections depend on
            // the year, and the text starts with a space.
            return strTextDataToBuildDoc;
        }
        #endregion
    }
    #endregion
}
