/*
 * Builds the personal tax credits part of a return as one XML fragment string for both the
 * taxpayer and the spouse. It appends elements in a fixed order, and TaxYear decides which
 * elements appear and which attributes each one carries. Most values come from instance fields of
 * the partial class. The parameters add loan interest, non-resident landlord values, the tax year
 * and a set of certificate, share and child tables. Table contents become markup through other
 * methods of the same class, such as ReturnBESCert and ReturnCertsyearbefore, whose strings are
 * spliced in. Some string fields are reset from null to empty as a side effect, so the method
 * changes object state as well as returning text.
 */
using System;
using System.Data;
using System.Security;

namespace PT_BusinessLayer
{
    public partial class clsPTaxPersonalTaxCredits
    {
        #region PersonalTaxCreditReturnBoth
        /// <summary>
        /// Returns the finished fragment; nothing is written anywhere else. intps, intpss, intps1
        /// and intpss1 are read only before 2014, and firmintpaidself/spouse only from 2014.
        /// nonfirmintpaidself/spouse are read only for 2014 to 2016. intiris, intirisp, strtenppsns
        /// and strtenppsnsp always feed the NonResidentLandlord element. The certificate and share
        /// tables and dtblSCIinvestments are read through Rows for 2019 and later, and the child
        /// table for 2013 and later, so those tables must not be null for those years.
        /// </summary>
        public string PersonalTaxCreditReturnBoth(int intps, int intpss, int intps1, int intpss1, int intiris,
                                                    int intirisp, string strtenppsns, string strtenppsnsp,
                                                    double firmintpaidself, double firmintpaidspouse, double nonfirmintpaidself, double nonfirmintpaidspouse,
                                                    int TaxYear, DataTable dtblBESCert, DataTable dtblFilmCert, 
                                                    DataTable dtblEiiCert, DataTable dtblEII3ACert, DataTable dtblTutionFees, DataTable dtblPersonalTaxCreditsChild,
                                                    DataTable dtblCertsyearbefore, DataTable dtblSharesissuedincurrentyear, DataTable dtblSCIinvestments, DataTable dtblCertsthreeyearsbefore, DataTable dtblSharesissuedincurrentyearafterbudget)
        {
            // Every statement below only appends to this string, so the element order in the
            // output is exactly the statement order; moving a block moves its element in the
            // fragment.
            string strPTCred ="";
            // The NursingExpenses start tag carries the amount only when it is positive. For
            // example, 350.5 gives <NursingExpenses amtnursingexpenses="350.5">, while zero or a
            // negative amount gives a bare <NursingExpenses>. Either way the tag is left open for
            // the Dtls child and closed further down.
            if (dblamtnursingexpenses > 0)
            {
                strPTCred = strPTCred + "<NursingExpenses amtnursingexpenses=\"" + dblamtnursingexpenses.ToString() + "\">";
            }
            else
            {
                strPTCred += "<NursingExpenses>";
            }
            // NursingExpensesDtls wraps both the NursingHomeExpenses and Deductions children, and
            // it is closed just before NursingExpenses so the nesting stays balanced.
            strPTCred += " <NursingExpensesDtls> ";

            // Normalizing null to empty writes back to the field itself, so the object keeps the
            // empty string after this call. The empty test then decides whether the nursinghome1
            // attribute is written at all.
            if (strnursinghome1 == null) { strnursinghome1 = ""; }
            if (strnursinghome1 != "")
            {
                // SecurityElement.Escape replaces the XML-reserved characters &, <, >, " and '
                // with entities, so free text typed by a user cannot end the quoted attribute
                // value early.
                strPTCred = strPTCred + " <NursingHomeExpenses nursinghome1=\"" + SecurityElement.Escape(strnursinghome1) + "\"";
            }
            else
            { strPTCred += " <NursingHomeExpenses "; }
            // Whichever branch runs also closes the NursingHomeExpenses empty element. The
            // attributed branch ends with "/>", and the else branch appends "/>" alone, so the tag
            // is closed exactly once whether the expenses value is positive or not.
            if (intnursinghomeexpenses > 0)
            {
                strPTCred = strPTCred + " nursinghomeexpenses=\"" + intnursinghomeexpenses.ToString() + "\"/>";
            }
            else
            {
                strPTCred += "/>";
            }

            // Deductions uses an open-then-close pattern. compensation, when positive, opens the
            // tag with its attribute, and otherwise the tag is opened bare. The middle attributes
            // are appended to whichever opening ran. With all four values zero, the result is
            // <Deductions />.
            if (intcompensation > 0)
            {
                strPTCred = strPTCred + " <Deductions compensation=\"" + intcompensation.ToString() + "\"";
            }
            else { strPTCred += " <Deductions "; }
            // insdeduction and publicdeduction in the nursing block are written only when
            // positive, unlike the medical block further down, which writes them whenever they are
            // non-zero.
            if (intinsdeduction > 0)
            {
                strPTCred = strPTCred + " insdeduction=\"" + intinsdeduction.ToString() + "\"";
            }
            if (intpublicdeduction > 0)
            {
                strPTCred = strPTCred + " publicdeduction=\"" + intpublicdeduction.ToString() + "\"";
            }
            // totaldeductions is the last attribute, so its branch also closes the element.
            // Without the else branch, the Deductions tag would stay open and the closing tags
            // that follow would be misplaced.
            if (inttotaldeductions > 0)
            {
                strPTCred = strPTCred + " totaldeductions=\"" + inttotaldeductions.ToString() + "\"/>";
            }
            else
            {
                strPTCred += "/>";
            }
            // These two closing tags must follow Deductions so that it nests inside
            // NursingExpensesDtls, which nests inside NursingExpenses, matching the two start tags
            // written earlier.
            strPTCred += " </NursingExpensesDtls> ";
            strPTCred += "</NursingExpenses>";

            // MedicalExpenses is opened like NursingExpenses: with amtmedexpenses when positive,
            // or bare. It stays open until after its own Deductions child.
            if (intamtmedexpenses > 0)
            {
                strPTCred = strPTCred + " <MedicalExpenses amtmedexpenses=\"" + intamtmedexpenses.ToString() + "\">";
            }
            else
            { strPTCred += " <MedicalExpenses> "; }
            strPTCred += " <MedicalExpensesDtls> ";
            // From 2020 the MedExpenses child can carry up to three attributes. Before that, only
            // totalexpenses exists, so the two branches produce different attribute sets for the
            // same element name.
            if (TaxYear > 2019)
            {
                // The outer test opens an attributed MedExpenses when any of the three amounts is
                // positive, and otherwise writes an empty <MedExpenses/>. Inside, each attribute
                // is still checked on its own, so only the positive ones appear.
                if (dblnonroutinedentalexpenses > 0 || dbltotalexpenses > 0 || dblrealtimeclaimed>0)
                {
                    strPTCred += " <MedExpenses "; 
                    if (dblnonroutinedentalexpenses > 0)
                    {
                        strPTCred = strPTCred + " nonroutinedentalexpenses=\"" + dblnonroutinedentalexpenses.ToString() + "\"";
                    }
                    // realtimeclaimed is written only from 2022. For 2020 or 2021, a positive
                    // realtime amount on its own still takes the attributed branch but adds
                    // nothing: realtime 50 with the other two at zero yields <MedExpenses />.
                    if(TaxYear >= 2022 && dblrealtimeclaimed > 0)
                    {
                        strPTCred = strPTCred + " realtimeclaimed=\"" + dblrealtimeclaimed.ToString() + "\"";
                    }
                    if (dbltotalexpenses > 0)
                    {
                        strPTCred = strPTCred + " totalexpenses=\"" + dbltotalexpenses.ToString() + "\"";
                    }
                    strPTCred += "/>";
                }
                else
                {
                    strPTCred += " <MedExpenses/> ";
                }
            }
            else
            {
                // Before 2020 the element is written in one step, either with totalexpenses when
                // positive or as <MedExpenses/>.
                if (dbltotalexpenses > 0)
                {
                    strPTCred = strPTCred + " <MedExpenses totalexpenses=\"" + dbltotalexpenses.ToString() + "\"/>";
                }
                else
                {
                    strPTCred += " <MedExpenses/> ";
                }
            }
            // The medical Deductions child reads the O-suffixed fields rather than the nursing
            // ones. Its compensation and totaldeductions follow the positive-only rule, and
            // totaldeductions again closes the tag.
            if (dblcompensationO > 0)
            {
                strPTCred = strPTCred + " <Deductions compensation=\"" + dblcompensationO.ToString() + "\"";
            }
            else
            { strPTCred += " <Deductions "; }
            // Here insdeduction and publicdeduction are written whenever they are non-zero, so a
            // negative value such as -20 appears as insdeduction="-20". In the nursing block the
            // same attributes need a positive value.
            if (dblinsdeductionO != 0)
            {
                strPTCred = strPTCred + " insdeduction=\"" + dblinsdeductionO.ToString() + "\"";
            }
            if (dblpublicdeductionO != 0)
            {
                strPTCred = strPTCred + " publicdeduction=\"" + dblpublicdeductionO.ToString() + "\"";
            }
            if (dbltotaldeductionsO > 0)
            {
                strPTCred = strPTCred + " totaldeductions=\"" + dbltotaldeductionsO.ToString() + "\"/>";
            }
            else
            {
                strPTCred += "/>";
            }
            // Closes MedicalExpensesDtls and MedicalExpenses in reverse order of opening.
            strPTCred += "</MedicalExpensesDtls>";
            strPTCred += "</MedicalExpenses>";
            // HealthInsurance uses a pattern that many later elements repeat: the self amount
            // opens the tag, and the spouse branch closes it. With self 0 and spouse 500, the
            // output is <HealthInsurance  amthealthspouse="500"/>. With both zero, it is
            // <HealthInsurance />.
            if (intamthealthself > 0)
            {
                strPTCred = strPTCred + " <HealthInsurance amthealthself=\"" + intamthealthself.ToString() + "\"";
            }
            else { strPTCred += " <HealthInsurance "; }
            if (intamthealthspouse > 0)
            {
                strPTCred = strPTCred + " amthealthspouse=\"" + intamthealthspouse.ToString() + "\"/>";
            }
            else
            {
                strPTCred += "/>";
            }

            // BESFilmRelief exists only before 2019. From 2019 the share schemes are written as
            // SureAllowance, EiiAllowance and SCIAllowance in the block below. The two year tests
            // are complementary, so exactly one of the two blocks appears for any year.
            if (TaxYear < 2019)
            {
                // Before 2017 the BES self amount can open the element, and the spouse BES amount
                // is written whenever it is non-zero, negatives included. For 2017 and 2018 the
                // element opens bare and neither BES amount is written.
                if (TaxYear < 2017)
                {//besclaimedself
                    if (intamtbesself > 0)
                    {
                        strPTCred = strPTCred + "<BESFilmRelief amtbesself=\"" + intamtbesself.ToString() + "\"";
                    }
                    else { strPTCred += "<BESFilmRelief "; }
                    //besclaimedspouse
                    if (intamtbesspouse != 0)
                    {
                        strPTCred = strPTCred + " amtbesspouse=\"" + intamtbesspouse.ToString() + "\"";
                    }
                }
                else
                { strPTCred += "<BESFilmRelief "; }
                // The film amounts and the self seed capital amount are written when non-zero, so
                // negative values pass through. The EII amounts below are written only when
                // positive.
                if (intamtfilmself != 0)
                {
                    strPTCred = strPTCred + " amtfilmself=\"" + intamtfilmself.ToString() + "\"";
                }
                if (intamtfilmspouse != 0)
                {
                    strPTCred = strPTCred + " amtfilmspouse=\"" + intamtfilmspouse.ToString() + "\"";
                }
                if (intseedcapitalself != 0)
                {
                    strPTCred = strPTCred + " seedcapitalself=\"" + intseedcapitalself.ToString() + "\"";
                }
                // The EII amounts exist from 2011 and the additional EII amounts from 2015. These
                // gates match the ones that decide whether ReturnEiiCert and ReturnEii3ACert are
                // called, so the attributes and the certificate content appear for the same years.
                if (TaxYear > 2010)
                {
                    if (dbleiiamtself > 0)
                    {
                        strPTCred = strPTCred + " eiiamtself=\"" + dbleiiamtself.ToString() + "\"";
                    }
                    if (dbleiiamtspouse > 0)
                    {
                        strPTCred = strPTCred + " eiiamtspouse=\"" + dbleiiamtspouse.ToString() + "\"";
                    }
                }
                // For example, 2014 writes eiiamtself but no eiiaddtnlamtself even when that field
                // holds a positive value, because this gate starts at 2015.
                if (TaxYear > 2014)
                {
                    if (dbleiiaddtnlamtself > 0)
                    {
                        strPTCred = strPTCred + " eiiaddtnlamtself=\"" + dbleiiaddtnlamtself.ToString() + "\"";
                    }
                    if (dbleiiaddtnlamtspouse > 0)
                    {
                        strPTCred = strPTCred + " eiiaddtnlamtspouse=\"" + dbleiiaddtnlamtspouse.ToString() + "\"";
                    }
                }
                // seedcapitalspouse is the last attribute, and both branches end with ">". This
                // closes the start tag so that the certificate helpers' output becomes the
                // element's content rather than stray attributes.
                if (intseedcapitalspouse > 0)
                {
                    strPTCred = strPTCred + " seedcapitalspouse=\"" + intseedcapitalspouse.ToString() + "\">";
                }
                else { strPTCred = strPTCred + ">"; }
                // ReturnBESCert is called for every pre-2019 year, including 2017 and 2018 when
                // the BES attributes are left out. Each helper receives its table and the year,
                // and its string is appended unchanged.
                strPTCred = strPTCred + ReturnBESCert(TaxYear, dtblBESCert);
                //tax credit related to EIIR
                if (TaxYear > 2010)
                {
                    // The argument order here (table first, then year) differs from ReturnBESCert
                    // (year first, then table). A maintainer adding a helper call should check the
                    // signature it actually uses.
                    strPTCred = strPTCred + ReturnEiiCert(dtblEiiCert, TaxYear);
                }
                //Enhanced BES tax credits EII3A
                if (TaxYear > 2014)
                {
                    strPTCred = strPTCred + ReturnEii3ACert(dtblEII3ACert, TaxYear);
                }
                // Film certificates come last, after the EII sections, and are followed directly
                // by the end tag that matches the start tag closed with ">" above.
                strPTCred = strPTCred + ReturnFilmCert(dtblFilmCert, TaxYear);
                strPTCred += " </BESFilmRelief>";
            }

            // From 2019 this block writes SureAllowance in all cases, EiiAllowance in all cases,
            // and SCIAllowance only when dtblSCIinvestments has rows.
            if (TaxYear >= 2019)
            {
                // A side counts as having a complete Sure claim only when the company name, tax
                // number and date are all filled. For such a side, every amount attribute below is
                // written even when zero (test >= 0); for any other side, an amount is written
                // only when positive.
                bool blnisSureAllowanceSelf = false;
                bool blnisSureAllowanceSpouse = false;

                // Convert.ToDateTime(null) yields DateTime.MinValue, so comparing against it means
                // "a date was set". The company and tax number strings are trimmed directly with
                // no null normalization, so they must be non-null here.
                if (strSureAllowance_companyself.Trim().Length > 0 && strSureAllowance_taxnumberself.Trim().Length > 0 && dtSureAllowance_suredateself != Convert.ToDateTime(null))
                {
                    blnisSureAllowanceSelf = true;
                }

                if (strSureAllowance_companyspouse.Trim().Length > 0 && strSureAllowance_taxnumberspouse.Trim().Length > 0 && dtSureAllowance_suredatespouse != Convert.ToDateTime(null))
                {
                    blnisSureAllowanceSpouse = true;
                }

                //SureAllowance tax credits
                if (blnisSureAllowanceSelf)
                {
                    // With a complete self claim and amteliself 0, the tag opens as <SureAllowance
                    // amteliself="0". Without a complete claim, the same 0 gives a bare
                    // <SureAllowance . Every one of the four paths opens the tag, so the
                    // attributes that follow always have an element to attach to.
                    if (dblSureAllowance_amteliself >= 0)
                    {
                        strPTCred = strPTCred + " <SureAllowance amteliself=\"" + dblSureAllowance_amteliself.ToString() + "\"";
                    }
                    else
                    {
                        strPTCred += " <SureAllowance ";
                    }
                }
                else
                {
                    // For a side without a complete claim, a negative or zero amteliself is
                    // dropped and the tag opens bare.
                    if (dblSureAllowance_amteliself > 0)
                    {
                        strPTCred = strPTCred + " <SureAllowance amteliself=\"" + dblSureAllowance_amteliself.ToString() + "\"";
                    }
                    else
                    {
                        strPTCred += " <SureAllowance ";
                    }
                }

                // The spouse attribute follows the same rule, keyed on the spouse's own flag. It
                // needs no bare fallback because the element is already open.
                if (blnisSureAllowanceSpouse)
                {
                    if (dblSureAllowance_amtelispouse >= 0)
                    {
                        strPTCred = strPTCred + " amtelispouse=\"" + dblSureAllowance_amtelispouse.ToString() + "\"";
                    }
                }
                else
                {
                    if (dblSureAllowance_amtelispouse > 0)
                    {
                        strPTCred = strPTCred + " amtelispouse=\"" + dblSureAllowance_amtelispouse.ToString() + "\"";
                    }
                }

                // Company names, tax numbers and dates are written whenever they are filled,
                // independent of the completeness flags. A partly filled claim therefore still
                // shows what was entered, while its zero amounts are dropped.
                if (strSureAllowance_companyself.Trim().Length > 0)
                {
                    strPTCred = strPTCred + " companyself=\"" + SecurityElement.Escape(strSureAllowance_companyself) + "\"";
                }

                if (strSureAllowance_companyspouse.Trim().Length > 0)
                {
                    strPTCred = strPTCred + " companyspouse=\"" + SecurityElement.Escape(strSureAllowance_companyspouse) + "\"";
                }

                if (strSureAllowance_taxnumberself.Trim().Length > 0)
                {
                    strPTCred = strPTCred + " taxnumberself=\"" + SecurityElement.Escape(strSureAllowance_taxnumberself) + "\"";
                }

                if (strSureAllowance_taxnumberspouse.Trim().Length > 0)
                {
                    strPTCred = strPTCred + " taxnumberspouse=\"" + SecurityElement.Escape(strSureAllowance_taxnumberspouse) + "\"";
                }

                // Dates are formatted with ToShortDateString, so the text follows the current
                // culture's short date pattern. A date equal to DateTime.MinValue is treated as
                // unset and left out.
                if (dtSureAllowance_suredateself != Convert.ToDateTime(null))
                {
                    strPTCred = strPTCred + " suredateself=\"" +  dtSureAllowance_suredateself.ToShortDateString() + "\"";
                }

                if (dtSureAllowance_suredatespouse != Convert.ToDateTime(null))
                {
                    strPTCred = strPTCred + " suredatespouse=\"" + dtSureAllowance_suredatespouse.ToShortDateString() + "\"";
                }

                // The total deduction uses the same pair of tests for each side: >= 0 for a
                // complete claim and > 0 otherwise. For example, a complete self claim with 0
                // writes amttotaldeductself="0", while an incomplete spouse claim with 0 writes
                // nothing.
                if (blnisSureAllowanceSelf)
                {
                    if (dblSureAllowance_amttotaldeductself >= 0)
                    {
                        strPTCred = strPTCred + " amttotaldeductself=\"" + dblSureAllowance_amttotaldeductself.ToString() + "\"";
                    }
                }
                else
                {
                    if (dblSureAllowance_amttotaldeductself > 0)
                    {
                        strPTCred = strPTCred + " amttotaldeductself=\"" + dblSureAllowance_amttotaldeductself.ToString() + "\"";
                    }
                }

                if (blnisSureAllowanceSpouse)
                {
                    if (dblSureAllowance_amttotaldeductspouse >= 0)
                    {
                        strPTCred = strPTCred + " amttotaldeductspouse=\"" + dblSureAllowance_amttotaldeductspouse.ToString() + "\"";
                    }
                }
                else
                {
                    if (dblSureAllowance_amttotaldeductspouse > 0)
                    {
                        strPTCred = strPTCred + " amttotaldeductspouse=\"" + dblSureAllowance_amttotaldeductspouse.ToString() + "\"";
                    }
                }

                // The yearly amounts from one to six years before, and the carried-forward amounts
                // after them, repeat the same self-then-spouse pattern in a fixed order. Each
                // attribute keeps its position in the tag relative to the others.
                if (blnisSureAllowanceSelf)
                {
                    if (dblSureAllowance_amtoneyearbeforeself >= 0)
                    {
                        strPTCred = strPTCred + " amtoneyearbeforeself=\"" + dblSureAllowance_amtoneyearbeforeself.ToString() + "\"";
                    }
                }
                else
                {
                    if (dblSureAllowance_amtoneyearbeforeself > 0)
                    {
                        strPTCred = strPTCred + " amtoneyearbeforeself=\"" + dblSureAllowance_amtoneyearbeforeself.ToString() + "\"";
                    }
                }

                if (blnisSureAllowanceSpouse)
                {
                    if (dblSureAllowance_amtoneyearbeforespouse >= 0)
                    {
                        strPTCred = strPTCred + " amtoneyearbeforespouse=\"" + dblSureAllowance_amtoneyearbeforespouse.ToString() + "\"";
                    }
                }
                else
                {
                    if (dblSureAllowance_amtoneyearbeforespouse > 0)
                    {
                        strPTCred = strPTCred + " amtoneyearbeforespouse=\"" + dblSureAllowance_amtoneyearbeforespouse.ToString() + "\"";
                    }
                }

                if (blnisSureAllowanceSelf)
                {
                    if (dblSureAllowance_amttwoyearsbeforeself >= 0)
                    {
                        strPTCred = strPTCred + " amttwoyearsbeforeself=\"" + dblSureAllowance_amttwoyearsbeforeself.ToString() + "\"";
                    }
                }
                else
                {
                    if (dblSureAllowance_amttwoyearsbeforeself > 0)
                    {
                        strPTCred = strPTCred + " amttwoyearsbeforeself=\"" + dblSureAllowance_amttwoyearsbeforeself.ToString() + "\"";
                    }
                }

                if (blnisSureAllowanceSpouse)
                {
                    if (dblSureAllowance_amttwoyearsbeforespouse >= 0)
                    {
                        strPTCred = strPTCred + " amttwoyearsbeforespouse=\"" + dblSureAllowance_amttwoyearsbeforespouse.ToString() + "\"";
                    }
                }
                else
                {
                    if (dblSureAllowance_amttwoyearsbeforespouse > 0)
                    {
                        strPTCred = strPTCred + " amttwoyearsbeforespouse=\"" + dblSureAllowance_amttwoyearsbeforespouse.ToString() + "\"";
                    }
                }

                if (blnisSureAllowanceSelf)
                {
                    if (dblSureAllowance_amtthreeyearsbeforeself >= 0)
                    {
                        strPTCred = strPTCred + " amtthreeyearsbeforeself=\"" + dblSureAllowance_amtthreeyearsbeforeself.ToString() + "\"";
                    }
                }
                else
                {
                    if (dblSureAllowance_amtthreeyearsbeforeself > 0)
                    {
                        strPTCred = strPTCred + " amtthreeyearsbeforeself=\"" + dblSureAllowance_amtthreeyearsbeforeself.ToString() + "\"";
                    }
                }

                if (blnisSureAllowanceSpouse)
                {
                    if (dblSureAllowance_amtthreeyearsbeforespouse >= 0)
                    {
                        strPTCred = strPTCred + " amtthreeyearsbeforespouse=\"" + dblSureAllowance_amtthreeyearsbeforespouse.ToString() + "\"";
                    }
                }
                else
                {
                    if (dblSureAllowance_amtthreeyearsbeforespouse > 0)
                    {
                        strPTCred = strPTCred + " amtthreeyearsbeforespouse=\"" + dblSureAllowance_amtthreeyearsbeforespouse.ToString() + "\"";
                    }
                }

                if (blnisSureAllowanceSelf)
                {
                    if (dblSureAllowance_amtfouryearsbeforeself >= 0)
                    {
                        strPTCred = strPTCred + " amtfouryearsbeforeself=\"" + dblSureAllowance_amtfouryearsbeforeself.ToString() + "\"";
                    }
                }
                else
                {
                    if (dblSureAllowance_amtfouryearsbeforeself > 0)
                    {
                        strPTCred = strPTCred + " amtfouryearsbeforeself=\"" + dblSureAllowance_amtfouryearsbeforeself.ToString() + "\"";
                    }
                }

                if (blnisSureAllowanceSpouse)
                {
                    if (dblSureAllowance_amtfouryearsbeforespouse >= 0)
                    {
                        strPTCred = strPTCred + " amtfouryearsbeforespouse=\"" + dblSureAllowance_amtfouryearsbeforespouse.ToString() + "\"";
                    }
                }
                else
                {
                    if (dblSureAllowance_amtfouryearsbeforespouse > 0)
                    {
                        strPTCred = strPTCred + " amtfouryearsbeforespouse=\"" + dblSureAllowance_amtfouryearsbeforespouse.ToString() + "\"";
                    }
                }

                if (blnisSureAllowanceSelf)
                {
                    if (dblSureAllowance_amtfiveyearsbeforeself >= 0)
                    {
                        strPTCred = strPTCred + " amtfiveyearsbeforeself=\"" + dblSureAllowance_amtfiveyearsbeforeself.ToString() + "\"";
                    }
                }
                else
                {
                    if (dblSureAllowance_amtfiveyearsbeforeself > 0)
                    {
                        strPTCred = strPTCred + " amtfiveyearsbeforeself=\"" + dblSureAllowance_amtfiveyearsbeforeself.ToString() + "\"";
                    }
                }

                if (blnisSureAllowanceSpouse)
                {
                    if (dblSureAllowance_amtfiveyearsbeforespouse >= 0)
                    {
                        strPTCred = strPTCred + " amtfiveyearsbeforespouse=\"" + dblSureAllowance_amtfiveyearsbeforespouse.ToString() + "\"";
                    }
                }
                else
                {
                    if (dblSureAllowance_amtfiveyearsbeforespouse > 0)
                    {
                        strPTCred = strPTCred + " amtfiveyearsbeforespouse=\"" + dblSureAllowance_amtfiveyearsbeforespouse.ToString() + "\"";
                    }
                }

                if (blnisSureAllowanceSelf)
                {
                    if (dblSureAllowance_amtsixyearsbeforeself >= 0)
                    {
                        strPTCred = strPTCred + " amtsixyearsbeforeself=\"" + dblSureAllowance_amtsixyearsbeforeself.ToString() + "\"";
                    }
                }
                else
                {
                    if (dblSureAllowance_amtsixyearsbeforeself > 0)
                    {
                        strPTCred = strPTCred + " amtsixyearsbeforeself=\"" + dblSureAllowance_amtsixyearsbeforeself.ToString() + "\"";
                    }
                }

                if (blnisSureAllowanceSpouse)
                {
                    if (dblSureAllowance_amtsixyearsbeforespouse >= 0)
                    {
                        strPTCred = strPTCred + " amtsixyearsbeforespouse=\"" + dblSureAllowance_amtsixyearsbeforespouse.ToString() + "\"";
                    }
                }
                else
                {
                    if (dblSureAllowance_amtsixyearsbeforespouse > 0)
                    {
                        strPTCred = strPTCred + " amtsixyearsbeforespouse=\"" + dblSureAllowance_amtsixyearsbeforespouse.ToString() + "\"";
                    }
                }

                // The carried-forward pair is the last attribute written for every year from 2019.
                if (blnisSureAllowanceSelf)
                {
                    if (dblSureAllowance_amttobecarriedfwself >= 0)
                    {
                        strPTCred = strPTCred + " amttobecarriedfwself=\"" + dblSureAllowance_amttobecarriedfwself.ToString() + "\"";
                    }
                }
                else
                {
                    if (dblSureAllowance_amttobecarriedfwself > 0)
                    {
                        strPTCred = strPTCred + " amttobecarriedfwself=\"" + dblSureAllowance_amttobecarriedfwself.ToString() + "\"";
                    }
                }

                if (blnisSureAllowanceSpouse)
                {
                    if (dblSureAllowance_amttobecarriedfwspouse >= 0)
                    {
                        strPTCred = strPTCred + " amttobecarriedfwspouse=\"" + dblSureAllowance_amttobecarriedfwspouse.ToString() + "\"";
                    }
                }
                else
                {
                    if (dblSureAllowance_amttobecarriedfwspouse > 0)
                    {
                        strPTCred = strPTCred + " amttobecarriedfwspouse=\"" + dblSureAllowance_amttobecarriedfwspouse.ToString() + "\"";
                    }
                }
                // From 2022 two previously-invested amounts are added under the same completeness
                // rule. Earlier years never write them, whatever the fields hold.
                if (TaxYear >= 2022)
                {
                    //amtinvestedprevself
                    if (blnisSureAllowanceSelf)
                    {
                        if (dblSureAllowance_amtinvestedprevself >= 0)
                        {
                            strPTCred = strPTCred + " amtinvestedprevself=\"" + dblSureAllowance_amtinvestedprevself.ToString() + "\"";
                        }
                    }
                    else
                    {
                        if (dblSureAllowance_amtinvestedprevself > 0)
                        {
                            strPTCred = strPTCred + " amtinvestedprevself=\"" + dblSureAllowance_amtinvestedprevself.ToString() + "\"";
                        }
                    }
                    //amtinvestedprevspouse
                    if (blnisSureAllowanceSpouse)
                    {
                        if (dblSureAllowance_amtinvestedprevspouse >= 0)
                        {
                            strPTCred = strPTCred + " amtinvestedprevspouse=\"" + dblSureAllowance_amtinvestedprevspouse.ToString() + "\"";
                        }
                    }
                    else
                    {
                        if (dblSureAllowance_amtinvestedprevspouse > 0)
                        {
                            strPTCred = strPTCred + " amtinvestedprevspouse=\"" + dblSureAllowance_amtinvestedprevspouse.ToString() + "\"";
                        }
                    }
                }

                // Closes SureAllowance as an empty element; it never gets child content.
                strPTCred += "/>";

                // The third argument selects the side: the call stored as isCertYBSelf passes true
                // and the spouse call passes false. The returned flag only chooses between the >=
                // 0 and > 0 thresholds for the shares-year-before amounts.
                bool isCertYBSelf = IsCertsyearbeforeExist(dtblCertsyearbefore, TaxYear, true);

                if (isCertYBSelf)
                {
                    //Only SCI and/or CCS certificates found and value to be filled earlier than 2021 so filling amount
                    if (TaxYear < 2021)
                    {
                        // Before 2021, a side with certificates writes amtsharesyearbeforeself
                        // even at zero. From 2021 the amount is never written, and the
                        // EiiAllowance tag opens bare whether or not certificates exist.
                        if (dblamtsharesyearbeforeself >= 0)
                        {
                            strPTCred = strPTCred + " <EiiAllowance amtsharesyearbeforeself=\"" + dblamtsharesyearbeforeself.ToString() + "\"";
                        }
                    }
                    else
                    {
                        //SCI or CCS certificate found but tax year >= 2021 so we will not fill amount
                        strPTCred += " <EiiAllowance ";
                    }
                }
                else
                {
                    // Without certificates, the pre-2021 amount opens the tag only when positive.
                    // For example, 0 gives a bare <EiiAllowance .
                    if (TaxYear < 2021)
                    {
                        //No certificate found and value to be filled earlier than 2021 so filling amount
                        if (dblamtsharesyearbeforeself > 0)
                        {
                            strPTCred = strPTCred + " <EiiAllowance amtsharesyearbeforeself=\"" + dblamtsharesyearbeforeself.ToString() + "\"";
                        }
                        else
                        {
                            strPTCred += " <EiiAllowance ";
                        }
                    }
                    else
                    {
                        //No certificate found and tax year >= 2021 so we will not fill amount
                        strPTCred += " <EiiAllowance ";
                    }
                }
                //Spouse account
                bool isCertYBSpouse = IsCertsyearbeforeExist(dtblCertsyearbefore, TaxYear, false);
                // The spouse amount uses the same year cut-off and certificate rule. It is
                // appended to the tag the self branch already opened.
                if (isCertYBSpouse)
                {
                    //Only SCI and/or CCS certificates found and value to be filled earlier than 2021 so filling amount
                    if (TaxYear < 2021)
                    {
                        if (dblamtsharesyearbeforespouse >= 0)
                        {
                            strPTCred = strPTCred + " amtsharesyearbeforespouse=\"" + dblamtsharesyearbeforespouse.ToString() + "\"";
                        }
                    }
                }
                else
                {
                    if (TaxYear < 2021)
                    {
                        //No certificate found and value to be filled earlier than 2021 so filling amount
                        if (dblamtsharesyearbeforespouse > 0)
                        {
                            strPTCred = strPTCred + " amtsharesyearbeforespouse=\"" + dblamtsharesyearbeforespouse.ToString() + "\"";
                        }
                    }
                }

                // The three-years-before amounts have no 2021 cut-off. Certificates found in
                // dtblCertsthreeyearsbefore decide whether a zero is written for that side.
                bool isCertYBTYSelf = IsCertsthreeyearsbeforeExist(dtblCertsthreeyearsbefore, TaxYear, true);

                // For example, with a certificate and amtsharesthreeyearsbeforeself 0, the
                // attribute is written as "0". Without a certificate, the same 0 is left out.
                if (isCertYBTYSelf)
                {
                    if (dblamtsharesthreeyearsbeforeself >= 0)
                    {
                        strPTCred = strPTCred + " amtsharesthreeyearsbeforeself=\"" + dblamtsharesthreeyearsbeforeself.ToString() + "\"";
                    }
                }
                else
                {
                    if (dblamtsharesthreeyearsbeforeself > 0)
                    {
                        strPTCred = strPTCred + " amtsharesthreeyearsbeforeself=\"" + dblamtsharesthreeyearsbeforeself.ToString() + "\"";
                    }
                }
                //Spouse account
                bool isCertYBTYSpouse = IsCertsthreeyearsbeforeExist(dtblCertsthreeyearsbefore, TaxYear, false);
                if (isCertYBTYSpouse)
                {
                    if (dblamtsharesthreeyearsbeforespouse >= 0)
                    {
                        strPTCred = strPTCred + " amtsharesthreeyearsbeforespouse=\"" + dblamtsharesthreeyearsbeforespouse.ToString() + "\"";
                    }
                }
                else
                {
                    if (dblamtsharesthreeyearsbeforespouse > 0)
                    {
                        strPTCred = strPTCred + " amtsharesthreeyearsbeforespouse=\"" + dblamtsharesthreeyearsbeforespouse.ToString() + "\"";
                    }
                }

                // The four carried-forward claim attributes exist only before 2022, so they are
                // written for 2019 to 2021, and only when positive.
                if (TaxYear < 2022)
                {
                    if (dblamtclaimedcarryfwdself > 0)
                    {
                        strPTCred = strPTCred + " amtclaimedcarryfwdself=\"" + dblamtclaimedcarryfwdself.ToString() + "\"";
                    }
                    if (dblamtclaimedcarryfwdspouse > 0)
                    {
                        strPTCred = strPTCred + " amtclaimedcarryfwdspouse=\"" + dblamtclaimedcarryfwdspouse.ToString() + "\"";
                    }
                    if (dblamtclaimedcarryfwdnotusedself > 0)
                    {
                        strPTCred = strPTCred + " amtclaimedcarryfwdnotusedself=\"" + dblamtclaimedcarryfwdnotusedself.ToString() + "\"";
                    }
                    if (dblamtclaimedcarryfwdnotusedspouse > 0)
                    {
                        strPTCred = strPTCred + " amtclaimedcarryfwdnotusedspouse=\"" + dblamtclaimedcarryfwdnotusedspouse.ToString() + "\"";
                    }
                }
                // The start tag is closed with ">" only when at least one of the four share tables
                // has rows. The closing step below repeats exactly the same four-way test. If the
                // two tests differed, the fragment would get either an end tag with no open
                // element or an unclosed start tag.
                if (dtblCertsyearbefore.Rows.Count > 0 || dtblCertsthreeyearsbefore.Rows.Count > 0 || dtblSharesissuedincurrentyear.Rows.Count > 0 || dtblSharesissuedincurrentyearafterbudget.Rows.Count>0)
                {
                    strPTCred = strPTCred + ">";
                }

                // The four helpers are called regardless of row counts, each with false as its
                // third argument. Their strings are appended in this fixed order: year before,
                // three years before, current year, current year after budget.
                strPTCred = strPTCred + ReturnCertsyearbefore(dtblCertsyearbefore, TaxYear, false);
                strPTCred = strPTCred + ReturnCertsthreeyearsbefore(dtblCertsthreeyearsbefore, TaxYear, false);
                strPTCred = strPTCred + ReturnSharesissuedincurrentyear(dtblSharesissuedincurrentyear, TaxYear, false);
                strPTCred = strPTCred + ReturnSharesissuedincurrentyearafterbudget(dtblSharesissuedincurrentyearafterbudget, TaxYear, false);

                // When any table has rows, the element gets a real end tag. When all four are
                // empty, the still-open start tag is self-closed, giving something like
                // <EiiAllowance  amtsharesthreeyearsbeforeself="0"/>.
                if (dtblCertsyearbefore.Rows.Count > 0 || dtblCertsthreeyearsbefore.Rows.Count > 0 || dtblSharesissuedincurrentyear.Rows.Count > 0 || dtblSharesissuedincurrentyearafterbudget.Rows.Count > 0)
                {
                    strPTCred = strPTCred + "</EiiAllowance>";
                }
                else
                {
                    strPTCred = strPTCred + "/>";
                }

                // SCIAllowance is written only when the SCI table has rows. It is then a plain
                // wrapper with no attributes around the output of ReturnSCIinvestments.
                if (dtblSCIinvestments.Rows.Count > 0)
                {
                    strPTCred = strPTCred + " <SCIAllowance>";
                    strPTCred = strPTCred + ReturnSCIinvestments(dtblSCIinvestments, TaxYear, false);
                    strPTCred = strPTCred + "</SCIAllowance>";
                }

            }
            // RelativeAllowance follows the self-opens, spouse-closes pattern and is written every
            // year. All four values are written only when positive, and relativeallowspouse, being
            // last, carries the closing "/>".
            if (intnorelative > 0)
            {
                strPTCred = strPTCred + " <RelativeAllowance norelative=\"" + intnorelative.ToString() + "\"";
            }
            else
            {
                strPTCred += " <RelativeAllowance ";
            }
            if (intnorelativespouse > 0)
            {
                strPTCred = strPTCred + " norelativespouse=\"" + intnorelativespouse.ToString() + "\"";
            }
            if (intrelativeallow > 0)
            {
                strPTCred = strPTCred + " relativeallow=\"" + intrelativeallow.ToString() + "\"";
            }
            if (intrelativeallowspouse > 0)
            {
                strPTCred = strPTCred + " relativeallowspouse=\"" + intrelativeallowspouse.ToString() + "\"/>";
            }
            else
            {
                strPTCred += "/>";
            }
            
            // strlandlord is normalized for every year, even 2018 and later when no RentAllowance
            // is written. The other landlord and address fields are normalized only inside the
            // pre-2018 block.
            if (strlandlord == null) { strlandlord = ""; }
            // RentAllowance exists only before 2018. The landlord name and address lines are
            // trimmed before escaping, but the empty test runs on the untrimmed value, so a value
            // of only spaces still produces an empty attribute.
            if (TaxYear < 2018)
            {
                if (strlandlord != "")
                {
                    strPTCred = strPTCred + " <RentAllowance landlord=\"" + SecurityElement.Escape(strlandlord.Trim()) + "\"";
                }
                else
                { strPTCred += " <RentAllowance "; }
                // landlordppsn is escaped without trimming, unlike the name and address fields
                // around it.
                if (strlandlordppsn == null) { strlandlordppsn = ""; }
                if (strlandlordppsn != "")
                {
                    strPTCred = strPTCred + " landlordppsn=\"" + SecurityElement.Escape(strlandlordppsn) + "\"";
                }
                if (strlordaddress1 == null) { strlordaddress1 = ""; }
                if (strlordaddress1 != "")
                {
                    strPTCred = strPTCred + " lordaddress1=\"" + SecurityElement.Escape(strlordaddress1.Trim()) + "\"";
                }
                if (strlordaddress2 == null) { strlordaddress2 = ""; }
                if (strlordaddress2 != "")
                {
                    strPTCred = strPTCred + " lordaddress2=\"" + SecurityElement.Escape(strlordaddress2.Trim()) + "\"";
                }
                if (strrentaddress1 == null) { strrentaddress1 = ""; }
                if (strrentaddress1 != "")
                {
                    strPTCred = strPTCred + " rentaddress1=\"" + SecurityElement.Escape(strrentaddress1.Trim()) + "\"";
                }
                if (strrentaddress2 == null) { strrentaddress2 = ""; }
                if (strrentaddress2 != "")
                {
                    strPTCred = strPTCred + " rentaddress2=\"" + SecurityElement.Escape(strrentaddress2.Trim()) + "\"";
                }
                if (strrentaddress3 == null) { strrentaddress3 = ""; }
                if (strrentaddress3 != "")
                {
                    strPTCred = strPTCred + " rentaddress3=\"" + SecurityElement.Escape(strrentaddress3.Trim()) + "\"";
                }
                // From 2012 both rent confirmation flags are always written. Each is true only
                // when the field, trimmed and upper-cased, equals YES, so "yes" and " Yes " count
                // as true and any other text counts as false.
                if (TaxYear >= 2012)
                {
                    // These fields are trimmed without a null check, so for 2012 to 2017 they must
                    // be non-null.
                    if (strrentconfirmationself.Trim().ToUpper() == "YES")
                    {
                        strPTCred = strPTCred + " rentconfirmationself=\"true\"";
                    }
                    else
                    {
                        strPTCred = strPTCred + " rentconfirmationself=\"false\"";
                    }
                    if (strrentconfirmationspouse.Trim().ToUpper() == "YES")
                    {
                        strPTCred = strPTCred + " rentconfirmationspouse=\"true\"";
                    }
                    else
                    {
                        strPTCred = strPTCred + " rentconfirmationspouse=\"false\"";
                    }
                }


                // A self rent amount is written only when exactly one of the two figures is
                // positive. rentpaid 1200 with rentpaids55 0 gives rentpaid="1200", and the
                // reverse gives rentpaids55. If both are positive or both are zero, neither is
                // written.
                if (intrentpaid > 0 && intrentpaids55 == 0)
                {
                    strPTCred = strPTCred + " rentpaid=\"" + intrentpaid.ToString() + "\"";
                }
                else if (intrentpaid == 0 && intrentpaids55 > 0)
                {
                    strPTCred = strPTCred + " rentpaids55=\"" + intrentpaids55.ToString() + "\"";
                }

                // The spouse side uses the same either-or test. Every branch also closes
                // RentAllowance, and the bare "/>" covers both the both-set and the both-zero
                // cases.
                if (intrentpaidspouse > 0 && intrentpaids55spouse == 0)
                {
                    strPTCred = strPTCred + " rentpaidspouse=\"" + intrentpaidspouse.ToString() + "\"/>";
                }
                else if (intrentpaidspouse == 0 && intrentpaids55spouse > 0)
                {
                    strPTCred = strPTCred + " rentpaid55spouse=\"" + intrentpaids55spouse.ToString() + "\"/>";
                }
                else
                {
                    strPTCred += "/>";
                }
            }
            // HomeAllowance is written for every year. claim appears only when positive.
            strPTCred += " <HomeAllowance ";
            if (intclaim > 0)
            {
                strPTCred = strPTCred + " claim=\"" + intclaim.ToString() + "\"";
            }
            // lookback is written in both branches, so the element always carries it, and it also
            // closes the tag. Like the other YES flags, the field must be non-null.
            if (strlookback.Trim().ToUpper() == "YES")
            {
                strPTCred += " lookback=\"true\"/>";
            }
            else
            {
                strPTCred += " lookback=\"false\"/>";
            }

            // BlindAllowance is opened with the self flag's quote already started, so the branches
            // below only complete its value with true or false. The spouse flag is then always
            // written too.
            strPTCred += " <BlindAllowance blindallowself=\"";
            if (strblindallowself.Trim().ToUpper() == "YES")
            {
                strPTCred += "true\"";
            }
            else
            {
                strPTCred += "false\"";
            }
            if (strblindallowspouse.Trim().ToUpper() == "YES")
            {
                strPTCred += " blindallowspouse=\"true\"";
            }
            else
            {
                strPTCred += " blindallowspouse=\"false\"";
            }
            //above common to all years
            if (TaxYear < 2019)
            {
                // Before 2019 BlindAllowance also carries the two dog flags. The spouse dog flag
                // closes the element in both of its branches.
                strPTCred += " dogallowself=\"";
                if (strdogallowself.Trim().ToUpper() == "YES")
                {
                    strPTCred += "true\"";
                }
                else
                {
                    strPTCred += "false\"";
                }
                if (strdogallowspouse.Trim().ToUpper() == "YES")
                {
                    strPTCred += " dogallowspouse=\"true\"/>";
                }
                else
                {
                    strPTCred += " dogallowspouse=\"false\"/>";
                }
            }
            else if (TaxYear >= 2019)
            {
                // From 2019 the dog values are numeric credits, written only when positive, and
                // the unconditional "/>" closes BlindAllowance.
                if (intdogcreditself > 0)
                {
                    strPTCred = strPTCred + " dogcreditself=\"" + intdogcreditself.ToString() + "\"";
                }
                if (intdogcreditspouse > 0)
                {
                    strPTCred = strPTCred + " dogcreditspouse=\"" + intdogcreditspouse.ToString() + "\"";
                }
                strPTCred += "/>";

                //Code added for Assist dog allowances claim in 2019
                if (intassistdogself > 0)
                {
                    // AssistAllowance is written only from 2019, right after BlindAllowance, using
                    // the self-opens, spouse-closes pattern with positive-only amounts.
                    strPTCred = strPTCred + " <AssistAllowance assistdogself=\"" + intassistdogself.ToString() + "\"";
                }
                else
                {
                    strPTCred += " <AssistAllowance ";
                }
                if (intassistdogspouse > 0)
                {
                    strPTCred = strPTCred + " assistdogspouse=\"" + intassistdogspouse.ToString() + "\"/>";
                }
                else
                {
                    strPTCred += "/>";
                }
            }
            // JobAssistance is written every year. For example, both amounts at zero give
            // <JobAssistance />.
            if (intamtjobclaimself > 0)
            {
                strPTCred = strPTCred + " <JobAssistance amtjobclaimself=\"" + intamtjobclaimself.ToString() + "\"";
            }
            else { strPTCred += " <JobAssistance "; }
            if (intamtjobclaimspouse > 0)
            {
                strPTCred = strPTCred + " amtjobclaimspouse=\"" + intamtjobclaimspouse.ToString() + "\"/>";
            }
            else
            {
                strPTCred += "/>";
            }

            // FisherTaxCredit is written from 2017. Its day counts follow the positive-only,
            // spouse-closes pattern.
            if (TaxYear > 2016)
            {
                if (intftcdaysatseaself > 0)
                {
                    strPTCred = strPTCred + " <FisherTaxCredit ftcdaysatseaself=\"" + intftcdaysatseaself.ToString() + "\"";
                }
                else { strPTCred += " <FisherTaxCredit "; }
                if (intftcdaysatseaspouse > 0)
                {
                    strPTCred = strPTCred + " ftcdaysatseaspouse=\"" + intftcdaysatseaspouse.ToString() + "\"/>";
                }
                else
                {
                    strPTCred += "/>";
                }
            }

            // SeaGoingNaval is written from 2020, with the same self-opens, spouse-closes pattern.
            if(TaxYear > 2019)
            {
                if (dblseaGoingNavalSelf > 0)
                {
                    strPTCred = strPTCred + " <SeaGoingNaval seaGoingNavalSelf=\"" + dblseaGoingNavalSelf.ToString() + "\"";
                }
                else { strPTCred += " <SeaGoingNaval "; }
                if (dblseaGoingNavalSpouse > 0)
                {
                    strPTCred = strPTCred + " seaGoingNavalSpouse=\"" + dblseaGoingNavalSpouse.ToString() + "\"/>";
                }
                else
                {
                    strPTCred += "/>";
                }
            }

            // SharePurchase is written only up to 2011.
            if (TaxYear <= 2011)
            {
                if (intamtshareself > 0)
                {
                    strPTCred = strPTCred + " <SharePurchase amtshareself=\"" + intamtshareself.ToString() + "\"";
                }
                else { strPTCred += " <SharePurchase "; }
                if (intamtsharespouse > 0)
                {
                    strPTCred = strPTCred + " amtsharespouse=\"" + intamtsharespouse.ToString() + "\"/>";
                }
                else
                {
                    strPTCred += "/>";
                }
            }

            // SeaAllowance is written every year. The self claim opens the tag only when positive.
            // The spouse claim, both day counts and the self salary are written whenever non-zero,
            // negatives included. The spouse salary is written only when positive, and when it is
            // written it also closes the tag.
            if (intseaclaimself > 0)
            {
                strPTCred = strPTCred + " <SeaAllowance seaclaimself=\"" + intseaclaimself.ToString() + "\"";
            }
            else { strPTCred += " <SeaAllowance "; }
            if (intseaclaimspouse != 0)
            {
                strPTCred = strPTCred + " seaclaimspouse=\"" + intseaclaimspouse.ToString() + "\"";
            }
            if (intseanodaysself != 0)
            {
                strPTCred = strPTCred + " seanodaysself=\"" + intseanodaysself.ToString() + "\"";
            }
            if (intseanodaysspouse != 0)
            {
                strPTCred = strPTCred + " seanodaysspouse=\"" + intseanodaysspouse.ToString() + "\"";
            }
            if (intseasalaryself != 0)
            {
                strPTCred = strPTCred + " seasalaryself=\"" + intseasalaryself.ToString() + "\"";
            }
            if (intseasalaryspouse > 0)
            {
                strPTCred = strPTCred + " seasalaryspouse=\"" + intseasalaryspouse.ToString() + "\"/>";
            }
            else
            {
                strPTCred += "/>";
            }

            // ServiceCharges is written only up to 2011. The self value opens the tag when
            // non-zero, and the spouse value closes it only when positive.
            if (TaxYear <= 2011)
            {
                if (intsctagsystemself != 0)
                {
                    strPTCred = strPTCred + " <ServiceCharges sctagsystemself=\"" + intsctagsystemself.ToString() + "\"";
                }
                else { strPTCred += " <ServiceCharges "; }
                if (intsctagsystemspouse > 0)
                {
                    strPTCred = strPTCred + " sctagsystemspouse=\"" + intsctagsystemspouse.ToString() + "\"/>";
                }
                else
                {
                    strPTCred += "/>";
                }
            }


            // Before 2013 GiftsDonations carries all six donation fields, each positive-only. From
            // 2013 it carries only the sports bodies amounts. From 2014 those amounts also carry
            // the escaped name-and-address text.
            if (TaxYear < 2013)
            {
                if (intapprovedbodies > 0)
                {
                    strPTCred = strPTCred + " <GiftsDonations approvedbodies=\"" + intapprovedbodies.ToString() + "\"";
                }
                else { strPTCred += " <GiftsDonations "; }
                if (intapprovedbodiesspouse > 0)
                {
                    strPTCred = strPTCred + " approvedbodiesspouse=\"" + intapprovedbodiesspouse.ToString() + "\"";
                }
                if (dblapprovedcharities > 0)
                {
                    strPTCred = strPTCred + " approvedcharities=\"" + dblapprovedcharities.ToString() + "\"";
                }
                if (dblapprovedcharitiesspouse > 0)
                {
                    strPTCred = strPTCred + " approvedcharitiesspouse=\"" + dblapprovedcharitiesspouse.ToString() + "\"";
                }
                if (intapprovedsportbodies > 0)
                {
                    strPTCred = strPTCred + " approvedsportbodies=\"" + intapprovedsportbodies.ToString() + "\"";
                }
                if (intapprovedsportbodiesspouse > 0)
                {
                    strPTCred = strPTCred + " approvedsportbodiesspouse=\"" + intapprovedsportbodiesspouse.ToString() + "\"/>";
                }
                else
                {
                    strPTCred += "/>";
                }
            }
            else
            {
                // The name-and-address text is written only together with a positive amount, so
                // text entered with a zero amount is dropped.
                if (intapprovedsportbodies > 0)
                {
                    strPTCred = strPTCred + " <GiftsDonations approvedsportbodies=\"" + intapprovedsportbodies.ToString() + "\"";
                    // For 2013 the amount is written without the name-and-address attribute.
                    // Escape returns null for null input, and concatenation turns that null into
                    // an empty attribute value.
                    if (TaxYear > 2013)
                    {
                        strPTCred = strPTCred + " approvedsportsbodiesnameaddress=\"" + SecurityElement.Escape(strapprovedsportsbodiesnameaddress) + "\"";
                    }
                }
                else { strPTCred += " <GiftsDonations "; }
                // The spouse branch writes the spouse amount and, from 2014, its name-and-address.
                // Both of its inner paths close the element, and the else branch closes it when
                // the spouse amount is not positive.
                if (intapprovedsportbodiesspouse > 0)
                {
                    if (TaxYear > 2013)
                    {
                        strPTCred = strPTCred + " approvedsportbodiesspouse=\"" + intapprovedsportbodiesspouse.ToString() + "\"";
                        strPTCred = strPTCred + " approvedsportsbodiesnameaddressspouse=\"" + SecurityElement.Escape(strapprovedsportsbodiesnameaddressspouse) + "\"/>";
                    }
                    else
                    {
                        strPTCred = strPTCred + " approvedsportbodiesspouse=\"" + intapprovedsportbodiesspouse.ToString() + "\"/>";
                    }
                }
                else
                {
                    strPTCred += "/>";
                }
            }

            // IncapacitatedPersonAllow is written every year with positive-only amounts, and the
            // spouse amount closes the tag.
            if (intincappersonallow > 0)
            {
                strPTCred = strPTCred + " <IncapacitatedPersonAllow incappersonallow=\"" + intincappersonallow.ToString() + "\"";
            }
            else
            {
                strPTCred += " <IncapacitatedPersonAllow ";
            }
            if (intincappersonallowspouse > 0)
            {
                strPTCred = strPTCred + " incappersonallowspouse=\"" + intincappersonallowspouse.ToString() + "\"/>";
            }
            else
            {
                strPTCred += "/>";
            }


            // EarnedIncomeCredit is written from 2016. Both flags are always present and are true
            // only for YES after trimming and upper-casing.
            if (TaxYear >= 2016)
            {
                strPTCred += " <EarnedIncomeCredit ";
                if (strearnedincomecreditself.Trim().ToUpper() == "YES")
                {
                    strPTCred += " earnedincomecreditself=\"true\"";
                }
                else
                {
                    strPTCred += " earnedincomecreditself=\"false\"";
                }
                if (strearnedincomecreditspouse.Trim().ToUpper() == "YES")
                {
                    strPTCred += " earnedincomecreditspouse=\"true\"";
                }
                else
                {
                    strPTCred += " earnedincomecreditspouse=\"false\"";
                }
                strPTCred += "/>";
            }

            // Up to 2010, TuitionFees holds two amount attributes. From 2011 its content comes
            // from the tuition fees table instead.
            if (TaxYear <= 2010)
            {
                if (intapprovedcollegesself > 0)
                {
                    strPTCred = strPTCred + " <TuitionFees approvedcollegesself=\"" + intapprovedcollegesself.ToString() + "\"";
                }
                else { strPTCred += " <TuitionFees "; }
                if (intapprovedcollegesspouse > 0)
                {
                    strPTCred = strPTCred + " approvedcollegesspouse=\"" + intapprovedcollegesspouse.ToString() + "\"/>";
                }
                else
                {
                    strPTCred += "/>";
                }
            }
            else
            {
                // From 2011, an empty or all-whitespace string from ReturnTutionFees leaves the
                // TuitionFees element out entirely rather than writing an empty one.
                string result = ReturnTutionFees(dtblTutionFees, TaxYear);
                if (result.Trim().Length > 0)
                {
                    strPTCred = strPTCred + " <TuitionFees> " + result + "</TuitionFees>";
                }
            }
            // OccupierRelief is written every year and always starts with both property incentive
            // flags, using the same YES rule as the other flags.
            strPTCred += " <OccupierRelief indicatepropincentiveself=\"";
            if (strindicatepropincentiveself.Trim().ToUpper() == "YES")
            {
                strPTCred += "true\"";
            }
            else
            {
                strPTCred += "false\"";
            }
            if (strindicatepropincentivespouse.Trim().ToUpper() == "YES")
            {
                strPTCred += " indicatepropincentivespouse=\"true\"";
            }
            else
            {
                strPTCred += " indicatepropincentivespouse=\"false\"";
            }
            // occupierreliefself is written when non-zero, while occupierreliefspouse is written
            // only when positive. The spouse relief therefore sits in a different place depending
            // on the year.
            if (intoccupierreliefself != 0)
            {
                strPTCred = strPTCred + " occupierreliefself=\"" + intoccupierreliefself.ToString() + "\"";
            }
            // From 2015 OccupierRelief becomes a container. The living city and spouse relief
            // attributes are added, ">" closes the start tag, and a LivingCityInitiative child
            // holds the per-side figures before the end tag.
            if (TaxYear > 2014)
            {
                if (dbllivingCitySelf > 0)
                {
                    strPTCred = strPTCred + " livingCitySelf=\"" + dbllivingCitySelf.ToString() + "\"";
                }
                if (dbllivingCitySpouse > 0)
                {
                    strPTCred = strPTCred + " livingCitySpouse=\"" + dbllivingCitySpouse.ToString() + "\"";
                }
                if (intoccupierreliefspouse > 0)
                {
                    strPTCred = strPTCred + " occupierreliefspouse=\"" + intoccupierreliefspouse.ToString() + "\"";
                }
                // This ">" must come after the last attribute. Anything appended before it lands
                // inside the OccupierRelief start tag, and anything after it lands in the element
                // content.
                strPTCred += ">";
                
                //part of the above occupier relief changed for 15 i.e. living city
                if (dblamountDueCurrYearSelf > 0)
                {
                    strPTCred = strPTCred + " <LivingCityInitiative amountDueCurrYearSelf=\"" + dblamountDueCurrYearSelf.ToString() + "\"";
                }
                else
                {
                    strPTCred += " <LivingCityInitiative ";
                }
                if (dblamountDueCurrYearSpouse > 0)
                {
                    strPTCred = strPTCred + " amountDueCurrYearSpouse=\"" + dblamountDueCurrYearSpouse.ToString() + "\"";
                }
                // The text fields are written when non-blank after trimming, but they are escaped
                // untrimmed, so surrounding spaces are kept in the value. These fields must be
                // non-null, because Trim is called directly.
                if (straddressQualPremisesSelf.Trim().Length > 0)
                {
                    strPTCred = strPTCred + " addressQualPremisesSelf=\"" + SecurityElement.Escape(straddressQualPremisesSelf) + "\"";
                }
                if (straddressQualPremisesSpouse.Trim().Length > 0)
                {
                    strPTCred = strPTCred + " addressQualPremisesSpouse=\"" + SecurityElement.Escape(straddressQualPremisesSpouse) + "\"";
                }
                if (stridentifierSelf.Trim().Length > 0)
                {
                    strPTCred = strPTCred + " identifierSelf=\"" + SecurityElement.Escape(stridentifierSelf) + "\"";
                }
                if (stridentifierSpouse.Trim().Length > 0)
                {
                    strPTCred = strPTCred + " identifierSpouse=\"" + SecurityElement.Escape(stridentifierSpouse) + "\"";
                }
                if (straggQualExpendDetailsSelf.Trim().Length > 0)
                {
                    strPTCred = strPTCred + " aggQualExpendDetailsSelf=\"" + SecurityElement.Escape(straggQualExpendDetailsSelf) + "\"";
                }
                if (straggQualExpendDetailsSpouse.Trim().Length > 0)
                {
                    strPTCred = strPTCred + " aggQualExpendDetailsSpouse=\"" + SecurityElement.Escape(straggQualExpendDetailsSpouse) + "\"";
                }
                if (strrefNumberSelf.Trim().Length > 0)
                {
                    strPTCred = strPTCred + " refNumberSelf=\"" + SecurityElement.Escape(strrefNumberSelf) + "\"";
                }
                if (strrefNumberSpouse.Trim().Length > 0)
                {
                    strPTCred = strPTCred + " refNumberSpouse=\"" + SecurityElement.Escape(strrefNumberSpouse) + "\"";
                }
                if (dblmarketValueSelf > 0)
                {
                    strPTCred = strPTCred + " marketValueSelf=\"" + dblmarketValueSelf.ToString() + "\"";
                }
                if (dblmarketValueSpouse > 0)
                {
                    strPTCred = strPTCred + " marketValueSpouse=\"" + dblmarketValueSpouse.ToString() + "\"";
                }
                strPTCred += "/>";
                strPTCred += " </OccupierRelief>";
            }
            else if (intoccupierreliefspouse > 0)
            {
                // Before 2015 the element is self-closed. If occupierreliefspouse is positive, its
                // attribute carries the "/>"; otherwise the bare "/>" in the next branch closes
                // the tag.
                strPTCred = strPTCred + " occupierreliefspouse=\"" + intoccupierreliefspouse.ToString() + "\"/>";
            }
            else
            {
                strPTCred += "/>";
            }

            // TradeUnion is written only up to 2010. Its two subscription flags are always
            // present, and the spouse flag closes the tag.
            if (TaxYear <= 2010)
            {
                strPTCred += " <TradeUnion tradeunionsubself=\"";
                if (strtradeunionsubself.Trim().ToUpper() == "YES")
                {
                    strPTCred += "true\"";
                }
                else
                {
                    strPTCred += "false\"";
                }
                if (strtradeunionsubspouse.Trim().ToUpper() == "YES")
                {
                    strPTCred += " tradeunionsubspouse=\"true\"/>";
                }
                else
                {
                    strPTCred += " tradeunionsubspouse=\"false\"/>";
                }
            }

            // IncapacitatedChildAllow is opened here. Whether it becomes self-closed or gets child
            // elements is decided by the tax year and the child table below.
            if (intincapchildallowamt > 0)
            {
                strPTCred = strPTCred + " <IncapacitatedChildAllow incapchildallowamt=\"" + intincapchildallowamt.ToString() + "\"";
            }
            else
            {
                strPTCred += " <IncapacitatedChildAllow ";
            }

            if (intnumincapchild > 0)
            {
                strPTCred = strPTCred + " numincapchild=\"" + intnumincapchild.ToString() + "\"";
            }

            // From 2013 each row of the child table can become a child element. blnExist records
            // whether any row has been written, so that the open start tag is closed exactly once,
            // by the " >" prefix on the first child, and the element then gets a matching end tag.
            if (TaxYear >= 2013)
            {
                bool blnExist = false;
                foreach (DataRow dr in dtblPersonalTaxCreditsChild.Rows)
                {
                    GlobalFunction.SetIntegerValue(dr["OrderNo"]);

                    // A row is written only when GlobalFunction.SetDateTimeValue gives something
                    // other than DateTime.MinValue for the date column. Rows without a usable date
                    // are skipped and do not count toward blnExist.
                    if (GlobalFunction.SetDateTimeValue(dr["incapacitatedchilddob"]) != Convert.ToDateTime(null))
                    {
                        // From 2014 the child identifier is added when the row's text is
                        // non-empty. The length test uses the untrimmed string, while the value
                        // written is trimmed and then escaped.
                        if (TaxYear >= 2014)
                        {
                            if (blnExist == false)
                            {
                                if (GlobalFunction.SetString(dr["incapacitatedchildppsn"]).Length > 0)
                                {
                                    strPTCred = strPTCred + " >  <IncapacitatedChilds incapacitatedchilddob=\"" + GlobalFunction.SetDateTimeValue(dr["incapacitatedchilddob"]).ToShortDateString() + "\" incapacitatedchildppsn=\"" + SecurityElement.Escape(GlobalFunction.SetString(dr["incapacitatedchildppsn"]).Trim()) + "\"/>";
                                }
                                else
                                {
                                    strPTCred = strPTCred + " >  <IncapacitatedChilds incapacitatedchilddob=\"" + GlobalFunction.SetDateTimeValue(dr["incapacitatedchilddob"]).ToShortDateString() + "\"/>";
                                }
                            }
                            else
                            {
                                if (GlobalFunction.SetString(dr["incapacitatedchildppsn"]).Length > 0)
                                {
                                    strPTCred = strPTCred + "  <IncapacitatedChilds incapacitatedchilddob=\"" + GlobalFunction.SetDateTimeValue(dr["incapacitatedchilddob"]).ToShortDateString() + "\" incapacitatedchildppsn=\"" + SecurityElement.Escape(GlobalFunction.SetString(dr["incapacitatedchildppsn"]).Trim()) + "\"/>";
                                }
                                else
                                {
                                    strPTCred = strPTCred + "  <IncapacitatedChilds incapacitatedchilddob=\"" + GlobalFunction.SetDateTimeValue(dr["incapacitatedchilddob"]).ToShortDateString() + "\"/>";
                                }
                            }
                        }
                        else
                        {
                            // For 2013 only the date is written, with the same first-row " >"
                            // prefix rule.
                            if (blnExist == false)
                            {
                                strPTCred = strPTCred + " >  <IncapacitatedChilds incapacitatedchilddob=\"" + GlobalFunction.SetDateTimeValue(dr["incapacitatedchilddob"]).ToShortDateString() + "\"/>";
                            }
                            else
                            {
                                strPTCred = strPTCred + "  <IncapacitatedChilds incapacitatedchilddob=\"" + GlobalFunction.SetDateTimeValue(dr["incapacitatedchilddob"]).ToShortDateString() + "\"/>";
                            }
                        }
                        // Set only after a row is written, so later rows leave out the " >"
                        // prefix. Two dated rows give " >  <IncapacitatedChilds .../>
                        // <IncapacitatedChilds .../> </IncapacitatedChildAllow>".
                        blnExist = true;
                    }
                }
                // With no dated rows, the start tag is still open, so "/>" self-closes it instead
                // of writing an end tag.
                if (blnExist)
                {
                    strPTCred += " </IncapacitatedChildAllow>";
                }
                else
                {
                    strPTCred += "/>";
                }

                // The farm loan interest element sits inside the 2013+ branch and appears from
                // 2014, after IncapacitatedChildAllow is closed. When neither side paid, an empty
                // <LoanInterestFarm/> is written.
                if (TaxYear >= 2014)
                {
                    if (firmintpaidself > 0 || firmintpaidspouse > 0)
                    {
                        strPTCred += " <LoanInterestFarm ";
                        if (firmintpaidself > 0)
                        {
                            strPTCred = strPTCred + " intpaidself=\"" + firmintpaidself.ToString() + "\"";
                        }
                        if (firmintpaidspouse > 0)
                        {
                            strPTCred = strPTCred + " intpaidspouse=\"" + firmintpaidspouse.ToString() + "\"";
                        }
                        strPTCred += "/>";
                    }
                    else
                    {
                        strPTCred += " <LoanInterestFarm/> ";
                    }

                    // The non-farm element is written only for 2014 to 2016, with the same
                    // empty-element fallback.
                    if (TaxYear < 2017)
                    {
                        if (nonfirmintpaidself > 0 || nonfirmintpaidspouse > 0)
                        {
                            strPTCred += " <LoanInterestNonFarm ";
                            if (nonfirmintpaidself > 0)
                            {
                                strPTCred = strPTCred + " intpaidself=\"" + nonfirmintpaidself.ToString() + "\"";
                            }
                            if (nonfirmintpaidspouse > 0)
                            {
                                strPTCred = strPTCred + " intpaidspouse=\"" + nonfirmintpaidspouse.ToString() + "\"";
                            }
                            strPTCred += "/>";
                        }
                        else
                        {
                            strPTCred += " <LoanInterestNonFarm/> ";
                        }
                    }
                }
            }
            else
            {
                // Before 2013 the child table is not read at all, and the start tag is simply
                // self-closed.
                strPTCred += "/>";
            }


            // Before 2014 loan interest comes from the int parameters: intps and intpss fill
            // LoanInterest, and intps1 and intpss1 fill LoanInterestPartnership. Each pair opens
            // and closes its own element.
            if (TaxYear < 2014)
            {
                if (intps > 0)
                {
                    strPTCred = strPTCred + " <LoanInterest intpaidself=\"" + intps.ToString() + "\"";
                }
                else { strPTCred += " <LoanInterest "; }
                if (intpss > 0)
                {
                    strPTCred = strPTCred + " intpaidspouse=\"" + intpss.ToString() + "\"/>";
                }
                else
                {
                    strPTCred += "/>";
                }
                if (intps1 > 0)
                {
                    strPTCred = strPTCred + " <LoanInterestPartnership intpaidself=\"" + intps1.ToString() + "\"";
                }
                else { strPTCred += " <LoanInterestPartnership "; }
                if (intpss1 > 0)
                {
                    strPTCred = strPTCred + " intpaidspouse=\"" + intpss1.ToString() + "\"/>";
                }
                else
                {
                    strPTCred += "/>";
                }
            }

            // YearOfMarriage is written every year. The two repayment amounts and the spouse
            // income are each written only when positive.
            if (intamtrepaymentclaimedself > 0)
            {
                strPTCred = strPTCred + " <YearOfMarriage amtrepaymentclaimedself=\"" + intamtrepaymentclaimedself.ToString() + "\"";
            }
            else { strPTCred += " <YearOfMarriage "; }
            if (intamtrepaymentclaimedspouse > 0)
            {
                strPTCred = strPTCred + " amtrepaymentclaimedspouse=\"" + intamtrepaymentclaimedspouse.ToString() + "\"";
            }
            if (intamtspouseincome > 0)
            {
                strPTCred = strPTCred + " amtspouseincome=\"" + intamtspouseincome.ToString() + "\"";
            }
            // yomrelief is always written last, and both of its branches close the element.
            strPTCred += " yomrelief=\"";
            if (stryomrelief.Trim().ToUpper() == "YES")
            {
                strPTCred += "true\"/>";
            }
            else
            {
                strPTCred += "false\"/>";
            }

            // NonResidentLandlord is written every year from the parameters. The withheld amounts
            // are positive-only, and the two tenant identifiers are written when non-blank.
            if (intiris > 0)
            {
                strPTCred = strPTCred + " <NonResidentLandlord amttaxwithheldself=\"" + intiris.ToString() + "\"";
            }
            else { strPTCred += " <NonResidentLandlord "; }
            if (intirisp > 0)
            {
                strPTCred = strPTCred + " amttaxwithheldspouse=\"" + intirisp.ToString() + "\"";
            }
            // The tenant strings are trimmed only for the blank test and are escaped as given.
            // They must be non-null, and the spouse identifier's branch also closes the tag.
            if (strtenppsns.Trim().Length > 0)
            {
                strPTCred = strPTCred + " tenantppsnself=\"" + SecurityElement.Escape(strtenppsns) + "\"";
            }
            if (strtenppsnsp.Trim().Length > 0)
            {
                strPTCred = strPTCred + " tenantppsnspouse=\"" + SecurityElement.Escape(strtenppsnsp) + "\"/>";
            }
            else
            {
                strPTCred += "/>";
            }

            // PersonalTaxCredit and WidowedParentCredit appear only for positive amounts. Each is
            // a complete element written in one step.
            if (intamtpersonaltaxcredit > 0)
            {
                strPTCred = strPTCred + "<PersonalTaxCredit amount=\"" + intamtpersonaltaxcredit.ToString() + "\"/>";
            }

            if (dblamtwidowedparentcredit > 0)
            {
                strPTCred = strPTCred + "<WidowedParentCredit amount=\"" + dblamtwidowedparentcredit.ToString() + "\"/>";
            }

            // AgeTaxCredit uses >= 0, so a zero amount still produces amount="0". Only a negative
            // amount leaves the element out.
            if (dblamtagetaxcredit >= 0)
            {
                strPTCred = strPTCred + "<AgeTaxCredit amount=\"" + dblamtagetaxcredit.ToString() + "\"/>";
            }
            //HRI new details added as per 2015/16 return changes
            //Values till 2023 TY
            if (TaxYear > 2014 && TaxYear < 2024)
            {
                // HRIClaims is written for 2015 to 2023 only. From 2016 the self claim is written
                // even at zero, and the carried-forward and spouse figures only when positive. For
                // example, self 0 and spouse 120 give <HRIClaims hriOnlineClaimSelf="0"
                // hriOnlineClaimSpouse="120"/>.
                if (TaxYear >= 2016)
                {
                   
                    if (dblhriOnlineClaimSelf >= 0)
                    {
                        strPTCred = strPTCred + "<HRIClaims hriOnlineClaimSelf=\"" + dblhriOnlineClaimSelf.ToString() + "\"";
                    }
                    if (dblhriCarriedForwardSelf > 0)
                    {
                        strPTCred = strPTCred + " hriCarriedForwardSelf=\"" + dblhriCarriedForwardSelf.ToString() + "\"";
                    }
                    if (dblhriOnlineClaimSpouse > 0)
                    {
                        strPTCred = strPTCred + " hriOnlineClaimSpouse=\"" + dblhriOnlineClaimSpouse.ToString() + "\"";
                    }
                    strPTCred = strPTCred + "/>";
                    
                }
                else//2015
                {
                    // For 2015 only the self claim exists, and the element is written whole in one
                    // step when the amount is not negative.
                    if (dblhriOnlineClaimSelf >= 0)
                    {
                        strPTCred = strPTCred + "<HRIClaims hriOnlineClaimSelf=\"" + dblhriOnlineClaimSelf.ToString() + "\"/>";
                    }
                }
            }

            // The result is a run of sibling elements with no wrapping root, so it is well-formed
            // XML only once it is placed inside an enclosing element.
            return strPTCred;
        }
        #endregion
    }
}
