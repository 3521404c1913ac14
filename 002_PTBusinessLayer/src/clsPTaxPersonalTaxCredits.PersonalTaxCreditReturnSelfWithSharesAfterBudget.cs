/*
 * Builds the self-filer's personal tax credit and relief figures into a flat run of XML elements
 * by plain string concatenation, one block per relief in a fixed order, and returns the text
 * without ever parsing it. Most amounts, flags and names come from fields shared across the
 * partial class, while TaxYear switches whole blocks and single attributes on or off. Certificate,
 * share, investment, tuition and child rows arrive as DataTables, and sibling Return… helpers
 * render most of them into child text that is spliced between a start tag and its close tag. Each
 * start tag is grown one attribute at a time, and the last conditional of each block supplies the
 * closing "/>" or ">", so any change must keep attribute order and tag closing in step.
 */
using System;
using System.Data;
using System.Security;

namespace PT_BusinessLayer
{
    public partial class clsPTaxPersonalTaxCredits
    {
        #region Personal_Tax_Credit
        /// <summary>
        /// Builds the self-filer's credits and reliefs as one XML fragment with no root element.
        /// The caller must wrap it. Most values come from fields of this partial class, not from
        /// the parameters. Elements are appended in a fixed order, and each one's attributes depend
        /// on TaxYear and on which amounts are positive.
        /// </summary>
        public string PersonalTaxCreditReturnSelf(int intps, int intpss, int intps1, int intpss1, int intiris, int intirisp, string strtenppsns, string strtenppsnsp, double firmintpaidself, double firmintpaidspouse, double nonfirmintpaidself, double nonfirmintpaidspouse, int TaxYear, DataTable dtblBESCert, DataTable dtblFilmCert, DataTable dtblEiiCert, DataTable dtblEII3ACert, DataTable dtblTutionFees, DataTable dtblPersonalTaxCreditsChild, DataTable dtblCertsyearbefore, DataTable dtblSharesissuedincurrentyear, DataTable dtblSCIinvestments, DataTable dtblCertsthreeyearsbefore, DataTable dtblSharesissuedincurrentyearafterbudget)
        {
            //Nursing Expenses
            string strInput = "";

            // The NursingExpenses element is always written. The amount attribute is added only
            // when it is positive, so zero and negative values give a bare start tag.
            if (dblamtnursingexpenses > 0)
            {
                // NursingExpenses is one of the few elements that always gets a separate close
                // tag, because NursingExpensesDtls is nested inside it, so both branches end the
                // start tag with ">" rather than "/>".
                strInput = strInput + "<NursingExpenses amtnursingexpenses=\"" + dblamtnursingexpenses.ToString() + "\">";
            }
            else
            {
                strInput = strInput + "<NursingExpenses>";
            }
            // NursingExpensesDtls always holds exactly two self-closing children,
            // NursingHomeExpenses and then Deductions, whatever the amounts are.
            strInput = strInput + " <NursingExpensesDtls> ";
            // A null name becomes empty so that the comparison below works and Escape is never
            // given null.
            if (strnursinghome1 == null)
                strnursinghome1 = "";
            if (strnursinghome1 != "")
            {
                // SecurityElement.Escape turns &, <, >, " and ' into entities, so a quote in a
                // name cannot end the attribute early.
                strInput = strInput + " <NursingHomeExpenses nursinghome1=\"" + SecurityElement.Escape(strnursinghome1) + "\"";
            }
            else
            {
                // With no name, the start tag is left open with a trailing space, and the amount
                // check below supplies the rest of the tag, including its close.
                strInput = strInput + " <NursingHomeExpenses ";
            }
            // This check also closes NursingHomeExpenses. Both branches append "/>", so a new
            // attribute must go before it.
            if (intnursinghomeexpenses > 0)
            {
                strInput = strInput + " nursinghomeexpenses=\"" + intnursinghomeexpenses.ToString() + "\"/>";
            }
            else
            {
                strInput = strInput + "/>";
            }
            // The nursing Deductions element follows the usual pattern: compensation may open it,
            // insurance and public deductions are optional, and total ends it. All four use > 0,
            // so a zero or negative amount is simply left off rather than written as 0.
            if (intcompensation > 0)
            {
                strInput = strInput + " <Deductions compensation=\"" + intcompensation.ToString() + "\"";
            }
            else
            {
                strInput = strInput + " <Deductions ";
            }
            if (intinsdeduction > 0)
            {
                strInput = strInput + " insdeduction=\"" + intinsdeduction.ToString() + "\"";
            }
            if (intpublicdeduction > 0)
            {
                strInput = strInput + " publicdeduction=\"" + intpublicdeduction.ToString() + "\"";
            }
            // The last attribute check closes Deductions with "/>" in both branches. Any attribute
            // added later must be placed above it.
            if (inttotaldeductions > 0)
            {
                strInput = strInput + " totaldeductions=\"" + inttotaldeductions.ToString() + "\"/>";
            }
            else
            {
                strInput = strInput + "/>";
            }
            // The two wrappers are closed in the reverse order of opening. If the nesting is
            // changed, this pairing must change with it, or the fragment is no longer well formed.
            strInput = strInput + " </NursingExpensesDtls> ";

            strInput = strInput + "</NursingExpenses>";

            //Medical Expenses
            if (intamtmedexpenses > 0)
            {
                // MedicalExpenses mirrors the nursing layout: an outer element with an optional
                // amount, a Dtls wrapper, then the MedExpenses and Deductions children, with the
                // wrappers closed at the end.
                strInput = strInput + " <MedicalExpenses amtmedexpenses=\"" + intamtmedexpenses.ToString() + "\">";
            }
            else
            {
                strInput = strInput + " <MedicalExpenses> ";
            }
            strInput = strInput + " <MedicalExpensesDtls> ";

            // From 2020, MedExpenses can carry the dental, real-time and total amounts. Before
            // that it carries the total only.
            if (TaxYear > 2019)
            {
                // The attributed form is chosen when any one of the three amounts is positive. For
                // TaxYear 2020 or 2021, a positive real-time amount alone still takes this path,
                // but realtimeclaimed itself is skipped until 2022, which gives " <MedExpenses
                // />".
                if (dblnonroutinedentalexpenses > 0 || dbltotalexpenses > 0 || dblrealtimeclaimed > 0)
                {
                    strInput = strInput + " <MedExpenses ";
                    if (dblnonroutinedentalexpenses > 0)
                    {
                        strInput = strInput + " nonroutinedentalexpenses=\"" + dblnonroutinedentalexpenses.ToString() + "\"";
                    }
                    //2022SC Real Time Additions
                    if (TaxYear >= 2022 && dblrealtimeclaimed > 0)
                    {
                        strInput = strInput + " realtimeclaimed=\"" + dblrealtimeclaimed.ToString() + "\"";
                    }

                    // Attribute order here is dental, then real-time, then total. The "/>" below
                    // is the only close for the attributed form, so a new attribute must go before
                    // it.
                    if (dbltotalexpenses > 0)
                    {
                        strInput = strInput + " totalexpenses=\"" + dbltotalexpenses.ToString() + "\"";
                    }
                    strInput = strInput + "/>";
                }
                else
                {
                    strInput = strInput + " <MedExpenses/> ";
                }
            }
            else
            {
                // For years before 2020, only the total is tested, so the dental and real-time
                // fields are not read at all, even when they hold values.
                if (dbltotalexpenses > 0)
                {
                    strInput = strInput + " <MedExpenses totalexpenses=\"" + dbltotalexpenses.ToString() + "\"/>";
                }
                else
                {
                    strInput = strInput + " <MedExpenses/> ";

                }
            }

            // These O-suffixed fields are separate from the nursing deduction fields above, so the
            // two Deductions elements in the fragment can carry different figures.
            if (dblcompensationO > 0)
            {
                strInput = strInput + " <Deductions compensation=\"" + dblcompensationO.ToString() + "\"";
            }
            else
            {
                strInput = strInput + " <Deductions ";
            }
            // These use != 0, unlike the nursing deductions, so negative values are written here
            // as well.
            if (dblinsdeductionO != 0)
            {
                strInput = strInput + " insdeduction=\"" + dblinsdeductionO.ToString() + "\"";
            }
            if (dblpublicdeductionO != 0)
            {
                strInput = strInput + " publicdeduction=\"" + dblpublicdeductionO.ToString() + "\"";
            }
            // As in the nursing block, the total decides how the tag closes. A zero or negative
            // total still ends the tag, with a bare "/>", after whatever insurance and public
            // amounts were written.
            if (dbltotaldeductionsO > 0)
            {
                strInput = strInput + " totaldeductions=\"" + dbltotaldeductionsO.ToString() + "\"/>";
            }
            else
            {
                strInput = strInput + "/>";
            }

            strInput = strInput + "</MedicalExpensesDtls>";
            strInput = strInput + "</MedicalExpenses>";

            //Health Premium
            if (intamthealthself > 0)
            {
                // Health insurance is a single self-closing element. Only the self amount is
                // written, and a zero or negative amount gives the empty form.
                strInput = strInput + " <HealthInsurance amthealthself=\"" + intamthealthself.ToString() + "\"/>";
            }
            else
            {
                strInput = strInput + "<HealthInsurance/>";
            }
            #region "BES Film Financial Spread"
            // The BES/film block applies only before 2019. From 2019 the SURE and EII elements
            // below are used instead.
            if (TaxYear < 2019)
            {
                //clause 122C has been deleted from 2017					
                if (TaxYear < 2017)
                {
                    // Before 2017, a positive BES amount may open the tag. From 2017 the tag
                    // always opens bare, and intamtbesself is not read.
                    if (intamtbesself > 0)
                    {
                        strInput = strInput + "<BESFilmRelief amtbesself=\"" + intamtbesself.ToString() + "\"";
                    }
                    else
                    {
                        strInput = strInput + "<BESFilmRelief ";
                    }
                }
                else
                {
                    strInput = strInput + "<BESFilmRelief ";
                }
                // The film amount uses != 0, so a negative value is written.
                if (intamtfilmself != 0)
                {
                    strInput = strInput + " amtfilmself=\"" + intamtfilmself.ToString() + "\"";
                }
                //2011 Numbers of Changes
                if (TaxYear > 2010)
                {
                    // eiiamtself is written only from 2011, and eiiaddtnlamtself only from 2015.
                    // Both also need a strictly positive amount.
                    if (dbleiiamtself > 0)
                    {
                        strInput = strInput + " eiiamtself=\"" + dbleiiamtself.ToString() + "\"";
                    }
                }
                if (TaxYear > 2014)
                {
                    if (dbleiiaddtnlamtself > 0)
                    {
                        strInput = strInput + " eiiaddtnlamtself=\"" + dbleiiaddtnlamtself.ToString() + "\"";
                    }
                }
                // This check ends the BESFilmRelief start tag. Certificate children must be
                // appended after it and before the close tag.
                if (intseedcapitalself > 0)
                {
                    strInput = strInput + " seedcapitalself=\"" + intseedcapitalself.ToString() + "\">";
                }
                else
                {
                    strInput = strInput + ">";
                }

                // ReturnBESCert runs for every year before 2019, whether or not the table has
                // rows, and its text is appended unchanged inside BESFilmRelief. Note that it
                // takes the year first and the table second.
                strInput = strInput + ReturnBESCert(TaxYear, dtblBESCert);

                // EII certificates are added from 2011, and EII 3A certificates from 2015,
                // matching the attribute years above.
                if (TaxYear > 2010)
                {
                    // The EII helpers take the table first and the year second, which is the
                    // reverse of ReturnBESCert above.
                    strInput = strInput + ReturnEiiCertSelf(dtblEiiCert, TaxYear);
                }
                if (TaxYear > 2014)
                {
                    strInput = strInput + ReturnEii3ACertSelf(dtblEII3ACert, TaxYear);
                }

                // Film certificates are appended for every pre-2019 year and come last, after the
                // EII ones and just before the close tag.
                strInput = strInput + ReturnFilmCert(dtblFilmCert, TaxYear);
                strInput = strInput + " </BESFilmRelief>";
            }
            #endregion
            // The SURE, EII and social investment elements are produced only here, so years before
            // 2019 produce none of them. The SURE company and tax-number strings must be non-null
            // here, because Trim is called on them directly.
            if (TaxYear >= 2019)
            {
                #region EII New Additions
                #region SURE ALLOWANCE
                // Convert.ToDateTime(null) returns DateTime.MinValue, so this tests that a SURE
                // date was entered. When company, tax number and date are all present, the amount
                // attributes use >= 0, so zero amounts are written out explicitly. The else branch
                // writes only positive amounts.
                if (strSureAllowance_companyself.Trim().Length > 0 && strSureAllowance_taxnumberself.Trim().Length > 0 && dtSureAllowance_suredateself != Convert.ToDateTime(null))
                {
                    // In this full-data branch, a negative eligible amount drops the attribute and
                    // opens the tag bare. The remaining attributes are still appended to that open
                    // tag.
                    if (dblSureAllowance_amteliself >= 0)
                    {
                        strInput = strInput + " <SureAllowance amteliself=\"" + dblSureAllowance_amteliself.ToString() + "\"";
                    }
                    else
                    {
                        strInput = strInput + " <SureAllowance ";
                    }
                    // Inside this branch these two checks always pass, because the outer condition
                    // already required both strings to be non-blank. They only make a difference
                    // in the else branch below.
                    if (strSureAllowance_companyself.Trim().Length > 0)
                    {
                        strInput = strInput + " companyself=\"" + SecurityElement.Escape(strSureAllowance_companyself) + "\"";
                    }
                    if (strSureAllowance_taxnumberself.Trim().Length > 0)
                    {
                        strInput = strInput + " taxnumberself=\"" + SecurityElement.Escape(strSureAllowance_taxnumberself) + "\"";
                    }
                    if (dtSureAllowance_suredateself != Convert.ToDateTime(null))
                    {
                        // ToShortDateString follows the current thread culture, so the date text
                        // in the output depends on the culture the process runs under.
                        strInput = strInput + " suredateself=\"" + dtSureAllowance_suredateself.ToShortDateString() + "\"";
                    }
                    // Here each amount is written even at zero, so a full-data SURE element lists
                    // every year-back figure. For example, all amounts at 0 gives
                    // amttotaldeductself="0", amtoneyearbeforeself="0" and so on through
                    // amttobecarriedfwself.
                    if (dblSureAllowance_amttotaldeductself >= 0)
                    {
                        strInput = strInput + " amttotaldeductself=\"" + dblSureAllowance_amttotaldeductself.ToString() + "\"";
                    }
                    if (dblSureAllowance_amtoneyearbeforeself >= 0)
                    {
                        strInput = strInput + " amtoneyearbeforeself=\"" + dblSureAllowance_amtoneyearbeforeself.ToString() + "\"";
                    }
                    if (dblSureAllowance_amttwoyearsbeforeself >= 0)
                    {
                        strInput = strInput + " amttwoyearsbeforeself=\"" + dblSureAllowance_amttwoyearsbeforeself.ToString() + "\"";
                    }
                    if (dblSureAllowance_amtthreeyearsbeforeself >= 0)
                    {
                        strInput = strInput + " amtthreeyearsbeforeself=\"" + dblSureAllowance_amtthreeyearsbeforeself.ToString() + "\"";
                    }
                    if (dblSureAllowance_amtfouryearsbeforeself >= 0)
                    {
                        strInput = strInput + " amtfouryearsbeforeself=\"" + dblSureAllowance_amtfouryearsbeforeself.ToString() + "\"";
                    }
                    if (dblSureAllowance_amtfiveyearsbeforeself >= 0)
                    {
                        strInput = strInput + " amtfiveyearsbeforeself=\"" + dblSureAllowance_amtfiveyearsbeforeself.ToString() + "\"";
                    }
                    if (dblSureAllowance_amtsixyearsbeforeself >= 0)
                    {
                        strInput = strInput + " amtsixyearsbeforeself=\"" + dblSureAllowance_amtsixyearsbeforeself.ToString() + "\"";
                    }
                    if (dblSureAllowance_amttobecarriedfwself >= 0)
                    {
                        strInput = strInput + " amttobecarriedfwself=\"" + dblSureAllowance_amttobecarriedfwself.ToString() + "\"";
                    }
                    // amtinvestedprevself is only written from 2022 on, in both SURE branches.
                    if (TaxYear >= 2022 && dblSureAllowance_amtinvestedprevself >= 0)
                    {
                        strInput = strInput + " amtinvestedprevself=\"" + dblSureAllowance_amtinvestedprevself.ToString() + "\"";
                    }
                    // From 2019 on, exactly one SureAllowance element is always written: either
                    // this full form, or the partial form from the else branch.
                    strInput = strInput + "/>";
                }
                else
                {
                    // At least one of company, tax number or date is missing here. Each value that
                    // is present is still written on its own, but amounts must be strictly
                    // positive. For example, a company name with no date and all amounts at 0
                    // gives only companyself.
                    if (dblSureAllowance_amteliself > 0)
                    {
                        strInput = strInput + " <SureAllowance amteliself=\"" + dblSureAllowance_amteliself.ToString() + "\"";
                    }
                    else
                    {
                        strInput = strInput + " <SureAllowance ";
                    }
                    if (strSureAllowance_companyself.Trim().Length > 0)
                    {
                        strInput = strInput + " companyself=\"" + SecurityElement.Escape(strSureAllowance_companyself) + "\"";
                    }
                    if (strSureAllowance_taxnumberself.Trim().Length > 0)
                    {
                        strInput = strInput + " taxnumberself=\"" + SecurityElement.Escape(strSureAllowance_taxnumberself) + "\"";
                    }
                    if (dtSureAllowance_suredateself != Convert.ToDateTime(null))
                    {
                        strInput = strInput + " suredateself=\"" + dtSureAllowance_suredateself.ToShortDateString() + "\"";
                    }
                    if (dblSureAllowance_amttotaldeductself > 0)
                    {
                        strInput = strInput + " amttotaldeductself=\"" + dblSureAllowance_amttotaldeductself.ToString() + "\"";
                    }
                    if (dblSureAllowance_amtoneyearbeforeself > 0)
                    {
                        strInput = strInput + " amtoneyearbeforeself=\"" + dblSureAllowance_amtoneyearbeforeself.ToString() + "\"";
                    }
                    if (dblSureAllowance_amttwoyearsbeforeself > 0)
                    {
                        strInput = strInput + " amttwoyearsbeforeself=\"" + dblSureAllowance_amttwoyearsbeforeself.ToString() + "\"";
                    }
                    if (dblSureAllowance_amtthreeyearsbeforeself > 0)
                    {
                        strInput = strInput + " amtthreeyearsbeforeself=\"" + dblSureAllowance_amtthreeyearsbeforeself.ToString() + "\"";
                    }
                    if (dblSureAllowance_amtfouryearsbeforeself > 0)
                    {
                        strInput = strInput + " amtfouryearsbeforeself=\"" + dblSureAllowance_amtfouryearsbeforeself.ToString() + "\"";
                    }
                    if (dblSureAllowance_amtfiveyearsbeforeself > 0)
                    {
                        strInput = strInput + " amtfiveyearsbeforeself=\"" + dblSureAllowance_amtfiveyearsbeforeself.ToString() + "\"";
                    }
                    if (dblSureAllowance_amtsixyearsbeforeself > 0)
                    {
                        strInput = strInput + " amtsixyearsbeforeself=\"" + dblSureAllowance_amtsixyearsbeforeself.ToString() + "\"";
                    }
                    if (dblSureAllowance_amttobecarriedfwself > 0)
                    {
                        strInput = strInput + " amttobecarriedfwself=\"" + dblSureAllowance_amttobecarriedfwself.ToString() + "\"";
                    }
                    if (TaxYear >= 2022 && dblSureAllowance_amtinvestedprevself > 0)
                    {
                        strInput = strInput + " amtinvestedprevself=\"" + dblSureAllowance_amtinvestedprevself.ToString() + "\"";
                    }
                    strInput = strInput + "/>";


                }
                #endregion

                #region EII Allowance
                // The EiiAllowance start tag is left open here. It is finished further down by ">"
                // plus children, or by "/>", so attributes may only be appended before that point.
                if (IsCertsyearbeforeExist(dtblCertsyearbefore, TaxYear, true) == true)
                {
                    // Before 2021 the year-before amount is an attribute. From 2021 the element
                    // opens bare and the certificates carry the detail. When certificates exist, a
                    // zero amount is still written (>= 0); otherwise only a positive one is.
                    if (TaxYear < 2021)
                    {
                        // IsCertsyearbeforeExist gets the table, the year and the literal true.
                        // Its answer only decides whether a zero amount is written; whether child
                        // elements follow is decided separately by the Rows.Count tests further
                        // down.
                        if (dblamtsharesyearbeforeself >= 0)
                        {
                            strInput = strInput + " <EiiAllowance amtsharesyearbeforeself=\"" + dblamtsharesyearbeforeself.ToString() + "\"";
                        }
                    }
                    else
                    {
                        // From 2021 the start tag opens bare in both branches, so
                        // dblamtsharesyearbeforeself is not read at all for those years.
                        strInput = strInput + " <EiiAllowance ";
                    }

                }
                else
                {
                    if (TaxYear < 2021)
                    {
                        if (dblamtsharesyearbeforeself > 0)
                        {
                            strInput = strInput + " <EiiAllowance amtsharesyearbeforeself=\"" + dblamtsharesyearbeforeself.ToString() + "\"";
                        }
                        else
                        {
                            strInput = strInput + " <EiiAllowance ";
                        }
                    }
                    else
                    {
                        strInput = strInput + " <EiiAllowance ";
                    }
                }

                // This has the same rule as the year-before amount: with certificates three years
                // back, zero is written; without them, only a positive amount is.
                if (IsCertsthreeyearsbeforeExist(dtblCertsthreeyearsbefore, TaxYear, true) == true)
                {
                    if (dblamtsharesthreeyearsbeforeself >= 0)
                    {
                        strInput = strInput + " amtsharesthreeyearsbeforeself=\"" + dblamtsharesthreeyearsbeforeself.ToString() + "\"";
                    }
                }
                else
                {
                    if (dblamtsharesthreeyearsbeforeself > 0)
                    {
                        strInput = strInput + " amtsharesthreeyearsbeforeself=\"" + dblamtsharesthreeyearsbeforeself.ToString() + "\"";
                    }
                }
                // Both carry-forward amounts need to be strictly positive, whether or not any
                // certificate tables have rows.
                if (dblamtclaimedcarryfwdself > 0)
                {
                    strInput = strInput + " amtclaimedcarryfwdself=\"" + dblamtclaimedcarryfwdself.ToString() + "\"";
                }
                if (dblamtclaimedcarryfwdnotusedself > 0)
                {
                    strInput = strInput + " amtclaimedcarryfwdnotusedself=\"" + dblamtclaimedcarryfwdnotusedself.ToString() + "\"";
                }

                #region Resident Company Investments
                // This four-table test must stay identical to the one that closes the element.
                // When any table has rows, the start tag ends with ">" and a matching close tag
                // follows. For example, 0+0+2+0 rows gives "<EiiAllowance ...>" then children then
                // "</EiiAllowance>". All-empty tables give "<EiiAllowance .../>".
                if (dtblCertsyearbefore.Rows.Count > 0 || dtblCertsthreeyearsbefore.Rows.Count > 0 || dtblSharesissuedincurrentyear.Rows.Count > 0 || dtblSharesissuedincurrentyearafterbudget.Rows.Count > 0)
                {
                    // Every DataTable used in this block must be non-null, because Rows is read
                    // directly without a check. The ">" here ends the start tag, so no attribute
                    // may be appended after this point.
                    strInput = strInput + ">";
                }

                // Child order is fixed: certificates one year back, then three years back, then
                // current-year shares, then shares issued after the budget.
                strInput = strInput + ReturnCertsyearbefore(dtblCertsyearbefore, TaxYear, true);
                // The year and the same literal true are passed to all four helpers, and their
                // text is joined in call order with no separator.
                strInput = strInput + ReturnCertsthreeyearsbefore(dtblCertsthreeyearsbefore, TaxYear, true);
                strInput = strInput + ReturnSharesissuedincurrentyear(dtblSharesissuedincurrentyear, TaxYear, true);
                strInput = strInput + ReturnSharesissuedincurrentyearafterbudget(dtblSharesissuedincurrentyearafterbudget, TaxYear, true);

                // This test must match the one above exactly. If a table is added to or dropped
                // from only one of them, the element ends up with a ">" but no close tag, or with
                // a close tag after a self-closed start.
                if (dtblCertsyearbefore.Rows.Count > 0 || dtblCertsthreeyearsbefore.Rows.Count > 0 || dtblSharesissuedincurrentyear.Rows.Count > 0 || dtblSharesissuedincurrentyearafterbudget.Rows.Count > 0)
                {
                    strInput = strInput + "</EiiAllowance>";
                }
                else
                {
                    strInput = strInput + "/>";
                }
                #endregion


                #region Social Investment
                // SCIAllowance is omitted entirely, not written empty, when there are no
                // investments.
                if (dtblSCIinvestments.Rows.Count > 0)
                {
                    // ReturnSCIinvestments supplies the children. The wrapper is opened and closed
                    // around it in one place, so the pairing here cannot get out of step.
                    strInput = strInput + " <SCIAllowance>";
                    strInput = strInput + ReturnSCIinvestments(dtblSCIinvestments, TaxYear, true);
                    strInput = strInput + "</SCIAllowance>";

                }
                #endregion
                #endregion
                #endregion

            }

            //Add: Relative Allowance
            if (intnorelative > 0)
            {
                // RelativeAllowance is always written. norelative and relativeallow are tested
                // independently, and relativeallow also closes the tag.
                strInput = strInput + " <RelativeAllowance norelative=\"" + intnorelative.ToString() + "\"";
            }
            else
            {
                strInput = strInput + " <RelativeAllowance ";
            }
            if (intrelativeallow > 0)
            {
                strInput = strInput + " relativeallow=\"" + intrelativeallow.ToString() + "\"/>";
            }
            else
            {
                strInput = strInput + "/>";
            }
            // A null landlord becomes empty before the rent block tests it.
            if (strlandlord == null)
            {
                strlandlord = "";
            }
            //Rent Allowance
            if (TaxYear < 2018)
            {
                // The rent block runs only before 2018. From 2018, none of the landlord or
                // rent-address fields below are read or rewritten.
                if (strlandlord != "")
                {
                    // Unlike the other rent text, the landlord name is escaped with
                    // SecurityElement.Escape rather than passed through GlobalFunction.ChangeText,
                    // and the trimmed value is not stored back into the field.
                    strInput = strInput + " <RentAllowance landlord=\"" + SecurityElement.Escape(strlandlord.Trim()) + "\"";
                }
                else
                {
                    strInput = strInput + " <RentAllowance ";
                }

                if (strlandlordppsn == null)
                    strlandlordppsn = "";
                // The trimmed and ChangeText-converted value is stored back into the field, so any
                // later use of it sees the converted text.
                strlandlordppsn = GlobalFunction.ChangeText(strlandlordppsn.Trim());
                // The test runs on the converted text, so a value that ChangeText turns into an
                // empty string is left out.
                if (strlandlordppsn != "")
                {
                    strInput = strInput + " landlordppsn=\"" + strlandlordppsn + "\"";
                }
                if (strlordaddress1 == null)
                    strlordaddress1 = "";
                // Each address line repeats the PPSN steps: null becomes empty, the value is
                // trimmed, converted with ChangeText and stored back into its field, and then
                // written only if the result is non-empty.
                strlordaddress1 = GlobalFunction.ChangeText(strlordaddress1.Trim());
                if (strlordaddress1 != "")
                {
                    strInput = strInput + " lordaddress1=\"" + strlordaddress1.Trim() + "\"";
                }
                if (strlordaddress2 == null)
                    strlordaddress2 = "";
                strlordaddress2 = GlobalFunction.ChangeText(strlordaddress2.Trim());
                if (strlordaddress2 != "")
                {
                    strInput = strInput + " lordaddress2=\"" + strlordaddress2.Trim() + "\"";
                }
                if (strrentaddress1 == null)
                    strrentaddress1 = "";
                strrentaddress1 = GlobalFunction.ChangeText(strrentaddress1.Trim());
                if (strrentaddress1 != "")
                {
                    strInput = strInput + " rentaddress1=\"" + strrentaddress1.Trim() + "\"";
                }
                if (strrentaddress2 == null)
                    strrentaddress2 = "";
                strrentaddress2 = GlobalFunction.ChangeText(strrentaddress2.Trim());
                if (strrentaddress2 != "")
                {
                    strInput = strInput + " rentaddress2=\"" + strrentaddress2.Trim() + "\"";
                }
                if (strrentaddress3 == null)
                    strrentaddress3 = "";
                strrentaddress3 = GlobalFunction.ChangeText(strrentaddress3.Trim());
                if (strrentaddress3 != "")
                {
                    strInput = strInput + " rentaddress3=\"" + strrentaddress3.Trim() + "\"";
                }
                // The rent confirmation is written from 2012, always as true or false.
                if (TaxYear >= 2012)
                {
                    // Any text other than "YES" (case-insensitive, after trimming) gives false.
                    // The field must not be null here, because Trim is called on it directly.
                    if (strrentconfirmationself.Trim().ToUpper() == "YES")
                    {
                        strInput = strInput + " rentconfirmationself=\"true\"";
                    }
                    else
                    {
                        strInput = strInput + " rentconfirmationself=\"false\"";
                    }
                }
                // rentpaid and rentpaids55 are treated as mutually exclusive. When both are
                // positive, or both are zero, neither attribute is written and the element just
                // closes. For example, 500 and 0 gives rentpaid="500", while 500 and 300 gives no
                // amount.
                if (intrentpaid > 0 && intrentpaids55 == 0)
                {
                    // Both of these branches close the element, so the rent amount must stay the
                    // last attribute written. A negative amount in either field falls through to
                    // the bare close.
                    strInput = strInput + " rentpaid=\"" + intrentpaid.ToString() + "\"/>";
                }
                else if (intrentpaid == 0 && intrentpaids55 > 0)
                {
                    strInput = strInput + " rentpaids55=\"" + intrentpaids55.ToString() + "\"/>";
                }
                else
                {
                    strInput = strInput + "/>";
                }
            }
            //Home Allowance
            strInput = strInput + " <HomeAllowance ";
            // HomeAllowance is always written, and claim appears only when it is positive.
            if (intclaim > 0)
            {
                strInput = strInput + " claim=\"" + intclaim.ToString() + "\"";
            }
            // strlookback must be non-null. Only "YES" gives lookback="true", and the attribute is
            // always written.
            if (strlookback.Trim().ToUpper() == "YES")
            {
                strInput = strInput + " lookback=\"true\"/>";
            }
            else
            {
                strInput = strInput + " lookback=\"false\"/>";
            }

            //Blind Person Allowance
            strInput = strInput + " <BlindAllowance blindallowself=\"";
            // The BlindAllowance start tag stays open after blindallowself so that the dog
            // attribute chosen by year can join it. Both year paths below end it with "/>".
            // strblindallowself must be non-null.
            if (strblindallowself.Trim().ToUpper() == "YES")
            {
                strInput = strInput + "true\"";
            }
            else
            {
                strInput = strInput + "false\"";
            }
            //clause 126A has been deleted from 2019			
            if (TaxYear < 2019)
            {
                strInput = strInput + " dogallowself=\"";
                // Before 2019 dogallowself is a true/false flag. It must be non-null.
                if (strdogallowself.Trim().ToUpper() == "YES")
                {
                    strInput = strInput + "true\"/>";
                }
                else
                {
                    strInput = strInput + "false\"/>";
                }
            }
            else if (TaxYear >= 2019)
            {
                // From 2019 the dog flag is replaced by a credit amount, written only when
                // positive. The tag is closed whether or not the amount is written.
                if (intdogcreditself > 0)
                {
                    strInput = strInput + " dogcreditself=\"" + intdogcreditself.ToString() + "\"";
                }
                strInput = strInput + "/>";
            }

            // AssistAllowance exists only from 2019. A zero amount still writes an empty element.
            if (TaxYear >= 2019)
            {
                //clause 123N is added in 2019				
                if (intassistdogself > 0)
                {
                    strInput = strInput + " <AssistAllowance assistdogself=\"" + intassistdogself.ToString() + "\"";
                }
                else
                {
                    strInput = strInput + " <AssistAllowance ";
                }
                strInput = strInput + "/>";
            }
            //Job Assist Allowance
            if (intamtjobclaimself > 0)
            {
                // JobAssistance is always written, with no attribute when the amount is not
                // positive.
                strInput = strInput + " <JobAssistance amtjobclaimself=\"" + intamtjobclaimself.ToString() + "\"/>";
            }
            else
            {
                strInput = strInput + " <JobAssistance/>";
            }
            //Fisher Allowance
            if (TaxYear > 2016)
            {
                // FisherTaxCredit is written only from 2017. Self and spouse days are independent,
                // and the spouse attribute also closes the tag.
                if (intftcdaysatseaself > 0)
                {
                    strInput = strInput + " <FisherTaxCredit ftcdaysatseaself=\"" + intftcdaysatseaself.ToString() + "\"";
                }
                else
                {
                    strInput = strInput + " <FisherTaxCredit ";
                }
                if (intftcdaysatseaspouse > 0)
                {
                    strInput = strInput + " ftcdaysatseaspouse=\"" + intftcdaysatseaspouse.ToString() + "\"/>";
                }
                else
                {
                    strInput = strInput + "/>";
                }
            }
            //clause 125A is added in 2019
            if (TaxYear > 2019)
            {
                // SeaGoingNaval is written from 2020 on, since the test is TaxYear > 2019. Self
                // and spouse amounts are each optional, and the spouse amount closes the tag.
                if (dblseaGoingNavalSelf > 0)
                {
                    strInput = strInput + " <SeaGoingNaval seaGoingNavalSelf=\"" + dblseaGoingNavalSelf.ToString() + "\"";
                }
                else
                {
                    strInput = strInput + " <SeaGoingNaval ";
                }
                if (dblseaGoingNavalSpouse > 0)
                {
                    strInput = strInput + " seaGoingNavalSpouse=\"" + dblseaGoingNavalSpouse.ToString() + "\"/>";
                }
                else
                {
                    strInput = strInput + "/>";
                }
            }
            //Share Purchase 
            #region "clause 132A has been omitted from 2012 act"
            if (TaxYear <= 2011)
            {
                // SharePurchase is written only up to 2011, with no attribute when the amount is
                // not positive.
                if (intamtshareself > 0)
                {
                    strInput = strInput + " <SharePurchase amtshareself=\"" + intamtshareself.ToString() + "\"/>";
                }
                else
                {
                    strInput = strInput + " <SharePurchase/>";
                }
            }
            #endregion
            //Sea Allowance
            if (intseaclaimself > 0)
            {
                // SeaAllowance is always written. Claim, days and salary are each optional, and
                // the salary attribute closes the tag.
                strInput = strInput + " <SeaAllowance seaclaimself=\"" + intseaclaimself.ToString() + "\"";
            }
            else
            {
                strInput = strInput + " <SeaAllowance ";
            }

            if (intseanodaysself > 0)
            {
                strInput = strInput + " seanodaysself=\"" + intseanodaysself.ToString() + "\"";
            }
            if (intseasalaryself > 0)
            {
                strInput = strInput + " seasalaryself=\"" + intseasalaryself.ToString() + "\"/>";
            }
            else
            {
                strInput = strInput + "/>";
            }

            //Service Charges	
            #region "Service Charges deletion from 2012 act"
            if (TaxYear <= 2011)
            {
                // ServiceCharges is written only up to 2011. Its empty form has no leading space,
                // unlike most other elements.
                if (intsctagsystemself > 0)
                {
                    strInput = strInput + " <ServiceCharges sctagsystemself=\"" + intsctagsystemself.ToString() + "\"/>";
                }
                else
                {
                    strInput = strInput + "<ServiceCharges/>";
                }
            }
            #endregion
            //Gift Donations
            if (TaxYear < 2013)
            {
                // Before 2013 GiftsDonations carries approved bodies, charities and sports bodies,
                // in that order, and the sports-bodies attribute closes the tag.
                if (intapprovedbodies > 0)
                {
                    strInput = strInput + " <GiftsDonations approvedbodies=\"" + intapprovedbodies.ToString() + "\"";
                }
                else
                {
                    strInput = strInput + " <GiftsDonations ";
                }
                if (dblapprovedcharities > 0)
                {
                    strInput = strInput + " approvedcharities=\"" + dblapprovedcharities.ToString() + "\"";
                }
                if (intapprovedsportbodies > 0)
                {
                    strInput = strInput + " approvedsportbodies=\"" + intapprovedsportbodies.ToString() + "\"/>";
                }
                else
                {
                    strInput = strInput + "/>";
                }
            }
            else
            {
                // From 2013 only the sports-body amounts are written, for self and spouse. From
                // 2014 each positive amount is followed by its escaped name-and-address text.
                if (intapprovedsportbodies > 0)
                {
                    strInput = strInput + " <GiftsDonations approvedsportbodies=\"" + intapprovedsportbodies.ToString() + "\"";
                    if (TaxYear > 2013)
                    {
                        strInput = strInput + " approvedsportsbodiesnameaddress=\"" + SecurityElement.Escape(strapprovedsportsbodiesnameaddress) + "\"";
                    }
                }
                else
                {
                    strInput = strInput + " <GiftsDonations ";
                }
                if (intapprovedsportbodiesspouse > 0)
                {
                    // In the spouse branch the name/address attribute also closes the element, so
                    // it has to stay last.
                    if (TaxYear > 2013)
                    {
                        strInput = strInput + " approvedsportbodiesspouse=\"" + intapprovedsportbodiesspouse.ToString() + "\"";
                        strInput = strInput + " approvedsportsbodiesnameaddressspouse=\"" + SecurityElement.Escape(strapprovedsportsbodiesnameaddressspouse) + "\"/>";
                    }
                    else
                    {
                        // Before 2014 the spouse amount closes the element itself, and no name or
                        // address text is written.
                        strInput = strInput + " approvedsportbodiesspouse=\"" + intapprovedsportbodiesspouse.ToString() + "\"/>";
                    }
                }
                else
                {
                    strInput = strInput + "/>";
                }
            }
            //Incapacitated Person
            if (intincappersonallow > 0)
            {
                // IncapacitatedPersonAllow is always written, with the empty form when the amount
                // is not positive.
                strInput = strInput + " <IncapacitatedPersonAllow incappersonallow=\"" + intincappersonallow.ToString() + "\"/>";
            }
            else
            {
                strInput = strInput + " <IncapacitatedPersonAllow/>";
            }


            //EIC
            if (TaxYear >= 2016)
            {
                // EarnedIncomeCredit is written from 2016, always with a true or false flag.
                // strearnedincomecreditself must be non-null, because Trim is called on it.
                strInput = strInput + " <EarnedIncomeCredit ";
                if (strearnedincomecreditself.Trim().ToUpper() == "YES")
                {
                    strInput = strInput + " earnedincomecreditself=\"true\"";
                }
                else
                {
                    strInput = strInput + " earnedincomecreditself=\"false\"";
                }
                strInput = strInput + "/>";
            }
            //Tuition Fees
            if (TaxYear <= 2010)
            {
                // Up to 2010, tuition fees are a single self amount. From 2011 they are built from
                // dtblTutionFees through ReturnTutionFees instead, and intapprovedcollegesself is
                // not read.
                if (intapprovedcollegesself > 0)
                {
                    strInput = strInput + " <TuitionFees approvedcollegesself=\"" + intapprovedcollegesself.ToString() + "\"/>";
                }
                else
                {
                    strInput = strInput + " <TuitionFees/>";
                }
            }
            else
            {
                string strTutionFees = ReturnTutionFees(dtblTutionFees, TaxYear);
                // When the helper's text is blank, TuitionFees is left out altogether. This
                // differs from the pre-2011 path, which always writes the element.
                if (strTutionFees.Trim().Length > 0)
                {
                    strInput = strInput + " <TuitionFees> " + strTutionFees + "</TuitionFees>";
                }
            }
            //Occupier Relief
            strInput = strInput + " <OccupierRelief indicatepropincentiveself=\"";
            // The OccupierRelief start tag stays open after the flag. The year branch below
            // decides which attributes follow and how the tag closes. strindicatepropincentiveself
            // must be non-null.
            if (strindicatepropincentiveself.Trim().ToUpper() == "YES")
            {
                strInput = strInput + "true\"";
            }
            else
            {
                strInput = strInput + "false\"";
            }
            #region "2015 Ad"
            if (TaxYear > 2014)
            {
                if (dbllivingCitySelf > 0)
                {
                    strInput = strInput + " livingCitySelf=\"" + dbllivingCitySelf.ToString() + "\"";
                }
                if (intoccupierreliefself > 0)
                {
                    strInput = strInput + " occupierreliefself=\"" + intoccupierreliefself.ToString() + "\"";
                }
                // This ">" ends the OccupierRelief start tag, so the optional attributes above
                // must come before it.
                strInput = strInput + ">";

                // LivingCityInitiative is the only child and is always written from 2015. Each
                // attribute needs a positive amount or non-blank text, and the four text fields
                // must be non-null, because Trim is called on them.
                if (dblamountDueCurrYearSelf > 0)
                {
                    strInput = strInput + " <LivingCityInitiative amountDueCurrYearSelf=\"" + dblamountDueCurrYearSelf.ToString() + "\"";
                }
                else
                {
                    strInput = strInput + " <LivingCityInitiative ";
                }
                if (straddressQualPremisesSelf.Trim().Length > 0)
                {
                    strInput = strInput + " addressQualPremisesSelf=\"" + SecurityElement.Escape(straddressQualPremisesSelf) + "\"";
                }
                if (stridentifierSelf.Trim().Length > 0)
                {
                    strInput = strInput + " identifierSelf=\"" + SecurityElement.Escape(stridentifierSelf) + "\"";
                }
                if (straggQualExpendDetailsSelf.Trim().Length > 0)
                {
                    strInput = strInput + " aggQualExpendDetailsSelf=\"" + SecurityElement.Escape(straggQualExpendDetailsSelf) + "\"";
                }
                if (strrefNumberSelf.Trim().Length > 0)
                {
                    strInput = strInput + " refNumberSelf=\"" + SecurityElement.Escape(strrefNumberSelf) + "\"";
                }
                if (dblmarketValueSelf > 0)
                {
                    strInput = strInput + " marketValueSelf=\"" + dblmarketValueSelf.ToString() + "\"";
                }
                strInput = strInput + "/>";
                // Only in this branch does OccupierRelief get a separate close tag. Before 2015 it
                // self-closes.
                strInput = strInput + " </OccupierRelief>";
            }
            else
            {
                // Before 2015, livingCitySelf and the LivingCityInitiative fields are never read.
                // occupierreliefself both adds its amount and closes the tag.
                if (intoccupierreliefself > 0)
                {
                    strInput = strInput + " occupierreliefself=\"" + intoccupierreliefself.ToString() + "\"/>";
                }
                else
                {
                    strInput = strInput + "/>";
                }
            }
            #endregion
            //Trade Union Subscription
            if (TaxYear <= 2010)
            {
                // TradeUnion is written only up to 2010, always with a true or false flag.
                // strtradeunionsubself must be non-null.
                strInput = strInput + " <TradeUnion tradeunionsubself=\"";
                if (strtradeunionsubself.Trim().ToUpper() == "YES")
                {
                    strInput = strInput + "true\"/>";
                }
                else
                {
                    strInput = strInput + "false\"/>";
                }
            }
            //Incapacitated Child Allowance
            if (intincapchildallowamt > 0)
            {
                // The IncapacitatedChildAllow start tag is left open here. From 2013, the child
                // rows decide whether it becomes a parent with a close tag or self-closes. Earlier
                // years close it in the outer else branch further down.
                strInput = strInput + " <IncapacitatedChildAllow incapchildallowamt=\"" + intincapchildallowamt.ToString() + "\"";
            }
            else
            {
                strInput = strInput + " <IncapacitatedChildAllow ";
            }
            if (intnumincapchild > 0)
            {
                strInput = strInput + " numincapchild=\"" + intnumincapchild.ToString() + "\"";
            }
            // From 2013, incapacitated children may follow as child elements. Before 2013 the
            // start tag is closed by the "/>" at the end of the outer else branch.
            if (TaxYear >= 2013)
            {
                //Code Added For Personal Tax Credit Relief In Sc For Incap Child                                
                bool isOne = false;
                // Rows are written in the table's own order. dtblPersonalTaxCreditsChild must be
                // non-null for any year from 2013.
                foreach (DataRow dr in dtblPersonalTaxCreditsChild.Rows)
                {
                    // The return value of this call is discarded, so it does not change the
                    // output.
                    GlobalFunction.SetIntegerValue(dr["OrderNo"]);
                    // Only rows with a date of birth are written.
                    if (GlobalFunction.SetDateTimeValue(dr["incapacitatedchilddob"]) != Convert.ToDateTime(null))
                    {
                        if (TaxYear >= 2014)
                        {
                            // For the first row written, the prefix " >" ends the
                            // IncapacitatedChildAllow start tag. Later rows append only the child
                            // element.
                            if (isOne == false)
                            {
                                // From 2014 the child's PPSN is added when present. Before 2014
                                // only the date of birth is written.
                                if (GlobalFunction.SetString(dr["incapacitatedchildppsn"]).Length > 0)
                                    strInput = strInput + " >" + "  <IncapacitatedChilds incapacitatedchilddob=\"" + GlobalFunction.SetDateTimeValue(dr["incapacitatedchilddob"]).ToShortDateString() + "\" incapacitatedchildppsn=\"" + SecurityElement.Escape(GlobalFunction.SetString(dr["incapacitatedchildppsn"]).Trim()) + "\"/>";
                                else
                                    strInput = strInput + " >" + "  <IncapacitatedChilds incapacitatedchilddob=\"" + GlobalFunction.SetDateTimeValue(dr["incapacitatedchilddob"]).ToShortDateString() + "\"/>";
                            }
                            else if (GlobalFunction.SetString(dr["incapacitatedchildppsn"]).Length > 0)
                                strInput = strInput + "  <IncapacitatedChilds incapacitatedchilddob=\"" + GlobalFunction.SetDateTimeValue(dr["incapacitatedchilddob"]).ToShortDateString() + "\" incapacitatedchildppsn=\"" + SecurityElement.Escape(GlobalFunction.SetString(dr["incapacitatedchildppsn"]).Trim()) + "\"/>";
                            else
                                strInput = strInput + "  <IncapacitatedChilds incapacitatedchilddob=\"" + GlobalFunction.SetDateTimeValue(dr["incapacitatedchilddob"]).ToShortDateString() + "\"/>";
                        }
                        else
                        {
                            // Only TaxYear 2013 reaches this branch. It writes the date of birth
                            // alone, with the " >" prefix on the first row that is written.
                            if (isOne == false)
                            {
                                strInput = strInput + " >" + "  <IncapacitatedChilds incapacitatedchilddob=\"" + GlobalFunction.SetDateTimeValue(dr["incapacitatedchilddob"]).ToShortDateString() + "\"/>";
                            }
                            else
                            {
                                strInput = strInput + "  <IncapacitatedChilds incapacitatedchilddob=\"" + GlobalFunction.SetDateTimeValue(dr["incapacitatedchilddob"]).ToShortDateString() + "\"/>";
                            }
                        }
                        // isOne is set only for rows that passed the date test. For example, with
                        // three rows where the first has no date, " >" goes before the second row
                        // and the close tag comes after the third. If every row lacks a date, the
                        // element self-closes.
                        isOne = true;
                    }
                }
                // With a child written, the element gets a close tag; with none, it self-closes.
                if (isOne == true)
                {
                    strInput = strInput + " </IncapacitatedChildAllow>";
                }
                else
                {
                    strInput = strInput + "/>";
                }

                // Farm loan interest is written only inside the 2013+ branch and only from 2014.
                // Non-farm loan interest is written only for 2014 to 2016.
                if (TaxYear >= 2014)
                {
                    //Loan Interest Farm
                    if (firmintpaidself > 0 || firmintpaidspouse > 0)
                    {
                        // From 2014 LoanInterestFarm is always written: with attributes when
                        // either farm amount is positive, and bare otherwise. The same attribute
                        // names serve both self and spouse.
                        strInput = strInput + " <LoanInterestFarm ";
                        if (firmintpaidself > 0)
                        {
                            strInput = strInput + " intpaidself=\"" + firmintpaidself.ToString() + "\"";
                        }
                        if (firmintpaidspouse > 0)
                        {
                            strInput = strInput + " intpaidspouse=\"" + firmintpaidspouse.ToString() + "\"";
                        }
                        strInput = strInput + "/>";
                    }
                    else
                    {
                        strInput = strInput + " <LoanInterestFarm/> ";
                    }
                    //Loan Interest Non Farm
                    if (TaxYear < 2017)
                    {
                        // LoanInterestNonFarm is written only for 2014 to 2016, using the non-farm
                        // parameters. It has the same either-amount rule as the farm element.
                        if (nonfirmintpaidself > 0 || nonfirmintpaidspouse > 0)
                        {
                            strInput = strInput + " <LoanInterestNonFarm ";
                            if (nonfirmintpaidself > 0)
                            {
                                strInput = strInput + " intpaidself=\"" + nonfirmintpaidself.ToString() + "\"";
                            }
                            if (nonfirmintpaidspouse > 0)
                            {
                                strInput = strInput + " intpaidspouse=\"" + nonfirmintpaidspouse.ToString() + "\"";
                            }
                            strInput = strInput + "/>";
                        }
                        else
                        {
                            strInput = strInput + " <LoanInterestNonFarm/> ";
                        }
                    }
                }

            }
            else
            {
                // Before 2013 this closes the IncapacitatedChildAllow start tag left open above.
                // No child rows and no farm or non-farm loan elements are written for those years.
                strInput = strInput + "/>";
            }
            //Loan Interest
            if (TaxYear < 2014)
            {
                // Before 2014 both elements are always written, even when the value is zero,
                // because the parameters are used without any positive test. intps feeds
                // LoanInterest and intps1 feeds LoanInterestPartnership.
                strInput = strInput + " <LoanInterest intpaidself=\"" + intps.ToString() + "\"/>";
                strInput = strInput + " <LoanInterestPartnership intpaidself=\"" + intps1.ToString() + "\"/>";
            }
            //Year on Marriage
            if (intamtrepaymentclaimedself > 0)
            {
                // YearOfMarriage is always written. Its three amounts are each optional, and the
                // yomrelief flag below always closes the tag.
                strInput = strInput + " <YearOfMarriage amtrepaymentclaimedself=\"" + intamtrepaymentclaimedself.ToString() + "\"";
            }
            else
            {
                strInput = strInput + " <YearOfMarriage ";
            }
            if (intamtrepaymentclaimedspouse > 0)
            {
                strInput = strInput + " amtrepaymentclaimedspouse=\"" + intamtrepaymentclaimedspouse.ToString() + "\"";
            }
            if (intamtspouseincome > 0)
            {
                strInput = strInput + " amtspouseincome=\"" + intamtspouseincome.ToString() + "\"";
            }
            // yomrelief is always written, and only "YES" gives true.
            strInput = strInput + " yomrelief=\"";
            if (stryomrelief.Trim().ToUpper() == "YES")
            {
                strInput = strInput + "true\"/>";
            }
            else
            {
                strInput = strInput + "false\"/>";
            }
            //Non Resident Landload		
            if (intiris > 0)
            {
                // The amount and tenant PPSN come from the intiris and strtenppsns parameters
                // rather than from fields. strtenppsns must be non-null, because Trim is called on
                // it.
                strInput = strInput + " <NonResidentLandlord amttaxwithheldself=\"" + intiris.ToString() + "\"";
            }
            else
            {
                strInput = strInput + " <NonResidentLandlord ";
            }
            if (strtenppsns.Trim().Length > 0)
            {
                // The tenant PPSN attribute also closes the element.
                strInput = strInput + " tenantppsnself=\"" + SecurityElement.Escape(strtenppsns) + "\"/>";
            }
            else
            {
                strInput = strInput + "/>";
            }
            //Personal Tax Credit
            if (intamtpersonaltaxcredit > 0)
            {
                // PersonalTaxCredit is always written, with no attribute when the amount is not
                // positive.
                strInput = strInput + "<PersonalTaxCredit amount=\"" + intamtpersonaltaxcredit.ToString() + "\"/>";
            }
            else
            {
                strInput = strInput + "<PersonalTaxCredit/>";
            }
            //Widowed Parent Credit
            if (dblamtwidowedparentcredit > 0)
            {
                // WidowedParentCredit is left out entirely unless the amount is positive.
                strInput = strInput + " <WidowedParentCredit amount=\"" + dblamtwidowedparentcredit.ToString() + "\"/>";
            }
            //Age Credit
            if (dblamtagetaxcredit >= 0)
            {
                // AgeTaxCredit is written for zero too, as amount="0", and is left out only when
                // the amount is negative.
                strInput = strInput + "<AgeTaxCredit amount=\"" + dblamtagetaxcredit.ToString() + "\"/>";
            }
            // HRI claims apply to 2015 through 2023. In 2015 the element carries only the online
            // claim. From 2016 it can also carry a positive carried-forward amount.
            if (TaxYear > 2014 && TaxYear < 2024)
            {//HRI Claims
                if (TaxYear >= 2016)
                {
                    // The online claim uses >= 0, so zero is written as hriOnlineClaimSelf="0".
                    if (dblhriOnlineClaimSelf >= 0)
                    {
                        strInput = strInput + "<HRIClaims hriOnlineClaimSelf=\"" + dblhriOnlineClaimSelf.ToString() + "\"";
                    };
                    // The carried-forward amount joins the tag only when positive, and the "/>"
                    // that follows closes the tag either way.
                    if (dblhriCarriedForwardSelf > 0)
                    {
                        strInput = strInput + " hriCarriedForwardSelf=\"" + dblhriCarriedForwardSelf.ToString() + "\""; ;
                    };
                    strInput = strInput + "/>";
                }
                else
                {
                    if (dblhriOnlineClaimSelf >= 0)
                    {
                        // In 2015 the element is written and self-closed in a single step, with
                        // the online claim as its only attribute.
                        strInput = strInput + "<HRIClaims hriOnlineClaimSelf=\"" + dblhriOnlineClaimSelf.ToString() + "\"/>";
                    };
                }
            }
            // The returned fragment is unformatted text. Numbers are written with ToString in the
            // current culture, so decimal separators depend on that culture.
            return strInput;
        }
        #endregion
    }

}
