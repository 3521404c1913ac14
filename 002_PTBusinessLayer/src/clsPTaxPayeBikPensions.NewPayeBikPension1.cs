/*
 * Builds one XML text fragment of tax-return elements from the instance fields of this partial
 * class, choosing elements and attributes by tax year. Every element that the method writes
 * directly is opened with a fixed attribute or a bare tag, extended with optional attributes, then
 * closed with "/>" by a final step that runs on every path, so each element is self-closing. The
 * Employment, PayeTax and SocialWelfare elements are written for every year, while other elements
 * are written only within their year ranges. The parameter tables are only passed on to helpers:
 * deferred payments, election data and the 2015 foreign earnings details each come from another
 * method, and their text is spliced in at a fixed place. Some fields are overwritten as a side
 * effect: the two bank bonus flags and the natureofpayment, natureofemployment and otherbiktype
 * texts.
 */
using System;

namespace PT_BusinessLayer {
    public partial class clsPTaxPayeBikPensions {
        public string NewPayeBikPension1(int TaxYear,
                            System.Data.DataTable DTBLForeignEarningDeduction,
                            System.Data.DataTable DTBLElectionSection, System.Data.DataTable DTBLDeferredPayment) {
            // Each appended piece starts with a space, so attributes and sibling elements stay
            // separated; a bare " <Employment " opening can leave double spaces, which XML allows
            // between attributes.
            string strEmployment = "";

            // Before 2016 the self chargeable-tax amount becomes the first attribute when it is
            // positive. Zero or negative amounts are omitted, as in most of the tests below.
            if (TaxYear < 2016) {
                if (intamtchargeabletaxself > 0)
                    strEmployment = strEmployment + " <Employment amtchargeabletaxself=\"" + intamtchargeabletaxself.ToString() + "\"";
                else
                    strEmployment = strEmployment + " <Employment ";
            }
            else
                strEmployment = strEmployment + " <Employment ";

            // From 2013 onward, each bank bonus flag is written only when its text is non-empty.
            // Case-insensitive "YES" becomes "true" and any other text becomes "false"; for
            // example "yes" gives "true", "No" gives "false" and "" gives no attribute. The field
            // itself is replaced by the converted text.
            if (TaxYear >= 2013) {
                if (strbankbonusself.Length > 0) {
                    if (strbankbonusself.ToUpper() == "YES")
                        strbankbonusself = "true";
                    else
                        strbankbonusself = "false";

                    strEmployment = strEmployment + " bankbonusself=\"" + strbankbonusself + "\"";
                }

                if (strbankbonusspouse.Length > 0) {
                    if (strbankbonusspouse.ToUpper() == "YES")
                        strbankbonusspouse = "true";
                    else
                        strbankbonusspouse = "false";

                    strEmployment = strEmployment + " bankbonusspouse=\"" + strbankbonusspouse + "\"";
                }

                // The two USC refunded amounts are written only for 2013 to 2015.
                if (TaxYear < 2016) {
                    if (dbluscrefundedself > 0)
                        strEmployment = strEmployment + " uscrefundedself=\"" + dbluscrefundedself.ToString() + "\"";

                    if (dbluscrefundedspouse > 0)
                        strEmployment = strEmployment + " uscrefundedspouse=\"" + dbluscrefundedspouse.ToString() + "\"";
                }

                if (dblfundsfromavcself > 0)
                    strEmployment = strEmployment + " fundsfromavcself=\"" + dblfundsfromavcself.ToString() + "\"";

                if (dblfundsfromavcspouse > 0)
                    strEmployment = strEmployment + " fundsfromavcspouse=\"" + dblfundsfromavcspouse.ToString() + "\"";
            }

            // From 2011 onward, a positive USC income is written as is. Otherwise an explicit "0"
            // is written only for 2011 to 2014, and from 2015 the attribute is left out.
            if (TaxYear > 2010) {
                if (dblempincforuscself > 0)
                    strEmployment = strEmployment + " empincforuscself=\"" + dblempincforuscself.ToString() + "\"";
                else {
                    if (TaxYear > 2010 && TaxYear < 2015)
                        strEmployment = strEmployment + " empincforuscself=\"0\"";
                }

                // A positive USC deducted amount is written as is. For a zero amount in 2011 to
                // 2014, "0" is always written. From 2015 a zero is written only when USC income is
                // positive: for 2015 with income 5000 and nothing deducted the output is
                // uscdeductedself="0", and with no income the attribute is left out.
                if (dbluscdeductedself > 0)
                    strEmployment = strEmployment + " uscdeductedself=\"" + dbluscdeductedself.ToString() + "\"";
                else {
                    if (TaxYear > 2014) {
                        if (dblempincforuscself > 0)
                            strEmployment = strEmployment + " uscdeductedself=\"0\"";
                    } else
                        strEmployment = strEmployment + " uscdeductedself=\"0\"";
                }
            }

            // Same rule as several later attributes: a positive value is written, a non-positive
            // value becomes an explicit "0" only for 2011 to 2014, and it is omitted in other
            // years. Doubles go through ToString() with the current culture, so the decimal
            // separator follows the thread culture.
            if (intannuitypensionself > 0)
                strEmployment = strEmployment + " annuitypensionself=\"" + intannuitypensionself.ToString() + "\"";
            else {
                if (TaxYear > 2010 && TaxYear < 2015)
                    strEmployment = strEmployment + " annuitypensionself=\"0\"";
            }

            if (dbldirsalaryself > 0)
                strEmployment = strEmployment + " dirsalaryself=\"" + dbldirsalaryself.ToString() + "\"";
            else {
                if (TaxYear > 2010 && TaxYear < 2015)
                    strEmployment = strEmployment + " dirsalaryself=\"0\"";
            }

            // The three retirement distribution amounts have no year limit and appear only when
            // positive.
            if (dbldistappretireself > 0)
                strEmployment = strEmployment + " distappretireself=\"" + dbldistappretireself.ToString() + "\"";

            if (dbldistminretireself > 0)
                strEmployment = strEmployment + " distminretireself=\"" + dbldistminretireself.ToString() + "\"";

            if (dbldistprsaretireself > 0)
                strEmployment = strEmployment + " distprsaretireself=\"" + dbldistprsaretireself.ToString() + "\"";

            if (TaxYear < 2016) {
                if (dblforeignnotpayeself > 0)
                    strEmployment = strEmployment + " foreignnotpayeself=\"" + dblforeignnotpayeself.ToString() + "\"";
            }

            // For 2010 and earlier the outer test is on the levy deducted, but both branches write
            // the income figure. The net effect is that empincforinclevyself appears when either
            // the income or the deducted amount is positive, and it carries the income value,
            // possibly "0".
            if (TaxYear <= 2010) {
                if (dblinclevydeductedself > 0)
                    strEmployment = strEmployment + " empincforinclevyself=\"" + dblempincforinclevyself.ToString() + "\"";
                else {
                    if (dblempincforinclevyself > 0)
                        strEmployment = strEmployment + " empincforinclevyself=\"" + dblempincforinclevyself.ToString() + "\"";
                }
            }

            if (intfarmretirementpensionself > 0)
                strEmployment = strEmployment + " farmretirementpensionself=\"" + intfarmretirementpensionself.ToString() + "\"";

            if (intforeignpayeself > 0)
                strEmployment = strEmployment + " foreignpayeself=\"" + intforeignpayeself.ToString() + "\"";
            else {
                if (TaxYear > 2010 && TaxYear < 2015)
                    strEmployment = strEmployment + " foreignpayeself=\"0\"";
            }

            // The test is strictly before 2010 here, unlike the "up to 2010" tests around it, so
            // 2010 returns never carry this amount.
            if (TaxYear < 2010) {
                if (intgrossamtpaymentself > 0)
                    strEmployment = strEmployment + " grossamtpaymentself=\"" + intgrossamtpaymentself.ToString() + "\"";
            }

            // Mirror of the income-levy step: inclevydeductedself appears when either amount is
            // positive and carries the deducted value.
            if (TaxYear <= 2010) {
                if (dblempincforinclevyself > 0)
                    strEmployment = strEmployment + " inclevydeductedself=\"" + dblinclevydeductedself.ToString() + "\"";
                else {
                    if (dblinclevydeductedself > 0)
                        strEmployment = strEmployment + " inclevydeductedself=\"" + dblinclevydeductedself.ToString() + "\"";
                }
            }

            // Before 2016 the nature of payment is always written, even when empty after trimming.
            // The field keeps the trimmed text returned by GlobalFunction.ChangeText.
            if (TaxYear < 2016) {
                strnatureofpaymentself = GlobalFunction.ChangeText(strnatureofpaymentself.Trim());
                strEmployment = strEmployment + " natureofpaymentself=\"" + strnatureofpaymentself + "\"";
            }

            if (TaxYear < 2010) {
                if (intnonpayeincomeself > 0)
                    strEmployment = strEmployment + " nonpayeincomeself=\"" + intnonpayeincomeself.ToString() + "\"";
            }

            if (TaxYear < 2016) {
                if (intnonpayepensionincomeself > 0)
                    strEmployment = strEmployment + " nonpayepensionincomeself=\"" + intnonpayepensionincomeself.ToString() + "\"";
            }

            if (intpayepensionself > 0)
                strEmployment = strEmployment + " payepensionself=\"" + intpayepensionself.ToString() + "\"";
            else {
                if (TaxYear > 2010 && TaxYear < 2015)
                    strEmployment = strEmployment + " payepensionself=\"0\"";
            }

            if (dblpublicofficeprsiself > 0)
                strEmployment = strEmployment + " publicofficeprsiself=\"" + dblpublicofficeprsiself.ToString() + "\"";
            else {
                if (TaxYear > 2010 && TaxYear < 2015)
                    strEmployment = strEmployment + " publicofficeprsiself=\"0\"";
            }

            // Only a "YES" answer (case-insensitive, trimmed) produces this attribute; there is no
            // "false" form.
            if (strresnondom825bself.Trim().ToUpper() == "YES")
                strEmployment = strEmployment + " resnondom825bself=\"true\"";

            if (intpublicofficeself > 0)
                strEmployment = strEmployment + " publicofficeself=\"" + intpublicofficeself.ToString() + "\"";
            else {
                if (TaxYear > 2010 && TaxYear < 2015)
                    strEmployment = strEmployment + " publicofficeself=\"0\"";
            }

            if (intsalarypayeself > 0)
                strEmployment = strEmployment + " salarypayeself=\"" + intsalarypayeself.ToString() + "\"";

            // From 2012 the relief-year amount is written when positive. The s825c income and
            // relief amounts are limited to 2012 to 2015.
            if (TaxYear > 2011) {
                if (dblreliefyearself > 0)
                    strEmployment = strEmployment + " reliefyearself=\"" + dblreliefyearself.ToString() + "\"";

                if (TaxYear < 2016) {
                    if (dbls825cincomeself > 0)
                        strEmployment = strEmployment + " s825cincomeself=\"" + dbls825cincomeself.ToString() + "\"";

                    if (dbls825creliefself > 0)
                        strEmployment = strEmployment + " s825creliefself=\"" + dbls825creliefself.ToString() + "\"";
                }

                // For 2012 to 2014 the s825c indicator is always present, as "true" for a "YES"
                // answer and "false" for anything else, including empty text.
                if (TaxYear < 2015) {
                    if (strs825cindicatorself.Trim().ToUpper() == "YES")
                        strEmployment = strEmployment + " s825cindicatorself=\"true\"";
                    else
                        strEmployment = strEmployment + " s825cindicatorself=\"false\"";
                }

                if (TaxYear < 2016) {
                    if (dbls825creliefspouse > 0)
                        strEmployment = strEmployment + " s825creliefspouse=\"" + dbls825creliefspouse.ToString() + "\"";
                }
            }

            if (TaxYear < 2014) {
                if (inttsrclaimedself > 0)
                    strEmployment = strEmployment + " tsrclaimedself=\"" + inttsrclaimedself.ToString() + "\"";
            }

            // This range covers 2015 alone. Both Yes/No indicators are always written there, each
            // as true or false, independently of the other.
            if (TaxYear > 2014 && TaxYear < 2016) {
                if (dbls825cAfterDedSelf > 0)
                    strEmployment = strEmployment + " s825cAfterDedSelf=\"" + dbls825cAfterDedSelf.ToString() + "\"";

                if (strs825cIndicatorSelfYes.Trim().ToUpper() == "YES")
                    strEmployment = strEmployment + " s825cIndicatorSelfYes=\"true\"";
                else
                    strEmployment = strEmployment + " s825cIndicatorSelfYes=\"false\"";

                if (strs825cIndicatorSelfNo.Trim().ToUpper() == "YES")
                    strEmployment = strEmployment + " s825cIndicatorSelfNo=\"true\"";
                else
                    strEmployment = strEmployment + " s825cIndicatorSelfNo=\"false\"";
            }

            // Closes the Employment element on both branches; every attribute above must be
            // appended before this step.
            if (dblwidowspensionself > 0)
                strEmployment = strEmployment + " widowspensionself=\"" + dblwidowspensionself.ToString() + "\"/>";
            else
                strEmployment = strEmployment + "/>";

            // The Expenses element exists only before 2016 and follows the same open, optional
            // attributes, close pattern.
            if (TaxYear < 2016) {
                if (intallowancesself > 0)
                    strEmployment = strEmployment + " <Expenses allowancesself=\"" + intallowancesself.ToString() + "\"";
                else
                    strEmployment = strEmployment + " <Expenses ";

                if (intallowancesspouse > 0)
                    strEmployment = strEmployment + " allowancesspouse=\"" + intallowancesspouse.ToString() + "\"";

                if (intcontributionsself > 0)
                    strEmployment = strEmployment + " contributionsself=\"" + intcontributionsself.ToString() + "\"";

                if (intexpensesself > 0)
                    strEmployment = strEmployment + " expensesself=\"" + intexpensesself.ToString() + "\"";

                // The field is replaced by its trimmed ChangeText result; an empty result leaves
                // the attribute out.
                strnatureofemploymentself = GlobalFunction.ChangeText(strnatureofemploymentself.Trim());
                if (strnatureofemploymentself.Trim().Length > 0)
                    strEmployment = strEmployment + " natureofemploymentself=\"" + strnatureofemploymentself + "\"";

                if (dbltotaldirself > 0)
                    strEmployment = strEmployment + " totaldirself=\"" + dbltotaldirself.ToString() + "\"";

                if (dbltotalempself > 0)
                    strEmployment = strEmployment + " totalempself=\"" + dbltotalempself.ToString() + "\"";

                // The maximum relief and allowable contribution amounts are added only from 2012
                // onward.
                if (TaxYear >= 2012) {
                    if (dblmaxamreliefself > 0)
                        strEmployment = strEmployment + " maxamreliefself=\"" + dblmaxamreliefself.ToString() + "\"";

                    if (dblcontriballowableself > 0)
                        strEmployment = strEmployment + " contriballowableself=\"" + dblcontriballowableself.ToString() + "\"";
                }

                if (TaxYear > 2020) {
                    if (dblutilityallowableself > 0)
                        strEmployment = strEmployment + " utilityallowableself=\"" + dblutilityallowableself.ToString() + "\"";

                    if (dblbroadbandallowableself > 0)
                        strEmployment = strEmployment + " broadbandallowableself=\"" + dblbroadbandallowableself.ToString() + "\"";

                    if (dbldaysworkedremoteself > 0)
                        strEmployment = strEmployment + " daysworkedremoteself=\"" + dbldaysworkedremoteself.ToString() + "\"";

                    if (TaxYear >= 2022) {
                        if (dblrealtimeclaimedself > 0)
                            strEmployment = strEmployment + " realtimeclaimedself=\"" + dblrealtimeclaimedself.ToString() + "\"";
                    }
                }

                // Closes Expenses, whether or not the total is written.
                if (inttotalself > 0)
                    strEmployment = strEmployment + " totalself=\"" + inttotalself.ToString() + "\"/>";
                else
                    strEmployment = strEmployment + "/>";
            }

            // For 2012 alone the foreign earnings deduction carries five country day counts and
            // the claimed amount. Brazil days open the element when positive, and the claimed
            // amount closes it when positive.
            if (TaxYear == 2012) {
                if (dblbrazildaysself > 0)
                    strEmployment = strEmployment + " <ForeignEarningsDeduction brazildaysself=\"" + dblbrazildaysself.ToString() + "\"";
                else
                    strEmployment = strEmployment + " <ForeignEarningsDeduction ";

                if (dblrussiadaysself > 0)
                    strEmployment = strEmployment + " russiadaysself=\"" + dblrussiadaysself.ToString() + "\"";

                if (dblindiadaysself > 0)
                    strEmployment = strEmployment + " indiadaysself=\"" + dblindiadaysself.ToString() + "\"";

                if (dblchinadaysself > 0)
                    strEmployment = strEmployment + " chinadaysself=\"" + dblchinadaysself.ToString() + "\"";

                if (dblsafricadaysself > 0)
                    strEmployment = strEmployment + " safricadaysself=\"" + dblsafricadaysself.ToString() + "\"";

                if (dblfedclaimedself > 0)
                    strEmployment = strEmployment + " fedclaimedself=\"" + dblfedclaimedself.ToString() + "\"/>";
                else
                    strEmployment = strEmployment + "/>";
            }

            // For 2013 and 2014 a longer country list is written; unlike 2012, the claimed amount
            // does not close the tag, and an unconditional "/>" follows instead.
            if (TaxYear >= 2013 && TaxYear < 2015) {
                if (dblalgeriadaysself > 0)
                    strEmployment = strEmployment + " <ForeignEarningsDeduction algeriadaysself=\"" + dblalgeriadaysself.ToString() + "\"";
                else
                    strEmployment = strEmployment + " <ForeignEarningsDeduction ";

                if (dblcongodaysself > 0)
                    strEmployment = strEmployment + " congodaysself=\"" + dblcongodaysself.ToString() + "\"";

                if (dblegyptdaysself > 0)
                    strEmployment = strEmployment + " egyptdaysself=\"" + dblegyptdaysself.ToString() + "\"";

                if (dblghanadaysself > 0)
                    strEmployment = strEmployment + " ghanadaysself=\"" + dblghanadaysself.ToString() + "\"";

                if (dblkenyadaysself > 0)
                    strEmployment = strEmployment + " kenyadaysself=\"" + dblkenyadaysself.ToString() + "\"";

                if (dblnigeriadaysself > 0)
                    strEmployment = strEmployment + " nigeriadaysself=\"" + dblnigeriadaysself.ToString() + "\"";

                if (dblsenegaldaysself > 0)
                    strEmployment = strEmployment + " senegaldaysself=\"" + dblsenegaldaysself.ToString() + "\"";

                if (dbltanzaniadaysself > 0)
                    strEmployment = strEmployment + " tanzaniadaysself=\"" + dbltanzaniadaysself.ToString() + "\"";

                if (dblbrazildaysself > 0)
                    strEmployment = strEmployment + " brazildaysself=\"" + dblbrazildaysself.ToString() + "\"";

                if (dblrussiadaysself > 0)
                    strEmployment = strEmployment + " russiadaysself=\"" + dblrussiadaysself.ToString() + "\"";

                if (dblindiadaysself > 0)
                    strEmployment = strEmployment + " indiadaysself=\"" + dblindiadaysself.ToString() + "\"";

                if (dblchinadaysself > 0)
                    strEmployment = strEmployment + " chinadaysself=\"" + dblchinadaysself.ToString() + "\"";

                if (dblsafricadaysself > 0)
                    strEmployment = strEmployment + " safricadaysself=\"" + dblsafricadaysself.ToString() + "\"";

                if (dblfedclaimedself > 0)
                    strEmployment = strEmployment + " fedclaimedself=\"" + dblfedclaimedself.ToString() + "\"";

                strEmployment = strEmployment + "/>";
            } else if (TaxYear > 2014 && TaxYear < 2016) {
                clsPTaxForeignEarningDeduction objPTaxForeignEarning = new clsPTaxForeignEarningDeduction();
                string strForeignEarningsDeduction = objPTaxForeignEarning.ReturnForeignEarnings(DTBLForeignEarningDeduction, TaxYear);

                if (strForeignEarningsDeduction.Trim().Length > 0) {
                    strEmployment = strEmployment + " <ForeignEarningsDeductionDetails> " + strForeignEarningsDeduction;
                    strEmployment = strEmployment + " </ForeignEarningsDeductionDetails> ";

                    // In this form the claimed amount attribute is named fedClaimedSelf with a
                    // capital C, unlike the fedclaimedself attribute used for 2012 to 2014.
                    if (dblfedclaimedself > 0)
                        strEmployment = strEmployment + " <ForeignEarningsDeductionClaimedAmount fedClaimedSelf=\"" + dblfedclaimedself.ToString() + "\"";
                    else
                        strEmployment = strEmployment + " <ForeignEarningsDeductionClaimedAmount ";

                    strEmployment = strEmployment + "/>";
                }
            }

            // Before 2016 BenefitInKind and ShareOptions are always written, possibly with no
            // attributes. The share amount attribute appears only before 2012.
            if (TaxYear < 2016) {
                if (TaxYear < 2012) {
                    if (intamtsharesbikself > 0)
                        strEmployment = strEmployment + " <BenefitInKind amtsharesbikself=\"" + intamtsharesbikself.ToString() + "\"";
                    else
                        strEmployment = strEmployment + " <BenefitInKind ";
                } else
                    strEmployment = strEmployment + " <BenefitInKind ";

                if (intotheramtself > 0)
                    strEmployment = strEmployment + " otheramtself=\"" + intotheramtself.ToString() + "\"";

                // The other benefit type is trimmed, passed through ChangeText, saved back to the
                // field and written only when the result is non-empty.
                strotherbiktype = GlobalFunction.ChangeText(strotherbiktype.Trim());
                if (strotherbiktype.Trim().Length > 0)
                    strEmployment = strEmployment + " otherbiktype=\"" + strotherbiktype + "\"";

                // Closes BenefitInKind.
                if (intretirementsavingsamtself > 0)
                    strEmployment = strEmployment + " retirementsavingsamtself=\"" + intretirementsavingsamtself.ToString() + "\"/>";
                else
                    strEmployment = strEmployment + "/>";

                // ShareOptions opens with the chargeable amount when positive and is closed by the
                // rate-of-tax step on both branches.
                if (intchargeableself > 0)
                    strEmployment = strEmployment + " <ShareOptions chargeableself=\"" + intchargeableself.ToString() + "\"";
                else
                    strEmployment = strEmployment + " <ShareOptions ";

                if (intrateoftaxself > 0)
                    strEmployment = strEmployment + " rateoftaxself=\"" + intrateoftaxself.ToString() + "\"/>";
                else
                    strEmployment = strEmployment + "/>";
            }

            // The helpers' returned text is appended between ShareOptions and PayeTax, so their
            // output sits at this fixed place in the fragment. Deferred payments are included only
            // up to 2010, and the election section only before 2016.
            if (TaxYear <= 2010)
                strEmployment = strEmployment + DeferredPayment1(DTBLDeferredPayment, TaxYear);

            if (TaxYear < 2016)
                strEmployment = strEmployment + ElectionSection1(TaxYear, DTBLElectionSection);

            // Before 2015 paidself appears only when positive. From 2015 it also appears when only
            // an underpayment is positive; for 2016 with nothing paid and 300 underpaid the output
            // is <PayeTax paidself="0"/>, since underpaidself is limited to years before 2016.
            if (TaxYear < 2015) {
                if (dblpaidself > 0)
                    strEmployment = strEmployment + " <PayeTax paidself=\"" + dblpaidself.ToString() + "\"";
                else
                    strEmployment = strEmployment + " <PayeTax ";
            } else {
                if (dblunderpaidself > 0 || dblpaidself > 0)
                    strEmployment = strEmployment + " <PayeTax paidself=\"" + dblpaidself.ToString() + "\"";
                else
                    strEmployment = strEmployment + " <PayeTax ";
            }

            if (TaxYear < 2016) {
                if (dblrepaidself > 0)
                    strEmployment = strEmployment + " repaidself=\"" + dblrepaidself.ToString() + "\"";

                if (dblunderpaidself > 0)
                    strEmployment = strEmployment + " underpaidself=\"" + dblunderpaidself.ToString() + "\"";
            }

            // Closes PayeTax for every year.
            strEmployment = strEmployment + "/>";

            // The RNDRelief element is added from 2013 onward. Employer names pass through
            // ChangeText, while registration numbers are only trimmed.
            if (TaxYear >= 2013) {
                if (namesofemployerself.Length > 0)
                    strEmployment = strEmployment + " <RNDRelief namesofemployerself=\"" + GlobalFunction.ChangeText(strnamesofemployerself) + "\"";
                else
                    strEmployment = strEmployment + " <RNDRelief ";

                if (strnamesofemployerspouse.Length > 0)
                    strEmployment = strEmployment + " namesofemployerspouse=\"" + GlobalFunction.ChangeText(strnamesofemployerspouse) + "\"";

                if (strregnumberofemployerself.Trim().Length > 0)
                    strEmployment = strEmployment + " regnumberofemployerself=\"" + strregnumberofemployerself.Trim() + "\"";

                if (strregnumberofemployerspouse.Trim().Length > 0)
                    strEmployment = strEmployment + " regnumberofemployerspouse=\"" + strregnumberofemployerspouse.Trim() + "\"";

                if (dblrelevantemolumentself > 0)
                    strEmployment = strEmployment + " relevantemolumentself=\"" + dblrelevantemolumentself.ToString() + "\"";

                if (dblrelevantemolumentspouse > 0)
                    strEmployment = strEmployment + " relevantemolumentspouse=\"" + dblrelevantemolumentspouse.ToString() + "\"";

                if (dblrdcreditself > 0)
                    strEmployment = strEmployment + " rdcreditself=\"" + dblrdcreditself.ToString() + "\"";

                if (dblrdcreditspouse > 0)
                    strEmployment = strEmployment + " rdcreditspouse=\"" + dblrdcreditspouse.ToString() + "\"";

                // The unused R&D amounts are added from 2014. The space before "=" in their
                // attribute text is allowed by XML.
                if (TaxYear >= 2014) {
                    if (dblrdunusedself > 0)
                        strEmployment = strEmployment + " rdunusedself =\"" + dblrdunusedself.ToString() + "\"";

                    if (dblrdunusedspouse > 0)
                        strEmployment = strEmployment + " rdunusedspouse =\"" + dblrdunusedspouse.ToString() + "\"";
                }

                // Closes RNDRelief.
                strEmployment = strEmployment + "/>";
            }

            // SocialWelfare is written for every year. The carer's allowance can lead it only
            // before 2016; from 2016 the element opens bare.
            if (TaxYear < 2016) {
                if (intamtcarersallowanceself > 0)
                    strEmployment = strEmployment + " <SocialWelfare amtcarersallowanceself=\"" + intamtcarersallowanceself.ToString() + "\"";
                else
                    strEmployment = strEmployment + " <SocialWelfare ";
            } else
                strEmployment = strEmployment + " <SocialWelfare ";

            // Income in lieu follows the explicit-zero rule, but here for every year from 2011 to
            // 2014.
            if (TaxYear > 2010) {
                if (dblincomeinlieuself > 0)
                    strEmployment = strEmployment + " incomeinlieuself=\"" + dblincomeinlieuself.ToString() + "\"";
                else {
                    if (TaxYear < 2015)
                        strEmployment = strEmployment + " incomeinlieuself=\"0\"";
                }
            }

            // The benefits amount applies only to 2010 and earlier.
            if (TaxYear <= 2010) {
                if (intbenefitsself > 0)
                    strEmployment = strEmployment + " benefitsself=\"" + intbenefitsself.ToString() + "\"";
            }

            // Before 2016 a positive welfare income closes the element; otherwise, and for every
            // later year, a bare "/>" closes SocialWelfare.
            if (TaxYear < 2016) {
                if (intwelfareincomeself > 0)
                    strEmployment = strEmployment + " welfareincomeself=\"" + intwelfareincomeself.ToString() + "\"/>";
                else
                    strEmployment = strEmployment + "/>";
            } else
                strEmployment = strEmployment + "/>";

            // The result is a run of sibling elements with no enclosing element, so it is not a
            // standalone XML document on its own.
            return strEmployment;
        }
    }
}
