/*
 * Builds one string made of sibling XML elements that record a taxpayer's and a spouse's credits,
 * reliefs and allowances for the tax year given, with no root element around them. Most values
 * come from members of the class that must be set before the call. The parameters supply the loan
 * interest amounts, the withheld and tenant values for the non-resident landlord element, and the
 * DataTables. The tax year decides which elements and attributes appear. Companion methods such as
 * ReturnBESCert, ReturnCertsyearbefore and ReturnRentTaxCredit build nested detail from the
 * tables, and their output is spliced in between a start tag and its closing tag. Free text goes
 * through SecurityElement.Escape; numbers and dates use the current culture's formatting.
 */
using System;
using System.Data;
using System.Security;
using System.Xml.Serialization;


namespace PT_BusinessLayer
{
    public partial class clsPTaxPersonalTaxCredits
    {
        /// <summary>
        /// Parameters map to fixed elements: intps and intpss give LoanInterest, intps1 and intpss1
        /// give LoanInterestPartnership (both only before 2014), firm and nonfirm amounts give
        /// LoanInterestFarm and LoanInterestNonFarm, intiris and intirisp give the withheld
        /// amounts, and strtenppsns and strtenppsnsp give the tenant attributes of
        /// NonResidentLandlord. Each DataTable goes to one helper. The cert and share tables whose
        /// Rows.Count is read from 2019 on must not be null in those years. strtenppsns and
        /// strtenppsnsp are trimmed in every year, so they must not be null either.
        /// </summary>
        public string PersonalTaxCreditReturnBoth(int intps, int intpss, int intps1, int intpss1, int intiris,
                                       int intirisp, string strtenppsns, string strtenppsnsp, double firmintpaidself, double firmintpaidspouse, double nonfirmintpaidself,
                                       double nonfirmintpaidspouse, int TaxYear, DataTable dtblBESCert, DataTable dtblFilmCert, DataTable dtblEiiCert,
                                       DataTable dtblEII3ACert, DataTable dtblTutionFees, DataTable dtblPersonalTaxCreditsChild, DataTable dtblCertsyearbefore,
                                       DataTable dtblSharesissuedincurrentyear, DataTable dtblSCIinvestments, DataTable dtblCertsthreeyearsbefore,
                                       DataTable dtblSharesissuedincurrentyearafterbudget, DataTable dtblStaySpends, DataTable dtblSharesissuedincurrentyearsheldminsevenyears,
                                       DataTable dtblSharesissuedthreemonthsbefore, DataTable dtblSCIinvestmentssevenyears, DataTable dtblRentTaxCreditAddr,
                                       double NonresidentLandlord_grosspaynlwt, double NonresidentLandlord_deductionamountnlwt)
        {
            // Every element is appended to this one string in a fixed order. Several elements are
            // left with an open start tag across later steps, so moving or dropping a step can
            // leave the result badly formed.
            string strPersonalTaxCredits = "";

            // The amount attribute is written only when positive, so a zero or negative amount
            // gives a bare NursingExpenses start tag. The element is still always written, with
            // its details child.
            if (dblamtnursingexpenses > 0)
            {
                strPersonalTaxCredits = strPersonalTaxCredits + "<NursingExpenses amtnursingexpenses=\"" + dblamtnursingexpenses.ToString() + "\">";
            }
            else
            {
                strPersonalTaxCredits = strPersonalTaxCredits + "<NursingExpenses>";
            }

            strPersonalTaxCredits = strPersonalTaxCredits + " <NursingExpensesDtls> ";

            // A null member is replaced with an empty string on the member itself, so the call
            // leaves it normalised. The empty check and Escape below then never see null.
            if (strnursinghome1 == null)
            {
                strnursinghome1 = "";
            }

            if (strnursinghome1 != "")
            {
                // Escape turns the XML-special characters into entities so the name cannot break
                // the attribute quoting. The start tag is left open for the expenses attribute
                // below.
                strPersonalTaxCredits = strPersonalTaxCredits + " <NursingHomeExpenses nursinghome1=\"" + SecurityElement.Escape(strnursinghome1) + "\"";
            }
            else
            {
                strPersonalTaxCredits = strPersonalTaxCredits + " <NursingHomeExpenses ";
            }

            // Both branches end with "/>", so NursingHomeExpenses is always self-closed whether or
            // not an amount is present.
            if (intnursinghomeexpenses > 0)
            {
                strPersonalTaxCredits = strPersonalTaxCredits + " nursinghomeexpenses=\"" + intnursinghomeexpenses.ToString() + "\"/>";
            }
            else
            {
                strPersonalTaxCredits = strPersonalTaxCredits + "/>";
            }

            // This Deductions element sits inside NursingExpensesDtls and uses the int members.
            // The same attribute names appear again in the medical Deductions element below, which
            // reads the O-suffixed members instead.
            if (intcompensation > 0)
            {
                strPersonalTaxCredits = strPersonalTaxCredits + " <Deductions compensation=\"" + intcompensation.ToString() + "\"";
            }
            else
            {
                strPersonalTaxCredits = strPersonalTaxCredits + " <Deductions ";
            }

            if (intinsdeduction > 0)
            {
                strPersonalTaxCredits = strPersonalTaxCredits + " insdeduction=\"" + intinsdeduction.ToString() + "\"";
            }

            if (intpublicdeduction > 0)
            {
                strPersonalTaxCredits = strPersonalTaxCredits + " publicdeduction=\"" + intpublicdeduction.ToString() + "\"";
            }

            // Only totaldeductions closes the tag itself. When it is zero or negative, the else
            // branch adds the bare "/>" so the element still ends.
            if (inttotaldeductions > 0)
            {
                strPersonalTaxCredits = strPersonalTaxCredits + " totaldeductions=\"" + inttotaldeductions.ToString() + "\"/>";
            }
            else
            {
                strPersonalTaxCredits = strPersonalTaxCredits + "/>";
            }

            // These two closings pair with the opening of the details block and the
            // NursingExpenses start tag, which are written whatever the amounts.
            strPersonalTaxCredits = strPersonalTaxCredits + " </NursingExpensesDtls> ";
            strPersonalTaxCredits = strPersonalTaxCredits + "</NursingExpenses>";

            //Medical Expenses
            if (intamtmedexpenses > 0)
            {
                // Same pattern as the nursing element: an amount attribute only when positive, and
                // the element is always present with a MedicalExpensesDtls child.
                strPersonalTaxCredits = strPersonalTaxCredits + " <MedicalExpenses amtmedexpenses=\"" + intamtmedexpenses.ToString() + "\">";
            }
            else
            {
                strPersonalTaxCredits = strPersonalTaxCredits + " <MedicalExpenses> ";
            }

            strPersonalTaxCredits = strPersonalTaxCredits + " <MedicalExpensesDtls> ";

            // From 2020 on, MedExpenses carries up to three attributes and is written with them
            // when any of the three amounts is positive. For example, 2021 with only
            // dblrealtimeclaimed at 50 passes the outer test, but the inner year test leaves that
            // attribute out, so "<MedExpenses />" results. Before 2020, only totalexpenses is
            // considered.
            if (TaxYear > 2019)
            {
                if (dblnonroutinedentalexpenses > 0 || dbltotalexpenses > 0 || dblrealtimeclaimed > 0)
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " <MedExpenses ";

                    if (dblnonroutinedentalexpenses > 0)
                    {
                        strPersonalTaxCredits = strPersonalTaxCredits + " nonroutinedentalexpenses=\"" + dblnonroutinedentalexpenses.ToString() + "\"";
                    }

                    // realtimeclaimed is written only from 2022, even though a positive value
                    // opens the element from 2020.
                    if (TaxYear >= 2022 && dblrealtimeclaimed > 0)
                    {
                        strPersonalTaxCredits = strPersonalTaxCredits + " realtimeclaimed=\"" + dblrealtimeclaimed.ToString() + "\"";
                    }

                    if (dbltotalexpenses > 0)
                    {
                        strPersonalTaxCredits = strPersonalTaxCredits + " totalexpenses=\"" + dbltotalexpenses.ToString() + "\"";
                    }

                    strPersonalTaxCredits = strPersonalTaxCredits + "/>";
                }
                else
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " <MedExpenses/> ";
                }
            }
            else
            {
                if (dbltotalexpenses > 0)
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " <MedExpenses totalexpenses=\"" + dbltotalexpenses.ToString() + "\"/>";
                }
                else
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " <MedExpenses/> ";
                }
            }

            // insdeduction and publicdeduction are written when non-zero, so negative values
            // appear. compensation and totaldeductions need a positive value. As above, the tag
            // ends either through totaldeductions or through the bare "/>".
            if (dblcompensationO > 0)
            {
                strPersonalTaxCredits = strPersonalTaxCredits + " <Deductions compensation=\"" + dblcompensationO.ToString() + "\"";
            }
            else
            {
                strPersonalTaxCredits = strPersonalTaxCredits + " <Deductions ";
            }

            if (dblinsdeductionO != 0)
            {
                strPersonalTaxCredits = strPersonalTaxCredits + " insdeduction=\"" + dblinsdeductionO.ToString() + "\"";
            }

            if (dblpublicdeductionO != 0)
            {
                strPersonalTaxCredits = strPersonalTaxCredits + " publicdeduction=\"" + dblpublicdeductionO.ToString() + "\"";
            }

            if (dbltotaldeductionsO > 0)
            {
                strPersonalTaxCredits = strPersonalTaxCredits + " totaldeductions=\"" + dbltotaldeductionsO.ToString() + "\"/>";
            }
            else
            {
                strPersonalTaxCredits = strPersonalTaxCredits + "/>";
            }

            // These close the two medical tags opened above. The closing tags carry no leading
            // space, unlike the start tags.
            strPersonalTaxCredits = strPersonalTaxCredits + "</MedicalExpensesDtls>";
            strPersonalTaxCredits = strPersonalTaxCredits + "</MedicalExpenses>";

            //Health
            if (intamthealthself > 0)
            {
                // HealthInsurance is written in every year and is always self-closed. The spouse
                // attribute closes it when positive, and the else branch closes it otherwise.
                strPersonalTaxCredits = strPersonalTaxCredits + " <HealthInsurance amthealthself=\"" + intamthealthself.ToString() + "\"";
            }
            else
            {
                strPersonalTaxCredits = strPersonalTaxCredits + " <HealthInsurance ";
            }

            if (intamthealthspouse > 0)
            {
                strPersonalTaxCredits = strPersonalTaxCredits + " amthealthspouse=\"" + intamthealthspouse.ToString() + "\"/>";
            }
            else
            {
                strPersonalTaxCredits = strPersonalTaxCredits + "/>";
            }

            // The whole BESFilmRelief element, with its certificate children, is built only for
            // years before 2019. From 2019 the SureAllowance, EiiAllowance and SCIAllowance
            // elements appear instead.
            if (TaxYear < 2019)
            {
                // BES Film Relief
                //2016 No BES removed from Budget 2016
                if (TaxYear < 2017)
                {
                    // Before 2017 the self and spouse BES amounts are attributes. The spouse
                    // amount is written when non-zero, so a negative value is included. For 2017
                    // and 2018 the start tag opens with no BES attributes, and the film and seed
                    // attributes follow.
                    if (intamtbesself > 0)
                    {
                        strPersonalTaxCredits = strPersonalTaxCredits + "<BESFilmRelief amtbesself=\"" + intamtbesself.ToString() + "\"";
                    }
                    else
                    {
                        strPersonalTaxCredits = strPersonalTaxCredits + "<BESFilmRelief ";
                    }

                    if (intamtbesspouse != 0)
                    {
                        strPersonalTaxCredits = strPersonalTaxCredits + " amtbesspouse=\"" + intamtbesspouse.ToString() + "\"";
                    }
                }
                else
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + "<BESFilmRelief ";
                }

                // The film amounts and seedcapitalself use a non-zero test, so negative values are
                // written. seedcapitalspouse below needs a positive value.
                if (intamtfilmself != 0)
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " amtfilmself=\"" + intamtfilmself.ToString() + "\"";
                }

                if (intamtfilmspouse != 0)
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " amtfilmspouse=\"" + intamtfilmspouse.ToString() + "\"";
                }

                if (intseedcapitalself != 0)
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " seedcapitalself=\"" + intseedcapitalself.ToString() + "\"";
                }

                //Added for 2011
                if (TaxYear > 2010)
                {
                    // From 2011 the self and spouse eii amounts are added when positive. Their
                    // certificate rows are added after the start tag closes.
                    if (dbleiiamtself > 0)
                    {
                        strPersonalTaxCredits = strPersonalTaxCredits + " eiiamtself=\"" + dbleiiamtself.ToString() + "\"";
                    }

                    if (dbleiiamtspouse > 0)
                    {
                        strPersonalTaxCredits = strPersonalTaxCredits + " eiiamtspouse=\"" + dbleiiamtspouse.ToString() + "\"";
                    }
                }

                if (TaxYear > 2014)
                {
                    // From 2015 the additional eii amounts are added when positive, matching the
                    // Eii3A certificate rows below.
                    if (dbleiiaddtnlamtself > 0)
                    {
                        strPersonalTaxCredits = strPersonalTaxCredits + " eiiaddtnlamtself=\"" + dbleiiaddtnlamtself.ToString() + "\"";
                    }
                    if (dbleiiaddtnlamtspouse > 0)
                    {
                        strPersonalTaxCredits = strPersonalTaxCredits + " eiiaddtnlamtspouse=\"" + dbleiiaddtnlamtspouse.ToString() + "\"";
                    }
                }

                if (intseedcapitalspouse > 0)
                {
                    // This is where the BESFilmRelief start tag ends with ">" rather than "/>",
                    // because certificate children always follow and "</BESFilmRelief>" closes it.
                    strPersonalTaxCredits = strPersonalTaxCredits + " seedcapitalspouse=\"" + intseedcapitalspouse.ToString() + "\">";
                }
                else
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + ">";
                }

                //BES Cert
                strPersonalTaxCredits = strPersonalTaxCredits + ReturnBESCert(TaxYear, dtblBESCert);
                //Added for 2011
                if (TaxYear > 2010)
                {
                    // The children follow a fixed order: BES certificates for every year before
                    // 2019, Eii certificates from 2011, Eii3A certificates from 2015, then film
                    // certificates. Each helper gets the tax year, so it can vary its own output
                    // by year.
                    strPersonalTaxCredits = strPersonalTaxCredits + ReturnEiiCert(dtblEiiCert, TaxYear);
                }

                if (TaxYear > 2014)
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + ReturnEii3ACert(dtblEII3ACert, TaxYear);
                }
                //Film Cert
                strPersonalTaxCredits = strPersonalTaxCredits + ReturnFilmCert(dtblFilmCert, TaxYear);

                // Closes the start tag ended by ">" just above. This line runs for every year that
                // entered this block.
                strPersonalTaxCredits = strPersonalTaxCredits + " </BESFilmRelief>";
            }

            if (TaxYear>=2019)
            {
                // A side counts as valid when its company and tax number are both non-blank and
                // its date has been set. A date equal to Convert.ToDateTime(null), which is
                // DateTime.MinValue, counts as unset.
                bool SureAllowance_companytaxnumberisvalidselfbool = false;
                bool SureAllowance_companytaxnumberisvalidspousebool = false;
                // Trim is called on the company and tax number members, so they must be non-null
                // from 2019 on. For example, a company of "  " trims to length 0, which leaves the
                // self flag false even when the tax number and date are present.
                if (strSureAllowance_companyself.Trim().Length > 0 && strSureAllowance_taxnumberself.Trim().Length>0 
                    && dtSureAllowance_suredateself!= Convert.ToDateTime(null))
                {
                    SureAllowance_companytaxnumberisvalidselfbool = true;
                }
                if (strSureAllowance_companyspouse.Trim().Length > 0 && strSureAllowance_taxnumberspouse.Trim().Length>0 
                    && dtSureAllowance_suredatespouse != Convert.ToDateTime(null))
                {
                    SureAllowance_companytaxnumberisvalidspousebool = true;
                }

                // For a valid side, a zero amount is still written: amteliself = 0 gives
                // amteliself="0". For a side that is not valid, only a positive amount is written,
                // so the same zero gives no attribute. Negative amounts are left out either way.
                // Every amount attribute below follows this rule.
                if (SureAllowance_companytaxnumberisvalidselfbool)
                {
                    if (dblSureAllowance_amteliself >= 0)
                    {
                        strPersonalTaxCredits = strPersonalTaxCredits + " <SureAllowance amteliself=\"" + dblSureAllowance_amteliself.ToString() + "\"";
                    }
                    else
                    {
                        strPersonalTaxCredits = strPersonalTaxCredits + " <SureAllowance ";
                    }
                }
                else
                {
                    if (dblSureAllowance_amteliself > 0)
                    {
                        strPersonalTaxCredits = strPersonalTaxCredits + " <SureAllowance amteliself=\"" + dblSureAllowance_amteliself.ToString() + "\"";
                    }
                    else
                    {
                        strPersonalTaxCredits = strPersonalTaxCredits + " <SureAllowance ";
                    }
                }

                // The spouse amount uses the spouse's own flag, not the self flag. So one side may
                // write zeros while the other does not.
                if (SureAllowance_companytaxnumberisvalidspousebool)
                {
                    if (dblSureAllowance_amtelispouse >= 0)
                    {
                        strPersonalTaxCredits = strPersonalTaxCredits + " amtelispouse=\"" + dblSureAllowance_amtelispouse.ToString() + "\"";
                    }
                }
                else
                {
                    if (dblSureAllowance_amtelispouse > 0)
                    {
                        strPersonalTaxCredits = strPersonalTaxCredits + " amtelispouse=\"" + dblSureAllowance_amtelispouse.ToString() + "\"";
                    }
                }

                // Company and tax number text is written whenever it is non-blank, whether or not
                // the side is valid, and is escaped for XML. The untrimmed value is written, so
                // surrounding spaces stay.
                if (strSureAllowance_companyself.Trim().Length > 0)
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " companyself=\"" + SecurityElement.Escape(strSureAllowance_companyself) + "\"";
                }

                if (strSureAllowance_companyspouse.Trim().Length > 0)
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " companyspouse=\"" + SecurityElement.Escape(strSureAllowance_companyspouse) + "\"";
                }

                if (strSureAllowance_taxnumberself.Trim().Length > 0)
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " taxnumberself=\"" + SecurityElement.Escape(strSureAllowance_taxnumberself) + "\"";
                }

                if (strSureAllowance_taxnumberspouse.Trim().Length > 0)
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " taxnumberspouse=\"" + SecurityElement.Escape(strSureAllowance_taxnumberspouse) + "\"";
                }

                // Dates are written only when set. ToShortDateString follows the current culture's
                // short date pattern, so the text depends on the culture of the machine that runs
                // this.
                if (dtSureAllowance_suredateself != Convert.ToDateTime(null))
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " suredateself=\"" + dtSureAllowance_suredateself.ToShortDateString() + "\"";
                }

                if (dtSureAllowance_suredatespouse != Convert.ToDateTime(null))
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " suredatespouse=\"" + dtSureAllowance_suredatespouse.ToShortDateString() + "\"";
                }

                // Same rule as amteliself: zero is written only for a valid side.
                if (SureAllowance_companytaxnumberisvalidselfbool)
                {
                    if (dblSureAllowance_amttotaldeductself >= 0)
                    {
                        strPersonalTaxCredits = strPersonalTaxCredits + " amttotaldeductself=\"" + dblSureAllowance_amttotaldeductself.ToString() + "\"";
                    }
                }
                else
                {
                    if (dblSureAllowance_amttotaldeductself > 0)
                    {
                        strPersonalTaxCredits = strPersonalTaxCredits + " amttotaldeductself=\"" + dblSureAllowance_amttotaldeductself.ToString() + "\"";
                    }
                }

                if (SureAllowance_companytaxnumberisvalidspousebool)
                {
                    if (dblSureAllowance_amttotaldeductspouse >= 0)
                    {
                        strPersonalTaxCredits = strPersonalTaxCredits + " amttotaldeductspouse=\"" + dblSureAllowance_amttotaldeductspouse.ToString() + "\"";
                    }
                }
                else
                {
                    if (dblSureAllowance_amttotaldeductspouse > 0)
                    {
                        strPersonalTaxCredits = strPersonalTaxCredits + " amttotaldeductspouse=\"" + dblSureAllowance_amttotaldeductspouse.ToString() + "\"";
                    }
                }

                if (SureAllowance_companytaxnumberisvalidselfbool)
                {
                    // Together with the blocks that follow, this writes the one-year-before
                    // through six-years-before amounts for self and spouse in a fixed order, each
                    // gated by the same valid-side rule. An attribute added in the middle must
                    // follow the same pattern to keep zero handling consistent.
                    if (dblSureAllowance_amtoneyearbeforeself >= 0)
                    {
                        strPersonalTaxCredits = strPersonalTaxCredits + " amtoneyearbeforeself=\"" + dblSureAllowance_amtoneyearbeforeself.ToString() + "\"";
                    }
                }
                else
                {
                    if (dblSureAllowance_amtoneyearbeforeself > 0)
                    {
                        strPersonalTaxCredits = strPersonalTaxCredits + " amtoneyearbeforeself=\"" + dblSureAllowance_amtoneyearbeforeself.ToString() + "\"";
                    }
                }

                if (SureAllowance_companytaxnumberisvalidspousebool)
                {
                    if (dblSureAllowance_amtoneyearbeforespouse >= 0)
                    {
                        strPersonalTaxCredits = strPersonalTaxCredits + " amtoneyearbeforespouse=\"" + dblSureAllowance_amtoneyearbeforespouse.ToString() + "\"";
                    }
                }
                else
                {
                    if (dblSureAllowance_amtoneyearbeforespouse > 0)
                    {
                        strPersonalTaxCredits = strPersonalTaxCredits + " amtoneyearbeforespouse=\"" + dblSureAllowance_amtoneyearbeforespouse.ToString() + "\"";
                    }
                }

                if (SureAllowance_companytaxnumberisvalidselfbool)
                {
                    if (dblSureAllowance_amttwoyearsbeforeself >= 0)
                    {
                        strPersonalTaxCredits = strPersonalTaxCredits + " amttwoyearsbeforeself=\"" + dblSureAllowance_amttwoyearsbeforeself.ToString() + "\"";
                    }
                }
                else
                {
                    if (dblSureAllowance_amttwoyearsbeforeself > 0)
                    {
                        strPersonalTaxCredits = strPersonalTaxCredits + " amttwoyearsbeforeself=\"" + dblSureAllowance_amttwoyearsbeforeself.ToString() + "\"";
                    }
                }

                if (SureAllowance_companytaxnumberisvalidspousebool)
                {
                    if (dblSureAllowance_amttwoyearsbeforespouse >= 0)
                    {
                        strPersonalTaxCredits = strPersonalTaxCredits + " amttwoyearsbeforespouse=\"" + dblSureAllowance_amttwoyearsbeforespouse.ToString() + "\"";
                    }
                }
                else
                {
                    if (dblSureAllowance_amttwoyearsbeforespouse > 0)
                    {
                        strPersonalTaxCredits = strPersonalTaxCredits + " amttwoyearsbeforespouse=\"" + dblSureAllowance_amttwoyearsbeforespouse.ToString() + "\"";
                    }
                }

                if (SureAllowance_companytaxnumberisvalidselfbool)
                {
                    if (dblSureAllowance_amtthreeyearsbeforeself >= 0)
                    {
                        strPersonalTaxCredits = strPersonalTaxCredits + " amtthreeyearsbeforeself=\"" + dblSureAllowance_amtthreeyearsbeforeself.ToString() + "\"";
                    }
                }
                else
                {
                    if (dblSureAllowance_amtthreeyearsbeforeself > 0)
                    {
                        strPersonalTaxCredits = strPersonalTaxCredits + " amtthreeyearsbeforeself=\"" + dblSureAllowance_amtthreeyearsbeforeself.ToString() + "\"";
                    }
                }

                if (SureAllowance_companytaxnumberisvalidspousebool)
                {
                    if (dblSureAllowance_amtthreeyearsbeforespouse >= 0)
                    {
                        strPersonalTaxCredits = strPersonalTaxCredits + " amtthreeyearsbeforespouse=\"" + dblSureAllowance_amtthreeyearsbeforespouse.ToString() + "\"";
                    }
                }
                else
                {
                    if (dblSureAllowance_amtthreeyearsbeforespouse > 0)
                    {
                        strPersonalTaxCredits = strPersonalTaxCredits + " amtthreeyearsbeforespouse=\"" + dblSureAllowance_amtthreeyearsbeforespouse.ToString() + "\"";
                    }
                }

                if (SureAllowance_companytaxnumberisvalidselfbool)
                {
                    if (dblSureAllowance_amtfouryearsbeforeself >= 0)
                    {
                        strPersonalTaxCredits = strPersonalTaxCredits + " amtfouryearsbeforeself=\"" + dblSureAllowance_amtfouryearsbeforeself.ToString() + "\"";
                    }
                }
                else
                {
                    if (dblSureAllowance_amtfouryearsbeforeself > 0)
                    {
                        strPersonalTaxCredits = strPersonalTaxCredits + " amtfouryearsbeforeself=\"" + dblSureAllowance_amtfouryearsbeforeself.ToString() + "\"";
                    }
                }

                if (SureAllowance_companytaxnumberisvalidspousebool)
                {
                    if (dblSureAllowance_amtfouryearsbeforespouse >= 0)
                    {
                        strPersonalTaxCredits = strPersonalTaxCredits + " amtfouryearsbeforespouse=\"" + dblSureAllowance_amtfouryearsbeforespouse.ToString() + "\"";
                    }
                }
                else
                {

                    if (dblSureAllowance_amtfouryearsbeforespouse > 0)
                    {
                        strPersonalTaxCredits = strPersonalTaxCredits + " amtfouryearsbeforespouse=\"" + dblSureAllowance_amtfouryearsbeforespouse.ToString() + "\"";
                    }
                }

                if (SureAllowance_companytaxnumberisvalidselfbool)
                {
                    if (dblSureAllowance_amtfiveyearsbeforeself >= 0)
                    {
                        strPersonalTaxCredits = strPersonalTaxCredits + " amtfiveyearsbeforeself=\"" + dblSureAllowance_amtfiveyearsbeforeself.ToString() + "\"";
                    }
                }
                else
                {
                    if (dblSureAllowance_amtfiveyearsbeforeself > 0)
                    {
                        strPersonalTaxCredits = strPersonalTaxCredits + " amtfiveyearsbeforeself=\"" + dblSureAllowance_amtfiveyearsbeforeself.ToString() + "\"";
                    }
                }

                if (SureAllowance_companytaxnumberisvalidspousebool)
                {
                    if (dblSureAllowance_amtfiveyearsbeforespouse >= 0)
                    {
                        strPersonalTaxCredits = strPersonalTaxCredits + " amtfiveyearsbeforespouse=\"" + dblSureAllowance_amtfiveyearsbeforespouse.ToString() + "\"";
                    }
                }
                else
                {

                    if (dblSureAllowance_amtfiveyearsbeforespouse > 0)
                    {
                        strPersonalTaxCredits = strPersonalTaxCredits + " amtfiveyearsbeforespouse=\"" + dblSureAllowance_amtfiveyearsbeforespouse.ToString() + "\"";
                    }
                }

                if (SureAllowance_companytaxnumberisvalidselfbool)
                {
                    if (dblSureAllowance_amtsixyearsbeforeself >= 0)
                    {
                        strPersonalTaxCredits = strPersonalTaxCredits + " amtsixyearsbeforeself=\"" + dblSureAllowance_amtsixyearsbeforeself.ToString() + "\"";
                    }
                }
                else
                {
                    if (dblSureAllowance_amtsixyearsbeforeself > 0)
                    {
                        strPersonalTaxCredits = strPersonalTaxCredits + " amtsixyearsbeforeself=\"" + dblSureAllowance_amtsixyearsbeforeself.ToString() + "\"";
                    }
                }

                if (SureAllowance_companytaxnumberisvalidspousebool)
                {
                    if (dblSureAllowance_amtsixyearsbeforespouse >= 0)
                    {
                        strPersonalTaxCredits = strPersonalTaxCredits + " amtsixyearsbeforespouse=\"" + dblSureAllowance_amtsixyearsbeforespouse.ToString() + "\"";
                    }
                }
                else
                {
                    if (dblSureAllowance_amtsixyearsbeforespouse > 0)
                    {
                        strPersonalTaxCredits = strPersonalTaxCredits + " amtsixyearsbeforespouse=\"" + dblSureAllowance_amtsixyearsbeforespouse.ToString() + "\"";
                    }
                }

                if (SureAllowance_companytaxnumberisvalidselfbool)
                {
                    // The carried-forward amounts close the set of yearly figures and are written
                    // for every year from 2019.
                    if (dblSureAllowance_amttobecarriedfwself >= 0)
                    {
                        strPersonalTaxCredits = strPersonalTaxCredits + " amttobecarriedfwself=\"" + dblSureAllowance_amttobecarriedfwself.ToString() + "\"";
                    }
                }
                else
                {
                    if (dblSureAllowance_amttobecarriedfwself > 0)
                    {
                        strPersonalTaxCredits = strPersonalTaxCredits + " amttobecarriedfwself=\"" + dblSureAllowance_amttobecarriedfwself.ToString() + "\"";
                    }
                }

                if (SureAllowance_companytaxnumberisvalidspousebool)
                {
                    if (dblSureAllowance_amttobecarriedfwspouse >= 0)
                    {
                        strPersonalTaxCredits = strPersonalTaxCredits + " amttobecarriedfwspouse=\"" + dblSureAllowance_amttobecarriedfwspouse.ToString() + "\"";
                    }
                }
                else
                {
                    if (dblSureAllowance_amttobecarriedfwspouse > 0)
                    {
                        strPersonalTaxCredits = strPersonalTaxCredits + " amttobecarriedfwspouse=\"" + dblSureAllowance_amttobecarriedfwspouse.ToString() + "\"";
                    }
                }


                // From 2022 the amount invested in earlier years is added for each side, again
                // writing zero only for a valid side.
                if (TaxYear >= 2022)
                {
                    if (SureAllowance_companytaxnumberisvalidselfbool)
                    {
                        if (dblSureAllowance_amtinvestedprevself >= 0)
                        {
                            strPersonalTaxCredits = strPersonalTaxCredits + " amtinvestedprevself=\"" + dblSureAllowance_amtinvestedprevself.ToString() + "\"";
                        }
                    }
                    else
                    {
                        if (dblSureAllowance_amtinvestedprevself > 0)
                        {
                            strPersonalTaxCredits = strPersonalTaxCredits + " amtinvestedprevself=\"" + dblSureAllowance_amtinvestedprevself.ToString() + "\"";
                        }
                    }

                    if (SureAllowance_companytaxnumberisvalidspousebool)
                    {
                        if (dblSureAllowance_amtinvestedprevspouse >= 0)
                        {
                            strPersonalTaxCredits = strPersonalTaxCredits + " amtinvestedprevspouse=\"" + dblSureAllowance_amtinvestedprevspouse.ToString() + "\"";
                        }
                    }
                    else
                    {
                        if (dblSureAllowance_amtinvestedprevspouse > 0)
                        {
                            strPersonalTaxCredits = strPersonalTaxCredits + " amtinvestedprevspouse=\"" + dblSureAllowance_amtinvestedprevspouse.ToString() + "\"";
                        }
                    }
                }

                if (TaxYear >= 2024)
                {
                    // From 2024 the percentage breakdown for a side is written only when that
                    // side's percentage is positive, and its ten breakdown amounts are then
                    // written when positive. For example, a self percentage of 50 with
                    // deductionFiftyPercentSelf 1000 and all other amounts zero gives
                    // deductionAmountPercentSelf="50" deductionFiftyPercentSelf="1000". A zero
                    // percentage suppresses every breakdown amount for that side, even positive
                    // ones.
                    if (SureAllowance_deductionAmountPercentSelf > 0)
                    {
                        // 87.5 percent is reported as 87
                        if (SureAllowance_deductionAmountPercentSelf == 87.5)
                        {
                            strPersonalTaxCredits += " deductionAmountPercentSelf=\"87\"";
                        }
                        else
                        {
                            strPersonalTaxCredits += " deductionAmountPercentSelf=\"" + SureAllowance_deductionAmountPercentSelf.ToString() + "\"";
                        }
                        if (SureAllowance_deductionFiftyPercentSelf > 0)
                        {
                            strPersonalTaxCredits += " deductionFiftyPercentSelf=\"" + SureAllowance_deductionFiftyPercentSelf.ToString() + "\"";
                        }
                        if (SureAllowance_deductionEightySevenPercentSelf > 0)
                        {
                            strPersonalTaxCredits += " deductionEightySevenPercentSelf=\"" + SureAllowance_deductionEightySevenPercentSelf.ToString() + "\"";
                        }
                        if (SureAllowance_deductionHundredTwentyFivePercentSelf > 0)
                        {
                            strPersonalTaxCredits += " deductionHundredTwentyFivePercentSelf=\"" + SureAllowance_deductionHundredTwentyFivePercentSelf.ToString() + "\"";
                        }
                        if (SureAllowance_deductionFromTotalAmountSelf > 0)
                        {
                            strPersonalTaxCredits += " deductionFromTotalAmountSelf=\"" + SureAllowance_deductionFromTotalAmountSelf.ToString() + "\"";
                        }
                        if (SureAllowance_deductionAmtoneyearsbeforeself > 0)
                        {
                            strPersonalTaxCredits += " deductionAmtoneyearsbeforeself=\"" + SureAllowance_deductionAmtoneyearsbeforeself.ToString() + "\"";
                        }
                        if (SureAllowance_deductionAmttwoyearsbeforeself > 0)
                        {
                            strPersonalTaxCredits += " deductionAmttwoyearsbeforeself=\"" + SureAllowance_deductionAmttwoyearsbeforeself.ToString() + "\"";
                        }
                        if (SureAllowance_deductionAmtthreeyearsbeforeself > 0)
                        {
                            strPersonalTaxCredits += " deductionAmtthreeyearsbeforeself=\"" + SureAllowance_deductionAmtthreeyearsbeforeself.ToString() + "\"";
                        }
                        if (SureAllowance_deductionAmtfouryearsbeforeself > 0)
                        {
                            strPersonalTaxCredits += " deductionAmtfouryearsbeforeself=\"" + SureAllowance_deductionAmtfouryearsbeforeself.ToString() + "\"";
                        }
                        if (SureAllowance_deductionAmtfiveyearsbeforeself > 0)
                        {
                            strPersonalTaxCredits += " deductionAmtfiveyearsbeforeself=\"" + SureAllowance_deductionAmtfiveyearsbeforeself.ToString() + "\"";
                        }
                        if (SureAllowance_deductionAmtsixyearsbeforeself > 0)
                        {
                            strPersonalTaxCredits += " deductionAmtsixyearsbeforeself=\"" + SureAllowance_deductionAmtsixyearsbeforeself.ToString() + "\"";
                        }
                        if (SureAllowance_deductionAmttobecarriedfwself > 0)
                        {
                            strPersonalTaxCredits += " deductionAmttobecarriedfwself=\"" + SureAllowance_deductionAmttobecarriedfwself.ToString() + "\"";
                        }
                    }

                    // The spouse breakdown is independent of the self breakdown and uses the same
                    // 87.5 rule and positive-value tests.
                    if (SureAllowance_deductionAmountPercentSpouse > 0)
                    {
                        // 87.5 percent is reported as 87
                        if (SureAllowance_deductionAmountPercentSpouse == 87.5)
                        {
                            strPersonalTaxCredits += " deductionAmountPercentSpouse=\"87\"";
                        }
                        else
                        {
                            strPersonalTaxCredits += " deductionAmountPercentSpouse=\"" + SureAllowance_deductionAmountPercentSpouse.ToString() + "\"";
                        }

                        if (SureAllowance_deductionFiftyPercentSpouse > 0)
                        {
                            strPersonalTaxCredits += " deductionFiftyPercentSpouse=\"" + SureAllowance_deductionFiftyPercentSpouse.ToString() + "\"";
                        }
                        if (SureAllowance_deductionEightySevenPercentSpouse > 0)
                        {
                            strPersonalTaxCredits += " deductionEightySevenPercentSpouse=\"" + SureAllowance_deductionEightySevenPercentSpouse.ToString() + "\"";
                        }
                        if (SureAllowance_deductionHundredTwentyFivePercentSpouse > 0)
                        {
                            strPersonalTaxCredits += " deductionHundredTwentyFivePercentSpouse=\"" + SureAllowance_deductionHundredTwentyFivePercentSpouse.ToString() + "\"";
                        }
                        if (SureAllowance_deductionFromTotalAmountSpouse > 0)
                        {
                            strPersonalTaxCredits += " deductionFromTotalAmountSpouse=\"" + SureAllowance_deductionFromTotalAmountSpouse.ToString() + "\"";
                        }
                        if (SureAllowance_deductionAmtoneyearsbeforespouse > 0)
                        {
                            strPersonalTaxCredits += " deductionAmtoneyearsbeforespouse=\"" + SureAllowance_deductionAmtoneyearsbeforespouse.ToString() + "\"";
                        }
                        if (SureAllowance_deductionAmttwoyearsbeforespouse > 0)
                        {
                            strPersonalTaxCredits += " deductionAmttwoyearsbeforespouse=\"" + SureAllowance_deductionAmttwoyearsbeforespouse.ToString() + "\"";
                        }
                        if (SureAllowance_deductionAmtthreeyearsbeforespouse > 0)
                        {
                            strPersonalTaxCredits += " deductionAmtthreeyearsbeforespouse=\"" + SureAllowance_deductionAmtthreeyearsbeforespouse.ToString() + "\"";
                        }
                        if (SureAllowance_deductionAmtfouryearsbeforespouse > 0)
                        {
                            strPersonalTaxCredits += " deductionAmtfouryearsbeforespouse=\"" + SureAllowance_deductionAmtfouryearsbeforespouse.ToString() + "\"";
                        }
                        if (SureAllowance_deductionAmtfiveyearsbeforespouse > 0)
                        {
                            strPersonalTaxCredits += " deductionAmtfiveyearsbeforespouse=\"" + SureAllowance_deductionAmtfiveyearsbeforespouse.ToString() + "\"";
                        }
                        if (SureAllowance_deductionAmtsixyearsbeforespouse > 0)
                        {
                            strPersonalTaxCredits += " deductionAmtsixyearsbeforespouse=\"" + SureAllowance_deductionAmtsixyearsbeforespouse.ToString() + "\"";
                        }
                        if (SureAllowance_deductionAmttobecarriedfwspouse > 0)
                        {
                            strPersonalTaxCredits += " deductionAmttobecarriedfwspouse=\"" + SureAllowance_deductionAmttobecarriedfwspouse.ToString() + "\"";
                        }
                    }



                }

                // SureAllowance is always self-closed, so it never has children. For 2019 and
                // later it is always written, even when every attribute was skipped.
                strPersonalTaxCredits += "/>";


                // The boolean argument is true for the self check and false for the spouse check.
                // When certificates from the year before exist for self, a zero amount is written
                // as amtsharesyearbeforeself="0"; otherwise only a positive amount is written.
                // From 2021 this amount is never written and the start tag opens bare.
                if (IsCertsyearbeforeExist(dtblCertsyearbefore, TaxYear, true))
                {
                    if (TaxYear < 2021)
                    {
                        if (dblamtsharesyearbeforeself >= 0)
                        {
                            strPersonalTaxCredits = strPersonalTaxCredits + " <EiiAllowance amtsharesyearbeforeself=\"" + dblamtsharesyearbeforeself.ToString() + "\"";
                        }
                    }
                    else
                    {
                        strPersonalTaxCredits = strPersonalTaxCredits + " <EiiAllowance ";
                    }
                }
                else
                {
                    if (TaxYear < 2021)
                    {
                        if (dblamtsharesyearbeforeself > 0)
                        {
                            strPersonalTaxCredits = strPersonalTaxCredits + " <EiiAllowance amtsharesyearbeforeself=\"" + dblamtsharesyearbeforeself.ToString() + "\"";
                        }
                        else
                        {
                            strPersonalTaxCredits = strPersonalTaxCredits + " <EiiAllowance ";
                        }
                    }
                    else
                    {
                        strPersonalTaxCredits = strPersonalTaxCredits + " <EiiAllowance ";
                    }
                }


                // The spouse amount for the year before follows the self rule, and is likewise
                // written only before 2021. There is no else branch here because the start tag was
                // opened just above.
                if (IsCertsyearbeforeExist(dtblCertsyearbefore, TaxYear, false))
                {
                    if (TaxYear < 2021)
                    {
                        if (dblamtsharesyearbeforespouse >= 0)
                        {
                            strPersonalTaxCredits = strPersonalTaxCredits + " amtsharesyearbeforespouse=\"" + dblamtsharesyearbeforespouse.ToString() + "\"";
                        }
                    }
                }
                else
                {
                    if (TaxYear < 2021)
                    {
                        if (dblamtsharesyearbeforespouse > 0)
                        {
                            strPersonalTaxCredits = strPersonalTaxCredits + " amtsharesyearbeforespouse=\"" + dblamtsharesyearbeforespouse.ToString() + "\"";
                        }
                    }
                }

                // The amounts for three years before follow the same existence-driven zero rule
                // for each side and are written in every year from 2019, unlike the
                // one-year-before amounts.
                if (IsCertsthreeyearsbeforeExist(dtblCertsthreeyearsbefore, TaxYear, true))
                {
                    if (dblamtsharesthreeyearsbeforeself >= 0)
                    {
                        strPersonalTaxCredits = strPersonalTaxCredits + " amtsharesthreeyearsbeforeself=\"" + dblamtsharesthreeyearsbeforeself.ToString() + "\"";
                    }
                }
                else
                {
                    if (dblamtsharesthreeyearsbeforeself > 0)
                    {
                        strPersonalTaxCredits = strPersonalTaxCredits + " amtsharesthreeyearsbeforeself=\"" + dblamtsharesthreeyearsbeforeself.ToString() + "\"";
                    }
                }

                if (IsCertsthreeyearsbeforeExist(dtblCertsthreeyearsbefore, TaxYear, false))
                {
                    if (dblamtsharesthreeyearsbeforespouse >= 0)
                    {
                        strPersonalTaxCredits = strPersonalTaxCredits + " amtsharesthreeyearsbeforespouse=\"" + dblamtsharesthreeyearsbeforespouse.ToString() + "\"";
                    }
                }
                else
                {
                    if (dblamtsharesthreeyearsbeforespouse > 0)
                    {
                        strPersonalTaxCredits = strPersonalTaxCredits + " amtsharesthreeyearsbeforespouse=\"" + dblamtsharesthreeyearsbeforespouse.ToString() + "\"";
                    }
                }

                //PTax does not use this 2022 but has to include it for 2023.
                if (TaxYear < 2022 ||  TaxYear >=2023)
                {
                    // The four carry-forward amounts are written only when positive, and in every
                    // year from 2019 except 2022.
                    if (dblamtclaimedcarryfwdself > 0)
                    {
                        strPersonalTaxCredits = strPersonalTaxCredits + " amtclaimedcarryfwdself=\"" + dblamtclaimedcarryfwdself.ToString() + "\"";
                    }

                    if (dblamtclaimedcarryfwdspouse > 0)
                    {
                        strPersonalTaxCredits = strPersonalTaxCredits + " amtclaimedcarryfwdspouse=\"" + dblamtclaimedcarryfwdspouse.ToString() + "\"";
                    }

                    if (dblamtclaimedcarryfwdnotusedself > 0)
                    {
                        strPersonalTaxCredits = strPersonalTaxCredits + " amtclaimedcarryfwdnotusedself=\"" + dblamtclaimedcarryfwdnotusedself.ToString() + "\"";
                    }

                    if (dblamtclaimedcarryfwdnotusedspouse > 0)
                    {
                        strPersonalTaxCredits = strPersonalTaxCredits + " amtclaimedcarryfwdnotusedspouse=\"" + dblamtclaimedcarryfwdnotusedspouse.ToString() + "\"";
                    }
                }


                // The EiiAllowance start tag stays open until here. It ends with ">" when any of
                // the six cert or share tables has rows, and children then follow. The two SCI
                // tables are not part of this test.
                if (dtblCertsyearbefore.Rows.Count > 0
                    || dtblCertsthreeyearsbefore.Rows.Count > 0
                    || dtblSharesissuedincurrentyear.Rows.Count > 0
                    || dtblSharesissuedincurrentyearafterbudget.Rows.Count > 0
                    || dtblSharesissuedincurrentyearsheldminsevenyears.Rows.Count > 0
                    || dtblSharesissuedthreemonthsbefore.Rows.Count > 0)
                {
                    strPersonalTaxCredits += ">";
                }

                // All six helpers run even when their tables are empty, each with false as its
                // last argument. The order here sets the order of the child elements.
                strPersonalTaxCredits += ReturnCertsyearbefore(dtblCertsyearbefore, TaxYear, false);
                strPersonalTaxCredits += ReturnCertsthreeyearsbefore(dtblCertsthreeyearsbefore, TaxYear, false);
                strPersonalTaxCredits += ReturnPTaxSharesissuedthreemonthsbefore(dtblSharesissuedthreemonthsbefore, TaxYear, false);
                strPersonalTaxCredits += ReturnSharesissuedincurrentyear(dtblSharesissuedincurrentyear, TaxYear, false);
                strPersonalTaxCredits += ReturnSharesissuedincurrentyearafterbudget(dtblSharesissuedincurrentyearafterbudget, TaxYear, false);
                strPersonalTaxCredits += ReturnSharesissuedincurrentyearsheldminsevenyears(dtblSharesissuedincurrentyearsheldminsevenyears, TaxYear, false);
                
                // This must repeat the six-table test at the start tag exactly. For example, with
                // only dtblSharesissuedthreemonthsbefore holding one row, both tests are true, so
                // ">" above pairs with "</EiiAllowance>" here. With all six tables empty, the tag
                // ends as "/>" instead.
                if (dtblCertsyearbefore.Rows.Count > 0
                    || dtblCertsthreeyearsbefore.Rows.Count > 0
                    || dtblSharesissuedincurrentyear.Rows.Count > 0
                    || dtblSharesissuedincurrentyearafterbudget.Rows.Count > 0
                    || dtblSharesissuedincurrentyearsheldminsevenyears.Rows.Count > 0
                    || dtblSharesissuedthreemonthsbefore.Rows.Count > 0)
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + "</EiiAllowance>";
                }
                else
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + "/>";
                }

                // SCIAllowance is a separate element, written only when either SCI table has rows.
                // Investments come before the seven-year investments.
                if (dtblSCIinvestments.Rows.Count > 0 || dtblSCIinvestmentssevenyears.Rows.Count > 0)
                {
                    strPersonalTaxCredits += " <SCIAllowance>";
                    strPersonalTaxCredits += ReturnSCIinvestments(dtblSCIinvestments, TaxYear, false);
                    strPersonalTaxCredits += ReturnSCIinvestmentssevenyears(dtblSCIinvestmentssevenyears, TaxYear, false);
                    strPersonalTaxCredits += "</SCIAllowance>";
                }
            }

            // RelativeAllowance is written for every year. relativeallowspouse closes the tag when
            // positive, and otherwise the bare "/>" does.
            if (intnorelative > 0)
            {
                strPersonalTaxCredits = strPersonalTaxCredits + " <RelativeAllowance norelative=\"" + intnorelative.ToString() + "\"";
            }
            else
            {
                strPersonalTaxCredits = strPersonalTaxCredits + " <RelativeAllowance ";
            }

            if (intnorelativespouse > 0)
            {
                strPersonalTaxCredits = strPersonalTaxCredits + " norelativespouse=\"" + intnorelativespouse.ToString() + "\"";
            }

            if (intrelativeallow > 0)
            {
                strPersonalTaxCredits = strPersonalTaxCredits + " relativeallow=\"" + intrelativeallow.ToString() + "\"";
            }

            if (intrelativeallowspouse > 0)
            {
                strPersonalTaxCredits = strPersonalTaxCredits + " relativeallowspouse=\"" + intrelativeallowspouse.ToString() + "\"/>";
            }
            else
            {
                strPersonalTaxCredits = strPersonalTaxCredits + "/>";
            }

            // The null landlord member is reset on the member itself before the RentAllowance
            // block, which only runs for years before 2018. From 2018 the rent tax credit fragment
            // added further down is the only rent output.
            if (strlandlord == null)
            {
                strlandlord = "";
            }

            if (TaxYear < 2018)
            {
                // Landlord names and addresses are trimmed, escaped and written only when
                // non-empty. Each address member is reset from null to empty first so the check
                // cannot fail.
                if (strlandlord != "")
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " <RentAllowance landlord=\"" + SecurityElement.Escape(strlandlord.Trim()) + "\"";
                }
                else
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " <RentAllowance ";
                }

                if (strlandlordppsn == null)
                {
                    strlandlordppsn = "";
                }

                // The landlord identifier is escaped but not trimmed, unlike the name and address
                // lines.
                if (strlandlordppsn != "")
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " landlordppsn=\"" + SecurityElement.Escape(strlandlordppsn) + "\"";
                }


                if (strlordaddress1 == null)
                {
                    strlordaddress1 = "";
                }

                if (strlordaddress1 != "")
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " lordaddress1=\"" + SecurityElement.Escape(strlordaddress1.Trim()) + "\"";
                }

                if (strlordaddress2 == null)
                {
                    strlordaddress2 = "";
                }

                if (strlordaddress2 != "")
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " lordaddress2=\"" + SecurityElement.Escape(strlordaddress2.Trim()) + "\"";
                }

                //Rent

                if (strrentaddress1 == null)
                {
                    strrentaddress1 = "";
                }

                if (strrentaddress1 != "")
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " rentaddress1=\"" + SecurityElement.Escape(strrentaddress1.Trim()) + "\"";
                }

                if (strrentaddress2 == null)
                {
                    strrentaddress2 = "";
                }

                if (strrentaddress2 != "")
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " rentaddress2=\"" + SecurityElement.Escape(strrentaddress2.Trim()) + "\"";
                }

                if (strrentaddress3 == null)
                {
                    strrentaddress3 = "";
                }

                if (strrentaddress3 != "")
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " rentaddress3=\"" + SecurityElement.Escape(strrentaddress3.Trim()) + "\"";
                }

                if (TaxYear >= 2012)
                {
                    // From 2012 both confirmations are always written as "true" or "false". Only
                    // text that trims and upper-cases to "YES" counts as true. These members are
                    // trimmed without a null check, so they must be non-null here.
                    if (strrentconfirmationself.Trim().ToUpper() == "YES")
                    {
                        strPersonalTaxCredits = strPersonalTaxCredits + " rentconfirmationself=\"true\"";
                    }
                    else
                    {
                        strPersonalTaxCredits = strPersonalTaxCredits + " rentconfirmationself=\"false\"";
                    }

                    if (strrentconfirmationspouse.Trim().ToUpper() == "YES")
                    {
                        strPersonalTaxCredits = strPersonalTaxCredits + " rentconfirmationspouse=\"true\"";
                    }
                    else
                    {
                        strPersonalTaxCredits = strPersonalTaxCredits + " rentconfirmationspouse=\"false\"";
                    }
                }

                //2015 Budget Changes
                if (intrentpaid > 0 && intrentpaids55 == 0)
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " rentpaid=\"" + intrentpaid.ToString() + "\"";

                }
                else if (intrentpaid == 0 && intrentpaids55 > 0)
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " rentpaids55=\"" + intrentpaids55.ToString() + "\"";
                }

                // For each side, only one of the two rent amounts may be written. With rentpaid
                // 1200 and rentpaids55 0 the output is rentpaid="1200". When both are positive, or
                // both zero, neither attribute is written. The spouse branch also closes the
                // RentAllowance tag, and the final else closes it when no spouse amount applies.
                if (intrentpaidspouse > 0 && intrentpaids55spouse == 0)
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " rentpaidspouse=\"" + intrentpaidspouse.ToString() + "\"/>";

                }
                else if (intrentpaidspouse == 0 && intrentpaids55spouse > 0)
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " rentpaid55spouse=\"" + intrentpaids55spouse.ToString() + "\"/>";
                }
                else
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + "/>";
                }
            }




            // HomeAllowance is written for every year, and lookback is always present as true or
            // false. lookback closes the tag, so claim must come before it.
            strPersonalTaxCredits = strPersonalTaxCredits + " <HomeAllowance ";

            if (intclaim > 0)
            {
                strPersonalTaxCredits = strPersonalTaxCredits + " claim=\"" + intclaim.ToString() + "\"";
            }

            if (strlookback.Trim().ToUpper() == "YES")
            {
                strPersonalTaxCredits = strPersonalTaxCredits + " lookback=\"true\"/>";
            }
            else
            {
                strPersonalTaxCredits = strPersonalTaxCredits + " lookback=\"false\"/>";
            }

            // The BlindAllowance start tag is left open here and closed by one of the two dog
            // branches below. Together those branches cover every tax year, so the element is
            // always closed.
            strPersonalTaxCredits = strPersonalTaxCredits + " <BlindAllowance blindallowself=\"";

            if (strblindallowself.Trim().ToUpper() == "YES")
            {
                strPersonalTaxCredits = strPersonalTaxCredits + "true\"";
            }
            else
            {
                strPersonalTaxCredits = strPersonalTaxCredits + "false\"";
            }

            if (strblindallowspouse.Trim().ToUpper() == "YES")
            {
                strPersonalTaxCredits = strPersonalTaxCredits + " blindallowspouse=\"true\"";
            }
            else
            {
                strPersonalTaxCredits = strPersonalTaxCredits + " blindallowspouse=\"false\"";
            }

            if (TaxYear < 2019)
            {
                // Before 2019 the dog allowance for each side is a true or false flag, using the
                // same "YES" test as the blind flags.
                strPersonalTaxCredits = strPersonalTaxCredits + " dogallowself=\"";

                if (strdogallowself.Trim().ToUpper() == "YES")
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + "true\"";
                }
                else
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + "false\"";
                }

                if (strdogallowspouse.Trim().ToUpper() == "YES")
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " dogallowspouse=\"true\"/>";
                }
                else
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " dogallowspouse=\"false\"/>";
                }
            }
            else if (TaxYear >= 2019)
            {
                // 2019 Changes for dog Credit
                if (intdogcreditself > 0)
                {
                    // From 2019 dog credits are counts written only when positive, and the shared
                    // "/>" below closes BlindAllowance whatever they are.
                    strPersonalTaxCredits = strPersonalTaxCredits + " dogcreditself=\"" + intdogcreditself.ToString() + "\"";
                }

                if (intdogcreditspouse > 0)
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " dogcreditspouse=\"" + intdogcreditspouse.ToString() + "\"";
                }

                strPersonalTaxCredits = strPersonalTaxCredits + "/>";
            }

            //Added for 2019
            if (TaxYear >= 2019)
            {
                // AssistAllowance exists only from 2019, and is always self-closed in those years.
                if (intassistdogself > 0)
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " <AssistAllowance assistdogself=\"" + intassistdogself.ToString() + "\"";
                }
                else
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " <AssistAllowance ";
                }

                if (intassistdogspouse > 0)
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " assistdogspouse=\"" + intassistdogspouse.ToString() + "\"/>";
                }
                else
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + "/>";
                }
            }



            // JobAssistance is written for every year.
            if (intamtjobclaimself > 0)
            {
                strPersonalTaxCredits = strPersonalTaxCredits + " <JobAssistance amtjobclaimself=\"" + intamtjobclaimself.ToString() + "\"";
            }
            else
            {
                strPersonalTaxCredits = strPersonalTaxCredits + " <JobAssistance ";
            }

            if (intamtjobclaimspouse > 0)
            {
                strPersonalTaxCredits = strPersonalTaxCredits + " amtjobclaimspouse=\"" + intamtjobclaimspouse.ToString() + "\"/>";
            }
            else
            {
                strPersonalTaxCredits = strPersonalTaxCredits + "/>";
            }
            //added to RentTax Credit 
            strPersonalTaxCredits = strPersonalTaxCredits + ReturnRentTaxCredit(dtblRentTaxCreditAddr, TaxYear, false);
            // The rent tax credit fragment appended just above comes from the helper for every
            // year, after JobAssistance. FisherTaxCredit follows from 2017, with days at sea for
            // each side written when positive.
            if (TaxYear > 2016)
            {
                if (intftcdaysatseaself > 0)
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " <FisherTaxCredit ftcdaysatseaself=\"" + intftcdaysatseaself.ToString() + "\"";
                }
                else
                { 
                    strPersonalTaxCredits = strPersonalTaxCredits + " <FisherTaxCredit ";
                }

                if (intftcdaysatseaspouse > 0)
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " ftcdaysatseaspouse=\"" + intftcdaysatseaspouse.ToString() + "\"/>";
                }
                else
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + "/>";
                }
            }

            // SeaGoingNaval is written from 2020 and is always self-closed.
            if (TaxYear > 2019)
            {
                if (dblseaGoingNavalSelf > 0)
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " <SeaGoingNaval seaGoingNavalSelf=\"" + dblseaGoingNavalSelf.ToString() + "\"";
                }
                else
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " <SeaGoingNaval ";
                }

                if (dblseaGoingNavalSpouse > 0)
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " seaGoingNavalSpouse=\"" + dblseaGoingNavalSpouse.ToString() + "\"/>";
                }
                else
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + "/>";
                }
            }

            // SharePurchase is written only up to 2011.
            if (TaxYear <= 2011)
            {
                if (intamtshareself > 0)
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " <SharePurchase amtshareself=\"" + intamtshareself.ToString() + "\"";
                }
                else
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " <SharePurchase ";
                }

                if (intamtsharespouse > 0)
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " amtsharespouse=\"" + intamtsharespouse.ToString() + "\"/>";
                }
                else
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + "/>";
                }
            }






            // SeaAllowance is written for every year. The claim for self and the salary for spouse
            // need positive values. The spouse claim, the two day counts and the salary for self
            // are written when non-zero, so negative values appear for those four.
            if (intseaclaimself > 0)
            {
                strPersonalTaxCredits = strPersonalTaxCredits + " <SeaAllowance seaclaimself=\"" + intseaclaimself.ToString() + "\"";
            }
            else
            {
                strPersonalTaxCredits = strPersonalTaxCredits + " <SeaAllowance ";
            }

            if (intseaclaimspouse != 0)
            {
                strPersonalTaxCredits = strPersonalTaxCredits + " seaclaimspouse=\"" + intseaclaimspouse.ToString() + "\"";
            }

            if (intseanodaysself != 0)
            {
                strPersonalTaxCredits = strPersonalTaxCredits + " seanodaysself=\"" + intseanodaysself.ToString() + "\"";
            }

            if (intseanodaysspouse != 0)
            {
                strPersonalTaxCredits = strPersonalTaxCredits + " seanodaysspouse=\"" + intseanodaysspouse.ToString() + "\"";
            }

            if (intseasalaryself != 0)
            {
                strPersonalTaxCredits = strPersonalTaxCredits + " seasalaryself=\"" + intseasalaryself.ToString() + "\"";
            }

            if (intseasalaryspouse > 0)
            {
                strPersonalTaxCredits = strPersonalTaxCredits + " seasalaryspouse=\"" + intseasalaryspouse.ToString() + "\"/>";
            }
            else
            {
                strPersonalTaxCredits = strPersonalTaxCredits + "/>";
            }

            // ServiceCharges exists only up to 2011. The self amount is written when non-zero and
            // the spouse amount only when positive.
            if (TaxYear <= 2011)
            {
                if (intsctagsystemself != 0)
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " <ServiceCharges sctagsystemself=\"" + intsctagsystemself.ToString() + "\"";
                }
                else
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " <ServiceCharges ";
                }

                if (intsctagsystemspouse > 0)
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " sctagsystemspouse=\"" + intsctagsystemspouse.ToString() + "\"/>";
                }
                else
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + "/>";
                }
            }

            // Before 2013 GiftsDonations carries approved bodies, charities and sport bodies for
            // both sides. From 2013 only the sport bodies amounts remain.
            if (TaxYear < 2013)
            {
                if (intapprovedbodies > 0)
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " <GiftsDonations approvedbodies=\"" + intapprovedbodies.ToString() + "\"";
                }
                else
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " <GiftsDonations ";
                }

                if (intapprovedbodiesspouse > 0)
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " approvedbodiesspouse=\"" + intapprovedbodiesspouse.ToString() + "\"";
                }

                if (dblapprovedcharities > 0)
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " approvedcharities=\"" + dblapprovedcharities.ToString() + "\"";
                }

                if (dblapprovedcharitiesspouse > 0)
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " approvedcharitiesspouse=\"" + dblapprovedcharitiesspouse.ToString() + "\"";
                }
                if (intapprovedsportbodies > 0)
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " approvedsportbodies=\"" + intapprovedsportbodies.ToString() + "\"";
                }

                if (intapprovedsportbodiesspouse > 0)
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " approvedsportbodiesspouse=\"" + intapprovedsportbodiesspouse.ToString() + "\"/>";
                }
                else
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + "/>";
                }
            }
            else
            {
                if (intapprovedsportbodies > 0)
                {
                    // From 2013 the self sport bodies amount opens the element. From 2014 the
                    // escaped name and address text follows it. That text is written only when the
                    // self amount is positive, and it is escaped without a null check, so it must
                    // be non-null then.
                    strPersonalTaxCredits = strPersonalTaxCredits + " <GiftsDonations approvedsportbodies=\"" + intapprovedsportbodies.ToString() + "\"";
                    //2014 changes
                    if (TaxYear > 2013)
                    {
                        strPersonalTaxCredits = strPersonalTaxCredits + " approvedsportsbodiesnameaddress=\"" + SecurityElement.Escape(strapprovedsportsbodiesnameaddress) + "\"";
                    }
                }
                else
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " <GiftsDonations ";
                }

                if (intapprovedsportbodiesspouse > 0)
                {
                    // From 2014 a positive spouse amount brings its name and address with it, and
                    // the latter closes the tag. In 2013 the spouse amount alone closes it.
                    if (TaxYear > 2013)
                    {
                        strPersonalTaxCredits = strPersonalTaxCredits + " approvedsportbodiesspouse=\"" + intapprovedsportbodiesspouse.ToString() + "\"";
                        strPersonalTaxCredits = strPersonalTaxCredits + " approvedsportsbodiesnameaddressspouse=\"" + SecurityElement.Escape(strapprovedsportsbodiesnameaddressspouse) + "\"/>";
                    }
                    else
                    {
                        strPersonalTaxCredits = strPersonalTaxCredits + " approvedsportbodiesspouse=\"" + intapprovedsportbodiesspouse.ToString() + "\"/>";
                    }
                }
                else
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + "/>";
                }
            }

            // IncapacitatedPersonAllow is written for every year and always self-closed.
            if (intincappersonallow > 0)
            {
                strPersonalTaxCredits = strPersonalTaxCredits + " <IncapacitatedPersonAllow incappersonallow=\"" + intincappersonallow.ToString() + "\"";
            }
            else
            {
                strPersonalTaxCredits = strPersonalTaxCredits + " <IncapacitatedPersonAllow ";
            }

            if (intincappersonallowspouse > 0)
            {
                strPersonalTaxCredits = strPersonalTaxCredits + " incappersonallowspouse=\"" + intincappersonallowspouse.ToString() + "\"/>";
            }
            else
            {
                strPersonalTaxCredits = strPersonalTaxCredits + "/>";
            }

            if (TaxYear >= 2016)
            {
                // From 2016 EarnedIncomeCredit is written with both flags always present as true
                // or false.
                strPersonalTaxCredits = strPersonalTaxCredits + " <EarnedIncomeCredit ";
                if (strearnedincomecreditself.Trim().ToUpper() == "YES")
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " earnedincomecreditself=\"true\"";
                }
                else
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " earnedincomecreditself=\"false\"";
                }

                if (strearnedincomecreditspouse.Trim().ToUpper() == "YES")
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " earnedincomecreditspouse=\"true\"";
                }
                else
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " earnedincomecreditspouse=\"false\"";
                }
                strPersonalTaxCredits = strPersonalTaxCredits + "/>";
            }

            if (TaxYear <= 2010)
            {
                // Up to 2010 tuition fees are two amount attributes. From 2011 the helper builds
                // rows from the table, and the wrapper element is written only when that text is
                // not blank, so an empty table gives no TuitionFees element at all.
                if (intapprovedcollegesself > 0)
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " <TuitionFees approvedcollegesself=\"" + intapprovedcollegesself.ToString() + "\"";
                }
                else
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " <TuitionFees ";
                }

                if (intapprovedcollegesspouse > 0)
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " approvedcollegesspouse=\"" + intapprovedcollegesspouse.ToString() + "\"/>";
                }
                else
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + "/>";
                }
            }
            else
            {
                string strTuitionFees = ReturnTutionFees(dtblTutionFees, TaxYear);
                if (strTuitionFees.Trim().Length > 0)
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " <TuitionFees> " + strTuitionFees + "</TuitionFees>";
                }
            }


            // The OccupierRelief start tag stays open here. It is closed either by the
            // LivingCityInitiative branch from 2015 or by the spouse attribute branch for earlier
            // years.
            strPersonalTaxCredits = strPersonalTaxCredits + " <OccupierRelief indicatepropincentiveself=\"";

            if (strindicatepropincentiveself.Trim().ToUpper() == "YES")
            {
                strPersonalTaxCredits = strPersonalTaxCredits + "true\"";
            }
            else
            {
                strPersonalTaxCredits = strPersonalTaxCredits + "false\"";
            }

            if (strindicatepropincentivespouse.Trim().ToUpper() == "YES")
            {
                strPersonalTaxCredits = strPersonalTaxCredits + " indicatepropincentivespouse=\"true\"";
            }
            else
            {
                strPersonalTaxCredits = strPersonalTaxCredits + " indicatepropincentivespouse=\"false\"";
            }

            // occupierreliefself is written when non-zero, so a negative value appears. The spouse
            // value needs a positive amount.
            if (intoccupierreliefself != 0)
            {
                strPersonalTaxCredits = strPersonalTaxCredits + " occupierreliefself=\"" + intoccupierreliefself.ToString() + "\"";
            }
            if (TaxYear > 2014)
            {
                // From 2015 the living city amounts and the spouse relief go on the OccupierRelief
                // start tag, before it ends with ">".
                if (dbllivingCitySelf > 0)
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " livingCitySelf=\"" + dbllivingCitySelf.ToString() + "\"";
                }
                if (dbllivingCitySpouse > 0)
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " livingCitySpouse=\"" + dbllivingCitySpouse.ToString() + "\"";
                }

                if (intoccupierreliefspouse > 0)
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " occupierreliefspouse=\"" + intoccupierreliefspouse.ToString() + "\"";
                }
            }


            if (TaxYear > 2014)
            {
                // From 2015 OccupierRelief gets one LivingCityInitiative child and a closing tag.
                // Its text members are trimmed for the blank test and must be non-null. Each one
                // is escaped but written untrimmed.
                strPersonalTaxCredits += ">";
                if (dblamountDueCurrYearSelf > 0)
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " <LivingCityInitiative amountDueCurrYearSelf=\"" + dblamountDueCurrYearSelf.ToString() + "\"";
                }
                else
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " <LivingCityInitiative ";
                }

                if (dblamountDueCurrYearSpouse > 0)
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " amountDueCurrYearSpouse=\"" + dblamountDueCurrYearSpouse.ToString() + "\"";
                }

                if (straddressQualPremisesSelf.Trim().Length > 0)
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " addressQualPremisesSelf=\"" + SecurityElement.Escape(straddressQualPremisesSelf) + "\"";
                }
                if (straddressQualPremisesSpouse.Trim().Length > 0)
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " addressQualPremisesSpouse=\"" + SecurityElement.Escape(straddressQualPremisesSpouse) + "\"";
                }
                if (stridentifierSelf.Trim().Length > 0)
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " identifierSelf=\"" + SecurityElement.Escape(stridentifierSelf) + "\"";
                }
                if (stridentifierSpouse.Trim().Length > 0)
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " identifierSpouse=\"" + SecurityElement.Escape(stridentifierSpouse) + "\"";
                }
                if (straggQualExpendDetailsSelf.Trim().Length > 0)
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " aggQualExpendDetailsSelf=\"" + SecurityElement.Escape(straggQualExpendDetailsSelf) + "\"";
                }
                if (straggQualExpendDetailsSpouse.Trim().Length > 0)
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " aggQualExpendDetailsSpouse=\"" + SecurityElement.Escape(straggQualExpendDetailsSpouse) + "\"";
                }
                if (strrefNumberSelf.Trim().Length > 0)
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " refNumberSelf=\"" + SecurityElement.Escape(strrefNumberSelf) + "\"";
                }
                if (strrefNumberSpouse.Trim().Length > 0)
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " refNumberSpouse=\"" + SecurityElement.Escape(strrefNumberSpouse) + "\"";
                }
                if (dblmarketValueSelf > 0)
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " marketValueSelf=\"" + dblmarketValueSelf.ToString() + "\"";
                }
                if (dblmarketValueSpouse > 0)
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " marketValueSpouse=\"" + dblmarketValueSpouse.ToString() + "\"";
                }
                strPersonalTaxCredits = strPersonalTaxCredits + "/>";
                strPersonalTaxCredits = strPersonalTaxCredits + " </OccupierRelief>";
            }
            else
            {
                if (intoccupierreliefspouse > 0)
                {
                    // Up to 2014 OccupierRelief has no children, so the spouse attribute or the
                    // bare "/>" ends it.
                    strPersonalTaxCredits = strPersonalTaxCredits + " occupierreliefspouse=\"" + intoccupierreliefspouse.ToString() + "\"/>";
                }
                else
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + "/>";
                }
            }


            if (TaxYear <= 2010)
            {
                // TradeUnion exists only up to 2010, with both flags always written as true or
                // false.
                strPersonalTaxCredits = strPersonalTaxCredits + " <TradeUnion tradeunionsubself=\"";

                if (strtradeunionsubself.Trim().ToUpper() == "YES")
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + "true\"";
                }
                else
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + "false\"";
                }

                if (strtradeunionsubspouse.Trim().ToUpper() == "YES")
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " tradeunionsubspouse=\"true\"/>";
                }
                else
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " tradeunionsubspouse=\"false\"/>";
                }
            }




            // The IncapacitatedChildAllow start tag is left open. From 2013 the child loop decides
            // whether it ends with children or as "/>". Before 2013 the else branch further down
            // closes it.
            if (intincapchildallowamt > 0)
            {
                strPersonalTaxCredits = strPersonalTaxCredits + " <IncapacitatedChildAllow incapchildallowamt=\"" + intincapchildallowamt.ToString() + "\"";
            }
            else
            {
                strPersonalTaxCredits = strPersonalTaxCredits + " <IncapacitatedChildAllow ";
            }

            if (intnumincapchild > 0)
            {
                strPersonalTaxCredits = strPersonalTaxCredits + " numincapchild=\"" + intnumincapchild.ToString() + "\"";
            }

            if (TaxYear >= 2013)
            {
                bool blnHit = false;

                // A row whose date of birth equals DateTime.MinValue is skipped, so rows with no
                // date give no child element.
                foreach (DataRow dr in dtblPersonalTaxCreditsChild.Rows)
                {
                    GlobalFunction.SetIntegerValue(dr["OrderNo"]);
                    if (GlobalFunction.SetDateTimeValue(dr["incapacitatedchilddob"]) == Convert.ToDateTime(null))
                    {
                        continue;
                    }

                    if (TaxYear >= 2014)
                    {
                        // blnHit marks whether a child has already been written. Only the first
                        // written child is prefixed with ">", which ends the open start tag. For
                        // example, with rows dated, blank and dated, the first row writes ">
                        // <IncapacitatedChilds .../>", the blank row is skipped, and the third
                        // writes without the ">".
                        if (!blnHit)
                        {
                            // From 2014 the child identifier is added when present. The length
                            // test runs on the untrimmed text, but the written value is trimmed
                            // and escaped.
                            if (GlobalFunction.SetString(dr["incapacitatedchildppsn"]).Length > 0)
                            {
                                strPersonalTaxCredits = strPersonalTaxCredits + " >  <IncapacitatedChilds incapacitatedchilddob=\"" + GlobalFunction.SetDateTimeValue(dr["incapacitatedchilddob"]).ToShortDateString() + "\"" +
                                    " incapacitatedchildppsn=\"" + SecurityElement.Escape(GlobalFunction.SetString(dr["incapacitatedchildppsn"]).Trim()) + "\"/>";
                            }
                            else
                            {
                                strPersonalTaxCredits = strPersonalTaxCredits + " >  <IncapacitatedChilds incapacitatedchilddob=\"" + GlobalFunction.SetDateTimeValue(dr["incapacitatedchilddob"]).ToShortDateString() + "\"/>";
                            }

                        }
                        else
                        {
                            if (GlobalFunction.SetString(dr["incapacitatedchildppsn"]).Length > 0)
                            {
                                strPersonalTaxCredits = strPersonalTaxCredits + "  <IncapacitatedChilds incapacitatedchilddob=\"" + GlobalFunction.SetDateTimeValue(dr["incapacitatedchilddob"]).ToShortDateString() + "\"" +
                                    " incapacitatedchildppsn=\"" + SecurityElement.Escape(GlobalFunction.SetString(dr["incapacitatedchildppsn"]).Trim()) + "\"/>";
                            }
                            else
                            {
                                strPersonalTaxCredits = strPersonalTaxCredits + "  <IncapacitatedChilds incapacitatedchilddob=\"" + GlobalFunction.SetDateTimeValue(dr["incapacitatedchilddob"]).ToShortDateString() + "\"/>";

                            }
                        }
                    }
                    else
                    {
                        if (!blnHit)
                        {
                            strPersonalTaxCredits = strPersonalTaxCredits + " >  <IncapacitatedChilds incapacitatedchilddob=\"" + GlobalFunction.SetDateTimeValue(dr["incapacitatedchilddob"]).ToShortDateString() + "\"/>";

                        }
                        else
                        {
                            strPersonalTaxCredits = strPersonalTaxCredits + "  <IncapacitatedChilds incapacitatedchilddob=\"" + GlobalFunction.SetDateTimeValue(dr["incapacitatedchilddob"]).ToShortDateString() + "\"/>";
                        }
                    }
                    blnHit = true;
                }
                // The closing tag pairs with the ">" written for the first child. When no row
                // qualified, the start tag is closed with "/>".
                if (blnHit)
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " </IncapacitatedChildAllow>";
                }
                else
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + "/>";
                }


                //Added for 2014
                if (TaxYear >= 2014)
                {
                    // LoanInterestFarm is written from 2014 whatever the amounts, as an empty
                    // element when neither side is positive. It uses the firm parameters rather
                    // than class members.
                    if (firmintpaidself > 0 || firmintpaidspouse > 0)
                    {
                        strPersonalTaxCredits = strPersonalTaxCredits + " <LoanInterestFarm ";

                        if (firmintpaidself > 0)
                        {
                            strPersonalTaxCredits = strPersonalTaxCredits + " intpaidself=\"" + firmintpaidself.ToString() + "\"";
                        }

                        if (firmintpaidspouse > 0)
                        {
                            strPersonalTaxCredits = strPersonalTaxCredits + " intpaidspouse=\"" + firmintpaidspouse.ToString() + "\"";
                        }
                        strPersonalTaxCredits = strPersonalTaxCredits + "/>";
                    }
                    else
                    {
                        strPersonalTaxCredits = strPersonalTaxCredits + " <LoanInterestFarm/> ";
                    }


                    // LoanInterestNonFarm is written only for 2014 to 2016, using the nonfirm
                    // parameters.
                    if (TaxYear < 2017)
                    {
                        if (nonfirmintpaidself > 0 || nonfirmintpaidspouse > 0)
                        {
                            strPersonalTaxCredits = strPersonalTaxCredits + " <LoanInterestNonFarm ";
                            if (nonfirmintpaidself > 0)
                            {
                                strPersonalTaxCredits = strPersonalTaxCredits + " intpaidself=\"" + nonfirmintpaidself.ToString() + "\"";
                            }
                            if (nonfirmintpaidspouse > 0)
                            {
                                strPersonalTaxCredits = strPersonalTaxCredits + " intpaidspouse=\"" + nonfirmintpaidspouse.ToString() + "\"";
                            }
                            strPersonalTaxCredits = strPersonalTaxCredits + "/>";
                        }
                        else
                        {
                            strPersonalTaxCredits = strPersonalTaxCredits + " <LoanInterestNonFarm/> ";
                        }
                    }
                }
            }
            else
            {
                // Before 2013 there is no child loop, so this is what closes the open
                // IncapacitatedChildAllow start tag.
                strPersonalTaxCredits = strPersonalTaxCredits + "/>";
            }

            if (TaxYear < 2014)
            {
                // Before 2014 the loan interest amounts come from intps and intpss, and the
                // partnership amounts from intps1 and intpss1. Each element is always self-closed,
                // and each of these attributes is written only when positive.
                if (intps > 0)
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " <LoanInterest intpaidself=\"" + intps.ToString() + "\"";
                }
                else
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " <LoanInterest ";
                }

                if (intpss > 0)
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " intpaidspouse=\"" + intpss.ToString() + "\"/>";
                }
                else
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + "/>";
                }

                if (intps1 > 0)
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " <LoanInterestPartnership intpaidself=\"" + intps1.ToString() + "\"";
                }
                else
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " <LoanInterestPartnership ";
                }

                if (intpss1 > 0)
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " intpaidspouse=\"" + intpss1.ToString() + "\"/>";
                }
                else
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + "/>";
                }
            }


            //2015 Addition
            if (intamtrepaymentclaimedself > 0)
            {
                // YearOfMarriage is written for every year. yomrelief is always present and closes
                // the tag, so the amount attributes must come before it.
                strPersonalTaxCredits = strPersonalTaxCredits + " <YearOfMarriage amtrepaymentclaimedself=\"" + intamtrepaymentclaimedself.ToString() + "\"";
            }
            else
            {
                strPersonalTaxCredits = strPersonalTaxCredits + " <YearOfMarriage ";
            }

            if (intamtrepaymentclaimedspouse > 0)
            {
                strPersonalTaxCredits = strPersonalTaxCredits + " amtrepaymentclaimedspouse=\"" + intamtrepaymentclaimedspouse.ToString() + "\"";
            }

            if (intamtspouseincome > 0)
            {
                strPersonalTaxCredits = strPersonalTaxCredits + " amtspouseincome=\"" + intamtspouseincome.ToString() + "\"";
            }


            strPersonalTaxCredits = strPersonalTaxCredits + " yomrelief=\"";

            if (stryomrelief.Trim().ToUpper() == "YES")
            {
                strPersonalTaxCredits = strPersonalTaxCredits + "true\"/>";
            }
            else
            {
                strPersonalTaxCredits = strPersonalTaxCredits + "false\"/>";
            }
            // NonResidentLandlord is written for every year, with withheld amounts from intiris
            // and intirisp when positive. Its start tag stays open until the tenant attributes
            // below.
            if (intiris > 0)
            {
                strPersonalTaxCredits = strPersonalTaxCredits + " <NonResidentLandlord amttaxwithheldself=\"" + intiris.ToString() + "\"";
            }
            else
            {
                strPersonalTaxCredits = strPersonalTaxCredits + " <NonResidentLandlord ";
            }

            if (intirisp > 0)
            {
                strPersonalTaxCredits = strPersonalTaxCredits + " amttaxwithheldspouse=\"" + intirisp.ToString() + "\"";
            }

            //2023 schema update changes
            if (TaxYear >= 2023)
            {
                // From 2023 a side with a non-blank tenant value and no positive withheld amount
                // still gets a withheld attribute of "0". The positive case was already written
                // above, so no attribute is written twice. For example, intiris 0 with a tenant
                // value gives amttaxwithheldself="0".
                if (strtenppsns.Trim().Length > 0 && intiris <= 0)
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " amttaxwithheldself=\"" + 0.ToString() + "\"";
                }
                if (strtenppsnsp.Trim().Length > 0 && intirisp <= 0)
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " amttaxwithheldspouse=\"" + 0.ToString() + "\"";
                }

                // The gross pay and deduction figures come from the parameters and are written
                // from 2023 only when positive.
                if(NonresidentLandlord_grosspaynlwt > 0)
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " grosspaynlwt=\"" + NonresidentLandlord_grosspaynlwt.ToString() + "\"";
                }

                if (NonresidentLandlord_deductionamountnlwt > 0)
                {
                    strPersonalTaxCredits = strPersonalTaxCredits + " deductionamountnlwt=\"" + NonresidentLandlord_deductionamountnlwt.ToString() + "\"";
                }


            }

            // Tenant values are written escaped but untrimmed. The spouse value or the bare "/>"
            // closes NonResidentLandlord in every year.
            if (strtenppsns.Trim().Length > 0)
            {
                strPersonalTaxCredits = strPersonalTaxCredits + " tenantppsnself=\"" + SecurityElement.Escape(strtenppsns) + "\"";
            }

            if (strtenppsnsp.Trim().Length > 0)
            {
                strPersonalTaxCredits = strPersonalTaxCredits + " tenantppsnspouse=\"" + SecurityElement.Escape(strtenppsnsp) + "\"/>";
            }
            else
            {
                strPersonalTaxCredits = strPersonalTaxCredits + "/>";
            }

            // PersonalTaxCredit and WidowedParentCredit appear only for positive amounts.
            // AgeTaxCredit below is written for zero as well.
            if (intamtpersonaltaxcredit > 0)
            {
                strPersonalTaxCredits = strPersonalTaxCredits + "<PersonalTaxCredit amount=\"" + intamtpersonaltaxcredit.ToString() + "\"/>";
            }

            if (dblamtwidowedparentcredit > 0)
            {
                strPersonalTaxCredits = strPersonalTaxCredits + "<WidowedParentCredit amount=\"" + dblamtwidowedparentcredit.ToString() + "\"/>";
            }

            // Because the test is >= 0, a zero age credit gives amount="0", and only a negative
            // value leaves the element out.
            if (dblamtagetaxcredit >= 0)
            {
                strPersonalTaxCredits = strPersonalTaxCredits + "<AgeTaxCredit amount=\"" + dblamtagetaxcredit.ToString() + "\"/>";
            }


            // HRIClaims exists from 2015 to 2023. In 2015 it holds only the self online claim,
            // written for zero or more. From 2016 the carried-forward self amount and the spouse
            // online claim are added when positive.
            if (TaxYear > 2014 && TaxYear < 2024)
            {
                if (TaxYear >= 2016)
                {
                    if (dblhriOnlineClaimSelf >= 0)
                    {
                        strPersonalTaxCredits = strPersonalTaxCredits + "<HRIClaims hriOnlineClaimSelf=\"" + dblhriOnlineClaimSelf.ToString() + "\"";
                    }
                    if (dblhriCarriedForwardSelf > 0)
                    {
                        strPersonalTaxCredits = strPersonalTaxCredits + " hriCarriedForwardSelf=\"" + dblhriCarriedForwardSelf.ToString() + "\"";
                    }
                    if (dblhriOnlineClaimSpouse > 0)
                    {
                        strPersonalTaxCredits = strPersonalTaxCredits + " hriOnlineClaimSpouse=\"" + dblhriOnlineClaimSpouse.ToString() + "\"";
                    }
                    strPersonalTaxCredits = strPersonalTaxCredits + "/>";
                }
                else
                {
                    if (dblhriOnlineClaimSelf >= 0)
                    {
                        strPersonalTaxCredits = strPersonalTaxCredits + "<HRIClaims hriOnlineClaimSelf=\"" + dblhriOnlineClaimSelf.ToString() + "\"/>";
                    }
                }
            }

            // From 2020 the stay-spend fragment built from dtblStaySpends is the last piece
            // appended.
            if (TaxYear > 2019)
            {
                strPersonalTaxCredits += ReturnStaySpends(dtblStaySpends, TaxYear, false);
            }

            // The caller gets only the concatenated fragment. Any enclosing element is left for
            // the caller to add.
            return strPersonalTaxCredits;
        }
    }
}
