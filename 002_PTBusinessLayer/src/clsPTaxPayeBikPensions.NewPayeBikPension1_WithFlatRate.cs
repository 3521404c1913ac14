/*
 * Builds the PAYE, benefit-in-kind and pensions part of a tax filing as a string of XML elements.
 * It uses the amounts and answers held in the class's fields, plus tables passed in. A single
 * method walks the elements in a fixed order, and TaxYear decides at each step which attributes
 * and elements exist, so the same field values give different markup in different years. Deferred
 * payments, elections and the per-country foreign earnings for 2015 are built by other methods
 * that receive the passed tables, and their output is spliced in at fixed points. An amount
 * normally takes part only when it is greater than zero. For some years a missing amount is
 * written as "0" instead of being left out.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;


namespace PT_BusinessLayer
{
    public partial class clsPTaxPayeBikPensions
    {
        /// <summary>
        /// This function is used to return a string that contain
        /// xml-format for PAYE/BIK/Pensions section of PTax filing for new begin from 2011 and with different variable names
        /// </summary>
        public string NewPayeBikPension1_WithFlatRate(int TaxYear, DataTable DTBLForeignEarningDeduction, DataTable DTBLElectionSection, DataTable DTBLDeferredPayment, DataTable dtblFlatRate)
        {
            // Builds the Employment, Expenses, ForeignEarningsDeduction, BenefitInKind,
            // ShareOptions, DeferredPayment, Election, PayeTax, RNDRelief and SocialWelfare
            // elements as one string. Each element starts with a leading space, and the elements
            // are joined in a fixed order. Which attributes are written depends on TaxYear. Some
            // field values are overwritten along the way, so a second call on the same instance
            // can give different output.
            string strXMLEmployment = "";
            // The chargeable tax attribute exists only before 2016. From 2016 on the element opens
            // with no attributes, and every later attribute is added with its own leading space.
            if (TaxYear < 2016)
            {
                // A zero or negative amount counts as absent, and the tag opens bare with a
                // trailing space. The next attribute brings its own leading space, so the tag can
                // hold two spaces in a row, which XML accepts.
                if (intamtchargeabletaxself > 0)
                {
                    // Example: 2014 with an amount of 1200 gives ' <Employment
                    // amtchargeabletaxself="1200"'. The tag is left open so that the later
                    // attributes can follow it.
                    strXMLEmployment = strXMLEmployment + " <Employment amtchargeabletaxself=\"" + intamtchargeabletaxself.ToString() + "\"";
                }
                else
                {
                    strXMLEmployment = strXMLEmployment + " <Employment ";
                }
            }
            else
            {
                // From 2016 the chargeable tax field is ignored, whatever it holds.
                strXMLEmployment = strXMLEmployment + " <Employment ";
            }


            // The bank bonus, AVC fund and USC refund attributes exist only from 2013, and the USC
            // refund attributes also stop after 2015. For earlier years these fields are not read
            // at all.
            if (TaxYear >= 2013)
            {
                // The bank bonus attributes are written only when the field is not empty. An empty
                // field leaves the attribute out instead of writing "false".
                if (strbankbonusself.Length > 0)
                {
                    // The comparison ignores case, so "yes" and "Yes" also give true, and any
                    // other non-empty text, such as "No", gives false. The field must not be null,
                    // because its Length is read first.
                    if (strbankbonusself.ToUpper() == "YES")
                    {
                        // This overwrites the field with the text that is written out. A second
                        // call then compares "true" with "YES", which does not match, so a self
                        // bonus of "true" would be written as "false".
                        strbankbonusself = "true";
                    }
                    else
                        strbankbonusself = "false";
                    strXMLEmployment = strXMLEmployment + " bankbonusself=\"" + strbankbonusself + "\"";
                }

                if (strbankbonusspouse.Length > 0)
                {
                    if (strbankbonusspouse.ToUpper() == "YES")
                    {
                        // This overwrites the spouse field in the same way as the self field, so
                        // repeated calls have the same effect.
                        strbankbonusspouse = "true";
                    }
                    else
                        strbankbonusspouse = "false";
                    strXMLEmployment = strXMLEmployment + " bankbonusspouse=\"" + strbankbonusspouse + "\"";
                }

                if (TaxYear < 2016)
                {
                    // Refunded USC is written only for 2013 to 2015. The self and spouse amounts
                    // are each written only when positive.
                    if (dbluscrefundedself > 0)
                    {
                        strXMLEmployment = strXMLEmployment + " uscrefundedself=\"" + dbluscrefundedself.ToString() + "\"";
                    }
                    if (dbluscrefundedspouse > 0)
                    {
                        strXMLEmployment = strXMLEmployment + " uscrefundedspouse=\"" + dbluscrefundedspouse.ToString() + "\"";
                    }

                }

                // AVC funds are written for 2013 and every later year, each only when positive,
                // with no zero default.
                if (dblfundsfromavcself > 0)
                {
                    strXMLEmployment = strXMLEmployment + " fundsfromavcself=\"" + dblfundsfromavcself.ToString() + "\"";
                }
                if (dblfundsfromavcspouse > 0)
                {
                    strXMLEmployment = strXMLEmployment + " fundsfromavcspouse=\"" + dblfundsfromavcspouse.ToString() + "\"";
                }
            }

            // The USC income and USC deducted attributes start in 2011. For 2010 and earlier they
            // are never written, whatever the fields hold.
            if (TaxYear > 2010)
            {
                // A positive income is written in any year from 2011. For 2011 to 2014 a zero or
                // negative income is written as "0", while from 2015 it is left out. The repeated
                // year test in the else branch only narrows it to the years before 2015.
                if (dblempincforuscself > 0)
                {

                    strXMLEmployment = strXMLEmployment + " empincforuscself=\"" + dblempincforuscself.ToString() + "\"";
                }
                else if (TaxYear > 2010 && TaxYear < 2015)
                {
                    strXMLEmployment = strXMLEmployment + " empincforuscself=\"0\"";
                }
                // When the deducted amount is not positive, the result depends on the year and on
                // the income. For 2011 to 2014 it is always written as "0". From 2015 it is
                // written as "0" only when the income is positive. Example: 2015 with income 40000
                // and deducted 0 gives uscdeductedself="0", but with income 0 as well nothing is
                // written.
                if (dbluscdeductedself > 0)
                {

                    strXMLEmployment = strXMLEmployment + " uscdeductedself=\"" + dbluscdeductedself.ToString() + "\"";
                }
                else if (TaxYear > 2014)
                {
                    if (dblempincforuscself > 0)
                    {
                        strXMLEmployment = strXMLEmployment + " uscdeductedself=\"0\"";
                    }
                }
                else
                {
                    strXMLEmployment = strXMLEmployment + " uscdeductedself=\"0\"";
                }

            }
            // From here on, most self amounts are written whenever they are positive, in any year.
            // Their else-if branches add "0" only for 2011 to 2014, the same rule as the USC
            // income above. Example: 2013 with no annuity writes annuitypensionself="0", while
            // 2016 writes nothing.
            if (intannuitypensionself > 0)
            {
                strXMLEmployment = strXMLEmployment + " annuitypensionself=\"" + intannuitypensionself.ToString() + "\"";
            }
            else if (TaxYear > 2010 && TaxYear < 2015)
            {
                strXMLEmployment = strXMLEmployment + " annuitypensionself=\"0\"";
            }
            //dbldirsalaryself
            if (dbldirsalaryself > 0)
            {
                strXMLEmployment = strXMLEmployment + " dirsalaryself=\"" + dbldirsalaryself.ToString() + "\"";
            }
            else if (TaxYear > 2010 && TaxYear < 2015)
            {
                strXMLEmployment = strXMLEmployment + " dirsalaryself=\"0\"";
            }

            // The three retirement distribution amounts have no year limit and no zero default.
            // Each is written only when positive.
            if (dbldistappretireself > 0)
            {
                strXMLEmployment = strXMLEmployment + " distappretireself=\"" + dbldistappretireself.ToString() + "\"";
            }
            if (dbldistminretireself > 0)
            {
                strXMLEmployment = strXMLEmployment + " distminretireself=\"" + dbldistminretireself.ToString() + "\"";
            }
            if (dbldistprsaretireself > 0)
            {
                strXMLEmployment = strXMLEmployment + " distprsaretireself=\"" + dbldistprsaretireself.ToString() + "\"";
            }
            // Foreign income not taxed under PAYE is written only before 2016.
            if (TaxYear < 2016)
            {
                if (dblforeignnotpayeself > 0)
                {
                    strXMLEmployment = strXMLEmployment + " foreignnotpayeself=\"" + dblforeignnotpayeself.ToString() + "\"";
                }
            }

            // For 2010 and earlier, the levy income attribute is written when either the levy
            // income or the levy deducted is positive. In both cases the value written is the
            // income figure. For example, income 0 with levy 50 writes empincforinclevyself="0".
            if (TaxYear <= 2010)
            {
                if (dblinclevydeductedself > 0)
                {
                    strXMLEmployment = strXMLEmployment + " empincforinclevyself=\"" + dblempincforinclevyself.ToString() + "\"";
                }
                else if (dblempincforinclevyself > 0)
                {
                    strXMLEmployment = strXMLEmployment + " empincforinclevyself=\"" + dblempincforinclevyself.ToString() + "\"";
                }
            }
            // The farm retirement pension has no year limit and no zero default.
            if (intfarmretirementpensionself > 0)
            {
                strXMLEmployment = strXMLEmployment + " farmretirementpensionself=\"" + intfarmretirementpensionself.ToString() + "\"";
            }

            // Foreign PAYE income follows the 2011–2014 zero rule and has no upper year limit.
            if (intforeignpayeself > 0)
            {
                strXMLEmployment = strXMLEmployment + " foreignpayeself=\"" + intforeignpayeself.ToString() + "\"";
            }
            else if (TaxYear > 2010 && TaxYear < 2015)
            {
                strXMLEmployment = strXMLEmployment + " foreignpayeself=\"0\"";
            }

            // The bound here is strict, so gross payments are written only up to 2009. This is one
            // year earlier than the levy attributes, which include 2010.
            if (TaxYear < 2010)
            {
                if (intgrossamtpaymentself > 0)
                {
                    strXMLEmployment = strXMLEmployment + " grossamtpaymentself=\"" + intgrossamtpaymentself.ToString() + "\"";
                }
            }

            //inclevydeductedself
            if (TaxYear <= 2010)
            {
                // This mirrors the levy income rule above with the roles swapped. The attribute
                // appears when either figure is positive, but the value written is the deducted
                // figure. Example: income 1000 with nothing deducted writes
                // inclevydeductedself="0".
                if (dblempincforinclevyself > 0)
                {
                    strXMLEmployment = strXMLEmployment + " inclevydeductedself=\"" + dblinclevydeductedself.ToString() + "\"";
                }
                else if (dblinclevydeductedself > 0)
                {
                    strXMLEmployment = strXMLEmployment + " inclevydeductedself=\"" + dblinclevydeductedself.ToString() + "\"";
                }
            }

            // Before 2016 this attribute is always written, even when it is empty. The field is
            // overwritten with its trimmed and ChangeText-converted form, so repeated calls
            // convert it again.
            if (TaxYear < 2016)
            {
                strnatureofpaymentself = GlobalFunction.ChangeText(strnatureofpaymentself.Trim());
                strXMLEmployment = strXMLEmployment + " natureofpaymentself=\"" + strnatureofpaymentself + "\"";
            }
            // Non-PAYE income, like gross payments, stops after 2009. Non-PAYE pension income
            // below continues until 2015.
            if (TaxYear < 2010)
            {
                if (intnonpayeincomeself > 0)
                {
                    strXMLEmployment = strXMLEmployment + " nonpayeincomeself=\"" + intnonpayeincomeself.ToString() + "\"";
                }
            }
            if (TaxYear < 2016)
            {
                if (intnonpayepensionincomeself > 0)
                {
                    strXMLEmployment = strXMLEmployment + " nonpayepensionincomeself=\"" + intnonpayepensionincomeself.ToString() + "\"";
                }
            }
            // The PAYE pension follows the zero-default rule for 2011 to 2014.
            if (intpayepensionself > 0)
            {
                strXMLEmployment = strXMLEmployment + " payepensionself=\"" + intpayepensionself.ToString() + "\"";
            }
            else if (TaxYear > 2010 && TaxYear < 2015)
            {
                strXMLEmployment = strXMLEmployment + " payepensionself=\"0\"";
            }

            //publicofficeprsiself
            if (dblpublicofficeprsiself > 0)
            {

                strXMLEmployment = strXMLEmployment + " publicofficeprsiself=\"" + dblpublicofficeprsiself.ToString() + "\"";
            }
            else if (TaxYear > 2010 && TaxYear < 2015)
            {
                strXMLEmployment = strXMLEmployment + " publicofficeprsiself=\"0\"";
            }
            //resnondom825bself
            if (strresnondom825bself.Trim().ToUpper() == "YES")
            {
                strXMLEmployment = strXMLEmployment + " resnondom825bself=\"" + "true" + "\"";
            }

            if (intpublicofficeself > 0)
            {
                strXMLEmployment = strXMLEmployment + " publicofficeself=\"" + intpublicofficeself.ToString() + "\"";
            }
            else if (TaxYear > 2010 && TaxYear < 2015)
            {
                strXMLEmployment = strXMLEmployment + " publicofficeself=\"0\"";
            }

            // Salary under PAYE has no zero default, even for 2011 to 2014, unlike most of the
            // self amounts around it.
            if (intsalarypayeself > 0)
            {
                strXMLEmployment = strXMLEmployment + " salarypayeself=\"" + intsalarypayeself.ToString() + "\"";
            }
            // From 2012 on, the relief year is written when positive. The nested block limits the
            // s825c amounts to 2012 through 2015.
            if (TaxYear > 2011)
            {
                if (dblreliefyearself > 0)
                {
                    strXMLEmployment = strXMLEmployment + " reliefyearself=\"" + dblreliefyearself.ToString() + "\"";
                }
                if (TaxYear < 2016)
                {
                    if (dbls825cincomeself > 0)
                    {
                        strXMLEmployment = strXMLEmployment + " s825cincomeself=\"" + dbls825cincomeself.ToString() + "\"";
                    }
                    if (dbls825creliefself > 0)
                    {
                        strXMLEmployment = strXMLEmployment + " s825creliefself=\"" + dbls825creliefself.ToString() + "\"";
                    }
                    // For 2012–2014 the indicator is always written as true or false. In 2015 it
                    // is replaced by the separate Yes and No indicators below.
                    if (TaxYear < 2015)
                    {
                        if (strs825cindicatorself.Trim().ToUpper() == "YES")
                        {
                            strXMLEmployment = strXMLEmployment + " s825cindicatorself=\"" + "true" + "\"";
                        }
                        else
                        {
                            strXMLEmployment = strXMLEmployment + " s825cindicatorself=\"" + "false" + "\"";
                        }
                    }

                    // The spouse relief follows the same 2012–2015 range as the self attributes
                    // and is written only when positive.
                    if (dbls825creliefspouse > 0)
                    {
                        strXMLEmployment = strXMLEmployment + " s825creliefspouse=\"" + dbls825creliefspouse.ToString() + "\"";
                    }
                }

            }
            // TSR claimed is written only up to 2013.
            if (TaxYear < 2014)
            {
                if (inttsrclaimedself > 0)
                {
                    strXMLEmployment = strXMLEmployment + " tsrclaimedself=\"" + inttsrclaimedself.ToString() + "\"";
                }
            }
            // This block covers 2015 only. Both indicators are always written, and each one is
            // true only for an answer of YES.
            if (TaxYear > 2014 && TaxYear < 2016)
            {
                // The after-deduction amount is written only for 2015, and only when positive.
                if (dbls825cAfterDedSelf > 0)
                {
                    strXMLEmployment = strXMLEmployment + " s825cAfterDedSelf=\"" + dbls825cAfterDedSelf.ToString() + "\"";
                }
                if (strs825cIndicatorSelfYes.Trim().ToUpper() == "YES")
                {
                    strXMLEmployment = strXMLEmployment + " s825cIndicatorSelfYes=\"" + "true" + "\"";
                }
                else
                {
                    strXMLEmployment = strXMLEmployment + " s825cIndicatorSelfYes=\"" + "false" + "\"";
                }
                // Each indicator field is tested on its own. Both can therefore come out true, or
                // both false; nothing here makes them disagree.
                if (strs825cIndicatorSelfNo.Trim().ToUpper() == "YES")
                {
                    strXMLEmployment = strXMLEmployment + " s825cIndicatorSelfNo=\"" + "true" + "\"";
                }
                else
                {
                    strXMLEmployment = strXMLEmployment + " s825cIndicatorSelfNo=\"" + "false" + "\"";
                }
            }

            //widowspensionself
            if (dblwidowspensionself > 0)
            {

                // The widow's pension is the last Employment attribute, and this step makes
                // Employment self-closing. Anything appended after this point is a new sibling
                // element. Example: a pension of 0 appends just "/>".
                strXMLEmployment = strXMLEmployment + " widowspensionself=\"" + dblwidowspensionself.ToString() + "\"/>";
            }
            else
                strXMLEmployment = strXMLEmployment + "/>";

            //EXPENSES LEVEL-1
            if (TaxYear < 2016)
            {
                // The Expenses element is built only inside this before-2016 block. For 2016 and
                // later no Expenses markup is produced.
                if (intallowancesself > 0)
                {
                    // Example: allowances of 300 open ' <Expenses allowancesself="300"'. The
                    // element is closed further down, after the totals.
                    strXMLEmployment = strXMLEmployment + " <Expenses allowancesself=\"" + intallowancesself.ToString() + "\"";
                }
                else
                {
                    strXMLEmployment = strXMLEmployment + " <Expenses ";
                }
                if (intallowancesspouse > 0)
                {
                    strXMLEmployment = strXMLEmployment + " allowancesspouse=\"" + intallowancesspouse.ToString() + "\"";
                }
                if (intcontributionsself > 0)
                {
                    strXMLEmployment = strXMLEmployment + " contributionsself=\"" + intcontributionsself.ToString() + "\"";
                }
                if (intexpensesself > 0)
                {
                    strXMLEmployment = strXMLEmployment + " expensesself=\"" + intexpensesself.ToString() + "\"";
                }
                // The field is overwritten with its converted value before the emptiness test. A
                // value that is only whitespace leaves the attribute out.
                strnatureofemploymentself = GlobalFunction.ChangeText(strnatureofemploymentself.Trim());
                if (strnatureofemploymentself.Trim().Length > 0)
                {
                    strXMLEmployment = strXMLEmployment + " natureofemploymentself=\"" + strnatureofemploymentself + "\"";
                }
                // The director and employee totals are independent of each other, and each is
                // written only when positive.
                if (dbltotaldirself > 0)
                {
                    strXMLEmployment = strXMLEmployment + " totaldirself=\"" + dbltotaldirself.ToString() + "\"";
                }
                if (dbltotalempself > 0)
                {
                    strXMLEmployment = strXMLEmployment + " totalempself=\"" + dbltotalempself.ToString() + "\"";
                }
                // The maximum relief and allowable contribution attributes start in 2012.
                if (TaxYear >= 2012)
                {
                    if (dblmaxamreliefself > 0)
                    {
                        strXMLEmployment = strXMLEmployment + " maxamreliefself=\"" + dblmaxamreliefself.ToString() + "\"";
                    }
                    if (dblcontriballowableself > 0)
                    {
                        strXMLEmployment = strXMLEmployment + " contriballowableself=\"" + dblcontriballowableself.ToString() + "\"";
                    }
                }
                if (TaxYear > 2020)
                {
                    if (dblutilityallowableself > 0)
                    {
                        strXMLEmployment = strXMLEmployment + " utilityallowableself=\"" + dblutilityallowableself.ToString() + "\"";
                    }
                    if (dblbroadbandallowableself > 0)
                    {
                        strXMLEmployment = strXMLEmployment + " broadbandallowableself=\"" + dblbroadbandallowableself.ToString() + "\"";
                    }
                    if (dbldaysworkedremoteself > 0)
                    {
                        strXMLEmployment = strXMLEmployment + " daysworkedremoteself=\"" + dbldaysworkedremoteself.ToString() + "\"";
                    }
                    if (TaxYear >= 2022)
                    {
                        if (dblrealtimeclaimedself > 0)
                        {
                            strXMLEmployment = strXMLEmployment + " realtimeclaimedself=\"" + dblrealtimeclaimedself.ToString() + "\"";
                        }


                    }
                }
                if (TaxYear >= 2024)
                {
                    if (inttotalself > 0)
                    {
                        strXMLEmployment = strXMLEmployment + " totalself=\"" + inttotalself.ToString() + "\">";
                    }
                    else
                        strXMLEmployment = strXMLEmployment + ">";
                }
                else
                {
                    // Here Expenses is self-closing, with the total as its last attribute when it
                    // is positive.
                    if (inttotalself > 0)
                    {
                        strXMLEmployment = strXMLEmployment + " totalself=\"" + inttotalself.ToString() + "\"/>";
                    }
                    else
                        strXMLEmployment = strXMLEmployment + "/>";
                }
                //New After  2024
                if (TaxYear >= 2024)
                {
                    strXMLEmployment = strXMLEmployment + ReturnFlatRate(dtblFlatRate, TaxYear, true);

                    strXMLEmployment = strXMLEmployment + " </Expenses> ";
                }
            }

            //FOREIGN EARNINGS DEDUCTION(s) for 2012
            if (TaxYear == 2012)
            {
                // The 2012 form has five countries plus the claimed amount. For 2012 the element
                // is written even when every day count is zero, as ' <ForeignEarningsDeduction
                // />'. Years outside 2012 to 2015 get no foreign earnings markup.
                if (dblbrazildaysself > 0)
                {
                    strXMLEmployment = strXMLEmployment + " <ForeignEarningsDeduction brazildaysself=\"" + dblbrazildaysself.ToString() + "\"";
                }
                else
                {
                    strXMLEmployment = strXMLEmployment + " <ForeignEarningsDeduction ";
                }
                if (dblrussiadaysself > 0)
                {
                    strXMLEmployment = strXMLEmployment + " russiadaysself=\"" + dblrussiadaysself.ToString() + "\"";
                }
                if (dblindiadaysself > 0)
                {
                    strXMLEmployment = strXMLEmployment + " indiadaysself=\"" + dblindiadaysself.ToString() + "\"";
                }
                if (dblchinadaysself > 0)
                {
                    strXMLEmployment = strXMLEmployment + " chinadaysself=\"" + dblchinadaysself.ToString() + "\"";
                }
                if (dblsafricadaysself > 0)
                {
                    strXMLEmployment = strXMLEmployment + " safricadaysself=\"" + dblsafricadaysself.ToString() + "\"";
                }
                if (dblfedclaimedself > 0)
                {
                    strXMLEmployment = strXMLEmployment + " fedclaimedself=\"" + dblfedclaimedself.ToString() + "\"/>";
                }
                else
                {
                    strXMLEmployment = strXMLEmployment + "/>";
                }
            }
            //FOREIGN EARNINGS DEDUCTION(s) for 2013,2014

            if (TaxYear >= 2013 && TaxYear < 2015)
            {
                // For 2013 and 2014, eight further countries come first, then the 2012 countries
                // in the same order, then the claimed amount. Unlike 2012, the closing "/>" is
                // added once after all the attributes.
                if (dblalgeriadaysself > 0)
                {
                    strXMLEmployment = strXMLEmployment + " <ForeignEarningsDeduction algeriadaysself=\"" + dblalgeriadaysself.ToString() + "\"";
                }
                else
                {
                    strXMLEmployment = strXMLEmployment + " <ForeignEarningsDeduction ";
                }
                if (dblcongodaysself > 0)
                {
                    strXMLEmployment = strXMLEmployment + " congodaysself=\"" + dblcongodaysself.ToString() + "\"";
                }
                if (dblegyptdaysself > 0)
                {
                    strXMLEmployment = strXMLEmployment + " egyptdaysself=\"" + dblegyptdaysself.ToString() + "\"";
                }
                if (dblghanadaysself > 0)
                {
                    strXMLEmployment = strXMLEmployment + " ghanadaysself=\"" + dblghanadaysself.ToString() + "\"";
                }
                if (dblkenyadaysself > 0)
                {
                    strXMLEmployment = strXMLEmployment + " kenyadaysself=\"" + dblkenyadaysself.ToString() + "\"";
                }
                if (dblnigeriadaysself > 0)
                {
                    strXMLEmployment = strXMLEmployment + " nigeriadaysself=\"" + dblnigeriadaysself.ToString() + "\"";
                }
                if (dblsenegaldaysself > 0)
                {
                    strXMLEmployment = strXMLEmployment + " senegaldaysself=\"" + dblsenegaldaysself.ToString() + "\"";
                }
                if (dbltanzaniadaysself > 0)
                {
                    strXMLEmployment = strXMLEmployment + " tanzaniadaysself=\"" + dbltanzaniadaysself.ToString() + "\"";
                }
                if (dblbrazildaysself > 0)
                {
                    strXMLEmployment = strXMLEmployment + " brazildaysself=\"" + dblbrazildaysself.ToString() + "\"";
                }
                if (dblrussiadaysself > 0)
                {
                    strXMLEmployment = strXMLEmployment + " russiadaysself=\"" + dblrussiadaysself.ToString() + "\"";
                }
                if (dblindiadaysself > 0)
                {
                    strXMLEmployment = strXMLEmployment + " indiadaysself=\"" + dblindiadaysself.ToString() + "\"";
                }
                if (dblchinadaysself > 0)
                {
                    strXMLEmployment = strXMLEmployment + " chinadaysself=\"" + dblchinadaysself.ToString() + "\"";
                }
                if (dblsafricadaysself > 0)
                {
                    strXMLEmployment = strXMLEmployment + " safricadaysself=\"" + dblsafricadaysself.ToString() + "\"";
                }
                if (dblfedclaimedself > 0)
                {
                    strXMLEmployment = strXMLEmployment + " fedclaimedself=\"" + dblfedclaimedself.ToString() + "\"";
                }
                strXMLEmployment = strXMLEmployment + "/>";
            }
            else if (TaxYear > 2014 && TaxYear < 2016)
            {
                // For 2015 the per-country figures come from the passed table through
                // ReturnForeignEarnings instead of from fields. When that returns only whitespace,
                // both the details wrapper and the claimed amount element are left out.
                clsPTaxForeignEarningDeduction objForeignEarningDeduction = new clsPTaxForeignEarningDeduction();
                string strXMLForeignEarningsDeducion = objForeignEarningDeduction.ReturnForeignEarnings(DTBLForeignEarningDeduction, TaxYear);
                if (strXMLForeignEarningsDeducion.Trim().Length > 0)
                {
                    strXMLEmployment = strXMLEmployment + " <ForeignEarningsDeductionDetails> " + strXMLForeignEarningsDeducion;
                    strXMLEmployment = strXMLEmployment + " </ForeignEarningsDeductionDetails> ";
                    if (dblfedclaimedself > 0)
                    {
                        // The 2015 claimed amount goes in its own element. Its attribute is
                        // spelled fedClaimedSelf with capitals, not fedclaimedself as in earlier
                        // years.
                        strXMLEmployment = strXMLEmployment + " <ForeignEarningsDeductionClaimedAmount fedClaimedSelf=\"" + dblfedclaimedself.ToString() + "\"";
                    }
                    else
                    {
                        strXMLEmployment = strXMLEmployment + " <ForeignEarningsDeductionClaimedAmount ";
                    }
                    strXMLEmployment = strXMLEmployment + "/>";
                }
            }

            //BENEFITS IN KIND SECTION for 2010,2012,2013,2014,2015

            if (TaxYear < 2016)
            {
                // The shares attribute exists only before 2012. From 2012 on the element opens
                // bare.
                if (TaxYear < 2012)
                {
                    // Before 2012, a positive shares amount opens the tag.
                    if (intamtsharesbikself > 0)
                    {
                        strXMLEmployment = strXMLEmployment + " <BenefitInKind amtsharesbikself=\"" + intamtsharesbikself.ToString() + "\"";
                    }
                    else
                    {
                        strXMLEmployment = strXMLEmployment + " <BenefitInKind ";
                    }
                }
                else
                {
                    strXMLEmployment = strXMLEmployment + " <BenefitInKind ";
                }

                // The other-benefit amount and its type are tested separately, so a type can
                // appear without an amount and an amount without a type.
                if (intotheramtself > 0)
                {
                    strXMLEmployment = strXMLEmployment + " otheramtself=\"" + intotheramtself.ToString() + "\"";
                }

                // The field is overwritten with its converted value. It is written only when
                // something remains after trimming.
                strotherbiktype = GlobalFunction.ChangeText(strotherbiktype.Trim());
                if (strotherbiktype.Trim().Length > 0)
                {
                    strXMLEmployment = strXMLEmployment + " otherbiktype=\"" + strotherbiktype + "\"";
                }
                // The retirement savings amount closes BenefitInKind. The element is written for
                // every year before 2016, even when it is empty.
                if (intretirementsavingsamtself > 0)
                {
                    strXMLEmployment = strXMLEmployment + " retirementsavingsamtself=\"" + intretirementsavingsamtself.ToString() + "\"/>";
                }
                else
                {
                    strXMLEmployment = strXMLEmployment + "/>";
                }

                //Share Options
                if (intchargeableself > 0)
                {
                    // ShareOptions follows straight after BenefitInKind. Like it, it is written
                    // even when both of its amounts are zero, giving ' <ShareOptions />'.
                    strXMLEmployment = strXMLEmployment + " <ShareOptions chargeableself=\"" + intchargeableself.ToString() + "\"";
                }
                else
                {
                    strXMLEmployment = strXMLEmployment + " <ShareOptions ";
                }

                if (intrateoftaxself > 0)
                {
                    strXMLEmployment = strXMLEmployment + " rateoftaxself=\"" + intrateoftaxself.ToString() + "\"/>";
                }
                else
                {
                    strXMLEmployment = strXMLEmployment + "/>";
                }
            }


            //DEFERRED PAYMENT
            if (TaxYear <= 2010)
            {
                // The deferred payment output comes from DeferredPayment1, with the table passed
                // through, and only for 2010 and earlier. For later years the table is not passed
                // on.
                strXMLEmployment = strXMLEmployment + DeferredPayment1(DTBLDeferredPayment, TaxYear);
            }

            //ELECTION SECTION
            if (TaxYear < 2016)
            {
                // The output of ElectionSection1 is appended as it is returned, before 2016 only.
                // It sits between ShareOptions and PayeTax.
                strXMLEmployment = strXMLEmployment + ElectionSection1(TaxYear, DTBLElectionSection);
            }



            //PAYETAX SECTION
            if (TaxYear < 2015)
            {
                // Before 2015, the paid amount opens the tag only when it is positive.
                if (dblpaidself > 0)
                {
                    strXMLEmployment = strXMLEmployment + " <PayeTax paidself=\"" + dblpaidself.ToString() + "\"";
                }
                else
                {
                    strXMLEmployment = strXMLEmployment + " <PayeTax ";
                }
            }
            else if (dblunderpaidself > 0 || dblpaidself > 0)
            {
                // From 2015 the paid attribute also appears when only the underpaid amount is
                // positive, and it then carries the paid value, which may be 0. Example: 2015 with
                // paid 0 and underpaid 200 gives paidself="0" underpaidself="200". For 2016 the
                // same values give paidself="0" alone, since underpaid is not written then.
                strXMLEmployment = strXMLEmployment + " <PayeTax paidself=\"" + dblpaidself.ToString() + "\"";
            }
            else
            {
                strXMLEmployment = strXMLEmployment + " <PayeTax ";
            }

            // The repaid and underpaid attributes exist only before 2016.
            if (TaxYear < 2016)
            {
                if (dblrepaidself > 0)
                {
                    strXMLEmployment = strXMLEmployment + " repaidself=\"" + dblrepaidself.ToString() + "\"";
                }
                if (dblunderpaidself > 0)
                {
                    strXMLEmployment = strXMLEmployment + " underpaidself=\"" + dblunderpaidself.ToString() + "\"";
                }
            }
            // PayeTax is always written and closed, whatever the year or values.
            strXMLEmployment = strXMLEmployment + "/>";
            // RNDRelief is written from 2013 on and always closed, even when it has no attributes.
            // The unused-credit attributes start in 2014.
            if (TaxYear >= 2013)
            {
                if (namesofemployerself.Length > 0)
                {
                    strXMLEmployment = strXMLEmployment + " <RNDRelief namesofemployerself=\"" + GlobalFunction.ChangeText(strnamesofemployerself) + "\"";
                }
                else
                {
                    strXMLEmployment = strXMLEmployment + " <RNDRelief ";
                }
                // The spouse name is tested on its raw Length, so a name made only of spaces still
                // passes the test. The registration numbers below are tested after trimming.
                if (strnamesofemployerspouse.Length > 0)
                {
                    strXMLEmployment = strXMLEmployment + " namesofemployerspouse=\"" + GlobalFunction.ChangeText(strnamesofemployerspouse) + "\"";
                }
                // The registration numbers are trimmed for both the test and the output. The
                // employer names are converted with ChangeText, which also trims them.
                if (strregnumberofemployerself.Trim().Length > 0)
                {
                    strXMLEmployment = strXMLEmployment + " regnumberofemployerself=\"" + strregnumberofemployerself.Trim() + "\"";
                }
                if (strregnumberofemployerspouse.Trim().Length > 0)
                {
                    strXMLEmployment = strXMLEmployment + " regnumberofemployerspouse=\"" + strregnumberofemployerspouse.Trim() + "\"";
                }
                // The emoluments and R&D credits are written only when positive, with self and
                // spouse tested separately.
                if (dblrelevantemolumentself > 0)
                {
                    strXMLEmployment = strXMLEmployment + " relevantemolumentself=\"" + dblrelevantemolumentself.ToString() + "\"";
                }
                if (dblrelevantemolumentspouse > 0)
                {
                    strXMLEmployment = strXMLEmployment + " relevantemolumentspouse=\"" + dblrelevantemolumentspouse.ToString() + "\"";
                }
                if (dblrdcreditself > 0)
                {
                    strXMLEmployment = strXMLEmployment + " rdcreditself=\"" + dblrdcreditself.ToString() + "\"";
                }
                if (dblrdcreditspouse > 0)
                {
                    strXMLEmployment = strXMLEmployment + " rdcreditspouse=\"" + dblrdcreditspouse.ToString() + "\"";
                }
                if (TaxYear >= 2014)
                {
                    if (dblrdunusedself > 0)
                    {
                        // XML allows the space before "=", so the attribute still parses.
                        strXMLEmployment = strXMLEmployment + " rdunusedself =\"" + dblrdunusedself.ToString() + "\"";
                    }
                    if (dblrdunusedspouse > 0)
                    {
                        strXMLEmployment = strXMLEmployment + " rdunusedspouse =\"" + dblrdunusedspouse.ToString() + "\"";
                    }
                }
                strXMLEmployment = strXMLEmployment + "/>";
            }
            // The carer's allowance attribute exists only before 2016. The SocialWelfare element
            // itself is written in every year.
            if (TaxYear < 2016)
            {
                if (intamtcarersallowanceself > 0)
                {
                    strXMLEmployment = strXMLEmployment + " <SocialWelfare amtcarersallowanceself=\"" + intamtcarersallowanceself.ToString() + "\"";
                }
                else
                {
                    strXMLEmployment = strXMLEmployment + " <SocialWelfare ";
                }
            }
            else
            {
                strXMLEmployment = strXMLEmployment + " <SocialWelfare ";
            }
            if (TaxYear > 2010)
            {
                // Income in lieu follows the zero-default rule. It is written when positive from
                // 2011, and as "0" for 2011 to 2014 when it is not positive. Years 2010 and
                // earlier never get it.
                if (dblincomeinlieuself > 0)
                {
                    strXMLEmployment = strXMLEmployment + " incomeinlieuself=\"" + dblincomeinlieuself.ToString() + "\"";
                }
                else if (TaxYear < 2015)
                {
                    strXMLEmployment = strXMLEmployment + " incomeinlieuself=\"0\"";
                }
            }
            // The benefits attribute exists only for 2010 and earlier.
            if (TaxYear <= 2010)
            {
                if (intbenefitsself > 0)
                {
                    strXMLEmployment = strXMLEmployment + " benefitsself=\"" + intbenefitsself.ToString() + "\"";
                }
            }
            // SocialWelfare is closed on every path, so it is always the last element in the
            // returned string.
            if (TaxYear < 2016)
            {
                // Before 2016 a positive welfare income is the attribute that closes the tag. From
                // 2016 the element closes with income in lieu as its only possible attribute.
                if (intwelfareincomeself > 0)
                {
                    strXMLEmployment = strXMLEmployment + " welfareincomeself=\"" + intwelfareincomeself.ToString() + "\"/>";
                }
                else
                {
                    strXMLEmployment = strXMLEmployment + "/>";
                }
            }
            else
            {
                strXMLEmployment = strXMLEmployment + "/>";
            }
            // The result is a run of sibling elements, each starting with a space, with no root
            // element and no XML declaration. The caller must therefore place it inside an
            // enclosing element. Amounts use the default ToString of their type, which for doubles
            // follows the current culture's number format.
            return strXMLEmployment;
        }
    }
}
