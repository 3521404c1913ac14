/*
 * Builds a text fragment of allowance and relief elements for a client's personal tax return, by
 * string concatenation from method arguments, one database lookup and many fields of this partial
 * class. Both methods emit the same element order: medical insurance, one-parent claim, PAYE
 * allowance, home loans, then a retirement annuity relief element that wraps two retirement relief
 * detail blocks, one for self and one for spouse. AllowancesReturn1 fills in spouse values
 * throughout, while AllowancesReturn writes self values and mostly empty spouse elements. The
 * fields read here must be set on the instance before either method is called.
 */
using System;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace PT_BusinessLayer
{
    public partial class clsPTaxChargesDeduction
    {

        /// <summary>
        /// Returns the fragment with both self and spouse values; str1 and str2 become the PAYE
        /// allowance attributes, intamtins and intamtinss the medical insurance amounts, and
        /// intClientID with intPTaxYearID select the family tax credit row. The result has several
        /// top-level elements and no single root, so a caller must wrap it before parsing it as
        /// XML.
        /// </summary>
        public string AllowancesReturn1(string str1, string str2,
            double intamtins, double intamtinss, int intClientID, int intPTaxYearID,
            string ConnectionString, int TaxYear)
        {
            // Every appended piece starts with a space, so the fragments join with single spaces
            // and the returned string begins with one.
            string strsql = "";
            // Each element is opened by its first attribute's if/else and closed by its last
            // attribute's if/else, which appends "/>" on both branches. For example, intamtins = 0
            // and intamtinss = 500 give " <MedInsurance amtmedinsurancespouse=\"500\"/>".
            if (intamtins > 0)
            {
                strsql = strsql + " <MedInsurance amtmedinsuranceself=\"" + intamtins.ToString() + "\"";
            }
            else
            {
                strsql = strsql + " <MedInsurance";
            }
            if (intamtinss > 0)
            {
                strsql = strsql + " amtmedinsurancespouse=\"" + intamtinss.ToString() + "\"/>";
            }
            else
            {
                strsql = strsql + "/>";
            }
            // Reads claimfamilytaxcredit from PTaxPersonalTaxCredits for this client and tax year.
            // Only a value equal to YES after trimming and upper-casing gives claim true, so "yes
            // " counts but "Y" or any other text gives false.
            if (GlobalFunction.GetStringFieldValue("PTaxPersonalTaxCredits", "claimfamilytaxcredit",
                " Where ClientID = " + intClientID.ToString() +
                " And PTaxYearID = " + intPTaxYearID.ToString(), ConnectionString).Trim().ToUpper() == "YES")
            {
                strsql = strsql + " <OneParent claim=\"true\"/>";
            }
            else
            {
                strsql = strsql + " <OneParent claim=\"false\"/>";
            }
            // str1 and str2 are inserted verbatim, and the element is written even when both are
            // empty, giving empty attribute values.
            strsql = strsql + " <PayeAllowance payeself=\"" + str1 + "\" payespouse=\"" + str2 + "\"/>";
            // The yes/no flag fields are trimmed and upper-cased before comparing, so they must be
            // non-null when this runs; only YES maps to true.
            if (strfirsthomeloan.Trim().ToUpper() == "YES")
            {
                strsql = strsql + " <HomeLoans firsthomeloan=\"true\"";
            }
            else
            {
                strsql = strsql + " <HomeLoans firsthomeloan=\"false\"";
            }
            if (strfirsthomeloanspouse.Trim().ToUpper() == "YES")
            {
                strsql = strsql + " firsthomeloanspouse=\"true\"";
            }
            else
            {
                strsql = strsql + " firsthomeloanspouse=\"false\"";
            }
            // Amounts appear only when strictly positive; zero and negative values drop the
            // attribute. double.ToString uses the current culture, so the decimal separator in the
            // output follows the thread's culture.
            if (dblhomeloanintself > 0)
            {
                strsql = strsql + " homeloanintself=\"" + dblhomeloanintself.ToString() + "\"";
            }
            if (dblhomeloanintspouse > 0)
            {
                strsql = strsql + " homeloanintspouse=\"" + dblhomeloanintspouse.ToString() + "\"";
            }
            // Convert.ToDateTime on null yields DateTime.MinValue, so an unset date field is the
            // MinValue default and its attribute is skipped. ToShortDateString also follows the
            // current culture's date pattern.
            if (dtloandate != Convert.ToDateTime(null))
            {
                strsql = strsql + " loandate=\"" + dtloandate.ToShortDateString() + "\"";
            }
            // The spouse loan date branch is the one that closes HomeLoans, so the element ends
            // with "/>" whether or not either date is set.
            if (dtloandatespouse != Convert.ToDateTime(null))
            {
                strsql = strsql + " loandatespouse=\"" + dtloandatespouse.ToShortDateString() + "\"/>";
            }
            else
            {
                strsql = strsql + "/>";
            }
            // RetirementAnnuityRelief is opened here but closed only by the last line before
            // return. The retirement amount branch below ends its start tag with ">" rather than
            // "/>", which makes it the parent of both detail blocks.
            if (stronceoffpaymentself.Trim().ToUpper() == "YES")
            {
                strsql = strsql + " <RetirementAnnuityRelief onceoffpaymentself=\"true\"";
            }
            else
            {
                strsql = strsql + " <RetirementAnnuityRelief onceoffpaymentself=\"false\"";
            }
            if (stronceoffpaymentspouse.Trim().ToUpper() == "YES")
            {
                strsql = strsql + " onceoffpaymentspouse=\"true\"";
            }
            else
            {
                strsql = strsql + " onceoffpaymentspouse=\"false\"";
            }
            // The null guard lets Trim run safely, and the field itself is replaced by the
            // ChangeText result. A second call passes the already changed value through ChangeText
            // again, and the emptiness check sees ChangeText's output, not the raw text.
            if (strracnonpenself == null)
                strracnonpenself = "";
            strracnonpenself = GlobalFunction.ChangeText(strracnonpenself.Trim());
            if (strracnonpenself != "")
            {
                strsql = strsql + " racnonpenself=\"" + strracnonpenself + "\"";
            }
            if (strracnonpenspouse == null)
                strracnonpenspouse = "";
            strracnonpenspouse = GlobalFunction.ChangeText(strracnonpenspouse.Trim());
            if (strracnonpenspouse != "")
            {
                strsql = strsql + " racnonpenspouse=\"" + strracnonpenspouse + "\"";
            }
            if (dblretmtamtself > 0)
            {
                strsql = strsql + " retmtamtself=\"" + dblretmtamtself.ToString() + "\"";
            }
            // Both branches end with ">" instead of "/>", so the start tag stays open for the
            // nested RetirementReliefDtls children.
            if (dblretmtamtspouse > 0)
            {
                strsql = strsql + " retmtamtspouse=\"" + dblretmtamtspouse.ToString() + "\">";
            }
            else
            {
                strsql = strsql + ">";
            }
            // The self block. Its children follow a fixed order: RelevantEarnings,
            // NetRelevantEarnings, MaximumRelief, RACPaid, PRSAPaid and EUPension, each built with
            // the same open, optional attributes, close pattern.
            strsql = strsql + " <RetirementReliefDtls spouse=\"false\">";
            if (dblbalcharges > 0)
            {
                strsql = strsql + " <RelevantEarnings balcharges=\"" + dblbalcharges.ToString() + "\"";
            }
            else
            {
                // With no charges the tag opens with a trailing space, so a later attribute gives
                // a double space, such as "<RelevantEarnings  otherincome=...". That is still
                // well-formed.
                strsql = strsql + " <RelevantEarnings ";
            }
            if (dblotherincome > 0)
            {
                strsql = strsql + " otherincome=\"" + dblotherincome.ToString() + "\"";
            }
            if (dblpayeincome > 0)
            {
                strsql = strsql + " payeincome=\"" + dblpayeincome.ToString() + "\"";
            }
            if (dblrelevantearning > 0)
            {
                strsql = strsql + " relevantearning=\"" + dblrelevantearning.ToString() + "\"";
            }
            // Self-employment income is the last attribute, so both branches here close
            // RelevantEarnings; with every amount at zero the element reads " <RelevantEarnings
            // />".
            if (dblselfempincome > 0)
            {
                strsql = strsql + " selfempincome=\"" + dblselfempincome.ToString() + "\"/>";
            }
            else
            {
                strsql = strsql + "/>";
            }
            if (dbldeedcovenants > 0)
            {
                strsql = strsql + " <NetRelevantEarnings deedcovenants=\"" + dbldeedcovenants.ToString() + "\"";
            }
            else
            {
                // Seven optional attributes follow in a fixed order; only tradecharges, the last,
                // carries the closing "/>".
                strsql = strsql + " <NetRelevantEarnings ";
            }
            if (dblincomeexcess > 0)
            {
                strsql = strsql + " incomeexcess=\"" + dblincomeexcess.ToString() + "\"";
            }
            if (dbllosses > 0)
            {
                strsql = strsql + " losses=\"" + dbllosses.ToString() + "\"";
            }
            if (dblmaintenancepay > 0)
            {
                strsql = strsql + " maintenancepay=\"" + dblmaintenancepay.ToString() + "\"";
            }
            if (dblnetearnings > 0)
            {
                strsql = strsql + " netearnings=\"" + dblnetearnings.ToString() + "\"";
            }
            if (dblnetrelearningsdue > 0)
            {
                strsql = strsql + " netrelearningsdue=\"" + dblnetrelearningsdue.ToString() + "\"";
            }
            if (dblotherdeductions > 0)
            {
                strsql = strsql + " otherdeductions=\"" + dblotherdeductions.ToString() + "\"";
            }
            if (dbltradecharges > 0)
            {
                strsql = strsql + " tradecharges=\"" + dbltradecharges.ToString() + "\"/>";
            }
            else
            {
                strsql = strsql + "/>";
            }
            if (dblmaxrelief > 0)
            {
                strsql = strsql + " <MaximumRelief maxrelief=\"" + dblmaxrelief.ToString() + "\"";
            }
            else
            {
                strsql = strsql + " <MaximumRelief ";
            }
            // A non-positive percentage is replaced with the literal 15, so percentmaxrelief is
            // always present. For example, dblpercentmaxrelief = 0 writes percentmaxrelief="15",
            // and 20 writes percentmaxrelief="20".
            if (dblpercentmaxrelief > 0)
            {
                strsql = strsql + " percentmaxrelief=\"" + dblpercentmaxrelief.ToString() + "\"";
            }
            else
            {
                strsql = strsql + " percentmaxrelief=\"" + "15".ToString() + "\"";
            }
            // The specified flag always appears and closes MaximumRelief; only YES after trimming
            // and upper-casing gives true.
            if (strspecified.Trim().ToUpper() == "YES")
            {
                strsql = strsql + " specified=\"true\"/>";
            }
            else
            {
                strsql = strsql + " specified=\"false\"/>";
            }
            // Example: current year 0, next year 200, prior 0, once-off flag not YES and both
            // totals 0 give " <RACPaid  amtracpaidnextyr=\"200\" onceoffpayment=\"false\"/>".
            if (dblamtracpaidcurrentyr > 0)
            {
                strsql = strsql + " <RACPaid amtracpaidcurrentyr=\"" + dblamtracpaidcurrentyr.ToString() + "\"";
            }
            else
            {
                strsql = strsql + " <RACPaid ";
            }
            if (dblamtracpaidnextyr > 0)
            {
                strsql = strsql + " amtracpaidnextyr=\"" + dblamtracpaidnextyr.ToString() + "\"";
            }
            if (dblamtracpaidprior > 0)
            {
                strsql = strsql + " amtracpaidprior=\"" + dblamtracpaidprior.ToString() + "\"";
            }
            // The once-off attribute here reuses the self flag already written on
            // RetirementAnnuityRelief, so the two always agree for the self block.
            if (stronceoffpaymentself.Trim().ToUpper() == "YES")
            {
                strsql = strsql + " onceoffpayment=\"true\"";
            }
            else
            {
                strsql = strsql + " onceoffpayment=\"false\"";
            }
            if (dbltotalracallowable > 0)
            {
                strsql = strsql + " totalracallowable=\"" + dbltotalracallowable.ToString() + "\"";
            }
            if (dbltotalracclaimed > 0)
            {
                strsql = strsql + " totalracclaimed=\"" + dbltotalracclaimed.ToString() + "\"/>";
            }
            else
            {
                strsql = strsql + "/>";
            }
            // PRSAPaid uses the same pattern with six optional amounts; totalprsaclaimed closes
            // the element.
            if (dblamtprsapaid > 0)
            {
                strsql = strsql + " <PRSAPaid amtprsapaid=\"" + dblamtprsapaid.ToString() + "\"";
            }
            else
            {
                strsql = strsql + " <PRSAPaid ";
            }
            if (dblamtprsapaidnext > 0)
            {
                strsql = strsql + " amtprsapaidnext=\"" + dblamtprsapaidnext.ToString() + "\"";
            }
            if (dblamtprsapaidprior > 0)
            {
                strsql = strsql + " amtprsapaidprior=\"" + dblamtprsapaidprior.ToString() + "\"";
            }
            if (dblprsacondedemp > 0)
            {
                strsql = strsql + " prsacondedemp=\"" + dblprsacondedemp.ToString() + "\"";
            }
            if (dblprsaconmadeemp > 0)
            {
                strsql = strsql + " prsaconmadeemp=\"" + dblprsaconmadeemp.ToString() + "\"";
            }
            if (dblprsaconprsaprov > 0)
            {
                strsql = strsql + " prsaconprsaprov=\"" + dblprsaconprsaprov.ToString() + "\"";
            }
            if (dbltotalprsaclaimed > 0)
            {
                strsql = strsql + " totalprsaclaimed=\"" + dbltotalprsaclaimed.ToString() + "\"/>";
            }
            else
            {
                strsql = strsql + "/>";
            }
            // EUPension is the last child of the self block; totaleupensionrclaimed closes it.
            if (dblamteupensioncarryforward > 0)
            {
                strsql = strsql + " <EUPension amteupensioncarryforward=\"" + dblamteupensioncarryforward.ToString() + "\"";
            }
            else
            {
                strsql = strsql + " <EUPension ";
            }
            if (dblamteupensionpaid > 0)
            {
                strsql = strsql + " amteupensionpaid=\"" + dblamteupensionpaid.ToString() + "\"";
            }
            if (dblamteupensionpaidnext > 0)
            {
                strsql = strsql + " amteupensionpaidnext=\"" + dblamteupensionpaidnext.ToString() + "\"";
            }
            if (dbltotaleupensionrclaimed > 0)
            {
                strsql = strsql + " totaleupensionrclaimed=\"" + dbltotaleupensionrclaimed.ToString() + "\"/>";
            }
            else
            {
                strsql = strsql + "/>";
            }
            // Closes the self block before the spouse block opens, so the two RetirementReliefDtls
            // elements are siblings under RetirementAnnuityRelief.
            strsql = strsql + " </RetirementReliefDtls>";
            // The spouse block uses the same element and attribute names as the self block but
            // reads the spouse fields. A reader tells the two blocks apart only by the spouse
            // attribute.
            strsql = strsql + " <RetirementReliefDtls spouse=\"true\">";
            if (dblbalchargesspouse > 0)
            {
                strsql = strsql + " <RelevantEarnings balcharges=\"" + dblbalchargesspouse.ToString() + "\"";
            }
            else
            {
                strsql = strsql + " <RelevantEarnings ";
            }
            if (dblotherincomespouse > 0)
            {
                strsql = strsql + " otherincome=\"" + dblotherincomespouse.ToString() + "\"";
            }
            if (dblpayeincomespouse > 0)
            {
                strsql = strsql + " payeincome=\"" + dblpayeincomespouse.ToString() + "\"";
            }
            if (dblrelevantearningspouse > 0)
            {
                strsql = strsql + " relevantearning=\"" + dblrelevantearningspouse.ToString() + "\"";
            }
            // The spouse employment income field is written under the self block's attribute name,
            // selfempincome, which keeps both blocks to one attribute set.
            if (dblspouseempincome > 0)
            {
                strsql = strsql + " selfempincome=\"" + dblspouseempincome.ToString() + "\"/>";
            }
            else
            {
                strsql = strsql + "/>";
            }
            if (dbldeedcovenantsspouse > 0)
            {
                strsql = strsql + " <NetRelevantEarnings deedcovenants=\"" + dbldeedcovenantsspouse.ToString() + "\"";
            }
            else
            {
                strsql = strsql + " <NetRelevantEarnings ";
            }
            if (dblincomeexcessspouse > 0)
            {
                strsql = strsql + " incomeexcess=\"" + dblincomeexcessspouse.ToString() + "\"";
            }
            if (dbllossesspouse > 0)
            {
                strsql = strsql + " losses=\"" + dbllossesspouse.ToString() + "\"";
            }
            if (dblmaintenancepayspouse > 0)
            {
                strsql = strsql + " maintenancepay=\"" + dblmaintenancepayspouse.ToString() + "\"";
            }
            if (dblnetearningsspouse > 0)
            {
                strsql = strsql + " netearnings=\"" + dblnetearningsspouse.ToString() + "\"";
            }
            if (dblnetrelearningsduespouse > 0)
            {
                strsql = strsql + " netrelearningsdue=\"" + dblnetrelearningsduespouse.ToString() + "\"";
            }
            if (dblotherdeductionsspouse > 0)
            {
                strsql = strsql + " otherdeductions=\"" + dblotherdeductionsspouse.ToString() + "\"";
            }
            if (dbltradechargesspouse > 0)
            {
                strsql = strsql + " tradecharges=\"" + dbltradechargesspouse.ToString() + "\"/>";
            }
            else
            {
                strsql = strsql + "/>";
            }
            if (dblmaxreliefspouse > 0)
            {
                strsql = strsql + " <MaximumRelief maxrelief=\"" + dblmaxreliefspouse.ToString() + "\"";
            }
            else
            {
                strsql = strsql + " <MaximumRelief ";
            }
            if (dblpercentmaxreliefspouse > 0)
            {
                strsql = strsql + " percentmaxrelief=\"" + dblpercentmaxreliefspouse.ToString() + "\"";
            }
            else
            {
                // As in the self block, a non-positive spouse percentage falls back to the literal
                // 15.
                strsql = strsql + " percentmaxrelief=\"" + "15".ToString() + "\"";
            }
            if (strspecifiedspouse.Trim().ToUpper() == "YES")
            {
                strsql = strsql + " specified=\"true\"/>";
            }
            else
            {
                strsql = strsql + " specified=\"false\"/>";
            }
            if (dblamtracpaidcurrentyrspouse > 0)
            {
                strsql = strsql + " <RACPaid amtracpaidcurrentyr=\"" + dblamtracpaidcurrentyrspouse.ToString() + "\"";
            }
            else
            {
                strsql = strsql + " <RACPaid ";
            }
            if (dblamtracpaidnextyrspouse > 0)
            {
                strsql = strsql + " amtracpaidnextyr=\"" + dblamtracpaidnextyrspouse.ToString() + "\"";
            }
            if (dblamtracpaidpriorspouse > 0)
            {
                strsql = strsql + " amtracpaidprior=\"" + dblamtracpaidpriorspouse.ToString() + "\"";
            }
            // The spouse block's once-off attribute comes from the spouse flag, the same value
            // written as onceoffpaymentspouse on the parent element.
            if (stronceoffpaymentspouse.Trim().ToUpper() == "YES")
            {
                strsql = strsql + " onceoffpayment=\"true\"";
            }
            else
            {
                strsql = strsql + " onceoffpayment=\"false\"";
            }
            if (dbltotalracallowablespouse > 0)
            {
                strsql = strsql + " totalracallowable=\"" + dbltotalracallowablespouse.ToString() + "\"";
            }
            if (dbltotalracclaimedspouse > 0)
            {
                strsql = strsql + " totalracclaimed=\"" + dbltotalracclaimedspouse.ToString() + "\"/>";
            }
            else
            {
                strsql = strsql + "/>";
            }
            if (dblamtprsapaidspouse > 0)
            {
                strsql = strsql + " <PRSAPaid amtprsapaid=\"" + dblamtprsapaidspouse.ToString() + "\"";
            }
            else
            {
                strsql = strsql + " <PRSAPaid ";
            }
            if (dblamtprsapaidnextspouse > 0)
            {
                strsql = strsql + " amtprsapaidnext=\"" + dblamtprsapaidnextspouse.ToString() + "\"";
            }
            if (dblamtprsapaidpriorspouse > 0)
            {
                strsql = strsql + " amtprsapaidprior=\"" + dblamtprsapaidpriorspouse.ToString() + "\"";
            }
            if (dblprsacondedempspouse > 0)
            {
                strsql = strsql + " prsacondedemp=\"" + dblprsacondedempspouse.ToString() + "\"";
            }
            if (dblprsaconmadeempspouse > 0)
            {
                strsql = strsql + " prsaconmadeemp=\"" + dblprsaconmadeempspouse.ToString() + "\"";
            }
            if (dblprsaconprsaprovspouse > 0)
            {
                strsql = strsql + " prsaconprsaprov=\"" + dblprsaconprsaprovspouse.ToString() + "\"";
            }
            if (dbltotalprsaclaimedspouse > 0)
            {
                strsql = strsql + " totalprsaclaimed=\"" + dbltotalprsaclaimedspouse.ToString() + "\"/>";
            }
            else
            {
                strsql = strsql + "/>";
            }
            if (dblamteupensioncarryforwardspouse > 0)
            {
                strsql = strsql + " <EUPension amteupensioncarryforward=\"" + dblamteupensioncarryforwardspouse.ToString() + "\"";
            }
            else
            {
                strsql = strsql + " <EUPension ";
            }
            if (dblamteupensionpaidspouse > 0)
            {
                strsql = strsql + " amteupensionpaid=\"" + dblamteupensionpaidspouse.ToString() + "\"";
            }
            if (dblamteupensionpaidnextspouse > 0)
            {
                strsql = strsql + " amteupensionpaidnext=\"" + dblamteupensionpaidnextspouse.ToString() + "\"";
            }
            if (dbltotaleupensionrclaimedspouse > 0)
            {
                strsql = strsql + " totaleupensionrclaimed=\"" + dbltotaleupensionrclaimedspouse.ToString() + "\"/>";
            }
            else
            {
                strsql = strsql + "/>";
            }
            strsql = strsql + " </RetirementReliefDtls>";
            // Closes the parent opened by the once-off branches above; the retirement section must
            // end here for the nesting to balance.
            strsql = strsql + " </RetirementAnnuityRelief>";
            // The fragment is returned unparsed, so nothing here checks that it is well-formed.
            return strsql;
        }
        /// <summary>
        /// Returns the self-only variant of the fragment. It takes the same parameters as
        /// AllowancesReturn1, but medical insurance, home loans and retirement relief carry only
        /// self values. The spouse details block is written with empty elements apart from its
        /// specified flag.
        /// </summary>
        public string AllowancesReturn(string str1, string str2,
            double intamtins, double intamtinss, int intClientID, int intPTaxYearID,
            string ConnectionString, int TaxYear)
        {
            string strsql = "";
            // Only the self amount is written; intamtinss is not read here, so MedInsurance closes
            // in whichever branch runs.
            if (intamtins > 0)
            {
                strsql = strsql + " <MedInsurance amtmedinsuranceself=\"" + intamtins.ToString() + "\"/>";
            }
            else
            {
                strsql = strsql + " <MedInsurance/>";
            }
            // The same family tax credit lookup as AllowancesReturn1: one database read per call,
            // and true only for YES after trimming and upper-casing.
            if (GlobalFunction.GetStringFieldValue("PTaxPersonalTaxCredits", "claimfamilytaxcredit",
                " Where ClientID = " + intClientID.ToString() +
                " And PTaxYearID = " + intPTaxYearID.ToString(), ConnectionString).Trim().ToUpper() == "YES")
            {
                strsql = strsql + " <OneParent claim=\"true\"/>";
            }
            else
            {
                strsql = strsql + " <OneParent claim=\"false\"/>";
            }
            // PAYE allowance still carries both str1 and str2 in this variant, unlike the other
            // spouse values.
            strsql = strsql + " <PayeAllowance payeself=\"" + str1 + "\" payespouse=\"" + str2 + "\"/>";
            if (strfirsthomeloan.Trim().ToUpper() == "YES")
            {
                strsql = strsql + " <HomeLoans firsthomeloan=\"true\"";
            }
            else
            {
                strsql = strsql + " <HomeLoans firsthomeloan=\"false\"";
            }
            // Whether the self loan date is set decides which branch closes HomeLoans. With no
            // date the interest branch closes it; with a date, loandate is always the last
            // attribute and carries the "/>".
            if (dtloandate == Convert.ToDateTime(null))
            {
                if (dblhomeloanintself > 0)
                {
                    strsql = strsql + " homeloanintself=\"" + dblhomeloanintself.ToString() + "\"/>";
                }
                else
                {
                    strsql = strsql + "/>";
                }
            }
            else
            {
                if (dblhomeloanintself > 0)
                {
                    strsql = strsql + " homeloanintself=\"" + dblhomeloanintself.ToString() + "\"";
                }
                strsql = strsql + " loandate=\"" + dtloandate.ToShortDateString() + "\"/>";
            }
            // No spouse once-off or spouse pension attributes are added to RetirementAnnuityRelief
            // in this variant.
            if (stronceoffpaymentself.Trim().ToUpper() == "YES")
            {
                strsql = strsql + " <RetirementAnnuityRelief onceoffpaymentself=\"true\"";
            }
            else
            {
                strsql = strsql + " <RetirementAnnuityRelief onceoffpaymentself=\"false\"";
            }
            // The same null guard and ChangeText replacement of the field as in AllowancesReturn1,
            // applied only to the self value.
            if (strracnonpenself == null)
                strracnonpenself = "";
            strracnonpenself = GlobalFunction.ChangeText(strracnonpenself.Trim());
            if (strracnonpenself != "")
            {
                strsql = strsql + " racnonpenself=\"" + strracnonpenself + "\"";
            }
            // Ends the RetirementAnnuityRelief start tag with ">" on both branches so the detail
            // blocks nest inside it.
            if (dblretmtamtself > 0)
            {
                strsql = strsql + " retmtamtself=\"" + dblretmtamtself.ToString() + "\">";
            }
            else
            {
                strsql = strsql + ">";
            }
            // The self block here matches AllowancesReturn1's self block element for element and
            // default for default.
            strsql = strsql + " <RetirementReliefDtls spouse=\"false\">";
            if (dblbalcharges > 0)
            {
                strsql = strsql + " <RelevantEarnings balcharges=\"" + dblbalcharges.ToString() + "\"";
            }
            else
            {
                strsql = strsql + " <RelevantEarnings ";
            }
            if (dblotherincome > 0)
            {
                strsql = strsql + " otherincome=\"" + dblotherincome.ToString() + "\"";
            }
            if (dblpayeincome > 0)
            {
                strsql = strsql + " payeincome=\"" + dblpayeincome.ToString() + "\"";
            }
            if (dblrelevantearning > 0)
            {
                strsql = strsql + " relevantearning=\"" + dblrelevantearning.ToString() + "\"";
            }
            if (dblselfempincome > 0)
            {
                strsql = strsql + " selfempincome=\"" + dblselfempincome.ToString() + "\"/>";
            }
            else
            {
                strsql = strsql + "/>";
            }
            if (dbldeedcovenants > 0)
            {
                strsql = strsql + " <NetRelevantEarnings deedcovenants=\"" + dbldeedcovenants.ToString() + "\"";
            }
            else
            {
                strsql = strsql + " <NetRelevantEarnings ";
            }
            if (dblincomeexcess > 0)
            {
                strsql = strsql + " incomeexcess=\"" + dblincomeexcess.ToString() + "\"";
            }
            if (dbllosses > 0)
            {
                strsql = strsql + " losses=\"" + dbllosses.ToString() + "\"";
            }
            if (dblmaintenancepay > 0)
            {
                strsql = strsql + " maintenancepay=\"" + dblmaintenancepay.ToString() + "\"";
            }
            if (dblnetearnings > 0)
            {
                strsql = strsql + " netearnings=\"" + dblnetearnings.ToString() + "\"";
            }
            if (dblnetrelearningsdue > 0)
            {
                strsql = strsql + " netrelearningsdue=\"" + dblnetrelearningsdue.ToString() + "\"";
            }
            if (dblotherdeductions > 0)
            {
                strsql = strsql + " otherdeductions=\"" + dblotherdeductions.ToString() + "\"";
            }
            if (dbltradecharges > 0)
            {
                strsql = strsql + " tradecharges=\"" + dbltradecharges.ToString() + "\"/>";
            }
            else
            {
                strsql = strsql + "/>";
            }
            if (dblmaxrelief > 0)
            {
                strsql = strsql + " <MaximumRelief maxrelief=\"" + dblmaxrelief.ToString() + "\"";
            }
            else
            {
                strsql = strsql + " <MaximumRelief ";
            }
            if (dblpercentmaxrelief > 0)
            {
                strsql = strsql + " percentmaxrelief=\"" + dblpercentmaxrelief.ToString() + "\"";
            }
            else
            {
                // The same fallback: a non-positive self percentage is written as 15.
                strsql = strsql + " percentmaxrelief=\"" + "15".ToString() + "\"";
            }
            if (strspecified.Trim().ToUpper() == "YES")
            {
                strsql = strsql + " specified=\"true\"/>";
            }
            else
            {
                strsql = strsql + " specified=\"false\"/>";
            }
            if (dblamtracpaidcurrentyr > 0)
            {
                strsql = strsql + " <RACPaid amtracpaidcurrentyr=\"" + dblamtracpaidcurrentyr.ToString() + "\"";
            }
            else
            {
                strsql = strsql + " <RACPaid ";
            }
            if (dblamtracpaidnextyr > 0)
            {
                strsql = strsql + " amtracpaidnextyr=\"" + dblamtracpaidnextyr.ToString() + "\"";
            }
            if (dblamtracpaidprior > 0)
            {
                strsql = strsql + " amtracpaidprior=\"" + dblamtracpaidprior.ToString() + "\"";
            }
            // The self once-off flag is reused inside RACPaid, as in the other variant.
            if (stronceoffpaymentself.Trim().ToUpper() == "YES")
            {
                strsql = strsql + " onceoffpayment=\"true\"";
            }
            else
            {
                strsql = strsql + " onceoffpayment=\"false\"";
            }
            if (dbltotalracallowable > 0)
            {
                strsql = strsql + " totalracallowable=\"" + dbltotalracallowable.ToString() + "\"";
            }
            if (dbltotalracclaimed > 0)
            {
                strsql = strsql + " totalracclaimed=\"" + dbltotalracclaimed.ToString() + "\"/>";
            }
            else
            {
                strsql = strsql + "/>";
            }
            if (dblamtprsapaid > 0)
            {
                strsql = strsql + " <PRSAPaid amtprsapaid=\"" + dblamtprsapaid.ToString() + "\"";
            }
            else
            {
                strsql = strsql + " <PRSAPaid ";
            }
            if (dblamtprsapaidnext > 0)
            {
                strsql = strsql + " amtprsapaidnext=\"" + dblamtprsapaidnext.ToString() + "\"";
            }
            if (dblamtprsapaidprior > 0)
            {
                strsql = strsql + " amtprsapaidprior=\"" + dblamtprsapaidprior.ToString() + "\"";
            }
            if (dblprsacondedemp > 0)
            {
                strsql = strsql + " prsacondedemp=\"" + dblprsacondedemp.ToString() + "\"";
            }
            if (dblprsaconmadeemp > 0)
            {
                strsql = strsql + " prsaconmadeemp=\"" + dblprsaconmadeemp.ToString() + "\"";
            }
            if (dblprsaconprsaprov > 0)
            {
                strsql = strsql + " prsaconprsaprov=\"" + dblprsaconprsaprov.ToString() + "\"";
            }
            if (dbltotalprsaclaimed > 0)
            {
                strsql = strsql + " totalprsaclaimed=\"" + dbltotalprsaclaimed.ToString() + "\"/>";
            }
            else
            {
                strsql = strsql + "/>";
            }

            // EUPension closes the self block's children; totaleupensionrclaimed or the else
            // branch supplies the "/>".
            if (dblamteupensioncarryforward > 0)
            {
                strsql = strsql + " <EUPension amteupensioncarryforward=\"" + dblamteupensioncarryforward.ToString() + "\"";
            }
            else
            {
                strsql = strsql + " <EUPension ";
            }
            if (dblamteupensionpaid > 0)
            {
                strsql = strsql + " amteupensionpaid=\"" + dblamteupensionpaid.ToString() + "\"";
            }
            if (dblamteupensionpaidnext > 0)
            {
                strsql = strsql + " amteupensionpaidnext=\"" + dblamteupensionpaidnext.ToString() + "\"";
            }
            if (dbltotaleupensionrclaimed > 0)
            {
                strsql = strsql + " totaleupensionrclaimed=\"" + dbltotaleupensionrclaimed.ToString() + "\"/>";
            }
            else
            {
                strsql = strsql + "/>";
            }

            strsql = strsql + " </RetirementReliefDtls>";
            // The spouse block is written with fixed empty elements, so its structure matches the
            // self block while no spouse amounts are read.
            strsql = strsql + " <RetirementReliefDtls spouse=\"true\">";
            strsql = strsql + " <RelevantEarnings/> ";
            strsql = strsql + " <NetRelevantEarnings/>";
            // MaximumRelief for the spouse carries only the specified flag, with no maxrelief or
            // percentmaxrelief; the flag comes from strspecifiedspouse, which must be non-null.
            strsql = strsql + " <MaximumRelief ";
            if (strspecifiedspouse.Trim().ToUpper() == "YES")
            {
                strsql = strsql + " specified=\"true\"/>";
            }
            else
            {
                strsql = strsql + " specified=\"false\"/>";
            }
            strsql = strsql + " <RACPaid/>";
            strsql = strsql + " <PRSAPaid/>";
            strsql = strsql + " <EUPension/>";
            strsql = strsql + " </RetirementReliefDtls>";
            // Closes RetirementAnnuityRelief after both detail blocks, balancing the start tag
            // left open after the retirement amount.
            strsql = strsql + " </RetirementAnnuityRelief>";
            // As with AllowancesReturn1, the result is a rootless, space-prefixed fragment for the
            // caller to embed in a larger document.
            return strsql;
        }
    }
}
