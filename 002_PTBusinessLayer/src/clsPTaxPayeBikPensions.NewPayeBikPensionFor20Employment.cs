/*
 * Builds the Pensions XML fragment of a tax return as one string, from the income, expense and
 * benefit amounts held in this partial class's fields for the taxpayer ("self") and spouse.
 * Elements are appended in a fixed order: Expenses, ForeignEarningsDeductionClaimedAmount,
 * BenefitInKind, SocialWelfarePen, EmploymentPen, the lump-sum text, PayeTaxPen,
 * ConvertibleSecurities, ShareOptions, elections, foreign earnings details and directorships. The
 * tax year decides which attributes may appear, and most attributes are written only when their
 * value is positive. A few string fields are overwritten with their trimmed, ChangeText form as a
 * side effect of the call.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace PT_BusinessLayer
{
    public partial class clsPTaxPayeBikPensions
    {
        /// <summary>
        /// Returns the whole Pensions element; TaxYear gates attributes, the election table goes to
        /// ElectionSection, the foreign earnings table goes to ReturnForeignEarnings, and the
        /// directorships object must not be null because DirectorshipsReturn is called on it near
        /// the end.
        /// </summary>
        public string NewPayeBikPensionFor20Employment(int TaxYear, System.Data.DataTable DTBLForeignEarningDeduction, System.Data.DataTable DTBLElectionSection, clsPTaxDirectorships _objPTaxDirectorships)
        {
            // Every appended fragment starts with a space, so pieces can be joined without
            // separators; numbers are concatenated with their default ToString, which follows the
            // current culture.
            string strreturn = "";
            strreturn += " <Pensions> ";
            // Opens the Expenses element without closing it; attributes keep being appended to
            // this same tag until the totalself/totalspouse step closes it with "/>".
            if (intallowancesself > 0)
                strreturn += " <Expenses allowancesself=\"" + intallowancesself + "\""; 
            else
                strreturn += " <Expenses ";

            if (intallowancesspouse > 0)
                strreturn += " allowancesspouse=\"" + intallowancesspouse + "\"";
            
            if (intcontributionsself > 0)
                strreturn += " contributionsself=\"" + intcontributionsself + "\"";
            if (intcontributionsspouse > 0)
                strreturn += " contributionsspouse=\"" + intcontributionsspouse + "\"";
           
            if (intexpensesself > 0)
                strreturn += " expensesself=\"" + intexpensesself + "\"";  
            if (intexpensesspouse > 0)
                strreturn += " expensesspouse=\"" + intexpensesspouse + "\"";

            // Flat expenses join from 2018 on, e-working expenses from 2020 (TaxYear > 2019), and
            // utility, broadband and remote-day figures from 2021 (TaxYear > 2020).
            if (TaxYear >= 2018)
            {
                if (dblflatexpensesself > 0)
                    strreturn += " flatexpensesself=\"" + dblflatexpensesself + "\"";
                if (dblflatexpensesspouse > 0)
                    strreturn += " flatexpensesspouse=\"" + dblflatexpensesspouse + "\"";
            }

            if (TaxYear > 2019)
            {
                if (dbleworkingexpensesself > 0)
                    strreturn += " eworkingexpensesself=\"" + dbleworkingexpensesself + "\"";
                if (dbleworkingexpensesspouse > 0)
                    strreturn += " eworkingexpensesspouse=\"" + dbleworkingexpensesspouse + "\"";
            }
            if (TaxYear > 2020)
            {
                if (dblutilityallowableself > 0)
                    strreturn += " utilityallowableself=\"" + dblutilityallowableself + "\"";
                if (dblutilityallowablespouse > 0)
                    strreturn += " utilityallowablespouse=\"" + dblutilityallowablespouse + "\"";
                if (dblbroadbandallowableself > 0)
                    strreturn += " broadbandallowableself=\"" + dblbroadbandallowableself + "\"";
                if (dblbroadbandallowablespouse > 0)
                    strreturn += " broadbandallowablespouse=\"" + dblbroadbandallowablespouse + "\"";
                if (dbldaysworkedremoteself > 0)
                    strreturn += " daysworkedremoteself=\"" + dbldaysworkedremoteself + "\"";
                if (dbldaysworkedremotespouse > 0)
                    strreturn += " daysworkedremotespouse=\"" + dbldaysworkedremotespouse + "\"";
                // Nested inside the TaxYear > 2020 block, so real-time claimed amounts appear only
                // for 2022 onward.
                if(TaxYear >= 2022)
                {
                    if (dblrealtimeclaimedself > 0)
                        strreturn += " realtimeclaimedself=\"" + dblrealtimeclaimedself + "\"";
                    if (dblrealtimeclaimedspouse > 0)
                        strreturn += " realtimeclaimedspouse=\"" + dblrealtimeclaimedspouse + "\"";
                }
            }
            // The field itself is replaced by the trimmed ChangeText result, so the later tests
            // and the rest of the instance see the transformed text, not the raw input.
            strnatureofemploymentself = GlobalFunction.ChangeText(strnatureofemploymentself.Trim());
            if (strnatureofemploymentself.Trim().Length > 0)
                strreturn += " natureofemploymentself=\"" + strnatureofemploymentself + "\"";
            strnatureofemploymentspouse = GlobalFunction.ChangeText(strnatureofemploymentspouse.Trim());
            if (strnatureofemploymentspouse.Trim().Length > 0)
                strreturn += " natureofemploymentspouse=\"" + strnatureofemploymentspouse + "\"";

            // For years after 2016, the director/employee totals depend on whether a person has
            // any expense indicator: a nature of employment, allowances, expenses, flat or
            // e-working expenses. Contributions and utility figures are not counted as indicators.
            if (TaxYear > 2016)
            {
                // True if either person has an indicator; otherwise the fallback below writes only
                // positive totals for both people.
                if (strnatureofemploymentself.Trim().Length > 0 || intallowancesself > 0 || intexpensesself > 0 || dblflatexpensesself > 0 || dbleworkingexpensesself > 0 || strnatureofemploymentspouse.Trim().Length > 0 || intallowancesspouse > 0 || intexpensesspouse > 0 || dblflatexpensesspouse > 0 || dbleworkingexpensesspouse > 0)
                {
                    // Self has an indicator, so at least one total is written for self even when
                    // both are zero.
                    if (strnatureofemploymentself.Trim().Length > 0 || intallowancesself > 0 || intexpensesself > 0 || dblflatexpensesself > 0 || dbleworkingexpensesself > 0)
                    {
                        // Both self totals are zero, so the first test below always holds and the
                        // tag gets totaldirself="0". For example, in 2021 with nature "Clerk" and
                        // both totals 0, the output is natureofemploymentself="Clerk"
                        // totaldirself="0".
                        if (dbltotaldirself == 0 && dbltotalempself == 0)
                        {
                            if (dbltotaldirself >= 0)
                                strreturn += " totaldirself=\"" + dbltotaldirself + "\"";
                            else if (dbltotalempself >= 0)
                                strreturn += " totalempself=\"" + dbltotalempself + "\"";
                        }
                        else
                        {
                            // At least one self total is non-zero, so only the positive ones are
                            // written; a negative total is dropped.
                            if (dbltotaldirself > 0)
                                strreturn += " totaldirself=\"" + dbltotaldirself + "\"";
                            if (dbltotalempself > 0)
                                strreturn += " totalempself=\"" + dbltotalempself + "\"";
                        }
                            
                    }
                    else
                    {
                        // Self has no indicator, so a self total is written only when it is
                        // positive.
                        if (dbltotaldirself > 0)
                            strreturn += " totaldirself=\"" + dbltotaldirself + "\"";
                        if (dbltotalempself > 0)
                            strreturn += " totalempself=\"" + dbltotalempself + "\"";
                    }

                    // Same rule for the spouse, evaluated on its own, so self and spouse can take
                    // different branches.
                    if (strnatureofemploymentspouse.Trim().Length > 0 || intallowancesspouse > 0 || intexpensesspouse > 0 || dblflatexpensesspouse > 0 || dbleworkingexpensesspouse > 0)
                    {
                        // Both spouse totals are zero here, so totaldirspouse="0" is written as
                        // the explicit zero.
                        if (dbltotaldirspouse == 0 && dbltotalempspouse == 0)
                        {
                            if (dbltotaldirspouse >= 0)
                                strreturn += " totaldirspouse=\"" + dbltotaldirspouse + "\"";
                            else if (dbltotalempspouse >= 0)
                                strreturn += " totalempspouse=\"" + dbltotalempspouse + "\"";
                        }
                        else
                        {
                            if (dbltotaldirspouse > 0)
                                strreturn += " totaldirspouse=\"" + dbltotaldirspouse + "\"";
                            if (dbltotalempspouse > 0)
                                strreturn += " totalempspouse=\"" + dbltotalempspouse + "\"";
                        }
                    }
                    else
                    {
                        if (dbltotaldirspouse > 0)
                            strreturn += " totaldirspouse=\"" + dbltotaldirspouse + "\"";
                        if (dbltotalempspouse > 0)
                            strreturn += " totalempspouse=\"" + dbltotalempspouse + "\"";
                    }
                }
                else
                {
                    // Neither person has an indicator, so only positive totals appear and zero
                    // totals are left out.
                    if (dbltotaldirself > 0)
                        strreturn += " totaldirself=\"" + dbltotaldirself + "\"";
                    if (dbltotaldirspouse > 0)
                        strreturn += " totaldirspouse=\"" + dbltotaldirspouse + "\"";
                    if (dbltotalempself > 0)
                        strreturn += " totalempself=\"" + dbltotalempself + "\"";
                    if (dbltotalempspouse > 0)
                        strreturn += " totalempspouse=\"" + dbltotalempspouse + "\"";
                }
            }
            else
            {
                // For 2016 and earlier, all four totals are written whenever they are
                // non-negative, so zeros appear explicitly, e.g. totaldirself="0"
                // totalempself="0".
                if (dbltotaldirself >= 0)
                    strreturn += " totaldirself=\"" + dbltotaldirself + "\"";
                if (dbltotaldirspouse >= 0)
                    strreturn += " totaldirspouse=\"" + dbltotaldirspouse + "\"";
                if (dbltotalempself >= 0)
                    strreturn += " totalempself=\"" + dbltotalempself + "\"";
                if (dbltotalempspouse >= 0)
                    strreturn += " totalempspouse=\"" + dbltotalempspouse + "\"";
            }

            // Maximum relief and allowable contribution amounts exist only from 2012 on.
            if (TaxYear >= 2012)
            {
                if (dblmaxamreliefself > 0)                
                    strreturn += " maxamreliefself=\"" + dblmaxamreliefself + "\"";
                if (dblmaxamreliefspouse > 0)
                    strreturn += " maxamreliefspouse=\"" + dblmaxamreliefspouse + "\"";
                if (dblcontriballowableself > 0)
                    strreturn += " contriballowableself=\"" + dblcontriballowableself + "\"";
                if (dblcontriballowablespouse > 0)
                    strreturn += " contriballowablespouse=\"" + dblcontriballowablespouse + "\"";
            }

            // The totals step closes the Expenses tag: the spouse branch appends "/>" right after
            // totalspouse, and the else appends "/>" alone, so the tag closes exactly once either
            // way.
            if (TaxYear > 2016)
            {
                if (inttotalself > 0)
                    strreturn += " totalself=\"" + inttotalself + "\"";
                if (inttotalspouse > 0)
                    strreturn += " totalspouse=\"" + inttotalspouse + "\"/>";
                else
                    strreturn += "/>";
            }
            else
            {
                // For years before 2017, zero totals are still written; only a negative value
                // leaves its attribute out. A negative spouse total still closes the tag through
                // the else.
                if (inttotalself >= 0)
                    strreturn += " totalself=\"" + inttotalself + "\"";
                if (inttotalspouse >= 0)
                    strreturn += " totalspouse=\"" + inttotalspouse + "\"/>";
                else
                    strreturn += "/>";
            }

            // The claimed-deduction element is opened, given the optional spouse value, then
            // closed on its own line.
            if (dblfedclaimedself > 0)
                strreturn += " <ForeignEarningsDeductionClaimedAmount fedClaimedSelf=\"" + dblfedclaimedself + "\"";
            else
                strreturn += " <ForeignEarningsDeductionClaimedAmount ";
            if (dblfedclaimedspouse > 0)
                strreturn += " fedClaimedSpouse=\"" + dblfedclaimedspouse + "\"";
            strreturn += "/>";

            // Before 2012 the self share amount is written even when it is zero. From 2012 the
            // BenefitInKind tag is opened without it, while the spouse share below is still
            // written for any year when positive.
            if (TaxYear < 2012)
            {
                if (intamtsharesbikself >= 0)
                    strreturn += " <BenefitInKind amtsharesbikself=\"" + intamtsharesbikself + "\"";
                else
                    strreturn += " <BenefitInKind ";
            }
            else
            {
                strreturn += " <BenefitInKind ";
            }

            if (intamtsharesbikspouse > 0)
                strreturn += " amtsharesbikspouse=\"" + intamtsharesbikspouse + "\"";
            if (intotheramtself > 0)
                strreturn += " otheramtself=\"" + intotheramtself + "\"";
            if (intotheramtspouse > 0)
                strreturn += " otheramtspouse=\"" + intotheramtspouse + "\"";

            // Like the nature of employment fields, both BIK type fields are overwritten with
            // their trimmed, ChangeText form before the emptiness test.
            strotherbiktype = GlobalFunction.ChangeText(strotherbiktype.Trim());
            if (strotherbiktype.Trim().Length > 0)
                strreturn += " otherbiktype=\"" + strotherbiktype + "\"";
            strotherbiktypespouse = GlobalFunction.ChangeText(strotherbiktypespouse.Trim());
            if (strotherbiktypespouse.Trim().Length > 0)
                strreturn += " otherbiktypespouse=\"" + strotherbiktypespouse + "\"";

            if (intretirementsavingsamtself > 0)
                strreturn += " retirementsavingsamtself=\"" + intretirementsavingsamtself + "\"";
            // Closes BenefitInKind: the spouse retirement savings branch ends the tag itself, and
            // the else adds "/>" alone.
            if (intretirementsavingsamtspouse > 0)
                strreturn += " retirementsavingsamtspouse=\"" + intretirementsavingsamtspouse + "\"/>";
            else
                strreturn += "/>";

            if (dblSocialWelfarePen_amtcarersallowanceself > 0)
                strreturn += " <SocialWelfarePen amtcarersallowanceself=\"" + dblSocialWelfarePen_amtcarersallowanceself + "\"";
            else
                strreturn += " <SocialWelfarePen ";
            if (dblSocialWelfarePen_amtcarersallowancespouse > 0)
                strreturn += " amtcarersallowancespouse=\"" + dblSocialWelfarePen_amtcarersallowancespouse + "\"";
            if (dblSocialWelfarePen_welfareincomeself > 0)
                strreturn += " welfareincomeself=\"" + dblSocialWelfarePen_welfareincomeself + "\"";
            if (dblSocialWelfarePen_welfareincomespouse > 0)
                strreturn += " welfareincomespouse=\"" + dblSocialWelfarePen_welfareincomespouse + "\"";
            // Jobseeker amounts are added only for 2019 onward, before SocialWelfarePen is closed.
            if (TaxYear >= 2019)
            {
                if (dbljobseekerself > 0)
                    strreturn += " jobseekerself=\"" + dbljobseekerself + "\"";
                if (dbljobseekerspouse > 0)
                    strreturn += " jobseekerspouse=\"" + dbljobseekerspouse + "\"";
            }
            strreturn += "/>";

            // Opens EmploymentPen; it stays open through the employer detail attributes and is
            // closed after the year check below.
            if (dblEmploymentPen_foreignnotpayeself > 0)
                strreturn += " <EmploymentPen foreignnotpayeself=\"" + dblEmploymentPen_foreignnotpayeself + "\"";
            else
                strreturn += " <EmploymentPen ";

            if (dblEmploymentPen_foreignnotpayespouse > 0)
                strreturn += " foreignnotpayespouse=\"" + dblEmploymentPen_foreignnotpayespouse + "\"";
            if (dblEmploymentPen_amtchargeabletaxself > 0)
                strreturn += " amtchargeabletaxself=\"" + dblEmploymentPen_amtchargeabletaxself + "\"";
            if (dblEmploymentPen_amtchargeabletaxspouse > 0)
                strreturn += " amtchargeabletaxspouse=\"" + dblEmploymentPen_amtchargeabletaxspouse + "\"";

            // These fields are tested untrimmed for content, but unlike the earlier string fields
            // they are not overwritten; ChangeText is applied only to the emitted copy.
            if (strEmploymentPen_natureofpaymentself.Trim().Length > 0)
                strreturn += " natureofpaymentself=\"" + GlobalFunction.ChangeText(strEmploymentPen_natureofpaymentself) + "\"";
            if (strEmploymentPen_natureofpaymentspouse.Trim().Length > 0)
                strreturn += " natureofpaymentspouse=\"" + GlobalFunction.ChangeText(strEmploymentPen_natureofpaymentspouse) + "\"";

            if (dblEmploymentPen_nonpayepensionincomeself > 0)
                strreturn += " nonpayepensionincomeself=\"" + dblEmploymentPen_nonpayepensionincomeself + "\"";
            if (dblEmploymentPen_nonpayepensionincomespouse > 0)
                strreturn += " nonpayepensionincomespouse=\"" + dblEmploymentPen_nonpayepensionincomespouse + "\"";

            if (dblEmploymentPen_uscrefundedself > 0)
                strreturn += " uscrefundedself=\"" + dblEmploymentPen_uscrefundedself + "\"";
            if (dblEmploymentPen_uscrefundedspouse > 0)
                strreturn += " uscrefundedspouse=\"" + dblEmploymentPen_uscrefundedspouse + "\"";

            // Employer name, tax reference and address are emitted only for 2023 onward (TaxYear >
            // 2022), each trimmed and passed through ChangeText.
            if (TaxYear > 2022)
            {
                if (strnameofemployerself.Trim().Length > 0)
                    strreturn += " nameofemployerself=\"" + GlobalFunction.ChangeText(strnameofemployerself.Trim()) + "\"";
                if (strnameofemployerspouse.Trim().Length > 0)
                    strreturn += " nameofemployerspouse=\"" + GlobalFunction.ChangeText(strnameofemployerspouse.Trim()) + "\"";
                if (strtaxrefemployerself.Trim().Length > 0)
                    strreturn += " taxrefemployerself=\"" + GlobalFunction.ChangeText(strtaxrefemployerself.Trim()) + "\"";
                if (strtaxrefemployerspouse.Trim().Length > 0)
                    strreturn += " taxrefemployerspouse=\"" + GlobalFunction.ChangeText(strtaxrefemployerspouse.Trim()) + "\"";
                if (straddressofemployerself.Trim().Length > 0)
                    strreturn += " addressofemployerself=\"" + GlobalFunction.ChangeText(straddressofemployerself.Trim()) + "\"";
                if (straddressofemployerspouse.Trim().Length > 0)
                    strreturn += " addressofemployerspouse=\"" + GlobalFunction.ChangeText(straddressofemployerspouse.Trim()) + "\"";
            }
            
            // Closes EmploymentPen for every year, whether or not any attributes were added.
            strreturn += "/>";

            // The lump-sum text is placed between EmploymentPen and PayeTaxPen, so moving this
            // call changes element order in the output.
            strreturn += LumpSumRelevantPension(TaxYear);

            // Repaid and underpaid PAYE amounts form one PayeTaxPen tag, each attribute present
            // only when positive.
            if (dblPayeTaxPen_repaidself > 0)
                strreturn += " <PayeTaxPen repaidself=\"" + dblPayeTaxPen_repaidself + "\"";
            else
                strreturn += " <PayeTaxPen ";

            if (dblPayeTaxPen_repaidspouse > 0)
                strreturn += " repaidspouse=\"" + dblPayeTaxPen_repaidspouse + "\"";
            if (dblPayeTaxPen_underpaidself > 0)
                strreturn += " underpaidself=\"" + dblPayeTaxPen_underpaidself + "\"";
            if (dblPayeTaxPen_underpaidspouse > 0)
                strreturn += " underpaidspouse=\"" + dblPayeTaxPen_underpaidspouse + "\"";
            strreturn += "/>";

            // ConvertibleSecurities follows the same open-then-close pattern; the last spouse
            // attribute branch closes the tag itself.
            if (dblamtchargedself > 0)
                strreturn += " <ConvertibleSecurities amtchargedself=\"" + dblamtchargedself + "\"";
            else
                strreturn += " <ConvertibleSecurities ";
            if (dblamtchargedspouse > 0)
                strreturn += " amtchargedspouse=\"" + dblamtchargedspouse + "\"";
            if (dblamttaxedself > 0)
                strreturn += " amttaxedself=\"" + dblamttaxedself + "\"";
            if (dblamttaxedspouse > 0)
                strreturn += " amttaxedspouse=\"" + dblamttaxedspouse + "\"/>";
            else
                strreturn += "/>";

            // ShareOptions is always emitted, as a bare tag when all four values are zero or
            // negative; the rate-of-tax spouse branch closes it.
            if (intchargeableself > 0)
                strreturn += " <ShareOptions chargeableself=\"" + intchargeableself + "\"";
            else
                strreturn += " <ShareOptions ";
            if (intchargeablespouse > 0)
                strreturn += " chargeablespouse=\"" + intchargeablespouse + "\"";
            if (intrateoftaxself > 0)
                strreturn += " rateoftaxself=\"" + intrateoftaxself + "\"";
            if (intrateoftaxspouse > 0)
                strreturn += " rateoftaxspouse=\"" + intrateoftaxspouse + "\"/>";
            else
                strreturn += "/>";

            // Election rows from the supplied table are appended after all the fixed elements.
            strreturn += ElectionSection(TaxYear, DTBLElectionSection);

            // A fresh deduction object is created on every call; only its ReturnForeignEarnings
            // output is used.
            clsPTaxForeignEarningDeduction _objPTaxForeignEarningDeduction = new clsPTaxForeignEarningDeduction();
            string strForeignEarnings = _objPTaxForeignEarningDeduction.ReturnForeignEarnings(DTBLForeignEarningDeduction, TaxYear);
            // The ForeignEarningsDeductionDetails wrapper is written only when the returned text
            // is non-blank, so an empty table adds no empty wrapper.
            if (strForeignEarnings.Trim().Length > 0)
            {
                strreturn += " <ForeignEarningsDeductionDetails> " + strForeignEarnings;
                strreturn += " </ForeignEarningsDeductionDetails> ";
            }

            // Directorship text is appended last, just before the Pensions element is closed.
            strreturn += _objPTaxDirectorships.DirectorshipsReturn(TaxYear);
            strreturn += " </Pensions> ";

            return strreturn;
        }
    }
}
