/*
 * Builds one string of XML-style element fragments, with no root element, describing one person's
 * tax credits and reliefs for a single tax year. PersonalTaxCreditReturnSelf takes most amounts,
 * yes/no strings and text from members of the partial class and some values from its parameters.
 * It appends the elements in a fixed order and picks which elements and attributes appear from
 * TaxYear and from whether each value is positive. Sections built from tables, such as
 * certificates, shares, tuition fees, rent credit addresses and stay spends, come from Return...
 * helper methods of the class, and their fragments are spliced in between opening and closing tags
 * written here. Yes/no strings are compared without regard to case and become true/false
 * attributes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
namespace PT_BusinessLayer
{
    public partial class clsPTaxPersonalTaxCredits

    {
        /// <summary>
        /// Returns the whole fragment as one string. Of its parameters, the body reads TaxYear, the
        /// DataTables, intps, intps1, intiris, strtenppsns, the four loan-interest doubles and the
        /// two NonresidentLandlord doubles. All other inputs are class members, so the same members
        /// must be filled before the call. Some of those members are overwritten here: text fields
        /// are normalised from null to empty and then trimmed.
        /// </summary>
        public string PersonalTaxCreditReturnSelf(int intps, int intpss, int intps1, int intpss1, int intiris, int intirisp,
        string strtenppsns, string strtenppsnsp, double firmintpaidself, double firmintpaidspouse, double nonfirmintpaidself,
        double nonfirmintpaidspouse, int TaxYear, DataTable dtblBESCert, DataTable dtblFilmCert, DataTable dtblEiiCert, DataTable dtblEII3ACert,
        DataTable dtblTutionFees, DataTable dtblPersonalTaxCreditsChild, DataTable dtblCertsyearbefore, DataTable dtblSharesissuedincurrentyear, DataTable dtblSCIinvestments, DataTable dtblCertsthreeyearsbefore,
        DataTable dtblSharesissuedincurrentyearafterbudget, DataTable dtblStaySpends, DataTable dtblSharesissuedincurrentyearsheldminsevenyears,
        DataTable dtblSharesissuedthreemonthsbefore, DataTable dtblSCIinvestmentssevenyears, DataTable dtblRentTaxCreditAddr, double NonresidentLandlord_grosspaynlwt, double NonresidentLandlord_deductionamountnlwt)
        {

            // Each append adds to the end of the string, so the order of the statements below is
            // the element order in the output. Moving a block moves its element.
            string strPrevResult = "";
            // NursingExpenses is written for every year. The total becomes an attribute only when
            // it is positive. With zero or a negative total the bare start tag is written, and the
            // detail children below are still produced.
            if (dblamtnursingexpenses > 0)
                strPrevResult = strPrevResult + "<NursingExpenses amtnursingexpenses=\"" + dblamtnursingexpenses.ToString() + "\">";
            else
                strPrevResult = strPrevResult + "<NursingExpenses>";
            // The details wrapper opens here and closes at the matching end tag further down. The
            // NursingHomeExpenses and Deductions elements in between are its children.
            strPrevResult = strPrevResult + " <NursingExpensesDtls> ";
            // A null member is replaced by an empty string and stored back, so the comparison
            // below cannot fail and the member stays "" after the call.
            if (strnursinghome1 == null)
                strnursinghome1 = "";
            // The nursing home name attribute is written only when the stored text is non-empty.
            // It is written untrimmed and is not passed through ChangeText.
            if (strnursinghome1 != "")
                strPrevResult = strPrevResult + " <NursingHomeExpenses nursinghome1=\"" + strnursinghome1 + "\"";
            else
                strPrevResult = strPrevResult + " <NursingHomeExpenses ";
            // Both branches end with "/>", so NursingHomeExpenses is closed whether or not the
            // expenses attribute is written.
            if (intnursinghomeexpenses > 0)
                strPrevResult = strPrevResult + " nursinghomeexpenses=\"" + intnursinghomeexpenses.ToString() + "\"/>";
            else
                strPrevResult = strPrevResult + "/>";

            {
                // This Deductions element belongs to the nursing expenses. Its values are integer
                // members, and each attribute needs a value above zero, so zero or negative
                // amounts are left out.
                if (intcompensation > 0)
                    strPrevResult = strPrevResult + " <Deductions compensation=\"" + intcompensation.ToString() + "\"";
                else
                    strPrevResult = strPrevResult + " <Deductions ";
                // The insurance and public deductions are optional middle attributes. Neither of
                // them closes the tag.
                if (intinsdeduction > 0)
                    strPrevResult = strPrevResult + " insdeduction=\"" + intinsdeduction.ToString() + "\"";
                if (intpublicdeduction > 0)
                    strPrevResult = strPrevResult + " publicdeduction=\"" + intpublicdeduction.ToString() + "\"";
                // Both branches close the tag. For example, a total of 300 gives
                // totaldeductions="300"/>, while a total of 0 ends the element with a bare "/>".
                if (inttotaldeductions > 0)
                    strPrevResult = strPrevResult + " totaldeductions=\"" + inttotaldeductions.ToString() + "\"/>";
                else
                    strPrevResult = strPrevResult + "/>";
            }
            // The end tags are written in the reverse order of the start tags, which keeps the
            // nesting valid.
            strPrevResult = strPrevResult + " </NursingExpensesDtls> ";
            strPrevResult = strPrevResult + "</NursingExpenses>";

            // MedicalExpenses is written for every year, with its amount attribute only when that
            // amount is positive.
            if (intamtmedexpenses > 0)
                strPrevResult = strPrevResult + " <MedicalExpenses amtmedexpenses=\"" + intamtmedexpenses.ToString() + "\">";
            else
                strPrevResult = strPrevResult + " <MedicalExpenses> ";
            strPrevResult = strPrevResult + " <MedicalExpensesDtls> ";
            // From 2020 the MedExpenses element can carry up to three amounts. Earlier years write
            // only totalexpenses.
            if (TaxYear > 2019)
            {
                // If any of the three values is positive, the element opens and each positive
                // value is written as an attribute. Otherwise an empty element is written. For
                // example, dental 0, total 150 and real-time 0 give <MedExpenses
                // totalexpenses="150"/>.
                if (dblnonroutinedentalexpenses > 0 || dbltotalexpenses > 0 || dblrealtimeclaimed > 0)
                {
                    strPrevResult = strPrevResult + " <MedExpenses ";
                    if (dblnonroutinedentalexpenses > 0)
                        strPrevResult = strPrevResult + " nonroutinedentalexpenses=\"" + dblnonroutinedentalexpenses.ToString() + "\"";
                    // realtimeclaimed is written only from 2022. In 2020 or 2021 a positive
                    // real-time amount alone still opens the element, but with no attributes:
                    // <MedExpenses />.
                    if (TaxYear >= 2022)
                    {
                        if (dblrealtimeclaimed > 0)
                            strPrevResult = strPrevResult + " realtimeclaimed=\"" + dblrealtimeclaimed.ToString() + "\"";
                    }
                    if (dbltotalexpenses > 0)
                        strPrevResult = strPrevResult + " totalexpenses=\"" + dbltotalexpenses.ToString() + "\"";
                    strPrevResult = strPrevResult + "/>";
                }
                else
                    strPrevResult = strPrevResult + " <MedExpenses/> ";
            }
            else
            {
                if (dbltotalexpenses > 0)
                    strPrevResult = strPrevResult + " <MedExpenses totalexpenses=\"" + dbltotalexpenses.ToString() + "\"/>";
                else
                    strPrevResult = strPrevResult + " <MedExpenses/> ";
            }

            // This second Deductions element uses the members ending in O and sits inside the
            // medical details. compensation and totaldeductions need a value above zero.
            if (dblcompensationO > 0)
                strPrevResult = strPrevResult + " <Deductions compensation=\"" + dblcompensationO.ToString() + "\"";
            else
                strPrevResult = strPrevResult + " <Deductions ";
            // The insurance and public deductions here are tested with != 0, so a negative value
            // is written. For example, -20 gives insdeduction="-20". The nursing Deductions above
            // would leave such a value out.
            if (dblinsdeductionO != 0)
                strPrevResult = strPrevResult + " insdeduction=\"" + dblinsdeductionO.ToString() + "\"";
            if (dblpublicdeductionO != 0)
                strPrevResult = strPrevResult + " publicdeduction=\"" + dblpublicdeductionO.ToString() + "\"";
            if (dbltotaldeductionsO > 0)
                strPrevResult = strPrevResult + " totaldeductions=\"" + dbltotaldeductionsO.ToString() + "\"/>";
            else
                strPrevResult = strPrevResult + "/>";
            // Closes the medical details and then MedicalExpenses, which pairs with the start tags
            // written above.
            strPrevResult = strPrevResult + "</MedicalExpensesDtls>";


            strPrevResult = strPrevResult + "</MedicalExpenses>";



            // HealthInsurance is written for every year. It is self-closing, with the amount only
            // when positive.
            if (intamthealthself > 0)
                strPrevResult = strPrevResult + " <HealthInsurance amthealthself=\"" + intamthealthself.ToString() + "\"/>";
            else
                strPrevResult = strPrevResult + "<HealthInsurance/>";



            // BESFilmRelief exists only before 2019. From 2019 the SureAllowance, EiiAllowance and
            // SCIAllowance sections below are written instead.
            if (TaxYear < 2019)
            {
                // amtbesself is written only before 2017. For 2017 and 2018 the start tag opens
                // without it, but the BES certificate fragment is still appended.
                if (TaxYear < 2017)
                {
                    if (intamtbesself > 0)
                        strPrevResult = strPrevResult + "<BESFilmRelief amtbesself=\"" + intamtbesself.ToString() + "\"";
                    else
                        strPrevResult = strPrevResult + "<BESFilmRelief ";
                }
                else
                    strPrevResult = strPrevResult + "<BESFilmRelief ";
                // The film amount is tested with != 0, so a negative film amount is written.
                if (intamtfilmself != 0)
                    strPrevResult = strPrevResult + " amtfilmself=\"" + intamtfilmself.ToString() + "\"";
                // The year limits here match the certificate helpers further down: EII amounts
                // after 2010 and the additional EII amount after 2014.
                if (TaxYear > 2010 && dbleiiamtself > 0)
                    strPrevResult = strPrevResult + " eiiamtself=\"" + dbleiiamtself.ToString() + "\"";
                if (TaxYear > 2014 && dbleiiaddtnlamtself > 0)
                    strPrevResult = strPrevResult + " eiiaddtnlamtself=\"" + dbleiiaddtnlamtself.ToString() + "\"";
                // Both branches end the start tag with ">" rather than "/>", because certificate
                // children follow and the element is closed explicitly.
                if (intseedcapitalself > 0)
                    strPrevResult = strPrevResult + " seedcapitalself=\"" + intseedcapitalself.ToString() + "\">";
                else
                    strPrevResult = strPrevResult + ">";
                // The certificate fragments are appended in the order BES, EII, EII 3A, film. Each
                // helper receives its own table and the year.
                strPrevResult = strPrevResult + ReturnBESCert(TaxYear, dtblBESCert);
                // EII certificate fragments start after 2010, the same year limit as the
                // eiiamtself attribute.
                if (TaxYear > 2010)
                    strPrevResult = strPrevResult + ReturnEiiCertSelf(dtblEiiCert, TaxYear);
                // EII 3A certificate fragments start after 2014, the same year limit as the
                // additional EII attribute.
                if (TaxYear > 2014)
                    strPrevResult = strPrevResult + ReturnEii3ACertSelf(dtblEII3ACert, TaxYear);
                strPrevResult = strPrevResult + ReturnFilmCert(dtblFilmCert, TaxYear);
                // Closes BESFilmRelief. The start tag above is always ended with ">", so the
                // closing tag is needed.
                strPrevResult = strPrevResult + " </BESFilmRelief>";
            }
            // From 2019 the SURE, EII and SCI sections are written, in that order.
            if (TaxYear >= 2019)
            {
                // The first branch runs only when the company, the tax number and the date are all
                // filled in. The date is compared with DateTime.MinValue, which is what
                // Convert.ToDateTime(null) returns. In this branch amounts are written when they
                // are >= 0, so zeros appear. The else branch writes only amounts above zero.
                if (strSureAllowance_companyself.Trim().Length > 0 && strSureAllowance_taxnumberself.Trim().Length > 0 && dtSureAllowance_suredateself != Convert.ToDateTime(null))
                {
                    // For example, amteliself 0 gives amteliself="0" in this branch, but the same
                    // value is left out in the branch below.
                    if (dblSureAllowance_amteliself >= 0)
                        strPrevResult = strPrevResult + " <SureAllowance amteliself=\"" + dblSureAllowance_amteliself.ToString() + "\"";
                    else
                        strPrevResult = strPrevResult + " <SureAllowance ";
                    if (strSureAllowance_companyself.Trim().Length > 0)
                        strPrevResult = strPrevResult + " companyself=\"" + GlobalFunction.ChangeText(strSureAllowance_companyself) + "\"";
                    if (strSureAllowance_taxnumberself.Trim().Length > 0)
                        strPrevResult = strPrevResult + " taxnumberself=\"" + strSureAllowance_taxnumberself + "\"";
                    if (dtSureAllowance_suredateself != Convert.ToDateTime(null))
                        strPrevResult = strPrevResult + " suredateself=\"" + dtSureAllowance_suredateself.ToShortDateString() + "\"";
                    if (dblSureAllowance_amttotaldeductself >= 0)
                        strPrevResult = strPrevResult + " amttotaldeductself=\"" + dblSureAllowance_amttotaldeductself.ToString() + "\"";
                    if (dblSureAllowance_amtoneyearbeforeself >= 0)
                        strPrevResult = strPrevResult + " amtoneyearbeforeself=\"" + dblSureAllowance_amtoneyearbeforeself.ToString() + "\"";
                    if (dblSureAllowance_amttwoyearsbeforeself >= 0)
                        strPrevResult = strPrevResult + " amttwoyearsbeforeself=\"" + dblSureAllowance_amttwoyearsbeforeself.ToString() + "\"";
                    if (dblSureAllowance_amtthreeyearsbeforeself >= 0)
                        strPrevResult = strPrevResult + " amtthreeyearsbeforeself=\"" + dblSureAllowance_amtthreeyearsbeforeself.ToString() + "\"";
                    if (dblSureAllowance_amtfouryearsbeforeself >= 0)
                        strPrevResult = strPrevResult + " amtfouryearsbeforeself=\"" + dblSureAllowance_amtfouryearsbeforeself.ToString() + "\"";
                    if (dblSureAllowance_amtfiveyearsbeforeself >= 0)
                        strPrevResult = strPrevResult + " amtfiveyearsbeforeself=\"" + dblSureAllowance_amtfiveyearsbeforeself.ToString() + "\"";
                    if (dblSureAllowance_amtsixyearsbeforeself >= 0)
                        strPrevResult = strPrevResult + " amtsixyearsbeforeself=\"" + dblSureAllowance_amtsixyearsbeforeself.ToString() + "\"";
                    if (dblSureAllowance_amttobecarriedfwself >= 0)
                        strPrevResult = strPrevResult + " amttobecarriedfwself=\"" + dblSureAllowance_amttobecarriedfwself.ToString() + "\"";
                    // amtinvestedprevself is written only from 2022.
                    if (TaxYear >= 2022)
                    {
                        if (dblSureAllowance_amtinvestedprevself >= 0)
                            strPrevResult = strPrevResult + " amtinvestedprevself=\"" + dblSureAllowance_amtinvestedprevself.ToString() + "\"";
                    }
                    #region Code added for 2024 changes.
                    // From 2024, if the deduction percent is zero, every deduction attribute
                    // inside is left out, even when the individual amounts hold values.
                    if (TaxYear >= 2024)
                    {
                        if (SureAllowance_deductionAmountPercentSelf > 0)
                        {
                            // 87.5 percent is reported as 87
                            if (SureAllowance_deductionAmountPercentSelf == 87.5)
                                strPrevResult = strPrevResult + " deductionAmountPercentSelf=\"87\"";
                            else
                                strPrevResult = strPrevResult + " deductionAmountPercentSelf=\"" + SureAllowance_deductionAmountPercentSelf.ToString() + "\"";
                            // Inside the percent block each amount needs a value above zero, even
                            // in this branch, which otherwise writes zeros.
                            if (SureAllowance_deductionFiftyPercentSelf > 0)
                                strPrevResult = strPrevResult + " deductionFiftyPercentSelf=\"" + SureAllowance_deductionFiftyPercentSelf.ToString() + "\"";
                            if (SureAllowance_deductionEightySevenPercentSelf > 0)
                                strPrevResult = strPrevResult + " deductionEightySevenPercentSelf=\"" + SureAllowance_deductionEightySevenPercentSelf.ToString() + "\"";
                            if (SureAllowance_deductionHundredTwentyFivePercentSelf > 0)
                                strPrevResult = strPrevResult + " deductionHundredTwentyFivePercentSelf=\"" + SureAllowance_deductionHundredTwentyFivePercentSelf.ToString() + "\"";
                            if (SureAllowance_deductionFromTotalAmountSelf > 0)
                                strPrevResult = strPrevResult + " deductionFromTotalAmountSelf=\"" + SureAllowance_deductionFromTotalAmountSelf.ToString() + "\"";

                            if (SureAllowance_deductionAmtoneyearsbeforeself > 0)
                                strPrevResult = strPrevResult + " deductionAmtoneyearsbeforeself=\"" + SureAllowance_deductionAmtoneyearsbeforeself.ToString() + "\"";
                            if (SureAllowance_deductionAmttwoyearsbeforeself > 0)
                                strPrevResult = strPrevResult + " deductionAmttwoyearsbeforeself=\"" + SureAllowance_deductionAmttwoyearsbeforeself.ToString() + "\"";
                            if (SureAllowance_deductionAmtthreeyearsbeforeself > 0)
                                strPrevResult = strPrevResult + " deductionAmtthreeyearsbeforeself=\"" + SureAllowance_deductionAmtthreeyearsbeforeself.ToString() + "\"";
                            if (SureAllowance_deductionAmtfouryearsbeforeself > 0)
                                strPrevResult = strPrevResult + " deductionAmtfouryearsbeforeself=\"" + SureAllowance_deductionAmtfouryearsbeforeself.ToString() + "\"";
                            if (SureAllowance_deductionAmtfiveyearsbeforeself > 0)
                                strPrevResult = strPrevResult + " deductionAmtfiveyearsbeforeself=\"" + SureAllowance_deductionAmtfiveyearsbeforeself.ToString() + "\"";
                            if (SureAllowance_deductionAmtsixyearsbeforeself > 0)
                                strPrevResult = strPrevResult + " deductionAmtsixyearsbeforeself=\"" + SureAllowance_deductionAmtsixyearsbeforeself.ToString() + "\"";
                            if (SureAllowance_deductionAmttobecarriedfwself > 0)
                                strPrevResult = strPrevResult + " deductionAmttobecarriedfwself=\"" + SureAllowance_deductionAmttobecarriedfwself.ToString() + "\"";
                        }
                    }
                    #endregion
                    // Closes the SureAllowance element, so it is self-closing.
                    strPrevResult = strPrevResult + "/>";
                }
                else
                {
                    // Used when the company, tax number or date is missing. Every attribute is
                    // tested on its own, amounts need a value above zero, and whatever text and
                    // date are present are still written.
                    if (dblSureAllowance_amteliself > 0)
                        strPrevResult = strPrevResult + " <SureAllowance amteliself=\"" + dblSureAllowance_amteliself.ToString() + "\"";
                    else
                        strPrevResult = strPrevResult + " <SureAllowance ";
                    // The same ChangeText rule for the company name applies as in the complete
                    // branch.
                    if (strSureAllowance_companyself.Trim().Length > 0)
                        strPrevResult = strPrevResult + " companyself=\"" + GlobalFunction.ChangeText(strSureAllowance_companyself) + "\"";
                    if (strSureAllowance_taxnumberself.Trim().Length > 0)
                        strPrevResult = strPrevResult + " taxnumberself=\"" + strSureAllowance_taxnumberself + "\"";
                    // A date equal to DateTime.MinValue counts as not entered and is left out.
                    if (dtSureAllowance_suredateself != Convert.ToDateTime(null))
                        strPrevResult = strPrevResult + " suredateself=\"" + dtSureAllowance_suredateself.ToShortDateString() + "\"";
                    if (dblSureAllowance_amttotaldeductself > 0)
                        strPrevResult = strPrevResult + " amttotaldeductself=\"" + dblSureAllowance_amttotaldeductself.ToString() + "\"";
                    if (dblSureAllowance_amtoneyearbeforeself > 0)
                        strPrevResult = strPrevResult + " amtoneyearbeforeself=\"" + dblSureAllowance_amtoneyearbeforeself.ToString() + "\"";
                    if (dblSureAllowance_amttwoyearsbeforeself > 0)
                        strPrevResult = strPrevResult + " amttwoyearsbeforeself=\"" + dblSureAllowance_amttwoyearsbeforeself.ToString() + "\"";
                    if (dblSureAllowance_amtthreeyearsbeforeself > 0)
                        strPrevResult = strPrevResult + " amtthreeyearsbeforeself=\"" + dblSureAllowance_amtthreeyearsbeforeself.ToString() + "\"";
                    if (dblSureAllowance_amtfouryearsbeforeself > 0)
                        strPrevResult = strPrevResult + " amtfouryearsbeforeself=\"" + dblSureAllowance_amtfouryearsbeforeself.ToString() + "\"";
                    if (dblSureAllowance_amtfiveyearsbeforeself > 0)
                        strPrevResult = strPrevResult + " amtfiveyearsbeforeself=\"" + dblSureAllowance_amtfiveyearsbeforeself.ToString() + "\"";
                    if (dblSureAllowance_amtsixyearsbeforeself > 0)
                        strPrevResult = strPrevResult + " amtsixyearsbeforeself=\"" + dblSureAllowance_amtsixyearsbeforeself.ToString() + "\"";
                    if (dblSureAllowance_amttobecarriedfwself > 0)
                        strPrevResult = strPrevResult + " amttobecarriedfwself=\"" + dblSureAllowance_amttobecarriedfwself.ToString() + "\"";
                    // amtinvestedprevself is written only from 2022, as in the complete branch,
                    // but here only when positive.
                    if (TaxYear >= 2022)
                    {
                        if (dblSureAllowance_amtinvestedprevself > 0)
                            strPrevResult = strPrevResult + " amtinvestedprevself=\"" + dblSureAllowance_amtinvestedprevself.ToString() + "\"";
                    }
                    #region Code added for 2024 changes.
                    // The 2024 block repeats the one above and follows the same percent rule, so
                    // both branches produce the same attributes for these fields.
                    if (TaxYear >= 2024)
                    {
                        if (SureAllowance_deductionAmountPercentSelf > 0)
                        {
                            // 87.5 percent is reported as 87
                            if (SureAllowance_deductionAmountPercentSelf == 87.5)
                                strPrevResult = strPrevResult + " deductionAmountPercentSelf=\"87\"";
                            else
                                strPrevResult = strPrevResult + " deductionAmountPercentSelf=\"" + SureAllowance_deductionAmountPercentSelf.ToString() + "\"";
                            if (SureAllowance_deductionFiftyPercentSelf > 0)
                                strPrevResult = strPrevResult + " deductionFiftyPercentSelf=\"" + SureAllowance_deductionFiftyPercentSelf.ToString() + "\"";
                            if (SureAllowance_deductionEightySevenPercentSelf > 0)
                                strPrevResult = strPrevResult + " deductionEightySevenPercentSelf=\"" + SureAllowance_deductionEightySevenPercentSelf.ToString() + "\"";
                            if (SureAllowance_deductionHundredTwentyFivePercentSelf > 0)
                                strPrevResult = strPrevResult + " deductionHundredTwentyFivePercentSelf=\"" + SureAllowance_deductionHundredTwentyFivePercentSelf.ToString() + "\"";
                            if (SureAllowance_deductionFromTotalAmountSelf > 0)
                                strPrevResult = strPrevResult + " deductionFromTotalAmountSelf=\"" + SureAllowance_deductionFromTotalAmountSelf.ToString() + "\"";

                            if (SureAllowance_deductionAmtoneyearsbeforeself > 0)
                                strPrevResult = strPrevResult + " deductionAmtoneyearsbeforeself=\"" + SureAllowance_deductionAmtoneyearsbeforeself.ToString() + "\"";
                            if (SureAllowance_deductionAmttwoyearsbeforeself > 0)
                                strPrevResult = strPrevResult + " deductionAmttwoyearsbeforeself=\"" + SureAllowance_deductionAmttwoyearsbeforeself.ToString() + "\"";
                            if (SureAllowance_deductionAmtthreeyearsbeforeself > 0)
                                strPrevResult = strPrevResult + " deductionAmtthreeyearsbeforeself=\"" + SureAllowance_deductionAmtthreeyearsbeforeself.ToString() + "\"";
                            if (SureAllowance_deductionAmtfouryearsbeforeself > 0)
                                strPrevResult = strPrevResult + " deductionAmtfouryearsbeforeself=\"" + SureAllowance_deductionAmtfouryearsbeforeself.ToString() + "\"";
                            if (SureAllowance_deductionAmtfiveyearsbeforeself > 0)
                                strPrevResult = strPrevResult + " deductionAmtfiveyearsbeforeself=\"" + SureAllowance_deductionAmtfiveyearsbeforeself.ToString() + "\"";
                            if (SureAllowance_deductionAmtsixyearsbeforeself > 0)
                                strPrevResult = strPrevResult + " deductionAmtsixyearsbeforeself=\"" + SureAllowance_deductionAmtsixyearsbeforeself.ToString() + "\"";
                            if (SureAllowance_deductionAmttobecarriedfwself > 0)
                                strPrevResult = strPrevResult + " deductionAmttobecarriedfwself=\"" + SureAllowance_deductionAmttobecarriedfwself.ToString() + "\"";
                        }
                    }
                    #endregion
                    // Closes the SureAllowance element in this branch too.
                    strPrevResult = strPrevResult + "/>";
                }

                // Whether a zero share amount is written depends on whether the certificates for
                // the year before exist for this year. With certificates, a value >= 0 is written;
                // without them, only a value above zero. From 2021 the amount is not written in
                // either case.
                if (IsCertsyearbeforeExist(dtblCertsyearbefore, TaxYear, true))
                {
                    if (TaxYear < 2021)
                    {
                        if (dblamtsharesyearbeforeself >= 0)
                        {
                            // For example, with certificates present in 2020 and an amount of 0,
                            // this writes amtsharesyearbeforeself="0".
                            strPrevResult = strPrevResult + " <EiiAllowance amtsharesyearbeforeself=\"" + dblamtsharesyearbeforeself.ToString() + "\"";
                        }
                    }
                    else
                        strPrevResult = strPrevResult + " <EiiAllowance ";
                }
                else
                {
                    // Without certificates, before 2021 the start tag carries the amount only when
                    // positive, and otherwise opens bare.
                    if (TaxYear < 2021)
                    {
                        if (dblamtsharesyearbeforeself > 0)
                        {
                            strPrevResult = strPrevResult + " <EiiAllowance amtsharesyearbeforeself=\"" + dblamtsharesyearbeforeself.ToString() + "\"";
                        }
                        else
                            strPrevResult = strPrevResult + " <EiiAllowance ";
                    }
                    else
                        strPrevResult = strPrevResult + " <EiiAllowance ";
                }

                // The same zero rule is applied to the amount for three years before, using the
                // certificates for three years before.
                if (IsCertsthreeyearsbeforeExist(dtblCertsthreeyearsbefore, TaxYear, true))
                {
                    if (dblamtsharesthreeyearsbeforeself >= 0)
                        strPrevResult = strPrevResult + " amtsharesthreeyearsbeforeself=\"" + dblamtsharesthreeyearsbeforeself.ToString() + "\"";
                }
                else
                {
                    if (dblamtsharesthreeyearsbeforeself > 0)
                        strPrevResult = strPrevResult + " amtsharesthreeyearsbeforeself=\"" + dblamtsharesthreeyearsbeforeself.ToString() + "\"";
                }
                // The carried-forward amounts are written only when positive.
                if (dblamtclaimedcarryfwdself > 0)
                    strPrevResult = strPrevResult + " amtclaimedcarryfwdself=\"" + dblamtclaimedcarryfwdself.ToString() + "\"";
                if (dblamtclaimedcarryfwdnotusedself > 0)
                    strPrevResult = strPrevResult + " amtclaimedcarryfwdnotusedself=\"" + dblamtclaimedcarryfwdnotusedself.ToString() + "\"";

                // The EiiAllowance start tag is still open at this point. If any of the six share
                // or certificate tables has rows, ">" ends the tag so that the helpers can write
                // children. The same six-table test at the closing step must stay the same as this
                // one, or the tags will not pair.
                if (dtblCertsyearbefore.Rows.Count > 0 || dtblCertsthreeyearsbefore.Rows.Count > 0 || dtblSharesissuedincurrentyear.Rows.Count > 0 || dtblSharesissuedincurrentyearafterbudget.Rows.Count > 0 || dtblSharesissuedincurrentyearsheldminsevenyears.Rows.Count > 0 || dtblSharesissuedthreemonthsbefore.Rows.Count > 0)
                    strPrevResult += ">";
                // The helpers are called for every year from 2019. Their fragments appear in this
                // order: year before, three years before, three months before, current year, after
                // budget, and held for a minimum of seven years.
                strPrevResult += ReturnCertsyearbefore(dtblCertsyearbefore, TaxYear, true);
                strPrevResult += ReturnCertsthreeyearsbefore(dtblCertsthreeyearsbefore, TaxYear, true);
                strPrevResult += ReturnPTaxSharesissuedthreemonthsbefore(dtblSharesissuedthreemonthsbefore, TaxYear, true);
                strPrevResult += ReturnSharesissuedincurrentyear(dtblSharesissuedincurrentyear, TaxYear, true);
                strPrevResult += ReturnSharesissuedincurrentyearafterbudget(dtblSharesissuedincurrentyearafterbudget, TaxYear, true);
                strPrevResult += ReturnSharesissuedincurrentyearsheldminsevenyears(dtblSharesissuedincurrentyearsheldminsevenyears, TaxYear, true);

                // With rows, the element is closed with an end tag. With none, "/>" makes the
                // still-open start tag self-closing.
                if (dtblCertsyearbefore.Rows.Count > 0 || dtblCertsthreeyearsbefore.Rows.Count > 0 || dtblSharesissuedincurrentyear.Rows.Count > 0 || dtblSharesissuedincurrentyearafterbudget.Rows.Count > 0 || dtblSharesissuedincurrentyearsheldminsevenyears.Rows.Count > 0 || dtblSharesissuedthreemonthsbefore.Rows.Count > 0)
                    strPrevResult += "</EiiAllowance>";
                else
                    strPrevResult += "/>";

                // The SCI tables are not part of the EiiAllowance test. SCIAllowance is written
                // only when one of its two tables has rows, and is otherwise left out entirely.
                if (dtblSCIinvestments.Rows.Count > 0 || dtblSCIinvestmentssevenyears.Rows.Count > 0)
                {
                    strPrevResult += " <SCIAllowance>";
                    strPrevResult += ReturnSCIinvestments(dtblSCIinvestments, TaxYear, true);
                    strPrevResult += ReturnSCIinvestmentssevenyears(dtblSCIinvestmentssevenyears, TaxYear, true);
                    strPrevResult += "</SCIAllowance>";
                }
            }

            // RelativeAllowance is written for every year, with each attribute only when positive.
            if (intnorelative > 0)
                strPrevResult = strPrevResult + " <RelativeAllowance norelative=\"" + intnorelative.ToString() + "\"";
            else
                strPrevResult = strPrevResult + " <RelativeAllowance ";
            if (intrelativeallow > 0)
                strPrevResult = strPrevResult + " relativeallow=\"" + intrelativeallow.ToString() + "\"/>";
            else
                strPrevResult = strPrevResult + "/>";

            #region old rent allowance.
            // The landlord member is normalised to empty before the year test, so for every year
            // it is no longer null after the call.
            if (strlandlord == null)
                strlandlord = "";
            // This rent allowance block is written only before 2018.
            if (TaxYear < 2018)
            {
                // The landlord name is written trimmed. Unlike the other text fields in this
                // block, it is not passed through ChangeText.
                if (strlandlord != "")
                    strPrevResult = strPrevResult + " <RentAllowance landlord=\"" + strlandlord.Trim() + "\"";
                else
                    strPrevResult = strPrevResult + " <RentAllowance ";
                if (strlandlordppsn == null)
                    strlandlordppsn = "";
                // Each text value is trimmed, passed through GlobalFunction.ChangeText and stored
                // back into its member. It is then written only when non-empty.
                strlandlordppsn = GlobalFunction.ChangeText(strlandlordppsn.Trim());
                if (strlandlordppsn != "")
                    strPrevResult = strPrevResult + " landlordppsn=\"" + strlandlordppsn + "\"";
                if (strlordaddress1 == null)
                    strlordaddress1 = "";
                strlordaddress1 = GlobalFunction.ChangeText(strlordaddress1.Trim());
                if (strlordaddress1 != "")
                    strPrevResult = strPrevResult + " lordaddress1=\"" + strlordaddress1.Trim() + "\"";
                if (strlordaddress2 == null)
                    strlordaddress2 = "";
                strlordaddress2 = GlobalFunction.ChangeText(strlordaddress2.Trim());
                if (strlordaddress2 != "")
                    strPrevResult = strPrevResult + " lordaddress2=\"" + strlordaddress2.Trim() + "\"";
                if (strrentaddress1 == null)
                    strrentaddress1 = "";
                strrentaddress1 = GlobalFunction.ChangeText(strrentaddress1.Trim());
                if (strrentaddress1 != "")
                    strPrevResult = strPrevResult + " rentaddress1=\"" + strrentaddress1.Trim() + "\"";
                if (strrentaddress2 == null)
                    strrentaddress2 = "";
                strrentaddress2 = GlobalFunction.ChangeText(strrentaddress2.Trim());
                if (strrentaddress2 != "")
                    strPrevResult = strPrevResult + " rentaddress2=\"" + strrentaddress2.Trim() + "\"";
                if (strrentaddress3 == null)
                    strrentaddress3 = "";
                strrentaddress3 = GlobalFunction.ChangeText(strrentaddress3.Trim());
                if (strrentaddress3 != "")
                    strPrevResult = strPrevResult + " rentaddress3=\"" + strrentaddress3.Trim() + "\"";
                // From 2012 the confirmation flag is written. Only the text "YES", in any letter
                // case and with surrounding spaces ignored, gives true. Anything else, including
                // empty text, gives false.
                if (TaxYear >= 2012)
                {
                    if (strrentconfirmationself.Trim().ToUpper() == "YES")
                        strPrevResult = strPrevResult + " rentconfirmationself=\"true\"";
                    else
                        strPrevResult = strPrevResult + " rentconfirmationself=\"false\"";
                }
                // The two rent amounts are written only when exactly one of them is positive and
                // the other is zero. For example, 500 and 0 give rentpaid="500", while 500 and 200
                // give neither, only "/>".
                if (intrentpaid > 0 && intrentpaids55 == 0)
                    strPrevResult = strPrevResult + " rentpaid=\"" + intrentpaid.ToString() + "\"/>";
                else if (intrentpaid == 0 && intrentpaids55 > 0)
                    strPrevResult = strPrevResult + " rentpaids55=\"" + intrentpaids55.ToString() + "\"/>";
                else
                    strPrevResult = strPrevResult + "/>";
            }
            #endregion

            // HomeAllowance is written for every year. The claim is written only when positive,
            // and lookback is always written as true or false.
            strPrevResult = strPrevResult + " <HomeAllowance ";
            if (intclaim > 0)
                strPrevResult = strPrevResult + " claim=\"" + intclaim.ToString() + "\"";
            if (strlookback.Trim().ToUpper() == "YES")
                strPrevResult = strPrevResult + " lookback=\"true\"/>";
            else
                strPrevResult = strPrevResult + " lookback=\"false\"/>";
            // The BlindAllowance start tag is left open here. The dog attributes below and the
            // "/>" that closes it depend on the year.
            strPrevResult = strPrevResult + " <BlindAllowance blindallowself=\"";
            if (strblindallowself.Trim().ToUpper() == "YES")
                strPrevResult = strPrevResult + "true\"";
            else
                strPrevResult = strPrevResult + "false\"";
            // Before 2019 a yes/no flag, dogallowself, is written. From 2019 a count,
            // dogcreditself, is written instead.
            if (TaxYear < 2019)
            {
                strPrevResult = strPrevResult + " dogallowself=\"";
                if (strdogallowself.Trim().ToUpper() == "YES")
                    strPrevResult = strPrevResult + "true\"/>";
                else
                    strPrevResult = strPrevResult + "false\"/>";
            }
            else if (TaxYear >= 2019)
            {
                // dogcreditself is written only when positive.
                if(intdogcreditself>0)
                strPrevResult = strPrevResult + " dogcreditself=\"" + intdogcreditself.ToString() + "\"";
                
                    // This "/>" is written whether or not dogcreditself was, so BlindAllowance is
                    // closed for years from 2019.
                    strPrevResult = strPrevResult + "/>";
            }

            // AssistAllowance is written from 2019 as a self-closing element, with assistdogself
            // only when positive.
            if (TaxYear >= 2019)
            {
                if(intassistdogself>0)
                strPrevResult = strPrevResult + " <AssistAllowance assistdogself=\"" + intassistdogself.ToString() + "\"";
                else
                strPrevResult = strPrevResult + " <AssistAllowance ";
                strPrevResult = strPrevResult + "/>";
            }

            // JobAssistance is written for every year, with its amount only when positive.
            if (intamtjobclaimself > 0)
                strPrevResult = strPrevResult + " <JobAssistance amtjobclaimself=\"" + intamtjobclaimself.ToString() + "\"/>";
            else
                strPrevResult = strPrevResult + " <JobAssistance/>";
            // The rent tax credit fragment is appended for every year. Whether it contains
            // anything depends on ReturnRentTaxCredit, the year and the address table.
            strPrevResult += ReturnRentTaxCredit(dtblRentTaxCreditAddr, TaxYear, true);

            // FisherTaxCredit is written from 2017. It holds days at sea for both self and spouse,
            // and the spouse attribute closes the tag.
            if (TaxYear > 2016)
            {
                if (intftcdaysatseaself > 0)
                    strPrevResult = strPrevResult + " <FisherTaxCredit ftcdaysatseaself=\"" + intftcdaysatseaself.ToString() + "\"";
                else
                    strPrevResult = strPrevResult + " <FisherTaxCredit ";
                if (intftcdaysatseaspouse > 0)
                    strPrevResult = strPrevResult + " ftcdaysatseaspouse=\"" + intftcdaysatseaspouse.ToString() + "\"/>";
                else
                    strPrevResult = strPrevResult + "/>";
            }
            // SeaGoingNaval is written from 2020, with self and spouse amounts only when positive.
            if (TaxYear > 2019)
            {
                if (dblseaGoingNavalSelf > 0)
                    strPrevResult = strPrevResult + " <SeaGoingNaval seaGoingNavalSelf=\"" + dblseaGoingNavalSelf.ToString() + "\"";
                else
                    strPrevResult = strPrevResult + " <SeaGoingNaval ";

                if (dblseaGoingNavalSpouse > 0)
                    strPrevResult = strPrevResult + " seaGoingNavalSpouse=\"" + dblseaGoingNavalSpouse.ToString() + "\"/>";
                else
                    strPrevResult = strPrevResult + "/>";
            }
            // SharePurchase is written only for 2011 and earlier.
            if (TaxYear <= 2011)
            {

                if (intamtshareself > 0)
                    strPrevResult = strPrevResult + " <SharePurchase amtshareself=\"" + intamtshareself.ToString() + "\"/>";
                else
                    strPrevResult = strPrevResult + " <SharePurchase/>";
            }

            // SeaAllowance is written for every year. The salary test decides the closing, and
            // both branches end with "/>".
            if (intseaclaimself > 0)
                strPrevResult = strPrevResult + " <SeaAllowance seaclaimself=\"" + intseaclaimself.ToString() + "\"";
            else
                strPrevResult = strPrevResult + " <SeaAllowance ";
            if (intseanodaysself > 0)
                strPrevResult = strPrevResult + " seanodaysself=\"" + intseanodaysself.ToString() + "\"";
            if (intseasalaryself > 0)
                strPrevResult = strPrevResult + " seasalaryself=\"" + intseasalaryself.ToString() + "\"/>";
            else
                strPrevResult = strPrevResult + "/>";
            // ServiceCharges is written only for 2011 and earlier.
            if (TaxYear <= 2011)
            {

                if (intsctagsystemself > 0)
                    strPrevResult = strPrevResult + " <ServiceCharges sctagsystemself=\"" + intsctagsystemself.ToString() + "\"/>";
                else
                    strPrevResult = strPrevResult + "<ServiceCharges/>";
            }
            // Before 2013 GiftsDonations carries three kinds of bodies. From 2013 it carries only
            // sports bodies for self and spouse.
            if (TaxYear < 2013)
            {
                if (intapprovedbodies > 0)
                    strPrevResult = strPrevResult + " <GiftsDonations approvedbodies=\"" + intapprovedbodies.ToString() + "\"";
                else
                    strPrevResult = strPrevResult + " <GiftsDonations ";
                // The charities amount is a double, written only when positive.
                if (dblapprovedcharities > 0)
                    strPrevResult = strPrevResult + " approvedcharities=\"" + dblapprovedcharities.ToString() + "\"";

                if (intapprovedsportbodies > 0)
                    strPrevResult = strPrevResult + " approvedsportbodies=\"" + intapprovedsportbodies.ToString() + "\"/>";
                else
                    strPrevResult = strPrevResult + "/>";

            }
            else
            {
                // From 2013 the self sports-body amount needs a value above zero. After 2013 the
                // name and address are added as well, through SetString and then ChangeText.
                if (intapprovedsportbodies > 0)
                {
                    strPrevResult = strPrevResult + " <GiftsDonations approvedsportbodies=\"" + intapprovedsportbodies.ToString() + "\"";
                    if (TaxYear > 2013)
                        strPrevResult = strPrevResult + " approvedsportsbodiesnameaddress=\"" + GlobalFunction.ChangeText(GlobalFunction.SetString(strapprovedsportsbodiesnameaddress)) + "\"";

                }
                else
                    strPrevResult = strPrevResult + " <GiftsDonations ";
                // The spouse sports-body amount needs a value above zero. The spouse name and
                // address are added only after 2013, and every branch ends the element with "/>".
                if (intapprovedsportbodiesspouse > 0)
                {
                    if (TaxYear > 2013)
                    {
                        strPrevResult = strPrevResult + " approvedsportbodiesspouse=\"" + intapprovedsportbodiesspouse.ToString() + "\"";
                        strPrevResult = strPrevResult + " approvedsportsbodiesnameaddressspouse=\"" + GlobalFunction.ChangeText(GlobalFunction.SetString(strapprovedsportsbodiesnameaddressspouse)) + "\"/>";
                    }
                    else
                        strPrevResult = strPrevResult + " approvedsportbodiesspouse=\"" + intapprovedsportbodiesspouse.ToString() + "\"/>";
                }
                else
                    strPrevResult = strPrevResult + "/>";
            }

            // IncapacitatedPersonAllow is written for every year, with its amount only when
            // positive.
            if (intincappersonallow > 0)
                strPrevResult = strPrevResult + " <IncapacitatedPersonAllow incappersonallow=\"" + intincappersonallow.ToString() + "\"/>";
            else
                strPrevResult = strPrevResult + " <IncapacitatedPersonAllow/>";

            // From 2016 EarnedIncomeCredit carries earnedincomecreditself as true or false.
            if (TaxYear >= 2016)
            {
                strPrevResult += " <EarnedIncomeCredit ";
                if (strearnedincomecreditself.Trim().ToUpper() == "YES")
                    strPrevResult += " earnedincomecreditself=\"true\"";
                else
                    strPrevResult += " earnedincomecreditself=\"false\"";
                strPrevResult += "/>";
            }
            // Up to 2010 tuition fees are a single amount. Later years take their content from
            // ReturnTutionFees.
            if (TaxYear <= 2010)
            {
                if (intapprovedcollegesself > 0)
                    strPrevResult = strPrevResult + " <TuitionFees approvedcollegesself=\"" + intapprovedcollegesself.ToString() + "\"/>";

                else
                    strPrevResult = strPrevResult + " <TuitionFees/>";
            }
            else
            {
                // If the helper returns nothing or only whitespace, no TuitionFees element is
                // written at all.
                string xmlstr = ReturnTutionFees(dtblTutionFees, TaxYear);
                if (xmlstr.Trim().Length > 0)
                {
                    strPrevResult = strPrevResult + " <TuitionFees> " + xmlstr + "</TuitionFees>";
                }
            }
            // OccupierRelief is written for every year. indicatepropincentiveself is true only
            // when the text is "YES", in any letter case.
            strPrevResult = strPrevResult + " <OccupierRelief indicatepropincentiveself=\"";
            if (strindicatepropincentiveself.Trim().ToUpper() == "YES")
                strPrevResult = strPrevResult + "true\"";
            else
                strPrevResult = strPrevResult + "false\"";
            // After 2014 the element holds a LivingCityInitiative child, so its start tag ends
            // with ">" and an end tag follows. Earlier years write it as self-closing.
            if (TaxYear > 2014)
            {
                if (dbllivingCitySelf > 0)
                    strPrevResult = strPrevResult + " livingCitySelf=\"" + dbllivingCitySelf.ToString() + "\"";

                if (intoccupierreliefself > 0)
                    strPrevResult = strPrevResult + " occupierreliefself=\"" + intoccupierreliefself.ToString() + "\"";
                strPrevResult = strPrevResult + ">";
                if (dblamountDueCurrYearSelf > 0)
                    strPrevResult = strPrevResult + " <LivingCityInitiative amountDueCurrYearSelf=\"" + dblamountDueCurrYearSelf.ToString() + "\"";
                else
                    strPrevResult = strPrevResult + " <LivingCityInitiative ";
                // The text attributes are written when their trimmed text is non-empty. The
                // written value is the untrimmed text passed through ChangeText.
                if (straddressQualPremisesSelf.Trim().Length > 0)
                    strPrevResult = strPrevResult + " addressQualPremisesSelf=\"" + GlobalFunction.ChangeText(straddressQualPremisesSelf) + "\"";
                if (stridentifierSelf.Trim().Length > 0)
                    strPrevResult = strPrevResult + " identifierSelf=\"" + GlobalFunction.ChangeText(stridentifierSelf) + "\"";
                if (straggQualExpendDetailsSelf.Trim().Length > 0)
                    strPrevResult = strPrevResult + " aggQualExpendDetailsSelf=\"" + GlobalFunction.ChangeText(straggQualExpendDetailsSelf) + "\"";
                if (strrefNumberSelf.Trim().Length > 0)
                    strPrevResult = strPrevResult + " refNumberSelf=\"" + GlobalFunction.ChangeText(strrefNumberSelf) + "\"";
                if (dblmarketValueSelf > 0)
                    strPrevResult = strPrevResult + " marketValueSelf=\"" + dblmarketValueSelf.ToString() + "\"";

                // Closes the LivingCityInitiative child before the parent's end tag below.
                strPrevResult = strPrevResult + "/>";

                strPrevResult = strPrevResult + " </OccupierRelief>";
            }
            else if (intoccupierreliefself > 0)
                strPrevResult = strPrevResult + " occupierreliefself=\"" + intoccupierreliefself.ToString() + "\"/>";
            else
                strPrevResult = strPrevResult + "/>";


            // TradeUnion is written only for 2010 and earlier.
            if (TaxYear <= 2010)
            {
                strPrevResult = strPrevResult + " <TradeUnion tradeunionsubself=\"";
                if (strtradeunionsubself.Trim().ToUpper() == "YES")
                    strPrevResult = strPrevResult + "true\"/>";
                else
                    strPrevResult = strPrevResult + "false\"/>";
            }
            // The IncapacitatedChildAllow start tag is left open. From 2013 it is closed by the
            // child loop or by "/>". Before 2013 the "/>" in the else branch after the
            // loan-interest block closes it.
            if (intincapchildallowamt > 0)
                strPrevResult = strPrevResult + " <IncapacitatedChildAllow incapchildallowamt=\"" + intincapchildallowamt.ToString() + "\"";
            else
                strPrevResult = strPrevResult + " <IncapacitatedChildAllow ";
            if (intnumincapchild > 0)
                strPrevResult = strPrevResult + " numincapchild=\"" + intnumincapchild.ToString() + "\"";
            // From 2013 each child row gives one IncapacitatedChilds element. The flag tracks
            // whether any child has been written yet.
            if (TaxYear >= 2013)
            {
                bool blnIncapacitatedChilds = false;
                foreach (DataRow drow in dtblPersonalTaxCreditsChild.Rows)
                {
                    int intOrderid = GlobalFunction.SetIntegerValue(drow["OrderNo"]);
                    // Rows whose converted date of birth equals DateTime.MinValue are skipped.
                    // They write nothing and do not set the flag.
                    if (GlobalFunction.SetDateTimeValue(drow["incapacitatedchilddob"]) != Convert.ToDateTime(null))
                    {
                        // From 2014 the PPSN is added, trimmed, when it is non-empty. In 2013 only
                        // the date of birth is written.
                        if (TaxYear >= 2014)
                        {
                            // The first child written starts with " >" to end the parent's start
                            // tag. Later children do not. For example, two children with dates
                            // give " >  <IncapacitatedChilds .../>  <IncapacitatedChilds .../>".
                            if (blnIncapacitatedChilds == false)
                            {
                                if (GlobalFunction.SetString(drow["incapacitatedchildppsn"]).Length > 0)
                                {
                                    strPrevResult = strPrevResult + " >  <IncapacitatedChilds incapacitatedchilddob=\"" + GlobalFunction.SetDateTimeValue(drow["incapacitatedchilddob"]).ToShortDateString() +
                                        "\" incapacitatedchildppsn=\"" + GlobalFunction.SetString(drow["incapacitatedchildppsn"]).Trim() + "\"/>";
                                }
                                else
                                {
                                    strPrevResult = strPrevResult + " >  <IncapacitatedChilds incapacitatedchilddob=\"" +
                                        GlobalFunction.SetDateTimeValue(drow["incapacitatedchilddob"]).ToShortDateString() + "\"/>";
                                }
                            }
                            else
                            {
                                if (GlobalFunction.SetString(drow["incapacitatedchildppsn"]).Length > 0)
                                {
                                    strPrevResult = strPrevResult + "  <IncapacitatedChilds incapacitatedchilddob=\"" + GlobalFunction.SetDateTimeValue(drow["incapacitatedchilddob"]).ToShortDateString() +
                                    "\" incapacitatedchildppsn=\"" + GlobalFunction.SetString(drow["incapacitatedchildppsn"]).Trim() + "\"/>";
                                }
                                else
                                {
                                    strPrevResult = strPrevResult + "  <IncapacitatedChilds incapacitatedchilddob=\"" +
                                   GlobalFunction.SetDateTimeValue(drow["incapacitatedchilddob"]).ToShortDateString() + "\"/>";
                                }
                            }

                        }
                        else
                        {
                            if (blnIncapacitatedChilds == false)
                                strPrevResult = strPrevResult + " >  <IncapacitatedChilds incapacitatedchilddob=\"" + GlobalFunction.SetDateTimeValue(drow["incapacitatedchilddob"]).ToShortDateString() + "\"/>";
                            else
                                strPrevResult = strPrevResult + "  <IncapacitatedChilds incapacitatedchilddob=\"" + GlobalFunction.SetDateTimeValue(drow["incapacitatedchilddob"]).ToShortDateString() + "\"/>";
                        }
                        blnIncapacitatedChilds = true;
                    }
                }
                // The closing tag is written whenever at least one child was written, because the
                // flag is set only after a child is written.
                if (blnIncapacitatedChilds)
                    strPrevResult = strPrevResult + " </IncapacitatedChildAllow>";
                else
                    strPrevResult = strPrevResult + "/>";
                // Loan interest for farm and non-farm uses the parameters, not members, and is
                // written only from 2014. It sits inside the 2013-onward branch.
                if (TaxYear >= 2014)
                {
                    // LoanInterestFarm is written for every year from 2014. It is empty when
                    // neither the self nor the spouse amount is positive.
                    if (firmintpaidself > 0 || firmintpaidspouse > 0)
                    {
                        strPrevResult = strPrevResult + " <LoanInterestFarm ";
                        if (firmintpaidself > 0)
                            strPrevResult = strPrevResult + " intpaidself=\"" + firmintpaidself.ToString() + "\"";
                        if (firmintpaidspouse > 0)
                            strPrevResult = strPrevResult + " intpaidspouse=\"" + firmintpaidspouse.ToString() + "\"";
                        strPrevResult = strPrevResult + "/>";
                    }
                    else
                        strPrevResult = strPrevResult + " <LoanInterestFarm/> ";
                    // LoanInterestNonFarm is written only for 2014 to 2016.
                    if (TaxYear < 2017)
                    {
                        if (nonfirmintpaidself > 0 || nonfirmintpaidspouse > 0)
                        {
                            strPrevResult = strPrevResult + " <LoanInterestNonFarm ";
                            if (nonfirmintpaidself > 0)
                                strPrevResult = strPrevResult + " intpaidself=\"" + nonfirmintpaidself.ToString() + "\"";
                            if (nonfirmintpaidspouse > 0)
                                strPrevResult = strPrevResult + " intpaidspouse=\"" + nonfirmintpaidspouse.ToString() + "\"";
                            strPrevResult = strPrevResult + "/>";
                        }
                        else
                            strPrevResult = strPrevResult + " <LoanInterestNonFarm/> ";
                    }
                }
            }

            else
                strPrevResult = strPrevResult + "/>";

            // Before 2014 both loan-interest elements are written from intps and intps1 with no
            // positive test. For example, intps 0 gives intpaidself="0".
            if (TaxYear < 2014)
            {
                strPrevResult = strPrevResult + " <LoanInterest intpaidself=\"" + intps.ToString() + "\"/>";
                strPrevResult = strPrevResult + " <LoanInterestPartnership intpaidself=\"" + intps1.ToString() + "\"/>";
            }
            // YearOfMarriage is written for every year. The amounts are written only when
            // positive, and yomrelief is always true or false.
            if (intamtrepaymentclaimedself > 0)
                strPrevResult = strPrevResult + " <YearOfMarriage amtrepaymentclaimedself=\"" + intamtrepaymentclaimedself.ToString() + "\"";
            else
                strPrevResult = strPrevResult + " <YearOfMarriage ";

            if (intamtrepaymentclaimedspouse > 0)
                strPrevResult = strPrevResult + " amtrepaymentclaimedspouse=\"" + intamtrepaymentclaimedspouse.ToString() + "\"";
            if (intamtspouseincome > 0)
                strPrevResult = strPrevResult + " amtspouseincome=\"" + intamtspouseincome.ToString() + "\"";
            strPrevResult = strPrevResult + " yomrelief=\"";
            if (stryomrelief.Trim().ToUpper() == "YES")
                strPrevResult = strPrevResult + "true\"/>";
            else
                strPrevResult = strPrevResult + "false\"/>";

            // NonResidentLandlord is written for every year. amttaxwithheldself comes from intiris
            // here only when intiris is positive.
            if (intiris > 0)
                strPrevResult = strPrevResult + " <NonResidentLandlord amttaxwithheldself=\"" + intiris.ToString() + "\"";
            else
                strPrevResult = strPrevResult + " <NonResidentLandlord ";


            if (TaxYear >= 2023)
            {
                // From 2023, if a tenant PPSN is given and intiris is not positive,
                // amttaxwithheldself="0" is written. The attribute is then present whenever a PPSN
                // is present, and it cannot appear twice because the line above wrote it only for
                // a positive intiris.
                if (strtenppsns.Trim().Length > 0 && intiris <= 0)
                    strPrevResult = strPrevResult + " amttaxwithheldself=\"" + 0.ToString() + "\"";

                // The two amounts, grosspaynlwt and deductionamountnlwt, come from parameters and
                // are written from 2023 only when positive.
                if (NonresidentLandlord_grosspaynlwt > 0)
                    strPrevResult = strPrevResult + " grosspaynlwt=\"" + NonresidentLandlord_grosspaynlwt.ToString() + "\"";

                if (NonresidentLandlord_deductionamountnlwt > 0)
                    strPrevResult = strPrevResult + " deductionamountnlwt=\"" + NonresidentLandlord_deductionamountnlwt.ToString() + "\"";
            }

            // The tenant PPSN is written as passed, without trimming or ChangeText. Both branches
            // close the element.
            if (strtenppsns.Trim().Length > 0)
                strPrevResult = strPrevResult + " tenantppsnself=\"" + strtenppsns + "\"/>";
            else
                strPrevResult = strPrevResult + "/>";

            // PersonalTaxCredit is written for every year, with its amount only when positive.
            if (intamtpersonaltaxcredit > 0)
                strPrevResult = strPrevResult + "<PersonalTaxCredit amount=\"" + intamtpersonaltaxcredit.ToString() + "\"/>";
            else
                strPrevResult = strPrevResult + "<PersonalTaxCredit/>";

            // WidowedParentCredit is left out entirely unless its amount is positive.
            if (dblamtwidowedparentcredit > 0)
                strPrevResult = strPrevResult + " <WidowedParentCredit amount=\"" + dblamtwidowedparentcredit.ToString() + "\"/>";

            // AgeTaxCredit is written for zero and positive amounts, and is left out only when the
            // amount is negative.
            if (dblamtagetaxcredit >= 0)
                strPrevResult = strPrevResult + "<AgeTaxCredit amount=\"" + dblamtagetaxcredit.ToString() + "\"/>";

            if (TaxYear > 2014 && TaxYear < 2024) // changed as 2024 HRI change
            {
                // From 2016 the online claim is written with >= 0, so zero appears. The
                // carried-forward amount is added only when positive.
                if (TaxYear >= 2016)
                {
                        if (dblhriOnlineClaimSelf >= 0)
                            strPrevResult = strPrevResult + "<HRIClaims hriOnlineClaimSelf=\"" + dblhriOnlineClaimSelf.ToString() + "\"";
                        if (dblhriCarriedForwardSelf > 0)
                            strPrevResult = strPrevResult + " hriCarriedForwardSelf=\"" + dblhriCarriedForwardSelf.ToString() + "\"";
                        strPrevResult = strPrevResult + "/>";
                }
                else
                {
                    // For 2015 only the online claim is written, as a self-closing element.
                    if (dblhriOnlineClaimSelf >= 0)
                        strPrevResult = strPrevResult + "<HRIClaims hriOnlineClaimSelf=\"" + dblhriOnlineClaimSelf.ToString() + "\"/>";
                }
            }
            // The stay-spends fragment is appended from 2020. It comes last in the output.
            if (TaxYear > 2019)
            {
                strPrevResult += ReturnStaySpends(dtblStaySpends, TaxYear, true);
            }
            // The accumulated fragment is returned as is, with no root element around it.
            return strPrevResult;
        }
    }
}
