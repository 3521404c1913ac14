/*
 * Builds tax-return XML fragments for one client and tax year by plain string concatenation,
 * alongside two data-holder classes for interest paid with tax deducted and for deferred payments.
 * AllowancesReturn23 writes medical insurance, one-parent, PAYE allowance, home loan and
 * retirement annuity relief elements in a fixed order, switching attributes and whole elements on
 * the tax year. It reads many fields of clsPTaxChargesDeduction, so they must hold the client's
 * figures before the call. It also queries the database and hands parts of the output to medical
 * insurance, mortgage interest and single person child credit builders.
 * ReturnPTaxInterestPaidTaxDeduction emits one element per DataTable row, and numeric attributes
 * are mostly written only when above zero.
 */
using PT_BusinessLayer;
using System;
using System.Data;

namespace PT_BusinessLayer
{
    public partial class clsPTaxChargesDeduction
    {
        /// <summary>
        /// Returns a run of sibling XML elements, each preceded by a space, with no root element
        /// around them. str1 and str2 go straight into the PAYE allowance attributes, and
        /// intamtins1 to intamtins3 feed only the pre-2014 medical insurance element. The two
        /// tables and the relief object are used only from 2014 on. Each tag is opened in one
        /// if/else and closed in a later one, so a new attribute must go between the opening branch
        /// and the branch that appends the closing "/&gt;" or "&gt;".
        /// </summary>
        public string AllowancesReturn23(string str1, string str2, double intamtins1, double intamtins2, double intamtins3, int TaxYear, int intClientID, int intPTaxYearID,
string ConnectionString, DataTable dtblSinglePersonChildCredit, clsPTaxMedicalInsuranceRelief objPTaxMedicalInsuranceReliefnew, DataTable dtblMortgageTax)
        {
            // Even when every amount is zero, the result still holds PayeAllowance, HomeLoans and
            // the full RetirementAnnuityRelief tree, because those are appended for every year.
            string strreturn = "";
            // Before 2014 the medical insurance element is built here from the three amounts; from
            // 2014 the relief object supplies it instead. Example: TaxYear 2013 with amounts 0,
            // 50, 0 gives " <MedInsurance amtmedcontribself="50"/>".
            if (TaxYear < 2014)
            {
                // Both branches write the tag name, so the element opens whether or not the first
                // amount is positive.
                if (intamtins1 > 0)
                    strreturn = strreturn + " <MedInsurance amtmedagetaxself=\"" + intamtins1.ToString() + "\"";
                else
                    strreturn += " <MedInsurance";
                if (intamtins2 > 0)
                    strreturn = strreturn + " amtmedcontribself=\"" + intamtins2.ToString() + "\"";
                // The third amount's branch also closes the tag, so it has to stay the last
                // attribute of this element.
                if (intamtins3 > 0)
                    strreturn = strreturn + " amtmedinsuranceself=\"" + intamtins3.ToString() + "\"/>";
                else
                    strreturn += "/>";
            }

            // Reads the stored family tax credit answer for this client and tax year from
            // PTaxPersonalTaxCredits, filtering on the two integer IDs. The lookup runs for every
            // year, but its value only shapes the output before 2014.
            string str = GlobalFunction.GetStringFieldValue("PTaxPersonalTaxCredits", "claimfamilytaxcredit", " Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intPTaxYearID.ToString(), ConnectionString);
            if (TaxYear < 2014)
            {
                // Only a trimmed, case-insensitive YES gives claim="true"; any other text writes
                // false.
                if (str.Trim().ToUpper() == "YES")
                    strreturn += " <OneParent claim=\"true\"/>";
                else
                    strreturn += " <OneParent claim=\"false\"/>";


            }
            // From 2014 three builders each return their own fragment, appended in this order:
            // medical insurance, then mortgage interest credit from 2023 only, then single person
            // child credit.
            if (TaxYear >= 2014)
            {
                strreturn += objPTaxMedicalInsuranceReliefnew.MedicalInsuranceReliefReturn1((int)TaxYear);
                if (TaxYear >= 2023)
                    strreturn += new clsPTaxMortgageInterest().ReturnMortgageInterestTaxCredit(dtblMortgageTax, (int)TaxYear,true);
                clsPTaxSinglePersonChildCredit objPTaxSinglePersonChildCredit = new clsPTaxSinglePersonChildCredit();
                // Resets the new object's fields before SinglePersonTaxCreditChildReturn reads the
                // table; keep this order if the object is ever reused.
                objPTaxSinglePersonChildCredit.initialValue();
                strreturn += objPTaxSinglePersonChildCredit.SinglePersonTaxCreditChildReturn(dtblSinglePersonChildCredit, (int)TaxYear) +"";
            }
            // Both PAYE allowance values are written exactly as passed, with no zero test and no
            // ChangeText pass, so both attributes always appear.
            strreturn = strreturn + " <PayeAllowance payeself=\"" + str1 + "\" payespouse=\"" + str2 + "\"/>";

            // Opens HomeLoans without closing it; the tag stays open through the home loan
            // attributes until the taxyearsself branches append "/>".
            if (strfirsthomeloan.Trim().ToUpper() == "YES")
                strreturn += " <HomeLoans firsthomeloan=\"true\"";
            else
                strreturn += " <HomeLoans firsthomeloan=\"false\"";

            // After 2016 a set loan date lets the interest be written even at 0; without a date,
            // or in 2016 and earlier, it appears only when positive. Example: in 2017 with a loan
            // date and interest 0 the output has homeloanintpaidself="0", while in 2016 the same
            // inputs leave it out.
            if (TaxYear > 2016)
            {
                // A date equal to Convert.ToDateTime(null), which is DateTime.MinValue, is treated
                // as no loan date.
                if (dtloandateself != Convert.ToDateTime(null))
                {
                    if (dblhomeloanintpaidself >= 0)
                        strreturn = strreturn + " homeloanintpaidself=\"" + dblhomeloanintpaidself.ToString() + "\"";
                }
                else
                {
                    if (dblhomeloanintpaidself > 0)
                        strreturn = strreturn + " homeloanintpaidself=\"" + dblhomeloanintpaidself.ToString() + "\"";

                }
            }
            else
            {
                if (dblhomeloanintpaidself > 0)
                    strreturn = strreturn + " homeloanintpaidself=\"" + dblhomeloanintpaidself.ToString() + "\"";
            }

            // notsecuredhomeloanself is always written, as true or false.
            if (strnotsecuredhomeloanself.Trim().ToUpper() == "YES")
                strreturn += " notsecuredhomeloanself=\"true\"";
            else
                strreturn += " notsecuredhomeloanself=\"false\"";


            if (dblreceivedtrsforotherloanself > 0)
                strreturn = strreturn + " receivedtrsforotherloanself=\"" + dblreceivedtrsforotherloanself.ToString() + "\"";

            // From 2012 the residence flag is always present and the loan date is added only when
            // set. ToShortDateString follows the current culture's date pattern.
            if (TaxYear >= 2012)
            {
                if (strinterestpaidresidenceself.Trim().ToUpper() == "YES")
                    strreturn += " interestpaidresidenceself=\"true\"";
                else
                    strreturn += " interestpaidresidenceself=\"false\"";
                if (dtloandateself != Convert.ToDateTime(null))
                    strreturn = strreturn + " loandateself=\"" + dtloandateself.ToShortDateString() + "\"";
            }
            // Every branch below ends the HomeLoans element with "/>". After 2016 a set loan date
            // lets a zero year count through; otherwise only a count above zero is written.
            if (TaxYear > 2016)
            {
                if (dtloandateself != Convert.ToDateTime(null))
                {
                    if (inttaxyearsself >= 0)
                        strreturn = strreturn + " taxyearsself=\"" + taxyearsself.ToString() + "\"/>";
                    else
                        strreturn += "/>";

                }
                else
                {
                    if (inttaxyearsself > 0)
                        strreturn = strreturn + " taxyearsself=\"" + taxyearsself.ToString() + "\"/>";
                    else
                        strreturn += "/>";

                }
            }
            else
            {
                if (inttaxyearsself > 0)
                    strreturn = strreturn + " taxyearsself=\"" + taxyearsself.ToString() + "\"/>";
                else
                    strreturn += "/>";
            }

            // Opens RetirementAnnuityRelief, which unlike the earlier elements holds child
            // elements. Its start tag is finished with ">" further down, and the element is ended
            // only by the method's last append.
            if (stronceoffpaymentself.Trim().ToUpper() == "YES")
                strreturn += " <RetirementAnnuityRelief onceoffpaymentself=\"true\"";
            else
                strreturn += " <RetirementAnnuityRelief onceoffpaymentself=\"false\"";

            // From 2014 the self maximum relief and claimed amount also sit on the parent tag.
            // dblmaxrelief is read again later for the MaximumRelief element.
            if (TaxYear > 2013)
            {
                if (dblmaxrelief > 0)
                    strreturn = strreturn + " retmtmaxamtreliefself=\"" + dblmaxrelief.ToString() + "\"";

                if (dblretmtamtselfN > 0)
                    strreturn = strreturn + " retmtamtclaimedself=\"" + dblretmtamtselfN.ToString() + "\"";

            }
            // A null value becomes an empty string so Trim cannot throw. The field itself is
            // overwritten with the ChangeText result, so it keeps the converted text after the
            // method returns.
            if (strracnonpenself == null)
                strracnonpenself = "";
            strracnonpenself = GlobalFunction.ChangeText(strracnonpenself.Trim());
            if (strracnonpenself != "")
                strreturn = strreturn + " racnonpenself=\"" + strracnonpenself + "\"";


            // From 2012 the current, next and prior year RAC amounts go on the parent tag. Up to
            // 2011 the RACPaid element below carries RAC paid figures from its own fields.
            if (TaxYear >= 2012)
            {
                if (dblracpaidcuryearself > 0)
                    strreturn = strreturn + " racpaidcuryearself=\"" + dblracpaidcuryearself.ToString() + "\"";

                if (dblracpaidnextyrself > 0)
                    strreturn = strreturn + " racpaidnextyrself=\"" + dblracpaidnextyrself.ToString() + "\"";
                if (dblracpaidpriorself > 0)
                    strreturn = strreturn + " racpaidpriorself=\"" + dblracpaidpriorself.ToString() + "\"";
            }
            // This branch ends the parent start tag with ">" rather than "/>", because the self
            // and spouse RetirementReliefDtls children follow.
            if (dblretmtamtself > 0)
                strreturn = strreturn + " retmtamtself=\"" + dblretmtamtself.ToString() + "\">";
            else
                strreturn += ">";
            // In the self details block the children come in this order: RelevantEarnings,
            // NetRelevantEarnings, MaximumRelief, MaxReliefOccupationalIncome from 2012, RACPaid
            // up to 2011, then PRSAPaid and EUPension.
            strreturn += " <RetirementReliefDtls spouse=\"false\">";
            // When balcharges is not positive the tag opens with a trailing space, so an element
            // with no attributes comes out as " <RelevantEarnings />".
            if (dblbalcharges > 0)
                strreturn = strreturn + " <RelevantEarnings balcharges=\"" + dblbalcharges.ToString() + "\"";
            else
                strreturn += " <RelevantEarnings ";
            if (dblotherincome > 0)
                strreturn = strreturn + " otherincome=\"" + dblotherincome.ToString() + "\"";
            if (dblpayeincome > 0)
                strreturn = strreturn + " payeincome=\"" + dblpayeincome.ToString() + "\"";
            if (dblrelevantearning > 0)
                strreturn = strreturn + " relevantearning=\"" + dblrelevantearning.ToString() + "\"";
            // selfempincome is the closing attribute, so its branch also ends the element.
            if (dblselfempincome > 0)
                strreturn = strreturn + " selfempincome=\"" + dblselfempincome.ToString() + "\"/>";
            else
                strreturn += "/>";
            if (dbldeedcovenants > 0)
                strreturn = strreturn + " <NetRelevantEarnings deedcovenants=\"" + dbldeedcovenants.ToString() + "\"";
            else
                strreturn += " <NetRelevantEarnings ";
            if (dblincomeexcess > 0)
                strreturn = strreturn + " incomeexcess=\"" + dblincomeexcess.ToString() + "\"";
            if (dbllosses > 0)
                strreturn = strreturn + " losses=\"" + dbllosses.ToString() + "\"";
            if (dblmaintenancepay > 0)
                strreturn = strreturn + " maintenancepay=\"" + dblmaintenancepay.ToString() + "\"";
            if (dblnetearnings > 0)
                strreturn = strreturn + " netearnings=\"" + dblnetearnings.ToString() + "\"";
            // netrelearningsdue can appear only up to 2011 and capitalallowances only from 2012,
            // so a given year carries at most one of them. Example: 2011 may write
            // netrelearningsdue and 2012 may write capitalallowances.
            if (TaxYear <= 2011)
            {
                if (dblnetrelearningsdue > 0)
                    strreturn = strreturn + " netrelearningsdue=\"" + dblnetrelearningsdue.ToString() + "\"";
            }
            if (dblotherdeductions > 0)
                strreturn = strreturn + " otherdeductions=\"" + dblotherdeductions.ToString() + "\"";
            if (TaxYear >= 2012)
            {
                if (dblcapitalallowances > 0)
                    strreturn = strreturn + " capitalallowances=\"" + dblcapitalallowances.ToString() + "\"";
            }
            // tradecharges closes NetRelevantEarnings and must remain its final attribute.
            if (dbltradecharges > 0)
                strreturn = strreturn + " tradecharges=\"" + dbltradecharges.ToString() + "\"/>";
            else
                strreturn += "/>";

            if (dblmaxrelief > 0)
                strreturn = strreturn + " <MaximumRelief maxrelief=\"" + dblmaxrelief.ToString() + "\"";
            else
                strreturn += " <MaximumRelief ";
            // A percentage of zero or below falls back to the literal 15, so percentmaxrelief is
            // always present. Example: 0 gives percentmaxrelief="15" and 25 gives "25".
            if (dblpercentmaxrelief > 0)
                strreturn = strreturn + " percentmaxrelief=\"" + dblpercentmaxrelief.ToString() + "\"";
            else
                strreturn = strreturn + " percentmaxrelief=\"" + 15.ToString() + "\"";
            // specified closes MaximumRelief and is true only for a trimmed, case-insensitive YES.
            if (strspecified.Trim().ToUpper() == "YES")
                strreturn += " specified=\"true\"/>";
            else
                strreturn += " specified=\"false\"/>";

            // MaxReliefOccupationalIncome exists only from 2012. For self, maxreliefdue and
            // maxadditionalreliefdue are always written, as "0" when not positive, and agepercent
            // repeats percentmaxrelief with the same fallback to 15.
            if (TaxYear >= 2012)
            {
                if (dblgrossemploymentincome > 0)
                    strreturn = strreturn + " <MaxReliefOccupationalIncome grossemploymentincome=\"" + dblgrossemploymentincome.ToString() + "\"";
                else
                    strreturn += " <MaxReliefOccupationalIncome ";
                if (dblmaxreliefdue > 0)
                    strreturn = strreturn + " maxreliefdue=\"" + dblmaxreliefdue.ToString() + "\"";
                else
                    strreturn += " maxreliefdue=\"0\"";

                if (dblpercentmaxrelief > 0)
                    strreturn = strreturn + " agepercent=\"" + dblpercentmaxrelief.ToString() + "\"";
                else
                    strreturn = strreturn + " agepercent=\"" + 15.ToString() + "\"";


                if (dblpensioncontributions > 0)
                    strreturn = strreturn + " pensioncontributions=\"" + dblpensioncontributions.ToString() + "\"";

                if (dblmaxadditionalreliefdue > 0)
                    strreturn = strreturn + " maxadditionalreliefdue=\"" + dblmaxadditionalreliefdue.ToString() + "\"";
                else
                    strreturn += " maxadditionalreliefdue=\"0\"";
                // Superannuation and allowable contribution attributes are added only after 2016,
                // still inside the same element.
                if (TaxYear > 2016)
                {
                    if (dblsuperannuationcontrib > 0)
                        strreturn = strreturn + " superannuationcontrib=\"" + dblsuperannuationcontrib.ToString() + "\"";

                    if (dblcontriballowable > 0)
                        strreturn = strreturn + " contriballowable=\"" + dblcontriballowable.ToString() + "\"";

                }
                // balanceofearnings closes the occupational income element.
                if (dblbalanceofearnings > 0)
                    strreturn = strreturn + " balanceofearnings=\"" + dblbalanceofearnings.ToString() + "\"/>";
                else
                    strreturn += "/>";

            }
            // Up to 2011 a RACPaid element follows. It reuses the onceoffpayment answer already
            // written on the parent tag as its own flag.
            if (TaxYear <= 2011)
            {
                if (dblamtracpaidcurrentyr > 0)
                    strreturn = strreturn + " <RACPaid amtracpaidcurrentyr=\"" + dblamtracpaidcurrentyr.ToString() + "\"";
                else
                    strreturn += " <RACPaid ";
                if (dblamtracpaidnextyr > 0)
                    strreturn = strreturn + " amtracpaidnextyr=\"" + dblamtracpaidnextyr.ToString() + "\"";
                if (dblamtracpaidprior > 0)
                    strreturn = strreturn + " amtracpaidprior=\"" + dblamtracpaidprior.ToString() + "\"";
                if (stronceoffpaymentself.Trim().ToUpper() == "YES")
                    strreturn += " onceoffpayment=\"true\"";
                else
                    strreturn += " onceoffpayment=\"false\"";

                if (dbltotalracallowable > 0)
                    strreturn = strreturn + " totalracallowable=\"" + dbltotalracallowable.ToString() + "\"";
                if (dbltotalracclaimed > 0)
                    strreturn = strreturn + " totalracclaimed=\"" + dbltotalracclaimed.ToString() + "\"/>";
                else
                    strreturn += "/>";
            }
            // PRSAPaid is written for every year. Before 2012 totalprsaclaimed is the closing
            // attribute. From 2012 that attribute is dropped and prsaconprsaprov closes the tag
            // instead, which is why the two branches attach "/>" in different places.
            if (dblamtprsapaid > 0)
                strreturn = strreturn + " <PRSAPaid amtprsapaid=\"" + dblamtprsapaid.ToString() + "\"";
            else
                strreturn += " <PRSAPaid ";
            if (dblamtprsapaidnext > 0)
                strreturn = strreturn + " amtprsapaidnext=\"" + dblamtprsapaidnext.ToString() + "\"";
            if (dblamtprsapaidprior > 0)
                strreturn = strreturn + " amtprsapaidprior=\"" + dblamtprsapaidprior.ToString() + "\"";
            if (dblprsacondedemp > 0)
                strreturn = strreturn + " prsacondedemp=\"" + dblprsacondedemp.ToString() + "\"";
            if (dblprsaconmadeemp > 0)
                strreturn = strreturn + " prsaconmadeemp=\"" + dblprsaconmadeemp.ToString() + "\"";
            if (TaxYear < 2012)
            {
                if (dblprsaconprsaprov > 0)
                    strreturn = strreturn + " prsaconprsaprov=\"" + dblprsaconprsaprov.ToString() + "\"";
                if (dbltotalprsaclaimed > 0)
                    strreturn = strreturn + " totalprsaclaimed=\"" + dbltotalprsaclaimed.ToString() + "\"/>";
                else
                    strreturn = strreturn + "/>";
            }
            else
            {
                if (dblprsaconprsaprov > 0)
                    strreturn = strreturn + " prsaconprsaprov=\"" + dblprsaconprsaprov.ToString() + "\"/>";
                else
                    strreturn = strreturn + "/>";
            }
            // EUPension is written for every year, and totaleupensionrclaimed closes it.
            if (dblamteupensioncarryforward > 0)
                strreturn = strreturn + " <EUPension amteupensioncarryforward=\"" + dblamteupensioncarryforward.ToString() + "\"";
            else
                strreturn += " <EUPension ";
            if (dblamteupensionpaid > 0)
                strreturn = strreturn + " amteupensionpaid=\"" + dblamteupensionpaid.ToString() + "\"";
            if (dblamteupensionpaidnext > 0)
                strreturn = strreturn + " amteupensionpaidnext=\"" + dblamteupensionpaidnext.ToString() + "\"";
            if (dbltotaleupensionrclaimed > 0)
                strreturn = strreturn + " totaleupensionrclaimed=\"" + dbltotaleupensionrclaimed.ToString() + "\"/>";
            else
                strreturn += "/>";
            // Ends the self details block; the spouse block that follows keeps the same child
            // order.
            strreturn += " </RetirementReliefDtls>";

            #region Retiremnt reliefs PayeDetails Spouse Node
            // In the spouse block RelevantEarnings and NetRelevantEarnings are always empty. Only
            // MaximumRelief and, from 2012, MaxReliefOccupationalIncome carry spouse fields.
            strreturn += " <RetirementReliefDtls spouse=\"true\">";
            strreturn = strreturn + " <RelevantEarnings/> ";
            strreturn = strreturn + " <NetRelevantEarnings/>";
            strreturn += " <MaximumRelief ";
            // Uses the same fallback as the self block: a spouse percentage of zero or below is
            // written as 15.
            if (dblpercentmaxreliefspouse > 0)
                strreturn = strreturn + " percentmaxrelief=\"" + dblpercentmaxreliefspouse.ToString() + "\"";
            else
                strreturn = strreturn + " percentmaxrelief=\"" + 15.ToString() + "\"";
            if (strspecifiedspouse.Trim().ToUpper() == "YES")
                strreturn += " specified=\"true\"/>";
            else
                strreturn += " specified=\"false\"/>";

            if (TaxYear >= 2012)
            {
                if (dblgrossemploymentincomespouse > 0)
                    strreturn = strreturn + " <MaxReliefOccupationalIncome grossemploymentincome=\"" + dblgrossemploymentincomespouse.ToString() + "\"";
                else
                    strreturn += " <MaxReliefOccupationalIncome ";
                // Unlike the self block, the spouse maxreliefdue and maxadditionalreliefdue are
                // left out when not positive rather than written as "0". agepercent is placed
                // after pensioncontributions and maxadditionalreliefdue instead of before them.
                if (dblmaxreliefduespouse > 0)
                    strreturn = strreturn + " maxreliefdue=\"" + dblmaxreliefduespouse.ToString() + "\"";


                if (dblpensioncontributionsspouse > 0)
                    strreturn = strreturn + " pensioncontributions=\"" + dblpensioncontributionsspouse.ToString() + "\"";

                if (dblmaxadditionalreliefduespouse > 0)
                    strreturn = strreturn + " maxadditionalreliefdue=\"" + dblmaxadditionalreliefduespouse.ToString() + "\"";

                if (dblpercentmaxreliefspouse > 0)
                    strreturn = strreturn + " agepercent=\"" + dblpercentmaxreliefspouse.ToString() + "\"";
                else
                    strreturn = strreturn + " agepercent=\"" + 15.ToString() + "\"";

                if (TaxYear > 2016)
                {
                    if (dblsuperannuationcontribspouse > 0)
                        strreturn = strreturn + " superannuationcontrib=\"" + dblsuperannuationcontribspouse.ToString() + "\"";

                    if (dblcontriballowablespouse > 0)
                        strreturn = strreturn + " contriballowable=\"" + dblcontriballowablespouse.ToString() + "\"";

                }
                // balanceofearnings closes the spouse occupational income element, as in the self
                // block.
                if (dblbalanceofearningsspouse > 0)
                    strreturn = strreturn + " balanceofearnings=\"" + dblbalanceofearningsspouse.ToString() + "\"/>";
                else
                    strreturn += "/>";

            }
            // The spouse RACPaid appears only up to 2011, matching the self rule. Like PRSAPaid
            // and EUPension it is always empty.
            if (TaxYear <= 2011)
            {
                strreturn += " <RACPaid/>";
            }
            strreturn += " <PRSAPaid/>";
            strreturn += " <EUPension/>";
            strreturn += " </RetirementReliefDtls>";
            #endregion
            // Closes the parent element opened for retirement annuity relief, completing the
            // fragment that is returned.
            strreturn += " </RetirementAnnuityRelief>";
            return strreturn;
        }
    }

    /// <summary>
    /// Holds one set of interest-paid-with-tax-deducted values for self and spouse, keyed by
    /// client, tax year and order number. Its properties are plain get/set wrappers with no checks.
    /// </summary>
    public class clsPTaxInterestPaidTaxDeduction
    {
        #region Fields
        int intClientID;
        int intPTaxYearID;
        int intOrderNo;

        string strtaxdeductioncountryself;
        string strtaxdeductioncountryspouse;

        double dblinterestamountpaidself;
        double dblinterestamountpaidspouse;

        double dblincometaxdeductedself;
        double dblincometaxdeductedspouse;

        string strnotaxdeductioncountryself;
        string strnotaxdeductioncountryspouse;

        double dblnodeductioninterestpaidself;
        double dblnodeductioninterestpaidspouse;

        #endregion
        #region PropertiesList
        /// <summary>
        /// Every string field starts as an empty string rather than null, so reading a country
        /// property before setting it gives "".
        /// </summary>
        public clsPTaxInterestPaidTaxDeduction()
        {
            intClientID = 0;
            intPTaxYearID = 0;
            intOrderNo = 0;

            strtaxdeductioncountryself = "";
            strtaxdeductioncountryspouse = "";

            dblinterestamountpaidself = 0;
            dblinterestamountpaidspouse = 0;

            dblincometaxdeductedself = 0;
            dblincometaxdeductedspouse = 0;

            strnotaxdeductioncountryself = "";
            strnotaxdeductioncountryspouse = "";

            dblnodeductioninterestpaidself = 0;
            dblnodeductioninterestpaidspouse = 0;
        }
        /// <summary>
        /// Sets the same values as the constructor, so an instance can be cleared and reused for
        /// another record.
        /// </summary>
        public void initialValue()
        {
            intClientID = 0;
            intPTaxYearID = 0;
            intOrderNo = 0;

            strtaxdeductioncountryself = "";
            strtaxdeductioncountryspouse = "";

            dblinterestamountpaidself = 0;
            dblinterestamountpaidspouse = 0;

            dblincometaxdeductedself = 0;
            dblincometaxdeductedspouse = 0;

            strnotaxdeductioncountryself = "";
            strnotaxdeductioncountryspouse = "";

            dblnodeductioninterestpaidself = 0;
            dblnodeductioninterestpaidspouse = 0;
        }
        public int ClientID
        {
            get { return intClientID; }
            set { intClientID = value; }
        }
        public int PTaxYearID
        {
            get { return intPTaxYearID; }
            set { intPTaxYearID = value; }
        }
        public int OrderNo
        {
            get { return intOrderNo; }
            set { intOrderNo = value; }
        }
        public string taxdeductioncountryself
        {
            get { return strtaxdeductioncountryself; }
            set { strtaxdeductioncountryself = value; }
        }
        public string taxdeductioncountryspouse
        {
            get { return strtaxdeductioncountryspouse; }
            set { strtaxdeductioncountryspouse = value; }
        }
        public double interestamountpaidself
        {
            get { return dblinterestamountpaidself; }
            set { dblinterestamountpaidself = value; }
        }
        public double interestamountpaidspouse
        {
            get { return dblinterestamountpaidspouse; }
            set { dblinterestamountpaidspouse = value; }
        }
        public double incometaxdeductedself
        {
            get { return dblincometaxdeductedself; }
            set { dblincometaxdeductedself = value; }
        }

        public double incometaxdeductedspouse
        {
            get { return dblincometaxdeductedspouse; }
            set { dblincometaxdeductedspouse = value; }
        }
        public string notaxdeductioncountryself
        {
            get { return strnotaxdeductioncountryself; }
            set { strnotaxdeductioncountryself = value; }
        }
        public string notaxdeductioncountryspouse
        {
            get { return strnotaxdeductioncountryspouse; }
            set { strnotaxdeductioncountryspouse = value; }

        }

        public double nodeductioninterestpaidself
        {
            get { return dblnodeductioninterestpaidself; }
            set { dblnodeductioninterestpaidself = value; }
        }
        public double nodeductioninterestpaidspouse
        {
            get { return dblnodeductioninterestpaidspouse; }
            set { dblnodeductioninterestpaidspouse = value; }

        }
        #endregion

        /// <summary>
        /// Builds one self-closing InterestPaidTaxDeduction element per table row and joins them;
        /// an empty table returns an empty string. Values come from the row columns, not from this
        /// object's fields. boolSelf true writes only self columns, while false writes self and
        /// spouse columns together. Every column named here must exist, because indexing a DataRow
        /// by a missing name throws. Example: a row with no self country and interestamountpaidself
        /// 100 gives " &lt;InterestPaidTaxDeduction interestamountpaidself="100"/&gt;".
        /// </summary>
        public string ReturnPTaxInterestPaidTaxDeduction(DataTable dtblPTaxInterestPaidTaxDeduction, int TaxYear, bool boolSelf)
        {
            string strReturn = "";
            foreach (DataRow var in dtblPTaxInterestPaidTaxDeduction.Rows)
            {
                if (boolSelf == true)
                {
                    // Both branches write the element name, so the tag opens whether or not a self
                    // country is present. Country text is trimmed and passed through ChangeText;
                    // amounts appear only when above zero.
                    if (GlobalFunction.SetString(var["taxdeductioncountryself"]).Length > 0)
                        strReturn = strReturn + " <InterestPaidTaxDeduction taxdeductioncountryself=\"" + GlobalFunction.ChangeText(GlobalFunction.SetString(var["taxdeductioncountryself"]).Trim()) + "\"";
                    else
                        strReturn += " <InterestPaidTaxDeduction";
                    if (GlobalFunction.SetDoubleValue(var["interestamountpaidself"]) > 0)
                        strReturn = strReturn + " interestamountpaidself=\"" + GlobalFunction.SetDoubleValue(var["interestamountpaidself"]).ToString() + "\"";
                    if (GlobalFunction.SetDoubleValue(var["incometaxdeductedself"]) > 0)
                        strReturn = strReturn + " incometaxdeductedself=\"" + GlobalFunction.SetDoubleValue(var["incometaxdeductedself"]).ToString() + "\"";
                    if (GlobalFunction.SetString(var["notaxdeductioncountryself"]).Length > 0)
                        strReturn = strReturn + " notaxdeductioncountryself=\"" + GlobalFunction.ChangeText(GlobalFunction.SetString(var["notaxdeductioncountryself"]).Trim()) + "\"";
                    if (GlobalFunction.SetDoubleValue(var["nodeductioninterestpaidself"]) > 0)
                        strReturn = strReturn + " nodeductioninterestpaidself=\"" + GlobalFunction.SetDoubleValue(var["nodeductioninterestpaidself"]).ToString() + "\"";
                }
                else
                {
                    // The combined branch still opens with the self country and then adds the
                    // spouse country, so each self attribute comes before its spouse counterpart.
                    if (GlobalFunction.SetString(var["taxdeductioncountryself"]).Length > 0)
                        strReturn = strReturn + " <InterestPaidTaxDeduction taxdeductioncountryself=\"" + GlobalFunction.ChangeText(GlobalFunction.SetString(var["taxdeductioncountryself"]).Trim()) + "\"";
                    else
                        strReturn += " <InterestPaidTaxDeduction";

                    if (GlobalFunction.SetString(var["taxdeductioncountryspouse"]).Length > 0)
                        strReturn = strReturn + " taxdeductioncountryspouse=\"" + GlobalFunction.ChangeText(GlobalFunction.SetString(var["taxdeductioncountryspouse"]).Trim()) + "\"";

                    if (GlobalFunction.SetDoubleValue(var["interestamountpaidself"]) > 0)
                        strReturn = strReturn + " interestamountpaidself=\"" + GlobalFunction.SetDoubleValue(var["interestamountpaidself"]).ToString() + "\"";
                    if (GlobalFunction.SetDoubleValue(var["interestamountpaidspouse"]) > 0)
                        strReturn = strReturn + " interestamountpaidspouse=\"" + GlobalFunction.SetDoubleValue(var["interestamountpaidspouse"]).ToString() + "\"";
                    if (GlobalFunction.SetDoubleValue(var["incometaxdeductedself"]) > 0)
                        strReturn = strReturn + " incometaxdeductedself=\"" + GlobalFunction.SetDoubleValue(var["incometaxdeductedself"]).ToString() + "\"";
                    if (GlobalFunction.SetDoubleValue(var["incometaxdeductedspouse"]) > 0)
                        strReturn = strReturn + " incometaxdeductedspouse=\"" + GlobalFunction.SetDoubleValue(var["incometaxdeductedspouse"]).ToString() + "\"";
                    if (GlobalFunction.SetString(var["notaxdeductioncountryself"]).Length > 0)
                        strReturn = strReturn + " notaxdeductioncountryself=\"" + GlobalFunction.ChangeText(GlobalFunction.SetString(var["notaxdeductioncountryself"]).Trim()) + "\"";
                    if (GlobalFunction.SetString(var["notaxdeductioncountryspouse"]).Length > 0)
                        strReturn = strReturn + " notaxdeductioncountryspouse=\"" + GlobalFunction.ChangeText(GlobalFunction.SetString(var["notaxdeductioncountryspouse"]).Trim()) + "\"";
                    if (GlobalFunction.SetDoubleValue(var["nodeductioninterestpaidself"]) > 0)
                        strReturn = strReturn + " nodeductioninterestpaidself=\"" + GlobalFunction.SetDoubleValue(var["nodeductioninterestpaidself"]).ToString() + "\"";
                    if (GlobalFunction.SetDoubleValue(var["nodeductioninterestpaidspouse"]) > 0)
                        strReturn = strReturn + " nodeductioninterestpaidspouse=\"" + GlobalFunction.SetDoubleValue(var["nodeductioninterestpaidspouse"]).ToString() + "\"";

                }
                // Closing here, outside both branches, gives every row exactly one self-closing
                // element.
                strReturn += "/>";
            }
            return strReturn;
        }
    }

    /// <summary>
    /// Holds deferred payment figures for self and spouse, numbered by deferredpaymentno, together
    /// with share option exercise dates. The fields prefixed int that hold amounts are declared
    /// double.
    /// </summary>
    public class clsPTaxDeferredPayment
    {
        #region Fields

        int intClientID;
        int intPTaxYearID;

        int intdeferredpaymentno;

        double intdisposedself;
        double intdisposedspouse;

        double intdeferredchargeableself;
        double intdeferredchargeablespouse;

        double intamtchargeincomeself;
        double intamtchargeincomespouse;

        double intnotdisposedself;
        double intnotdisposedspouse;

        double dblamtitpaymentself;
        double dblamtitpaymentspouse;

        double dblamttaxdueself;
        double dblamttaxduespouse;

        DateTime dtdateshareoptionexcercisedself;
        DateTime dtdateshareoptionexcercisedspouse;

        #endregion
        #region PropertiesList
        public int ClientID
        {
            get { return intClientID; }
            set { intClientID = value; }
        }
        public int PTaxYearID
        {
            get { return intPTaxYearID; }
            set { intPTaxYearID = value; }
        }
        public double disposedself
        {
            get { return intdisposedself; }
            set { intdisposedself = value; }
        }
        public double disposedspouse
        {
            get { return intdisposedspouse; }
            set { intdisposedspouse = value; }
        }
        public double deferredchargeableself
        {
            get { return intdeferredchargeableself; }
            set { intdeferredchargeableself = value; }
        }
        public double deferredchargeablespouse
        {
            get { return intdeferredchargeablespouse; }
            set { intdeferredchargeablespouse = value; }
        }
        public double amtitpaymentself
        {
            get { return dblamtitpaymentself; }
            set { dblamtitpaymentself = value; }
        }
        public double amtitpaymentspouse
        {
            get { return dblamtitpaymentspouse; }
            set { dblamtitpaymentspouse = value; }
        }
        public double notdisposedself
        {
            get { return intnotdisposedself; }
            set { intnotdisposedself = value; }
        }
        public double notdisposedspouse
        {
            get { return intnotdisposedspouse; }
            set { intnotdisposedspouse = value; }
        }
        public double amtchargeincomeself
        {
            get { return intamtchargeincomeself; }
            set { intamtchargeincomeself = value; }
        }
        public double amtchargeincomespouse
        {
            get { return intamtchargeincomespouse; }
            set { intamtchargeincomespouse = value; }
        }
        public double amttaxdueself
        {
            get { return dblamttaxdueself; }
            set { dblamttaxdueself = value; }
        }
        public double amttaxduespouse
        {
            get { return dblamttaxduespouse; }
            set { dblamttaxduespouse = value; }
        }
        public DateTime dateshareoptionexcercisedself
        {
            get { return dtdateshareoptionexcercisedself; }
            set { dtdateshareoptionexcercisedself = value; }
        }
        public DateTime dateshareoptionexcercisedspouse
        {
            get { return dtdateshareoptionexcercisedspouse; }
            set { dtdateshareoptionexcercisedspouse = value; }
        }
        public int deferredpaymentno
        {
            get { return intdeferredpaymentno; }
            set { intdeferredpaymentno = value; }
        }

        #endregion
        /// <summary>
        /// Resets every field to zero and both dates to DateTime.MinValue, which
        /// Convert.ToDateTime(null) returns and which equals a DateTime's default. A reset instance
        /// therefore matches a newly created one. The dates are set through their properties, while
        /// the other fields are assigned directly.
        /// </summary>
        public void InitDatabaseField()
        {
            intClientID = 0;
            intPTaxYearID = 0;

            intdeferredpaymentno = 0;

            intdisposedself = 0;
            intdisposedspouse = 0;

            intdeferredchargeableself = 0;
            intdeferredchargeablespouse = 0;

            intamtchargeincomeself = 0;
            intamtchargeincomespouse = 0;

            intnotdisposedself = 0;
            intnotdisposedspouse = 0;

            dblamtitpaymentself = 0;
            dblamtitpaymentspouse = 0;

            dblamttaxdueself = 0;
            dblamttaxduespouse = 0;

            dateshareoptionexcercisedself = Convert.ToDateTime(null);
            dateshareoptionexcercisedspouse = Convert.ToDateTime(null);
        }
    }

}
