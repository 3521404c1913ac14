/*
 * Builds the Pensions section of a tax-return XML fragment as a string, made from attributes read
 * from the instance fields of the partial class clsPTaxPayeBikPensions, which must be filled
 * before either method is called. The first method writes self and spouse attributes and, from tax
 * year 2024, nests the ReturnFlatRate output inside Expenses. The second writes self attributes
 * only and always self-closes Expenses. Both append their parts in the same order: Expenses, the
 * foreign earnings claimed amount, BenefitInKind, SocialWelfarePen, EmploymentPen, lump-sum
 * output, PayeTaxPen, ConvertibleSecurities, ShareOptions, election output, foreign earnings
 * details, directorships. Most numeric attributes appear only when positive, and many are gated by
 * tax year. Both methods overwrite some text fields with their ChangeText result, so the object's
 * state changes during a call.
 */
#region "Namespace"
using System;
using System.Data;
#endregion

namespace PT_BusinessLayer
{
    public partial class clsPTaxPayeBikPensions
    {

        /// <summary>
        /// Returns the Pensions fragment with both self and spouse attributes for TaxYear. The
        /// three DataTables and the directorships object are only passed on to ReturnFlatRate,
        /// ElectionSection, ReturnForeignEarnings and DirectorshipsReturn, and their results are
        /// appended as returned. dtblFlatRate is read only when TaxYear is 2024 or later. Because
        /// the string is built by plain concatenation, each step must leave the current tag open or
        /// closed in the state the next step expects.
        /// </summary>
        public string NewPayeBikPensionFor20Employment_WithFlatRate(int TaxYear, DataTable DTBLForeignEarningDeduction, DataTable DTBLElectionSection, clsPTaxDirectorships _objPTaxDirectorships, DataTable dtblFlatRate)
        {
            string strValue = "";

            strValue += " <Pensions> ";

            // The Expenses start tag is always emitted. When allowancesself is positive, that
            // value is folded into the start tag; otherwise the tag is opened bare so later
            // attributes can be appended. The tag stays open until the totals block ends it with
            // "/>" or, from 2024, with ">".
            if (intallowancesself > 0)
                strValue += " <Expenses allowancesself=\"" + intallowancesself.ToString() + "\"";
            else
                strValue += " <Expenses ";

            // Each spouse attribute is appended only when positive, so a zero or negative field is
            // simply left out.
            if (intallowancesspouse > 0)
                strValue += " allowancesspouse=\"" + intallowancesspouse.ToString() + "\"";
            if (intcontributionsself > 0)
                strValue += " contributionsself=\"" + intcontributionsself.ToString() + "\"";
            if (intcontributionsspouse > 0)
                strValue += " contributionsspouse=\"" + intcontributionsspouse.ToString() + "\"";
            if (intexpensesself > 0)
                strValue += " expensesself=\"" + intexpensesself.ToString() + "\"";
            if (intexpensesspouse > 0)
                strValue += " expensesspouse=\"" + intexpensesspouse.ToString() + "\"";
            // Year gates stack here. Flat expenses appear from 2018, e-working expenses from 2020
            // (TaxYear > 2019), and the utility, broadband and remote-day figures from 2021
            // (TaxYear > 2020). For TaxYear 2019, a positive dbleworkingexpensesself is therefore
            // not written.
            if (TaxYear >= 2018)
            {
                // double.ToString() formats with the current culture, so the number text in these
                // attributes follows the thread's culture settings.
                if (dblflatexpensesself > 0)
                    strValue += " flatexpensesself=\"" + dblflatexpensesself.ToString() + "\"";
                if (dblflatexpensesspouse > 0)
                    strValue += " flatexpensesspouse=\"" + dblflatexpensesspouse.ToString() + "\"";
            }
            if (TaxYear > 2019)
            {
                if (dbleworkingexpensesself > 0)
                    strValue += " eworkingexpensesself=\"" + dbleworkingexpensesself.ToString() + "\"";
                if (dbleworkingexpensesspouse > 0)
                    strValue += " eworkingexpensesspouse=\"" + dbleworkingexpensesspouse.ToString() + "\"";
            }
            if (TaxYear > 2020)
            {
                if (dblutilityallowableself > 0)
                    strValue += " utilityallowableself=\"" + dblutilityallowableself.ToString() + "\"";
                if (dblutilityallowablespouse > 0)
                    strValue += " utilityallowablespouse=\"" + dblutilityallowablespouse.ToString() + "\"";
                if (dblbroadbandallowableself > 0)
                    strValue += " broadbandallowableself=\"" + dblbroadbandallowableself.ToString() + "\"";
                if (dblbroadbandallowablespouse > 0)
                    strValue += " broadbandallowablespouse=\"" + dblbroadbandallowablespouse.ToString() + "\"";
                if (dbldaysworkedremoteself > 0)
                    strValue += " daysworkedremoteself=\"" + dbldaysworkedremoteself.ToString() + "\"";
                if (dbldaysworkedremotespouse > 0)
                    strValue += " daysworkedremotespouse=\"" + dbldaysworkedremotespouse.ToString() + "\"";
                // This check is nested inside the TaxYear > 2020 block, so the real-time claimed
                // values appear from 2022 on.
                if (TaxYear >= 2022)
                {
                    if (dblrealtimeclaimedself > 0)
                        strValue += " realtimeclaimedself=\"" + dblrealtimeclaimedself.ToString() + "\"";
                    if (dblrealtimeclaimedspouse > 0)
                        strValue += " realtimeclaimedspouse=\"" + dblrealtimeclaimedspouse.ToString() + "\"";
                }
            }
            // The field itself is overwritten with the ChangeText result. The converted text
            // therefore stays on the object after this call, and it is what the expense-data
            // checks below read. Trim is called on the field directly, so it must not be null
            // here.
            strnatureofemploymentself = GlobalFunction.ChangeText(strnatureofemploymentself.Trim());
            if (strnatureofemploymentself.Trim().Length > 0)
                strValue += " natureofemploymentself=\"" + strnatureofemploymentself + "\"";
            strnatureofemploymentspouse = GlobalFunction.ChangeText(strnatureofemploymentspouse.Trim());
            if (strnatureofemploymentspouse.Trim().Length > 0)
                strValue += " natureofemploymentspouse=\"" + strnatureofemploymentspouse + "\"";

            // Chooses how the four director and employee totals are written. Before 2017, each
            // total is written when it is zero or more. For example, TaxYear 2015 with all totals
            // at 0 gives totaldirself="0" totaldirspouse="0" totalempself="0" totalempspouse="0".
            // From 2017, the outcome depends on whether either person has expense data.
            if (TaxYear > 2016)
            {
                // Expense data means a non-blank nature of employment, or a positive allowances,
                // expenses, flat expenses or e-working figure. Contributions and the home-working
                // figures from 2021 do not count here.
                if (strnatureofemploymentself.Trim().Length > 0 || intallowancesself > 0 || intexpensesself > 0 || dblflatexpensesself > 0 || dbleworkingexpensesself > 0 || strnatureofemploymentspouse.Trim().Length > 0 || intallowancesspouse > 0 || intexpensesspouse > 0 || dblflatexpensesspouse > 0 || dbleworkingexpensesspouse > 0)
                {
                    // When self has expense data and both self totals are 0, the nested test
                    // dbltotaldirself >= 0 holds, so totaldirself="0" is written and totalempself
                    // is not. For example, TaxYear 2023 with allowancesself 500 and both totals 0
                    // yields allowancesself="500" totaldirself="0".
                    if ((strnatureofemploymentself.Trim().Length > 0 || intallowancesself > 0 || intexpensesself > 0 || dblflatexpensesself > 0 || dbleworkingexpensesself > 0))
                    {
                        if (dbltotaldirself == 0 && dbltotalempself == 0)
                        {
                            if (dbltotaldirself >= 0)
                                strValue += " totaldirself=\"" + dbltotaldirself.ToString() + "\"";
                            else if (dbltotalempself >= 0)
                                strValue += " totalempself=\"" + dbltotalempself.ToString() + "\"";
                        }
                        else
                        {
                            // At least one self total is non-zero, so only the positive totals are
                            // written and a negative total is left out.
                            if (dbltotaldirself > 0)
                                strValue += " totaldirself=\"" + dbltotaldirself.ToString() + "\"";
                            if (dbltotalempself > 0)
                                strValue += " totalempself=\"" + dbltotalempself.ToString() + "\"";
                        }
                    }
                    else
                    {
                        // Self has no expense data, so a self total appears only when positive; a
                        // zero total is omitted rather than written as 0.
                        if (dbltotaldirself > 0)
                            strValue += " totaldirself=\"" + dbltotaldirself.ToString() + "\"";
                        if (dbltotalempself > 0)
                            strValue += " totalempself=\"" + dbltotalempself.ToString() + "\"";
                    }
                    // The spouse totals follow the same rules as the self totals, judged by the
                    // spouse's own expense data. One person can therefore get an explicit zero
                    // total while the other gets none.
                    if ((strnatureofemploymentspouse.Trim().Length > 0 || intallowancesspouse > 0 || intexpensesspouse > 0 || dblflatexpensesspouse > 0 || dbleworkingexpensesspouse > 0))
                    {
                        if (dbltotaldirspouse == 0 && dbltotalempspouse == 0)
                        {
                            if (dbltotaldirspouse >= 0)
                                strValue += " totaldirspouse=\"" + dbltotaldirspouse.ToString() + "\"";
                            else if (dbltotalempspouse >= 0)
                                strValue += " totalempspouse=\"" + dbltotalempspouse.ToString() + "\"";
                        }
                        else
                        {
                            if (dbltotaldirspouse > 0)
                                strValue += " totaldirspouse=\"" + dbltotaldirspouse.ToString() + "\"";
                            if (dbltotalempspouse > 0)
                                strValue += " totalempspouse=\"" + dbltotalempspouse.ToString() + "\"";
                        }
                    }
                    else
                    {
                        if (dbltotaldirspouse > 0)
                            strValue += " totaldirspouse=\"" + dbltotaldirspouse.ToString() + "\"";
                        if (dbltotalempspouse > 0)
                            strValue += " totalempspouse=\"" + dbltotalempspouse.ToString() + "\"";
                    }

                }
                else
                {
                    // Neither person has expense data, so each total appears only when positive.
                    // The order here is dir self, dir spouse, emp self, emp spouse, which differs
                    // from the self-then-spouse order in the branch above.
                    if (dbltotaldirself > 0)
                        strValue += " totaldirself=\"" + dbltotaldirself.ToString() + "\"";
                    if (dbltotaldirspouse > 0)
                        strValue += " totaldirspouse=\"" + dbltotaldirspouse.ToString() + "\"";
                    if (dbltotalempself > 0)
                        strValue += " totalempself=\"" + dbltotalempself.ToString() + "\"";
                    if (dbltotalempspouse > 0)
                        strValue += " totalempspouse=\"" + dbltotalempspouse.ToString() + "\"";
                }
            }
            else
            {
                if (dbltotaldirself >= 0)
                    strValue += " totaldirself=\"" + dbltotaldirself.ToString() + "\"";
                if (dbltotaldirspouse >= 0)
                    strValue += " totaldirspouse=\"" + dbltotaldirspouse.ToString() + "\"";
                if (dbltotalempself >= 0)
                    strValue += " totalempself=\"" + dbltotalempself.ToString() + "\"";
                if (dbltotalempspouse >= 0)
                    strValue += " totalempspouse=\"" + dbltotalempspouse.ToString() + "\"";
            }
            //2012
            if (TaxYear >= 2012)
            {
                // Marginal relief and allowable contribution figures are written only from 2012,
                // and only when positive.
                if (dblmaxamreliefself > 0)
                    strValue += " maxamreliefself=\"" + dblmaxamreliefself.ToString() + "\"";
                if (dblmaxamreliefspouse > 0)
                    strValue += " maxamreliefspouse=\"" + dblmaxamreliefspouse.ToString() + "\"";
                if (dblcontriballowableself > 0)
                    strValue += " contriballowableself=\"" + dblcontriballowableself.ToString() + "\"";
                if (dblcontriballowablespouse > 0)
                    strValue += " contriballowablespouse=\"" + dblcontriballowablespouse.ToString() + "\"";
            }

            // Decides how the Expenses start tag ends. From 2024 it ends with ">" so that the
            // flat-rate content can be nested and later closed with </Expenses>; before 2024 it
            // self-closes. In the self-closing case, "/>" is joined to totalspouse when that
            // attribute is written and appended alone otherwise, so one closing sequence is added
            // on each path.
            if (TaxYear >= 2024)
            {

                if (TaxYear > 2016)
                {
                    if (inttotalself > 0)
                        strValue += " totalself=\"" + inttotalself.ToString() + "\"";
                    if (inttotalspouse > 0)
                        strValue += " totalspouse=\"" + inttotalspouse.ToString() + "\"";

                    strValue += ">";
                }
                else
                {
                    if (inttotalself >= 0)
                        strValue += " totalself=\"" + inttotalself.ToString() + "\"";
                    if (inttotalspouse >= 0)
                        strValue += " totalspouse=\"" + inttotalspouse.ToString() + "\"";

                    strValue += ">";
                }
            }
            else
            {
                // From 2017, a total appears only when positive. Before 2017, a zero total is
                // written as 0 and only a negative one is left out.
                if (TaxYear > 2016)
                {
                    if (inttotalself > 0)
                        strValue += " totalself=\"" + inttotalself.ToString() + "\"";
                    if (inttotalspouse > 0)
                        strValue += " totalspouse=\"" + inttotalspouse.ToString() + "\"/>";
                    else
                        strValue += "/>";
                }
                else
                {
                    if (inttotalself >= 0)
                        strValue += " totalself=\"" + inttotalself.ToString() + "\"";
                    if (inttotalspouse >= 0)
                        strValue += " totalspouse=\"" + inttotalspouse.ToString() + "\"/>";
                    else
                        strValue += "/>";
                }


            }

            // This block must use the same 2024 threshold as the one above, because it closes the
            // Expenses element that was left open with ">". Changing one threshold without the
            // other would leave a start tag with no end tag, or an end tag with no start tag.
            if (TaxYear >= 2024)
            {


                strValue += ReturnFlatRate(dtblFlatRate, TaxYear, false);

                strValue += " </Expenses> ";
            }


            // This element is always written, as an empty self-closed tag when neither claimed
            // amount is positive. The self-only method below leaves it out in that case.
            if (dblfedclaimedself > 0)
                strValue += " <ForeignEarningsDeductionClaimedAmount fedClaimedSelf=\"" + dblfedclaimedself.ToString() + "\"";
            else
                strValue += " <ForeignEarningsDeductionClaimedAmount ";
            if (dblfedclaimedspouse > 0)
                strValue += " fedClaimedSpouse=\"" + dblfedclaimedspouse.ToString() + "\"";
            strValue += "/>";
            // Before 2012, amtsharesbikself is written whenever it is zero or more; from 2012 it
            // is never written. amtsharesbikspouse has no year gate and appears whenever it is
            // positive.
            if (TaxYear < 2012)
            {
                if (intamtsharesbikself >= 0)
                    strValue += " <BenefitInKind amtsharesbikself=\"" + intamtsharesbikself.ToString() + "\"";
                else
                    strValue += " <BenefitInKind ";
            }
            else
            {
                strValue += " <BenefitInKind ";
            }
            if (intamtsharesbikspouse > 0)
                strValue += " amtsharesbikspouse=\"" + intamtsharesbikspouse.ToString() + "\"";
            if (intotheramtself > 0)
                strValue += " otheramtself=\"" + intotheramtself.ToString() + "\"";
            if (intotheramtspouse > 0)
                strValue += " otheramtspouse=\"" + intotheramtspouse.ToString() + "\"";
            // As with the nature of employment, the two BIK type fields are overwritten with their
            // converted text and must not be null.
            strotherbiktype = GlobalFunction.ChangeText(strotherbiktype.Trim());
            if (strotherbiktype.Trim().Length > 0)
                strValue += " otherbiktype=\"" + strotherbiktype + "\"";
            strotherbiktypespouse = GlobalFunction.ChangeText(strotherbiktypespouse.Trim());
            if (strotherbiktypespouse.Trim().Length > 0)
                strValue += " otherbiktypespouse=\"" + strotherbiktypespouse + "\"";
            if (intretirementsavingsamtself > 0)
                strValue += " retirementsavingsamtself=\"" + intretirementsavingsamtself.ToString() + "\"";
            // The BenefitInKind "/>" is joined to retirementsavingsamtspouse when that attribute
            // is written and appended alone otherwise, so the tag is closed once on either path.
            if (intretirementsavingsamtspouse > 0)
                strValue += " retirementsavingsamtspouse=\"" + intretirementsavingsamtspouse.ToString() + "\"/>";
            else
                strValue += "/>";


            // The carer's allowance for self is folded into the start tag when positive. The
            // remaining figures are appended when positive, with the jobseeker values only from
            // 2019, and the tag is closed once at the end.
            if (dblSocialWelfarePen_amtcarersallowanceself > 0)
                strValue += " <SocialWelfarePen amtcarersallowanceself=\"" + dblSocialWelfarePen_amtcarersallowanceself.ToString() + "\"";
            else
                strValue += " <SocialWelfarePen ";
            if (dblSocialWelfarePen_amtcarersallowancespouse > 0)
                strValue += " amtcarersallowancespouse=\"" + dblSocialWelfarePen_amtcarersallowancespouse.ToString() + "\"";

            if (dblSocialWelfarePen_welfareincomeself > 0)
                strValue += " welfareincomeself=\"" + dblSocialWelfarePen_welfareincomeself.ToString() + "\"";
            if (dblSocialWelfarePen_welfareincomespouse > 0)
                strValue += " welfareincomespouse=\"" + dblSocialWelfarePen_welfareincomespouse.ToString() + "\"";
            if (TaxYear >= 2019)
            {
                if (dbljobseekerself > 0)
                    strValue += " jobseekerself=\"" + dbljobseekerself.ToString() + "\"";
                if (dbljobseekerspouse > 0)
                    strValue += " jobseekerspouse=\"" + dbljobseekerspouse.ToString() + "\"";
            }
            strValue += "/>";

            // EmploymentPen is opened here and closed after the year-gated employer details. These
            // text fields are converted inline rather than reassigned, so the fields keep their
            // original values.
            if (dblEmploymentPen_foreignnotpayeself > 0)
                strValue += " <EmploymentPen foreignnotpayeself=\"" + dblEmploymentPen_foreignnotpayeself.ToString() + "\"";
            else
                strValue += " <EmploymentPen ";
            if (dblEmploymentPen_foreignnotpayespouse > 0)
                strValue += " foreignnotpayespouse=\"" + dblEmploymentPen_foreignnotpayespouse.ToString() + "\"";
            if (dblEmploymentPen_amtchargeabletaxself > 0)
                strValue += " amtchargeabletaxself=\"" + dblEmploymentPen_amtchargeabletaxself.ToString() + "\"";
            if (dblEmploymentPen_amtchargeabletaxspouse > 0)
                strValue += " amtchargeabletaxspouse=\"" + dblEmploymentPen_amtchargeabletaxspouse.ToString() + "\"";
            // Nature of payment is trimmed and passed through ChangeText.
            if (strEmploymentPen_natureofpaymentself.Trim().Length > 0)
                strValue += " natureofpaymentself=\"" + GlobalFunction.ChangeText(strEmploymentPen_natureofpaymentself.Trim()) + "\"";
            if (strEmploymentPen_natureofpaymentspouse.Trim().Length > 0)
                strValue += " natureofpaymentspouse=\"" + GlobalFunction.ChangeText(strEmploymentPen_natureofpaymentspouse.Trim()) + "\"";
            if (dblEmploymentPen_nonpayepensionincomeself > 0)
                strValue += " nonpayepensionincomeself=\"" + dblEmploymentPen_nonpayepensionincomeself.ToString() + "\"";
            if (dblEmploymentPen_nonpayepensionincomespouse > 0)
                strValue += " nonpayepensionincomespouse=\"" + dblEmploymentPen_nonpayepensionincomespouse.ToString() + "\"";
            if (dblEmploymentPen_uscrefundedself > 0)
                strValue += " uscrefundedself=\"" + dblEmploymentPen_uscrefundedself.ToString() + "\"";
            if (dblEmploymentPen_uscrefundedspouse > 0)
                strValue += " uscrefundedspouse=\"" + dblEmploymentPen_uscrefundedspouse.ToString() + "\"";
            // The employer name, tax reference and address are written only for years after 2022,
            // that is from 2023. They are trimmed and passed through ChangeText.
            if (TaxYear > 2022)
            {
                if (strnameofemployerself.Trim().Length > 0)
                    strValue += " nameofemployerself=\"" + GlobalFunction.ChangeText(strnameofemployerself.Trim()) + "\"";
                if (strnameofemployerspouse.Trim().Length > 0)
                    strValue += " nameofemployerspouse=\"" + GlobalFunction.ChangeText(strnameofemployerspouse.Trim()) + "\"";
                if (strtaxrefemployerself.Trim().Length > 0)
                    strValue += " taxrefemployerself=\"" + GlobalFunction.ChangeText(strtaxrefemployerself.Trim()) + "\"";
                if (strtaxrefemployerspouse.Trim().Length > 0)
                    strValue += " taxrefemployerspouse=\"" + GlobalFunction.ChangeText(strtaxrefemployerspouse.Trim()) + "\"";
                if (straddressofemployerself.Trim().Length > 0)
                    strValue += " addressofemployerself=\"" + GlobalFunction.ChangeText(straddressofemployerself.Trim()) + "\"";
                if (straddressofemployerspouse.Trim().Length > 0)
                    strValue += " addressofemployerspouse=\"" + GlobalFunction.ChangeText(straddressofemployerspouse.Trim()) + "\"";
            }
            strValue += "/>";

            // The lump-sum output is appended between EmploymentPen and PayeTaxPen, so its
            // position in the fragment is fixed by this call order.
            strValue += LumpSumRelevantPension(TaxYear);

            // Repaid and underpaid amounts for each person are each written only when positive,
            // followed by a single closing tag.
            if (dblPayeTaxPen_repaidself > 0)
                strValue += " <PayeTaxPen repaidself=\"" + dblPayeTaxPen_repaidself.ToString() + "\"";
            else
                strValue += " <PayeTaxPen ";
            if (dblPayeTaxPen_repaidspouse > 0)
                strValue += " repaidspouse=\"" + dblPayeTaxPen_repaidspouse.ToString() + "\"";
            if (dblPayeTaxPen_underpaidself > 0)
                strValue += " underpaidself=\"" + dblPayeTaxPen_underpaidself.ToString() + "\"";
            if (dblPayeTaxPen_underpaidspouse > 0)
                strValue += " underpaidspouse=\"" + dblPayeTaxPen_underpaidspouse.ToString() + "\"";
            strValue += "/>";

            // ConvertibleSecurities and ShareOptions close the same way as BenefitInKind: the last
            // spouse attribute carries "/>" when written, and otherwise "/>" is appended alone.
            if (dblamtchargedself > 0)
                strValue += " <ConvertibleSecurities amtchargedself=\"" + dblamtchargedself.ToString() + "\"";
            else
                strValue += " <ConvertibleSecurities ";

            if (dblamtchargedspouse > 0)
                strValue += " amtchargedspouse=\"" + dblamtchargedspouse.ToString() + "\"";
            if (dblamttaxedself > 0)
                strValue += " amttaxedself=\"" + dblamttaxedself.ToString() + "\"";
            if (dblamttaxedspouse > 0)
                strValue += " amttaxedspouse=\"" + dblamttaxedspouse.ToString() + "\"/>";
            else
                strValue += "/>";

            if (intchargeableself > 0)
                strValue += " <ShareOptions chargeableself=\"" + intchargeableself.ToString() + "\"";
            else
                strValue += " <ShareOptions ";

            if (intchargeablespouse > 0)
                strValue += " chargeablespouse=\"" + intchargeablespouse.ToString() + "\"";
            if (intrateoftaxself > 0)
                strValue += " rateoftaxself=\"" + intrateoftaxself.ToString() + "\"";
            if (intrateoftaxspouse > 0)
                strValue += " rateoftaxspouse=\"" + intrateoftaxspouse.ToString() + "\"/>";
            else
                strValue += "/>";

            // The election output is appended as returned, and DTBLElectionSection is passed
            // through unchanged.
            strValue += ElectionSection(TaxYear, DTBLElectionSection);

            // A new clsPTaxForeignEarningDeduction is created on every call, and only its
            // ReturnForeignEarnings result is used.
            clsPTaxForeignEarningDeduction _objForeign = new clsPTaxForeignEarningDeduction();

            string strForeignEarnDeductReturn = _objForeign.ReturnForeignEarnings(DTBLForeignEarningDeduction, TaxYear);


            // The details wrapper is added only when the returned text is non-blank after
            // trimming, so an empty or whitespace-only result adds nothing. The returned string
            // must not be null, since Trim is called on it.
            if (strForeignEarnDeductReturn.Trim().Length > 0)
            {
                strValue += " <ForeignEarningsDeductionDetails> " + strForeignEarnDeductReturn;
                strValue += " </ForeignEarningsDeductionDetails> ";

            }

            // The directorships output is the last part inside Pensions. The object passed in must
            // not be null, because its method is called directly.
            strValue += _objPTaxDirectorships.DirectorshipsReturn(TaxYear);

            // Ends the Pensions element that was opened at the top of the method.
            strValue += " </Pensions> ";

            return strValue;
        }


        /// <summary>
        /// Builds the Pensions fragment for the self side only. Spouse fields are never read, there
        /// is no flat-rate parameter, and ElectionSection1 and LumpSumRelevantPension1 are called
        /// in place of ElectionSection and LumpSumRelevantPension. Expenses is self-closed for
        /// every TaxYear.
        /// </summary>
        public string NewPayeBikPension1_For20Employment(int TaxYear, DataTable DTBLForeignEarningDeduction, DataTable DTBLElectionSection, clsPTaxDirectorships _objPTaxDirectorships)
        {
            string strValue = "";

            strValue += " <Pensions> ";

            // The Expenses year gates match the first method for the self values: flat expenses
            // from 2018, e-working from 2020, utility, broadband and remote days from 2021, and
            // real-time claimed from 2022.
            if (intallowancesself > 0)
                strValue += " <Expenses allowancesself=\"" + intallowancesself.ToString() + "\"";
            else
                strValue += " <Expenses ";
            if (intcontributionsself > 0)
                strValue += " contributionsself=\"" + intcontributionsself.ToString() + "\"";
            if (intexpensesself > 0)
                strValue += " expensesself=\"" + intexpensesself.ToString() + "\"";
            if (TaxYear >= 2018)
            {
                if (dblflatexpensesself > 0)
                    strValue += " flatexpensesself=\"" + dblflatexpensesself.ToString() + "\"";
            }
            if (TaxYear > 2019)
            {
                if (dbleworkingexpensesself > 0)
                    strValue += " eworkingexpensesself=\"" + dbleworkingexpensesself.ToString() + "\"";
            }

            if (TaxYear > 2020)
            {
                if (dblutilityallowableself > 0)
                    strValue += " utilityallowableself=\"" + dblutilityallowableself.ToString() + "\"";
                if (dblbroadbandallowableself > 0)
                    strValue += " broadbandallowableself=\"" + dblbroadbandallowableself.ToString() + "\"";
                if (dbldaysworkedremoteself > 0)
                    strValue += " daysworkedremoteself=\"" + dbldaysworkedremoteself.ToString() + "\"";
                if (TaxYear >= 2022)
                {
                    if (dblrealtimeclaimedself > 0)
                        strValue += " realtimeclaimedself=\"" + dblrealtimeclaimedself.ToString() + "\"";
                }

            }
            // As in the first method, the field is overwritten with its ChangeText result and must
            // not be null.
            strnatureofemploymentself = GlobalFunction.ChangeText(strnatureofemploymentself.Trim());
            if (strnatureofemploymentself.Trim().Length > 0)
                strValue += " natureofemploymentself=\"" + strnatureofemploymentself + "\"";

            // Before 2017, both self totals are written when zero or more. From 2017, if self has
            // expense data and both totals are 0, only totaldirself="0" is written; otherwise only
            // positive totals appear. For example, TaxYear 2020 with expensesself 300, a director
            // total of 0 and an employee total of 1200 writes totalempself="1200" and no director
            // total.
            if (TaxYear > 2016)
            {
                if (strnatureofemploymentself.Trim().Length > 0 || intallowancesself > 0 || intexpensesself > 0 || dblflatexpensesself > 0 || dbleworkingexpensesself > 0)
                {
                    if (dbltotaldirself == 0 && dbltotalempself == 0)
                    {
                        if (dbltotaldirself >= 0)
                            strValue += " totaldirself=\"" + dbltotaldirself.ToString() + "\"";
                        else if (dbltotalempself >= 0)
                            strValue += " totalempself=\"" + dbltotalempself.ToString() + "\"";
                    }
                    else
                    {
                        if (dbltotaldirself > 0)
                            strValue += " totaldirself=\"" + dbltotaldirself.ToString() + "\"";
                        if (dbltotalempself > 0)
                            strValue += " totalempself=\"" + dbltotalempself.ToString() + "\"";
                    }
                }
                else
                {
                    if (dbltotaldirself > 0)
                        strValue += " totaldirself=\"" + dbltotaldirself.ToString() + "\"";
                    if (dbltotalempself > 0)
                        strValue += " totalempself=\"" + dbltotalempself.ToString() + "\"";
                }
            }
            else
            {
                if (dbltotaldirself >= 0)
                    strValue += " totaldirself=\"" + dbltotaldirself.ToString() + "\"";
                if (dbltotalempself >= 0)
                    strValue += " totalempself=\"" + dbltotalempself.ToString() + "\"";
            }
            //2012
            if (TaxYear >= 2012)
            {
                if (dblmaxamreliefself > 0)
                    strValue += " maxamreliefself=\"" + dblmaxamreliefself.ToString() + "\"";
                if (dblcontriballowableself > 0)
                    strValue += " contriballowableself=\"" + dblcontriballowableself.ToString() + "\"";
            }
            //2017
            if (TaxYear > 2016)
            {
                // From 2017, totalself appears only when positive; before 2017 it appears when
                // zero or more. On both paths Expenses is closed with "/>" straight after.
                if (inttotalself > 0)
                    strValue += " totalself=\"" + inttotalself.ToString() + "\"";
                strValue += "/>";
            }
            else
            {
                if (inttotalself >= 0)
                    strValue += " totalself=\"" + inttotalself.ToString() + "\"";
                strValue += "/>";
            }

            // Here the claimed-amount element is written only when dblfedclaimedself is positive
            // and is otherwise left out entirely, unlike the first method.
            if (dblfedclaimedself > 0)
            {
                strValue += " <ForeignEarningsDeductionClaimedAmount fedClaimedSelf=\"" + dblfedclaimedself.ToString() + "\"";
                strValue += "/>";
            }

            // Before 2012, amtsharesbikself is written when zero or more; from 2012 it is never
            // written.
            if (TaxYear < 2012)
            {
                if (intamtsharesbikself >= 0)
                    strValue += " <BenefitInKind amtsharesbikself=\"" + intamtsharesbikself.ToString() + "\"";
                else
                    strValue += " <BenefitInKind ";
            }
            else
            {
                strValue += " <BenefitInKind ";
            }
            if (intotheramtself > 0)
                strValue += " otheramtself=\"" + intotheramtself.ToString() + "\"";
            // strotherbiktype is overwritten in place with its converted text, so it must not be
            // null.
            strotherbiktype = GlobalFunction.ChangeText(strotherbiktype.Trim());
            if (strotherbiktype.Trim().Length > 0)
                strValue += " otherbiktype=\"" + strotherbiktype + "\"";
            if (intretirementsavingsamtself > 0)
                strValue += " retirementsavingsamtself=\"" + intretirementsavingsamtself.ToString() + "\"";
            strValue += "/>";

            // The carer's allowance and welfare income are written when positive, jobseeker only
            // from 2019, and then the tag is closed.
            if (dblSocialWelfarePen_amtcarersallowanceself > 0)
                strValue += " <SocialWelfarePen amtcarersallowanceself=\"" + dblSocialWelfarePen_amtcarersallowanceself.ToString() + "\"";
            else
                strValue += " <SocialWelfarePen ";

            if (dblSocialWelfarePen_welfareincomeself > 0)
                strValue += " welfareincomeself=\"" + dblSocialWelfarePen_welfareincomeself.ToString() + "\"";
            if (TaxYear >= 2019)
            {
                if (dbljobseekerself > 0)
                    strValue += " jobseekerself=\"" + dbljobseekerself.ToString() + "\"";
            }
            strValue += "/>";

            // The employer name, tax reference and address are written only after 2022. They are
            // converted inline, so the fields themselves keep their original values.
            if (dblEmploymentPen_foreignnotpayeself > 0)
                strValue += " <EmploymentPen foreignnotpayeself=\"" + dblEmploymentPen_foreignnotpayeself.ToString() + "\"";
            else
                strValue += " <EmploymentPen ";
            if (dblEmploymentPen_amtchargeabletaxself > 0)
                strValue += " amtchargeabletaxself=\"" + dblEmploymentPen_amtchargeabletaxself.ToString() + "\"";
            if (strEmploymentPen_natureofpaymentself.Trim().Length > 0)
                strValue += " natureofpaymentself=\"" + GlobalFunction.ChangeText(strEmploymentPen_natureofpaymentself.Trim()) + "\"";
            if (dblEmploymentPen_nonpayepensionincomeself > 0)
                strValue += " nonpayepensionincomeself=\"" + dblEmploymentPen_nonpayepensionincomeself.ToString() + "\"";
            if (dblEmploymentPen_uscrefundedself > 0)
                strValue += " uscrefundedself=\"" + dblEmploymentPen_uscrefundedself.ToString() + "\"";

            if (TaxYear > 2022)
            {
                if (strnameofemployerself.Trim().Length > 0)
                    strValue += " nameofemployerself=\"" + GlobalFunction.ChangeText(strnameofemployerself.Trim()) + "\"";

                if (strtaxrefemployerself.Trim().Length > 0)
                    strValue += " taxrefemployerself=\"" + GlobalFunction.ChangeText(strtaxrefemployerself.Trim()) + "\"";

                if (straddressofemployerself.Trim().Length > 0)
                    strValue += " addressofemployerself=\"" + GlobalFunction.ChangeText(straddressofemployerself.Trim()) + "\"";

            }
            strValue += "/>";

            // LumpSumRelevantPension1 is appended at the same position the first method uses for
            // LumpSumRelevantPension.
            strValue += LumpSumRelevantPension1(TaxYear);

            if (dblPayeTaxPen_repaidself > 0)
                strValue += " <PayeTaxPen repaidself=\"" + dblPayeTaxPen_repaidself.ToString() + "\"";
            else
                strValue += " <PayeTaxPen ";
            if (dblPayeTaxPen_underpaidself > 0)
                strValue += " underpaidself=\"" + dblPayeTaxPen_underpaidself.ToString() + "\"";
            strValue += "/>";

            // With no spouse attribute to follow, ConvertibleSecurities and ShareOptions are each
            // closed with a separate "/>".
            if (dblamtchargedself > 0)
                strValue += " <ConvertibleSecurities amtchargedself=\"" + dblamtchargedself.ToString() + "\"";
            else
                strValue += " <ConvertibleSecurities ";
            if (dblamttaxedself > 0)
                strValue += " amttaxedself=\"" + dblamttaxedself.ToString() + "\"";

            strValue += "/>";

            if (intchargeableself > 0)
                strValue += " <ShareOptions chargeableself=\"" + intchargeableself.ToString() + "\"";
            else
                strValue += " <ShareOptions ";
            if (intrateoftaxself > 0)
                strValue += " rateoftaxself=\"" + intrateoftaxself.ToString() + "\"";
            strValue += "/>";

            // The ElectionSection1 output is appended as returned, with DTBLElectionSection passed
            // through unchanged.
            strValue += ElectionSection1(TaxYear, DTBLElectionSection);

            clsPTaxForeignEarningDeduction _objForeign = new clsPTaxForeignEarningDeduction();

            string strForeignEarnDeductReturn = _objForeign.ReturnForeignEarnings(DTBLForeignEarningDeduction, TaxYear);


            // As in the first method, the details wrapper appears only when the trimmed result is
            // non-blank.
            if (strForeignEarnDeductReturn.Trim().Length > 0)
            {
                strValue += " <ForeignEarningsDeductionDetails> " + strForeignEarnDeductReturn;
                strValue += " </ForeignEarningsDeductionDetails> ";

            }

            // The directorships output is appended last, just before Pensions is closed.
            strValue += _objPTaxDirectorships.DirectorshipsReturn(TaxYear);

            strValue += " </Pensions> ";

            return strValue;
        }
    }
}
