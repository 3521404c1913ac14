/*
 * Builds XML fragments for personal-tax allowance and charges-and-deductions returns by joining
 * elements made from the fields of clsPTaxChargesDeduction, plus a few parameters, into one string
 * per method. Each method returns a run of sibling elements with no enclosing root, so the text is
 * not a complete XML document on its own. ChargesDeductionReturn_2009 writes only the taxpayer's
 * own attributes, and AllowancesReturn_2008 fills only the taxpayer's retirement relief block. The
 * methods with a 1 in their name add spouse attributes, and AllowancesReturn1_2009 also fills a
 * spouse RetirementReliefDtls block from the spouse fields. The fields are read here, not
 * computed, so they need values before a call. The two allowance methods also make the one lookup
 * through GlobalFunction.GetStringFieldValue and rewrite the strracnonpen fields they read.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Schema;

namespace PT_BusinessLayer
{
    public partial class clsPTaxChargesDeduction
    {
     /// <summary>
     /// Writes MedInsurance, OneParent, PayeAllowance, HomeLoans and RetirementAnnuityRelief in
     /// that order. intClientID, intPTaxYearID and strConnectionString select the family tax credit
     /// row, and intamtins, str1 and str2 go straight into the output.
     /// </summary>
     public string AllowancesReturn_2008(string str1, string str2, double intamtins, double intamtinss, int intClientID, int intPTaxYearID, string strConnectionString, int TaxYear)
        {
       // The fragment grows by string concatenation, and each element starts with a space so
       // adjacent elements stay apart. No element is ever left out: when every amount is zero the
       // method still returns each element, only with fewer attributes or none.
       string strXml = "";

            // Only a positive amount produces the attribute; zero, a negative value or NaN gives
            // an empty MedInsurance element. double.ToString follows the current culture, so
            // 1200.5 is written as 1200.5 under a dot-decimal culture and as 1200,5 under a
            // comma-decimal one.
            if (intamtins > 0)
            {
                strXml = strXml + " <MedInsurance amtmedinsuranceself=\"" + intamtins.ToString() + "\"/>";

            }
            else
            {
                strXml += " <MedInsurance/>";

            }

            // Reads the claimfamilytaxcredit column of PTaxPersonalTaxCredits for this client and
            // tax year. The filter text is made by joining the two integer IDs into the where
            // clause.
            string str3 = GlobalFunction.GetStringFieldValue("PTaxPersonalTaxCredits", "claimfamilytaxcredit", " Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intPTaxYearID.ToString(), strConnectionString);
            // The test ignores case and surrounding spaces, so " yes " counts as a claim; any
            // other value writes claim="false".
            if (str3.Trim().ToUpper() == "YES")
            {
                strXml += " <OneParent claim=\"true\"/>";
            }
            else
            {
                strXml += " <OneParent claim=\"false\"/>";
            }
            // str1 and str2 are written as given, with no trimming or conversion, and the element
            // is emitted whether or not they hold text.
            strXml = strXml + " <PayeAllowance payeself=\"" + str1 + "\" payespouse=\"" + str2 + "\"/>";

            // HomeLoans is opened here and left unclosed; the loan-date branch below decides which
            // attributes follow and writes the closing />.
            if (strfirsthomeloan.Trim().ToUpper() == "YES")
            {
                strXml += " <HomeLoans firsthomeloan=\"true\"";
            }
            else
            {
                strXml += " <HomeLoans firsthomeloan=\"false\"";
            }
            // Convert.ToDateTime(null) yields DateTime.MinValue, so this tests whether dtloandate
            // was never set. With no date the element closes after the optional interest amount;
            // with a date, loandate is always the last attribute and carries the />.
            if (dtloandate == System.Convert.ToDateTime(null))
            {
              if ( dblhomeloanintself > 0)
              {
                strXml = strXml  + " homeloanintself=\"" + dblhomeloanintself.ToString() + "\"/>";
              }
              else
              {
                strXml +=  "/>";
              }
            }
            else
            {
                if ( dblhomeloanintself > 0)
              {
                strXml = strXml  + " homeloanintself=\"" + dblhomeloanintself.ToString() + "\"";
               }
                  // ToShortDateString uses the current culture's short date pattern, so the
                  // loandate text varies with the thread culture.
                  strXml = strXml  + " loandate=\"" + dtloandate.ToShortDateString()  + "\"/>";
            }

            // RetirementAnnuityRelief is a parent element. Its start tag is finished with >
            // further down, not with />, and the end tag at the bottom of the method closes it.
            if (stronceoffpaymentself.Trim().ToUpper() == "YES")
            {
                strXml += " <RetirementAnnuityRelief onceoffpaymentself=\"true\"";
            }
            else
            {
                strXml += " <RetirementAnnuityRelief onceoffpaymentself=\"false\"";
            }
            // Setting null to an empty string lets Trim run on a field that was never set.
            if (strracnonpenself == null)
            {
                strracnonpenself = "";
            }
            // The field itself is overwritten with the trimmed ChangeText result. After this call
            // the object holds the processed text, and a later call passes that text through
            // ChangeText again.
            strracnonpenself = GlobalFunction.ChangeText(strracnonpenself.Trim());
            if (strracnonpenself != "")
            {
                strXml = strXml + " racnonpenself=\"" + strracnonpenself + "\"";
            }

          // Both branches end the RetirementAnnuityRelief start tag with > so the
          // RetirementReliefDtls children can follow; a /> here would leave the later end tag
          // without a matching start.
          if (dblretmtamtself > 0)
          {
            strXml = strXml + " retmtamtself=\"" + dblretmtamtself.ToString() + "\">";
          }
           else
          {
            strXml +=  ">";
          }

         // Holds the taxpayer's own relief details; the spouse copy below keeps the same child
         // order but is mostly empty.
         strXml +=  " <RetirementReliefDtls spouse=\"false\">";

         // Each child element follows the same pattern. The first attribute's test chooses whether
         // the start tag carries that attribute, middle attributes are appended when positive, and
         // the last attribute's test writes the />. Example: balcharges 0, payeincome 5000 and
         // selfempincome 0 give <RelevantEarnings  payeincome="5000"/>, where the double space is
         // harmless.
         if (dblbalcharges > 0 )
         {
           strXml = strXml  + " <RelevantEarnings balcharges=\"" + dblbalcharges.ToString() + "\"";
         }
         else
         {
          strXml += " <RelevantEarnings ";
         }
         if (dblotherincome > 0)
         {
           strXml = strXml  + " otherincome=\"" + dblotherincome.ToString() + "\"";
         }
         if (dblpayeincome > 0)
         {
           strXml = strXml  + " payeincome=\"" + dblpayeincome.ToString() + "\"";
         }
         if (dblrelevantearning > 0)
         {
           strXml = strXml  + " relevantearning=\"" + dblrelevantearning.ToString() + "\"";
         }
         // selfempincome is last, so its branch closes RelevantEarnings; any new attribute must be
         // appended before this test.
         if (dblselfempincome > 0)
         {
           strXml = strXml  + " selfempincome=\"" + dblselfempincome.ToString() + "\"/>";
         }
         else
         {
          strXml +=  "/>";
         }

         // NetRelevantEarnings uses the same pattern: deedcovenants opens it, and tradecharges
         // decides the close.
         if (dbldeedcovenants > 0)
         {
           strXml = strXml  + " <NetRelevantEarnings deedcovenants=\"" + dbldeedcovenants.ToString() + "\"";
         }
         else
         {
          strXml += " <NetRelevantEarnings ";
         }
         if (dblincomeexcess > 0)
         {
           strXml = strXml  + " incomeexcess=\"" + dblincomeexcess.ToString() + "\"";
         }
         if (dbllosses > 0)
         {
           strXml = strXml  + " losses=\"" + dbllosses.ToString() + "\"";
         }
         if (dblmaintenancepay > 0)
         {
           strXml = strXml  + " maintenancepay=\"" + dblmaintenancepay.ToString() + "\"";
         }
         if (dblnetearnings > 0)
         {
           strXml = strXml  + " netearnings=\"" + dblnetearnings.ToString() + "\"";
         }
         if (dblnetrelearningsdue > 0)
         {
           strXml = strXml  + " netrelearningsdue=\"" + dblnetrelearningsdue.ToString() + "\"";
         }
         if (dblotherdeductions > 0)
         {
           strXml = strXml  + " otherdeductions=\"" + dblotherdeductions.ToString() + "\"";
         }
         if (dbltradecharges > 0)
         {
           strXml = strXml  + " tradecharges=\"" + dbltradecharges.ToString() + "\"/>";
         }
         else
         {
          strXml +=  "/>";
         }
         // MaximumRelief always carries percentmaxrelief and specified, even when maxrelief is not
         // positive.
         if (dblmaxrelief > 0)
         {
           strXml = strXml  + " <MaximumRelief maxrelief=\"" + dblmaxrelief.ToString() + "\"";
         }
         else
         {
          strXml += " <MaximumRelief ";
         }
         // A percentmaxrelief of zero or below is written as 15, and the field itself is left
         // unchanged. Example: dblpercentmaxrelief 0 gives percentmaxrelief="15".
         if (dblpercentmaxrelief > 0)
         {
           strXml = strXml  + " percentmaxrelief=\"" + dblpercentmaxrelief.ToString()  + "\"";
         }
         else
         {
          strXml =  strXml + " percentmaxrelief=\"" + 15.ToString()  + "\"";
         }
         // specified is the last attribute and is always written, so both branches close the
         // element.
         if (strspecified.Trim().ToUpper() == "YES")
         {
               strXml += " specified=\"true\"/>";
         }
         else
         {
               strXml += " specified=\"false\"/>";
         }

         // RACPaid opens with amtracpaidcurrentyr when it is positive, and totalracclaimed decides
         // the close.
         if (dblamtracpaidcurrentyr > 0)
         {
           strXml = strXml  + " <RACPaid amtracpaidcurrentyr=\"" + dblamtracpaidcurrentyr.ToString() + "\"";
         }
         else
         {
          strXml += " <RACPaid ";
         }
         if (dblamtracpaidnextyr > 0)
         {
           strXml = strXml  + " amtracpaidnextyr=\"" + dblamtracpaidnextyr.ToString() + "\"";
         }
         if (dblamtracpaidprior > 0)
         {
           strXml = strXml  + " amtracpaidprior=\"" + dblamtracpaidprior.ToString() + "\"";
         }

         // onceoffpayment repeats the value already written as onceoffpaymentself on
         // RetirementAnnuityRelief, read again from stronceoffpaymentself.
         if (stronceoffpaymentself.Trim().ToUpper() == "YES")
         {
               strXml += " onceoffpayment=\"true\"";
         }
         else
         {
               strXml += " onceoffpayment=\"false\"";
         }

         if (dbltotalracallowable > 0)
                      {
              strXml = strXml  + " totalracallowable=\"" + dbltotalracallowable.ToString() + "\"";
         }
         if (dbltotalracclaimed > 0)
         {
           strXml = strXml  + " totalracclaimed=\"" + dbltotalracclaimed.ToString() + "\"/>";
         }
         else
         {
          strXml +=  "/>";
         }

        // PRSAPaid opens with amtprsapaid and closes on totalprsaclaimed. The next, prior and
        // contribution amounts between them are each written only when positive.
        if (dblamtprsapaid > 0)
          {
            strXml = strXml  + " <PRSAPaid amtprsapaid=\"" + dblamtprsapaid.ToString() + "\"";
          }
          else
          {
           strXml += " <PRSAPaid ";
          }
          if (dblamtprsapaidnext > 0)
          {
            strXml = strXml  + " amtprsapaidnext=\"" + dblamtprsapaidnext.ToString() + "\"";
          }
          if (dblamtprsapaidprior > 0)
          {
            strXml = strXml  + " amtprsapaidprior=\"" + dblamtprsapaidprior.ToString() + "\"";
          }

          if (dblprsacondedemp > 0)
          {
            strXml = strXml  + " prsacondedemp=\"" + dblprsacondedemp.ToString() + "\"";
          }
          if (dblprsaconmadeemp > 0)
          {
            strXml = strXml  + " prsaconmadeemp=\"" + dblprsaconmadeemp.ToString() + "\"";
          }

          if (dblprsaconprsaprov > 0)
          {
            strXml = strXml  + " prsaconprsaprov=\"" + dblprsaconprsaprov.ToString() + "\"";
          }

          if (dbltotalprsaclaimed > 0)
          {
            strXml = strXml  + " totalprsaclaimed=\"" + dbltotalprsaclaimed.ToString() + "\"/>";
          }
          else
          {
           strXml +=  "/>";
          }


         // EUPension follows the same rule and closes on totaleupensionrclaimed.
         if (dblamteupensioncarryforward > 0)
         {
           strXml = strXml  + " <EUPension amteupensioncarryforward=\"" + dblamteupensioncarryforward.ToString() + "\"";
         }
         else
         {
          strXml += " <EUPension ";
         }
         if (dblamteupensionpaid > 0)
         {
           strXml = strXml  + " amteupensionpaid=\"" + dblamteupensionpaid.ToString() + "\"";
         }
         if (dblamteupensionpaidnext > 0)
         {
           strXml = strXml  + " amteupensionpaidnext=\"" + dblamteupensionpaidnext.ToString() + "\"";
         }

         if (dbltotaleupensionrclaimed > 0)
         {
           strXml = strXml  + " totaleupensionrclaimed=\"" + dbltotaleupensionrclaimed.ToString() + "\"/>";
         }
         else
         {
          strXml +=  "/>";
         }
         // Closes the taxpayer's RetirementReliefDtls before the spouse block opens.
         strXml +=  " </RetirementReliefDtls>";

                         //For Spouse
         strXml +=  " <RetirementReliefDtls spouse=\"true\">";
         // In this method the spouse RelevantEarnings, NetRelevantEarnings, RACPaid, PRSAPaid and
         // EUPension are empty elements, kept in the same child order as the taxpayer's block.
         strXml +=  " <RelevantEarnings/> ";
          strXml +=  " <NetRelevantEarnings/>";
                      // Unlike the taxpayer's MaximumRelief, the spouse's carries only specified,
                      // taken from strspecifiedspouse, with no maxrelief or percentmaxrelief.
                      strXml +=  " <MaximumRelief ";
         if (strspecifiedspouse.Trim().ToUpper() == "YES")
         {
               strXml += " specified=\"true\"/>";
         }
         else
         {
               strXml += " specified=\"false\"/>";
         }

         strXml +=  " <RACPaid/>";
         strXml +=  " <PRSAPaid/>";
         strXml +=  " <EUPension/>";
          strXml +=  " </RetirementReliefDtls>";

         // Matches the start tag opened with onceoffpaymentself above and ends the fragment.
         strXml +=  " </RetirementAnnuityRelief>";



            return strXml;
        }//fn
      /// <summary>
      /// Writes MaintPayments, DeedCovenant, Annuity, RentsPayable, TaxRelief, RetirementRelief and
      /// SignificantBuildings with both self and spouse attributes, all read from fields. It makes
      /// no database call and changes no field.
      /// </summary>
      public string ChargesDeductionReturn1_2009(int TaxYear)
        {
            // Every element is always emitted, so an object with all amounts zero and no dates
            // still yields each element, with no attributes except the two sport flags.
            string strXml = "";

            // An element opens on its first attribute's test and closes on its last. Example:
            // maintpayself 300 with the other three maintenance amounts at 0 gives <MaintPayments
            // maintpayself="300"/>.
            if (dblmaintpayself > 0)
            {
                strXml = strXml + " <MaintPayments maintpayself=\"" + dblmaintpayself.ToString() + "\"";
            }
            else
            {
                strXml += " <MaintPayments ";
            }
            if (dblmaintpayspouse > 0)
            {
                strXml = strXml + " maintpayspouse=\"" + dblmaintpayspouse.ToString() + "\"";
            }
            if (dblmainttaxnotdedself > 0)
            {
                strXml = strXml + " mainttaxnotdedself=\"" + dblmainttaxnotdedself.ToString() + "\"";
            }
            // mainttaxnotdedspouse is the last attribute, so its test decides the close; the
            // middle attributes maintpayspouse and mainttaxnotdedself never close the element.
            if (dblmainttaxnotdedspouse > 0)
            {
                strXml = strXml + " mainttaxnotdedspouse=\"" + dblmainttaxnotdedspouse.ToString() + "\"/>";
            }
            else
            {
                strXml += "/>";
            }

            // DeedCovenant follows the same pattern, opened by deedelderlyself and closed by the
            // deedincapspouse test.
            if (dbldeedelderlyself > 0)
            {
                strXml = strXml + " <DeedCovenant deedelderlyself=\"" + dbldeedelderlyself.ToString() + "\"";
            }
            else
            {
                strXml += " <DeedCovenant ";
            }
            if (dbldeedelderlyspouse > 0)
            {
                strXml = strXml + " deedelderlyspouse=\"" + dbldeedelderlyspouse.ToString() + "\"";
            }
            if (dbldeedincapself > 0)
            {
                strXml = strXml + " deedincapself=\"" + dbldeedincapself.ToString() + "\"";
            }
            if (dbldeedincapspouse > 0)
            {
                strXml = strXml + " deedincapspouse=\"" + dbldeedincapspouse.ToString() + "\"/>";
            }
            else
            {
                strXml += "/>";
            }

            // Annuity, RentsPayable and TaxRelief each have only a self and a spouse attribute, so
            // the spouse test alone closes them.
            if (dblannuitypayself > 0)
            {
                strXml = strXml + " <Annuity annuitypayself=\"" + dblannuitypayself.ToString() + "\"";
            }
            else
            {
                strXml += " <Annuity ";
            }
            if (dblannuitypayspouse > 0)
            {
                strXml = strXml + " annuitypayspouse=\"" + dblannuitypayspouse.ToString() + "\"/>";
            }
            else
            {
                strXml += "/>";
            }

            if (dblrentpayself > 0)
            {
                strXml = strXml + " <RentsPayable rentpayself=\"" + dblrentpayself.ToString() + "\"";
            }
            else
            {
                strXml += " <RentsPayable ";
            }
            if (dblrentpayspouse > 0)
            {
                strXml = strXml + " rentpayspouse=\"" + dblrentpayspouse.ToString() + "\"/>";
            }
            else
            {
                strXml += "/>";
            }

            if (dblpayment > 0)
            {
                strXml = strXml + " <TaxRelief payment=\"" + dblpayment.ToString() + "\"";
            }
            else
            {
                strXml += " <TaxRelief ";
            }
            if (dblpaymentspouse > 0)
            {
                strXml = strXml + " paymentspouse=\"" + dblpaymentspouse.ToString() + "\"/>";
            }
            else
            {
                strXml += "/>";
            }


            // Both isSportperson flags are always written, true only for a trimmed,
            // case-insensitive YES, so RetirementRelief always has at least these two attributes.
            if (strisSportpersonself.Trim().ToUpper() == "YES")
            {
                strXml += " <RetirementRelief isSportpersonself=\"true\"";
            }
            else
            {
                strXml += " <RetirementRelief isSportpersonself=\"false\"";
            }
            if (strisSportpersonspouse.Trim().ToUpper() == "YES")
            {
                strXml += " isSportpersonspouse=\"true\"";
            }
            else
            {
                strXml += " isSportpersonspouse=\"false\"";
            }

            if (dblretreliefamountself > 0)
            {
                strXml = strXml + " retreliefamountself=\"" + dblretreliefamountself.ToString() + "\"";
            }
            if (dblretreliefamountspouse > 0)
            {
                strXml = strXml + " retreliefamountspouse=\"" + dblretreliefamountspouse.ToString() + "\"";
            }

            // A date still equal to DateTime.MinValue, which is what Convert.ToDateTime(null)
            // returns, counts as unset and its attribute is left out; a set date is written in the
            // culture's short date pattern.
            if (dtretreliefdateself != System.Convert.ToDateTime(null))
            {
                strXml = strXml + " retreliefdateself=\"" + dtretreliefdateself.ToShortDateString() + "\"";
            }

            // retreliefdatespouse is last, so this test closes RetirementRelief; when that date is
            // unset the /> follows whatever self attributes were written.
            if (dtretreliefdatespouse != System.Convert.ToDateTime(null))
            {
                strXml = strXml + " retreliefdatespouse=\"" + dtretreliefdatespouse.ToShortDateString() + "\"/>";
            }
            else
            {
                strXml += "/>";
            }

            if (significantbuildingself > 0)
            {
                strXml = strXml + " <SignificantBuildings significantbuildingself=\"" + dblsignificantbuildingself.ToString() + "\"";
            }
            else
            {
                strXml += " <SignificantBuildings ";
            }
            if (dblsignificantbuildingspouse > 0)
            {
                strXml = strXml + " significantbuildingspouse=\"" + dblsignificantbuildingspouse.ToString() + "\"/>";
            }
            else
            {
                strXml += "/>";
            }
            // Returns the joined fragment; the object's fields are only read here.
            return strXml;
        }//fn


        /// <summary>
        /// Taxpayer-only form of ChargesDeductionReturn1_2009, with the same elements in the same
        /// order and no spouse attribute. An element's second self attribute, or its only
        /// attribute, closes it.
        /// </summary>
        public string ChargesDeductionReturn_2009(int TaxYear)
        {
          string strXml = "";

            if (dblmaintpayself > 0)
            {
                strXml = strXml + " <MaintPayments maintpayself=\"" + dblmaintpayself.ToString() + "\"";
            }
            else
            {
                strXml += " <MaintPayments ";
            }
            // With no spouse attribute, mainttaxnotdedself is the closing attribute here.
            if (dblmainttaxnotdedself > 0)
            {
                strXml = strXml + " mainttaxnotdedself=\"" + dblmainttaxnotdedself.ToString() + "\"/>";
            }
            else
            {
                strXml += "/>";
            }


            if (dbldeedelderlyself > 0)
            {
                strXml = strXml + " <DeedCovenant deedelderlyself=\"" + dbldeedelderlyself.ToString() + "\"";
            }
            else
            {
                strXml += " <DeedCovenant ";
            }
            // deedincapself is now the last DeedCovenant attribute, so its test writes the />.
            if (dbldeedincapself > 0)
            {
                strXml = strXml + " deedincapself=\"" + dbldeedincapself.ToString() + "\"/>";
            }
            else
            {
                strXml += "/>";
            }


            // A single-attribute element is written whole in either branch, with the amount or as
            // an empty element such as <Annuity/>. The missing leading space in the empty form
            // makes no difference between XML elements.
            if (dblannuitypayself > 0)
            {
                strXml = strXml + " <Annuity annuitypayself=\"" + dblannuitypayself.ToString() + "\"/>";
            }
            else
            {
                strXml += "<Annuity/>";
            }


            if (dblrentpayself > 0)
            {
                strXml = strXml + " <RentsPayable rentpayself=\"" + dblrentpayself.ToString() + "\"/>";
            }
            else
            {
                strXml += "<RentsPayable/>";
            }


            if (dblpayment > 0)
            {
                strXml = strXml + " <TaxRelief payment=\"" + dblpayment.ToString() + "\"/>";
            }
            else
            {
                strXml += "<TaxRelief/>";
            }

            // Only the self sport flag is written and it is always present; retreliefdateself, if
            // set, is the last attribute.
            if (strisSportpersonself.Trim().ToUpper() == "YES")
            {
                strXml += " <RetirementRelief isSportpersonself=\"true\"";
            }
            else
            {
                strXml += " <RetirementRelief isSportpersonself=\"false\"";
            }

            if (dblretreliefamountself > 0)
            {
                strXml = strXml + " retreliefamountself=\"" + dblretreliefamountself.ToString() + "\"";
            }


            // As in the spouse-aware method, a date equal to DateTime.MinValue is unset, and a set
            // date uses the current culture's short date pattern.
            if (dtretreliefdateself != System.Convert.ToDateTime(null))
            {
                strXml = strXml + " retreliefdateself=\"" + dtretreliefdateself.ToShortDateString() + "\"/>";
            }
            else
            {
                strXml += "/>";
            }

            if (significantbuildingself > 0)
            {
                strXml = strXml + " <SignificantBuildings significantbuildingself=\"" + dblsignificantbuildingself.ToString() + "\"/>";
            }
            else
            {
                strXml += "<SignificantBuildings/>";
            }
            return strXml;
        }//fn


     /// <summary>
     /// Spouse-aware form of AllowancesReturn_2008, with the same element order. It adds spouse
     /// attributes on MedInsurance, HomeLoans and RetirementAnnuityRelief and a spouse
     /// RetirementReliefDtls block filled from the spouse fields.
     /// </summary>
     public string AllowancesReturn1_2009(string str1, string str2, double intamtins1, double intamtinss1, double intamtins2, double intamtinss2, double intamtins3, double intamtinss3, int intClientID, int intPTaxYearID, string strConnectionString, int TaxYear)
     {
          string strXml = "";

            // In parameter order, the six medical amounts become amtmedagetaxself,
            // amtmedagetaxspouse, amtmedcontribself, amtmedcontribspouse, amtmedinsuranceself and
            // amtmedinsurancespouse; intamtinss3 is last and decides the close. Example: only
            // intamtins3 = 800 positive gives <MedInsurance amtmedinsuranceself="800"/>.
            if (intamtins1 > 0)
            {
                strXml = strXml + " <MedInsurance amtmedagetaxself=\"" + intamtins1.ToString() + "\"";
            }
            else
            {
                // The name needs no trailing space, because each appended attribute starts with
                // its own space.
                strXml += " <MedInsurance";
            }
            if (intamtinss1 > 0)
            {
                strXml = strXml + " amtmedagetaxspouse=\"" + intamtinss1.ToString() + "\"";
            }
            if (intamtins2 > 0)
            {
                strXml = strXml + " amtmedcontribself=\"" + intamtins2.ToString() + "\"";
            }
            if (intamtinss2 > 0)
            {
                strXml = strXml + " amtmedcontribspouse=\"" + intamtinss2.ToString() + "\"";
            }
            if (intamtins3 > 0)
            {
                strXml = strXml + " amtmedinsuranceself=\"" + intamtins3.ToString() + "\"";
            }
            if (intamtinss3 > 0)
            {
                strXml = strXml + " amtmedinsurancespouse=\"" + intamtinss3.ToString() + "\"/>";
            }
            else
            {
                strXml += "/>";
            }

            // Same family tax credit lookup and YES test as in AllowancesReturn_2008.
            string str3 = GlobalFunction.GetStringFieldValue("PTaxPersonalTaxCredits", "claimfamilytaxcredit", " Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intPTaxYearID.ToString(), strConnectionString);
            if (str3.Trim().ToUpper() == "YES")
            {
                strXml += " <OneParent claim=\"true\"/>";
            }
            else
            {
                strXml += " <OneParent claim=\"false\"/>";
            }
            strXml = strXml + " <PayeAllowance payeself=\"" + str1 + "\" payespouse=\"" + str2 + "\"/>";

            // HomeLoans always carries both first-loan flags. The interest amounts and loan dates
            // after them are optional, and loandatespouse, the last of them, decides the close.
            if (strfirsthomeloan.Trim().ToUpper() == "YES")
            {
                strXml += " <HomeLoans firsthomeloan=\"true\"";
            }
            else
            {
                strXml += " <HomeLoans firsthomeloan=\"false\"";
            }
            if (strfirsthomeloanspouse.Trim().ToUpper() == "YES")
            {
                strXml += " firsthomeloanspouse=\"true\"";
            }
            else
            {
                strXml += " firsthomeloanspouse=\"false\"";
            }

            // Unlike the 2008 method, the interest amounts here do not depend on whether a loan
            // date is set; each appears whenever it is positive.
            if ( dblhomeloanintpaidpd1self > 0)
            {
                strXml = strXml + " homeloanintpaidpd1self=\"" + dblhomeloanintpaidpd1self.ToString() + "\"";
            }
            if ( dblhomeloanintpaidpd1spouse > 0)
            {
                strXml = strXml + " homeloanintpaidpd1spouse=\"" + dblhomeloanintpaidpd1spouse.ToString() + "\"";
            }
            if ( dblhomeloanintpaidself > 0)
            {
                strXml = strXml + " homeloanintpaidself=\"" + dblhomeloanintpaidself.ToString() + "\"";
            }
            if ( dblhomeloanintpaidspouse > 0)
            {
                strXml = strXml + " homeloanintpaidspouse=\"" + dblhomeloanintpaidspouse.ToString() + "\"";
            }
            if ( dblhomeloanintself > 0)
            {
                strXml = strXml + " homeloanintself=\"" + dblhomeloanintself.ToString() + "\"";
            }
            if ( dblhomeloanintspouse > 0)
            {
                strXml = strXml + " homeloanintspouse=\"" + dblhomeloanintspouse.ToString() + "\"";
            }

            if (dtloandate != System.Convert.ToDateTime(null))
            {
                strXml = strXml + " loandate=\"" + dtloandate.ToShortDateString() + "\"";
            }
            // Both loan dates use DateTime.MinValue as the unset value. An unset loandatespouse
            // still closes the element, so the tag is completed even when no dates are known.
            if (dtloandatespouse != System.Convert.ToDateTime(null))
            {
                strXml = strXml + " loandatespouse=\"" + dtloandatespouse.ToShortDateString() + "\"/>";
            }
            else
            {
                strXml += "/>";
            }

            if (stronceoffpaymentself.Trim().ToUpper() == "YES")
            {
                strXml += " <RetirementAnnuityRelief onceoffpaymentself=\"true\"";
            }
            else
            {
                strXml += " <RetirementAnnuityRelief onceoffpaymentself=\"false\"";
            }
            // onceoffpaymentspouse is always written on the parent element next to
            // onceoffpaymentself.
            if (stronceoffpaymentspouse.Trim().ToUpper() == "YES")
            {
                strXml += " onceoffpaymentspouse=\"true\"";
            }
            else
            {
                strXml += " onceoffpaymentspouse=\"false\"";
            }

            // Both racnonpen fields get the same null-to-empty, Trim and ChangeText treatment, and
            // both are overwritten with the result.
            if (strracnonpenself == null)
            {
                strracnonpenself = "";
            }
            strracnonpenself = GlobalFunction.ChangeText(strracnonpenself.Trim());
            if (strracnonpenself != "")
            {
                strXml = strXml + " racnonpenself=\"" + strracnonpenself + "\"";
            }

            if (strracnonpenspouse == null)
            {
                strracnonpenspouse = "";
            }
            strracnonpenspouse = GlobalFunction.ChangeText(strracnonpenspouse.Trim());
            if (strracnonpenspouse != "")
            {
                strXml = strXml + " racnonpenspouse=\"" + strracnonpenspouse + "\"";
            }

            if (dblretmtamtself > 0)
            {
                strXml = strXml + " retmtamtself=\"" + dblretmtamtself.ToString() + "\"";
            }
            // retmtamtspouse is the last attribute of the RetirementAnnuityRelief start tag. Both
            // branches end it with > rather than />, so the element stays open for the two
            // RetirementReliefDtls children.
            if (dblretmtamtspouse > 0)
            {
                strXml = strXml + " retmtamtspouse=\"" + dblretmtamtspouse.ToString() + "\">";
            }
            else
            {
                strXml += ">";
            }

            // The taxpayer block is built exactly as in AllowancesReturn_2008, from the same
            // fields and with the same default of 15 for a percentmaxrelief that is not positive.
            strXml += " <RetirementReliefDtls spouse=\"false\">";
            if (dblbalcharges > 0)
            {
                strXml = strXml + " <RelevantEarnings balcharges=\"" + dblbalcharges.ToString() + "\"";
            }
            else
            {
                strXml += " <RelevantEarnings ";
            }

            if (dblotherincome > 0)
            {
                strXml = strXml + " otherincome=\"" + dblotherincome.ToString() + "\"";
            }
            if (dblpayeincome > 0)
            {
                strXml = strXml + " payeincome=\"" + dblpayeincome.ToString() + "\"";
            }
            if (dblrelevantearning > 0)
            {
                strXml = strXml + " relevantearning=\"" + dblrelevantearning.ToString() + "\"";
            }
            if (dblselfempincome > 0)
            {
                strXml = strXml + " selfempincome=\"" + dblselfempincome.ToString() + "\"/>";
            }
            else
            {
                strXml += "/>";
            }


            if (dbldeedcovenants > 0)
            {
                strXml = strXml + " <NetRelevantEarnings deedcovenants=\"" + dbldeedcovenants.ToString() + "\"";
            }
            else
            {
                strXml += " <NetRelevantEarnings ";
            }
            if (dblincomeexcess > 0)
            {
                strXml = strXml + " incomeexcess=\"" + dblincomeexcess.ToString() + "\"";
            }
            if (dbllosses > 0)
            {
                strXml = strXml + " losses=\"" + dbllosses.ToString() + "\"";
            }
            if (dblmaintenancepay > 0)
            {
                strXml = strXml + " maintenancepay=\"" + dblmaintenancepay.ToString() + "\"";
            }
            if (dblnetearnings > 0)
            {
                strXml = strXml + " netearnings=\"" + dblnetearnings.ToString() + "\"";
            }
            if (dblnetrelearningsdue > 0)
            {
                strXml = strXml + " netrelearningsdue=\"" + dblnetrelearningsdue.ToString() + "\"";
            }
            if (dblotherdeductions > 0)
            {
                strXml = strXml + " otherdeductions=\"" + dblotherdeductions.ToString() + "\"";
            }
            if (dbltradecharges > 0)
            {
                strXml = strXml + " tradecharges=\"" + dbltradecharges.ToString() + "\"/>";
            }
            else
            {
                strXml += "/>";
            }
            if (dblmaxrelief > 0)
            {
                strXml = strXml + " <MaximumRelief maxrelief=\"" + dblmaxrelief.ToString() + "\"";
            }
            else
            {
                strXml += " <MaximumRelief ";
            }
            if (dblpercentmaxrelief > 0)
            {
                strXml = strXml + " percentmaxrelief=\"" + dblpercentmaxrelief.ToString() + "\"";
            }
            else
            {
                strXml = strXml + " percentmaxrelief=\"" + 15.ToString() + "\"";
            }
            if (strspecified.Trim().ToUpper() == "YES")
            {
                strXml += " specified=\"true\"/>";
            }
            else
            {
                strXml += " specified=\"false\"/>";
            }

            if (dblamtracpaidcurrentyr > 0)
            {
                strXml = strXml + " <RACPaid amtracpaidcurrentyr=\"" + dblamtracpaidcurrentyr.ToString() + "\"";
            }
            else
            {
                strXml += " <RACPaid ";
            }
            if (dblamtracpaidnextyr > 0)
            {
                strXml = strXml + " amtracpaidnextyr=\"" + dblamtracpaidnextyr.ToString() + "\"";
            }
            if (dblamtracpaidprior > 0)
            {
                strXml = strXml + " amtracpaidprior=\"" + dblamtracpaidprior.ToString() + "\"";
            }

            if (stronceoffpaymentself.Trim().ToUpper() == "YES")
            {
                strXml += " onceoffpayment=\"true\"";
            }
            else
            {
                strXml += " onceoffpayment=\"false\"";
            }

            if (dbltotalracallowable > 0)
            {
                strXml = strXml + " totalracallowable=\"" + dbltotalracallowable.ToString() + "\"";
            }
            if (dbltotalracclaimed > 0)
            {
                strXml = strXml + " totalracclaimed=\"" + dbltotalracclaimed.ToString() + "\"/>";
            }
            else
            {
                strXml += "/>";
            }


            if (dblamtprsapaid > 0)
            {
                strXml = strXml + " <PRSAPaid amtprsapaid=\"" + dblamtprsapaid.ToString() + "\"";
            }
            else
            {
                strXml += " <PRSAPaid ";
            }
            if (dblamtprsapaidnext > 0)
            {
                strXml = strXml + " amtprsapaidnext=\"" + dblamtprsapaidnext.ToString() + "\"";
            }
            if (dblamtprsapaidprior > 0)
            {
                strXml = strXml + " amtprsapaidprior=\"" + dblamtprsapaidprior.ToString() + "\"";
            }

            if (dblprsacondedemp > 0)
            {
                strXml = strXml + " prsacondedemp=\"" + dblprsacondedemp.ToString() + "\"";
            }
            if (dblprsaconmadeemp > 0)
            {
                strXml = strXml + " prsaconmadeemp=\"" + dblprsaconmadeemp.ToString() + "\"";
            }

            if (dblprsaconprsaprov > 0)
            {
                strXml = strXml + " prsaconprsaprov=\"" + dblprsaconprsaprov.ToString() + "\"";
            }

            if (dbltotalprsaclaimed > 0)
            {
                strXml = strXml + " totalprsaclaimed=\"" + dbltotalprsaclaimed.ToString() + "\"/>";
            }
            else
            {
                strXml += "/>";
            }


            if (dblamteupensioncarryforward > 0)
            {
                strXml = strXml + " <EUPension amteupensioncarryforward=\"" + dblamteupensioncarryforward.ToString() + "\"";
            }
            else
            {
                strXml += " <EUPension ";
            }
            if (dblamteupensionpaid > 0)
            {
                strXml = strXml + " amteupensionpaid=\"" + dblamteupensionpaid.ToString() + "\"";
            }
            if (dblamteupensionpaidnext > 0)
            {
                strXml = strXml + " amteupensionpaidnext=\"" + dblamteupensionpaidnext.ToString() + "\"";
            }

            if (dbltotaleupensionrclaimed > 0)
            {
                strXml = strXml + " totaleupensionrclaimed=\"" + dbltotaleupensionrclaimed.ToString() + "\"/>";
            }
            else
            {
                strXml += "/>";
            }
            strXml += " </RetirementReliefDtls>";

            //Spouse
            strXml += " <RetirementReliefDtls spouse=\"true\">";

            // The spouse block repeats the taxpayer's structure and attribute names but reads the
            // spouse fields; only the parent's spouse attribute tells the two blocks apart.
            if (dblbalchargesspouse > 0)
            {
                strXml = strXml + " <RelevantEarnings balcharges=\"" + dblbalchargesspouse.ToString() + "\"";
            }
            else
            {
                strXml += " <RelevantEarnings ";
            }
            if (dblotherincomespouse > 0)
            {
                strXml = strXml + " otherincome=\"" + dblotherincomespouse.ToString() + "\"";
            }
            if (dblpayeincomespouse > 0)
            {
                strXml = strXml + " payeincome=\"" + dblpayeincomespouse.ToString() + "\"";
            }
            if (dblrelevantearningspouse > 0)
            {
                strXml = strXml + " relevantearning=\"" + dblrelevantearningspouse.ToString() + "\"";
            }
            // The spouse's selfempincome attribute is read from dblspouseempincome; it is the last
            // RelevantEarnings attribute and closes the element.
            if (dblspouseempincome > 0)
            {
                strXml = strXml + " selfempincome=\"" + dblspouseempincome.ToString() + "\"/>";
            }
            else
            {
                strXml += "/>";
            }



            if (dbldeedcovenantsspouse > 0)
            {
                strXml = strXml + " <NetRelevantEarnings deedcovenants=\"" + dbldeedcovenantsspouse.ToString() + "\"";
            }
            else
            {
                strXml += " <NetRelevantEarnings ";
            }
            if (dblincomeexcessspouse > 0)
            {
                strXml = strXml + " incomeexcess=\"" + dblincomeexcessspouse.ToString() + "\"";
            }
            if (dbllossesspouse > 0)
            {
                strXml = strXml + " losses=\"" + dbllossesspouse.ToString() + "\"";
            }
            if (dblmaintenancepayspouse > 0)
            {
                strXml = strXml + " maintenancepay=\"" + dblmaintenancepayspouse.ToString() + "\"";
            }
            if (dblnetearningsspouse > 0)
            {
                strXml = strXml + " netearnings=\"" + dblnetearningsspouse.ToString() + "\"";
            }
            if (dblnetrelearningsduespouse > 0)
            {
                strXml = strXml + " netrelearningsdue=\"" + dblnetrelearningsduespouse.ToString() + "\"";
            }
            if (dblotherdeductionsspouse > 0)
            {
                strXml = strXml + " otherdeductions=\"" + dblotherdeductionsspouse.ToString() + "\"";
            }
            if (dbltradechargesspouse > 0)
            {
                strXml = strXml + " tradecharges=\"" + dbltradechargesspouse.ToString() + "\"/>";
            }
            else
            {
                strXml += "/>";
            }



            // The spouse MaximumRelief here carries maxrelief and percentmaxrelief as well as
            // specified, unlike the spouse block of the 2008 method.
            if (dblmaxreliefspouse > 0)
            {
                strXml = strXml + " <MaximumRelief maxrelief=\"" + dblmaxreliefspouse.ToString() + "\"";
            }
            else
            {
                strXml += " <MaximumRelief ";
            }
            if (dblpercentmaxreliefspouse > 0)
            {
                strXml = strXml + " percentmaxrelief=\"" + dblpercentmaxreliefspouse.ToString() + "\"";
            }
            else
            {
                // The spouse's percentmaxrelief gets the same default of 15 when
                // dblpercentmaxreliefspouse is not positive.
                strXml = strXml + " percentmaxrelief=\"" + 15.ToString() + "\"";
            }
            if (strspecifiedspouse.Trim().ToUpper() == "YES")
            {
                strXml += " specified=\"true\"/>";
            }
            else
            {
                strXml += " specified=\"false\"/>";
            }


            if (dblamtracpaidcurrentyrspouse > 0)
            {
                strXml = strXml + " <RACPaid amtracpaidcurrentyr=\"" + dblamtracpaidcurrentyrspouse.ToString() + "\"";
            }
            else
            {
                strXml += " <RACPaid ";
            }
            if (dblamtracpaidnextyrspouse > 0)
            {
                strXml = strXml + " amtracpaidnextyr=\"" + dblamtracpaidnextyrspouse.ToString() + "\"";
            }
            if (dblamtracpaidpriorspouse > 0)
            {
                strXml = strXml + " amtracpaidprior=\"" + dblamtracpaidpriorspouse.ToString() + "\"";
            }

            // The once-off flag in the spouse RACPaid is read from stronceoffpaymentspouse, the same
            // field used for onceoffpaymentspouse on the parent element.
            if (stronceoffpaymentspouse.Trim().ToUpper() == "YES")
            {
                strXml += " onceoffpayment=\"true\"";
            }
            else
            {
                strXml += " onceoffpayment=\"false\"";
            }

            if (dbltotalracallowablespouse > 0)
            {
                strXml = strXml + " totalracallowable=\"" + dbltotalracallowablespouse.ToString() + "\"";
            }
            if (dbltotalracclaimedspouse > 0)
            {
                strXml = strXml + " totalracclaimed=\"" + dbltotalracclaimedspouse.ToString() + "\"/>";
            }
            else
            {
                strXml += "/>";
            }



            // Spouse PRSAPaid and EUPension mirror the taxpayer's versions attribute for
            // attribute, closing on their totals.
            if (dblamtprsapaidspouse > 0)
            {
                strXml = strXml + " <PRSAPaid amtprsapaid=\"" + dblamtprsapaidspouse.ToString() + "\"";
            }
            else
            {
                strXml += " <PRSAPaid ";
            }
            if (dblamtprsapaidnextspouse > 0)
            {
                strXml = strXml + " amtprsapaidnext=\"" + dblamtprsapaidnextspouse.ToString() + "\"";
            }
            if (dblamtprsapaidpriorspouse > 0)
            {
                strXml = strXml + " amtprsapaidprior=\"" + dblamtprsapaidpriorspouse.ToString() + "\"";
            }
            if (dblprsacondedempspouse > 0)
            {
                strXml = strXml + " prsacondedemp=\"" + dblprsacondedempspouse.ToString() + "\"";
            }
            if (dblprsaconmadeempspouse > 0)
            {
                strXml = strXml + " prsaconmadeemp=\"" + dblprsaconmadeempspouse.ToString() + "\"";
            }
            if (dblprsaconprsaprovspouse > 0)
            {
                strXml = strXml + " prsaconprsaprov=\"" + dblprsaconprsaprovspouse.ToString() + "\"";
            }
            if (dbltotalprsaclaimedspouse > 0)
            {
                strXml = strXml + " totalprsaclaimed=\"" + dbltotalprsaclaimedspouse.ToString() + "\"/>";
            }
            else
            {
                strXml += "/>";
            }



            if (dblamteupensioncarryforwardspouse > 0)
            {
                strXml = strXml + " <EUPension amteupensioncarryforward=\"" + dblamteupensioncarryforwardspouse.ToString() + "\"";
            }
            else
            {
                strXml += " <EUPension ";
            }
            if (dblamteupensionpaidspouse > 0)
            {
                strXml = strXml + " amteupensionpaid=\"" + dblamteupensionpaidspouse.ToString() + "\"";
            }
            if (dblamteupensionpaidnextspouse > 0)
            {
                strXml = strXml + " amteupensionpaidnext=\"" + dblamteupensionpaidnextspouse.ToString() + "\"";
            }
            if (dbltotaleupensionrclaimedspouse > 0)
            {
                strXml = strXml + " totaleupensionrclaimed=\"" + dbltotaleupensionrclaimedspouse.ToString() + "\"/>";
            }
            else
            {
                strXml += "/>";
            }

            // Closes the spouse block; the next end tag closes RetirementAnnuityRelief, whose
            // start tag was finished with > above.
            strXml += " </RetirementReliefDtls>";

            strXml += " </RetirementAnnuityRelief>";
            // Returns the fragment; the strracnonpen fields keep the rewritten values set earlier
            // in this call.
            return strXml;
        }//2009 fn

    }//cls
}//mspc
