/*
 * Builds the XML text of a personal tax return's allowances, retirement annuity relief, and
 * charges and deductions sections, as fragments of sibling elements with no root element. Nearly
 * every value comes from fields of the partial class that are set elsewhere. The only outside
 * reads are one database lookup for the one-parent claim and whatever GlobalFunction.ChangeText
 * returns. Each element is built in pieces: a start that may carry the first attribute, optional
 * middle attributes, and a last attribute that also closes the tag. Numeric attributes appear only
 * for amounts above zero, and yes/no fields always appear as "true" or "false".
 */
using System;

using System.Data.SqlClient;


namespace PT_BusinessLayer
{
    public partial class clsPTaxChargesDeduction
    {


        /// <summary>
        /// Builds the allowances fragment for the self side only. It emits, in order, MedInsurance,
        /// OneParent, PayeAllowance, HomeLoans, and a RetirementAnnuityRelief container with two
        /// RetirementReliefDtls children, the second of which has only empty spouse elements.
        /// intamtins feeds the medical insurance amount, str1 and str2 feed the PAYE attributes,
        /// and the client and year IDs with the connection string drive the database lookup. Every
        /// other value is read from class fields.
        /// </summary>
        public string AllowancesReturn_2007(string str1, string str2, double intamtins, double intamtinss, int intClientID, int intPTaxYearID, string strConnectionString, int TaxYear)
        {
            // The accumulator starts empty. Every append begins with a space, so the result starts
            // with " <MedInsurance" and the elements are separated by single spaces.
            string strReturnValues = "";

            // Only an amount above zero produces the attribute; zero or a negative amount gives
            // the bare element. For example, intamtins = 1200 gives ' <MedInsurance
            // amtmedinsuranceself="1200"/>'. double.ToString uses the current culture, so 1234.5
            // may be written as "1234,5".
            if (intamtins > 0)
            {
                strReturnValues = strReturnValues + " <MedInsurance amtmedinsuranceself=\"" + intamtins.ToString() + "\"/>";
            }
            else
            {
                strReturnValues = strReturnValues + " <MedInsurance/>";
            }


            // Reads the claimfamilytaxcredit column of PTaxPersonalTaxCredits with a where clause
            // built from the two IDs. For ClientID 42 and PTaxYearID 7 the clause is " Where
            // ClientID = 42 And PTaxYearID = 7". The result is trimmed and upper-cased, so "yes"
            // and " Yes " both give claim="true", and any other text gives "false".
            if (GlobalFunction.GetStringFieldValue("PTaxPersonalTaxCredits", "claimfamilytaxcredit", " Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intPTaxYearID.ToString(), strConnectionString).Trim().ToUpper() =="YES")
                {
                    strReturnValues = strReturnValues + " <OneParent claim=\"true\"/>";
                }
            else
            {
                    strReturnValues = strReturnValues + " <OneParent claim=\"false\"/>";
            }


            // str1 and str2 are inserted exactly as given, with no conversion or check. The
            // element is always written, and an empty argument gives an empty attribute such as
            // payeself="".
            strReturnValues = strReturnValues + " <PayeAllowance payeself=\"" + str1 + "\" payespouse=\"" + str2 + "\"/>";

            // Opens HomeLoans but leaves the tag open. The date branches below add the remaining
            // attributes and the closing "/>". firsthomeloan is always present and is "true" only
            // when strfirsthomeloan trims and upper-cases to YES.
            if (strfirsthomeloan.Trim().ToUpper() == "YES")
            {
                strReturnValues = strReturnValues + " <HomeLoans firsthomeloan=\"true\"";
            }
            else
            {
                strReturnValues = strReturnValues + " <HomeLoans firsthomeloan=\"false\"";
            }

            // Convert.ToDateTime(null) gives DateTime.MinValue, so this branch runs when no loan
            // date has been set. In that case the interest attribute, if any, is the last one
            // written and closes the tag.
            if (dtloandate == Convert.ToDateTime(null))
            {
                if (dblhomeloanintself > 0)
                {
                    strReturnValues = strReturnValues + " homeloanintself=\"" + dblhomeloanintself.ToString() + "\"/>";
                }
                else
                {
                    strReturnValues = strReturnValues + "/>";
                }
            }
            else
            {
                // When a loan date exists, the optional interest attribute comes first and
                // loandate always comes last and closes the tag. For interest 3000 the result is '
                // <HomeLoans firsthomeloan="false" homeloanintself="3000" loandate="…"/>'.
                // ToShortDateString follows the current culture's short date pattern.
                if (dblhomeloanintself > 0)
                {
                    strReturnValues = strReturnValues + " homeloanintself=\"" + dblhomeloanintself.ToString() + "\"";

                }

                strReturnValues = strReturnValues + " loandate=\"" + dtloandate.ToShortDateString() + "\"/>";
            }

            // Opens the RetirementAnnuityRelief start tag. This element is a container: its start
            // tag is finished with ">" further down, and its end tag is the last thing appended
            // before the return.
            if (stronceoffpaymentself.Trim().ToUpper () == "YES")
            {
                strReturnValues = strReturnValues + " <RetirementAnnuityRelief onceoffpaymentself=\"true\"";
            }
            else
            {
                strReturnValues = strReturnValues + " <RetirementAnnuityRelief onceoffpaymentself=\"false\"";
            }

            // Turns a null field into an empty string so the Trim call below cannot fail on null.
            if (strracnonpenself == null)
            {
                strracnonpenself = "";
            }

            // The field itself is overwritten with the trimmed, converted text, so the change
            // lasts after this call returns. If the result is empty, the racnonpenself attribute
            // is left out.
            strracnonpenself = GlobalFunction.ChangeText(strracnonpenself.Trim ());

            if (strracnonpenself != "")
            {
                strReturnValues = strReturnValues + " racnonpenself=\"" + strracnonpenself + "\"";
            }

            // Ends with ">" rather than "/>" because RetirementReliefDtls children follow inside
            // RetirementAnnuityRelief. Both branches must finish the start tag, or the children
            // would land inside it.
            if (dblretmtamtself > 0)
            {
                strReturnValues = strReturnValues + " retmtamtself=\"" + dblretmtamtself.ToString() + "\">";
            }
            else
            {
                strReturnValues = strReturnValues + ">";
            }

            // The first detail block holds the self values and is marked spouse="false". It stays
            // open until its end tag is appended after the EUPension element.
            strReturnValues = strReturnValues + " <RetirementReliefDtls spouse=\"false\">";

            // RelevantEarnings follows the usual pattern: balcharges may start the element, the
            // middle attributes are optional, and selfempincome decides the close. With only
            // otherincome = 500 the result is ' <RelevantEarnings  otherincome="500"/>'; the
            // doubled space is harmless inside a tag.
            if (dblbalcharges > 0)
            {
                strReturnValues = strReturnValues + " <RelevantEarnings balcharges=\"" + dblbalcharges.ToString() + "\"";
            }
            else
            {
                strReturnValues = strReturnValues + " <RelevantEarnings ";
            }
            
            // Each middle attribute is tested on its own and written in this fixed order. A zero
            // amount drops only its own attribute.
            if (dblotherincome > 0)
            {
                strReturnValues = strReturnValues + " otherincome=\"" + dblotherincome.ToString() + "\"";
            }

            if (dblpayeincome > 0)
            {
                strReturnValues = strReturnValues + " payeincome=\"" + dblpayeincome.ToString() + "\"";
            }

            if (dblrelevantearning > 0)
            {
                strReturnValues = strReturnValues + " relevantearning=\"" + dblrelevantearning.ToString() + "\"";
            }

            // The last attribute carries "/>", and the else branch writes "/>" alone. Either way
            // the element self-closes, even when no attribute was added.
            if (dblselfempincome > 0)
            {
                strReturnValues = strReturnValues + " selfempincome=\"" + dblselfempincome.ToString() + "\"/>";
            }
            else
            {
                strReturnValues = strReturnValues + "/>";
            }




            // NetRelevantEarnings uses the same pattern: deedcovenants may start the element and
            // tradecharges decides the close. With every amount at zero it becomes '
            // <NetRelevantEarnings />'.
            if (dbldeedcovenants > 0)
            {
                strReturnValues = strReturnValues + " <NetRelevantEarnings deedcovenants=\"" + dbldeedcovenants.ToString() + "\"";
            }
            else
            {
                strReturnValues = strReturnValues + " <NetRelevantEarnings ";
            }

            if (dblincomeexcess > 0)
            {
                strReturnValues = strReturnValues + " incomeexcess=\"" + dblincomeexcess.ToString() + "\"";
            }

            if (dbllosses > 0)
            {
                strReturnValues = strReturnValues + " losses=\"" + dbllosses.ToString() + "\"";
            }

            if (dblmaintenancepay > 0)
            {
                strReturnValues = strReturnValues + " maintenancepay=\"" + dblmaintenancepay.ToString() + "\"";
            }

            if (dblnetearnings > 0)
            {
                strReturnValues = strReturnValues + " netearnings=\"" + dblnetearnings.ToString() + "\"";
            }

            if (dblnetrelearningsdue > 0)
            {
                strReturnValues = strReturnValues + " netrelearningsdue=\"" + dblnetrelearningsdue.ToString() + "\"";
            }

            if (dblotherdeductions > 0)
            {
                strReturnValues = strReturnValues + " otherdeductions=\"" + dblotherdeductions.ToString() + "\"";
            }

            if (dbltradecharges > 0)
            {
                strReturnValues = strReturnValues + " tradecharges=\"" + dbltradecharges.ToString() + "\"/>";
            }
            else
            {
                strReturnValues = strReturnValues + "/>";
            }


            // maxrelief is optional. The specified attribute written below is always present and
            // closes the element.
            if (dblmaxrelief > 0)
            {
                strReturnValues = strReturnValues + " <MaximumRelief maxrelief=\"" + dblmaxrelief.ToString() + "\"";
            }
            else
            {
                strReturnValues = strReturnValues + " <MaximumRelief ";
            }


            // specified is "true" only when strspecified trims and upper-cases to YES.
            if (strspecified.Trim().ToUpper() == "YES")
            {
                strReturnValues = strReturnValues + " specified=\"true\"/>";
            }
            else
            {
                strReturnValues = strReturnValues + " specified=\"false\"/>";
            }


            // RACPaid opens with the current-year amount when it is positive, followed by the
            // optional next-year and prior amounts.
            if (dblamtracpaidcurrentyr > 0)
            {
                strReturnValues = strReturnValues + " <RACPaid amtracpaidcurrentyr=\"" + dblamtracpaidcurrentyr.ToString() + "\"";
            }
            else
            {
                strReturnValues = strReturnValues + " <RACPaid ";
            }


            if (dblamtracpaidnextyr > 0)
            {
                strReturnValues = strReturnValues + " amtracpaidnextyr=\"" + dblamtracpaidnextyr.ToString() + "\"";
            }

            if (dblamtracpaidprior > 0)
            {
                strReturnValues = strReturnValues + " amtracpaidprior=\"" + dblamtracpaidprior.ToString() + "\"";
            }


            // Reads stronceoffpaymentself, the same field tested for the RetirementAnnuityRelief
            // start tag, so onceoffpayment here always matches onceoffpaymentself there.
            if (stronceoffpaymentself.Trim().ToUpper() == "YES")
            {
                strReturnValues = strReturnValues + " onceoffpayment=\"true\"";
            }
            else
            {
                strReturnValues = strReturnValues + " onceoffpayment=\"false\"";
            }


            // totalracallowable is optional. totalracclaimed decides the close, so RACPaid is
            // always self-closed.
            if (dbltotalracallowable > 0)
            {
                strReturnValues = strReturnValues + " totalracallowable=\"" + dbltotalracallowable.ToString() + "\"";
            }

            if (dbltotalracclaimed > 0)
            {
                strReturnValues = strReturnValues + " totalracclaimed=\"" + dbltotalracclaimed.ToString() + "\"/>";
            }
            else
            {
                strReturnValues = strReturnValues + "/>";
            }




            // PRSAPaid follows the same pattern: amtprsapaid may start the element, four optional
            // middle amounts follow, and totalprsaclaimed decides the close.
            if (dblamtprsapaid > 0)
            {
                strReturnValues = strReturnValues + " <PRSAPaid amtprsapaid=\"" + dblamtprsapaid.ToString() + "\"";
            }
            else
            {
                strReturnValues = strReturnValues + " <PRSAPaid ";
            }


            if (dblamtprsapaidnext > 0)
            {
                strReturnValues = strReturnValues + " amtprsapaidnext=\"" + dblamtprsapaidnext.ToString() + "\"";
            }


            if (dblamtprsapaidprior > 0)
            {
                strReturnValues = strReturnValues + " amtprsapaidprior=\"" + dblamtprsapaidprior.ToString() + "\"";
            }


            if (dblprsacondedemp > 0)
            {
                strReturnValues = strReturnValues + " prsacondedemp=\"" + dblprsacondedemp.ToString() + "\"";
            }


            if (dblprsaconmadeemp > 0)
            {
                strReturnValues = strReturnValues + " prsaconmadeemp=\"" + dblprsaconmadeemp.ToString() + "\"";
            }


            if (dblprsaconprsaprov > 0)
            {
                strReturnValues = strReturnValues + " prsaconprsaprov=\"" + dblprsaconprsaprov.ToString() + "\"";
            }


            if (dbltotalprsaclaimed > 0)
            {
                strReturnValues = strReturnValues + " totalprsaclaimed=\"" + dbltotalprsaclaimed.ToString() + "\"/>";
            }
            else
            {
                strReturnValues = strReturnValues + "/>";
            }







            // EUPension follows the same pattern: the carry-forward amount may start the element,
            // the paid amounts are optional, and totaleupensionrclaimed decides the close.
            if (dblamteupensioncarryforward > 0)
            {
                strReturnValues = strReturnValues + " <EUPension amteupensioncarryforward=\"" + dblamteupensioncarryforward.ToString() + "\"";
            }
            else
            {
                strReturnValues = strReturnValues + " <EUPension ";
            }


            if (dblamteupensionpaid > 0)
            {
                strReturnValues = strReturnValues + " amteupensionpaid=\"" + dblamteupensionpaid.ToString() + "\"";
            }


            if (dblamteupensionpaidnext > 0)
            {
                strReturnValues = strReturnValues + " amteupensionpaidnext=\"" + dblamteupensionpaidnext.ToString() + "\"";
            }


            if (dbltotaleupensionrclaimed > 0)
            {
                strReturnValues = strReturnValues + " totaleupensionrclaimed=\"" + dbltotaleupensionrclaimed.ToString() + "\"/>";
            }
            else
            {
                strReturnValues = strReturnValues + "/>";
            }













            // Closes the self detail block. The spouse block is a sibling, not a child, so this
            // end tag must come before the spouse block opens.
            strReturnValues = strReturnValues + " </RetirementReliefDtls>";



            // In this method the spouse block carries no amounts. Each of its elements is written
            // empty, except MaximumRelief, which keeps its specified attribute.
            strReturnValues = strReturnValues + " <RetirementReliefDtls spouse=\"true\">";


            strReturnValues = strReturnValues + " <RelevantEarnings/> ";

            strReturnValues = strReturnValues + " <NetRelevantEarnings/>";

            // MaximumRelief starts bare here. The specified attribute below comes from
            // strspecified, the same field used in the self block, and it closes the element.
            strReturnValues = strReturnValues + " <MaximumRelief ";


            if (strspecified.Trim().ToUpper() == "YES")
            {
                strReturnValues = strReturnValues + " specified=\"true\"/>";
            }
            else
            {
                strReturnValues = strReturnValues + " specified=\"false\"/>";
            }

            // RACPaid, PRSAPaid and EUPension are written as empty elements, so the spouse block
            // always has the same child elements as the self block.
            strReturnValues = strReturnValues + " <RACPaid/>";

            strReturnValues = strReturnValues + " <PRSAPaid/>";

            strReturnValues = strReturnValues + " <EUPension/>";



     

            // Closes the spouse detail block first and then the RetirementAnnuityRelief container
            // opened earlier, keeping the nesting balanced.
            strReturnValues = strReturnValues + " </RetirementReliefDtls>";

            strReturnValues = strReturnValues + " </RetirementAnnuityRelief>";



            // The fragment starts with " <MedInsurance" and ends with "
            // </RetirementAnnuityRelief>". It has no surrounding root element.
            return strReturnValues;
        }


        
        /// <summary>
        /// Builds the charges and deductions fragment with both self and spouse attributes. It
        /// writes seven sibling elements in order: MaintPayments, DeedCovenant, Annuity,
        /// RentsPayable, TaxRelief, RetirementRelief and SignificantBuildings. All values come from
        /// class fields, and each element ends with its last spouse attribute or a bare "/&gt;".
        /// </summary>
        public string ChargesDeductionReturn1_2008(int TaxYear)
        {
            // The accumulator starts empty, and each append begins with a space, so elements are
            // separated by single spaces.
            string strChargesDeductionReturn = "";



                // MaintPayments has four amount attributes. The self payment may start the element
                // and mainttaxnotdedspouse decides the close. With maintpayself = 5000 and the
                // rest at zero the result is ' <MaintPayments maintpayself="5000"/>'.
                if (dblmaintpayself > 0)
                {
                    strChargesDeductionReturn = strChargesDeductionReturn + " <MaintPayments maintpayself=\"" + dblmaintpayself.ToString() + "\"";
                }
                else
                {
                    strChargesDeductionReturn = strChargesDeductionReturn + " <MaintPayments ";
                }


                // The two middle attributes are optional and are tested separately. Only amounts
                // above zero are written.
                if (dblmaintpayspouse > 0)
                {
                    strChargesDeductionReturn = strChargesDeductionReturn + " maintpayspouse=\"" + dblmaintpayspouse.ToString() + "\"";
                }


                if (dblmainttaxnotdedself > 0)
                {
                    strChargesDeductionReturn = strChargesDeductionReturn + " mainttaxnotdedself=\"" + dblmainttaxnotdedself.ToString() + "\"";
                }


                if (dblmainttaxnotdedspouse > 0)
                {
                    strChargesDeductionReturn = strChargesDeductionReturn + " mainttaxnotdedspouse=\"" + dblmainttaxnotdedspouse.ToString() + "\"/>";
                }
                else
                {
                    strChargesDeductionReturn = strChargesDeductionReturn + "/>";
                }


                // DeedCovenant uses the same four-attribute pattern: deedelderlyself may start the
                // element and deedincapspouse decides the close.
                if (dbldeedelderlyself > 0)
                {
                    strChargesDeductionReturn = strChargesDeductionReturn + " <DeedCovenant deedelderlyself=\"" + dbldeedelderlyself.ToString() + "\"";
                }
                else
                {
                    strChargesDeductionReturn = strChargesDeductionReturn + " <DeedCovenant ";
                }


                if (dbldeedelderlyspouse > 0)
                {
                    strChargesDeductionReturn = strChargesDeductionReturn + " deedelderlyspouse=\"" + dbldeedelderlyspouse.ToString() + "\"";
                }


                if (dbldeedincapself > 0)
                {
                    strChargesDeductionReturn = strChargesDeductionReturn + " deedincapself=\"" + dbldeedincapself.ToString() + "\"";
                }


                if (dbldeedincapspouse > 0)
                {
                    strChargesDeductionReturn = strChargesDeductionReturn + " deedincapspouse=\"" + dbldeedincapspouse.ToString() + "\"/>";
                }
                else
                {
                    strChargesDeductionReturn = strChargesDeductionReturn + "/>";
                }


                // Annuity has two attributes: the self amount may start the element, and the
                // spouse amount or a bare "/>" closes it.
                if (dblannuitypayself > 0)
                {
                    strChargesDeductionReturn = strChargesDeductionReturn + " <Annuity annuitypayself=\"" + dblannuitypayself.ToString() + "\"";
                }
                else
                {
                    strChargesDeductionReturn = strChargesDeductionReturn + " <Annuity ";
                }


                if (dblannuitypayspouse > 0)
                {
                    strChargesDeductionReturn = strChargesDeductionReturn + " annuitypayspouse=\"" + dblannuitypayspouse.ToString() + "\"/>";
                }
                else
                {
                    strChargesDeductionReturn = strChargesDeductionReturn + "/>";
                }


                // RentsPayable follows the same two-attribute pattern as Annuity, with the spouse
                // amount deciding the close.
                if (dblrentpayself > 0)
                {
                    strChargesDeductionReturn = strChargesDeductionReturn + " <RentsPayable rentpayself=\"" + dblrentpayself.ToString() + "\"";
                }
                else
                {
                    strChargesDeductionReturn = strChargesDeductionReturn + " <RentsPayable ";
                }


                if (dblrentpayspouse > 0)
                {
                    strChargesDeductionReturn = strChargesDeductionReturn + " rentpayspouse=\"" + dblrentpayspouse.ToString() + "\"/>";
                }
                else
                {
                    strChargesDeductionReturn = strChargesDeductionReturn + "/>";
                }


                // TaxRelief follows the same two-attribute pattern, with paymentspouse deciding
                // the close.
                if (dblpayment > 0)
                {
                    strChargesDeductionReturn = strChargesDeductionReturn + " <TaxRelief payment=\"" + dblpayment.ToString() + "\"";
                }
                else
                {
                    strChargesDeductionReturn = strChargesDeductionReturn + " <TaxRelief ";
                }


                if (dblpaymentspouse > 0)
                {
                    strChargesDeductionReturn = strChargesDeductionReturn + " paymentspouse=\"" + dblpaymentspouse.ToString() + "\"/>";
                }
                else
                {
                    strChargesDeductionReturn = strChargesDeductionReturn + "/>";
                }


                // RetirementRelief always carries both sportsperson flags. Each is "true" only for
                // a trimmed, case-insensitive YES. The optional amounts and dates follow.
                if (strisSportpersonself.Trim().ToUpper() == "YES")
                {
                    strChargesDeductionReturn = strChargesDeductionReturn + " <RetirementRelief isSportpersonself=\"true\"";
                }
                else
                {
                    strChargesDeductionReturn = strChargesDeductionReturn + " <RetirementRelief isSportpersonself=\"false\"";
                }


                if (strisSportpersonspouse.Trim().ToUpper() == "YES")
                {
                    strChargesDeductionReturn = strChargesDeductionReturn + " isSportpersonspouse=\"true\"";
                }
                else
                {
                    strChargesDeductionReturn = strChargesDeductionReturn + " isSportpersonspouse=\"false\"";
                }


                // The relief amounts are written only when above zero, self before spouse.
                if (dblretreliefamountself > 0)
                {
                    strChargesDeductionReturn = strChargesDeductionReturn + " retreliefamountself=\"" + dblretreliefamountself.ToString() + "\"";
                }

                if (dblretreliefamountspouse > 0)
                {
                    strChargesDeductionReturn = strChargesDeductionReturn + " retreliefamountspouse=\"" + dblretreliefamountspouse.ToString() + "\"";
                }

                // Dates equal to DateTime.MinValue, which is what Convert.ToDateTime(null)
                // returns, count as unset and are left out. The spouse date carries the closing
                // "/>", so the element closes whether or not any date is set.
                if (dtretreliefdateself != Convert.ToDateTime(null))
                {
                    strChargesDeductionReturn = strChargesDeductionReturn + " retreliefdateself=\"" + dtretreliefdateself.ToShortDateString() + "\"";
                }

                if (dtretreliefdatespouse != Convert.ToDateTime(null))
                {
                    strChargesDeductionReturn = strChargesDeductionReturn + " retreliefdatespouse=\"" + dtretreliefdatespouse.ToShortDateString() + "\"/>";
                }
                else
                {
                    strChargesDeductionReturn = strChargesDeductionReturn + "/>";
                }


                if (significantbuildingself > 0)
                {
                    strChargesDeductionReturn = strChargesDeductionReturn + " <SignificantBuildings significantbuildingself=\"" + dblsignificantbuildingself.ToString() + "\"";
                }
                else
                {
                    strChargesDeductionReturn = strChargesDeductionReturn + " <SignificantBuildings ";
                }


                // The spouse amount closes SignificantBuildings, or a bare "/>" does when it is
                // not positive.
                if (dblsignificantbuildingspouse > 0)
                {
                    strChargesDeductionReturn = strChargesDeductionReturn + " significantbuildingspouse=\"" + dblsignificantbuildingspouse.ToString() + "\"/>";
                }
                else
                {
                    strChargesDeductionReturn = strChargesDeductionReturn + "/>";
                }

         


            // The fragment starts with " <MaintPayments" and ends with the SignificantBuildings
            // element.
            return strChargesDeductionReturn;

        }


        /// <summary>
        /// The self-only counterpart of ChargesDeductionReturn1_2008. It writes the same seven
        /// elements in the same order, without any spouse attribute. Elements that have only one
        /// attribute become either that attribute with "/&gt;" or a bare empty element.
        /// </summary>
        public string ChargesDeductionReturn_2008(int TaxYear)
        {
            string strChargesDeductionReturn = "";



            // MaintPayments keeps two self attributes: maintpayself may start the element and
            // mainttaxnotdedself decides the close.
            if (dblmaintpayself > 0)
            {
                strChargesDeductionReturn = strChargesDeductionReturn + " <MaintPayments maintpayself=\"" + dblmaintpayself.ToString() + "\"";
            }
            else
            {
                strChargesDeductionReturn = strChargesDeductionReturn + " <MaintPayments ";
            }



            if (dblmainttaxnotdedself > 0)
            {
                strChargesDeductionReturn = strChargesDeductionReturn + " mainttaxnotdedself=\"" + dblmainttaxnotdedself.ToString() + "\"/>";
            }
            else
            {
                strChargesDeductionReturn = strChargesDeductionReturn + "/>";
            }


                // DeedCovenant keeps two self attributes: deedelderlyself may start the element
                // and deedincapself decides the close.
                if (dbldeedelderlyself > 0)
                {
                    strChargesDeductionReturn = strChargesDeductionReturn + " <DeedCovenant deedelderlyself=\"" + dbldeedelderlyself.ToString() + "\"";
                }
                else
                {
                    strChargesDeductionReturn = strChargesDeductionReturn + " <DeedCovenant ";
                }


               


                if (dbldeedincapself > 0)
                {
                    strChargesDeductionReturn = strChargesDeductionReturn + " deedincapself=\"" + dbldeedincapself.ToString() + "\"/>";
                }
                else
                {
                    strChargesDeductionReturn = strChargesDeductionReturn + "/>";
                }


                // With a single attribute, each branch writes a complete element. The empty form
                // "<Annuity/>" has no leading space, so it directly follows the previous element's
                // "/>", which is still well-formed.
                if (dblannuitypayself > 0)
                {
                    strChargesDeductionReturn = strChargesDeductionReturn + " <Annuity annuitypayself=\"" + dblannuitypayself.ToString() + "\"/>";
                }
                else
                {
                    strChargesDeductionReturn = strChargesDeductionReturn + "<Annuity/>";
                }


                // RentsPayable becomes either the self amount with "/>" or a bare
                // "<RentsPayable/>".
                if (dblrentpayself > 0)
                {
                    strChargesDeductionReturn = strChargesDeductionReturn + " <RentsPayable rentpayself=\"" + dblrentpayself.ToString() + "\"/>";
                }
                else
                {
                    strChargesDeductionReturn = strChargesDeductionReturn + "<RentsPayable/>";
                }


                // TaxRelief becomes either the payment attribute with "/>" or a bare
                // "<TaxRelief/>".
                if (dblpayment > 0)
                {
                    strChargesDeductionReturn = strChargesDeductionReturn + " <TaxRelief payment=\"" + dblpayment.ToString() + "\"/>";
                }
                else
                {
                    strChargesDeductionReturn = strChargesDeductionReturn + "<TaxRelief/>";
                }


                // RetirementRelief always carries the self sportsperson flag, "true" only for a
                // trimmed, case-insensitive YES. The optional amount and the date below follow it.
                if (strisSportpersonself.Trim().ToUpper() == "YES")
                {
                    strChargesDeductionReturn = strChargesDeductionReturn + " <RetirementRelief isSportpersonself=\"true\"";
                }
                else
                {
                    strChargesDeductionReturn = strChargesDeductionReturn + " <RetirementRelief isSportpersonself=\"false\"";
                }



                if (dblretreliefamountself > 0)
                {
                    strChargesDeductionReturn = strChargesDeductionReturn + " retreliefamountself=\"" + dblretreliefamountself.ToString() + "\"";
                }

               

                // The self date closes the element when set. An unset date, equal to
                // DateTime.MinValue, gives a bare "/>".
                if (dtretreliefdateself != Convert.ToDateTime(null))
                {
                    strChargesDeductionReturn = strChargesDeductionReturn + " retreliefdateself=\"" + dtretreliefdateself.ToShortDateString() + "\"/>";
                }
                else
                {
                    strChargesDeductionReturn = strChargesDeductionReturn + "/>";
                }


                // SignificantBuildings becomes either the self amount with "/>" or a bare
                // "<SignificantBuildings/>".
                if (significantbuildingself > 0)
                {
                    strChargesDeductionReturn = strChargesDeductionReturn + " <SignificantBuildings significantbuildingself=\"" + dblsignificantbuildingself.ToString() + "\"/>";
                }
                else
                {
                    strChargesDeductionReturn = strChargesDeductionReturn + "<SignificantBuildings/>";
                }

            



            // The fragment starts with " <MaintPayments" and ends with the SignificantBuildings
            // element.
            return strChargesDeductionReturn;

        }

        /// <summary>
        /// Builds the same element sequence as AllowancesReturn_2007, with spouse attributes added
        /// throughout. Unlike the 2007 version, the spouse RetirementReliefDtls block is filled
        /// from the *spouse fields, MaximumRelief gains a percentmaxrelief attribute, and
        /// intamtinss supplies the spouse medical insurance amount. The database lookup for
        /// OneParent is the same.
        /// </summary>
        public string AllowancesReturn1_2008(string str1, string str2, double intamtins, double intamtinss, int intClientID, int intPTaxYearID, string strConnectionString, int TaxYear)
        {
            string strReturnValues = "";
            // MedInsurance now has two attributes: the self amount may start the element, and the
            // spouse amount or a bare "/>" closes it. For 800 and 0 the result is ' <MedInsurance
            // amtmedinsuranceself="800"/>'.
            if (intamtins > 0)
            {
                strReturnValues = strReturnValues + " <MedInsurance amtmedinsuranceself=\"" + intamtins.ToString() + "\"";
            }
            else
            {
                strReturnValues = strReturnValues + " <MedInsurance";
            }
            if (intamtinss > 0)
            {
                strReturnValues = strReturnValues + " amtmedinsurancespouse=\"" + intamtinss.ToString() + "\"/>";
            }
            else
            {
                strReturnValues = strReturnValues + "/>";
            }
            // Same lookup as the 2007 method: one database read per call, matched against YES
            // after trimming and upper-casing.
            if (GlobalFunction.GetStringFieldValue("PTaxPersonalTaxCredits", "claimfamilytaxcredit", " Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intPTaxYearID.ToString(), strConnectionString).Trim().ToUpper() == "YES")
            {
                strReturnValues = strReturnValues + " <OneParent claim=\"true\"/>";
            }
            else
            {
                strReturnValues = strReturnValues + " <OneParent claim=\"false\"/>";
            }
            // The PAYE strings are inserted exactly as given, and the element is always written.
            strReturnValues = strReturnValues + " <PayeAllowance payeself=\"" + str1 + "\" payespouse=\"" + str2 + "\"/>";
            // HomeLoans always carries both first-home flags. After them come four independent
            // optional attributes: the two interest amounts and the two dates. Unlike the 2007
            // method, the interest amount does not depend on whether a date is set.
            if (strfirsthomeloan.Trim().ToUpper() == "YES")
            {
                strReturnValues = strReturnValues + " <HomeLoans firsthomeloan=\"true\"";
            }
            else
            {
                strReturnValues = strReturnValues + " <HomeLoans firsthomeloan=\"false\"";
            }
            if (strfirsthomeloanspouse.Trim().ToUpper() == "YES")
            {
                strReturnValues = strReturnValues + " firsthomeloanspouse=\"true\"";
            }
            else
            {
                strReturnValues = strReturnValues + " firsthomeloanspouse=\"false\"";
            }
            if (dblhomeloanintself > 0)
            {
                strReturnValues = strReturnValues + " homeloanintself=\"" + dblhomeloanintself.ToString() + "\"";
            }
            if (dblhomeloanintspouse > 0)
            {
                strReturnValues = strReturnValues + " homeloanintspouse=\"" + dblhomeloanintspouse.ToString() + "\"";
            }
            // The self date is written only when it differs from DateTime.MinValue.
            if (dtloandate != Convert.ToDateTime(null))
            {
                strReturnValues = strReturnValues + " loandate=\"" + dtloandate.ToShortDateString() + "\"";
            }
            // The spouse date is the last attribute, so it or a bare "/>" always closes HomeLoans.
            if (dtloandatespouse != Convert.ToDateTime(null))
            {
                strReturnValues = strReturnValues + " loandatespouse=\"" + dtloandatespouse.ToShortDateString() + "\"/>";
            }
            else
            {
                strReturnValues = strReturnValues + "/>";
            }
            // Opens the RetirementAnnuityRelief container. Both once-off payment flags are always
            // written, each "true" only for a trimmed, case-insensitive YES.
            if (stronceoffpaymentself.Trim().ToUpper() == "YES")
            {
                strReturnValues = strReturnValues + " <RetirementAnnuityRelief onceoffpaymentself=\"true\"";
            }
            else
            {
                strReturnValues = strReturnValues + " <RetirementAnnuityRelief onceoffpaymentself=\"false\"";
            }
            if (stronceoffpaymentspouse.Trim().ToUpper() == "YES")
            {
                strReturnValues = strReturnValues + " onceoffpaymentspouse=\"true\"";
            }
            else
            {
                strReturnValues = strReturnValues + " onceoffpaymentspouse=\"false\"";
            }
            // Each non-pension field is null-guarded and then overwritten with its trimmed,
            // converted text, so both fields keep the converted value after the call. An empty
            // result leaves that attribute out.
            if (strracnonpenself == null)
            {
                strracnonpenself = "";
            }
            strracnonpenself = GlobalFunction.ChangeText(strracnonpenself.Trim());
            if (strracnonpenself != "")
            {
                strReturnValues = strReturnValues + " racnonpenself=\"" + strracnonpenself + "\"";
            }
            if (strracnonpenspouse == null)
            {
                strracnonpenspouse = "";
            }
            strracnonpenspouse = GlobalFunction.ChangeText(strracnonpenspouse.Trim());
            if (strracnonpenspouse != "")
            {
                strReturnValues = strReturnValues + " racnonpenspouse=\"" + strracnonpenspouse + "\"";
            }
            // retmtamtself is optional. The spouse branch below ends the start tag with ">"
            // because the two detail blocks are nested inside this element.
            if (dblretmtamtself > 0)
            {
                strReturnValues = strReturnValues + " retmtamtself=\"" + dblretmtamtself.ToString() + "\"";
            }
            if (dblretmtamtspouse > 0)
            {
                strReturnValues = strReturnValues + " retmtamtspouse=\"" + dblretmtamtspouse.ToString() + "\">";
            }
            else
            {
                strReturnValues = strReturnValues + ">";
            }
            // The self detail block uses the same attribute pattern as the 2007 method, except for
            // the extra percentmaxrelief in MaximumRelief.
            strReturnValues = strReturnValues + " <RetirementReliefDtls spouse=\"false\">";
            if (dblbalcharges > 0)
            {
                strReturnValues = strReturnValues + " <RelevantEarnings balcharges=\"" + dblbalcharges.ToString() + "\"";
            }
            else
            {
                strReturnValues = strReturnValues + " <RelevantEarnings ";
            }
            if (dblotherincome > 0)
            {
                strReturnValues = strReturnValues + " otherincome=\"" + dblotherincome.ToString() + "\"";
            }
            if (dblpayeincome > 0)
            {
                strReturnValues = strReturnValues + " payeincome=\"" + dblpayeincome.ToString() + "\"";
            }
            if (dblrelevantearning > 0)
            {
                strReturnValues = strReturnValues + " relevantearning=\"" + dblrelevantearning.ToString() + "\"";
            }
            if (dblselfempincome > 0)
            {
                strReturnValues = strReturnValues + " selfempincome=\"" + dblselfempincome.ToString() + "\"/>";
            }
            else
            {
                strReturnValues = strReturnValues + "/>";
            }
            if (dbldeedcovenants > 0)
            {
                strReturnValues = strReturnValues + " <NetRelevantEarnings deedcovenants=\"" + dbldeedcovenants.ToString() + "\"";
            }
            else
            {
                strReturnValues = strReturnValues + " <NetRelevantEarnings ";
            }
            if (dblincomeexcess > 0)
            {
                strReturnValues = strReturnValues + " incomeexcess=\"" + dblincomeexcess.ToString() + "\"";
            }
            if (dbllosses > 0)
            {
                strReturnValues = strReturnValues + " losses=\"" + dbllosses.ToString() + "\"";
            }
            if (dblmaintenancepay > 0)
            {
                strReturnValues = strReturnValues + " maintenancepay=\"" + dblmaintenancepay.ToString() + "\"";
            }
            if (dblnetearnings > 0)
            {
                strReturnValues = strReturnValues + " netearnings=\"" + dblnetearnings.ToString() + "\"";
            }
            if (dblnetrelearningsdue > 0)
            {
                strReturnValues = strReturnValues + " netrelearningsdue=\"" + dblnetrelearningsdue.ToString() + "\"";
            }
            if (dblotherdeductions > 0)
            {
                strReturnValues = strReturnValues + " otherdeductions=\"" + dblotherdeductions.ToString() + "\"";
            }
            if (dbltradecharges > 0)
            {
                strReturnValues = strReturnValues + " tradecharges=\"" + dbltradecharges.ToString() + "\"/>";
            }
            else
            {
                strReturnValues = strReturnValues + "/>";
            }
            // MaximumRelief here has three parts: an optional maxrelief, a percentmaxrelief that
            // is always written, and a specified flag that closes the element.
            if (dblmaxrelief > 0)
            {
                strReturnValues = strReturnValues + " <MaximumRelief maxrelief=\"" + dblmaxrelief.ToString() + "\"";
            }
            else
            {
                strReturnValues = strReturnValues + " <MaximumRelief ";
            }
            // A non-positive percentage is replaced by 15. For dblpercentmaxrelief = 0 the result
            // is percentmaxrelief="15", and for 20 it is percentmaxrelief="20".
            if (dblpercentmaxrelief > 0)
            {
                strReturnValues = strReturnValues + " percentmaxrelief=\"" + dblpercentmaxrelief.ToString() + "\"";
            }
            else
            {
                strReturnValues = strReturnValues + " percentmaxrelief=\"" + 15 + "\"";
            }
            if (strspecified.Trim().ToUpper() == "YES")
            {
                strReturnValues = strReturnValues + " specified=\"true\"/>";
            }
            else
            {
                strReturnValues = strReturnValues + " specified=\"false\"/>";
            }
            if (dblamtracpaidcurrentyr > 0)
            {
                strReturnValues = strReturnValues + " <RACPaid amtracpaidcurrentyr=\"" + dblamtracpaidcurrentyr.ToString() + "\"";
            }
            else
            {
                strReturnValues = strReturnValues + " <RACPaid ";
            }
            if (dblamtracpaidnextyr > 0)
            {
                strReturnValues = strReturnValues + " amtracpaidnextyr=\"" + dblamtracpaidnextyr.ToString() + "\"";
            }
            if (dblamtracpaidprior > 0)
            {
                strReturnValues = strReturnValues + " amtracpaidprior=\"" + dblamtracpaidprior.ToString() + "\"";
            }
            // In the self block, onceoffpayment is read from stronceoffpaymentself, the same flag
            // used for onceoffpaymentself on the container.
            if (stronceoffpaymentself.Trim().ToUpper() == "YES")
            {
                strReturnValues = strReturnValues + " onceoffpayment=\"true\"";
            }
            else
            {
                strReturnValues = strReturnValues + " onceoffpayment=\"false\"";
            }
            if (dbltotalracallowable > 0)
            {
                strReturnValues = strReturnValues + " totalracallowable=\"" + dbltotalracallowable.ToString() + "\"";
            }
            if (dbltotalracclaimed > 0)
            {
                strReturnValues = strReturnValues + " totalracclaimed=\"" + dbltotalracclaimed.ToString() + "\"/>";
            }
            else
            {
                strReturnValues = strReturnValues + "/>";
            }
            if (dblamtprsapaid > 0)
            {
                strReturnValues = strReturnValues + " <PRSAPaid amtprsapaid=\"" + dblamtprsapaid.ToString() + "\"";
            }
            else
            {
                strReturnValues = strReturnValues + " <PRSAPaid ";
            }
            if (dblamtprsapaidnext > 0)
            {
                strReturnValues = strReturnValues + " amtprsapaidnext=\"" + dblamtprsapaidnext.ToString() + "\"";
            }
            if (dblamtprsapaidprior > 0)
            {
                strReturnValues = strReturnValues + " amtprsapaidprior=\"" + dblamtprsapaidprior.ToString() + "\"";
            }
            if (dblprsacondedemp > 0)
            {
                strReturnValues = strReturnValues + " prsacondedemp=\"" + dblprsacondedemp.ToString() + "\"";
            }
            if (dblprsaconmadeemp > 0)
            {
                strReturnValues = strReturnValues + " prsaconmadeemp=\"" + dblprsaconmadeemp.ToString() + "\"";
            }
            if (dblprsaconprsaprov > 0)
            {
                strReturnValues = strReturnValues + " prsaconprsaprov=\"" + dblprsaconprsaprov.ToString() + "\"";
            }
            if (dbltotalprsaclaimed > 0)
            {
                strReturnValues = strReturnValues + " totalprsaclaimed=\"" + dbltotalprsaclaimed.ToString() + "\"/>";
            }
            else
            {
                strReturnValues = strReturnValues + "/>";
            }
            if (dblamteupensioncarryforward > 0)
            {
                strReturnValues = strReturnValues + " <EUPension amteupensioncarryforward=\"" + dblamteupensioncarryforward.ToString() + "\"";
            }
            else
            {
                strReturnValues = strReturnValues + " <EUPension ";
            }
            if (dblamteupensionpaid > 0)
            {
                strReturnValues = strReturnValues + " amteupensionpaid=\"" + dblamteupensionpaid.ToString() + "\"";
            }
            if (dblamteupensionpaidnext > 0)
            {
                strReturnValues = strReturnValues + " amteupensionpaidnext=\"" + dblamteupensionpaidnext.ToString() + "\"";
            }
            if (dbltotaleupensionrclaimed > 0)
            {
                strReturnValues = strReturnValues + " totaleupensionrclaimed=\"" + dbltotaleupensionrclaimed.ToString() + "\"/>";
            }
            else
            {
                strReturnValues = strReturnValues + "/>";
            }
            // The self block must be closed before the sibling spouse block is opened.
            strReturnValues = strReturnValues + " </RetirementReliefDtls>";
            strReturnValues = strReturnValues + " <RetirementReliefDtls spouse=\"true\">";
            // The spouse block uses the same attribute names as the self block; only spouse="true"
            // on the block tells them apart. Note that the selfempincome attribute is fed from
            // dblspouseempincome.
            if (dblbalchargesspouse > 0)
            {
                strReturnValues = strReturnValues + " <RelevantEarnings balcharges=\"" + dblbalchargesspouse.ToString() + "\"";
            }
            else
            {
                strReturnValues = strReturnValues + " <RelevantEarnings ";
            }
            if (dblotherincomespouse > 0)
            {
                strReturnValues = strReturnValues + " otherincome=\"" + dblotherincomespouse.ToString() + "\"";
            }
            if (dblpayeincomespouse > 0)
            {
                strReturnValues = strReturnValues + " payeincome=\"" + dblpayeincomespouse.ToString() + "\"";
            }
            if (dblrelevantearningspouse > 0)
            {
                strReturnValues = strReturnValues + " relevantearning=\"" + dblrelevantearningspouse.ToString() + "\"";
            }
            if (dblspouseempincome > 0)
            {
                strReturnValues = strReturnValues + " selfempincome=\"" + dblspouseempincome.ToString() + "\"/>";
            }
            else
            {
                strReturnValues = strReturnValues + "/>";
            }
            // NetRelevantEarnings for the spouse: deedcovenantsspouse may start the element and
            // tradechargesspouse decides the close.
            if (dbldeedcovenantsspouse > 0)
            {
                strReturnValues = strReturnValues + " <NetRelevantEarnings deedcovenants=\"" + dbldeedcovenantsspouse.ToString() + "\"";
            }
            else
            {
                strReturnValues = strReturnValues + " <NetRelevantEarnings ";
            }
            if (dblincomeexcessspouse > 0)
            {
                strReturnValues = strReturnValues + " incomeexcess=\"" + dblincomeexcessspouse.ToString() + "\"";
            }
            if (dbllossesspouse > 0)
            {
                strReturnValues = strReturnValues + " losses=\"" + dbllossesspouse.ToString() + "\"";
            }
            if (dblmaintenancepayspouse > 0)
            {
                strReturnValues = strReturnValues + " maintenancepay=\"" + dblmaintenancepayspouse.ToString() + "\"";
            }
            if (dblnetearningsspouse > 0)
            {
                strReturnValues = strReturnValues + " netearnings=\"" + dblnetearningsspouse.ToString() + "\"";
            }
            if (dblnetrelearningsduespouse > 0)
            {
                strReturnValues = strReturnValues + " netrelearningsdue=\"" + dblnetrelearningsduespouse.ToString() + "\"";
            }
            if (dblotherdeductionsspouse > 0)
            {
                strReturnValues = strReturnValues + " otherdeductions=\"" + dblotherdeductionsspouse.ToString() + "\"";
            }
            if (dbltradechargesspouse > 0)
            {
                strReturnValues = strReturnValues + " tradecharges=\"" + dbltradechargesspouse.ToString() + "\"/>";
            }
            else
            {
                strReturnValues = strReturnValues + "/>";
            }
            // MaximumRelief for the spouse uses dblmaxreliefspouse and dblpercentmaxreliefspouse,
            // following the same rules as the self block.
            if (dblmaxreliefspouse > 0)
            {
                strReturnValues = strReturnValues + " <MaximumRelief maxrelief=\"" + dblmaxreliefspouse.ToString() + "\"";
            }
            else
            {
                strReturnValues = strReturnValues + " <MaximumRelief ";
            }
            // A spouse percentage that is zero or negative is written as 15, the same default as
            // the self block.
            if (dblpercentmaxreliefspouse > 0)
            {
                strReturnValues = strReturnValues + " percentmaxrelief=\"" + dblpercentmaxreliefspouse.ToString() + "\"";
            }
            else
            {
                strReturnValues = strReturnValues + " percentmaxrelief=\"" + 15 + "\"";
            }
            // specified here reads strspecifiedspouse, so the two blocks can carry different
            // values.
            if (strspecifiedspouse.Trim().ToUpper() == "YES")
            {
                strReturnValues = strReturnValues + " specified=\"true\"/>";
            }
            else
            {
                strReturnValues = strReturnValues + " specified=\"false\"/>";
            }
            if (dblamtracpaidcurrentyrspouse > 0)
            {
                strReturnValues = strReturnValues + " <RACPaid amtracpaidcurrentyr=\"" + dblamtracpaidcurrentyrspouse.ToString() + "\"";
            }
            else
            {
                strReturnValues = strReturnValues + " <RACPaid ";
            }
            if (dblamtracpaidnextyrspouse > 0)
            {
                strReturnValues = strReturnValues + " amtracpaidnextyr=\"" + dblamtracpaidnextyrspouse.ToString() + "\"";
            }
            if (dblamtracpaidpriorspouse > 0)
            {
                strReturnValues = strReturnValues + " amtracpaidprior=\"" + dblamtracpaidpriorspouse.ToString() + "\"";
            }
            // The spouse RACPaid onceoffpayment uses the spouse flag.
            if (stronceoffpaymentspouse.Trim().ToUpper() == "YES")
            {
                strReturnValues = strReturnValues + " onceoffpayment=\"true\"";
            }
            else
            {
                strReturnValues = strReturnValues + " onceoffpayment=\"false\"";
            }
            // totalracallowable is optional. The spouse claimed total decides the close of
            // RACPaid.
            if (dbltotalracallowablespouse > 0)
            {
                strReturnValues = strReturnValues + " totalracallowable=\"" + dbltotalracallowablespouse.ToString() + "\"";
            }
            if (dbltotalracclaimedspouse > 0)
            {
                strReturnValues = strReturnValues + " totalracclaimed=\"" + dbltotalracclaimedspouse.ToString() + "\"/>";
            }
            else
            {
                strReturnValues = strReturnValues + "/>";
            }
            // PRSAPaid for the spouse uses the same seven-attribute pattern as the self block, fed
            // from the *spouse fields.
            if (dblamtprsapaidspouse > 0)
            {
                strReturnValues = strReturnValues + " <PRSAPaid amtprsapaid=\"" + dblamtprsapaidspouse.ToString() + "\"";
            }
            else
            {
                strReturnValues = strReturnValues + " <PRSAPaid ";
            }
            if (dblamtprsapaidnextspouse > 0)
            {
                strReturnValues = strReturnValues + " amtprsapaidnext=\"" + dblamtprsapaidnextspouse.ToString() + "\"";
            }
            if (dblamtprsapaidpriorspouse > 0)
            {
                strReturnValues = strReturnValues + " amtprsapaidprior=\"" + dblamtprsapaidpriorspouse.ToString() + "\"";
            }
            if (dblprsacondedempspouse > 0)
            {
                strReturnValues = strReturnValues + " prsacondedemp=\"" + dblprsacondedempspouse.ToString() + "\"";
            }
            if (dblprsaconmadeempspouse > 0)
            {
                strReturnValues = strReturnValues + " prsaconmadeemp=\"" + dblprsaconmadeempspouse.ToString() + "\"";
            }
            if (dblprsaconprsaprovspouse > 0)
            {
                strReturnValues = strReturnValues + " prsaconprsaprov=\"" + dblprsaconprsaprovspouse.ToString() + "\"";
            }
            if (dbltotalprsaclaimedspouse > 0)
            {
                strReturnValues = strReturnValues + " totalprsaclaimed=\"" + dbltotalprsaclaimedspouse.ToString() + "\"/>";
            }
            else
            {
                strReturnValues = strReturnValues + "/>";
            }
            // EUPension for the spouse uses the same pattern, with totaleupensionrclaimedspouse
            // deciding the close.
            if (dblamteupensioncarryforwardspouse > 0)
            {
                strReturnValues = strReturnValues + " <EUPension amteupensioncarryforward=\"" + dblamteupensioncarryforwardspouse.ToString() + "\"";
            }
            else
            {
                strReturnValues = strReturnValues + " <EUPension ";
            }
            if (dblamteupensionpaidspouse > 0)
            {
                strReturnValues = strReturnValues + " amteupensionpaid=\"" + dblamteupensionpaidspouse.ToString() + "\"";
            }
            if (dblamteupensionpaidnextspouse > 0)
            {
                strReturnValues = strReturnValues + " amteupensionpaidnext=\"" + dblamteupensionpaidnextspouse.ToString() + "\"";
            }
            if (dbltotaleupensionrclaimedspouse > 0)
            {
                strReturnValues = strReturnValues + " totaleupensionrclaimed=\"" + dbltotaleupensionrclaimedspouse.ToString() + "\"/>";
            }
            else
            {
                strReturnValues = strReturnValues + "/>";
            }
            // Closes the spouse detail block first, then the RetirementAnnuityRelief container,
            // keeping the nesting balanced.
            strReturnValues = strReturnValues + " </RetirementReliefDtls>";
            strReturnValues = strReturnValues + " </RetirementAnnuityRelief>";
            // The fragment starts with " <MedInsurance" and ends with "
            // </RetirementAnnuityRelief>". It has no surrounding root element.
            return strReturnValues;
        }
    }
}
