/*
 * Holds a taxpayer's and spouse's figures for charges, deductions, allowances and retirement
 * relief, and turns them into XML fragments for an e-form return. InitDatabaseField resets the
 * shared fields to zero, an empty string or DateTime.MinValue. The three builders then read those
 * fields and append one element per section. Most attributes are written only when a number is
 * above zero or a date differs from DateTime.MinValue, while yes/no flags are always written as
 * true or false. ChargesDeductionReturn1_2007 covers self and spouse, ChargesDeductionReturn_2007
 * covers self only, and AllowancesReturn1_2007 adds allowances, one database lookup and the
 * retirement annuity blocks.
 */
using System;
using System.Data.SqlClient;

namespace PT_BusinessLayer
{
    public partial class clsPTaxChargesDeduction
    {
        /// <summary>
        /// Returns the object to its empty state before values are loaded or recomputed. The
        /// builders treat zero, an empty string and DateTime.MinValue as "not entered", so the
        /// defaults chosen here decide which attributes they leave out.
        /// </summary>
        public void InitDatabaseField()
        {
            // Numeric fields are reset to 0, and every builder tests with "> 0", so a zeroed
            // amount never produces an attribute.
            dblrentpayself = 0; dblrentpayspouse = 0; dblpayment = 0; dblpaymentspouse = 0;
            dblamountself = 0; dblamountspouse = 0; dblmaintpayself = 0; dblmaintpayspouse = 0;
            dblmainttaxnotdedself = 0;
            dblmainttaxnotdedspouse = 0;
            dbldeedincapself = 0;
            dbldeedincapspouse = 0;
            dbldeedelderlyself = 0;
            dbldeedelderlyspouse = 0;
            dblannuitypayself = 0;
            dblannuitypayspouse = 0;
            dblamtprsapaid = 0;
            dblamtprsapaidspouse = 0;
            dblprsacondedemp = 0;
            dblprsacondedempspouse = 0;
            dblprsaconmadeemp = 0;
            dblprsaconmadeempspouse = 0;
            dblprsaconprsaprov = 0;
            dblprsaconprsaprovspouse = 0;
            dblamtprsapaidnext = 0;
            dblamtprsapaidnextspouse = 0;
            dblamtprsapaidprior = 0;
            dblamtprsapaidpriorspouse = 0;
            dbltotalprsaclaimed = 0;
            dbltotalprsaclaimedspouse = 0;
            dblamteupensionpaid = 0;
            dblamteupensionpaidspouse = 0;
            dblamteupensionpaidnext = 0;
            dblamteupensionpaidnextspouse = 0;
            dblamteupensioncarryforward = 0;
            dblamteupensioncarryforwardspouse = 0;
            dbltotaleupensionrclaimed = 0;
            dbltotaleupensionrclaimedspouse = 0;

            // The yes/no flags are reset to empty strings rather than null because the builders
            // call Trim on them without a null check. An empty flag is emitted as "false".
            strisSportpersonself = "";
            strisSportpersonspouse = "";
            // Convert.ToDateTime(null) yields DateTime.MinValue. The builders compare against that
            // same value to decide whether a date attribute is written, so any other "no date"
            // marker would be printed as a real date.
            dtretreliefdateself = Convert.ToDateTime(null);
            dtretreliefdatespouse = Convert.ToDateTime(null);
            dblretreliefamountself = 0;
            dblretreliefamountspouse = 0;
            strfirsthomeloan = "";
            strfirsthomeloanspouse = "";
            dtloandate = Convert.ToDateTime(null);
            dtloandatespouse = Convert.ToDateTime(null);

            dblhomeloanintself = 0;
            dblhomeloanintspouse = 0;
            dblintpaidself = 0;
            dblintpaidspouse = 0;
            dblsignificantbuildingself = 0;
            dblsignificantbuildingspouse = 0;
            strracnonpenself = "";
            strracnonpenspouse = "";
            dblretmtamtself = 0;
            dblretmtamtspouse = 0;
            dblretmtamtselfN = 0;
            dblretmtamtspouseN = 0;
            //Retirement Annuity Contribution Relief - self or spouse 
            dblselfempincome = 0;
            dblspouseempincome = 0;
            dblbalcharges = 0;
            dblbalchargesspouse = 0;
            dblpayeincome = 0;
            dblpayeincomespouse = 0;
            dblotherincome = 0;
            dblotherincomespouse = 0;
            dblrelevantearning = 0;
            dblrelevantearningspouse = 0;
            dbltradecharges = 0;
            dbltradechargesspouse = 0;
            dbldeedcovenants = 0;
            dbldeedcovenantsspouse = 0;
            dblmaintenancepay = 0;
            dblmaintenancepayspouse = 0;
            dblotherdeductions = 0;
            dblotherdeductionsspouse = 0;
            dbllosses = 0;
            dbllossesspouse = 0;
            dblincomeexcess = 0;
            dblincomeexcessspouse = 0;
            dblnetearnings = 0;
            dblnetearningsspouse = 0;
            dblnetrelearningsdue = 0;
            dblnetrelearningsduespouse = 0;
            dblpercentmaxrelief = 0;
            dblpercentmaxreliefspouse = 0;
            dblmaxrelief = 0;
            dblmaxreliefspouse = 0;
            // strspecified and strspecifiedspouse feed the always-present specified attribute of
            // MaximumRelief, and an empty value gives "false".
            strspecified = "";
            strspecifiedspouse = "";

            dblamtracpaidcurrentyr = 0;
            dblamtracpaidcurrentyrspouse = 0;
            dblamtracpaidnextyr = 0;
            dblamtracpaidnextyrspouse = 0;
            dblamtracpaidprior = 0;
            dblamtracpaidpriorspouse = 0;
            // The once-off payment flags are read twice by AllowancesReturn1_2007: once on
            // RetirementAnnuityRelief and again on each RACPaid element.
            stronceoffpaymentself = "";
            stronceoffpaymentspouse = "";
            dbltotalracclaimed = 0;
            dbltotalracclaimedspouse = 0;
            dbltotalracallowable = 0;
            dbltotalracallowablespouse = 0;
            dblhomeloanintpaidpd1self = 0;
            dblhomeloanintpaidpd1spouse = 0;
            dblhomeloanintpaidself = 0;
            dblhomeloanintpaidspouse = 0;
            dblreceivedtrsforotherloanself = 0;
            dblreceivedtrsforotherloanspouse = 0;
            dblLIPintpaidself = 0;
            dblLIPintpaidspouse = 0;
            // inttaxyearsself and inttaxyearsspouse are the only integer fields reset here.
            // Everything else is a double, a string or a date.
            inttaxyearsself = 0;
            inttaxyearsspouse = 0;
            strnotsecuredhomeloanself = "";
            strnotsecuredhomeloanspouse = "";
            strpassiveinvestmentself = "";
            strpassiveinvestmentspouse = "";

            // dtloandateself and dtloandatespouse1 are separate from dtloandate and
            // dtloandatespouse. The HomeLoans element in AllowancesReturn1_2007 reads only the
            // latter pair.
            dtloandateself = Convert.ToDateTime(null);
            dtloandatespouse1 = Convert.ToDateTime(null);

            strinterestpaidresidenceself = "";
            strinterestpaidresidencespouse = "";

            dblcapitalallowances = 0;
            dblcapitalallowancesspouse = 0;
            dblgrossemploymentincome = 0;
            dblgrossemploymentincomespouse = 0;

            dblmaxreliefdue = 0;
            dblmaxreliefduespouse = 0;
            dblpensioncontributions = 0;
            dblpensioncontributionsspouse = 0;

            dblmaxadditionalreliefdue = 0;
            dblmaxadditionalreliefduespouse = 0;
            dblbalanceofearnings = 0;
            dblbalanceofearningsspouse = 0;

            dblmaxamreliefself = 0;
            dblmaxamreliefspouse = 0;
            dblracpaidcuryearself = 0;
            dblracpaidcuryearspouse = 0;
            dblracpaidnextyrself = 0;
            dblracpaidnextyrspouse = 0;
            dblracpaidpriorself = 0;
            dblracpaidpriorspouse = 0;
            dblFarmintpaidself = 0;
            dblFarmintpaidspouse = 0;
            dblNonFarmintpaidself = 0;
            dblNonFarmintpaidspouse = 0;
            // The superannuation and allowable-contribution fields are reset with the rest, though
            // none of the builders below emit them.
            dblsuperannuationcontrib = 0;
            dblcontriballowable = 0;
            dblsuperannuationcontribspouse = 0;
            dblcontriballowablespouse = 0;

            // Spouse identity fields are reset to empty strings and DateTime.MinValue like the
            // other text and date fields.
            strspouseNameSelf = "";
            strspouseNameSpouse = "";
            strspousePpsNumberSelf = "";
            strspousePpsNumberSpouse = "";
            dtspouseDateSelf = Convert.ToDateTime(null);
            dtspouseDateSpouse = Convert.ToDateTime(null);
        }

        //Eform Return1 : Version 2007 
        public string ChargesDeductionReturn1_2007(int TaxYear)
        {
            // Builds seven sibling elements, each starting with a space and with no enclosing
            // root. Each element is opened either with its first attribute or bare, and the branch
            // for its last attribute appends the closing "/>". Removing or reordering attributes
            // therefore means moving that closing text as well.
            string strReturn = "";
            // Worked example: maintpayself 250, mainttaxnotdedspouse 40 and the other two at 0
            // give ` <MaintPayments maintpayself="250" mainttaxnotdedspouse="40"/>`. Numbers go
            // through double.ToString with the current culture.
            if (dblmaintpayself > 0)
            { strReturn += " <MaintPayments maintpayself=\"" + dblmaintpayself.ToString() + "\""; }
            else
            { strReturn += " <MaintPayments "; }
            if (dblmaintpayspouse > 0)
            { strReturn += " maintpayspouse=\"" + dblmaintpayspouse.ToString() + "\""; }
            if (dblmainttaxnotdedself > 0)
            { strReturn += " mainttaxnotdedself=\"" + dblmainttaxnotdedself.ToString() + "\""; }
            // The closing "/>" is attached to the spouse's tax-not-deducted attribute, so the else
            // branch must still close the element when that amount is zero.
            if (dblmainttaxnotdedspouse > 0)
            { strReturn += " mainttaxnotdedspouse=\"" + dblmainttaxnotdedspouse.ToString() + "\"/>"; }
            else
            { strReturn += "/>"; }
            // DeedCovenant writes the elderly amounts before the incapacitated ones, and the
            // incapacitated spouse attribute closes the element.
            if (dbldeedelderlyself > 0)
            { strReturn += " <DeedCovenant deedelderlyself=\"" + dbldeedelderlyself.ToString() + "\""; }
            else
            { strReturn += " <DeedCovenant "; }
            if (dbldeedelderlyspouse > 0)
            { strReturn += " deedelderlyspouse=\"" + dbldeedelderlyspouse.ToString() + "\""; }
            if (dbldeedincapself > 0)
            { strReturn += " deedincapself=\"" + dbldeedincapself.ToString() + "\""; }
            if (dbldeedincapspouse > 0)
            { strReturn += " deedincapspouse=\"" + dbldeedincapspouse.ToString() + "\"/>"; }
            else
            { strReturn += "/>"; }
            // Annuity, RentsPayable and TaxRelief each have only a self and a spouse attribute, so
            // the spouse branch decides whether the closing is written with a value or alone.
            if (dblannuitypayself > 0)
            { strReturn += " <Annuity annuitypayself=\"" + dblannuitypayself.ToString() + "\""; }
            else
            { strReturn += " <Annuity "; }
            if (dblannuitypayspouse > 0)
            { strReturn += " annuitypayspouse=\"" + dblannuitypayspouse.ToString() + "\"/>"; }
            else
            { strReturn += "/>"; }
            if (dblrentpayself > 0)
            { strReturn += " <RentsPayable rentpayself=\"" + dblrentpayself.ToString() + "\""; }
            else
            { strReturn += " <RentsPayable "; }
            if (dblrentpayspouse > 0)
            { strReturn += " rentpayspouse=\"" + dblrentpayspouse.ToString() + "\"/>"; }
            else
            { strReturn += "/>"; }
            if (dblpayment > 0)
            { strReturn += " <TaxRelief payment=\"" + dblpayment.ToString() + "\""; }
            else
            { strReturn += " <TaxRelief "; }
            if (dblpaymentspouse > 0)
            { strReturn += " paymentspouse=\"" + dblpaymentspouse.ToString() + "\"/>"; }
            else
            { strReturn += "/>"; }
            // The flag matches "YES" after Trim and ToUpper, so " yes " counts as true, and any
            // other text, including empty, gives false. The attribute is always present.
            if (strisSportpersonself.Trim().ToUpper() == "YES")
            { strReturn += " <RetirementRelief isSportpersonself=\"true\""; }
            else
            { strReturn += " <RetirementRelief isSportpersonself=\"false\""; }
            if (strisSportpersonspouse.Trim().ToUpper() == "YES")
            { strReturn += " isSportpersonspouse=\"true\""; }
            else
            { strReturn += " isSportpersonspouse=\"false\""; }
            // The amounts and dates of RetirementRelief are optional and follow the two
            // always-present sportsperson flags.
            if (dblretreliefamountself > 0)
            { strReturn += " retreliefamountself=\"" + dblretreliefamountself.ToString() + "\""; }
            if (dblretreliefamountspouse > 0)
            { strReturn += " retreliefamountspouse=\"" + dblretreliefamountspouse.ToString() + "\""; }
            // A date is written only when it is not DateTime.MinValue. ToShortDateString uses the
            // current culture's short date pattern, so the text depends on the thread culture.
            if (dtretreliefdateself != Convert.ToDateTime(null))
            { strReturn += " retreliefdateself=\"" + dtretreliefdateself.ToShortDateString() + "\""; }
            // The spouse date is the last attribute of RetirementRelief, so it carries the closing
            // "/>".
            if (dtretreliefdatespouse != Convert.ToDateTime(null))
            { strReturn += " retreliefdatespouse=\"" + dtretreliefdatespouse.ToShortDateString() + "\"/>"; }
            else
            { strReturn += "/>"; }
            if (significantbuildingself > 0)
            { strReturn += " <SignificantBuildings significantbuildingself=\"" + dblsignificantbuildingself.ToString() + "\""; }
            else
            { strReturn += " <SignificantBuildings "; }
            // SignificantBuildings is closed here whether or not a spouse value exists. This makes
            // it the last element in the fragment.
            if (dblsignificantbuildingspouse > 0)
            { strReturn += " significantbuildingspouse=\"" + dblsignificantbuildingspouse.ToString() + "\"/>"; }
            else
            { strReturn += "/>"; }
            // The result is a fragment of elements with no root, for the caller to place inside
            // its own enclosing element.
            return strReturn;
        }

        public string ChargesDeductionReturn_2007(int TaxYear)
        {
            // Self-only counterpart of the method above. The element names match, but every spouse
            // attribute is left out, so most elements close directly after their single attribute.
            string strReturn = "";
            if (dblmaintpayself > 0)
            { strReturn += " <MaintPayments maintpayself=\"" + dblmaintpayself.ToString() + "\""; }
            else
            { strReturn += " <MaintPayments "; }
            // With only self attributes, the second self attribute closes MaintPayments. Example:
            // both zero gives ` <MaintPayments />`.
            if (dblmainttaxnotdedself > 0)
            { strReturn += " mainttaxnotdedself=\"" + dblmainttaxnotdedself.ToString() + "\"/>"; }
            else
            { strReturn += "/>"; }

            if (dbldeedelderlyself > 0)
            { strReturn += " <DeedCovenant deedelderlyself=\"" + dbldeedelderlyself.ToString() + "\""; }
            else
            { strReturn += " <DeedCovenant "; }
            if (dbldeedincapself > 0)
            { strReturn += " deedincapself=\"" + dbldeedincapself.ToString() + "\"/>"; }
            else
            { strReturn += "/>"; }

            // When the amount is zero, this branch and the next three single-attribute sections
            // write the bare element without a leading space, for example "<Annuity/>". Only the
            // whitespace between elements differs from the other branches.
            if (dblannuitypayself > 0)
            { strReturn += " <Annuity annuitypayself=\"" + dblannuitypayself.ToString() + "\"/>"; }
            else
            { strReturn += "<Annuity/>"; }

            if (dblrentpayself > 0)
            { strReturn += " <RentsPayable rentpayself=\"" + dblrentpayself.ToString() + "\"/>"; }
            else
            { strReturn += "<RentsPayable/>"; }

            if (dblpayment > 0)
            { strReturn += " <TaxRelief payment=\"" + dblpayment.ToString() + "\"/>"; }
            else
            { strReturn += "<TaxRelief/>"; }

            // RetirementRelief always carries isSportpersonself, and then optionally the amount
            // and the date, in that order.
            if (strisSportpersonself.Trim().ToUpper() == "YES")
            { strReturn += " <RetirementRelief isSportpersonself=\"true\""; }
            else
            { strReturn += " <RetirementRelief isSportpersonself=\"false\""; }
            if (dblretreliefamountself > 0)
            { strReturn += " retreliefamountself=\"" + dblretreliefamountself.ToString() + "\""; }
            // The date attribute is the last one, so its branch closes the element. Without a date
            // the amount still appears, followed by "/>".
            if (dtretreliefdateself != Convert.ToDateTime(null))
            { strReturn += " retreliefdateself=\"" + dtretreliefdateself.ToShortDateString() + "\"/>"; }
            else
            { strReturn += "/>"; }

            if (significantbuildingself > 0)
            { strReturn += " <SignificantBuildings significantbuildingself=\"" + dblsignificantbuildingself.ToString() + "\"/>"; }
            else
            { strReturn += "<SignificantBuildings/>"; }

            // Returns the self-only fragment with the same seven element names as the
            // self-and-spouse version.
            return strReturn;
        }

        //Eform Return2 : Version 2007
        public string AllowancesReturn1_2007(string str1, string str2, double intamtins, double intamtinss,
                                                 int intClientID, int intPTaxYearID, string strConnectionString, int TaxYear)
        {
            // Medical insurance amounts come in as parameters rather than from fields. The self
            // amount opens MedInsurance and the spouse amount decides how it is closed.
            string strReturn = "";
            if (intamtins > 0)
            { strReturn += " <MedInsurance amtmedinsuranceself=\"" + intamtins.ToString() + "\""; }
            else
            { strReturn += " <MedInsurance"; }
            if (intamtinss > 0)
            { strReturn += " amtmedinsurancespouse=\"" + intamtinss.ToString() + "\"/>"; }
            else
            { strReturn += "/>"; }

            // Runs one database read per call. The where clause is built by concatenating the two
            // integer IDs, for example ClientID 12 and PTaxYearID 3 give " Where ClientID = 12 And
            // PTaxYearID = 3". The returned text is trimmed and matched against "YES" to set
            // OneParent claim.
            if (GlobalFunction.GetStringFieldValue("PTaxPersonalTaxCredits", "claimfamilytaxcredit", " Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intPTaxYearID.ToString(), strConnectionString).Trim().ToUpper() == "YES")
            { strReturn += " <OneParent claim=\"true\"/>"; }
            else
            { strReturn += " <OneParent claim=\"false\"/>"; }

            //Spouse paye allowance is entered even if zero
            strReturn += " <PayeAllowance payeself=\"" + str1 + "\" payespouse=\"" + str2 + "\"/>";

            // HomeLoans always carries both firsthomeloan flags, then the optional interest
            // amounts and loan dates.
            if (strfirsthomeloan.Trim().ToUpper() == "YES")
            { strReturn += " <HomeLoans firsthomeloan=\"true\""; }
            else
            { strReturn += " <HomeLoans firsthomeloan=\"false\""; }
            if (strfirsthomeloanspouse.Trim().ToUpper() == "YES")
            { strReturn += " firsthomeloanspouse=\"true\""; }
            else
            { strReturn += " firsthomeloanspouse=\"false\""; }
            if (dblhomeloanintself > 0)
            { strReturn += " homeloanintself=\"" + dblhomeloanintself.ToString() + "\""; }
            if (dblhomeloanintspouse > 0)
            { strReturn += " homeloanintspouse=\"" + dblhomeloanintspouse.ToString() + "\""; }
            // Loan dates follow the same DateTime.MinValue rule as the retirement relief dates.
            // The spouse date closes HomeLoans.
            if (dtloandate != Convert.ToDateTime(null))
            { strReturn += " loandate=\"" + dtloandate.ToShortDateString() + "\""; }
            if (dtloandatespouse != Convert.ToDateTime(null))
            { strReturn += " loandatespouse=\"" + dtloandatespouse.ToShortDateString() + "\"/>"; }
            else
            { strReturn += "/>"; }

            //RetirementAnnuityRelief -Started
            if (stronceoffpaymentself.Trim().ToUpper() == "YES")
            { strReturn += " <RetirementAnnuityRelief onceoffpaymentself=\"true\""; }
            else
            { strReturn += " <RetirementAnnuityRelief onceoffpaymentself=\"false\""; }
            // RetirementAnnuityRelief always carries both once-off payment flags before its
            // optional attributes.
            if (stronceoffpaymentspouse.Trim().ToUpper() == "YES")
            { strReturn += " onceoffpaymentspouse=\"true\""; }
            else
            { strReturn += " onceoffpaymentspouse=\"false\""; }

            // The null guard is needed here because the next line calls Trim. The field itself is
            // then overwritten with the output of GlobalFunction.ChangeText, so building the
            // return changes object state, and a second call processes the already changed text
            // again.
            if (strracnonpenself == null) { strracnonpenself = ""; }
            strracnonpenself = GlobalFunction.ChangeText(strracnonpenself.Trim());
            // The non-pensionable text attribute is written only when the processed text is not
            // empty.
            if (strracnonpenself != "")
            { strReturn += " racnonpenself=\"" + strracnonpenself + "\""; }
            // The spouse text gets the same null guard and is written back to its field in the
            // same way.
            if (strracnonpenspouse == null) { strracnonpenspouse = ""; }
            strracnonpenspouse = GlobalFunction.ChangeText(strracnonpenspouse.Trim());
            if (strracnonpenspouse != "")
            { strReturn += " racnonpenspouse=\"" + strracnonpenspouse + "\""; }
            if (dblretmtamtself > 0)
            { strReturn += " retmtamtself=\"" + dblretmtamtself.ToString() + "\""; }
            // The spouse retirement amount ends the opening tag with ">" rather than "/>".
            // RetirementAnnuityRelief is a container for the two RetirementReliefDtls children and
            // is closed explicitly at the end of the method.
            if (dblretmtamtspouse > 0)
            { strReturn += " retmtamtspouse=\"" + dblretmtamtspouse.ToString() + "\">"; }
            else
            { strReturn += ">"; }

            //RetirementReliefDtls  : self
            strReturn += " <RetirementReliefDtls spouse=\"false\">";
            // Self block inside the spouse="false" wrapper. Within RelevantEarnings and
            // NetRelevantEarnings, attribute names run in alphabetical order, and the last one in
            // each group closes the element.
            if (dblbalcharges > 0)
            { strReturn += " <RelevantEarnings balcharges=\"" + dblbalcharges.ToString() + "\""; }
            else
            { strReturn += " <RelevantEarnings "; }
            if (dblotherincome > 0)
            { strReturn += " otherincome=\"" + dblotherincome.ToString() + "\""; }
            if (dblpayeincome > 0)
            { strReturn += " payeincome=\"" + dblpayeincome.ToString() + "\""; }
            if (dblrelevantearning > 0)
            { strReturn += " relevantearning=\"" + dblrelevantearning.ToString() + "\""; }
            // selfempincome is the last RelevantEarnings attribute, so its branch supplies "/>"
            // whether or not a value is written.
            if (dblselfempincome > 0)
            { strReturn += " selfempincome=\"" + dblselfempincome.ToString() + "\"/>"; }
            else
            { strReturn += "/>"; }

            // NetRelevantEarnings opens with deedcovenants and is closed by tradecharges,
            // following the same open-then-close pattern.
            if (dbldeedcovenants > 0)
            { strReturn += " <NetRelevantEarnings deedcovenants=\"" + dbldeedcovenants.ToString() + "\""; }
            else
            { strReturn += " <NetRelevantEarnings "; }
            if (dblincomeexcess > 0)
            { strReturn += " incomeexcess=\"" + dblincomeexcess.ToString() + "\""; }
            if (dbllosses > 0)
            { strReturn += " losses=\"" + dbllosses.ToString() + "\""; }
            if (dblmaintenancepay > 0)
            { strReturn += " maintenancepay=\"" + dblmaintenancepay.ToString() + "\""; }
            if (dblnetearnings > 0)
            { strReturn += " netearnings=\"" + dblnetearnings.ToString() + "\""; }
            if (dblnetrelearningsdue > 0)
            { strReturn += " netrelearningsdue=\"" + dblnetrelearningsdue.ToString() + "\""; }
            if (dblotherdeductions > 0)
            { strReturn += " otherdeductions=\"" + dblotherdeductions.ToString() + "\""; }
            if (dbltradecharges > 0)
            { strReturn += " tradecharges=\"" + dbltradecharges.ToString() + "\"/>"; }
            else
            { strReturn += "/>"; }

            // MaximumRelief always ends up with percentmaxrelief and specified, even when
            // maxrelief is zero.
            if (dblmaxrelief > 0)
            { strReturn += " <MaximumRelief maxrelief=\"" + dblmaxrelief.ToString() + "\""; }
            else
            { strReturn += " <MaximumRelief "; }
            // A zero or negative percentage is replaced by 15. For example, dblpercentmaxrelief 0
            // gives percentmaxrelief="15", while 20 gives "20". This is the only amount in the
            // method with a fallback value instead of being left out.
            if (dblpercentmaxrelief > 0)
            { strReturn += " percentmaxrelief=\"" + dblpercentmaxrelief.ToString() + "\""; }
            else
            { strReturn += " percentmaxrelief=\"" + 15.ToString() + "\""; }
            // specified is always written as true or false, and it closes MaximumRelief.
            if (strspecified.Trim().ToUpper() == "YES")
            { strReturn += " specified=\"true\"/>"; }
            else
            { strReturn += " specified=\"false\"/>"; }
            // RACPaid collects the current-year, next-year and prior retirement annuity amounts
            // for self.
            if (dblamtracpaidcurrentyr > 0)
            { strReturn += " <RACPaid amtracpaidcurrentyr=\"" + dblamtracpaidcurrentyr.ToString() + "\""; }
            else
            { strReturn += " <RACPaid "; }
            if (dblamtracpaidnextyr > 0)
            { strReturn += " amtracpaidnextyr=\"" + dblamtracpaidnextyr.ToString() + "\""; }
            if (dblamtracpaidprior > 0)
            { strReturn += " amtracpaidprior=\"" + dblamtracpaidprior.ToString() + "\""; }

            // Reuses stronceoffpaymentself, the flag already written on RetirementAnnuityRelief,
            // so the two attributes cannot disagree for self.
            if (stronceoffpaymentself.Trim().ToUpper() == "YES")
            { strReturn += " onceoffpayment=\"true\""; }
            else
            { strReturn += " onceoffpayment=\"false\""; }
            if (dbltotalracallowable > 0)
            { strReturn += " totalracallowable=\"" + dbltotalracallowable.ToString() + "\""; }
            // totalracclaimed is the last RACPaid attribute and carries the closing.
            if (dbltotalracclaimed > 0)
            { strReturn += " totalracclaimed=\"" + dbltotalracclaimed.ToString() + "\"/>"; }
            else
            { strReturn += "/>"; }
            //PRSA
            if (dblamtprsapaid > 0)
            { strReturn += " <PRSAPaid amtprsapaid=\"" + dblamtprsapaid.ToString() + "\""; }
            else
            { strReturn += " <PRSAPaid "; }
            // PRSAPaid is opened above with amtprsapaid or bare. The remaining PRSA amounts are
            // optional, and totalprsaclaimed closes the element.
            if (dblamtprsapaidnext > 0)
            { strReturn += " amtprsapaidnext=\"" + dblamtprsapaidnext.ToString() + "\""; }
            if (dblamtprsapaidprior > 0)
            { strReturn += " amtprsapaidprior=\"" + dblamtprsapaidprior.ToString() + "\""; }
            if (dblprsacondedemp > 0)
            { strReturn += " prsacondedemp=\"" + dblprsacondedemp.ToString() + "\""; }
            if (dblprsaconmadeemp > 0)
            { strReturn += " prsaconmadeemp=\"" + dblprsaconmadeemp.ToString() + "\""; }
            if (dblprsaconprsaprov > 0)
            { strReturn += " prsaconprsaprov=\"" + dblprsaconprsaprov.ToString() + "\""; }
            if (dbltotalprsaclaimed > 0)
            { strReturn += " totalprsaclaimed=\"" + dbltotalprsaclaimed.ToString() + "\"/>"; }
            else
            { strReturn += "/>"; }
            //EUPENSION
            if (dblamteupensioncarryforward > 0)
            { strReturn += " <EUPension amteupensioncarryforward=\"" + dblamteupensioncarryforward.ToString() + "\""; }
            else
            { strReturn += " <EUPension "; }
            // EUPension is opened above with the carry-forward amount or bare. The paid amounts
            // follow, and totaleupensionrclaimed closes the element.
            if (dblamteupensionpaid > 0)
            { strReturn += " amteupensionpaid=\"" + dblamteupensionpaid.ToString() + "\""; }
            if (dblamteupensionpaidnext > 0)
            { strReturn += " amteupensionpaidnext=\"" + dblamteupensionpaidnext.ToString() + "\""; }
            if (dbltotaleupensionrclaimed > 0)
            { strReturn += " totaleupensionrclaimed=\"" + dbltotaleupensionrclaimed.ToString() + "\"/>"; }
            else
            { strReturn += "/>"; }
            // Closes the self wrapper before the spouse wrapper opens. Both are children of
            // RetirementAnnuityRelief.
            strReturn += " </RetirementReliefDtls>";

            //RetirementReliefDtls  : spouse
            strReturn += " <RetirementReliefDtls spouse=\"true\">";
            // Spouse block, mirroring the self block with the same element and attribute names but
            // reading the spouse fields. Only the spouse="true" wrapper tells the two apart.
            if (dblbalchargesspouse > 0)
            { strReturn += " <RelevantEarnings balcharges=\"" + dblbalchargesspouse.ToString() + "\""; }
            else
            { strReturn += " <RelevantEarnings "; }
            if (dblotherincomespouse > 0)
            { strReturn += " otherincome=\"" + dblotherincomespouse.ToString() + "\""; }
            if (dblpayeincomespouse > 0)
            { strReturn += " payeincome=\"" + dblpayeincomespouse.ToString() + "\""; }
            if (dblrelevantearningspouse > 0)
            { strReturn += " relevantearning=\"" + dblrelevantearningspouse.ToString() + "\""; }
            // The spouse's self-employment income is written under the attribute name
            // selfempincome, the same name the self block uses.
            if (dblspouseempincome > 0)
            { strReturn += " selfempincome=\"" + dblspouseempincome.ToString() + "\"/>"; }
            else
            { strReturn += "/>"; }

            if (dbldeedcovenantsspouse > 0)
            { strReturn += " <NetRelevantEarnings deedcovenants=\"" + dbldeedcovenantsspouse.ToString() + "\""; }
            else
            { strReturn += " <NetRelevantEarnings "; }
            if (dblincomeexcessspouse > 0)
            { strReturn += " incomeexcess=\"" + dblincomeexcessspouse.ToString() + "\""; }
            if (dbllossesspouse > 0)
            { strReturn += " losses=\"" + dbllossesspouse.ToString() + "\""; }
            if (dblmaintenancepayspouse > 0)
            { strReturn += " maintenancepay=\"" + dblmaintenancepayspouse.ToString() + "\""; }
            if (dblnetearningsspouse > 0)
            { strReturn += " netearnings=\"" + dblnetearningsspouse.ToString() + "\""; }
            if (dblnetrelearningsduespouse > 0)
            { strReturn += " netrelearningsdue=\"" + dblnetrelearningsduespouse.ToString() + "\""; }
            if (dblotherdeductionsspouse > 0)
            { strReturn += " otherdeductions=\"" + dblotherdeductionsspouse.ToString() + "\""; }
            if (dbltradechargesspouse > 0)
            { strReturn += " tradecharges=\"" + dbltradechargesspouse.ToString() + "\"/>"; }
            else
            { strReturn += "/>"; }

            // The spouse MaximumRelief applies the same rule as self: a zero or negative
            // percentage becomes 15, and specified is always written.
            if (dblmaxreliefspouse > 0)
            { strReturn += " <MaximumRelief maxrelief=\"" + dblmaxreliefspouse.ToString() + "\""; }
            else
            { strReturn += " <MaximumRelief "; }
            if (dblpercentmaxreliefspouse > 0)
            { strReturn += " percentmaxrelief=\"" + dblpercentmaxreliefspouse.ToString() + "\""; }
            else
            { strReturn += " percentmaxrelief=\"" + 15.ToString() + "\""; }
            if (strspecifiedspouse.Trim().ToUpper() == "YES")
            { strReturn += " specified=\"true\"/>"; }
            else
            { strReturn += " specified=\"false\"/>"; }

            if (dblamtracpaidcurrentyrspouse > 0)
            { strReturn += " <RACPaid amtracpaidcurrentyr=\"" + dblamtracpaidcurrentyrspouse.ToString() + "\""; }
            else
            { strReturn += " <RACPaid "; }
            if (dblamtracpaidnextyrspouse > 0)
            { strReturn += " amtracpaidnextyr=\"" + dblamtracpaidnextyrspouse.ToString() + "\""; }
            if (dblamtracpaidpriorspouse > 0)
            { strReturn += " amtracpaidprior=\"" + dblamtracpaidpriorspouse.ToString() + "\""; }

            // The spouse RACPaid reads stronceoffpaymentspouse, matching onceoffpaymentspouse on
            // RetirementAnnuityRelief.
            if (stronceoffpaymentspouse.Trim().ToUpper() == "YES")
            { strReturn += " onceoffpayment=\"true\""; }
            else
            { strReturn += " onceoffpayment=\"false\""; }
            if (dbltotalracallowablespouse > 0)
            { strReturn += " totalracallowable=\"" + dbltotalracallowablespouse.ToString() + "\""; }
            if (dbltotalracclaimedspouse > 0)
            { strReturn += " totalracclaimed=\"" + dbltotalracclaimedspouse.ToString() + "\"/>"; }
            else
            { strReturn += "/>"; }

            // Spouse PRSAPaid has the same attribute order and closing rule as the self PRSAPaid.
            if (dblamtprsapaidspouse > 0)
            { strReturn += " <PRSAPaid amtprsapaid=\"" + dblamtprsapaidspouse.ToString() + "\""; }
            else
            {  strReturn += " <PRSAPaid "; }
            if (dblamtprsapaidnextspouse > 0)
            { strReturn += " amtprsapaidnext=\"" + dblamtprsapaidnextspouse.ToString() + "\""; }
            if (dblamtprsapaidpriorspouse > 0)
            { strReturn += " amtprsapaidprior=\"" + dblamtprsapaidpriorspouse.ToString() + "\""; }
            if (dblprsacondedempspouse > 0)
            { strReturn += " prsacondedemp=\"" + dblprsacondedempspouse.ToString() + "\""; }
            if (dblprsaconmadeempspouse > 0)
            { strReturn += " prsaconmadeemp=\"" + dblprsaconmadeempspouse.ToString() + "\""; }
            if (dblprsaconprsaprovspouse > 0)
            { strReturn += " prsaconprsaprov=\"" + dblprsaconprsaprovspouse.ToString() + "\""; }
            if (dbltotalprsaclaimedspouse > 0)
            { strReturn += " totalprsaclaimed=\"" + dbltotalprsaclaimedspouse.ToString() + "\"/>"; }
            else
            { strReturn += "/>"; }

            // Spouse EUPension follows the same carry-forward, paid, next and total order as self.
            if (dblamteupensioncarryforwardspouse > 0)
            { strReturn += " <EUPension amteupensioncarryforward=\"" + dblamteupensioncarryforwardspouse.ToString() + "\""; }
            else
            { strReturn += " <EUPension "; }
            if (dblamteupensionpaidspouse > 0)
            { strReturn += " amteupensionpaid=\"" + dblamteupensionpaidspouse.ToString() + "\""; }
            if (dblamteupensionpaidnextspouse > 0)
            { strReturn += " amteupensionpaidnext=\"" + dblamteupensionpaidnextspouse.ToString() + "\""; }
            if (dbltotaleupensionrclaimedspouse > 0)
            { strReturn += " totaleupensionrclaimed=\"" + dbltotaleupensionrclaimedspouse.ToString() + "\"/>"; }
            else
            { strReturn += "/>"; }
            // Closes the spouse wrapper. Both wrappers are always emitted, even when every amount
            // in them is zero.
            strReturn += " </RetirementReliefDtls>";


            // Closes the container opened by the ">" after the retirement amounts. It has to come
            // after both RetirementReliefDtls blocks for the fragment to nest correctly.
            strReturn += " </RetirementAnnuityRelief>";

            // Returns the allowances fragment as sibling elements with no root. OneParent and
            // PayeAllowance are always present, and RetirementAnnuityRelief always holds two
            // detail blocks.
            return strReturn;
        }//EFORM 2007

    }
}
