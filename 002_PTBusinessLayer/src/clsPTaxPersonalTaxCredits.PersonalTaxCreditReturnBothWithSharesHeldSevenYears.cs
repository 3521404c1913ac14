/*
 * Returns one string of XML text made by concatenation, with no XML writer or library behind it.
 * Tags are often left open across several steps and closed later with ">" or "/>", so each step
 * depends on the one before it, and moving a step can break nesting. Scalar values come from
 * instance fields of the class, except the loan interest amounts, the tax withheld amounts and the
 * tenant PPSNs, which arrive as parameters. Row data comes from the DataTables through Return...
 * helpers whose text is appended in place. Some string fields are rewritten from null to empty as
 * a side effect of the call.
 */
using System;
using System.Data;
using System.Data.SqlClient;



namespace PT_BusinessLayer
{
    public partial class clsPTaxPersonalTaxCredits
    {
        #region Public Functions

        /// <summary>
        /// Builds the credits and reliefs part of the return as a run of sibling XML elements, not
        /// under one root, for both the taxpayer and the spouse. Most values come from fields of
        /// this partial class that are set before the call. Which elements appear depends on
        /// TaxYear. The text is joined in order, so the order of the steps below is the order of
        /// the elements in the output.
        /// </summary>
        public string PersonalTaxCreditReturnBoth(int intps, int intpss, int intps1, int intpss1, int intiris, int intirisp, string strtenppsns
            , string strtenppsnsp, double firmintpaidself, double firmintpaidspouse, double nonfirmintpaidself, double nonfirmintpaidspouse
            , int TaxYear,DataTable dtblBESCert, DataTable dtblFilmCert, DataTable dtblEiiCert,DataTable dtblEII3ACert,DataTable dtblTutionFees,DataTable dtblPersonalTaxCreditsChild,DataTable dtblCertsyearbefore,
            DataTable dtblSharesissuedincurrentyear,DataTable dtblSCIinvestments,DataTable dtblCertsthreeyearsbefore,DataTable dtblSharesissuedincurrentyearafterbudget,DataTable dtblStaySpends,
            DataTable dtblSharesissuedincurrentyearsheldminsevenyears)
        {
            // strOut starts empty and grows only by appending, and it is returned unchanged at the
            // end. Nothing checks that the result is well-formed, so each later step must open and
            // close its own tags in the right order.
            string strOut = "";
            // The NursingExpenses element is always written, even with no amounts, and the amount
            // attribute appears only when positive. Most elements below follow this pattern.
            if (dblamtnursingexpenses > 0)
            {
                // Numbers are formatted with ToString() in the current thread culture. Dates below
                // use ToShortDateString, which also follows that culture.
                strOut = strOut + "<NursingExpenses amtnursingexpenses=\"" + dblamtnursingexpenses.ToString() + "\">";
            }
            else
                strOut = strOut + "<NursingExpenses>";

            // NursingExpensesDtls is written for every year and always holds exactly two
            // self-closing children, NursingHomeExpenses and then Deductions, whatever the amounts
            // are.
            strOut = strOut + " <NursingExpensesDtls> ";

            // A null nursing home name is treated as empty, so the check below does not throw.
            if (strnursinghome1 == null) { strnursinghome1 = "";  }

            // The name is inserted as it is, without trimming. The NursingHomeExpenses tag is left
            // open here so that the next step can still add the expenses attribute before closing
            // it.
            if (strnursinghome1  != "")
                strOut = strOut + " <NursingHomeExpenses nursinghome1=\"" + strnursinghome1 + "\"";
            else
                strOut = strOut + " <NursingHomeExpenses ";

            // Both branches close NursingHomeExpenses. For example, 1200 gives
            // nursinghomeexpenses="1200"/>, and 0 or a negative value gives only the bare "/>".
            if (intnursinghomeexpenses > 0)
                strOut = strOut + " nursinghomeexpenses=\"" + intnursinghomeexpenses.ToString() + "\"/>";
            else
                strOut = strOut + "/>";

            // The nursing Deductions uses the int fields, while the medical Deductions further
            // down uses the separate double fields ending in O. Both are built the same way:
            // opened with compensation, then the middle attributes, then closed by the total step.
            if (intcompensation > 0)
                strOut = strOut + " <Deductions compensation=\"" + intcompensation.ToString() + "\"";
            else
                strOut = strOut + " <Deductions ";

            // The nursing insurance and public deductions are written only when positive, so a
            // negative value is dropped here. The medical Deductions keeps negative values for the
            // same pair.
            if (intinsdeduction > 0)
                strOut = strOut + " insdeduction=\"" + intinsdeduction.ToString() + "\"";
            if (intpublicdeduction > 0)
                strOut = strOut + " publicdeduction=\"" + intpublicdeduction.ToString() + "\"";
            // totaldeductions is the last attribute, so this branch also closes the Deductions
            // tag. With no positive total, the tag is closed bare.
            if (inttotaldeductions > 0)
                strOut = strOut + " totaldeductions=\"" + inttotaldeductions.ToString() + "\"/>";
            else
                strOut = strOut + "/>";

            strOut = strOut + " </NursingExpensesDtls> ";

            strOut = strOut + "</NursingExpenses>";

            // MedicalExpenses is opened as a container in both branches. It stays open until after
            // MedicalExpensesDtls, which is closed first.
            if (intamtmedexpenses > 0)
                strOut = strOut + " <MedicalExpenses amtmedexpenses=\"" + intamtmedexpenses.ToString() + "\">";
            else
                strOut = strOut + " <MedicalExpenses> ";

            strOut = strOut + " <MedicalExpensesDtls> ";

            // From 2020 the MedExpenses element can carry non-routine dental expenses. From 2022
            // it can also carry the real-time claimed amount. Before 2020 only the total is
            // written.
            if (TaxYear > 2019)
            {
                // From 2020, MedExpenses gets attributes only when at least one of the three
                // amounts is positive. The real-time amount counts toward this test even in 2020
                // and 2021, when it is not itself written. Example: TaxYear 2021 with only
                // dblrealtimeclaimed = 50 passes the test and gives <MedExpenses />.
                if (dblnonroutinedentalexpenses > 0 || dbltotalexpenses > 0 || dblrealtimeclaimed > 0)
                {
                    strOut = strOut + " <MedExpenses ";

                    if (dblnonroutinedentalexpenses > 0)
                        strOut = strOut + " nonroutinedentalexpenses=\"" + dblnonroutinedentalexpenses.ToString() + "\"";
                    
                    // The real-time attribute sits between the dental and total attributes, so the
                    // output order is nonroutinedentalexpenses, realtimeclaimed, totalexpenses.
                    if (TaxYear >= 2022)
                    {
                        if (dblrealtimeclaimed > 0)
                            strOut = strOut + " realtimeclaimed=\"" + dblrealtimeclaimed.ToString() + "\"";
                    }
                    if (dbltotalexpenses > 0)
                        strOut = strOut + " totalexpenses=\"" + dbltotalexpenses.ToString() + "\"";
                    

                    // This closes MedExpenses whatever attributes were added above. The tag is
                    // closed even when only the real-time amount opened it.
                    strOut = strOut + "/>";
                }
                else
                {
                    strOut = strOut + " <MedExpenses/> ";
                }
            }
            else
            {
                // Before 2020 the dental and real-time fields are ignored even when set. Only a
                // positive total produces an attribute.
                if (dbltotalexpenses > 0)
                    strOut = strOut + " <MedExpenses totalexpenses=\"" + dbltotalexpenses.ToString() + "\"/>";
                else
                {
                    strOut = strOut + " <MedExpenses/> ";
                }
            }

            // The medical Deductions uses the O-suffixed double fields. It is opened here and
            // closed by the totaldeductions step below, whose "/>" ends the tag in both branches.
            if (dblcompensationO > 0)
                strOut = strOut + " <Deductions compensation=\"" + dblcompensationO.ToString() + "\"";
            else
                strOut = strOut + " <Deductions ";

            // Insurance and public deductions are written when non-zero, so negative values are
            // kept. The compensation and total fields are written only when positive.
            if (dblinsdeductionO != 0)
                strOut = strOut + " insdeduction=\"" + dblinsdeductionO.ToString() + "\"";

            if (dblpublicdeductionO != 0)
                strOut = strOut + " publicdeduction=\"" + dblpublicdeductionO.ToString() + "\"";
            
            if (dbltotaldeductionsO > 0)
                strOut = strOut + " totaldeductions=\"" + dbltotaldeductionsO.ToString() + "\"/>";
            else
                strOut = strOut + "/>";

            // The closing order must mirror the opening order: MedicalExpensesDtls first, then
            // MedicalExpenses.
            strOut = strOut + "</MedicalExpensesDtls>";

            strOut = strOut + "</MedicalExpenses>";
            
            // HealthInsurance is written for every year, and the spouse step closes it. Example:
            // self 800 and spouse 0 gives <HealthInsurance amthealthself="800"/>.
            if (intamthealthself > 0)
                strOut = strOut + " <HealthInsurance amthealthself=\"" + intamthealthself.ToString() + "\"";
            else
                strOut = strOut + " <HealthInsurance ";
            if (intamthealthspouse > 0)
                strOut = strOut + " amthealthspouse=\"" + intamthealthspouse.ToString() + "\"/>";
            else
                strOut = strOut + "/>";
            // BESFilmRelief is written only before 2019. BES amounts are included only before
            // 2017. EII amounts are added after 2010, and the additional EII amounts after 2014.
            if (TaxYear < 2019)
            {
                // Worked year cases: TaxYear 2016 gives the BES, film, seed capital and EII
                // amounts but no additional EII. TaxYear 2018 drops the BES amounts but still
                // writes film, seed capital, EII and additional EII. From 2019 this element is
                // skipped entirely.
                if (TaxYear < 2017)
                {
                    if (intamtbesself > 0)
                        strOut = strOut + "<BESFilmRelief amtbesself=\"" + intamtbesself.ToString() + "\"";
                    else
                        strOut = strOut + "<BESFilmRelief ";

                    // Self BES needs a positive value. Spouse BES, both film amounts and self seed
                    // capital are written whenever they are non-zero, so negative values pass
                    // through for those four.
                    if (intamtbesspouse != 0)
                        strOut = strOut + " amtbesspouse=\"" + intamtbesspouse.ToString() + "\"";
                }
                else
                    strOut = strOut + "<BESFilmRelief ";

                if (intamtfilmself != 0)
                    strOut = strOut + " amtfilmself=\"" + intamtfilmself.ToString() + "\"";
                if (intamtfilmspouse != 0)
                    strOut = strOut + " amtfilmspouse=\"" + intamtfilmspouse.ToString() + "\"";
                if (intseedcapitalself != 0)
                    strOut = strOut + " seedcapitalself=\"" + intseedcapitalself.ToString() + "\"";

                // These two year gates match the ones guarding ReturnEiiCert and ReturnEii3ACert
                // below, so the EII attributes and their certificate children appear for the same
                // years.
                if (TaxYear > 2010)
                {
                    if (dbleiiamtself > 0)
                        strOut = strOut + " eiiamtself=\"" + dbleiiamtself.ToString() + "\"";
                    if (dbleiiamtspouse > 0)
                        strOut = strOut + " eiiamtspouse=\"" + dbleiiamtspouse.ToString() + "\"";
                }
                if (TaxYear > 2014)
                {
                    if (dbleiiaddtnlamtself > 0)
                        strOut = strOut + " eiiaddtnlamtself=\"" + dbleiiaddtnlamtself.ToString() + "\"";
                    if (dbleiiaddtnlamtspouse > 0)
                        strOut = strOut + " eiiaddtnlamtspouse=\"" + dbleiiaddtnlamtspouse.ToString() + "\"";
                }


                // The spouse seed capital attribute is always the last attribute, so this step
                // also closes the opening tag before the certificate children are added.
                if (intseedcapitalspouse > 0)
                    strOut = strOut + " seedcapitalspouse=\"" + intseedcapitalspouse.ToString() + "\">";
                else
                    strOut = strOut + ">";

                // The certificate lists are appended as children of BESFilmRelief, following the
                // same year limits as the matching attributes.
                strOut = strOut + ReturnBESCert(TaxYear, dtblBESCert);
                // The children are appended in a fixed order: BES certificates, EII certificates,
                // additional EII certificates, then film certificates. ReturnBESCert and
                // ReturnFilmCert are called for every year before 2019 and get TaxYear as an
                // argument.
                if (TaxYear > 2010)
                    strOut = strOut + ReturnEiiCert(dtblEiiCert, TaxYear);
                if (TaxYear > 2014)
                    strOut = strOut + ReturnEii3ACert(dtblEII3ACert, TaxYear);
                strOut = strOut + ReturnFilmCert(dtblFilmCert, TaxYear);


                // The explicit closing tag is always written, so BESFilmRelief is never
                // self-closing, even when every helper returns empty text.
                strOut = strOut + " </BESFilmRelief>";
            }
            // From 2019 the SURE and EII allowances replace BESFilmRelief.
            if (TaxYear >= 2019)
            {
                // Both flags start false and are changed only by the checks below. Each one
                // decides, for its own person only, whether a zero SURE amount is kept or dropped.
                bool blnSureindicatorself = false;
                bool blnSureindicatorspouse = false;

                // A SURE claim counts as supported for a person only when the company, the tax
                // number and the date are all present. Convert.ToDateTime(null) gives
                // DateTime.MinValue, so an unset date fails the check.
                if (strSureAllowance_companyself.Trim().Length>0 && strSureAllowance_taxnumberself.Trim().Length>0 &&
                    dtSureAllowance_suredateself !=System.Convert.ToDateTime(null))
                    blnSureindicatorself=true;

                if (strSureAllowance_companyspouse.Trim().Length>0 && strSureAllowance_taxnumberspouse.Trim().Length>0 &&
                    dtSureAllowance_suredatespouse != System.Convert.ToDateTime(null))
                    blnSureindicatorspouse=true;

                // When the claim is supported, an amount is written even when it is zero (>= 0).
                // Otherwise it is written only when positive. The same pair of rules repeats for
                // every SURE amount below, separately for self and spouse.
                if (blnSureindicatorself)
                {
                    // Example: with the company, tax number and date all set for self and
                    // dblSureAllowance_amteliself = 0, the output has amteliself="0". With the
                    // date unset, the indicator stays false and the same zero is left out. Every
                    // branch writes the opening <SureAllowance, so the later attributes always
                    // have a tag to attach to.
                    if (dblSureAllowance_amteliself >=0)
                        strOut = strOut + " <SureAllowance amteliself=\"" + dblSureAllowance_amteliself.ToString() + "\"";
                    else
                        strOut = strOut + " <SureAllowance ";
                }
                else
                {
                    if (dblSureAllowance_amteliself > 0)
                        strOut = strOut + " <SureAllowance amteliself=\"" + dblSureAllowance_amteliself.ToString() + "\""; 
                    else
                        strOut = strOut + " <SureAllowance ";
                }

                if (blnSureindicatorspouse)
                {
                    if (dblSureAllowance_amtelispouse >= 0)
                        strOut = strOut + " amtelispouse=\"" + dblSureAllowance_amtelispouse.ToString() + "\"";
                }
                else
                {
                    if (dblSureAllowance_amtelispouse > 0)
                        strOut = strOut + " amtelispouse=\"" + dblSureAllowance_amtelispouse.ToString() + "\"";
                }
                // The company and tax number attributes depend only on the text being non-blank,
                // not on the indicator. Each value is tested after trimming but written untrimmed.
                // Of these, only the self company name goes through GlobalFunction.ChangeText.
                // These fields are trimmed with no null check, so they must be non-null before the
                // call.
                if (strSureAllowance_companyself.Trim().Length > 0)
                    strOut = strOut + " companyself=\"" + GlobalFunction.ChangeText(strSureAllowance_companyself) + "\"";
                if (strSureAllowance_companyspouse.Trim().Length > 0)
                    strOut = strOut + " companyspouse=\"" + strSureAllowance_companyspouse + "\"";
                if (strSureAllowance_taxnumberself.Trim().Length > 0)
                    strOut = strOut + " taxnumberself=\"" + strSureAllowance_taxnumberself + "\"";
                if (strSureAllowance_taxnumberspouse.Trim().Length > 0)
                    strOut = strOut + " taxnumberspouse=\"" + strSureAllowance_taxnumberspouse + "\"";
                // A date is written whenever it differs from DateTime.MinValue. It can appear even
                // when the indicator is false because the company or tax number is blank.
                if (dtSureAllowance_suredateself != System.Convert.ToDateTime(null))
                    strOut = strOut + " suredateself=\"" + dtSureAllowance_suredateself.ToShortDateString() + "\"";
                if (dtSureAllowance_suredatespouse != System.Convert.ToDateTime(null))
                    strOut = strOut + " suredatespouse=\"" + dtSureAllowance_suredatespouse.ToShortDateString() + "\"";

                // From here each SURE amount is written as a self and spouse pair, self first. The
                // output order is fixed: total deduction, one year before through six years
                // before, carried forward, then invested previously from 2022.
                if (blnSureindicatorself)
                {
                    if (dblSureAllowance_amttotaldeductself >=0)
                        strOut = strOut + " amttotaldeductself=\"" + dblSureAllowance_amttotaldeductself.ToString() + "\"";
                }
                else
                {
                    if (dblSureAllowance_amttotaldeductself > 0)
                        strOut = strOut + " amttotaldeductself=\"" + dblSureAllowance_amttotaldeductself.ToString() + "\"";
                }

                if (blnSureindicatorspouse)
                {
                    if (dblSureAllowance_amttotaldeductspouse >=0)
                        strOut = strOut + " amttotaldeductspouse=\"" + dblSureAllowance_amttotaldeductspouse.ToString() + "\"";
                }
                else
                {
                    if (dblSureAllowance_amttotaldeductspouse > 0)
                        strOut = strOut + " amttotaldeductspouse=\"" + dblSureAllowance_amttotaldeductspouse.ToString() + "\"";
                }

                if (blnSureindicatorself)
                {
                    if (dblSureAllowance_amtoneyearbeforeself >=0)
                        strOut = strOut + " amtoneyearbeforeself=\"" + dblSureAllowance_amtoneyearbeforeself.ToString() + "\"";
                }
                else
                {
                    if (dblSureAllowance_amtoneyearbeforeself > 0)
                        strOut = strOut + " amtoneyearbeforeself=\"" + dblSureAllowance_amtoneyearbeforeself.ToString() + "\"";
                }

                if (blnSureindicatorspouse)
                {
                    if (dblSureAllowance_amtoneyearbeforespouse >=0)
                        strOut = strOut + " amtoneyearbeforespouse=\"" + dblSureAllowance_amtoneyearbeforespouse.ToString() + "\"";
                }
                else
                {
                    if (dblSureAllowance_amtoneyearbeforespouse > 0)
                        strOut = strOut + " amtoneyearbeforespouse=\"" + dblSureAllowance_amtoneyearbeforespouse.ToString() + "\"";
                }

                if (blnSureindicatorself)
                {
                    if (dblSureAllowance_amttwoyearsbeforeself >=0)
                        strOut = strOut + " amttwoyearsbeforeself=\"" + dblSureAllowance_amttwoyearsbeforeself.ToString() + "\"";
                }
                else
                {
                    if (dblSureAllowance_amttwoyearsbeforeself > 0)
                        strOut = strOut + " amttwoyearsbeforeself=\"" + dblSureAllowance_amttwoyearsbeforeself.ToString() + "\"";
                }

                if (blnSureindicatorspouse)
                {
                    if (dblSureAllowance_amttwoyearsbeforespouse >=0)
                        strOut = strOut + " amttwoyearsbeforespouse=\"" + dblSureAllowance_amttwoyearsbeforespouse.ToString() + "\"";
                }
                else
                {
                    if (dblSureAllowance_amttwoyearsbeforespouse > 0)
                        strOut = strOut + " amttwoyearsbeforespouse=\"" + dblSureAllowance_amttwoyearsbeforespouse.ToString() + "\"";
                }

                if (blnSureindicatorself)
                {
                    if (dblSureAllowance_amtthreeyearsbeforeself >=0)
                        strOut = strOut + " amtthreeyearsbeforeself=\"" + dblSureAllowance_amtthreeyearsbeforeself.ToString() + "\"";
                }
                else
                {
                    if (dblSureAllowance_amtthreeyearsbeforeself > 0)
                        strOut = strOut + " amtthreeyearsbeforeself=\"" + dblSureAllowance_amtthreeyearsbeforeself.ToString() + "\"";
                }

                if (blnSureindicatorspouse)
                {
                    if (dblSureAllowance_amtthreeyearsbeforespouse >=0)
                        strOut = strOut + " amtthreeyearsbeforespouse=\"" + dblSureAllowance_amtthreeyearsbeforespouse.ToString() + "\"";
                }
                else
                {
                    if (dblSureAllowance_amtthreeyearsbeforespouse > 0)
                        strOut = strOut + " amtthreeyearsbeforespouse=\"" + dblSureAllowance_amtthreeyearsbeforespouse.ToString() + "\"";
                }

                if (blnSureindicatorself)
                {
                    if (dblSureAllowance_amtfouryearsbeforeself >=0)
                        strOut = strOut + " amtfouryearsbeforeself=\"" + dblSureAllowance_amtfouryearsbeforeself.ToString() + "\"";
                }
                else
                {
                    if (dblSureAllowance_amtfouryearsbeforeself > 0)
                        strOut = strOut + " amtfouryearsbeforeself=\"" + dblSureAllowance_amtfouryearsbeforeself.ToString() + "\"";
                }

                if (blnSureindicatorspouse)
                {
                    if (dblSureAllowance_amtfouryearsbeforespouse >=0)
                        strOut = strOut + " amtfouryearsbeforespouse=\"" + dblSureAllowance_amtfouryearsbeforespouse.ToString() + "\"";
                }
                else
                {
                    if (dblSureAllowance_amtfouryearsbeforespouse > 0)
                        strOut = strOut + " amtfouryearsbeforespouse=\"" + dblSureAllowance_amtfouryearsbeforespouse.ToString() + "\"";
                }

                if (blnSureindicatorself)
                {
                    if (dblSureAllowance_amtfiveyearsbeforeself >=0)
                        strOut = strOut + " amtfiveyearsbeforeself=\"" + dblSureAllowance_amtfiveyearsbeforeself.ToString() + "\"";
                }
                else
                {
                    if (dblSureAllowance_amtfiveyearsbeforeself > 0)
                        strOut = strOut + " amtfiveyearsbeforeself=\"" + dblSureAllowance_amtfiveyearsbeforeself.ToString() + "\"";
                }

                if (blnSureindicatorspouse)
                {
                    if (dblSureAllowance_amtfiveyearsbeforespouse >=0)
                        strOut = strOut + " amtfiveyearsbeforespouse=\"" + dblSureAllowance_amtfiveyearsbeforespouse.ToString() + "\"";
                }
                else
                {
                    if (dblSureAllowance_amtfiveyearsbeforespouse > 0)
                        strOut = strOut + " amtfiveyearsbeforespouse=\"" + dblSureAllowance_amtfiveyearsbeforespouse.ToString() + "\"";
                }

                if (blnSureindicatorself)
                {
                    if (dblSureAllowance_amtsixyearsbeforeself >=0)
                        strOut = strOut + " amtsixyearsbeforeself=\"" + dblSureAllowance_amtsixyearsbeforeself.ToString() + "\"";
                }
                else
                {
                    if (dblSureAllowance_amtsixyearsbeforeself > 0)
                        strOut = strOut + " amtsixyearsbeforeself=\"" + dblSureAllowance_amtsixyearsbeforeself.ToString() + "\"";
                }

                if (blnSureindicatorspouse)
                {
                    if (dblSureAllowance_amtsixyearsbeforespouse >=0)
                        strOut = strOut + " amtsixyearsbeforespouse=\"" + dblSureAllowance_amtsixyearsbeforespouse.ToString() + "\"";
                }
                else
                {
                    if (dblSureAllowance_amtsixyearsbeforespouse > 0)
                        strOut = strOut + " amtsixyearsbeforespouse=\"" + dblSureAllowance_amtsixyearsbeforespouse.ToString() + "\"";
                }

                // The carried-forward pair follows the same indicator rule as the yearly amounts.
                // A negative value is never written, with or without the indicator.
                if (blnSureindicatorself)
                {
                    if (dblSureAllowance_amttobecarriedfwself >=0)
                        strOut = strOut + " amttobecarriedfwself=\"" + dblSureAllowance_amttobecarriedfwself.ToString() + "\"";
                }
                else
                {
                    if (dblSureAllowance_amttobecarriedfwself > 0)
                        strOut = strOut + " amttobecarriedfwself=\"" + dblSureAllowance_amttobecarriedfwself.ToString() + "\"";
                }

                if (blnSureindicatorspouse)
                {
                    if (dblSureAllowance_amttobecarriedfwspouse >=0)
                        strOut = strOut + " amttobecarriedfwspouse=\"" + dblSureAllowance_amttobecarriedfwspouse.ToString() + "\"";
                }
                else
                {
                    if (dblSureAllowance_amttobecarriedfwspouse > 0)
                        strOut = strOut + " amttobecarriedfwspouse=\"" + dblSureAllowance_amttobecarriedfwspouse.ToString() + "\"";
                }

                // The invested-previously pair exists only from 2022. For earlier years these two
                // fields are ignored even when positive.
                if (TaxYear >= 2022)
                {
                    if (blnSureindicatorself)
                    {
                        if (dblSureAllowance_amtinvestedprevself >=0)
                            strOut = strOut + " amtinvestedprevself=\"" + dblSureAllowance_amtinvestedprevself.ToString() + "\"";
                    }
                    else
                    {
                        if (dblSureAllowance_amtinvestedprevself > 0)
                            strOut = strOut + " amtinvestedprevself=\"" + dblSureAllowance_amtinvestedprevself.ToString() + "\"";
                    }

                    if (blnSureindicatorspouse)
                    {
                        if (dblSureAllowance_amtinvestedprevspouse >=0)
                            strOut = strOut + " amtinvestedprevspouse=\"" + dblSureAllowance_amtinvestedprevspouse.ToString() + "\"";
                    }
                    else
                    {
                        if (dblSureAllowance_amtinvestedprevspouse > 0)
                            strOut = strOut + " amtinvestedprevspouse=\"" + dblSureAllowance_amtinvestedprevspouse.ToString() + "\"";
                    }
                }                  

                // Closes the SureAllowance element opened above. Every attribute in between
                // assumes the opening tag is still open.
                strOut = strOut + "/>";

                // When certificates from the year before exist, a zero share amount is still
                // written. From 2021 the share attribute is left out, and only the opening tag is
                // written.
                if (IsCertsyearbeforeExist(dtblCertsyearbefore,TaxYear,true))
                {
                    if (TaxYear < 2021)
                    {
                        if (dblamtsharesyearbeforeself >= 0)
                            strOut = strOut + " <EiiAllowance amtsharesyearbeforeself=\"" + dblamtsharesyearbeforeself.ToString() + "\"";
                    }
                    else
                        strOut = strOut + " <EiiAllowance ";
                }
                else
                {
                    // Example without year-before certificates for self and TaxYear 2020: an
                    // amount of 0 opens <EiiAllowance with no attribute, and 300 gives
                    // amtsharesyearbeforeself="300". From 2021 the amount is ignored and the tag
                    // is opened bare.
                    if (TaxYear < 2021)
                    {
                        if (dblamtsharesyearbeforeself > 0)
                            strOut = strOut + " <EiiAllowance amtsharesyearbeforeself=\"" + dblamtsharesyearbeforeself.ToString() + "\"";
                        else
                            strOut = strOut + " <EiiAllowance ";
                    }
                    else
                        strOut = strOut + " <EiiAllowance ";
                }

                // The spouse amount uses the same certificate check, called with false instead of
                // true. Like the self amount, it is written only before 2021, so from 2021 neither
                // branch adds a spouse attribute.
                if (IsCertsyearbeforeExist(dtblCertsyearbefore, TaxYear, false))
                {
                    if (TaxYear < 2021)
                    {
                        if (dblamtsharesyearbeforespouse >= 0)
                            strOut = strOut + " amtsharesyearbeforespouse=\"" + dblamtsharesyearbeforespouse.ToString() + "\"";
                    }
                }
                else
                {
                    if (TaxYear < 2021)
                    {
                        if (dblamtsharesyearbeforespouse > 0)
                            strOut = strOut + " amtsharesyearbeforespouse=\"" + dblamtsharesyearbeforespouse.ToString() + "\"";
                    }
                }

                // The three-years-before pair has no year gate. When IsCertsthreeyearsbeforeExist
                // returns true for that person, a zero amount is written. Otherwise only a
                // positive amount is written.
                if (IsCertsthreeyearsbeforeExist(dtblCertsthreeyearsbefore, TaxYear, true))
                {
                    if (dblamtsharesthreeyearsbeforeself >= 0)
                        strOut = strOut + " amtsharesthreeyearsbeforeself=\"" + dblamtsharesthreeyearsbeforeself.ToString() + "\"";
                }
                else
                {
                    if (dblamtsharesthreeyearsbeforeself > 0)
                        strOut = strOut + " amtsharesthreeyearsbeforeself=\"" + dblamtsharesthreeyearsbeforeself.ToString() + "\"";
                }

                if (IsCertsthreeyearsbeforeExist(dtblCertsthreeyearsbefore, TaxYear, false))
                {
                    if (dblamtsharesthreeyearsbeforespouse >= 0)
                        strOut = strOut + " amtsharesthreeyearsbeforespouse=\"" + dblamtsharesthreeyearsbeforespouse.ToString() + "\"";
                }
                else
                {
                    if (dblamtsharesthreeyearsbeforespouse > 0)
                        strOut = strOut + " amtsharesthreeyearsbeforespouse=\"" + dblamtsharesthreeyearsbeforespouse.ToString() + "\"";
                }

                // The four carried-forward claim amounts are written only before 2022 and only
                // when positive. They do not depend on the certificate checks.
                if (TaxYear < 2022)
                {
                    if (dblamtclaimedcarryfwdself > 0)
                        strOut = strOut + " amtclaimedcarryfwdself=\"" + dblamtclaimedcarryfwdself.ToString() + "\"";

                    if (dblamtclaimedcarryfwdspouse > 0)
                        strOut = strOut + " amtclaimedcarryfwdspouse=\"" + dblamtclaimedcarryfwdspouse.ToString() + "\"";

                    if (dblamtclaimedcarryfwdnotusedself > 0)
                        strOut = strOut + " amtclaimedcarryfwdnotusedself=\"" + dblamtclaimedcarryfwdnotusedself.ToString() + "\"";

                    if (dblamtclaimedcarryfwdnotusedspouse > 0)
                        strOut = strOut + " amtclaimedcarryfwdnotusedspouse=\"" + dblamtclaimedcarryfwdnotusedspouse.ToString() + "\"";
                }

                // EiiAllowance becomes a container only when at least one of the five tables has
                // rows. This test must match the one before the closing tag, or the element will
                // not nest.
                if (dtblCertsyearbefore.Rows.Count > 0 || dtblCertsthreeyearsbefore.Rows.Count > 0 || dtblSharesissuedincurrentyear.Rows.Count > 0 || dtblSharesissuedincurrentyearafterbudget.Rows.Count > 0 || dtblSharesissuedincurrentyearsheldminsevenyears.Rows.Count > 0)
                    strOut = strOut + ">";

                // These calls append child elements inside EiiAllowance, so they must run after
                // the opening tag is closed with ">" and before the closing tag.
                strOut = strOut + ReturnCertsyearbefore(dtblCertsyearbefore, TaxYear, false);
                strOut = strOut + ReturnCertsthreeyearsbefore(dtblCertsthreeyearsbefore, TaxYear, false);
                strOut = strOut + ReturnSharesissuedincurrentyear(dtblSharesissuedincurrentyear, TaxYear, false);
                strOut = strOut + ReturnSharesissuedincurrentyearafterbudget(dtblSharesissuedincurrentyearafterbudget, TaxYear, false);
                // The seven-year holdings are appended last, and every helper in this group gets
                // false as its third argument. All five tables must be non-null, because their
                // Rows.Count is read directly in the container tests around these calls.
                strOut = strOut + ReturnSharesissuedincurrentyearsheldminsevenyears(dtblSharesissuedincurrentyearsheldminsevenyears, TaxYear, false);

                // Same row test as the opening. Gives an explicit closing tag when there are
                // children, and a self-closing tag when there are none.
                if (dtblCertsyearbefore.Rows.Count > 0 || dtblCertsthreeyearsbefore.Rows.Count > 0 || dtblSharesissuedincurrentyear.Rows.Count > 0 || dtblSharesissuedincurrentyearafterbudget.Rows.Count > 0 || dtblSharesissuedincurrentyearsheldminsevenyears.Rows.Count > 0)
                {
                    // Example: two rows in dtblCertsthreeyearsbefore and none in the other four
                    // tables still makes EiiAllowance a container closed by </EiiAllowance>.
                    strOut = strOut + "</EiiAllowance>";
                    
                }
                else
                    strOut = strOut + "/>";


                // SCIAllowance is written only when there are investment rows. Otherwise the
                // element is left out completely.
                if (dtblSCIinvestments.Rows.Count > 0)
                {
                    // The SCI table is not part of the EiiAllowance row test. A return with only
                    // SCI rows therefore gives a self-closing EiiAllowance followed by a separate
                    // SCIAllowance element whose children come from ReturnSCIinvestments.
                    strOut = strOut + " <SCIAllowance>";
                    strOut = strOut + ReturnSCIinvestments(dtblSCIinvestments, TaxYear, false);
                    strOut = strOut + "</SCIAllowance>";
                }


            }
            

            // RelativeAllowance is written for every year. All four values appear only when
            // positive, and the last spouse step closes the tag in both branches.
            if (intnorelative > 0)
                strOut = strOut + " <RelativeAllowance norelative=\"" + intnorelative.ToString() + "\"";
            else
                strOut = strOut + " <RelativeAllowance ";


            if (intnorelativespouse > 0)
                strOut = strOut + " norelativespouse=\"" + intnorelativespouse.ToString() + "\"";
            if (intrelativeallow > 0)
                strOut = strOut + " relativeallow=\"" + intrelativeallow.ToString() + "\"";
            if (intrelativeallowspouse > 0)
                strOut = strOut + " relativeallowspouse=\"" + intrelativeallowspouse.ToString() + "\"/>";
            else
                strOut = strOut + "/>";



            // The reset writes back to the field, so after this call strlandlord is empty rather
            // than null for any later use. It runs for every year, including those that skip
            // RentAllowance.
            if (strlandlord == null) { strlandlord = ""; }

            // RentAllowance is written only before 2018. Its text fields are reset from null to ""
            // so the empty checks below do not throw.
            if (TaxYear <2018)
            {
                // The landlord name is tested before trimming and written after it, so a name made
                // only of spaces passes the test and gives landlord="".
                if ( strlandlord  != "")
                    strOut = strOut + " <RentAllowance landlord=\"" + strlandlord .Trim() + "\"";
                else
                    strOut = strOut + " <RentAllowance ";

                // Each remaining rent text field gets the same null-to-empty reset just before its
                // own check, again written back to the field. The landlord PPSN is written
                // untrimmed, and the address lines are trimmed on output.
                if (strlandlordppsn == null)
                {
                    strlandlordppsn = "";
                    }
                
                if (strlandlordppsn != "")
                    strOut = strOut + " landlordppsn=\"" + strlandlordppsn + "\"";

                if (strlordaddress1 == null)
                {
                    strlordaddress1 = "";
                    }

                
                if (strlordaddress1 != "")
                    strOut = strOut + " lordaddress1=\"" + strlordaddress1 .Trim() + "\"";

                if (strlordaddress2 == null)
                {
                    strlordaddress2=  "";
                }

                if (strlordaddress2 != "")
                    strOut = strOut + " lordaddress2=\"" + strlordaddress2 .Trim() + "\"";

                if (strrentaddress1 == null)
                {
                    strrentaddress1 = "";
                }


                if (strrentaddress1 != "")
                    strOut = strOut + " rentaddress1=\"" + strrentaddress1 .Trim() + "\"";

                if (strrentaddress2 == null)
                {
                    strrentaddress2 = "";
                }

                if (strrentaddress2 != "")
                    strOut = strOut + " rentaddress2=\"" + strrentaddress2 .Trim() + "\"";

                if (strrentaddress3 == null)
                {
                    strrentaddress3 = "";
                }

                if (strrentaddress3 != "")
                    strOut = strOut + " rentaddress3=\"" + strrentaddress3 .Trim() + "\"";

                // From 2012 both rent confirmation flags are always written. Only a trimmed,
                // case-insensitive "YES" gives true.
                if (TaxYear >= 2012)
                {
                    // Both confirmation fields are trimmed with no null check, so they must be
                    // non-null for 2012 to 2017. Example: " yes " gives true, while "Y" gives
                    // false.
                    if (strrentconfirmationself.Trim().ToUpper() == "YES")
                        strOut = strOut + " rentconfirmationself=\"true\"";
                    else
                        strOut = strOut + " rentconfirmationself=\"false\"";

                    if (strrentconfirmationspouse.Trim().ToUpper() == "YES")
                        strOut = strOut + " rentconfirmationspouse=\"true\"";
                    else
                        strOut = strOut + " rentconfirmationspouse=\"false\"";
                }

                // Only one of rentpaid and rentpaids55 is written, whichever is the sole positive
                // value. When both are positive, or both are zero, neither is written. The spouse
                // pair follows the same rule.
                if (intrentpaid > 0 && intrentpaids55 == 0)
                    strOut = strOut + " rentpaid=\"" + intrentpaid.ToString() + "\"";
                else
                    if (intrentpaid == 0 && intrentpaids55 > 0)
                        strOut = strOut + " rentpaids55=\"" + intrentpaids55.ToString() + "\"";


                // Every branch of the spouse pair ends with "/>", so this step always closes
                // RentAllowance. Example: spouse rentpaid 0 and rentpaids55 900 writes the
                // rentpaid55spouse attribute as 900, while 900 and 900 writes nothing and only
                // closes the tag.
                if (intrentpaidspouse > 0 && intrentpaids55spouse == 0)
                    strOut = strOut + " rentpaidspouse=\"" + intrentpaidspouse.ToString() + "\"/>";
                else
                    if (intrentpaidspouse == 0 && intrentpaids55spouse >0)
                        strOut = strOut + " rentpaid55spouse=\"" + intrentpaids55spouse.ToString() + "\"/>";
                    else
                        strOut = strOut + "/>";

                
                
            }

            // HomeAllowance is always written. lookback is always present as true or false.
            strOut = strOut + " <HomeAllowance ";
                
                // claim is added only when positive. strlookback is trimmed with no null check, so
                // it must be non-null, and its step ends the HomeAllowance tag.
                if (intclaim > 0)
                    strOut = strOut + " claim=\"" + intclaim.ToString() + "\"";
                if (strlookback.Trim().ToUpper() == "YES")
                    strOut = strOut + " lookback=\"true\"/>";
                else
                    strOut = strOut + " lookback=\"false\"/>";

                // BlindAllowance opens with the blindallowself attribute already started, so the
                // next step must supply its value and closing quote. The tag stays open until the
                // dog allowance step closes it.
                strOut = strOut + " <BlindAllowance blindallowself=\"";
            if (strblindallowself.Trim().ToUpper() == "YES")
                strOut = strOut + "true\"";
            else
                strOut = strOut + "false\"";

            if (strblindallowspouse.Trim().ToUpper() == "YES")
                strOut = strOut + " blindallowspouse=\"true\"";
            else
                strOut = strOut + " blindallowspouse=\"false\"";

            // Before 2019 the dog allowance is a yes/no flag. From 2019 it is an amount credit.
            // Either branch closes BlindAllowance.
            if (TaxYear < 2019)
            {
                // Before 2019 the int dog credit fields are ignored. The yes/no dog fields are
                // ignored from 2019, because the else branch below covers every later year.
                strOut = strOut + " dogallowself=\"";
                if (strdogallowself.Trim().ToUpper() == "YES")
                    strOut = strOut + "true\"";
                else
                    strOut = strOut + "false\"";

                if (strdogallowspouse.Trim().ToUpper() == "YES")
                    strOut = strOut + " dogallowspouse=\"true\"/>";
                else
                    strOut = strOut + " dogallowspouse=\"false\"/>";
            }
            else
                if (TaxYear >= 2019)
                {
                    // Example: TaxYear 2020 with self 1650 and spouse 0 gives
                    // dogcreditself="1650"/>. With both at zero, BlindAllowance closes with only
                    // the two blind flags.
                    if (intdogcreditself > 0)
                        strOut = strOut + " dogcreditself=\"" + intdogcreditself.ToString() + "\"";
                    if (intdogcreditspouse > 0)
                        strOut = strOut + " dogcreditspouse=\"" + intdogcreditspouse.ToString() + "\"";

                    strOut = strOut + "/>";

                }

            // AssistAllowance is written only from 2019.
            if (TaxYear >= 2019)
            {
                // Both assist dog values must be positive to appear, and the spouse step closes
                // AssistAllowance in both branches.
                if (intassistdogself > 0)
                    strOut = strOut + " <AssistAllowance assistdogself=\"" + intassistdogself.ToString() + "\"";
                else
                    strOut = strOut + " <AssistAllowance ";

                if (intassistdogspouse > 0)
                    strOut = strOut + " assistdogspouse=\"" + intassistdogspouse.ToString() + "\"/>";
                else
                    strOut = strOut + "/>";
            }


            
            
                // JobAssistance is written for every year with the same pattern: self opens the
                // tag, and the spouse step closes it.
                if (intamtjobclaimself > 0)
                    strOut = strOut + " <JobAssistance amtjobclaimself=\"" + intamtjobclaimself.ToString() + "\"";
                else
                    strOut = strOut + " <JobAssistance ";
                if (intamtjobclaimspouse > 0)
                    strOut = strOut + " amtjobclaimspouse=\"" + intamtjobclaimspouse.ToString() + "\"/>";
                else
                    strOut = strOut + "/>";

                // FisherTaxCredit is written only after 2016. SeaGoingNaval is written only after
                // 2019.
                if (TaxYear > 2016)
                {
                    // Example: TaxYear 2017 with 60 days at sea for self and none for spouse gives
                    // <FisherTaxCredit ftcdaysatseaself="60"/>. For 2016 the element is absent.
                    if (intftcdaysatseaself > 0)
                        strOut = strOut + " <FisherTaxCredit ftcdaysatseaself=\"" + intftcdaysatseaself.ToString() + "\"";
                    else
                        strOut = strOut + " <FisherTaxCredit ";

                    if (intftcdaysatseaspouse > 0)
                        strOut = strOut + " ftcdaysatseaspouse=\"" + intftcdaysatseaspouse.ToString() + "\"/>";
                    else
                        strOut = strOut + "/>";
                }

                if (TaxYear > 2019)
                {
                    // SeaGoingNaval uses the same gate as the dental medical expenses, years after
                    // 2019. The spouse step closes it in both branches.
                    if (dblseaGoingNavalSelf > 0)
                        strOut = strOut + " <SeaGoingNaval seaGoingNavalSelf=\"" + dblseaGoingNavalSelf.ToString() + "\"";
                    else
                        strOut = strOut + " <SeaGoingNaval ";

                    if (dblseaGoingNavalSpouse > 0)
                        strOut = strOut + " seaGoingNavalSpouse=\"" + dblseaGoingNavalSpouse.ToString() + "\"/>";
                    else
                        strOut = strOut + "/>";
                }

                // SharePurchase and ServiceCharges are written only up to 2011.
                if (TaxYear <= 2011)
                {
                    // SharePurchase writes both amounts only when positive, and the spouse step
                    // closes the tag.
                    if (intamtshareself > 0)
                        strOut = strOut + " <SharePurchase amtshareself=\"" + intamtshareself.ToString() + "\"";
                    else
                        strOut = strOut + " <SharePurchase ";
                    if (intamtsharespouse > 0)
                        strOut = strOut + " amtsharespouse=\"" + intamtsharespouse.ToString() + "\"/>";
                    else
                        strOut = strOut + "/>";
                }

                // SeaAllowance is written for every year. The spouse claim, both day counts and
                // self salary are written whenever non-zero. The spouse salary needs a positive
                // value because its branch is the one that closes the tag.
                if (intseaclaimself > 0)
                    strOut = strOut + " <SeaAllowance seaclaimself=\"" + intseaclaimself.ToString() + "\"";
                else
                    strOut = strOut + " <SeaAllowance ";

                if (intseaclaimspouse != 0)
                    strOut = strOut + " seaclaimspouse=\"" + intseaclaimspouse.ToString() + "\"";
                if (intseanodaysself != 0)
                    strOut = strOut + " seanodaysself=\"" + intseanodaysself.ToString() + "\"";
                if (intseanodaysspouse != 0)
                    strOut = strOut + " seanodaysspouse=\"" + intseanodaysspouse.ToString() + "\"";
                if (intseasalaryself != 0)
                    strOut = strOut + " seasalaryself=\"" + intseasalaryself.ToString() + "\"";
                if (intseasalaryspouse > 0)
                    strOut = strOut + " seasalaryspouse=\"" + intseasalaryspouse.ToString() + "\"/>";
                else
                    strOut = strOut + "/>";

                if (TaxYear <= 2011)
                {
                    // ServiceCharges exists only up to 2011. The self amount is written when
                    // non-zero and the spouse amount only when positive.
                    if (intsctagsystemself != 0)
                        strOut = strOut + " <ServiceCharges sctagsystemself=\"" + intsctagsystemself.ToString() + "\"";
                    else
                        strOut = strOut + " <ServiceCharges ";
                    if (intsctagsystemspouse > 0)
                        strOut = strOut + " sctagsystemspouse=\"" + intsctagsystemspouse.ToString() + "\"/>";
                    else
                        strOut = strOut + "/>";
                }

                // Before 2013 GiftsDonations carries all donation types. From 2013 it carries only
                // sports bodies. From 2014 it also carries the name and address of the sports
                // body.
                if (TaxYear <2013)
                {
                    // Pre-2013 example: approvedbodies 100 and approvedcharities 250.5, with
                    // everything else zero, gives those two attributes and then a bare "/>".
                    if (intapprovedbodies > 0)
                        strOut = strOut + " <GiftsDonations approvedbodies=\"" + intapprovedbodies.ToString() + "\"";
                    else
                        strOut = strOut + " <GiftsDonations ";

                    if (intapprovedbodiesspouse > 0)
                        strOut = strOut + " approvedbodiesspouse=\"" + intapprovedbodiesspouse.ToString() + "\"";
                    if (dblapprovedcharities > 0)
                        strOut = strOut + " approvedcharities=\"" + dblapprovedcharities.ToString() + "\"";
                    if (dblapprovedcharitiesspouse > 0)
                        strOut = strOut + " approvedcharitiesspouse=\"" + dblapprovedcharitiesspouse.ToString() + "\"";
                    if (intapprovedsportbodies > 0)
                        strOut = strOut + " approvedsportbodies=\"" + intapprovedsportbodies.ToString() + "\"";
                    if (intapprovedsportbodiesspouse > 0)
                        strOut = strOut + " approvedsportbodiesspouse=\"" + intapprovedsportbodiesspouse.ToString() + "\"/>";
                    else
                        strOut = strOut + "/>";
                }
                else
                {
                    if (intapprovedsportbodies > 0)
                    {
                        // From 2013 only the sports body amounts remain. The name and address text
                        // is added only after 2013, only beside a positive amount, and after
                        // passing through GlobalFunction.SetString and then
                        // GlobalFunction.ChangeText.
                        strOut = strOut + " <GiftsDonations approvedsportbodies=\"" + intapprovedsportbodies.ToString() + "\"";
                        if (TaxYear > 2013)
                            strOut = strOut + " approvedsportsbodiesnameaddress=\"" + GlobalFunction.ChangeText(GlobalFunction.SetString(strapprovedsportsbodiesnameaddress)) + "\"";
                    }
                    else
                        strOut = strOut + " <GiftsDonations ";

                    // Example: TaxYear 2013 with a positive spouse amount writes
                    // approvedsportbodiesspouse alone, while TaxYear 2014 adds the spouse name and
                    // address after it. Every branch ends with "/>", so GiftsDonations is always
                    // closed.
                    if (intapprovedsportbodiesspouse > 0)
                    {
                        if (TaxYear > 2013)
                        {
                            strOut = strOut + " approvedsportbodiesspouse=\"" + intapprovedsportbodiesspouse.ToString() + "\"";
                            strOut = strOut + " approvedsportsbodiesnameaddressspouse=\"" + GlobalFunction.ChangeText(GlobalFunction.SetString(strapprovedsportsbodiesnameaddressspouse)) + "\"/>";
                        }
                        else
                            strOut = strOut + " approvedsportbodiesspouse=\"" + intapprovedsportbodiesspouse.ToString() + "\"/>";
                    }
                    else
                        strOut = strOut + "/>";
                }

                // IncapacitatedPersonAllow is written for every year. Both amounts appear only
                // when positive, and the spouse step closes the tag.
                if (intincappersonallow > 0)
                    strOut = strOut + " <IncapacitatedPersonAllow incappersonallow=\"" + intincappersonallow.ToString() + "\"";
                else
                    strOut = strOut + " <IncapacitatedPersonAllow ";
                if (intincappersonallowspouse > 0)
                    strOut = strOut + " incappersonallowspouse=\"" + intincappersonallowspouse.ToString() + "\"/>";
                else
                    strOut = strOut + "/>";
                // EarnedIncomeCredit is written from 2016. Both flags are always present.
                if (TaxYear >= 2016)
                {
                    // The two earned income fields are trimmed with no null check, so they must be
                    // non-null from 2016. Anything other than a trimmed, case-insensitive YES
                    // writes false.
                    strOut = strOut + " <EarnedIncomeCredit ";

                    if (strearnedincomecreditself.Trim().ToUpper() == "YES")
                        strOut = strOut + " earnedincomecreditself=\"true\"";
                    else
                        strOut = strOut + " earnedincomecreditself=\"false\"";

                    if (strearnedincomecreditspouse.Trim().ToUpper() == "YES")
                        strOut = strOut + " earnedincomecreditspouse=\"true\"";
                    else
                        strOut = strOut + " earnedincomecreditspouse=\"false\"";
                    strOut = strOut + "/>";
                }
                if (TaxYear <= 2010)
                {
                    // Up to 2010 the tuition amounts come from the two int fields, and
                    // dtblTutionFees is not read.
                    if (intapprovedcollegesself > 0)
                        strOut = strOut + " <TuitionFees approvedcollegesself=\"" + intapprovedcollegesself.ToString() + "\"";
                    else
                        strOut = strOut + " <TuitionFees ";
                    if (intapprovedcollegesspouse > 0)
                        strOut = strOut + " approvedcollegesspouse=\"" + intapprovedcollegesspouse.ToString() + "\"/>";
                    else
                        strOut = strOut + "/>";
                }
                else
                {
                    // From 2011 tuition fees come from the table. The wrapper is written only when
                    // that returns non-blank text, otherwise the element is left out.
                    string strXML= ReturnTutionFees(dtblTutionFees, TaxYear );
                    // ReturnTutionFees gets only the table and the year. A result that is only
                    // whitespace counts as empty, and the TuitionFees wrapper is then left out.
                    if (strXML.Trim().Length>0)
                    strOut = strOut + " <TuitionFees> " + strXML + "</TuitionFees>";
                }

                // OccupierRelief always starts with the self incentive flag, and the tag stays
                // open through the relief amounts. After 2014 it is closed by ">", and up to 2014
                // by the spouse relief step.
                strOut = strOut + " <OccupierRelief indicatepropincentiveself=\"";
                if (strindicatepropincentiveself.Trim().ToUpper() == "YES")
                    strOut = strOut + "true\"";
                else
                    strOut = strOut + "false\"";

                if (strindicatepropincentivespouse.Trim().ToUpper() == "YES")
                    strOut = strOut + " indicatepropincentivespouse=\"true\"";
                else
                    strOut = strOut + " indicatepropincentivespouse=\"false\"";

                // The self relief is written when non-zero, so a negative value appears. The
                // spouse relief in either branch below needs a positive value.
                if (intoccupierreliefself != 0)
                    strOut = strOut + " occupierreliefself=\"" + intoccupierreliefself.ToString() + "\"";
                
                
                // After 2014 OccupierRelief becomes a container for a LivingCityInitiative child.
                // Up to 2014 it stays self-closing.
                if (TaxYear > 2014)
                {
                    if (dbllivingCitySelf > 0)
                        strOut = strOut + " livingCitySelf=\"" + dbllivingCitySelf.ToString() + "\"";

                    if (dbllivingCitySpouse > 0)
                        strOut = strOut + " livingCitySpouse=\"" + dbllivingCitySpouse.ToString() + "\"";

                    if (intoccupierreliefspouse > 0)
                        strOut = strOut + " occupierreliefspouse=\"" + intoccupierreliefspouse.ToString() + "\"";

                    // This ">" closes the OccupierRelief opening tag. LivingCityInitiative
                    // therefore becomes its only child, and the explicit </OccupierRelief> below
                    // is required.
                    strOut = strOut + ">";

                    // After 2014 LivingCityInitiative is always written, even with no attributes.
                    // Its text fields are trimmed with no null check, so they must be non-null.
                    // The self values pass through GlobalFunction.ChangeText, and the spouse
                    // values are inserted as they are.
                    if (dblamountDueCurrYearSelf > 0)
                        strOut = strOut + " <LivingCityInitiative amountDueCurrYearSelf=\"" + dblamountDueCurrYearSelf.ToString() + "\"";
                    else
                        strOut = strOut + " <LivingCityInitiative ";

                    if (dblamountDueCurrYearSpouse > 0)
                        strOut = strOut + " amountDueCurrYearSpouse=\"" + dblamountDueCurrYearSpouse.ToString() + "\"";

                    if (straddressQualPremisesSelf.Trim().Length > 0)
                        strOut = strOut + " addressQualPremisesSelf=\"" + GlobalFunction.ChangeText(straddressQualPremisesSelf) + "\"";

                    if (straddressQualPremisesSpouse.Trim().Length > 0)
                        strOut = strOut + " addressQualPremisesSpouse=\"" + straddressQualPremisesSpouse + "\"";

                    if (stridentifierSelf.Trim().Length > 0)
                        strOut = strOut + " identifierSelf=\"" + GlobalFunction.ChangeText(stridentifierSelf) + "\"";

                    if (stridentifierSpouse.Trim().Length > 0)
                        strOut = strOut + " identifierSpouse=\"" + stridentifierSpouse + "\"";

                    if (straggQualExpendDetailsSelf.Trim().Length > 0)
                        strOut = strOut + " aggQualExpendDetailsSelf=\"" + GlobalFunction.ChangeText(straggQualExpendDetailsSelf) + "\"";

                    if (straggQualExpendDetailsSpouse.Trim().Length > 0)
                        strOut = strOut + " aggQualExpendDetailsSpouse=\"" + straggQualExpendDetailsSpouse + "\"";

                    if (strrefNumberSelf.Trim().Length > 0)
                        strOut = strOut + " refNumberSelf=\"" + GlobalFunction.ChangeText(strrefNumberSelf) + "\"";

                    if (strrefNumberSpouse.Trim().Length > 0)
                        strOut = strOut + " refNumberSpouse=\"" + strrefNumberSpouse + "\"";

                    // Example: self market value 250000 and spouse 0 gives only
                    // marketValueSelf="250000", and then "/>" closes LivingCityInitiative.
                    if (dblmarketValueSelf > 0)
                        strOut = strOut + " marketValueSelf=\"" + dblmarketValueSelf.ToString() + "\"";
                    
                    if (dblmarketValueSpouse > 0)
                        strOut = strOut + " marketValueSpouse=\"" + dblmarketValueSpouse.ToString() + "\"";
                    
                    strOut = strOut + "/>";

                    strOut = strOut + " </OccupierRelief>";
                    
                }
                else
                {
                    // Up to 2014 the spouse relief step closes OccupierRelief as self-closing, and
                    // the living city fields are ignored.
                    if (intoccupierreliefspouse > 0)
                        strOut = strOut + " occupierreliefspouse=\"" + intoccupierreliefspouse.ToString() + "\"/>";
                    else
                        strOut = strOut + "/>";
                }

                // TradeUnion is written only up to 2010.
                if (TaxYear <= 2010)
                {
                    // Both trade union flags are always written as true or false for years up to
                    // 2010, and the spouse flag closes the tag.
                    strOut = strOut + " <TradeUnion tradeunionsubself=\"";
                    if (strtradeunionsubself.Trim().ToUpper() == "YES")
                        strOut = strOut + "true\"";
                    else
                        strOut = strOut + "false\"";

                    if (strtradeunionsubspouse.Trim().ToUpper() == "YES")
                        strOut = strOut + " tradeunionsubspouse=\"true\"/>";
                    else
                        strOut = strOut + " tradeunionsubspouse=\"false\"/>";
                }

                // IncapacitatedChildAllow is left open after its two attributes. From 2013 the
                // child loop and its closing test finish it; before 2013 the bare "/>" in the
                // final else of the year test closes it.
                if (intincapchildallowamt > 0)
                    strOut = strOut + " <IncapacitatedChildAllow incapchildallowamt=\"" + intincapchildallowamt.ToString() + "\"";
                else
                    strOut = strOut + " <IncapacitatedChildAllow ";

                if (intnumincapchild > 0)
                    strOut = strOut + " numincapchild=\"" + intnumincapchild.ToString() + "\"";

                if (TaxYear >= 2013)
                {
                    // The flag records whether any child element has been written yet, and
                    // therefore whether the opening tag still needs its ">".
                    bool IsRccordExist = false;
                    // The first child row written is prefixed with ">" to close the open
                    // IncapacitatedChildAllow tag. Later rows are appended without it.
                    foreach (DataRow dr in dtblPersonalTaxCreditsChild.Rows)
                    {
                        GlobalFunction.SetIntegerValue(dr["OrderNo"]);
                        // Rows whose date of birth does not come back as a set date are skipped,
                        // and they do not change the flag. Example: in three rows where the first
                        // has no date of birth, the second row gets the " >" prefix and the third
                        // does not.
                        if (GlobalFunction.SetDateTimeValue(dr["incapacitatedchilddob"]) != System.Convert.ToDateTime(null))
                        {
                            // From 2014 each child also carries its PPSN, trimmed, when
                            // GlobalFunction.SetString returns non-empty text. For 2013 only the
                            // date of birth is written.
                            if (TaxYear >= 2014)
                            {
                                if (IsRccordExist == false)
                                {
                                    if (GlobalFunction.SetString(dr["incapacitatedchildppsn"]).Length > 0)
                                        strOut = strOut + " >" + "  <IncapacitatedChilds incapacitatedchilddob=\"" + GlobalFunction.SetDateTimeValue(dr["incapacitatedchilddob"]).ToShortDateString() + "\" incapacitatedchildppsn=\"" + GlobalFunction.SetString(dr["incapacitatedchildppsn"]).Trim() + "\"/>";
                                    else
                                        strOut = strOut + " >" + "  <IncapacitatedChilds incapacitatedchilddob=\"" + GlobalFunction.SetDateTimeValue(dr["incapacitatedchilddob"]).ToShortDateString() + "\"/>";
                                }
                                else
                                {
                                    if (GlobalFunction.SetString(dr["incapacitatedchildppsn"]).Length > 0)
                                        strOut = strOut + "" + "  <IncapacitatedChilds incapacitatedchilddob=\"" + GlobalFunction.SetDateTimeValue(dr["incapacitatedchilddob"]).ToShortDateString() + "\" incapacitatedchildppsn=\"" + GlobalFunction.SetString(dr["incapacitatedchildppsn"]).Trim() + "\"/>";
                                    else
                                        strOut = strOut + "" + "  <IncapacitatedChilds incapacitatedchilddob=\"" + GlobalFunction.SetDateTimeValue(dr["incapacitatedchilddob"]).ToShortDateString() + "\"/>";

                                }

                            }
                            else
                            {
                                if (IsRccordExist == false)
                                    strOut = strOut + " >" + "  <IncapacitatedChilds incapacitatedchilddob=\"" + GlobalFunction.SetDateTimeValue(dr["incapacitatedchilddob"]).ToShortDateString() + "\"/>";
                                else
                                    strOut = strOut + "" + "  <IncapacitatedChilds incapacitatedchilddob=\"" + GlobalFunction.SetDateTimeValue(dr["incapacitatedchilddob"]).ToShortDateString() + "\"/>";

                            }

                            // The flag is set only after a row is written. From then on, later
                            // rows no longer add the closing ">".
                            IsRccordExist = true;
                        }

                    }
                    // With child rows the element needs an explicit closing tag. With no rows the
                    // tag is closed as self-closing.
                    if (IsRccordExist == true)
                        strOut = strOut + " </IncapacitatedChildAllow>";
                    else
                        strOut = strOut + "/>";

                    // From 2014 loan interest is split into farm and non-farm elements. The
                    // non-farm element is written only up to 2016. An empty element is still
                    // written when neither person has interest.
                    if (TaxYear >= 2014)
                    {
                        // The farm element is built from firmintpaidself and firmintpaidspouse,
                        // and these parameters are not read before 2014. Example: 1500 and 0 gives
                        // a LoanInterestFarm tag with intpaidself="1500".
                        if (firmintpaidself > 0 || firmintpaidspouse > 0)
                        {
                            strOut = strOut + " <LoanInterestFarm ";

                            if (firmintpaidself > 0)
                                strOut = strOut + " intpaidself=\"" + firmintpaidself.ToString() + "\"";

                            if (firmintpaidspouse > 0)
                                strOut = strOut + " intpaidspouse=\"" + firmintpaidspouse.ToString() + "\"";

                            strOut = strOut + "/>";

                        }
                        else
                            strOut = strOut + " <LoanInterestFarm/> ";

                        // The non-farm pair is written only for 2014 to 2016. From 2017
                        // nonfirmintpaidself and nonfirmintpaidspouse are ignored.
                        if (TaxYear < 2017)
                        {
                            if (nonfirmintpaidself > 0 || nonfirmintpaidspouse > 0)
                            {
                                strOut = strOut + " <LoanInterestNonFarm ";

                                if (nonfirmintpaidself > 0)
                                    strOut = strOut + " intpaidself=\"" + nonfirmintpaidself.ToString() + "\"";

                                if (nonfirmintpaidspouse > 0)
                                    strOut = strOut + " intpaidspouse=\"" + nonfirmintpaidspouse.ToString() + "\"";

                                strOut = strOut + "/>";

                            }
                            else
                                strOut = strOut + " <LoanInterestNonFarm/> ";
                        }
                    }

                }
                else
                    strOut = strOut + "/>";

                // Before 2014 loan interest uses the combined LoanInterest and
                // LoanInterestPartnership elements instead of the farm split.
                if (TaxYear < 2014)
                {
                    // intps and intpss fill LoanInterest, and intps1 and intpss1 fill
                    // LoanInterestPartnership. In each pair the spouse step closes the tag, and
                    // all four parameters are ignored from 2014.
                    if (intps > 0)
                        strOut = strOut + " <LoanInterest intpaidself=\"" + intps.ToString() + "\"";
                    else
                        strOut = strOut + " <LoanInterest ";

                    if (intpss > 0)
                        strOut = strOut + " intpaidspouse=\"" + intpss.ToString() + "\"/>";
                    else
                        strOut = strOut + "/>";

                    if (intps1 > 0)
                        strOut = strOut + " <LoanInterestPartnership intpaidself=\"" + intps1.ToString() + "\"";
                    else
                        strOut = strOut + " <LoanInterestPartnership ";
                    if (intpss1 > 0)
                        strOut = strOut + " intpaidspouse=\"" + intpss1.ToString() + "\"/>";
                    else
                        strOut = strOut + "/>";
                }



                // The three YearOfMarriage amounts are written only when positive. The tag stays
                // open for the yomrelief flag below.
                if (intamtrepaymentclaimedself > 0)
                    strOut = strOut + " <YearOfMarriage amtrepaymentclaimedself=\"" + intamtrepaymentclaimedself.ToString() + "\"";
                else
                    strOut = strOut + " <YearOfMarriage ";
                if (intamtrepaymentclaimedspouse > 0)
                    strOut = strOut + " amtrepaymentclaimedspouse=\"" + intamtrepaymentclaimedspouse.ToString() + "\"";
                if (intamtspouseincome > 0)
                    strOut = strOut + " amtspouseincome=\"" + intamtspouseincome.ToString() + "\"";


                // yomrelief is always written and closes the YearOfMarriage tag.
                strOut = strOut + " yomrelief=\"";
                if (stryomrelief.Trim().ToUpper() == "YES")
                    strOut = strOut + "true\"/>";
                else
                    strOut = strOut + "false\"/>";

                // intiris and intirisp supply the tax withheld amounts for self and spouse, each
                // written only when positive.
                if (intiris > 0)
                    strOut = strOut + " <NonResidentLandlord amttaxwithheldself=\"" + intiris.ToString() + "\"";
                else
                    strOut = strOut + " <NonResidentLandlord ";

                if (intirisp > 0)
                    strOut = strOut + " amttaxwithheldspouse=\"" + intirisp.ToString() + "\"";

                // Non-blank tenant PPSNs are written untrimmed, and the spouse step closes
                // NonResidentLandlord. strtenppsns and strtenppsnsp must be non-null, since Trim
                // is called on them.
                if (strtenppsns.Trim().Length > 0)
                    strOut = strOut + " tenantppsnself=\"" + strtenppsns + "\"";
                if (strtenppsnsp.Trim().Length > 0)
                    strOut = strOut + " tenantppsnspouse=\"" + strtenppsnsp + "\"/>";
                else
                    strOut = strOut + "/>";

            // PersonalTaxCredit and WidowedParentCredit are written only when positive.
            // AgeTaxCredit is also written when it is zero.
            if (intamtpersonaltaxcredit > 0 )
                strOut = strOut + "<PersonalTaxCredit amount=\"" + intamtpersonaltaxcredit.ToString() + "\"/>";

            if (dblamtwidowedparentcredit > 0)
                strOut = strOut + "<WidowedParentCredit amount=\"" + dblamtwidowedparentcredit.ToString() + "\"/>";

            // Example: dblamtagetaxcredit of 0 gives <AgeTaxCredit amount="0"/>, while any
            // negative value leaves the element out.
            if (dblamtagetaxcredit >= 0)
                strOut = strOut + "<AgeTaxCredit amount=\"" + dblamtagetaxcredit.ToString() + "\"/>";



            // HRIClaims is written only for 2015 to 2023. Before 2016 it holds only the online
            // claim for the taxpayer.
            if (TaxYear > 2014 && TaxYear <2024 )
            {
                // Example: TaxYear 2016 with self online claim 0, carried forward 200 and spouse 0
                // gives <HRIClaims hriOnlineClaimSelf="0" hriCarriedForwardSelf="200"/>. For 2015
                // the carried-forward and spouse amounts are ignored.
                if (TaxYear >= 2016)
                {
                    if (dblhriOnlineClaimSelf >=0)
                        strOut = strOut + "<HRIClaims hriOnlineClaimSelf=\"" + dblhriOnlineClaimSelf.ToString() + "\"";
                    if (dblhriCarriedForwardSelf > 0)
                        strOut = strOut + " hriCarriedForwardSelf=\"" + dblhriCarriedForwardSelf.ToString() + "\"";
                    if (dblhriOnlineClaimSpouse > 0)
                        strOut = strOut + " hriOnlineClaimSpouse=\"" + dblhriOnlineClaimSpouse.ToString() + "\"";

                    strOut = strOut + "/>";

                }
                else
                {
                    if (dblhriOnlineClaimSelf >= 0)
                        strOut = strOut + "<HRIClaims hriOnlineClaimSelf=\"" + dblhriOnlineClaimSelf.ToString() + "\"/>";
                }
            }

            // Stay spends are appended only after 2019.
            if (TaxYear>2019)
            {
                // ReturnStaySpends gets the table, the year and false, and its text is the last
                // part of the fragment.
                strOut = strOut + ReturnStaySpends(dtblStaySpends, TaxYear,false);
            }

           
                // The result has several top-level elements, so it is not a well-formed XML
                // document on its own. It needs a parent element before it can be parsed as one.
                return strOut;
        }

        #endregion Public Functions

    }

}
