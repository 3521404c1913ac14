/*
 * Builds one long string of XML-style elements holding a taxpayer's and a spouse's employment,
 * pension, expense, benefit, relief and tax figures for a given TaxYear. It reads the class's
 * fields and uses year bands to decide which attributes and elements to write. NewPayeBikPension
 * concatenates the Employment, Expenses, foreign earnings, BenefitInKind, ShareOptions, PayeTax,
 * RNDRelief and SocialWelfare parts in that fixed order. For the years that need them, it splices
 * in text returned by DeferredPayment, ElectionSection and
 * clsPTaxForeignEarningDeduction.ReturnForeignEarnings. Several string fields are rewritten in
 * place while the string is built, so the state the fields hold on entry shapes the result.
 */
namespace PT_BusinessLayer
{
    public partial class clsPTaxPayeBikPensions
    {
        /// <summary>
        /// The three DataTables are never read here; each is only handed on for its year band.
        /// DTBLForeignEarningDeduction goes to ReturnForeignEarnings for 2015, DTBLDeferredPayment
        /// to DeferredPayment for 2010 and earlier, and DTBLElectionSection to ElectionSection
        /// before 2016.
        /// </summary>
        public string NewPayeBikPension(int TaxYear, System.Data.DataTable DTBLForeignEarningDeduction, System.Data.DataTable DTBLElectionSection, System.Data.DataTable DTBLDeferredPayment)
        {
            // strData grows by plain concatenation. Each element is written as an opening "
            // <Name", then attributes each led by a space, then "/>". Because every element starts
            // with a space, the returned text can be appended directly after other markup.
            string strData = "";

            // Before 2016 a positive amtchargeabletaxself is folded into the opening tag; from
            // 2016 the tag always opens bare and that figure is never written. For example, 2015
            // with 500 gives <Employment amtchargeabletaxself="500", while 2015 with 0 gives just
            // <Employment.
            if (TaxYear < 2016)
            {
                if (intamtchargeabletaxself > 0)
                {
                    strData = strData + " <Employment amtchargeabletaxself=\"" + intamtchargeabletaxself + "\"";
                }
                else
                {
                    strData += " <Employment ";
                }
            }
            else
            {
                strData += " <Employment ";
            }

            // The bank bonus, uscrefunded and fundsfromavc attributes below exist only from 2013
            // onward; for earlier years none of them are written, whatever the fields hold.
            if (TaxYear >= 2013)
            {
                // An empty field leaves the attribute out. Any non-empty value other than YES, in
                // any letter case, is written as false. The field is overwritten with "true" or
                // "false", so it must hold the raw answer on entry: text already set to "true"
                // does not match YES on a later call.
                if (strbankbonusself.Length > 0)
                {
                    if (strbankbonusself.ToUpper() == "YES")
                    {
                        strbankbonusself = "true";
                    }
                    else
                    {
                        strbankbonusself = "false";
                    }

                    strData = strData + " bankbonusself=\"" + strbankbonusself + "\"";
                }

                // The spouse's bank bonus answer follows the same three outcomes and is also
                // overwritten in place before being written.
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

                    strData = strData + " bankbonusspouse=\"" + strbankbonusspouse + "\"";
                }

                // Nested inside the 2013 block and bounded below 2016, uscrefunded is written only
                // for 2013, 2014 and 2015, and only when positive.
                if (TaxYear < 2016)
                {
                    if (dbluscrefundedself > 0)
                    {
                        // Double values are turned into text by the default conversion, which
                        // follows the current culture. Under some cultures the decimal separator
                        // in the attribute value can therefore be a comma.
                        strData = strData + " uscrefundedself=\"" + dbluscrefundedself + "\"";
                    }
                    if (dbluscrefundedspouse > 0)
                    {
                        strData = strData + " uscrefundedspouse=\"" + dbluscrefundedspouse + "\"";
                    }
                }
                // fundsfromavc carries no upper year bound, so it is written for every year from
                // 2013 whenever it is positive.
                if (dblfundsfromavcself > 0)
                {
                    strData = strData + " fundsfromavcself=\"" + dblfundsfromavcself + "\"";
                }
                if (dblfundsfromavcspouse > 0)
                {
                    strData = strData + " fundsfromavcspouse=\"" + dblfundsfromavcspouse + "\"";
                }

            }

            // The spouse's chargeable amount never opens the tag, so it is appended as an ordinary
            // attribute, and only before 2016.
            if (TaxYear < 2016)
            {
                if (intamtchargeabletaxspouse > 0)
                {
                    strData = strData + " amtchargeabletaxspouse=\"" + intamtchargeabletaxspouse + "\"";
                }
            }

            // From 2011 onward a positive value is written as is. For 2011 to 2014 a zero or
            // negative value is written as "0"; from 2015 it is left out. The repeated TaxYear >
            // 2010 test is always true here, so only the upper bound matters. Example: 2012 with 0
            // gives empincforuscself="0", while 2015 with 0 writes nothing.
            if (TaxYear > 2010)
            {
                if (dblempincforuscself > 0)
                {
                    strData = strData + " empincforuscself=\"" + dblempincforuscself + "\"";
                }
                else if (TaxYear > 2010 && TaxYear < 2015)
                {
                    strData += " empincforuscself=\"0\"";
                }

                if (dblempincforuscspouse > 0)
                {
                    strData = strData + " empincforuscspouse=\"" + dblempincforuscspouse + "\"";
                }
                else if (TaxYear > 2010 && TaxYear < 2015)
                {
                    strData += " empincforuscspouse=\"0\"";
                }

                // uscdeductedself has three cases. A positive value is written. From 2015 a "0" is
                // written only when empincforuscself is positive, so the deduction appears
                // alongside its income. For 2011 to 2014 a "0" is written whatever the income.
                if (dbluscdeductedself > 0)
                {
                    strData = strData + " uscdeductedself=\"" + dbluscdeductedself + "\"";
                }
                else if (TaxYear > 2014)
                {
                    if (dblempincforuscself > 0)
                    {
                        strData += " uscdeductedself=\"0\"";
                    }
                }
                else
                {
                    strData += " uscdeductedself=\"0\"";
                }

                // The spouse follows the same three-way split by year and income. In the two
                // fallback branches the field's own value is written, and on reaching them that
                // value is zero or less.
                if (dbluscdeductedspouse > 0)
                {
                    strData = strData + " uscdeductedspouse=\"" + dbluscdeductedspouse + "\"";
                }
                else if (TaxYear > 2014)
                {
                    if (dblempincforuscspouse > 0)
                    {
                        strData = strData + " uscdeductedspouse=\"" + dbluscdeductedspouse + "\"";
                    }
                }
                else
                {
                    strData = strData + " uscdeductedspouse=\"" + dbluscdeductedspouse + "\"";
                }
            }

            // The same zero-filling rule applies to annuitypension, dirsalary, foreignpaye,
            // payepension, publicofficeprsi, publicoffice and salarypaye, for both self and
            // spouse. For 2011 to 2014 a non-positive value becomes "0". In every other year,
            // including 2010 and earlier, the attribute appears only when positive.
            if (intannuitypensionself > 0)
            {
                strData = strData + " annuitypensionself=\"" + intannuitypensionself + "\"";
            }
            else if (TaxYear > 2010 && TaxYear < 2015)
            {
                strData += " annuitypensionself=\"0\"";
            }

            if (intannuitypensionspouse > 0)
            {
                strData = strData + " annuitypensionspouse=\"" + intannuitypensionspouse + "\"";
            }
            else if (TaxYear > 2010 && TaxYear < 2015)
            {
                strData += " annuitypensionspouse=\"0\"";
            }

            if (dbldirsalaryself > 0)
            {
                strData = strData + " dirsalaryself=\"" + dbldirsalaryself + "\"";
            }
            else if (TaxYear > 2010 && TaxYear < 2015)
            {
                strData += " dirsalaryself=\"0\"";
            }

            if (dbldirsalaryspouse > 0)
            {
                strData = strData + " dirsalaryspouse=\"" + dbldirsalaryspouse + "\"";
            }
            else if (TaxYear > 2010 && TaxYear < 2015)
            {
                strData += " dirsalaryspouse=\"0\"";
            }

            // The distappretire, distminretire and distprsaretire pairs carry no year test: each
            // is written for any year when positive, and never filled with zero.
            if (dbldistappretireself > 0)
            {
                strData = strData + " distappretireself=\"" + dbldistappretireself + "\"";
            }
            if (dbldistappretirespouse > 0)
            {
                strData = strData + " distappretirespouse=\"" + dbldistappretirespouse + "\"";
            }

            if (dbldistminretireself > 0)
            {
                strData = strData + " distminretireself=\"" + dbldistminretireself + "\"";
            }
            if (dbldistminretirespouse > 0)
            {
                strData = strData + " distminretirespouse=\"" + dbldistminretirespouse + "\"";
            }

            if (dbldistprsaretireself > 0)
            {
                strData = strData + " distprsaretireself=\"" + dbldistprsaretireself + "\"";
            }
            if (dbldistprsaretirespouse > 0)
            {
                strData = strData + " distprsaretirespouse=\"" + dbldistprsaretirespouse + "\"";
            }

            // foreignnotpaye for both people is limited to years before 2016 and written only when
            // positive.
            if (TaxYear < 2016)
            {
                if (dblforeignnotpayeself > 0)
                {
                    strData = strData + " foreignnotpayeself=\"" + dblforeignnotpayeself + "\"";
                }
                if (dblforeignnotpayespouse > 0)
                {
                    strData = strData + " foreignnotpayespouse=\"" + dblforeignnotpayespouse + "\"";
                }
            }

            // For 2010 and earlier, empincforinclevyself is written when either the deduction or
            // the income is positive, and both branches write the income field. So income 0 with
            // deduction 40 gives empincforinclevyself="0", keeping this attribute present whenever
            // its deduction partner is.
            if (TaxYear <= 2010)
            {
                if (dblinclevydeductedself > 0)
                {
                    strData = strData + " empincforinclevyself=\"" + dblempincforinclevyself + "\"";
                }
                else if (dblempincforinclevyself > 0)
                {
                    strData = strData + " empincforinclevyself=\"" + dblempincforinclevyself + "\"";
                }

                // The spouse mirrors the self case: the income attribute appears when either the
                // spouse's deduction or the spouse's income is positive.
                if (dblinclevydeductedspouse > 0)
                {
                    strData = strData + " empincforinclevyspouse=\"" + dblempincforinclevyspouse + "\"";
                }
                else if (dblempincforinclevyspouse > 0)
                {
                    strData = strData + " empincforinclevyspouse=\"" + dblempincforinclevyspouse + "\"";
                }
            }

            // Farm retirement pensions have no year limit and appear only when positive.
            if (intfarmretirementpensionself > 0)
            {
                strData = strData + " farmretirementpensionself=\"" + intfarmretirementpensionself + "\"";
            }

            if (intfarmretirementpensionspouse > 0)
            {
                strData = strData + " farmretirementpensionspouse=\"" + intfarmretirementpensionspouse + "\"";
            }

            if (intforeignpayeself > 0)
            {
                strData = strData + " foreignpayeself=\"" + intforeignpayeself + "\"";
            }
            else if (TaxYear > 2010 && TaxYear < 2015)
            {
                strData += " foreignpayeself=\"0\"";
            }

            if (intforeignpayespouse > 0)
            {
                strData = strData + " foreignpayespouse=\"" + intforeignpayespouse + "\"";
            }
            else if (TaxYear > 2010 && TaxYear < 2015)
            {
                strData += " foreignpayespouse=\"0\"";
            }

            // This test is strictly below 2010, so 2010 itself omits grossamtpayment, while the
            // inclevy blocks above and below include 2010.
            if (TaxYear < 2010)
            {
                if (intgrossamtpaymentself > 0)
                {
                    strData = strData + " grossamtpaymentself=\"" + intgrossamtpaymentself + "\"";
                }

                if (intgrossamtpaymentspouse > 0)
                {
                    strData = strData + " grossamtpaymentspouse=\"" + intgrossamtpaymentspouse + "\"";
                }
            }

            // This pairs with the empincforinclevy block: the attribute appears when either figure
            // is positive, and the value is always the deduction field. Income 300 with deduction
            // 0 gives inclevydeductedself="0".
            if (TaxYear <= 2010)
            {
                if (dblempincforinclevyself > 0)
                {
                    strData = strData + " inclevydeductedself=\"" + dblinclevydeductedself + "\"";
                }
                else if (dblinclevydeductedself > 0)
                {
                    strData = strData + " inclevydeductedself=\"" + dblinclevydeductedself + "\"";
                }

                if (dblempincforinclevyspouse > 0)
                {
                    strData = strData + " inclevydeductedspouse=\"" + dblinclevydeductedspouse + "\"";
                }
                else if (dblinclevydeductedspouse > 0)
                {
                    strData = strData + " inclevydeductedspouse=\"" + dblinclevydeductedspouse + "\"";
                }
            }

            // Before 2016 both natureofpayment attributes are always written, even when empty,
            // unlike natureofemployment further down. Each field is trimmed, passed through
            // GlobalFunction.ChangeText and stored back into the field before being written.
            if (TaxYear < 2016)
            {
                strnatureofpaymentself = GlobalFunction.ChangeText(strnatureofpaymentself.Trim());
                strData = strData + " natureofpaymentself=\"" + strnatureofpaymentself + "\"";

                strnatureofpaymentspouse = GlobalFunction.ChangeText(strnatureofpaymentspouse.Trim());
                strData = strData + " natureofpaymentspouse=\"" + strnatureofpaymentspouse + "\"";
            }

            // nonpayeincome uses the same strict before-2010 bound as grossamtpayment.
            if (TaxYear < 2010)
            {
                if (intnonpayeincomeself > 0)
                {
                    strData = strData + " nonpayeincomeself=\"" + intnonpayeincomeself + "\"";
                }

                if (intnonpayeincomespouse > 0)
                {
                    strData = strData + " nonpayeincomespouse=\"" + intnonpayeincomespouse + "\"";
                }
            }

            // nonpayepensionincome is limited to years before 2016 and written only when positive.
            if (TaxYear < 2016)
            {
                if (intnonpayepensionincomeself > 0)
                {
                    strData = strData + " nonpayepensionincomeself=\"" + intnonpayepensionincomeself + "\"";
                }

                if (intnonpayepensionincomespouse > 0)
                {
                    strData = strData + " nonpayepensionincomespouse=\"" + intnonpayepensionincomespouse + "\"";
                }
            }

            if (intpayepensionself > 0)
            {
                strData = strData + " payepensionself=\"" + intpayepensionself + "\"";
            }
            else if (TaxYear > 2010 && TaxYear < 2015)
            {
                strData += " payepensionself=\"0\"";
            }

            if (intpayepensionspouse > 0)
            {
                strData = strData + " payepensionspouse=\"" + intpayepensionspouse + "\"";
            }
            else if (TaxYear > 2010 && TaxYear < 2015)
            {
                strData += " payepensionspouse=\"0\"";
            }

            if (dblpublicofficeprsiself > 0)
            {
                strData = strData + " publicofficeprsiself=\"" + dblpublicofficeprsiself + "\"";
            }
            else if (TaxYear > 2010 && TaxYear < 2015)
            {
                strData += " publicofficeprsiself=\"0\"";
            }

            if (dblpublicofficeprsispouse > 0)
            {
                strData = strData + " publicofficeprsispouse=\"" + dblpublicofficeprsispouse + "\"";
            }
            else if (TaxYear > 2010 && TaxYear < 2015)
            {
                strData += " publicofficeprsispouse=\"0\"";
            }

            // The resnondom825b flags are written only as "true", when the trimmed field reads YES
            // in any case; any other value leaves the attribute out and never writes "false". Trim
            // on a null field throws, so these fields must hold a string.
            if (strresnondom825bself.Trim().ToUpper() == "YES")
            {
                strData += " resnondom825bself=\"true\"";
            }
            if (strresnondom825bspouse.Trim().ToUpper() == "YES")
            {
                strData += " resnondom825bspouse=\"true\"";
            }

            if (intpublicofficeself > 0)
            {
                strData = strData + " publicofficeself=\"" + intpublicofficeself + "\"";
            }
            else if (TaxYear > 2010 && TaxYear < 2015)
            {
                strData += " publicofficeself=\"0\"";
            }

            if (intpublicofficespouse > 0)
            {
                strData = strData + " publicofficespouse=\"" + intpublicofficespouse + "\"";
            }
            else if (TaxYear > 2010 && TaxYear < 2015)
            {
                strData += " publicofficespouse=\"0\"";
            }

            if (intsalarypayeself > 0)
            {
                strData = strData + " salarypayeself=\"" + intsalarypayeself + "\"";
            }
            else if (TaxYear > 2010 && TaxYear < 2015)
            {
                strData += " salarypayeself=\"0\"";
            }

            if (intsalarypayespouse > 0)
            {
                strData = strData + " salarypayespouse=\"" + intsalarypayespouse + "\"";
            }
            else if (TaxYear > 2010 && TaxYear < 2015)
            {
                strData += " salarypayespouse=\"0\"";
            }

            // From 2012: reliefyear is written for any later year when positive, s825cincome and
            // s825crelief for 2012 to 2015, and the s825cindicator flags for 2012 to 2014 only.
            if (TaxYear > 2011)
            {
                if (dblreliefyearself > 0)
                {
                    strData = strData + " reliefyearself=\"" + dblreliefyearself + "\"";
                }
                if (dblreliefyearspouse > 0)
                {
                    strData = strData + " reliefyearspouse=\"" + dblreliefyearspouse + "\"";
                }
                if (TaxYear < 2016)
                {
                    if (dbls825cincomeself > 0)
                    {
                        strData = strData + " s825cincomeself=\"" + dbls825cincomeself + "\"";
                    }
                    if (dbls825cincomespouse > 0)
                    {
                        strData = strData + " s825cincomespouse=\"" + dbls825cincomespouse + "\"";
                    }
                }
                if (TaxYear < 2016)
                {
                    if (dbls825creliefself > 0)
                    {
                        strData = strData + " s825creliefself=\"" + dbls825creliefself + "\"";
                    }
                    if (dbls825creliefspouse > 0)
                    {
                        strData = strData + " s825creliefspouse=\"" + dbls825creliefspouse + "\"";
                    }
                }
                if (TaxYear < 2015)
                {
                    // Unlike the resnondom825b flags, the s825cindicator flags are always present
                    // in 2012 to 2014, written as "false" for any value other than YES.
                    if (strs825cindicatorself.Trim().ToUpper() == "YES")
                    {
                        strData += " s825cindicatorself=\"true\"";
                    }
                    else
                    {
                        strData += " s825cindicatorself=\"false\"";
                    }
                }
                if (TaxYear < 2015)
                {
                    if (strs825cindicatorspouse.Trim().ToUpper() == "YES")
                    {
                        strData += " s825cindicatorspouse=\"true\"";
                    }
                    else
                    {
                        strData += " s825cindicatorspouse=\"false\"";
                    }
                }
                
            }

            // tsrclaimed for both people is written only before 2014 and only when positive.
            if (TaxYear < 2014)
            {
                if (inttsrclaimedself > 0)
                {
                    strData = strData + " tsrclaimedself=\"" + inttsrclaimedself + "\"";
                }

                if (inttsrclaimedspouse > 0)
                {
                    strData = strData + " tsrclaimedspouse=\"" + inttsrclaimedspouse + "\"";
                }
            }            

            // Only 2015 satisfies this range. The four indicator attributes are each decided on
            // their own field, so the Yes and No attributes for one person are both "true" if both
            // fields hold YES.
            if (TaxYear > 2014 && TaxYear < 2016)
            {
                if (dbls825cAfterDedSelf > 0)
                {
                    strData = strData + " s825cAfterDedSelf=\"" + dbls825cAfterDedSelf + "\"";
                }
                if (dbls825cAfterDedSpouse > 0)
                {
                    strData = strData + " s825cAfterDedSpouse=\"" + dbls825cAfterDedSpouse + "\"";
                }
                if (strs825cIndicatorSelfYes.Trim().ToUpper() == "YES")
                {
                    strData += " s825cIndicatorSelfYes=\"true\"";
                }
                else
                {
                    strData += " s825cIndicatorSelfYes=\"false\"";
                }

                if (strs825cIndicatorSelfNo.Trim().ToUpper() == "YES")
                {
                    strData += " s825cIndicatorSelfNo=\"true\"";
                }
                else
                {
                    strData += " s825cIndicatorSelfNo=\"false\"";
                }

                if (strs825cIndicatorSpouseYes.Trim().ToUpper() == "YES")
                {
                    strData += " s825cIndicatorSpouseYes=\"true\"";
                }
                else
                {
                    strData += " s825cIndicatorSpouseYes=\"false\"";
                }

                if (strs825cIndicatorSpouseNo.Trim().ToUpper() == "YES")
                {
                    strData += " s825cIndicatorSpouseNo=\"true\"";
                }
                else
                {
                    strData += " s825cIndicatorSpouseNo=\"false\"";
                }
            }

            

            // The widows pension pair closes Employment. A positive spouse value is written
            // together with "/>"; otherwise "/>" is appended alone. Either way Employment is
            // closed exactly once, whatever attributes came before.
            if (dblwidowspensionself > 0)
            {
                strData = strData + " widowspensionself=\"" + dblwidowspensionself + "\"";
            }

            if (dblwidowspensionspouse > 0)
            {
                strData = strData + " widowspensionspouse=\"" + dblwidowspensionspouse + "\"/>";
            }
            else
            {
                strData += "/>";
            }

            //Expenses

            if (TaxYear < 2016)
            {
                // Expenses exists only before 2016. Like Employment, it opens with a positive
                // allowancesself folded into the tag and is closed further down through
                // totalspouse or a bare "/>". From 2016 no Expenses element is written.
                if (intallowancesself > 0)
                {
                    strData = strData + " <Expenses allowancesself=\"" + intallowancesself + "\"";
                }
                else
                {
                    strData += " <Expenses ";
                }

                if (intallowancesspouse > 0)
                {
                    strData = strData + " allowancesspouse=\"" + intallowancesspouse + "\"";
                }

                if (intcontributionsself > 0)
                {
                    strData = strData + " contributionsself=\"" + intcontributionsself + "\"";
                }

                if (intcontributionsspouse > 0)
                {
                    strData = strData + " contributionsspouse=\"" + intcontributionsspouse + "\"";
                }

                if (intexpensesself > 0)
                {
                    strData = strData + " expensesself=\"" + intexpensesself + "\"";
                }

                if (intexpensesspouse > 0)
                {
                    strData = strData + " expensesspouse=\"" + intexpensesspouse + "\"";
                }

                // The field is trimmed, transformed by ChangeText and stored back. The second Trim
                // tests the transformed text, so the attribute appears only when that text is
                // non-empty.
                strnatureofemploymentself = GlobalFunction.ChangeText(strnatureofemploymentself.Trim());
                if (strnatureofemploymentself.Trim().Length > 0)
                {
                    strData = strData + " natureofemploymentself=\"" + strnatureofemploymentself + "\"";
                }

                strnatureofemploymentspouse = GlobalFunction.ChangeText(strnatureofemploymentspouse.Trim());
                if (strnatureofemploymentspouse.Trim().Length > 0)
                {
                    strData = strData + " natureofemploymentspouse=\"" + strnatureofemploymentspouse + "\"";
                }

                if (dbltotaldirself > 0)
                {
                    strData = strData + " totaldirself=\"" + dbltotaldirself + "\"";
                }

                if (dbltotaldirspouse > 0)
                {
                    strData = strData + " totaldirspouse=\"" + dbltotaldirspouse + "\"";
                }

                if (dbltotalempself > 0)
                {
                    strData = strData + " totalempself=\"" + dbltotalempself + "\"";
                }

                if (dbltotalempspouse > 0)
                {
                    strData = strData + " totalempspouse=\"" + dbltotalempspouse + "\"";
                }

                // Nested in the before-2016 block, maxamrelief and contriballowable are written
                // for 2012 to 2015 when positive.
                if (TaxYear >= 2012)
                {
                    if (dblmaxamreliefself > 0)
                    {
                        strData = strData + " maxamreliefself=\"" + dblmaxamreliefself + "\"";
                    }

                    if (dblmaxamreliefspouse > 0)
                    {
                        strData = strData + " maxamreliefspouse=\"" + dblmaxamreliefspouse + "\"";
                    }

                    if (dblcontriballowableself > 0)
                    {
                        strData = strData + " contriballowableself=\"" + dblcontriballowableself + "\"";
                    }

                    if (dblcontriballowablespouse > 0)
                    {
                        strData = strData + " contriballowablespouse=\"" + dblcontriballowablespouse + "\"";
                    }
                }

                if (TaxYear > 2020)
                {
                    if (dblutilityallowableself > 0)
                    {
                        strData = strData + " utilityallowableself=\"" + dblutilityallowableself + "\"";
                    }

                    if (dblutilityallowablespouse > 0)
                    {
                        strData = strData + " utilityallowablespouse=\"" + dblutilityallowablespouse + "\"";
                    }

                    if (dblbroadbandallowableself > 0)
                    {
                        strData = strData + " broadbandallowableself=\"" + dblbroadbandallowableself + "\"";
                    }

                    if (dblbroadbandallowablespouse > 0)
                    {
                        strData = strData + " broadbandallowablespouse=\"" + dblbroadbandallowablespouse + "\"";
                    }

                    if (dbldaysworkedremoteself > 0)
                    {
                        strData = strData + " daysworkedremoteself=\"" + dbldaysworkedremoteself + "\"";
                    }

                    if (dbldaysworkedremotespouse > 0)
                    {
                        strData = strData + " daysworkedremotespouse=\"" + dbldaysworkedremotespouse + "\"";
                    }

                    if (TaxYear >= 2022)
                    {
                        if (dblrealtimeclaimedself > 0)
                        {
                            strData = strData + " realtimeclaimedself=\"" + dblrealtimeclaimedself + "\"";
                        }

                        if (dblrealtimeclaimedspouse > 0)
                        {
                            strData = strData + " realtimeclaimedspouse=\"" + dblrealtimeclaimedspouse + "\"";
                        }

                    }

                }

                // totalspouse plays the same closing role as widowspensionspouse: a positive value
                // carries "/>" with it, and otherwise "/>" is added alone.
                if (inttotalself > 0)
                {
                    strData = strData + " totalself=\"" + inttotalself + "\"";
                }

                if (inttotalspouse > 0)
                {
                    strData = strData + " totalspouse=\"" + inttotalspouse + "\"/>";
                }
                else
                {
                    strData += "/>";
                }
            }
            
            //ForeignEarningsDeduction          
            if (TaxYear == 2012)
            {
                // The 2012 layout opens ForeignEarningsDeduction with brazildaysself when
                // positive, then adds the brazil, russia, india, china and safrica day counts and
                // fedclaimedself. fedclaimedspouse closes the element, or "/>" is added alone.
                if (dblbrazildaysself > 0)
                {
                    strData = strData + " <ForeignEarningsDeduction brazildaysself=\"" + dblbrazildaysself + "\"";
                }
                else
                {
                    strData += " <ForeignEarningsDeduction ";
                }

                if (dblbrazildaysspouse > 0)
                {
                    strData = strData + " brazildaysspouse=\"" + dblbrazildaysspouse + "\"";
                }

                if (dblrussiadaysself > 0)
                {
                    strData = strData + " russiadaysself=\"" + dblrussiadaysself + "\"";
                }

                if (dblrussiadaysspouse > 0)
                {
                    strData = strData + " russiadaysspouse=\"" + dblrussiadaysspouse + "\"";
                }

                if (dblindiadaysself > 0)
                {
                    strData = strData + " indiadaysself=\"" + dblindiadaysself + "\"";
                }

                if (dblindiadaysspouse > 0)
                {
                    strData = strData + " indiadaysspouse=\"" + dblindiadaysspouse + "\"";
                }

                if (dblchinadaysself > 0)
                {
                    strData = strData + " chinadaysself=\"" + dblchinadaysself + "\"";
                }

                if (dblchinadaysspouse > 0)
                {
                    strData = strData + " chinadaysspouse=\"" + dblchinadaysspouse + "\"";
                }

                if (dblsafricadaysself > 0)
                {
                    strData = strData + " safricadaysself=\"" + dblsafricadaysself + "\"";
                }

                if (dblsafricadaysspouse > 0)
                {
                    strData = strData + " safricadaysspouse=\"" + dblsafricadaysspouse + "\"";
                }

                if (dblfedclaimedself > 0)
                {
                    strData = strData + " fedclaimedself=\"" + dblfedclaimedself + "\"";
                }

                if (dblfedclaimedspouse > 0)
                {
                    strData = strData + " fedclaimedspouse=\"" + dblfedclaimedspouse + "\"/>";
                }
                else
                {
                    strData += "/>";
                }
            }

            if (TaxYear >= 2013 && TaxYear < 2015)
            {
                // For 2013 and 2014 the element opens with algeriadaysself, then adds algeria
                // through tanzania ahead of the 2012 country list. Here "/>" is appended
                // unconditionally after the last attribute, so the element is closed whether or
                // not anything was written.
                if (dblalgeriadaysself > 0)
                {
                    strData = strData + " <ForeignEarningsDeduction algeriadaysself=\"" + dblalgeriadaysself + "\"";
                }
                else
                {
                    strData += " <ForeignEarningsDeduction ";
                }

                if (dblalgeriadaysspouse > 0)
                {
                    strData = strData + " algeriadaysspouse=\"" + dblalgeriadaysspouse + "\"";
                }

                if (dblcongodaysself > 0)
                {
                    strData = strData + " congodaysself=\"" + dblcongodaysself + "\"";
                }

                if (dblcongodaysspouse > 0)
                {
                    strData = strData + " congodaysspouse=\"" + dblcongodaysspouse + "\"";
                }

                if (dblegyptdaysself > 0)
                {
                    strData = strData + " egyptdaysself=\"" + dblegyptdaysself + "\"";
                }

                if (dblegyptdaysspouse > 0)
                {
                    strData = strData + " egyptdaysspouse=\"" + dblegyptdaysspouse + "\"";
                }

                if (dblghanadaysself > 0)
                {
                    strData = strData + " ghanadaysself=\"" + dblghanadaysself + "\"";
                }

                if (dblghanadaysspouse > 0)
                {
                    strData = strData + " ghanadaysspouse=\"" + dblghanadaysspouse + "\"";
                }

                if (dblkenyadaysself > 0)
                {
                    strData = strData + " kenyadaysself=\"" + dblkenyadaysself + "\"";
                }

                if (dblkenyadaysspouse > 0)
                {
                    strData = strData + " kenyadaysspouse=\"" + dblkenyadaysspouse + "\"";
                }

                if (dblnigeriadaysself > 0)
                {
                    strData = strData + " nigeriadaysself=\"" + dblnigeriadaysself + "\"";
                }

                if (dblnigeriadaysspouse > 0)
                {
                    strData = strData + " nigeriadaysspouse=\"" + dblnigeriadaysspouse + "\"";
                }

                if (dblsenegaldaysself > 0)
                {
                    strData = strData + " senegaldaysself=\"" + dblsenegaldaysself + "\"";
                }

                if (dblsenegaldaysspouse > 0)
                {
                    strData = strData + " senegaldaysspouse=\"" + dblsenegaldaysspouse + "\"";
                }

                if (dbltanzaniadaysself > 0)
                {
                    strData = strData + " tanzaniadaysself=\"" + dbltanzaniadaysself + "\"";
                }

                if (dbltanzaniadaysspouse > 0)
                {
                    strData = strData + " tanzaniadaysspouse=\"" + dbltanzaniadaysspouse + "\"";
                }

                if (dblbrazildaysself > 0)
                {
                    strData = strData + " brazildaysself=\"" + dblbrazildaysself + "\"";
                }

                if (dblbrazildaysspouse > 0)
                {
                    strData = strData + " brazildaysspouse=\"" + dblbrazildaysspouse + "\"";
                }

                if (dblrussiadaysself > 0)
                {
                    strData = strData + " russiadaysself=\"" + dblrussiadaysself + "\"";
                }

                if (dblrussiadaysspouse > 0)
                {
                    strData = strData + " russiadaysspouse=\"" + dblrussiadaysspouse + "\"";
                }

                if (dblindiadaysself > 0)
                {
                    strData = strData + " indiadaysself=\"" + dblindiadaysself + "\"";
                }

                if (dblindiadaysspouse > 0)
                {
                    strData = strData + " indiadaysspouse=\"" + dblindiadaysspouse + "\"";
                }

                if (dblchinadaysself > 0)
                {
                    strData = strData + " chinadaysself=\"" + dblchinadaysself + "\"";
                }

                if (dblchinadaysspouse > 0)
                {
                    strData = strData + " chinadaysspouse=\"" + dblchinadaysspouse + "\"";
                }

                if (dblsafricadaysself > 0)
                {
                    strData = strData + " safricadaysself=\"" + dblsafricadaysself + "\"";
                }

                if (dblsafricadaysspouse > 0)
                {
                    strData = strData + " safricadaysspouse=\"" + dblsafricadaysspouse + "\"";
                }

                if (dblfedclaimedself > 0)
                {
                    strData = strData + " fedclaimedself=\"" + dblfedclaimedself + "\"";
                }

                if (dblfedclaimedspouse > 0)
                {
                    strData = strData + " fedclaimedspouse=\"" + dblfedclaimedspouse + "\"";
                }

                strData += "/>";
            }
            else if (TaxYear > 2014 && TaxYear < 2016)
            {
                // For 2015 the per-country detail comes from ReturnForeignEarnings working on the
                // passed table. If it returns blank or whitespace-only text, nothing about foreign
                // earnings is written for that year, not even the claimed amounts.
                clsPTaxForeignEarningDeduction objPForeignEarningDeduction = new clsPTaxForeignEarningDeduction();
                string strForeignData = objPForeignEarningDeduction.ReturnForeignEarnings(DTBLForeignEarningDeduction, TaxYear);

                if (strForeignData.Trim().Length > 0)
                {
                    // The details sit inside an open and close pair, the only element here with a
                    // separate closing tag. The claimed amounts follow as a sibling element whose
                    // attributes are spelled fedClaimedSelf and fedClaimedSpouse, in mixed case
                    // unlike the 2012 to 2014 names.
                    strData = strData + " <ForeignEarningsDeductionDetails> " + strForeignData;
                    strData += " </ForeignEarningsDeductionDetails> ";

                    if (dblfedclaimedself > 0)
                    {
                        strData = strData + " <ForeignEarningsDeductionClaimedAmount fedClaimedSelf=\"" + dblfedclaimedself + "\"";
                    }
                    else
                    {
                        strData += " <ForeignEarningsDeductionClaimedAmount ";
                    }

                    if (dblfedclaimedspouse > 0)
                    {
                        strData = strData + " fedClaimedSpouse=\"" + dblfedclaimedspouse + "\"";
                    }
                    strData += "/>";
                }
            }

            //BenefitInKind
            if (TaxYear < 2016)
            {
                // BenefitInKind exists only before 2016. Before 2012, amtsharesbikself goes into
                // the opening tag whenever it is zero or more, so a zero is written as
                // amtsharesbikself="0" and only a negative value opens bare. From 2012 that
                // attribute is never written.
                if (TaxYear < 2012)
                {
                    if (intamtsharesbikself >= 0)
                    {
                        strData = strData + " <BenefitInKind amtsharesbikself=\"" + intamtsharesbikself + "\"";
                    }
                    else
                    {
                        strData += " <BenefitInKind ";
                    }
                }
                else
                {
                    strData += " <BenefitInKind ";
                }

                if (intamtsharesbikspouse > 0)
                {
                    strData = strData + " amtsharesbikspouse=\"" + intamtsharesbikspouse + "\"";
                }

                if (intotheramtself > 0)
                {
                    strData = strData + " otheramtself=\"" + intotheramtself + "\"";
                }

                if (intotheramtspouse > 0)
                {
                    strData = strData + " otheramtspouse=\"" + intotheramtspouse + "\"";
                }

                // The other BIK type texts are trimmed, run through ChangeText and stored back
                // into the fields, then written only when the result is non-empty.
                strotherbiktype = GlobalFunction.ChangeText(strotherbiktype.Trim());
                if (strotherbiktype.Trim().Length > 0)
                {
                    strData = strData + " otherbiktype=\"" + strotherbiktype + "\"";
                }

                strotherbiktypespouse = GlobalFunction.ChangeText(strotherbiktypespouse.Trim());
                if (strotherbiktypespouse.Trim().Length > 0)
                {
                    strData = strData + " otherbiktypespouse=\"" + strotherbiktypespouse + "\"";
                }

                if (intretirementsavingsamtself > 0)
                {
                    strData = strData + " retirementsavingsamtself=\"" + intretirementsavingsamtself + "\"";
                }

                // retirementsavingsamtspouse closes BenefitInKind, the same way
                // widowspensionspouse closes Employment.
                if (intretirementsavingsamtspouse > 0)
                {
                    strData = strData + " retirementsavingsamtspouse=\"" + intretirementsavingsamtspouse + "\"/>";
                }
                else
                {
                    strData += "/>";
                }

                //share Options
                if (intchargeableself > 0)
                {
                    // ShareOptions follows as a separate element in the same before-2016 block. It
                    // opens with a positive chargeableself and is closed through rateoftaxspouse
                    // or a bare "/>".
                    strData = strData + " <ShareOptions chargeableself=\"" + intchargeableself + "\"";
                }
                else
                {
                    strData += " <ShareOptions ";
                }

                if (intchargeablespouse > 0)
                {
                    strData = strData + " chargeablespouse=\"" + intchargeablespouse + "\"";
                }

                if (intrateoftaxself > 0)
                {
                    strData = strData + " rateoftaxself=\"" + intrateoftaxself + "\"";
                }

                if (intrateoftaxspouse > 0)
                {
                    strData = strData + " rateoftaxspouse=\"" + intrateoftaxspouse + "\"/>";
                }
                else
                {
                    strData += "/>";
                }
            }

            if (TaxYear <= 2010)
            {
                // The DeferredPayment text is inserted between ShareOptions and the election text,
                // and only for 2010 and earlier.
                strData = strData + DeferredPayment(TaxYear,DTBLDeferredPayment);
            }

            //ElectionSection
            if (TaxYear < 2016)
            {
                // The ElectionSection output is appended for every year before 2016, right before
                // PayeTax, so anything it writes sits between the benefit elements and the tax
                // figures.
                strData = strData + ElectionSection(TaxYear,DTBLElectionSection);
            }

            // PayeTax

            if (TaxYear < 2015)
            {
                // PayeTax is written every year. Before 2015, paidself appears only when positive.
                // From 2015 it appears when either paidself or underpaidself is positive, so paid
                // 0 with underpaid 120 gives paidself="0".
                if (dblpaidself > 0)
                {
                    strData = strData + " <PayeTax paidself=\"" + dblpaidself + "\"";
                }
                else
                {
                    strData += " <PayeTax ";
                }
            }
            else
            {
                if (dblunderpaidself > 0 || dblpaidself > 0)
                {
                    strData = strData + " <PayeTax paidself=\"" + dblpaidself + "\"";
                }
                else
                {
                    strData += " <PayeTax ";
                }
            }

            if (TaxYear < 2015)
            {
                // The spouse's paid figure uses the same year split: before 2015 only a positive
                // paid amount counts, and from 2015 a positive underpaid amount also brings it in.
                if (dblpaidspouse > 0)
                {
                    strData = strData + " paidspouse=\"" + dblpaidspouse + "\"";
                }
            }
            else
            {
                if (dblunderpaidspouse > 0 || dblpaidspouse > 0)
                {
                    strData = strData + " paidspouse=\"" + dblpaidspouse + "\"";
                }
            }

            // repaid and underpaid are written only before 2016. From 2016 the underpaid figures
            // only decide whether the paid attributes appear.
            if (TaxYear < 2016)
            {
                if (dblrepaidself > 0)
                {
                    strData = strData + " repaidself=\"" + dblrepaidself + "\"";
                }

                if (dblrepaidspouse > 0)
                {
                    strData = strData + " repaidspouse=\"" + dblrepaidspouse + "\"";
                }

                if (dblunderpaidself > 0)
                {
                    strData = strData + " underpaidself=\"" + dblunderpaidself + "\"";
                }

                if (dblunderpaidspouse > 0)
                {
                    strData = strData + " underpaidspouse=\"" + dblunderpaidspouse + "\"";
                }
            }
            // Closes PayeTax in every year, whether or not any attribute was written.
            strData += "/>";

            //RndRelief
            if (TaxYear >= 2013)
            {
                // RNDRelief is written from 2013 and closed unconditionally at the end of its
                // block. Employer names and registration numbers go through ChangeText;
                // registration numbers are trimmed first and left out when blank.
                if (namesofemployerself.Length > 0)
                {
                    strData = strData + " <RNDRelief namesofemployerself=\"" + GlobalFunction.ChangeText(strnamesofemployerself) + "\"";
                }
                else
                {
                    strData += " <RNDRelief ";
                }

                if (strnamesofemployerspouse.Length > 0)
                {
                    strData = strData + " namesofemployerspouse=\"" + GlobalFunction.ChangeText(strnamesofemployerspouse) + "\"";
                }

                if (strregnumberofemployerself.Trim().Length > 0)
                {
                    strData = strData + " regnumberofemployerself=\"" + GlobalFunction.ChangeText(strregnumberofemployerself.Trim()) + "\"";
                }

                if (strregnumberofemployerspouse.Trim().Length > 0)
                {
                    strData = strData + " regnumberofemployerspouse=\"" + GlobalFunction.ChangeText(strregnumberofemployerspouse.Trim()) + "\"";
                }

                if (dblrelevantemolumentself > 0)
                {
                    strData = strData + " relevantemolumentself=\"" + dblrelevantemolumentself + "\"";
                }

                if (dblrelevantemolumentspouse > 0)
                {
                    strData = strData + " relevantemolumentspouse=\"" + dblrelevantemolumentspouse + "\"";
                }

                if (dblrdcreditself > 0)
                {
                    strData = strData + " rdcreditself=\"" + dblrdcreditself + "\"";
                }

                if (dblrdcreditspouse > 0)
                {
                    strData = strData + " rdcreditspouse=\"" + dblrdcreditspouse + "\"";
                }

                if (TaxYear >= 2014)
                {
                    // rdunused for both people is added only from 2014, one year after the rest of
                    // RNDRelief begins.
                    if (dblrdunusedself > 0)
                    {
                        strData = strData + " rdunusedself =\"" + dblrdunusedself + "\"";
                    }

                    if (dblrdunusedspouse > 0)
                    {
                        strData = strData + " rdunusedspouse =\"" + dblrdunusedspouse + "\"";
                    }
                }

                strData += "/>";
            }

            // SocialWelfare
            if (TaxYear < 2016)
            {
                // SocialWelfare is written every year. Before 2016 it may open with a positive
                // amtcarersallowanceself; from 2016 it always opens bare.
                if (intamtcarersallowanceself > 0)
                {
                    strData = strData + " <SocialWelfare amtcarersallowanceself=\"" + intamtcarersallowanceself + "\"";
                }
                else
                {
                    strData += " <SocialWelfare ";
                }
            }
            else
            {
                strData += " <SocialWelfare ";
            }


            // incomeinlieu follows the zero-filling rule from 2011: a positive value is written,
            // 2011 to 2014 write "0" otherwise, and from 2015 a non-positive value is left out.
            if (TaxYear > 2010)
            {
                if (dblincomeinlieuself > 0)
                {
                    strData = strData + " incomeinlieuself=\"" + dblincomeinlieuself + "\"";
                }
                else if (TaxYear < 2015)
                {
                    strData += " incomeinlieuself=\"0\"";
                }

                if (dblincomeinlieuspouse > 0)
                {
                    strData = strData + " incomeinlieuspouse=\"" + dblincomeinlieuspouse + "\"";
                }
                else if (TaxYear < 2015)
                {
                    strData += " incomeinlieuspouse=\"0\"";
                }
            }

            if (TaxYear < 2016)
            {
                // The spouse's carers allowance cannot open the tag, so it is appended as an
                // ordinary attribute, and only before 2016.
                if (intamtcarersallowancespouse > 0)
                {
                    strData = strData + " amtcarersallowancespouse=\"" + intamtcarersallowancespouse + "\"";
                }
            }

            if (TaxYear <= 2010)
            {
                // The benefits figures are written only for 2010 and earlier, and only when
                // positive.
                if (intbenefitsself > 0)
                {
                    strData = strData + " benefitsself=\"" + intbenefitsself + "\"";
                }

                if (intbenefitsspouse > 0)
                {
                    strData = strData + " benefitsspouse=\"" + intbenefitsspouse + "\"";
                }
            }

            if (TaxYear < 2016)
            {
                // Before 2016, welfareincomespouse closes the element, or "/>" is added alone.
                // From 2016 the element is closed bare, so SocialWelfare then carries at most the
                // incomeinlieu attributes.
                if (intwelfareincomeself > 0)
                {
                    strData = strData + " welfareincomeself=\"" + intwelfareincomeself + "\"";
                }

                if (intwelfareincomespouse > 0)
                {
                    strData = strData + " welfareincomespouse=\"" + intwelfareincomespouse + "\"/>";
                }
                else
                {
                    strData += "/>";
                }
            }
            else
            {
                strData += "/>";
            }

            // The result is never empty, since Employment, PayeTax and SocialWelfare are written
            // for every tax year, even when they carry no attributes.
            return strData;
        }
    }
}
