/*
 * Builds one XML fragment, as a plain string, that describes a taxpayer's and spouse's allowances
 * and reliefs for a tax year. It covers medical insurance, the one-parent or single-person child
 * credit, the PAYE allowance, home loans, and retirement annuity, PRSA and EU pension relief. The
 * single method takes a few values as parameters, but it reads most of them from members of this
 * partial class, so those members must be filled in before it is called. Which elements and
 * attributes appear depends on TaxYear, with cut-offs at 2012, 2014 and after 2016, and on whether
 * each amount is positive. From 2014 on, the medical insurance and child credit parts come from
 * clsPTaxMedicalInsuranceRelief and clsPTaxSinglePersonChildCredit, and one flag is read from the
 * database through GlobalFunction.
 */
using System;
using System.Data;
namespace PT_BusinessLayer
{
    public partial class clsPTaxChargesDeduction
    {

            /// <summary>
            /// Returns a run of sibling elements with no single root, so the text is only
            /// well-formed XML once it sits inside an enclosing element. The element order is:
            /// medical and family credit parts, PayeAllowance, HomeLoans, then
            /// RetirementAnnuityRelief with two RetirementReliefDtls children. The six
            /// intamtins/intamtinss amounts are read only when TaxYear is before 2014.
            /// dtblSinglePersonChildCredit and objPTaxMedicalInsuranceReliefnew are used only from
            /// 2014 on, and the object must not be null for those years because a method is called
            /// on it directly.
            /// </summary>
            public string AllowancesReturn1(string str1, string str2, double intamtins1, double intamtinss1, double intamtins2, double intamtinss2, double intamtins3, double intamtinss3, int TaxYear
                , int intClientID, int intPTaxYearID, string ConnectionString, DataTable dtblSinglePersonChildCredit, clsPTaxMedicalInsuranceRelief objPTaxMedicalInsuranceReliefnew)
            {
                
                // The result grows by concatenation. Every piece starts with a space, which
                // separates attributes and elements, so the returned string itself begins with a
                // space.
                string strReturn = "";
                
                    // Before 2014 the medical element is built inline from the six parameters,
                    // with each attribute present only for a positive amount. Example: intamtinss1
                    // = 200 and all others 0 gives the bare opener at the else branch, then the
                    // spouse attribute, nothing from the next three tests, and "/>" from the last
                    // else: " <MedInsurance amtmedagetaxspouse="200"/>".
                    if (TaxYear < 2014)
                    {
                        // Amounts are formatted with double.ToString(), which follows the current
                        // culture, so 1500.5 prints as "1500.5" under an English culture but
                        // "1500,5" under one with a comma decimal separator.
                        if (intamtins1 > 0)
                        { strReturn = strReturn + " <MedInsurance amtmedagetaxself=\"" + intamtins1.ToString() + "\""; }
                        else
                            strReturn = strReturn + " <MedInsurance";

                        if (intamtinss1 > 0)
                        { strReturn = strReturn + " amtmedagetaxspouse=\"" + intamtinss1.ToString() + "\""; }

                        if (intamtins2 > 0)
                        { strReturn = strReturn + " amtmedcontribself=\"" + intamtins2.ToString() + "\""; }

                        if (intamtinss2 > 0)
                        { strReturn = strReturn + " amtmedcontribspouse=\"" + intamtinss2.ToString() + "\""; }

                        if (intamtins3 > 0)
                        { strReturn = strReturn + " amtmedinsuranceself=\"" + intamtins3.ToString() + "\""; }

                        // The last attribute also carries the closing "/>", and its else branch
                        // appends "/>" alone, so the element is closed exactly once whichever way
                        // the tests fall.
                        if (intamtinss3 > 0)
                        { strReturn = strReturn + " amtmedinsurancespouse=\"" + intamtinss3.ToString() + "\"/>"; }
                        else
                            strReturn = strReturn + "/>";
                    }

                    // Reads claimfamilytaxcredit for this client and tax-year row. The query runs
                    // for every year, but its value only decides the OneParent element written
                    // before 2014.
                    string stroneparent = GlobalFunction.GetStringFieldValue("PTaxPersonalTaxCredits", "claimfamilytaxcredit", " Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intPTaxYearID.ToString(), ConnectionString);
                    if (TaxYear < 2014)
                    {
                        // The match ignores case and surrounding spaces, so "yes" and " Yes "
                        // count as a claim. Any other text, including an empty string, writes
                        // claim="false".
                        if (stroneparent.Trim().ToUpper() == "YES")
                        {
                            strReturn = strReturn + " <OneParent claim=\"true\"/>";
                        }
                        else
                        {
                            strReturn = strReturn + " <OneParent claim=\"false\"/>";
                        }
                    }

                    // From 2014 these two sections are produced by other classes and appended in
                    // this order: medical insurance relief first, then the single-person child
                    // credit built from the passed DataTable. A fresh credit object is created on
                    // every call, and initialValue is called on it before its return text is
                    // requested.
                    if (TaxYear >= 2014)
                    {
                        strReturn = strReturn + objPTaxMedicalInsuranceReliefnew.MedicalInsuranceReliefReturn(TaxYear);
                        clsPTaxSinglePersonChildCredit objPTaxSinglePersonChildCredit = new clsPTaxSinglePersonChildCredit();
                        objPTaxSinglePersonChildCredit.initialValue();
                        strReturn = strReturn + objPTaxSinglePersonChildCredit.SinglePersonTaxCreditChildReturn(dtblSinglePersonChildCredit, TaxYear);
                    }

                    // Always written, for every year. str1 and str2 go in verbatim, and a null
                    // string concatenates as empty text, so a null str1 yields payeself="".
                    strReturn = strReturn + " <PayeAllowance payeself=\"" + str1 + "\" payespouse=\"" + str2 + "\"/>";

                    // Opens HomeLoans without closing it. Later steps keep adding attributes to
                    // this tag until the taxyears block closes it. strfirsthomeloan and the other
                    // flag members compared this way must not be null, because Trim is called on
                    // them directly.
                    if (strfirsthomeloan.Trim().ToUpper() == "YES")
                    {
                        strReturn = strReturn + " <HomeLoans firsthomeloan=\"true\"";
                    }
                    else
                    {
                        strReturn = strReturn + " <HomeLoans firsthomeloan=\"false\"";
                    }

                    if (strfirsthomeloanspouse.Trim().ToUpper() == "YES")
                    {
                        strReturn = strReturn + " firsthomeloanspouse=\"true\"";
                    }
                    else
                    {
                        strReturn = strReturn + " firsthomeloanspouse=\"false\"";
                    }
                    // After 2016, whether a zero interest amount is written depends on whether a
                    // loan date is set. Convert.ToDateTime(null) returns DateTime.MinValue, so the
                    // test is true when the date member has been given a real value. Example: with
                    // a date set and dblhomeloanintpaidself = 0, homeloanintpaidself="0" is
                    // written; with no date it is left out. A negative amount is never written.
                    if (TaxYear > 2016)
                    {
                        if (dtloandateself != Convert.ToDateTime(null))
                        {
                            if (dblhomeloanintpaidself >= 0)
                            {
                                strReturn = strReturn + " homeloanintpaidself=\"" + dblhomeloanintpaidself.ToString() + "\"";
                            }
                        }
                        else
                        {
                            if (dblhomeloanintpaidself > 0)
                            {
                                strReturn = strReturn + " homeloanintpaidself=\"" + dblhomeloanintpaidself.ToString() + "\"";
                            }
                        }
                        // Applies the same date-dependent rule to the spouse, using
                        // dtloandatespouse1 as the spouse's loan date.
                        if (dtloandatespouse1 != Convert.ToDateTime(null))
                        {
                            if (dblhomeloanintpaidspouse >= 0)
                            {
                                strReturn = strReturn + " homeloanintpaidspouse=\"" + dblhomeloanintpaidspouse.ToString() + "\"";
                            }
                        }
                        else
                        {
                            if (dblhomeloanintpaidspouse > 0)
                            {
                                strReturn = strReturn + " homeloanintpaidspouse=\"" + dblhomeloanintpaidspouse.ToString() + "\"";
                            }
                        }
                    }
                    else
                    {
                        // Up to 2016 only positive interest amounts are written, whether or not a
                        // loan date is set.
                        if (dblhomeloanintpaidself > 0)
                        {
                            strReturn = strReturn + " homeloanintpaidself=\"" + dblhomeloanintpaidself.ToString() + "\"";
                        }
                        if (dblhomeloanintpaidspouse > 0)
                        {
                            strReturn = strReturn + " homeloanintpaidspouse=\"" + dblhomeloanintpaidspouse.ToString() + "\"";
                        }
                    }

                    // Both not-secured flags are written in every year, as "true" or "false",
                    // using the same trimmed, case-insensitive "YES" test.
                    if (strnotsecuredhomeloanself.Trim().ToUpper() == "YES")
                    {
                        strReturn = strReturn + " notsecuredhomeloanself=\"true\"";
                    }
                    else
                    {
                        strReturn = strReturn + " notsecuredhomeloanself=\"false\"";
                    }

                    if (strnotsecuredhomeloanspouse.Trim().ToUpper() == "YES")
                    {
                        strReturn = strReturn + " notsecuredhomeloanspouse=\"true\"";
                    }
                    else
                    {
                        strReturn = strReturn + " notsecuredhomeloanspouse=\"false\"";
                    }


                    // From 2012 the residence-interest flags are always written, and each loan
                    // date is added only when set. ToShortDateString uses the current culture's
                    // short date pattern, so the date text depends on the machine's settings.
                    if (TaxYear >= 2012)
                    {
                        if (strinterestpaidresidenceself.Trim().ToUpper() == "YES")
                        {
                            strReturn = strReturn + " interestpaidresidenceself=\"true\"";
                        }
                        else
                        {
                            strReturn = strReturn + " interestpaidresidenceself=\"false\"";
                        }

                        if (strinterestpaidresidencespouse.Trim().ToUpper() == "YES")
                        {
                            strReturn = strReturn + " interestpaidresidencespouse=\"true\"";
                        }
                        else
                        {
                            strReturn = strReturn + " interestpaidresidencespouse=\"false\"";
                        }

                        if (dtloandateself != Convert.ToDateTime(null))
                        {
                            strReturn = strReturn + " loandateself=\"" + dtloandateself.ToShortDateString() + "\"";
                        }

                        if (dtloandatespouse1 != Convert.ToDateTime(null))
                        {
                            strReturn = strReturn + " loandatespouse=\"" + dtloandatespouse1.ToShortDateString() + "\"";
                        }
                    }

                    // Amounts received for another loan appear in every year, but only when
                    // positive.
                    if (dblreceivedtrsforotherloanself > 0)
                    {
                        strReturn = strReturn + " receivedtrsforotherloanself=\"" + dblreceivedtrsforotherloanself.ToString() + "\"";
                    }

                    if (dblreceivedtrsforotherloanspouse > 0)
                    {
                        strReturn = strReturn + " receivedtrsforotherloanspouse=\"" + dblreceivedtrsforotherloanspouse.ToString() + "\"";
                    }
                    // This block finishes the HomeLoans tag. Every branch below appends "/>"
                    // exactly once, either after taxyearsspouse or on its own, so the tag opened
                    // earlier is always closed. After 2016 the year counts follow the same
                    // loan-date rule as interest: a zero count is written when the matching date
                    // is set and left out when it is not.
                    if (TaxYear > 2016)
                    {
                        if (dtloandateself != Convert.ToDateTime(null))
                        {
                            if (inttaxyearsself >=0)
                            {
                             strReturn = strReturn + " taxyearsself=\"" + taxyearsself.ToString() + "\"";
                            }
                        }
                        else
                        { if (inttaxyearsself > 0)
                            {
                                strReturn = strReturn + " taxyearsself=\"" + taxyearsself.ToString() + "\"";
                            }
                        }
                        if (dtloandatespouse1 != Convert.ToDateTime(null))
                        {
                            if (inttaxyearsspouse >= 0)
                            {
                                strReturn = strReturn + " taxyearsspouse=\"" + taxyearsspouse.ToString() + "\"/>";
                            }
                            else
                                strReturn = strReturn + "/>";
                           
                        }
                        else
                        {
                            if (inttaxyearsspouse > 0)
                            {
                                strReturn = strReturn + " taxyearsspouse=\"" + taxyearsspouse.ToString() + "\"/>";
                            }
                            else
                                strReturn = strReturn + "/>";
                        }
                    }
                   
                    else
                    {
                        // Up to 2016 only positive counts are written. When both counts are zero,
                        // the else branch appends only "/>", and the element closes with no
                        // taxyears attributes.
                        if (inttaxyearsself > 0)
                        {
                            strReturn = strReturn + " taxyearsself=\"" + taxyearsself.ToString() + "\"";
                        }

                        if (inttaxyearsspouse > 0)
                        {
                            strReturn = strReturn + " taxyearsspouse=\"" + taxyearsspouse.ToString() + "\"/>";
                        }
                        else
                            strReturn = strReturn + "/>";
                    }

                    // Opens RetirementAnnuityRelief. It is ended with ">" instead of "/>" further
                    // down because the two RetirementReliefDtls children follow it, and it is
                    // closed by the final closing tag before the return.
                    if (stronceoffpaymentself.Trim().ToUpper() == "YES")
                    {
                        strReturn = strReturn + " <RetirementAnnuityRelief onceoffpaymentself=\"true\"";
                    }
                    else
                    {
                        strReturn = strReturn + " <RetirementAnnuityRelief onceoffpaymentself=\"false\"";
                    }
                    // TaxYear > 2013 means 2014 onward. dblmaxrelief and dblmaxreliefspouse feed
                    // these attributes and are used again for each person's MaximumRelief element.
                    if (TaxYear > 2013)
                    {
                        if (dblmaxrelief > 0)
                        {
                            strReturn = strReturn + " retmtmaxamtreliefself=\"" + dblmaxrelief.ToString() + "\"";
                        }
                        if (dblretmtamtselfN > 0)
                        {
                            strReturn = strReturn + " retmtamtclaimedself=\"" + dblretmtamtselfN.ToString() + "\"";
                        }

                        if (dblmaxreliefspouse > 0)
                        {
                            strReturn = strReturn + " retmtmaxamtreliefspouse=\"" + dblmaxreliefspouse.ToString() + "\"";
                        }
                        if (dblretmtamtspouseN > 0)
                        {
                            strReturn = strReturn + " retmtamtclaimedspouse=\"" + dblretmtamtspouseN.ToString() + "\"";
                        }
                    }

                    // The spouse's once-off flag is written in every year, after the 2014+
                    // amounts. Attribute order in the output follows the order of these steps, not
                    // a self/spouse grouping.
                    if (stronceoffpaymentspouse.Trim().ToUpper() == "YES")
                    {
                        strReturn = strReturn + " onceoffpaymentspouse=\"true\"";
                    }
                    else
                    {
                        strReturn = strReturn + " onceoffpaymentspouse=\"false\"";
                    }

                    // A null member is turned into an empty string so that Trim can run on it. The
                    // trimmed text passes through GlobalFunction.ChangeText and is stored back
                    // into the member, so the member holds the processed text after this call. The
                    // attribute is left out when the result is empty.
                    if (strracnonpenself == null)
                    {
                        strracnonpenself = "";
                    }
                    strracnonpenself = GlobalFunction.ChangeText(strracnonpenself.Trim());
                    if (strracnonpenself != "")
                    {
                        strReturn = strReturn + " racnonpenself=\"" + strracnonpenself + "\"";
                    }

                    // Handles the spouse's text the same way, including storing the processed
                    // value back into strracnonpenspouse.
                    if (strracnonpenspouse == null)
                    {
                        strracnonpenspouse = "";
                    }
                    strracnonpenspouse = GlobalFunction.ChangeText(strracnonpenspouse.Trim());
                    if (strracnonpenspouse != "")
                    {
                        strReturn = strReturn + " racnonpenspouse=\"" + strracnonpenspouse + "\"";
                    }

                    // From 2012 the six current-year, next-year and prior-year RAC amounts are
                    // added, each only when positive.
                    if (TaxYear >= 2012)
                    {
                        if (dblracpaidcuryearself > 0)
                        {
                            strReturn = strReturn + " racpaidcuryearself=\"" + dblracpaidcuryearself.ToString() + "\"";
                        }
                        if (dblracpaidcuryearspouse > 0)
                        {
                            strReturn = strReturn + " racpaidcuryearspouse=\"" + dblracpaidcuryearspouse.ToString() + "\"";
                        }

                        if (dblracpaidnextyrself > 0)
                        {
                            strReturn = strReturn + " racpaidnextyrself=\"" + dblracpaidnextyrself.ToString() + "\"";
                        }
                        if (dblracpaidnextyrspouse > 0)
                        {
                            strReturn = strReturn + " racpaidnextyrspouse=\"" + dblracpaidnextyrspouse.ToString() + "\"";
                        }

                        if (dblracpaidpriorself > 0)
                        {
                            strReturn = strReturn + " racpaidpriorself=\"" + dblracpaidpriorself.ToString() + "\"";
                        }
                        if (dblracpaidpriorspouse > 0)
                        {
                            strReturn = strReturn + " racpaidpriorspouse=\"" + dblracpaidpriorspouse.ToString() + "\"";
                        }
                    }

                    if (dblretmtamtself > 0)
                    {
                        strReturn = strReturn + " retmtamtself=\"" + dblretmtamtself.ToString() + "\"";
                    }

                    // The last attribute ends the opening tag with ">" rather than "/>", because
                    // child elements follow. Example: dblretmtamtspouse = 0 appends ">" alone, so
                    // the opening tag is still completed.
                    if (dblretmtamtspouse > 0)
                    {
                        strReturn = strReturn + " retmtamtspouse=\"" + dblretmtamtspouse.ToString() + "\">";
                    }
                    else
                    {
                        strReturn = strReturn + ">";
                    }

                    // Taxpayer's block. It holds RelevantEarnings, NetRelevantEarnings and
                    // MaximumRelief, then MaxReliefOccupationalIncome from 2012, RACPaid up to
                    // 2011, and then PRSAPaid and EUPension, and it is closed after EUPension.
                    strReturn = strReturn + " <RetirementReliefDtls spouse=\"false\">";

                    // Each child element here is built the same way: a positive first amount opens
                    // the tag with that attribute, otherwise a bare opener with a trailing space
                    // is used, and the last attribute's branch appends the closing "/>". Example:
                    // all amounts zero gives " <RelevantEarnings " then "/>", that is "
                    // <RelevantEarnings />".
                    if (dblbalcharges > 0)
                    {
                        strReturn = strReturn + " <RelevantEarnings balcharges=\"" + dblbalcharges.ToString() + "\"";
                    }
                    else
                    {
                        strReturn = strReturn + " <RelevantEarnings ";
                    }

                    if (dblotherincome > 0)
                    {
                        strReturn = strReturn + " otherincome=\"" + dblotherincome.ToString() + "\"";
                    }
                    if (dblpayeincome > 0)
                    {
                        strReturn = strReturn + " payeincome=\"" + dblpayeincome.ToString() + "\"";
                    }
                    if (dblrelevantearning > 0)
                    {
                        strReturn = strReturn + " relevantearning=\"" + dblrelevantearning.ToString() + "\"";
                    }
                    if (dblselfempincome > 0)
                    {
                        strReturn = strReturn + " selfempincome=\"" + dblselfempincome.ToString() + "\"/>";
                    }
                    else
                    {
                        strReturn = strReturn + "/>";
                    }
                    if (dbldeedcovenants > 0)
                    {
                        strReturn = strReturn + " <NetRelevantEarnings deedcovenants=\"" + dbldeedcovenants.ToString() + "\"";
                    }
                    else
                    {
                        strReturn = strReturn + " <NetRelevantEarnings ";
                    }

                    if (dblincomeexcess > 0)
                    {
                        strReturn = strReturn + " incomeexcess=\"" + dblincomeexcess.ToString() + "\"";
                    }
                    if (dbllosses > 0)
                    {
                        strReturn = strReturn + " losses=\"" + dbllosses.ToString() + "\"";
                    }
                    if (dblmaintenancepay > 0)
                    {
                        strReturn = strReturn + " maintenancepay=\"" + dblmaintenancepay.ToString() + "\"";
                    }
                    if (dblnetearnings > 0)
                    {
                        strReturn = strReturn + " netearnings=\"" + dblnetearnings.ToString() + "\"";
                    }
                    // For the taxpayer, netrelearningsdue is written only up to 2011 and
                    // capitalallowances only from 2012. Together with TaxYear <= 2011 matching
                    // TaxYear < 2012, at most one of the two can appear in a given year.
                    if (TaxYear <= 2011)
                    {
                        if (dblnetrelearningsdue > 0)
                        {
                            strReturn = strReturn + " netrelearningsdue=\"" + dblnetrelearningsdue.ToString() + "\"";
                        }
                    }
                    if (dblotherdeductions > 0)
                    {
                        strReturn = strReturn + " otherdeductions=\"" + dblotherdeductions.ToString() + "\"";
                    }
                    if (TaxYear >= 2012)
                    {
                        if (dblcapitalallowances > 0)
                        {
                            strReturn = strReturn + " capitalallowances=\"" + dblcapitalallowances.ToString() + "\"";
                        }
                    }
                    if (dbltradecharges > 0)
                    {
                        strReturn = strReturn + " tradecharges=\"" + dbltradecharges.ToString() + "\"/>";
                    }
                    else
                    {
                        strReturn = strReturn + "/>";
                    }

                    if (dblmaxrelief > 0)
                    {
                        strReturn = strReturn + " <MaximumRelief maxrelief=\"" + dblmaxrelief.ToString() + "\"";
                    }
                    else
                    {
                        strReturn = strReturn + " <MaximumRelief ";
                    }

                    // percentmaxrelief is always written. It defaults to 15 when the member is
                    // zero or negative. Example: dblpercentmaxrelief = 0 writes
                    // percentmaxrelief="15", and 20 writes "20".
                    if (dblpercentmaxrelief > 0)
                    {
                        strReturn = strReturn + " percentmaxrelief=\"" + dblpercentmaxrelief.ToString() + "\"";
                    }
                    else
                        strReturn = strReturn + " percentmaxrelief=\"" + 15.ToString() + "\"";

                    // The specified flag carries the closing "/>" in both branches, so
                    // MaximumRelief always ends here.
                    if (strspecified.Trim().ToUpper() == "YES")
                    {
                        strReturn = strReturn + " specified=\"true\"/>";
                    }
                    else
                    {
                        strReturn = strReturn + " specified=\"false\"/>";
                    }

                    // MaxReliefOccupationalIncome appears only from 2012. Its agepercent repeats
                    // the percent value with the same default of 15, so the two attributes always
                    // agree.
                    if (TaxYear >= 2012)
                    {
                        if (dblgrossemploymentincome > 0)
                        {
                            strReturn = strReturn + " <MaxReliefOccupationalIncome grossemploymentincome=\"" + dblgrossemploymentincome.ToString() + "\"";
                        }
                        else
                        {
                            strReturn = strReturn + " <MaxReliefOccupationalIncome ";
                        }
                        if (dblmaxreliefdue > 0)
                        {
                            strReturn = strReturn + " maxreliefdue=\"" + dblmaxreliefdue.ToString() + "\"";
                        }
                        if (dblpensioncontributions > 0)
                        {
                            strReturn = strReturn + " pensioncontributions=\"" + dblpensioncontributions.ToString() + "\"";
                        }
                        if (dblmaxadditionalreliefdue > 0)
                        {
                            strReturn = strReturn + " maxadditionalreliefdue=\"" + dblmaxadditionalreliefdue.ToString() + "\"";
                        }
                        if (dblpercentmaxrelief > 0)
                        {
                            strReturn = strReturn + " agepercent=\"" + dblpercentmaxrelief.ToString() + "\"";
                        }
                        else
                            strReturn = strReturn + " agepercent=\"" + 15.ToString() + "\"";
                        // Superannuation and allowable contributions are added only after 2016.
                        // They are placed before balanceofearnings, whose branch closes the
                        // element.
                        if (TaxYear > 2016)
                        {
                            if (dblsuperannuationcontrib > 0)
                            {
                                strReturn = strReturn + " superannuationcontrib=\"" + dblsuperannuationcontrib.ToString() + "\"";
                            }
                            if (dblcontriballowable > 0)
                            {
                                strReturn = strReturn + " contriballowable=\"" + dblcontriballowable.ToString() + "\"";
                            }
                        }
                        if (dblbalanceofearnings > 0)
                        {
                            strReturn = strReturn + " balanceofearnings=\"" + dblbalanceofearnings.ToString() + "\"/>";
                        }
                        else
                        {
                            strReturn = strReturn + "/>";
                        }

                    }

                    // RACPaid appears only up to 2011, and only in the taxpayer's block. Its
                    // onceoffpayment uses the same stronceoffpaymentself flag as
                    // onceoffpaymentself on the parent element.
                    if (TaxYear <= 2011)
                    {
                        if (dblamtracpaidcurrentyr > 0)
                        {
                            strReturn = strReturn + " <RACPaid amtracpaidcurrentyr=\"" + dblamtracpaidcurrentyr.ToString() + "\"";
                        }
                        else
                        {
                            strReturn = strReturn + " <RACPaid ";
                        }

                        if (dblamtracpaidnextyr > 0)
                        {
                            strReturn = strReturn + " amtracpaidnextyr=\"" + dblamtracpaidnextyr.ToString() + "\"";
                        }

                        if (dblamtracpaidprior > 0)
                        {
                            strReturn = strReturn + " amtracpaidprior=\"" + dblamtracpaidprior.ToString() + "\"";
                        }

                        if (stronceoffpaymentself.Trim().ToUpper() == "YES")
                        {
                            strReturn = strReturn + " onceoffpayment=\"true\"";
                        }
                        else
                        {
                            strReturn = strReturn + " onceoffpayment=\"false\"";
                        }

                        if (dbltotalracallowable > 0)
                        {
                            strReturn = strReturn + " totalracallowable=\"" + dbltotalracallowable.ToString() + "\"";
                        }

                        if (dbltotalracclaimed > 0)
                        {
                            strReturn = strReturn + " totalracclaimed=\"" + dbltotalracclaimed.ToString() + "\"/>";
                        }
                        else
                        {
                            strReturn = strReturn + "/>";
                        }
                    }


                    // PRSAPaid is written in every year, opened with or without amtprsapaid
                    // depending on whether that amount is positive.
                    if (dblamtprsapaid > 0)
                    {
                        strReturn = strReturn + " <PRSAPaid amtprsapaid=\"" + dblamtprsapaid.ToString() + "\"";
                    }
                    else
                    {
                        strReturn = strReturn + " <PRSAPaid ";
                    }

                    if (dblamtprsapaidnext > 0)
                    {
                        strReturn = strReturn + " amtprsapaidnext=\"" + dblamtprsapaidnext.ToString() + "\"";
                    }

                    if (dblamtprsapaidprior > 0)
                    {
                        strReturn = strReturn + " amtprsapaidprior=\"" + dblamtprsapaidprior.ToString() + "\"";
                    }
                    if (dblprsacondedemp > 0)
                    {
                        strReturn = strReturn + " prsacondedemp=\"" + dblprsacondedemp.ToString() + "\"";
                    }
                    if (dblprsaconmadeemp > 0)
                    {
                        strReturn = strReturn + " prsaconmadeemp=\"" + dblprsaconmadeemp.ToString() + "\"";
                    }
                    // Before 2012 totalprsaclaimed is the closing attribute. From 2012
                    // prsaconprsaprov closes the element instead and totalprsaclaimed is not
                    // written. Either way exactly one "/>" is appended.
                    if (TaxYear < 2012)
                    {
                        if (dblprsaconprsaprov > 0)
                        {
                            strReturn = strReturn + " prsaconprsaprov=\"" + dblprsaconprsaprov.ToString() + "\"";
                        }
                        if (dbltotalprsaclaimed > 0)
                        {
                            strReturn = strReturn + " totalprsaclaimed=\"" + dbltotalprsaclaimed.ToString() + "\"/>";
                        }
                        else
                        {
                            strReturn = strReturn + "/>";
                        }
                    }
                    else
                    {
                        if (dblprsaconprsaprov > 0)
                        {
                            strReturn = strReturn + " prsaconprsaprov=\"" + dblprsaconprsaprov.ToString() + "\"/>";
                        }
                        else
                        {
                            strReturn = strReturn + "/>";
                        }
                    }

                    // EUPension is written in every year, and totaleupensionrclaimed's branch
                    // closes it.
                    if (dblamteupensioncarryforward > 0)
                    {
                        strReturn = strReturn + " <EUPension amteupensioncarryforward=\"" + dblamteupensioncarryforward.ToString() + "\"";
                    }
                    else
                    {
                        strReturn = strReturn + " <EUPension ";
                    }

                    if (dblamteupensionpaid > 0)
                    {
                        strReturn = strReturn + " amteupensionpaid=\"" + dblamteupensionpaid.ToString() + "\"";
                    }

                    if (dblamteupensionpaidnext > 0)
                    {
                        strReturn = strReturn + " amteupensionpaidnext=\"" + dblamteupensionpaidnext.ToString() + "\"";
                    }
                    if (dbltotaleupensionrclaimed > 0)
                    {
                        strReturn = strReturn + " totaleupensionrclaimed=\"" + dbltotaleupensionrclaimed.ToString() + "\"/>";
                    }
                    else
                    {
                        strReturn = strReturn + "/>";
                    }
                    // Ends the taxpayer's block, which must happen before the spouse's block is
                    // opened so the two blocks stay siblings.
                    strReturn = strReturn + " </RetirementReliefDtls>";


                    // Spouse's block. It repeats the taxpayer's sequence with the spouse members,
                    // with two differences: capitalallowances is written in every year, directly
                    // after deedcovenants, and there is no RACPaid element.
                    strReturn = strReturn + " <RetirementReliefDtls spouse=\"true\">";

                    if (dblbalchargesspouse > 0)
                    {
                        strReturn = strReturn + " <RelevantEarnings balcharges=\"" + dblbalchargesspouse.ToString() + "\"";
                    }
                    else
                    {
                        strReturn = strReturn + " <RelevantEarnings ";
                    }

                    if (dblotherincomespouse > 0)
                    {
                        strReturn = strReturn + " otherincome=\"" + dblotherincomespouse.ToString() + "\"";
                    }
                    if (dblpayeincomespouse > 0)
                    {
                        strReturn = strReturn + " payeincome=\"" + dblpayeincomespouse.ToString() + "\"";
                    }
                    if (dblrelevantearningspouse > 0)
                    {
                        strReturn = strReturn + " relevantearning=\"" + dblrelevantearningspouse.ToString() + "\"";
                    }
                    if (dblspouseempincome > 0)
                    {
                        strReturn = strReturn + " selfempincome=\"" + dblspouseempincome.ToString() + "\"/>";
                    }
                    else
                    {
                        strReturn = strReturn + "/>";
                    }
                    // Opens the spouse's NetRelevantEarnings. tradecharges closes it, as in the
                    // taxpayer's block.
                    if (dbldeedcovenantsspouse > 0)
                    {
                        strReturn = strReturn + " <NetRelevantEarnings deedcovenants=\"" + dbldeedcovenantsspouse.ToString() + "\"";
                    }
                    else
                    {
                        strReturn = strReturn + " <NetRelevantEarnings ";
                    }

                    if (dblcapitalallowancesspouse > 0)
                    {
                        strReturn = strReturn + " capitalallowances=\"" + dblcapitalallowancesspouse.ToString() + "\"";
                    }

                    if (dblincomeexcessspouse > 0)
                    {
                        strReturn = strReturn + " incomeexcess=\"" + dblincomeexcessspouse.ToString() + "\"";
                    }
                    if (dbllossesspouse > 0)
                    {
                        strReturn = strReturn + " losses=\"" + dbllossesspouse.ToString() + "\"";
                    }
                    if (dblmaintenancepayspouse > 0)
                    {
                        strReturn = strReturn + " maintenancepay=\"" + dblmaintenancepayspouse.ToString() + "\"";
                    }
                    if (dblnetearningsspouse > 0)
                    {
                        strReturn = strReturn + " netearnings=\"" + dblnetearningsspouse.ToString() + "\"";
                    }
                    // netrelearningsdue for the spouse is still limited to 2011 and earlier, as
                    // for the taxpayer.
                    if (TaxYear <= 2011)
                    {
                        if (dblnetrelearningsduespouse > 0)
                        {
                            strReturn = strReturn + " netrelearningsdue=\"" + dblnetrelearningsduespouse.ToString() + "\"";
                        }
                    }
                    if (dblotherdeductionsspouse > 0)
                    {
                        strReturn = strReturn + " otherdeductions=\"" + dblotherdeductionsspouse.ToString() + "\"";
                    }
                    if (dbltradechargesspouse > 0)
                    {
                        strReturn = strReturn + " tradecharges=\"" + dbltradechargesspouse.ToString() + "\"/>";
                    }
                    else
                    {
                        strReturn = strReturn + "/>";
                    }

                    if (dblmaxreliefspouse > 0)
                    {
                        strReturn = strReturn + " <MaximumRelief maxrelief=\"" + dblmaxreliefspouse.ToString() + "\"";
                    }
                    else
                    {
                        strReturn = strReturn + " <MaximumRelief ";
                    }

                    // The spouse's percent also defaults to 15 when it is zero or negative,
                    // independently of the taxpayer's value.
                    if (dblpercentmaxreliefspouse > 0)
                    {
                        strReturn = strReturn + " percentmaxrelief=\"" + dblpercentmaxreliefspouse.ToString() + "\"";
                    }
                    else
                        strReturn = strReturn + " percentmaxrelief=\"" + 15.ToString() + "\"";

                    if (strspecifiedspouse.Trim().ToUpper() == "YES")
                    {
                        strReturn = strReturn + " specified=\"true\"/>";
                    }
                    else
                    {
                        strReturn = strReturn + " specified=\"false\"/>";
                    }
                    // Spouse's MaxReliefOccupationalIncome appears only from 2012, and its
                    // agepercent mirrors the spouse's percentmaxrelief with the same default.
                    if (TaxYear >= 2012)
                    {
                        if (dblgrossemploymentincomespouse > 0)
                        {
                            strReturn = strReturn + " <MaxReliefOccupationalIncome grossemploymentincome=\"" + dblgrossemploymentincomespouse.ToString() + "\"";
                        }
                        else
                        {
                            strReturn = strReturn + " <MaxReliefOccupationalIncome ";
                        }
                        if (dblmaxreliefduespouse > 0)
                        {
                            strReturn = strReturn + " maxreliefdue=\"" + dblmaxreliefduespouse.ToString() + "\"";
                        }
                        if (dblpensioncontributionsspouse > 0)
                        {
                            strReturn = strReturn + " pensioncontributions=\"" + dblpensioncontributionsspouse.ToString() + "\"";
                        }
                        if (dblmaxadditionalreliefduespouse > 0)
                        {
                            strReturn = strReturn + " maxadditionalreliefdue=\"" + dblmaxadditionalreliefduespouse.ToString() + "\"";
                        }

                        if (dblpercentmaxreliefspouse > 0)
                        {
                            strReturn = strReturn + " agepercent=\"" + dblpercentmaxreliefspouse.ToString() + "\"";
                        }
                        else
                            strReturn = strReturn + " agepercent=\"" + 15.ToString() + "\"";
                        if (TaxYear > 2016)
                        {
                            if (dblsuperannuationcontribspouse > 0)
                            {
                                strReturn = strReturn + " superannuationcontrib=\"" + dblsuperannuationcontribspouse.ToString() + "\"";
                            }
                            if (dblcontriballowablespouse > 0)
                            {
                                strReturn = strReturn + " contriballowable=\"" + dblcontriballowablespouse.ToString() + "\"";

                            }
                        }
                        if (dblbalanceofearningsspouse > 0)
                        {
                            strReturn = strReturn + " balanceofearnings=\"" + dblbalanceofearningsspouse.ToString() + "\"/>";
                        }
                        else
                        {
                            strReturn = strReturn + "/>";
                        }
                    }

                    if (dblamtprsapaidspouse > 0)
                    {
                        strReturn = strReturn + " <PRSAPaid amtprsapaid=\"" + dblamtprsapaidspouse.ToString() + "\"";
                    }
                    else
                    {
                        strReturn = strReturn + " <PRSAPaid ";
                    }

                    if (dblamtprsapaidnextspouse > 0)
                    {
                        strReturn = strReturn + " amtprsapaidnext=\"" + dblamtprsapaidnextspouse.ToString() + "\"";
                    }

                    if (dblamtprsapaidpriorspouse > 0)
                    {
                        strReturn = strReturn + " amtprsapaidprior=\"" + dblamtprsapaidpriorspouse.ToString() + "\"";
                    }
                    if (dblprsacondedempspouse > 0)
                    {
                        strReturn = strReturn + " prsacondedemp=\"" + dblprsacondedempspouse.ToString() + "\"";
                    }
                    if (dblprsaconmadeempspouse > 0)
                    {
                        strReturn = strReturn + " prsaconmadeemp=\"" + dblprsaconmadeempspouse.ToString() + "\"";
                    }
                    // Same year split as for the taxpayer: totalprsaclaimed closes the element
                    // before 2012, and prsaconprsaprov closes it from 2012.
                    if (TaxYear < 2012)
                    {
                        if (dblprsaconprsaprovspouse > 0)
                        {
                            strReturn = strReturn + " prsaconprsaprov=\"" + dblprsaconprsaprovspouse.ToString() + "\"";
                        }
                        if (dbltotalprsaclaimedspouse > 0)
                        {
                            strReturn = strReturn + " totalprsaclaimed=\"" + dbltotalprsaclaimedspouse.ToString() + "\"/>";
                        }
                        else
                        {
                            strReturn = strReturn + "/>";
                        }
                    }
                    else
                    {
                        if (dblprsaconprsaprovspouse > 0)
                        {
                            strReturn = strReturn + " prsaconprsaprov=\"" + dblprsaconprsaprovspouse.ToString() + "\"/>";
                        }
                        else
                        {
                            strReturn = strReturn + "/>";
                        }
                    }

                    if (dblamteupensioncarryforwardspouse > 0)
                    {
                        strReturn = strReturn + " <EUPension amteupensioncarryforward=\"" + dblamteupensioncarryforwardspouse.ToString() + "\"";
                    }
                    else
                    {
                        strReturn = strReturn + " <EUPension ";
                    }

                    if (dblamteupensionpaidspouse > 0)
                    {
                        strReturn = strReturn + " amteupensionpaid=\"" + dblamteupensionpaidspouse.ToString() + "\"";
                    }

                    if (dblamteupensionpaidnextspouse > 0)
                    {
                        strReturn = strReturn + " amteupensionpaidnext=\"" + dblamteupensionpaidnextspouse.ToString() + "\"";
                    }
                    if (dbltotaleupensionrclaimedspouse > 0)
                    {
                        strReturn = strReturn + " totaleupensionrclaimed=\"" + dbltotaleupensionrclaimedspouse.ToString() + "\"/>";
                    }
                    else
                    {
                        strReturn = strReturn + "/>";
                    }
                    // Closes the spouse's block. The next step closes RetirementAnnuityRelief,
                    // which balances the opening tag written earlier, since each intermediate
                    // branch closes exactly what it opened.
                    strReturn = strReturn + " </RetirementReliefDtls>";

                    strReturn = strReturn + " </RetirementAnnuityRelief>";

                // The fragment is returned to the caller as is, with no parsing or validation
                // applied.
                return strReturn;
            }
    }
}
