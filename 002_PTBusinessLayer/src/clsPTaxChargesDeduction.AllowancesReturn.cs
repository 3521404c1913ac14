/*
 * Builds an XML-like text fragment for a personal tax return, covering medical insurance,
 * one-parent credit, PAYE allowance, home loans and retirement annuity relief with a self block
 * and a spouse block. It works by string concatenation. Most values come from instance fields of
 * the class, and those fields must be populated before the call. The tax year decides which
 * elements and attributes appear, with thresholds at 2012, 2014 and 2017. One database lookup
 * supplies the family tax credit flag, and from 2014 two helper objects supply the medical and
 * single-person child credit fragments. The result is a run of sibling elements with no root,
 * which the caller has to place inside a parent element.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace PT_BusinessLayer
{
    public partial class clsPTaxChargesDeduction
    {
        /// <summary>
        /// Returns the concatenated fragment. str1 and str2 become the PAYE self and spouse values.
        /// intamtins1 to intamtins3 are read only before 2014. dtblSinglePersonChildCredit and
        /// objPTaxMedicalInsuranceReliefnew are read only from 2014. The client id, tax year id and
        /// connection string feed the family tax credit lookup. Every fragment starts with a space,
        /// so pieces can be joined without extra separators.
        /// </summary>
        public string AllowancesReturn(string str1, string str2, Double intamtins1, Double intamtins2, Double intamtins3, int TaxYear, int intClientID, int intPTaxYearID, string ConnectionString,DataTable dtblSinglePersonChildCredit, clsPTaxMedicalInsuranceRelief objPTaxMedicalInsuranceReliefnew)
        {
            string str = "";

            // Before 2014 the MedInsurance element is built inline from the three amounts. From
            // 2014 it comes from the relief object further down.
            if (TaxYear < 2014)
            {
                // The start tag is always written. Each amount attribute appears only when it is
                // above zero, so zero and negative amounts are left out.
                if (intamtins1 > 0)
                {
                    str = str + " <MedInsurance amtmedagetaxself=\"" + intamtins1.ToString() + "\"";
                }
                else
                {
                    str = str + " <MedInsurance";
                }

                if (intamtins2 > 0)
                {
                    str = str + " amtmedcontribself=\"" + intamtins2.ToString() + "\"";
                }

                // The closing "/>" travels with the last optional attribute. For example, amounts
                // 100, 0 and 0 give " <MedInsurance amtmedagetaxself="100"/>". Any attribute added
                // after this point must take over the closing.
                if (intamtins3 > 0)
                {
                    str = str + " amtmedinsuranceself=\"" + intamtins3.ToString() + "\"/>";
                }
                else
                {
                    str = str + "/>";
                }
            }

            // With client 7 and year id 3 this becomes " Where ClientID = 7 And PTaxYearID = 3".
            // The ids are integers, so only digits enter the clause.
            string sqlStr = " Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intPTaxYearID.ToString();

            // The lookup runs for every tax year, but its result is read only in the pre-2014
            // branch below.
            string strFamilyTaxCredit = GlobalFunction.GetStringFieldValue("PTaxPersonalTaxCredits", "claimfamilytaxcredit", sqlStr, ConnectionString);

            if (TaxYear < 2014)
            {
                // The test trims and upper-cases the value, so "yes", " Yes " and "YES" all give
                // claim="true". Any other text, including an empty string, gives "false".
                if (strFamilyTaxCredit.Trim().ToUpper() == "YES")
                {
                    str = str + " <OneParent claim=\"true\"/>";
                }
                else
                {
                    str = str + " <OneParent claim=\"false\"/>";
                }
            }

            // From 2014 the medical fragment is appended first and the single-person child credit
            // fragment second. This order fixes their position in the output.
            if (TaxYear >= 2014)
            {
                str = str + objPTaxMedicalInsuranceReliefnew.MedicalInsuranceReliefReturn1(TaxYear);
                var objSPC = new clsPTaxSinglePersonChildCredit();
                // initialValue is called on the new instance before
                // SinglePersonTaxCreditChildReturn reads the table for the given year.
                objSPC.initialValue();
                str = str + objSPC.SinglePersonTaxCreditChildReturn(dtblSinglePersonChildCredit, TaxYear);
            }

            // PayeAllowance is written for every year. str1 and str2 are inserted exactly as
            // passed, so empty strings produce empty attributes.
            str = str + " <PayeAllowance payeself=\"" + str1 + "\" payespouse=\"" + str2 + "\"/>";
            // The HomeLoans start tag is left open here. One of the branches ending at the
            // taxyearsself checks supplies the single closing "/>".
            if (strfirsthomeloan.Trim().ToUpper() == "YES")
            {
                str = str + " <HomeLoans firsthomeloan=\"true\"";
            }
            else
            {
                str = str + " <HomeLoans firsthomeloan=\"false\"";
            }
            // From 2017 a set loan date lets a zero interest amount through. For example, with
            // year 2018, a loan date set and interest 0, the output includes
            // homeloanintpaidself="0". With year 2015 and interest 0, the attribute is omitted.
            if (TaxYear > 2016)
            {
                // Convert.ToDateTime(null) returns DateTime.MinValue, so this test means the loan
                // date field holds a real date.
                if (dtloandateself != Convert.ToDateTime(null))
                {
                    if (dblhomeloanintpaidself >= 0)
                    {
                        str = str + " homeloanintpaidself=\"" + dblhomeloanintpaidself.ToString() + "\"";
                    }
                }
                else
                {
                    if (dblhomeloanintpaidself > 0)
                    {
                        str = str + " homeloanintpaidself=\"" + dblhomeloanintpaidself.ToString() + "\"";
                    }
                }
            }
            else
            {
                if (dblhomeloanintpaidself > 0)
                {
                    str = str + " homeloanintpaidself=\"" + dblhomeloanintpaidself.ToString() + "\"";
                }
            }

            // strnotsecuredhomeloanself and the other "YES" flag fields are trimmed without a null
            // guard, so they must hold a string, not null.
            if (strnotsecuredhomeloanself.Trim().ToUpper() == "YES")
            {
                str = str + " notsecuredhomeloanself=\"true\"";
            }
            else
            {
                str = str + " notsecuredhomeloanself=\"false\"";
            }
            // The amount is written with double.ToString under the current culture. This
            // formatting applies to every numeric attribute in the method.
            if (dblreceivedtrsforotherloanself > 0)
            {
                str = str + " receivedtrsforotherloanself=\"" + dblreceivedtrsforotherloanself.ToString() + "\"";
            }
            // interestpaidresidenceself and loandateself exist only from 2012. ToShortDateString
            // follows the current culture's short date pattern.
            if (TaxYear >= 2012)
            {
                if (strinterestpaidresidenceself.Trim().ToUpper() == "YES")
                {
                    str = str + " interestpaidresidenceself=\"true\"";
                }
                else
                {
                    str = str + " interestpaidresidenceself=\"false\"";
                }
                if (dtloandateself != Convert.ToDateTime(null))
                {
                    str = str + " loandateself=\"" + dtloandateself.ToShortDateString() + "\"";
                }
            }
            // This block closes HomeLoans. From 2017 with a loan date set, a counter of zero still
            // writes taxyearsself. In every other case the counter must be above zero. Every
            // branch ends in "/>".
            if (TaxYear > 2016)
            {
                if (dtloandateself != Convert.ToDateTime(null))
                {
                    if (inttaxyearsself >= 0)
                    {
                        str = str + " taxyearsself=\"" + taxyearsself.ToString() + "\"/>";
                    }
                    else
                    {
                        str = str + "/>";
                    }
                }
                else
                {
                    if (inttaxyearsself > 0)
                    {
                        str = str + " taxyearsself=\"" + taxyearsself.ToString() + "\"/>";
                    }
                    else
                    {
                        str = str + "/>";
                    }
                }
            }
            else
            {
                if (inttaxyearsself > 0)
                {
                    str = str + " taxyearsself=\"" + taxyearsself.ToString() + "\"/>";
                }
                else
                {
                    str = str + "/>";
                }
            }

            // RetirementAnnuityRelief is a container element. Its start tag stays open for
            // attributes until the ">" written after retmtamtself, and the element is closed at
            // the end of the method.
            if (stronceoffpaymentself.Trim().ToUpper() == "YES")
            {
                str = str + " <RetirementAnnuityRelief onceoffpaymentself=\"true\"";
            }
            else
            {
                str = str + " <RetirementAnnuityRelief onceoffpaymentself=\"false\"";
            }
            // The maximum relief and claimed amount attributes appear only from 2014. dblmaxrelief
            // is read again later for the self MaximumRelief element.
            if (TaxYear > 2013)
            {
                if (dblmaxrelief > 0)
                {
                    str = str + " retmtmaxamtreliefself=\"" + dblmaxrelief.ToString() + "\"";
                }
                if (dblretmtamtselfN > 0)
                {
                    str = str + " retmtamtclaimedself=\"" + dblretmtamtselfN.ToString() + "\"";
                }
            }
            // Only this text field is normalised from null to an empty string before Trim. After
            // GlobalFunction.ChangeText, an empty result drops the attribute.
            if (strracnonpenself == null)
            {
                strracnonpenself = "";
            }
            strracnonpenself = GlobalFunction.ChangeText(strracnonpenself.Trim());
            if (strracnonpenself != "")
            {
                str = str + " racnonpenself=\"" + strracnonpenself + "\"";
            }

            // The current, next and prior year RAC paid amounts are attributes of the container
            // only from 2012. Up to 2011 similar amounts go into the separate RACPaid element
            // instead.
            if (TaxYear >= 2012)
            {
                if (dblracpaidcuryearself > 0)
                {
                    str = str + " racpaidcuryearself=\"" + dblracpaidcuryearself.ToString() + "\"";
                }
                if (dblracpaidnextyrself > 0)
                {
                    str = str + " racpaidnextyrself=\"" + dblracpaidnextyrself.ToString() + "\"";
                }
                if (dblracpaidpriorself > 0)
                {
                    str = str + " racpaidpriorself=\"" + dblracpaidpriorself.ToString() + "\"";
                }
            }

            // This ends the start tag with ">" rather than "/>", because the RetirementReliefDtls
            // children follow inside the container.
            if (dblretmtamtself > 0)
            {
                str = str + " retmtamtself=\"" + dblretmtamtself.ToString() + "\">";
            }
            else
            {
                str = str + ">";
            }
            // This opens the self relief details. Each child element below follows the same
            // pattern: its first optional attribute comes with the opening tag, and its last
            // optional attribute carries "/>".
            str = str + " <RetirementReliefDtls spouse=\"false\">";
            // When balcharges is not positive, the bare tag still opens with a trailing space.
            // That leaves a double space before the next attribute, which XML parsing tolerates.
            if (dblbalcharges > 0)
            {
                str = str + " <RelevantEarnings balcharges=\"" + dblbalcharges.ToString() + "\"";
            }
            else
            {
                str = str + " <RelevantEarnings ";
            }
            if (dblotherincome > 0)
            {
                str = str + " otherincome=\"" + dblotherincome.ToString() + "\"";
            }
            if (dblpayeincome > 0)
            {
                str = str + " payeincome=\"" + dblpayeincome.ToString() + "\"";
            }
            if (dblrelevantearning > 0)
            {
                str = str + " relevantearning=\"" + dblrelevantearning.ToString() + "\"";
            }
            if (dblselfempincome > 0)
            {
                str = str + " selfempincome=\"" + dblselfempincome.ToString() + "\"/>";
            }
            else
            {
                str = str + "/>";
            }
            if (dbldeedcovenants > 0)
            {
                str = str + " <NetRelevantEarnings deedcovenants=\"" + dbldeedcovenants.ToString() + "\"";
            }
            else
            {
                str = str + " <NetRelevantEarnings ";
            }
            if (dblincomeexcess > 0)
            {
                str = str + " incomeexcess=\"" + dblincomeexcess.ToString() + "\"";
            }
            if (dbllosses > 0)
            {
                str = str + " losses=\"" + dbllosses.ToString() + "\"";
            }
            if (dblmaintenancepay > 0)
            {
                str = str + " maintenancepay=\"" + dblmaintenancepay.ToString() + "\"";
            }
            if (dblnetearnings > 0)
            {
                str = str + " netearnings=\"" + dblnetearnings.ToString() + "\"";
            }
            // netrelearningsdue is written only up to 2011 and capitalallowances only from 2012,
            // so the two never appear together.
            if (TaxYear <= 2011)
            {
                if (dblnetrelearningsdue > 0)
                {
                    str = str + " netrelearningsdue=\"" + dblnetrelearningsdue.ToString() + "\"";
                }
            }
            if (dblotherdeductions > 0)
            {
                str = str + " otherdeductions=\"" + dblotherdeductions.ToString() + "\"";
            }
            if (TaxYear >= 2012)
            {
                if (dblcapitalallowances > 0)
                {
                    str = str + " capitalallowances=\"" + dblcapitalallowances.ToString() + "\"";
                }
            }
            if (dbltradecharges > 0)
            {
                str = str + " tradecharges=\"" + dbltradecharges.ToString() + "\"/>";
            }
            else
            {
                str = str + "/>";
            }

            // MaximumRelief is written for every year. Its closing comes from the specified flag,
            // which is always present.
            if (dblmaxrelief > 0)
            {
                str = str + " <MaximumRelief maxrelief=\"" + dblmaxrelief.ToString() + "\"";
            }
            else
            {
                str = str + " <MaximumRelief ";
            }
            // A value of zero or below is replaced by 15. For example, dblpercentmaxrelief 0 gives
            // percentmaxrelief="15", and 20 gives percentmaxrelief="20". The same default applies
            // to agepercent below and to the spouse fields.
            if (dblpercentmaxrelief > 0)
            {
                str = str + " percentmaxrelief=\"" + dblpercentmaxrelief.ToString() + "\"";
            }
            else
            {
                str = str + " percentmaxrelief=\"" + (15).ToString() + "\"";
            }
            if (strspecified.Trim().ToUpper() == "YES")
            {
                str = str + " specified=\"true\"/>";
            }
            else
            {
                str = str + " specified=\"false\"/>";
            }

            // From 2012 MaxReliefOccupationalIncome is added for self. maxreliefdue and
            // maxadditionalreliefdue are always present for self and written as "0" when not
            // positive.
            if (TaxYear >= 2012)
            {
                if (dblgrossemploymentincome > 0)
                {
                    str = str + " <MaxReliefOccupationalIncome grossemploymentincome=\"" + dblgrossemploymentincome.ToString() + "\"";
                }
                else
                {
                    str = str + " <MaxReliefOccupationalIncome ";
                }
                if (dblmaxreliefdue > 0)
                {
                    str = str + " maxreliefdue=\"" + dblmaxreliefdue.ToString() + "\"";
                }
                else
                {
                    str = str + " maxreliefdue=\"0\"";
                }
                if (dblpercentmaxrelief > 0)
                {
                    str = str + " agepercent=\"" + dblpercentmaxrelief.ToString() + "\"";
                }
                else
                {
                    str = str + " agepercent=\"" + (15).ToString() + "\"";
                }
                if (dblpensioncontributions > 0)
                {
                    str = str + " pensioncontributions=\"" + dblpensioncontributions.ToString() + "\"";
                }
                if (dblmaxadditionalreliefdue > 0)
                {
                    str = str + " maxadditionalreliefdue=\"" + dblmaxadditionalreliefdue.ToString() + "\"";
                }
                else
                {
                    str = str + " maxadditionalreliefdue=\"0\"";
                }
                // superannuationcontrib and contriballowable exist only from 2017.
                // balanceofearnings after them keeps the closing "/>" for every year.
                if (TaxYear > 2016)
                {
                    if (dblsuperannuationcontrib > 0)
                    {
                        str = str + " superannuationcontrib=\"" + dblsuperannuationcontrib.ToString() + "\"";
                    }
                    if (dblcontriballowable > 0)
                    {
                        str = str + " contriballowable=\"" + dblcontriballowable.ToString() + "\"";
                    }
                }
                if (dblbalanceofearnings > 0)
                {
                    str = str + " balanceofearnings=\"" + dblbalanceofearnings.ToString() + "\"/>";
                }
                else
                {
                    str = str + "/>";
                }
            }
            // RACPaid exists only up to 2011. Its onceoffpayment attribute reuses the same flag
            // field as onceoffpaymentself on the container, so the two always agree.
            if (TaxYear <= 2011)
            {
                if (dblamtracpaidcurrentyr > 0)
                {
                    str = str + " <RACPaid amtracpaidcurrentyr=\"" + dblamtracpaidcurrentyr.ToString() + "\"";
                }
                else
                {
                    str = str + " <RACPaid ";
                }
                if (dblamtracpaidnextyr > 0)
                {
                    str = str + " amtracpaidnextyr=\"" + dblamtracpaidnextyr.ToString() + "\"";
                }
                if (dblamtracpaidprior > 0)
                {
                    str = str + " amtracpaidprior=\"" + dblamtracpaidprior.ToString() + "\"";
                }
                if (stronceoffpaymentself.Trim().ToUpper() == "YES")
                {
                    str = str + " onceoffpayment=\"true\"";
                }
                else
                {
                    str = str + " onceoffpayment=\"false\"";
                }
                if (dbltotalracallowable > 0)
                {
                    str = str + " totalracallowable=\"" + dbltotalracallowable.ToString() + "\"";
                }
                if (dbltotalracclaimed > 0)
                {
                    str = str + " totalracclaimed=\"" + dbltotalracclaimed.ToString() + "\"/>";
                }
                else
                {
                    str = str + "/>";
                }
            }
            // PRSAPaid is written for every year. The attribute that closes it differs by year:
            // totalprsaclaimed before 2012 and prsaconprsaprov from 2012.
            if (dblamtprsapaid > 0)
            {
                str = str + " <PRSAPaid amtprsapaid=\"" + dblamtprsapaid.ToString() + "\"";
            }
            else
            {
                str = str + " <PRSAPaid ";
            }
            if (dblamtprsapaidnext > 0)
            {
                str = str + " amtprsapaidnext=\"" + dblamtprsapaidnext.ToString() + "\"";
            }
            if (dblamtprsapaidprior > 0)
            {
                str = str + " amtprsapaidprior=\"" + dblamtprsapaidprior.ToString() + "\"";
            }
            if (dblprsacondedemp > 0)
            {
                str = str + " prsacondedemp=\"" + dblprsacondedemp.ToString() + "\"";
            }
            if (dblprsaconmadeemp > 0)
            {
                str = str + " prsaconmadeemp=\"" + dblprsaconmadeemp.ToString() + "\"";
            }
            // Before 2012 prsaconprsaprov is an ordinary attribute and totalprsaclaimed closes the
            // tag. From 2012 totalprsaclaimed is not written at all.
            if (TaxYear < 2012)
            {
                if (dblprsaconprsaprov > 0)
                {
                    str = str + " prsaconprsaprov=\"" + dblprsaconprsaprov.ToString() + "\"";
                }
                if (dbltotalprsaclaimed > 0)
                {
                    str = str + " totalprsaclaimed=\"" + dbltotalprsaclaimed.ToString() + "\"/>";
                }
                else
                {
                    str = str + "/>";
                }
            }
            else
            {
                if (dblprsaconprsaprov > 0)
                {
                    str = str + " prsaconprsaprov=\"" + dblprsaconprsaprov.ToString() + "\"/>";
                }
                else
                {
                    str = str + "/>";
                }
            }
            // EUPension follows the same open-then-close pattern, with totaleupensionrclaimed
            // carrying the closing.
            if (dblamteupensioncarryforward > 0)
            {
                str = str + " <EUPension amteupensioncarryforward=\"" + dblamteupensioncarryforward.ToString() + "\"";
            }
            else
            {
                str = str + " <EUPension ";
            }
            if (dblamteupensionpaid > 0)
            {
                str = str + " amteupensionpaid=\"" + dblamteupensionpaid.ToString() + "\"";
            }
            if (dblamteupensionpaidnext > 0)
            {
                str = str + " amteupensionpaidnext=\"" + dblamteupensionpaidnext.ToString() + "\"";
            }
            if (dbltotaleupensionrclaimed > 0)
            {
                str = str + " totaleupensionrclaimed=\"" + dbltotaleupensionrclaimed.ToString() + "\"/>";
            }
            else
            {
                str = str + "/>";
            }
            // This ends the self block. Everything between here and the self opening tag must
            // remain well nested, because both blocks are plain concatenated text.
            str = str + " </RetirementReliefDtls>";

            // The spouse block reuses the self element names. RelevantEarnings,
            // NetRelevantEarnings, PRSAPaid and EUPension are always empty, and MaximumRelief
            // carries only percentmaxrelief and specified.
            str = str + " <RetirementReliefDtls spouse=\"true\">";
            str = str + " <RelevantEarnings/> ";
            str = str + " <NetRelevantEarnings/>";
            str = str + " <MaximumRelief ";
            if (dblpercentmaxreliefspouse > 0)
            {
                str = str + " percentmaxrelief=\"" + dblpercentmaxreliefspouse.ToString() + "\"";
            }
            else
            {
                str = str + " percentmaxrelief=\"" + (15).ToString() + "\"";
            }
            if (strspecifiedspouse.Trim().ToUpper() == "YES")
            {
                str = str + " specified=\"true\"/>";
            }
            else
            {
                str = str + " specified=\"false\"/>";
            }

            if (TaxYear >= 2012)
            {
                if (dblgrossemploymentincomespouse > 0)
                {
                    str = str + " <MaxReliefOccupationalIncome grossemploymentincome=\"" + dblgrossemploymentincomespouse.ToString() + "\"";
                }
                else
                {
                    str = str + " <MaxReliefOccupationalIncome ";
                }
                // Unlike the self block, spouse maxreliefdue and maxadditionalreliefdue are simply
                // omitted when not positive, with no "0" written.
                if (dblmaxreliefduespouse > 0)
                {
                    str = str + " maxreliefdue=\"" + dblmaxreliefduespouse.ToString() + "\"";
                }
                if (dblpensioncontributionsspouse > 0)
                {
                    str = str + " pensioncontributions=\"" + dblpensioncontributionsspouse.ToString() + "\"";
                }
                if (dblmaxadditionalreliefduespouse > 0)
                {
                    str = str + " maxadditionalreliefdue=\"" + dblmaxadditionalreliefduespouse.ToString() + "\"";
                }
                if (dblpercentmaxreliefspouse > 0)
                {
                    str = str + " agepercent=\"" + dblpercentmaxreliefspouse.ToString() + "\"";
                }
                else
                {
                    str = str + " agepercent=\"" + (15).ToString() + "\"";
                }
                if (TaxYear > 2016)
                {
                    if (dblsuperannuationcontribspouse > 0)
                    {
                        str = str + " superannuationcontrib=\"" + dblsuperannuationcontribspouse.ToString() + "\"";
                    }
                    if (dblcontriballowablespouse > 0)
                    {
                        str = str + " contriballowable=\"" + dblcontriballowablespouse.ToString() + "\"";
                    }
                }
                if (dblbalanceofearningsspouse > 0)
                {
                    str = str + " balanceofearnings=\"" + dblbalanceofearningsspouse.ToString() + "\"/>";
                }
                else
                {
                    str = str + "/>";
                }
            }
            // The spouse block matches the self block's layout by year. An empty RACPaid appears
            // only up to 2011, and MaxReliefOccupationalIncome only from 2012.
            if (TaxYear <= 2011)
            {
                str = str + " <RACPaid/>";
            }
            str = str + " <PRSAPaid/>";
            str = str + " <EUPension/>";
            str = str + " </RetirementReliefDtls>";

            // This closes the container opened at onceoffpaymentself. The returned string starts
            // with a space and holds sibling elements without a root.
            str = str + " </RetirementAnnuityRelief>";
            return str;
        }
    }
}
