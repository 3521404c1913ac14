/*
 * Builds the allowances and reliefs part of a personal tax return for one client and tax year as a
 * single string of XML fragments, with matching attributes for the taxpayer and the spouse. Most
 * values come from fields of the partial class. The method only reads them, except the two
 * racnonpen strings, which it overwrites. The parameters supply the medical insurance amounts, the
 * PAYE allowance text and the tables handed on to other relief classes. The tax year decides which
 * elements and attributes appear, and one database lookup supplies the one-parent flag. Fragments
 * are appended in a fixed order with no single root, so the caller must place the result inside an
 * enclosing element.
 */
namespace PT_BusinessLayer
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    public partial class clsPTaxChargesDeduction
    {
        /// <summary>
        /// Returns the fragments in this order: MedInsurance and OneParent before 2014, or the
        /// helper output from 2014; then PayeAllowance and HomeLoans; then RetirementAnnuityRelief
        /// holding two RetirementReliefDtls blocks, self first and spouse second. Numbers are
        /// turned into text by default double-to-string conversion, so their format follows the
        /// current culture. str1 and str2 go into PayeAllowance as given, without passing through
        /// ChangeText.
        /// </summary>
        public string AllowancesReturn1_23(string str1, string str2, double intamtins1, double intamtinss1, double intamtins2, double intamtinss2, double intamtins3, double intamtinss3, int TaxYear, int intClientID, int intPTaxYearID, string ConnectionString, DataTable dtblSinglePersonChildCredit, clsPTaxMedicalInsuranceRelief objPTaxMedicalInsuranceReliefnew, DataTable dtblMortgageTax)
        {
            // elm1 is the only accumulator, and every later step appends to it, so the order of
            // the steps below is the order of the elements in the output.
            string elm1 = "";
            // Before 2014 the medical insurance element is built inline from the six amount
            // parameters. From 2014 the helper in the later branch produces it instead, and the
            // two year tests exclude each other, so exactly one path runs for any year.
            if (TaxYear < 2014)
            {
                // The first attribute decides how the element opens. A positive self age-tax
                // amount is written together with the tag; otherwise the bare tag is written. Zero
                // and negative amounts are both left out.
                if (intamtins1 > 0)
                {
                    elm1 = elm1 + " <MedInsurance amtmedagetaxself=\"" + intamtins1 + "\"";
                }
                else
                {
                    elm1 += " <MedInsurance";
                }
                if (intamtinss1 > 0)
                {
                    elm1 = elm1 + " amtmedagetaxspouse=\"" + intamtinss1 + "\"";
                }
                if (intamtins2 > 0)
                {
                    elm1 = elm1 + " amtmedcontribself=\"" + intamtins2 + "\"";
                }
                if (intamtinss2 > 0)
                {
                    elm1 = elm1 + " amtmedcontribspouse=\"" + intamtinss2 + "\"";
                }
                if (intamtins3 > 0)
                {
                    elm1 = elm1 + " amtmedinsuranceself=\"" + intamtins3 + "\"";
                }
                // Only this last attribute closes the element, in either branch, so any new
                // MedInsurance attribute has to go before it. Example: intamtins1 = 100 with every
                // other amount 0 gives ' <MedInsurance amtmedagetaxself="100"/>'; all amounts 0
                // gives ' <MedInsurance/>'.
                if (intamtinss3 > 0)
                {
                    elm1 = elm1 + " amtmedinsurancespouse=\"" + intamtinss3 + "\"/>";
                }
                else
                {
                    elm1 += "/>";
                }
            }
            // Reads claimfamilytaxcredit for this client and tax-year row through GlobalFunction,
            // with the where clause built by joining the two ids into the text. The query runs for
            // every year, although its value is only used before 2014.
            string str3 = GlobalFunction.GetStringFieldValue("PTaxPersonalTaxCredits", "claimfamilytaxcredit", " Where ClientID = " + intClientID + " And PTaxYearID = " + intPTaxYearID, ConnectionString);
            if (TaxYear < 2014)
            {
                // Any value other than YES, ignoring case and surrounding spaces, writes
                // claim="false".
                if (str3.Trim().ToUpper() == "YES")
                {
                    elm1 += " <OneParent claim=\"true\"/>";
                }
                else
                {
                    elm1 += " <OneParent claim=\"false\"/>";
                }
            }
            // From 2014 the medical insurance relief fragment comes from the passed object, with
            // the tax year as its only argument, so that object must not be null here.
            if (TaxYear >= 2014)
            {
                //Medical Insurance Relief for Tax year 2014
                elm1 += objPTaxMedicalInsuranceReliefnew.MedicalInsuranceReliefReturn(TaxYear);
                // Only from 2023 is the mortgage interest credit fragment added, placed after the
                // medical insurance relief and before the single-person child credit.
                if (TaxYear >= 2023)
                {
                    elm1 += (new clsPTaxMortgageInterest()).ReturnMortgageInterestTaxCredit(dtblMortgageTax, TaxYear, false);
                }
                //Single Person child tax credit for tax return of 2014
                clsPTaxSinglePersonChildCredit objCredit = new clsPTaxSinglePersonChildCredit();
                // A fresh credit object is made on each call, and initialValue runs on it before
                // SinglePersonTaxCreditChildReturn reads the table; keep that order when changing
                // this step.
                objCredit.initialValue();
                elm1 += objCredit.SinglePersonTaxCreditChildReturn(dtblSinglePersonChildCredit, TaxYear);
            }
            // PayeAllowance is written for every year and always carries both attributes, even
            // when str1 or str2 is empty.
            elm1 = elm1 + " <PayeAllowance payeself=\"" + str1 + "\" payespouse=\"" + str2 + "\"/>";
            // HomeLoans is opened here and left open. The steps that follow append its attributes
            // until the taxyearsspouse step closes it with '/>'. Every flag field tested with Trim
            // must be non-null, because Trim on null throws.
            if (strfirsthomeloan.Trim().ToUpper() == "YES")
            {
                elm1 += " <HomeLoans firsthomeloan=\"true\"";
            }
            else
            {
                elm1 += " <HomeLoans firsthomeloan=\"false\"";
            }
            if (strfirsthomeloanspouse.Trim().ToUpper() == "YES")
            {
                elm1 += " firsthomeloanspouse=\"true\"";
            }
            else
            {
                elm1 += " firsthomeloanspouse=\"false\"";
            }
            // After 2016 a recorded loan date makes a zero interest amount worth writing, because
            // the test becomes >= 0 instead of > 0. Example: with TaxYear 2018, a set
            // dtloandateself and dblhomeloanintpaidself 0, homeloanintpaidself="0" is written.
            // With TaxYear 2016, or with no loan date, the attribute is left out.
            if (TaxYear > 2016)
            {
                // Convert.ToDateTime(null) yields DateTime.MinValue, so this treats the default
                // date as no loan date.
                if (dtloandateself != Convert.ToDateTime(null))
                {
                    if (dblhomeloanintpaidself >= 0)
                    {
                        elm1 = elm1 + " homeloanintpaidself=\"" + dblhomeloanintpaidself + "\"";
                    }
                }
                else
                {
                    if (dblhomeloanintpaidself > 0)
                    {
                        elm1 = elm1 + " homeloanintpaidself=\"" + dblhomeloanintpaidself + "\"";
                    }
                }
                // Same rule for the spouse, keyed on dtloandatespouse1 rather than the self date.
                if (dtloandatespouse1 != Convert.ToDateTime(null))
                {

                    if (dblhomeloanintpaidspouse >= 0)
                    {
                        elm1 = elm1 + " homeloanintpaidspouse=\"" + dblhomeloanintpaidspouse + "\"";
                    }
                }
                else
                {
                    if (dblhomeloanintpaidspouse > 0)
                    {
                        elm1 = elm1 + " homeloanintpaidspouse=\"" + dblhomeloanintpaidspouse + "\"";
                    }
                }
            }

            else
            {
                // In 2016 and earlier only positive amounts are written, whatever the loan dates
                // are.
                if (dblhomeloanintpaidself > 0)
                {
                    elm1 = elm1 + " homeloanintpaidself=\"" + dblhomeloanintpaidself + "\"";
                }

                if (dblhomeloanintpaidspouse > 0)
                {
                    elm1 = elm1 + " homeloanintpaidspouse=\"" + dblhomeloanintpaidspouse + "\"";
                }
            }

            // Both notsecured flags are written for every year as true or false; any value other
            // than YES gives false.
            if (strnotsecuredhomeloanself.Trim().ToUpper() == "YES")
            {
                elm1 += " notsecuredhomeloanself=\"true\"";
            }
            else
            {
                elm1 += " notsecuredhomeloanself=\"false\"";
            }

            if (strnotsecuredhomeloanspouse.Trim().ToUpper() == "YES")
            {
                elm1 += " notsecuredhomeloanspouse=\"true\"";
            }
            else
            {
                elm1 += " notsecuredhomeloanspouse=\"false\"";
            }
            // From 2012 the residence-interest flags and the loan dates are added. A loan date is
            // written only when it differs from DateTime.MinValue, and it uses the current
            // culture's short date format.
            if (TaxYear >= 2012)
            {
                if (strinterestpaidresidenceself.Trim().ToUpper() == "YES")
                {
                    elm1 += " interestpaidresidenceself=\"true\"";
                }
                else
                {
                    elm1 += " interestpaidresidenceself=\"false\"";
                }

                if (strinterestpaidresidencespouse.Trim().ToUpper() == "YES")
                {
                    elm1 += " interestpaidresidencespouse=\"true\"";
                }
                else
                {
                    elm1 += " interestpaidresidencespouse=\"false\"";
                }

                if (dtloandateself != Convert.ToDateTime(null))
                {
                    elm1 = elm1 + " loandateself=\"" + dtloandateself.ToShortDateString() + "\"";
                }
                if (dtloandatespouse1 != Convert.ToDateTime(null))
                {
                    elm1 = elm1 + " loandatespouse=\"" + dtloandatespouse1.ToShortDateString() + "\"";
                }
            }
            // Received TRS amounts for other loans are written for any year, but only when
            // positive.
            if (dblreceivedtrsforotherloanself > 0)
            {
                elm1 = elm1 + " receivedtrsforotherloanself=\"" + dblreceivedtrsforotherloanself + "\"";
            }

            if (dblreceivedtrsforotherloanspouse > 0)
            {
                elm1 = elm1 + " receivedtrsforotherloanspouse=\"" + dblreceivedtrsforotherloanspouse + "\"";
            }
            // These steps close HomeLoans. In every branch the spouse step appends '/>', either
            // with taxyearsspouse or alone, so no path leaves the element open. After 2016 a
            // recorded loan date lets a zero count through, as with the interest amounts above.
            if (TaxYear > 2016)
            {
                if (dtloandateself != Convert.ToDateTime(null))
                {
                    // The test reads inttaxyearsself while the written text comes from
                    // taxyearsself; the spouse step pairs inttaxyearsspouse with taxyearsspouse
                    // the same way.
                    if (inttaxyearsself >= 0)
                    {
                        elm1 = elm1 + " taxyearsself=\"" + taxyearsself + "\"";
                    }
                }
                else
                {
                    if (inttaxyearsself > 0)
                    {
                        elm1 = elm1 + " taxyearsself=\"" + taxyearsself + "\"";
                    }
                }


                if (dtloandatespouse1 != Convert.ToDateTime(null))
                {
                    if (inttaxyearsspouse >= 0)
                    {
                        // With a spouse loan date after 2016 a zero count is written; either
                        // branch ends the HomeLoans element.
                        elm1 = elm1 + " taxyearsspouse=\"" + taxyearsspouse + "\"/>";
                    }
                    else
                    {
                        elm1 += "/>";
                    }
                }
                else
                {
                    if (inttaxyearsspouse > 0)
                    {
                        elm1 = elm1 + " taxyearsspouse=\"" + taxyearsspouse + "\"/>";
                    }
                    else
                    {
                        elm1 += "/>";
                    }
                }
            }
            else
            {
                // In 2016 and earlier only positive counts are written. Example: inttaxyearsself 0
                // and inttaxyearsspouse 3 give only taxyearsspouse followed by '/>'.
                if (inttaxyearsself > 0)
                {
                    elm1 = elm1 + " taxyearsself=\"" + taxyearsself + "\"";
                }

                if (inttaxyearsspouse > 0)
                {
                    elm1 = elm1 + " taxyearsspouse=\"" + taxyearsspouse + "\"/>";
                }
                else
                {
                    elm1 += "/>";
                }
            }
            // RetirementAnnuityRelief is not self-closing. It holds the two RetirementReliefDtls
            // blocks and is closed only by the last step of the method. Its attributes run from
            // here to the '>' appended after retmtamtspouse.
            if (stronceoffpaymentself.Trim().ToUpper() == "YES")
            {
                elm1 += " <RetirementAnnuityRelief onceoffpaymentself=\"true\"";
            }
            else
            {
                elm1 += " <RetirementAnnuityRelief onceoffpaymentself=\"false\"";
            }

            // From 2014 the maximum relief and claimed amounts for both persons appear as
            // attributes here. dblmaxrelief and dblmaxreliefspouse are used again in the
            // MaximumRelief elements below.
            if (TaxYear > 2013)
            {
                if (dblmaxrelief > 0)
                {
                    elm1 = elm1 + " retmtmaxamtreliefself=\"" + dblmaxrelief + "\"";
                }
                // The claimed amounts use the N-suffixed fields, which are separate from
                // dblretmtamtself and dblretmtamtspouse written later as retmtamtself and
                // retmtamtspouse.
                if (dblretmtamtselfN > 0)
                {
                    elm1 = elm1 + " retmtamtclaimedself=\"" + dblretmtamtselfN + "\"";
                }

                if (dblmaxreliefspouse > 0)
                {
                    elm1 = elm1 + " retmtmaxamtreliefspouse=\"" + dblmaxreliefspouse + "\"";
                }
                if (dblretmtamtspouseN > 0)
                {
                    elm1 = elm1 + " retmtamtclaimedspouse=\"" + dblretmtamtspouseN + "\"";
                }
            }
            // Written for every year, after the year-dependent amounts above.
            if (stronceoffpaymentspouse.Trim().ToUpper() == "YES")
            {
                elm1 += " onceoffpaymentspouse=\"true\"";
            }
            else
            {
                elm1 += " onceoffpaymentspouse=\"false\"";
            }
            /* Replace special characters while building xml */
            if (strracnonpenself == null)
            {
                strracnonpenself = "";
            }
            // The null check above lets Trim run on an absent value. The field itself is
            // overwritten with the trimmed ChangeText result, and the attribute is omitted when
            // that result is empty.
            strracnonpenself = GlobalFunction.ChangeText(strracnonpenself.Trim());
            if (strracnonpenself != "")
            {
                elm1 = elm1 + " racnonpenself=\"" + strracnonpenself + "\"";
            }
            if (strracnonpenspouse == null)
            {
                strracnonpenspouse = "";
            }
            // Same handling for the spouse text.
            strracnonpenspouse = GlobalFunction.ChangeText(strracnonpenspouse.Trim());
            if (strracnonpenspouse != "")
            {
                elm1 = elm1 + " racnonpenspouse=\"" + strracnonpenspouse + "\"";
            }
            // From 2012 the six RAC paid amounts (current, next and prior year for each person)
            // are written when positive. Up to 2011 the self block has a RACPaid element built
            // from other fields instead.
            if (TaxYear >= 2012)
            {
                if (dblracpaidcuryearself > 0)
                {
                    elm1 = elm1 + " racpaidcuryearself=\"" + dblracpaidcuryearself + "\"";
                }

                if (dblracpaidcuryearspouse > 0)
                {
                    elm1 = elm1 + " racpaidcuryearspouse=\"" + dblracpaidcuryearspouse + "\"";
                }

                if (dblracpaidnextyrself > 0)
                {
                    elm1 = elm1 + " racpaidnextyrself=\"" + dblracpaidnextyrself + "\"";
                }

                if (dblracpaidnextyrspouse > 0)
                {
                    elm1 = elm1 + " racpaidnextyrspouse=\"" + dblracpaidnextyrspouse + "\"";
                }

                if (dblracpaidpriorself > 0)
                {
                    elm1 = elm1 + " racpaidpriorself=\"" + dblracpaidpriorself + "\"";
                }

                if (dblracpaidpriorspouse > 0)
                {
                    elm1 = elm1 + " racpaidpriorspouse=\"" + dblracpaidpriorspouse + "\"";
                }
            }

            // retmtamtself and retmtamtspouse are written for any year when positive.
            if (dblretmtamtself > 0)
            {
                elm1 = elm1 + " retmtamtself=\"" + dblretmtamtself + "\"";
            }
            // The opening tag ends with '>' rather than '/>' because the relief blocks follow as
            // children.
            if (dblretmtamtspouse > 0)
            {
                elm1 = elm1 + " retmtamtspouse=\"" + dblretmtamtspouse + "\">";
            }
            else
            {
                elm1 += ">";
            }

            // The self block holds RelevantEarnings, NetRelevantEarnings and MaximumRelief, then
            // MaxReliefOccupationalIncome from 2012 and RACPaid up to 2011, then PRSAPaid and
            // EUPension. Each child opens with its first attribute or a bare tag and is closed by
            // its last step.
            elm1 += " <RetirementReliefDtls spouse=\"false\">";


            // The bare-tag branch ends in a space, so the next attribute produces two spaces,
            // which XML accepts.
            if (dblbalcharges > 0)
            {

                elm1 = elm1 + " <RelevantEarnings balcharges=\"" + dblbalcharges + "\"";

            }
            else
            {
                elm1 += " <RelevantEarnings ";
            }
            if (dblotherincome > 0)
            {
                elm1 = elm1 + " otherincome=\"" + dblotherincome + "\"";
            }
            if (dblpayeincome > 0)
            {
                elm1 = elm1 + " payeincome=\"" + dblpayeincome + "\"";
            }
            if (dblrelevantearning > 0)
            {
                elm1 = elm1 + " relevantearning=\"" + dblrelevantearning + "\"";
            }

            // selfempincome is the last attribute, so it carries '/>'; when that amount is zero or
            // below, the else branch closes the element.
            if (dblselfempincome > 0)
            {
                elm1 = elm1 + " selfempincome=\"" + dblselfempincome + "\"/>";
            }
            else
            {
                elm1 += "/>";
            }
            if (dbldeedcovenants > 0)
            {
                elm1 = elm1 + " <NetRelevantEarnings deedcovenants=\"" + dbldeedcovenants + "\"";
            }
            else
            {
                elm1 += " <NetRelevantEarnings ";
            }
            if (dblincomeexcess > 0)
            {
                elm1 = elm1 + " incomeexcess=\"" + dblincomeexcess + "\"";
            }
            if (dbllosses > 0)
            {
                elm1 = elm1 + " losses=\"" + dbllosses + "\"";
            }

            if (dblmaintenancepay > 0)
            {
                elm1 = elm1 + " maintenancepay=\"" + dblmaintenancepay + "\"";
            }
            if (dblnetearnings > 0)
            {
                elm1 = elm1 + " netearnings=\"" + dblnetearnings + "\"";
            }
            // netrelearningsdue appears only in 2011 and earlier, and capitalallowances below only
            // in 2012 and later, so no year writes both in the self block.
            if (TaxYear <= 2011)
            {
                if (dblnetrelearningsdue > 0)
                {
                    elm1 = elm1 + " netrelearningsdue=\"" + dblnetrelearningsdue + "\"";
                }
            }
            if (dblotherdeductions > 0)
            {
                elm1 = elm1 + " otherdeductions=\"" + dblotherdeductions + "\"";
            }
            if (TaxYear >= 2012)
            {
                if (dblcapitalallowances > 0)
                {
                    elm1 = elm1 + " capitalallowances=\"" + dblcapitalallowances + "\"";
                }
            }
            if (dbltradecharges > 0)
            {
                elm1 = elm1 + " tradecharges=\"" + dbltradecharges + "\"/>";
            }
            else
            {
                elm1 += "/>";
            }
            // MaximumRelief always has percentmaxrelief and specified. A non-positive percentage
            // is written as 15. Example: dblpercentmaxrelief 0 gives percentmaxrelief="15", and 20
            // gives "20".
            if (dblmaxrelief > 0)
            {
                elm1 = elm1 + " <MaximumRelief maxrelief=\"" + dblmaxrelief + "\"";
            }
            else
            {
                elm1 += " <MaximumRelief ";
            }
            if (dblpercentmaxrelief > 0)
            {
                elm1 = elm1 + " percentmaxrelief=\"" + dblpercentmaxrelief + "\"";
            }
            else
            {
                elm1 = elm1 + " percentmaxrelief=\"" + 15 + "\"";
            }
            // specified is the last attribute and closes MaximumRelief in both branches.
            if (strspecified.Trim().ToUpper() == "YES")
            {
                elm1 += " specified=\"true\"/>";
            }
            else
            {
                elm1 += " specified=\"false\"/>";
            }
            // MaxReliefOccupationalIncome exists only from 2012. Its agepercent repeats the value
            // written as percentmaxrelief, with the same fallback to 15.
            if (TaxYear >= 2012)
            {
                if (dblgrossemploymentincome > 0)
                {
                    elm1 = elm1 + " <MaxReliefOccupationalIncome grossemploymentincome=\"" + dblgrossemploymentincome + "\"";
                }
                else
                {
                    elm1 += " <MaxReliefOccupationalIncome ";
                }
                if (dblmaxreliefdue > 0)
                {
                    elm1 = elm1 + " maxreliefdue=\"" + dblmaxreliefdue + "\"";
                }
                if (dblpensioncontributions > 0)
                {
                    elm1 = elm1 + " pensioncontributions=\"" + dblpensioncontributions + "\"";
                }
                if (dblmaxadditionalreliefdue > 0)
                {
                    elm1 = elm1 + " maxadditionalreliefdue=\"" + dblmaxadditionalreliefdue + "\"";
                }
                if (dblpercentmaxrelief > 0)
                {
                    elm1 = elm1 + " agepercent=\"" + dblpercentmaxrelief + "\"";

                }
                else
                {
                    elm1 = elm1 + " agepercent=\"" + 15 + "\"";
                }
                // The superannuation and allowable contribution amounts are added only after 2016,
                // ahead of balanceofearnings, which closes the element.
                if (TaxYear > 2016)
                {
                    if (dblsuperannuationcontrib > 0)
                    {
                        elm1 = elm1 + " superannuationcontrib=\"" + dblsuperannuationcontrib + "\"";
                    }
                    if (dblcontriballowable > 0)
                    {
                        elm1 = elm1 + " contriballowable=\"" + dblcontriballowable + "\"";
                    }
                }
                if (dblbalanceofearnings > 0)
                {
                    elm1 = elm1 + " balanceofearnings=\"" + dblbalanceofearnings + "\"/>";
                }
                else
                {
                    elm1 += "/>";
                }
            }
            // RACPaid exists only up to 2011. Its once-off flag reads stronceoffpaymentself again,
            // so it always matches onceoffpaymentself on RetirementAnnuityRelief.
            if (TaxYear <= 2011)
            {
                if (dblamtracpaidcurrentyr > 0)
                {
                    elm1 = elm1 + " <RACPaid amtracpaidcurrentyr=\"" + dblamtracpaidcurrentyr + "\"";
                }
                else
                {
                    elm1 += " <RACPaid ";
                }
                if (dblamtracpaidnextyr > 0)
                {
                    elm1 = elm1 + " amtracpaidnextyr=\"" + dblamtracpaidnextyr + "\"";
                }
                if (dblamtracpaidprior > 0)
                {
                    elm1 = elm1 + " amtracpaidprior=\"" + dblamtracpaidprior + "\"";
                }
                if (stronceoffpaymentself.Trim().ToUpper() == "YES")
                {
                    elm1 += " onceoffpayment=\"true\"";
                }
                else
                {
                    elm1 += " onceoffpayment=\"false\"";
                }
                if (dbltotalracallowable > 0)
                {
                    elm1 = elm1 + " totalracallowable=\"" + dbltotalracallowable + "\"";
                }
                if (dbltotalracclaimed > 0)
                {
                    elm1 = elm1 + " totalracclaimed=\"" + dbltotalracclaimed + "\"/>";
                }
                else
                {
                    elm1 += "/>";
                }
            }
            // PRSAPaid is written for every year, but which attribute closes it depends on the
            // year.
            if (dblamtprsapaid > 0)
            {
                elm1 = elm1 + " <PRSAPaid amtprsapaid=\"" + dblamtprsapaid + "\"";
            }
            else
            {
                elm1 += " <PRSAPaid ";
            }

            if (dblamtprsapaidnext > 0)
            {
                elm1 = elm1 + " amtprsapaidnext=\"" + dblamtprsapaidnext + "\"";
            }

            if (dblamtprsapaidprior > 0)
            {
                elm1 = elm1 + " amtprsapaidprior=\"" + dblamtprsapaidprior + "\"";
            }

            if (dblprsacondedemp > 0)
            {
                elm1 = elm1 + " prsacondedemp=\"" + dblprsacondedemp + "\"";
            }

            if (dblprsaconmadeemp > 0)
            {
                elm1 = elm1 + " prsaconmadeemp=\"" + dblprsaconmadeemp + "\"";
            }
            // Before 2012 totalprsaclaimed is the closing attribute. From 2012 prsaconprsaprov
            // closes the element and totalprsaclaimed is not written.
            if (TaxYear < 2012)
            {
                if (dblprsaconprsaprov > 0)
                {
                    elm1 = elm1 + " prsaconprsaprov=\"" + dblprsaconprsaprov + "\"";
                }
                if (dbltotalprsaclaimed > 0)
                {
                    elm1 = elm1 + " totalprsaclaimed=\"" + dbltotalprsaclaimed + "\"/>";
                }
                else
                {
                    elm1 += "/>";
                }
            }
            else
            {
                if (dblprsaconprsaprov > 0)
                {
                    elm1 = elm1 + " prsaconprsaprov=\"" + dblprsaconprsaprov + "\"/>";
                }
                else
                {
                    elm1 += "/>";
                }

            }
            // EUPension is written for every year, and totaleupensionrclaimed or the bare '/>'
            // closes it.
            if (dblamteupensioncarryforward > 0)
            {
                elm1 = elm1 + " <EUPension amteupensioncarryforward=\"" + dblamteupensioncarryforward + "\"";
            }
            else
            {
                elm1 += " <EUPension ";
            }
            if (dblamteupensionpaid > 0)
            {
                elm1 = elm1 + " amteupensionpaid=\"" + dblamteupensionpaid + "\"";
            }
            if (dblamteupensionpaidnext > 0)
            {
                elm1 = elm1 + " amteupensionpaidnext=\"" + dblamteupensionpaidnext + "\"";
            }
            if (dbltotaleupensionrclaimed > 0)
            {
                elm1 = elm1 + " totaleupensionrclaimed=\"" + dbltotaleupensionrclaimed + "\"/>";
            }
            else
            {
                elm1 += "/>";
            }
            // Ends the self block. The spouse block that follows is closed by its own end tag
            // before RetirementAnnuityRelief is closed.
            elm1 += " </RetirementReliefDtls>";


            // The spouse block mirrors the self block using the spouse fields, with these
            // differences: capitalallowances carries no year test and comes right after
            // deedcovenants, there is no RACPaid element, and selfempincome is read from
            // dblspouseempincome.
            elm1 += " <RetirementReliefDtls spouse=\"true\">";


            if (dblbalchargesspouse > 0)
            {

                elm1 = elm1 + " <RelevantEarnings balcharges=\"" + dblbalchargesspouse + "\"";

            }
            else
            {
                elm1 += " <RelevantEarnings ";
            }
            if (dblotherincomespouse > 0)
            {
                elm1 = elm1 + " otherincome=\"" + dblotherincomespouse + "\"";
            }
            if (dblpayeincomespouse > 0)
            {
                elm1 = elm1 + " payeincome=\"" + dblpayeincomespouse + "\"";
            }
            if (dblrelevantearningspouse > 0)
            {
                elm1 = elm1 + " relevantearning=\"" + dblrelevantearningspouse + "\"";
            }

            // The last RelevantEarnings attribute; it closes the element in either branch.
            if (dblspouseempincome > 0)
            {
                elm1 = elm1 + " selfempincome=\"" + dblspouseempincome + "\"/>";
            }
            else
            {
                elm1 += "/>";
            }
            if (dbldeedcovenantsspouse > 0)
            {
                elm1 = elm1 + " <NetRelevantEarnings deedcovenants=\"" + dbldeedcovenantsspouse + "\"";
            }
            else
            {
                elm1 += " <NetRelevantEarnings ";
            }
            if (dblcapitalallowancesspouse > 0)
            {
                elm1 = elm1 + " capitalallowances=\"" + dblcapitalallowancesspouse + "\"";
            }
            if (dblincomeexcessspouse > 0)
            {
                elm1 = elm1 + " incomeexcess=\"" + dblincomeexcessspouse + "\"";
            }
            if (dbllossesspouse > 0)
            {
                elm1 = elm1 + " losses=\"" + dbllossesspouse + "\"";
            }

            if (dblmaintenancepayspouse > 0)
            {
                elm1 = elm1 + " maintenancepay=\"" + dblmaintenancepayspouse + "\"";
            }
            if (dblnetearningsspouse > 0)
            {
                elm1 = elm1 + " netearnings=\"" + dblnetearningsspouse + "\"";
            }
            // netrelearningsdue is still limited to 2011 and earlier, as in the self block.
            if (TaxYear <= 2011)
            {
                if (dblnetrelearningsduespouse > 0)
                {
                    elm1 = elm1 + " netrelearningsdue=\"" + dblnetrelearningsduespouse + "\"";
                }
            }
            if (dblotherdeductionsspouse > 0)
            {
                elm1 = elm1 + " otherdeductions=\"" + dblotherdeductionsspouse + "\"";
            }
            if (dbltradechargesspouse > 0)
            {
                elm1 = elm1 + " tradecharges=\"" + dbltradechargesspouse + "\"/>";
            }
            else
            {
                elm1 += "/>";
            }

            if (dblmaxreliefspouse > 0)
            {
                elm1 = elm1 + " <MaximumRelief maxrelief=\"" + dblmaxreliefspouse + "\"";
            }
            else
            {
                elm1 += " <MaximumRelief ";
            }
            // Same fallback to 15 as in the self block, using the spouse percentage.
            if (dblpercentmaxreliefspouse > 0)
            {
                elm1 = elm1 + " percentmaxrelief=\"" + dblpercentmaxreliefspouse + "\"";
            }
            else
            {
                elm1 = elm1 + " percentmaxrelief=\"" + 15 + "\"";
            }
            if (strspecifiedspouse.Trim().ToUpper() == "YES")
            {
                elm1 += " specified=\"true\"/>";
            }
            else
            {
                elm1 += " specified=\"false\"/>";
            }
            // From 2012 only, as in the self block; agepercent again repeats the spouse
            // percentage, including its fallback to 15.
            if (TaxYear >= 2012)
            {
                if (dblgrossemploymentincomespouse > 0)
                {
                    elm1 = elm1 + " <MaxReliefOccupationalIncome grossemploymentincome=\"" + dblgrossemploymentincomespouse + "\"";
                }
                else
                {
                    elm1 += " <MaxReliefOccupationalIncome ";
                }
                if (dblmaxreliefduespouse > 0)
                {
                    elm1 = elm1 + " maxreliefdue=\"" + dblmaxreliefduespouse + "\"";
                }
                if (dblpensioncontributionsspouse > 0)
                {
                    elm1 = elm1 + " pensioncontributions=\"" + dblpensioncontributionsspouse + "\"";
                }
                if (dblmaxadditionalreliefduespouse > 0)
                {
                    elm1 = elm1 + " maxadditionalreliefdue=\"" + dblmaxadditionalreliefduespouse + "\"";
                }
                if (dblpercentmaxreliefspouse > 0)
                {
                    elm1 = elm1 + " agepercent=\"" + dblpercentmaxreliefspouse + "\"";

                }
                else
                {
                    elm1 = elm1 + " agepercent=\"" + 15 + "\"";
                }
                if (TaxYear > 2016)
                {
                    if (dblsuperannuationcontribspouse > 0)
                    {
                        elm1 = elm1 + " superannuationcontrib=\"" + dblsuperannuationcontribspouse + "\"";
                    }
                    if (dblcontriballowablespouse > 0)
                    {
                        elm1 = elm1 + " contriballowable=\"" + dblcontriballowablespouse + "\"";
                    }
                }
                if (dblbalanceofearningsspouse > 0)
                {
                    elm1 = elm1 + " balanceofearnings=\"" + dblbalanceofearningsspouse + "\"/>";
                }
                else
                {
                    elm1 += "/>";
                }
            }

            if (dblamtprsapaidspouse > 0)
            {
                elm1 = elm1 + " <PRSAPaid amtprsapaid=\"" + dblamtprsapaidspouse + "\"";
            }
            else
            {
                elm1 += " <PRSAPaid ";
            }

            if (dblamtprsapaidnextspouse > 0)
            {
                elm1 = elm1 + " amtprsapaidnext=\"" + dblamtprsapaidnextspouse + "\"";
            }

            if (dblamtprsapaidpriorspouse > 0)
            {
                elm1 = elm1 + " amtprsapaidprior=\"" + dblamtprsapaidpriorspouse + "\"";
            }

            if (dblprsacondedempspouse > 0)
            {
                elm1 = elm1 + " prsacondedemp=\"" + dblprsacondedempspouse + "\"";
            }

            if (dblprsaconmadeempspouse > 0)
            {
                elm1 = elm1 + " prsaconmadeemp=\"" + dblprsaconmadeempspouse + "\"";
            }
            // Same year split for the closing PRSA attribute as in the self block.
            if (TaxYear < 2012)
            {
                if (dblprsaconprsaprovspouse > 0)
                {
                    elm1 = elm1 + " prsaconprsaprov=\"" + dblprsaconprsaprovspouse + "\"";
                }
                if (dbltotalprsaclaimedspouse > 0)
                {
                    elm1 = elm1 + " totalprsaclaimed=\"" + dbltotalprsaclaimedspouse + "\"/>";
                }
                else
                {
                    elm1 += "/>";
                }
            }
            else
            {
                if (dblprsaconprsaprovspouse > 0)
                {
                    elm1 = elm1 + " prsaconprsaprov=\"" + dblprsaconprsaprovspouse + "\"/>";
                }
                else
                {
                    elm1 += "/>";
                }

            }
            if (dblamteupensioncarryforwardspouse > 0)
            {
                elm1 = elm1 + " <EUPension amteupensioncarryforward=\"" + dblamteupensioncarryforwardspouse + "\"";
            }
            else
            {
                elm1 += " <EUPension ";
            }
            if (dblamteupensionpaidspouse > 0)
            {
                elm1 = elm1 + " amteupensionpaid=\"" + dblamteupensionpaidspouse + "\"";
            }
            if (dblamteupensionpaidnextspouse > 0)
            {
                elm1 = elm1 + " amteupensionpaidnext=\"" + dblamteupensionpaidnextspouse + "\"";
            }
            // totaleupensionrclaimed closes the spouse EUPension element, or the bare '/>' does
            // when the amount is not positive.
            if (dbltotaleupensionrclaimedspouse > 0)
            {
                elm1 = elm1 + " totaleupensionrclaimed=\"" + dbltotaleupensionrclaimedspouse + "\"/>";
            }
            else
            {
                elm1 += "/>";
            }
            // The closing order matters: the spouse RetirementReliefDtls end tag must come before
            // the end tag of RetirementAnnuityRelief, which was opened at the once-off flag step.
            elm1 += " </RetirementReliefDtls>";
            elm1 += " </RetirementAnnuityRelief>";
            // Each fragment appended in this method begins with a space, and the caller gets the
            // elements with no enclosing root.
            return elm1;
        }

    }

}
