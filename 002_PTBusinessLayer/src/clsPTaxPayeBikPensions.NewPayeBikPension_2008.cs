/*
 * Builds part of a tax return as an XML text fragment from the amounts and text fields held on a
 * clsPTaxPayeBikPensions instance. Each method appends self-closing elements in a fixed order:
 * Employment, Expenses, BenefitInKind and ShareOptions, then the strings returned by the class's
 * deferred payment and election helpers, then PayeTax and SocialWelfare. NewPayeBikPension_2008
 * writes self and spouse attributes, NewPayeBikPension1_2008 writes self attributes plus
 * allowancesspouse, and NewPayeBikPension_2009 adds the inclevy, publicofficeprsi and
 * resnondom825b attributes. Text fields are passed through GlobalFunction.ChangeText and stored
 * back on the instance, so every call also changes object state.
 */
using System;
using System.Data;

namespace PT_BusinessLayer
{
    public partial class clsPTaxPayeBikPensions
    {
        /// <summary>
        /// Returns sibling elements, each preceded by a space, with no enclosing root element, so
        /// the caller must place the result inside a parent. TaxYear and both tables are only
        /// handed on to DeferredPayment and ElectionSection. A section with no positive values is
        /// still written as an empty element: with every Employment value zero or empty, that part
        /// of the output is " &lt;Employment /&gt;".
        /// </summary>
        public String NewPayeBikPension_2008(int TaxYear, DataTable DTBLElectionSection, DataTable DTBLDeferredPayment)
        {
            // The string only ever grows, so the order of the checks below is exactly the order of
            // the attributes in the output.
            String strXmlData = "";
            //Employement

            if (intamtchargeabletaxself > 0)
            {
                // The first attribute of a section is written in the same string as the opening
                // tag, so the element name appears once whichever branch runs. String
                // concatenation formats numbers with their default ToString, which for non-integer
                // types follows the current culture's decimal separator.
                strXmlData += " <Employment amtchargeabletaxself=\"" + intamtchargeabletaxself + "\"";
            }
            else
            {
                // The trailing space is harmless because every later attribute starts with its own
                // space; if nothing else follows, this branch and the closing "/>" give "
                // <Employment />".
                strXmlData += " <Employment ";
            }
            // Each remaining amount is written only when it is above zero; a zero or negative
            // value leaves the attribute out, so the XML does not distinguish zero from unset.
            if (intamtchargeabletaxspouse > 0)
            {
                strXmlData += " amtchargeabletaxspouse=\"" + intamtchargeabletaxspouse + "\"";
            }

            // The annuity pension amounts use a threshold of 1, not 0, so a value of exactly 1 is
            // left out along with zero and negative values; a value of 2 gives
            // annuitypensionself="2".
            if (intannuitypensionself > 1)
            {
                strXmlData += " annuitypensionself=\"" + intannuitypensionself + "\"";
            }
            if (intannuitypensionspouse > 1)
            {
                strXmlData += " annuitypensionspouse=\"" + intannuitypensionspouse + "\"";
            }
            if (dbldirsalaryself > 0)
            {
                strXmlData += " dirsalaryself=\"" + dbldirsalaryself + "\"";
            }
            if (dbldirsalaryspouse > 0)
            {
                strXmlData += " dirsalaryspouse=\"" + dbldirsalaryspouse + "\"";
            }
            if (intfarmretirementpensionself > 0)
            {
                strXmlData += " farmretirementpensionself=\"" + intfarmretirementpensionself + "\"";
            }
            if (intfarmretirementpensionspouse > 0)
            {
                strXmlData += " farmretirementpensionspouse=\"" + intfarmretirementpensionspouse + "\"";
            }
            if (intforeignpayeself > 0)
            {
                strXmlData += " foreignpayeself=\"" + intforeignpayeself + "\"";
            }
            if (intforeignpayespouse > 0)
            {
                strXmlData += " foreignpayespouse=\"" + intforeignpayespouse + "\"";
            }
            if (intgrossamtpaymentself > 0)
            {
                strXmlData += " grossamtpaymentself=\"" + intgrossamtpaymentself + "\"";
            }
            if (intgrossamtpaymentspouse > 0)
            {
                strXmlData += " grossamtpaymentspouse=\"" + intgrossamtpaymentspouse + "\"";
            }

            // The text is trimmed, passed through GlobalFunction.ChangeText and written back into
            // the field, so the instance holds the converted text after this call. A null field
            // throws NullReferenceException at Trim, so the field must be set beforehand.
            strnatureofpaymentself = GlobalFunction.ChangeText(strnatureofpaymentself.Trim());
            // The converted text is trimmed again only for the length test, so text that is
            // whitespace only after conversion is left out, while the value written is the
            // converted text as stored.
            if (strnatureofpaymentself.Trim().Length > 0)
            {
                strXmlData += " natureofpaymentself=\"" + strnatureofpaymentself + "\"";
            }

            // Same trim, convert and write-back step for the spouse's text, with the same
            // empty-text rule.
            strnatureofpaymentspouse = GlobalFunction.ChangeText(strnatureofpaymentspouse.Trim());
            if (strnatureofpaymentspouse.Trim().Length > 0)
            {
                strXmlData += " natureofpaymentspouse=\"" + strnatureofpaymentspouse + "\"";

            }

            if (intnonpayeincomeself > 0)
            {
                strXmlData += " nonpayeincomeself=\"" + intnonpayeincomeself + "\"";
            }
            if (intnonpayeincomespouse > 0)
            {
                strXmlData += " nonpayeincomespouse=\"" + intnonpayeincomespouse + "\"";
            }
            if (intnonpayepensionincomeself > 0)
            {
                strXmlData += " nonpayepensionincomeself=\"" + intnonpayepensionincomeself + "\"";
            }
            if (intnonpayepensionincomespouse > 0)
            {
                strXmlData += " nonpayepensionincomespouse=\"" + intnonpayepensionincomespouse + "\"";
            }
            if (intpayepensionself > 0)
            {
                strXmlData += " payepensionself=\"" + intpayepensionself + "\"";
            }
            if (intpayepensionspouse > 0)
            {
                strXmlData += " payepensionspouse=\"" + intpayepensionspouse + "\"";
            }
            if (intpublicofficeself > 0)
            {
                strXmlData += " publicofficeself=\"" + intpublicofficeself + "\"";
            }
            if (intpublicofficespouse > 0)
            {
                strXmlData += " publicofficespouse=\"" + intpublicofficespouse + "\"";
            }
            if (intsalarypayeself > 0)
            {
                strXmlData += " salarypayeself=\"" + intsalarypayeself + "\"";
            }
            if (intsalarypayespouse > 0)
            {
                strXmlData += " salarypayespouse=\"" + intsalarypayespouse + "\"";
            }
            if (inttsrclaimedself > 0)
            {
                strXmlData += " tsrclaimedself=\"" + inttsrclaimedself + "\"";
            }
            if (inttsrclaimedspouse > 0)
            {
                strXmlData += " tsrclaimedspouse=\"" + inttsrclaimedspouse + "\"";
            }
            if (dblwidowspensionself > 0)
            {
                strXmlData += " widowspensionself=\"" + dblwidowspensionself + "\"";
            }
            // The last attribute of a section carries the closing "/>" itself, and the else branch
            // closes the element when that attribute is absent, so each element gets exactly one
            // "/>". For example, widowspensionspouse 300 appends " widowspensionspouse="300"/>",
            // and 0 appends just "/>".
            if (dblwidowspensionspouse > 0)
            {
                strXmlData += " widowspensionspouse=\"" + dblwidowspensionspouse + "\"/>";
            }
            else
            {
                strXmlData += "/>";
            }
            //EmploymentExpenses
            if (intallowancesself > 0)
            {
                // Expenses repeats the pattern: allowancesself opens the element when positive,
                // otherwise a bare opening tag is written and later attributes are appended to it.
                strXmlData += " <Expenses allowancesself=\"" + intallowancesself + "\"";
            }
            else
            {
                strXmlData += " <Expenses ";
            }
            if (intallowancesspouse > 0)
            {
                strXmlData += " allowancesspouse=\"" + intallowancesspouse + "\"";
            }
            if (intcontributionsself > 0)
            {
                strXmlData += " contributionsself=\"" + intcontributionsself + "\"";
            }
            if (intcontributionsspouse > 0)
            {
                strXmlData += " contributionsspouse=\"" + intcontributionsspouse + "\"";
            }
            if (intexpensesself > 0)
            {
                strXmlData += " expensesself=\"" + intexpensesself + "\"";
            }
            if (intexpensesspouse > 0)
            {
                strXmlData += " expensesspouse=\"" + intexpensesspouse + "\"";
            }
            // Same trim, convert and write-back step as the payment texts, applied to the
            // employment descriptions of self and spouse.
            strnatureofemploymentself = GlobalFunction.ChangeText(strnatureofemploymentself.Trim());
            if (strnatureofemploymentself.Trim().Length > 0)
            {
                strXmlData += " natureofemploymentself=\"" + strnatureofemploymentself + "\"";
            }

            strnatureofemploymentspouse = GlobalFunction.ChangeText(strnatureofemploymentspouse.Trim());
            if (strnatureofemploymentspouse.Trim().Length > 0)
            {
                strXmlData += " natureofemploymentspouse=\"" + strnatureofemploymentspouse + "\"";
            }
            if (dbltotaldirself > 0)
            {
                strXmlData += " totaldirself=\"" + dbltotaldirself + "\"";
            }
            if (dbltotaldirspouse > 0)
            {
                strXmlData += " totaldirspouse=\"" + dbltotaldirspouse + "\"";
            }
            if (dbltotalempself > 0)
            {
                strXmlData += " totalempself=\"" + dbltotalempself + "\"";
            }
            if (dbltotalempspouse > 0)
            {
                strXmlData += " totalempspouse=\"" + dbltotalempspouse + "\"";
            }
            if (inttotalself > 0)
            {
                strXmlData += " totalself=\"" + inttotalself + "\"";
            }
            // totalspouse is the last Expenses attribute and closes the element; any attribute
            // added after it needs the "/>" moved onto the new last check and its else branch.
            if (inttotalspouse > 0)
            {
                strXmlData += " totalspouse=\"" + inttotalspouse + "\"/>";
            }
            else
            {
                strXmlData += "/>";
            }
            //BenifitKind
            if (intamtsharesbikself > 0)
            {
                // BenefitInKind follows the same open, append and close pattern, opened by
                // amtsharesbikself when it is positive.
                strXmlData += " <BenefitInKind amtsharesbikself=\"" + intamtsharesbikself + "\"";
            }
            else
            {
                strXmlData += " <BenefitInKind ";
            }
            if (intamtsharesbikspouse > 0)
            {
                strXmlData += " amtsharesbikspouse=\"" + intamtsharesbikspouse + "\"";
            }
            if (intotheramtself > 0)
            {
                strXmlData += " otheramtself=\"" + intotheramtself + "\"";
            }
            if (intotheramtspouse > 0)
            {
                strXmlData += " otheramtspouse=\"" + intotheramtspouse + "\"";
            }
            // The self text is written as otherbiktype, without a self suffix, while the spouse
            // text uses otherbiktypespouse; both are converted and stored back on the instance
            // first.
            strotherbiktype = GlobalFunction.ChangeText(strotherbiktype.Trim());
            if (strotherbiktype.Trim().Length > 0)
            {
                strXmlData += " otherbiktype=\"" + strotherbiktype + "\"";
            }
            strotherbiktypespouse = GlobalFunction.ChangeText(strotherbiktypespouse.Trim());
            if (strotherbiktypespouse.Trim().Length > 0)
            {
                strXmlData += " otherbiktypespouse=\"" + strotherbiktypespouse + "\"";
            }
            if (intretirementsavingsamtself > 0)
            {
                strXmlData += " retirementsavingsamtself=\"" + intretirementsavingsamtself + "\"";
            }
            // retirementsavingsamtspouse closes BenefitInKind; when it is zero or negative the
            // else branch supplies the "/>".
            if (intretirementsavingsamtspouse > 0)
            {
                strXmlData += " retirementsavingsamtspouse=\"" + intretirementsavingsamtspouse + "\"/>";
            }
            else
            {
                strXmlData += "/>";
            }

            //ShareOption
            if (intchargeableself > 0)
            {
                // ShareOptions is opened by chargeableself; the rateoftax values are written as
                // stored, with no conversion or rounding.
                strXmlData += " <ShareOptions chargeableself=\"" + intchargeableself + "\"";
            }
            else
            {
                strXmlData += " <ShareOptions ";
            }
            if (intchargeablespouse > 0)
            {
                strXmlData += " chargeablespouse=\"" + intchargeablespouse + "\"";
            }
            if (intrateoftaxself > 0)
            {
                strXmlData += " rateoftaxself=\"" + intrateoftaxself + "\"";
            }
            // rateoftaxspouse closes ShareOptions, with the else branch closing it otherwise.
            if (intrateoftaxspouse > 0)
            {
                strXmlData += " rateoftaxspouse=\"" + intrateoftaxspouse + "\"/>";
            }
            else
            {
                strXmlData += "/>";
            }

            //Deferred payment
            strXmlData +=DeferredPayment(TaxYear, DTBLDeferredPayment);

            //Elections
            strXmlData += ElectionSection(TaxYear, DTBLElectionSection);

            //PayeTax
            if (dblpaidself > 0)
            {
                // PayeTax comes after whatever DeferredPayment and ElectionSection returned for
                // TaxYear and the two tables, so their output sits between ShareOptions and
                // PayeTax.
                strXmlData += " <PayeTax paidself=\"" + dblpaidself + "\"";
            }
            else
            {
                strXmlData += " <PayeTax ";
            }
            if (dblpaidspouse > 0)
            {
                strXmlData += " paidspouse=\"" + dblpaidspouse + "\"";
            }
            if (dblrepaidself > 0)
            {
                strXmlData += " repaidself=\"" + dblrepaidself + "\"";
            }
            if (dblrepaidspouse > 0)
            {
                strXmlData += " repaidspouse=\"" + dblrepaidspouse + "\"";
            }
            if (dblunderpaidself > 0)
            {
                strXmlData += " underpaidself=\"" + dblunderpaidself + "\"";
            }
            // underpaidspouse closes PayeTax; with it at zero, the element ends after the last
            // paid or repaid attribute that was written.
            if (dblunderpaidspouse > 0)
            {
                strXmlData += " underpaidspouse=\"" + dblunderpaidspouse + "\"/>";
            }
            else
            {
                strXmlData += "/>";
            }
            //SocialWelfare
            if (intamtcarersallowanceself > 0)
            {
                // SocialWelfare is the final element and is opened by amtcarersallowanceself when
                // positive.
                strXmlData += " <SocialWelfare amtcarersallowanceself=\"" + intamtcarersallowanceself + "\"";
            }
            else
            {
                strXmlData += " <SocialWelfare ";
            }
            if (intamtcarersallowancespouse > 0)
            {
                strXmlData += " amtcarersallowancespouse=\"" + intamtcarersallowancespouse + "\"";
            }
            if (intbenefitsself > 0)
            {
                strXmlData += " benefitsself=\"" + intbenefitsself + "\"";
            }
            if (intbenefitsspouse > 0)
            {
                strXmlData += " benefitsspouse=\"" + intbenefitsspouse + "\"";
            }
            if (intwelfareincomeself > 0)
            {
                strXmlData += " welfareincomeself=\"" + intwelfareincomeself + "\"";
            }
            // welfareincomespouse closes SocialWelfare and therefore ends the whole fragment,
            // unless the else branch does.
            if (intwelfareincomespouse > 0)
            {
                strXmlData += " welfareincomespouse=\"" + intwelfareincomespouse + "\"/>";
            }
            else
            {
                strXmlData += "/>";
            }
            // The result is never null and always contains the six fixed elements, plus whatever
            // the two helpers returned.
            return strXmlData;
        }

        /// <summary>
        /// Same layout and rules as NewPayeBikPension_2008 but with self attributes only, except
        /// that Expenses also carries allowancesspouse. The deferred payment and election parts
        /// come from DeferredPayment1, which takes the table before TaxYear, and from
        /// ElectionSection1.
        /// </summary>
        public String NewPayeBikPension1_2008(int TaxYear, DataTable DTBLElectionSection, DataTable DTBLDeferredPayment)
        {
            String strXmlData = "";
            //Employement

            if (intamtchargeabletaxself > 0)
            {
                // Employment is opened by amtchargeabletaxself, and the remaining self amounts
                // follow in the same order as in the two-person version.
                strXmlData += " <Employment amtchargeabletaxself=\"" + intamtchargeabletaxself + "\"";
            }
            else
            {
                strXmlData += " <Employment ";
            }            
            // As in the two-person version, the annuity pension is written only when above 1.
            if (intannuitypensionself > 1)
            {
                strXmlData += " annuitypensionself=\"" + intannuitypensionself + "\"";
            }
            if (dbldirsalaryself > 0)
            {
                strXmlData += " dirsalaryself=\"" + dbldirsalaryself + "\"";
            }            
            if (intfarmretirementpensionself > 0)
            {
                strXmlData += " farmretirementpensionself=\"" + intfarmretirementpensionself + "\"";
            }            
            if (intforeignpayeself > 0)
            {
                strXmlData += " foreignpayeself=\"" + intforeignpayeself + "\"";
            }            
            if (intgrossamtpaymentself > 0)
            {
                strXmlData += " grossamtpaymentself=\"" + intgrossamtpaymentself + "\"";
            }

            // The text is converted and stored back on the instance as in the other methods, and
            // is left out when it is empty after conversion.
            strnatureofpaymentself = GlobalFunction.ChangeText(strnatureofpaymentself.Trim());
            if (strnatureofpaymentself.Trim().Length > 0)
            {
                strXmlData += " natureofpaymentself=\"" + strnatureofpaymentself + "\"";
            }

            if (intnonpayeincomeself > 0)
            {
                strXmlData += " nonpayeincomeself=\"" + intnonpayeincomeself + "\"";
            }            
            if (intnonpayepensionincomeself > 0)
            {
                strXmlData += " nonpayepensionincomeself=\"" + intnonpayepensionincomeself + "\"";
            }           
            if (intpayepensionself > 0)
            {
                strXmlData += " payepensionself=\"" + intpayepensionself + "\"";
            }            
            if (intpublicofficeself > 0)
            {
                strXmlData += " publicofficeself=\"" + intpublicofficeself + "\"";
            }            
            if (intsalarypayeself > 0)
            {
                strXmlData += " salarypayeself=\"" + intsalarypayeself + "\"";
            }            
            if (inttsrclaimedself > 0)
            {
                strXmlData += " tsrclaimedself=\"" + inttsrclaimedself + "\"";
            }
            // With no spouse attributes, widowspensionself is the last Employment attribute and
            // carries the closing "/>".
            if (dblwidowspensionself > 0)
            {
                strXmlData += " widowspensionself=\"" + dblwidowspensionself + "\"/>";
            }
            else
            {
                strXmlData += "/>";
            }
            //EmploymentExpenses
            if (intallowancesself > 0)
            {
                strXmlData += " <Expenses allowancesself=\"" + intallowancesself + "\"";
            }
            else
            {
                strXmlData += " <Expenses ";
            }
            // allowancesspouse is the one spouse attribute written by this method, placed between
            // allowancesself and contributionsself.
            if (intallowancesspouse > 0)
            {
                strXmlData += " allowancesspouse=\"" + intallowancesspouse + "\"";
            }
            if (intcontributionsself > 0)
            {
                strXmlData += " contributionsself=\"" + intcontributionsself + "\"";
            }            
            if (intexpensesself > 0)
            {
                strXmlData += " expensesself=\"" + intexpensesself + "\"";
            }            
            // The employment text is converted, stored back and written only when not empty.
            strnatureofemploymentself = GlobalFunction.ChangeText(strnatureofemploymentself.Trim());
            if (strnatureofemploymentself.Trim().Length > 0)
            {
                strXmlData += " natureofemploymentself=\"" + strnatureofemploymentself + "\"";
            }
            if (dbltotaldirself > 0)
            {
                strXmlData += " totaldirself=\"" + dbltotaldirself + "\"";
            }            
            if (dbltotalempself > 0)
            {
                strXmlData += " totalempself=\"" + dbltotalempself + "\"";
            }            
            // totalself closes Expenses here, because the spouse totals are not written.
            if (inttotalself > 0)
            {
                strXmlData += " totalself=\"" + inttotalself + "\"/>";
            }
            else
            {
                strXmlData += "/>";
            }
            //BenifitKind
            if (intamtsharesbikself > 0)
            {
                strXmlData += " <BenefitInKind amtsharesbikself=\"" + intamtsharesbikself + "\"";
            }
            else
            {
                strXmlData += " <BenefitInKind ";
            }
            if (intotheramtself > 0)
            {
                strXmlData += " otheramtself=\"" + intotheramtself + "\"";
            }            
            // The self text is written as otherbiktype, as in the two-person version.
            strotherbiktype = GlobalFunction.ChangeText(strotherbiktype.Trim());
            if (strotherbiktype.Trim().Length > 0)
            {
                strXmlData += " otherbiktype=\"" + strotherbiktype + "\"";
            }            
            // retirementsavingsamtself closes BenefitInKind in this variant.
            if (intretirementsavingsamtself > 0)
            {
                strXmlData += " retirementsavingsamtself=\"" + intretirementsavingsamtself + "\"/>";
            }
            else
            {
                strXmlData += "/>";
            }

            //ShareOption
            if (intchargeableself > 0)
            {
                strXmlData += " <ShareOptions chargeableself=\"" + intchargeableself + "\"";
            }
            else
            {
                strXmlData += " <ShareOptions ";
            }            
            // rateoftaxself closes ShareOptions, since rateoftaxspouse is not written.
            if (intrateoftaxself > 0)
            {
                strXmlData += " rateoftaxself=\"" + intrateoftaxself + "\"/>";
            }
            else
            {
                strXmlData += "/>";
            }

            //Deferred payment
            strXmlData += DeferredPayment1(DTBLDeferredPayment, TaxYear);

            //Elections
            strXmlData += ElectionSection1(TaxYear, DTBLElectionSection);

            //PayeTax
            if (dblpaidself > 0)
            {
                // PayeTax follows the DeferredPayment1 and ElectionSection1 output and holds only
                // paidself, repaidself and underpaidself.
                strXmlData += " <PayeTax paidself=\"" + dblpaidself + "\"";
            }
            else
            {
                strXmlData += " <PayeTax ";
            }            
            if (dblrepaidself > 0)
            {
                strXmlData += " repaidself=\"" + dblrepaidself + "\"";
            }            
            // underpaidself closes PayeTax; when it is zero or negative the else branch closes the
            // element.
            if (dblunderpaidself > 0)
            {
                strXmlData += " underpaidself=\"" + dblunderpaidself + "\"/>";
            }
            else
            {
                strXmlData += "/>";
            }
            //SocialWelfare
            if (intamtcarersallowanceself > 0)
            {
                // SocialWelfare is written with self attributes only and is closed by
                // welfareincomeself or by the else branch.
                strXmlData += " <SocialWelfare amtcarersallowanceself=\"" + intamtcarersallowanceself + "\"";
            }
            else
            {
                strXmlData += " <SocialWelfare ";
            }            
            if (intbenefitsself > 0)
            {
                strXmlData += " benefitsself=\"" + intbenefitsself + "\"";
            }
            if (intwelfareincomeself > 0)
            {
                strXmlData += " welfareincomeself=\"" + intwelfareincomeself + "\"/>";
            }
            else
            {
                strXmlData += "/>";
            }
            // The result has the same fixed element order as NewPayeBikPension_2008.
            return strXmlData;
        }

        /// <summary>
        /// Extends the two-person layout of NewPayeBikPension_2008 with paired inclevy and
        /// empincforinclevy attributes, publicofficeprsi amounts and resnondom825b flags in
        /// Employment. It calls the same DeferredPayment and ElectionSection helpers as
        /// NewPayeBikPension_2008, and natureofpayment attributes are written even when their text
        /// is empty.
        /// </summary>
        public String NewPayeBikPension_2009(int TaxYear, DataTable DTBLElectionSection, DataTable DTBLDeferredPayment)
        {
            String strXmlData = "";
            //Employement

            if (intamtchargeabletaxself > 0)
            {
                strXmlData += " <Employment amtchargeabletaxself=\"" + intamtchargeabletaxself + "\"";
            }
            else
            {
                strXmlData += " <Employment ";
            }
            if (intamtchargeabletaxspouse > 0)
            {
                strXmlData += " amtchargeabletaxspouse=\"" + intamtchargeabletaxspouse + "\"";
            }

            if (intannuitypensionself > 1)
            {
                strXmlData += " annuitypensionself=\"" + intannuitypensionself + "\"";
            }
            if (intannuitypensionspouse > 1)
            {
                strXmlData += " annuitypensionspouse=\"" + intannuitypensionspouse + "\"";
            }
            if (dbldirsalaryself > 0)
            {
                strXmlData += " dirsalaryself=\"" + dbldirsalaryself + "\"";
            }
            if (dbldirsalaryspouse > 0)
            {
                strXmlData += " dirsalaryspouse=\"" + dbldirsalaryspouse + "\"";
            }
            // empincforinclevylowself is written when either it or inclevydeductedlowself is above
            // zero, and both branches write the same value. For example, a deducted amount of 40
            // with income 0 writes empincforinclevylowself="0".
            if (dblinclevydeductedlowself > 0)
            {
                strXmlData += " empincforinclevylowself=\"" + dblempincforinclevylowself + "\"";
            }
            else if (dblempincforinclevylowself > 0)
            {
                strXmlData += " empincforinclevylowself=\"" + dblempincforinclevylowself + "\"";
            }
            // Same either-positive rule for the spouse's low-rate income attribute.
            if (dblinclevydeductedlowspouse > 0)
            {
                strXmlData += " empincforinclevylowspouse=\"" + dblempincforinclevylowspouse + "\"";
            }
            else if (dblempincforinclevylowspouse > 0)
            {
                strXmlData += " empincforinclevylowspouse=\"" + dblempincforinclevylowspouse + "\"";
            }
            // Same rule for the self income attribute, keyed on inclevydeductedself or
            // empincforinclevyself.
            if (dblinclevydeductedself > 0)
            {
                strXmlData += " empincforinclevyself=\"" + dblempincforinclevyself + "\"";
            }
            else if (dblempincforinclevyself > 0)
            {
                strXmlData += " empincforinclevyself=\"" + dblempincforinclevyself + "\"";
            }
            // Same rule for the spouse income attribute.
            if (dblinclevydeductedspouse > 0)
            {
                strXmlData += " empincforinclevyspouse=\"" + dblempincforinclevyspouse + "\"";
            }
            else if (dblempincforinclevyspouse > 0)
            {
                strXmlData += " empincforinclevyspouse=\"" + dblempincforinclevyspouse + "\"";
            }
            if (intfarmretirementpensionself > 0)
            {
                strXmlData += " farmretirementpensionself=\"" + intfarmretirementpensionself + "\"";
            }
            if (intfarmretirementpensionspouse > 0)
            {
                strXmlData += " farmretirementpensionspouse=\"" + intfarmretirementpensionspouse + "\"";
            }
            if (intforeignpayeself > 0)
            {
                strXmlData += " foreignpayeself=\"" + intforeignpayeself + "\"";
            }
            if (intforeignpayespouse > 0)
            {
                strXmlData += " foreignpayespouse=\"" + intforeignpayespouse + "\"";
            }
            if (intgrossamtpaymentself > 0)
            {
                strXmlData += " grossamtpaymentself=\"" + intgrossamtpaymentself + "\"";
            }
            if (intgrossamtpaymentspouse > 0)
            {
                strXmlData += " grossamtpaymentspouse=\"" + intgrossamtpaymentspouse + "\"";
            }
            // This mirrors the pairing above: inclevydeductedlowself is written when either value
            // is positive, so a person's deducted and income attributes are always written
            // together or both left out. For example, income 20000 with deducted 0 writes
            // inclevydeductedlowself="0" after empincforinclevylowself="20000".
            if (dblempincforinclevylowself > 0)
            {
                strXmlData += " inclevydeductedlowself=\"" + dblinclevydeductedlowself + "\"";
            }
            else if (dblinclevydeductedlowself > 0)
            {
                strXmlData += " inclevydeductedlowself=\"" + dblinclevydeductedlowself + "\"";
            }
            // Same paired rule for the spouse's low-rate deducted amount.
            if (dblempincforinclevylowspouse > 0)
            {
                strXmlData += " inclevydeductedlowspouse=\"" + dblinclevydeductedlowspouse + "\"";
            }
            else if (dblinclevydeductedlowspouse > 0)
            {
                strXmlData += " inclevydeductedlowspouse=\"" + dblinclevydeductedlowspouse + "\"";
            }
            // Same paired rule for the self deducted amount.
            if (dblempincforinclevyself > 0)
            {
                strXmlData += " inclevydeductedself=\"" + dblinclevydeductedself + "\"";
            }
            else if (dblinclevydeductedself > 0)
            {
                strXmlData += " inclevydeductedself=\"" + dblinclevydeductedself + "\"";
            }
            // Same paired rule for the spouse deducted amount.
            if (dblempincforinclevyspouse > 0)
            {
                strXmlData += " inclevydeductedspouse=\"" + dblinclevydeductedspouse + "\"";
            }
            else if (dblinclevydeductedspouse > 0)
            {
                strXmlData += " inclevydeductedspouse=\"" + dblinclevydeductedspouse + "\"";
            }

            // There is no length test here, unlike the 2008 methods, so natureofpaymentself is
            // always written, as natureofpaymentself="" when the converted text is empty; the
            // field is still overwritten with the converted text.
            strnatureofpaymentself = GlobalFunction.ChangeText(strnatureofpaymentself.Trim());
            strXmlData += " natureofpaymentself=\"" + strnatureofpaymentself + "\"";


            // The spouse text is likewise always written, even when empty.
            strnatureofpaymentspouse = GlobalFunction.ChangeText(strnatureofpaymentspouse.Trim());
            strXmlData += " natureofpaymentspouse=\"" + strnatureofpaymentspouse + "\"";


            if (intnonpayeincomeself > 0)
            {
                strXmlData += " nonpayeincomeself=\"" + intnonpayeincomeself + "\"";
            }
            if (intnonpayeincomespouse > 0)
            {
                strXmlData += " nonpayeincomespouse=\"" + intnonpayeincomespouse + "\"";
            }
            if (intnonpayepensionincomeself > 0)
            {
                strXmlData += " nonpayepensionincomeself=\"" + intnonpayepensionincomeself + "\"";
            }
            if (intnonpayepensionincomespouse > 0)
            {
                strXmlData += " nonpayepensionincomespouse=\"" + intnonpayepensionincomespouse + "\"";
            }
            if (intpayepensionself > 0)
            {
                strXmlData += " payepensionself=\"" + intpayepensionself + "\"";
            }
            if (intpayepensionspouse > 0)
            {
                strXmlData += " payepensionspouse=\"" + intpayepensionspouse + "\"";
            }
            // The publicofficeprsi amounts come before the resnondom825b flags and
            // publicofficeself, so the attributes are not in alphabetical order at this point.
            if (dblpublicofficeprsiself > 0)
            {
                strXmlData += " publicofficeprsiself=\"" + dblpublicofficeprsiself + "\"";
            }
            if (dblpublicofficeprsispouse > 0)
            {
                strXmlData += " publicofficeprsispouse=\"" + dblpublicofficeprsispouse + "\"";
            }

            // Only text equal to YES after trimming, in any letter case, writes
            // resnondom825bself="true"; any other value, including NO or empty, leaves the
            // attribute out. A null field throws at Trim.
            if (strresnondom825bself.Trim().ToUpper() == "YES")
            {
                strXmlData += " resnondom825bself=\"true\"";
            }
            // The spouse flag follows the same YES-only rule.
            if (strresnondom825bspouse.Trim().ToUpper() == "YES")
            {
                strXmlData += " resnondom825bspouse=\"true\"";
            }
            if (intpublicofficeself > 0)
            {
                strXmlData += " publicofficeself=\"" + intpublicofficeself + "\"";
            }
            if (intpublicofficespouse > 0)
            {
                strXmlData += " publicofficespouse=\"" + intpublicofficespouse + "\"";
            }
            if (intsalarypayeself > 0)
            {
                strXmlData += " salarypayeself=\"" + intsalarypayeself + "\"";
            }
            if (intsalarypayespouse > 0)
            {
                strXmlData += " salarypayespouse=\"" + intsalarypayespouse + "\"";
            }
            if (inttsrclaimedself > 0)
            {
                strXmlData += " tsrclaimedself=\"" + inttsrclaimedself + "\"";
            }
            if (inttsrclaimedspouse > 0)
            {
                strXmlData += " tsrclaimedspouse=\"" + inttsrclaimedspouse + "\"";
            }
            if (dblwidowspensionself > 0)
            {
                strXmlData += " widowspensionself=\"" + dblwidowspensionself + "\"";
            }
            // widowspensionspouse closes Employment, as in the 2008 two-person method.
            if (dblwidowspensionspouse > 0)
            {
                strXmlData += " widowspensionspouse=\"" + dblwidowspensionspouse + "\"/>";
            }
            else
            {
                strXmlData += "/>";
            }
            //EmploymentExpenses
            if (intallowancesself > 0)
            {
                // From Expenses onward, this method writes the same attributes in the same order
                // as NewPayeBikPension_2008.
                strXmlData += " <Expenses allowancesself=\"" + intallowancesself + "\"";
            }
            else
            {
                strXmlData += " <Expenses ";
            }
            if (intallowancesspouse > 0)
            {
                strXmlData += " allowancesspouse=\"" + intallowancesspouse + "\"";
            }
            if (intcontributionsself > 0)
            {
                strXmlData += " contributionsself=\"" + intcontributionsself + "\"";
            }
            if (intcontributionsspouse > 0)
            {
                strXmlData += " contributionsspouse=\"" + intcontributionsspouse + "\"";
            }
            if (intexpensesself > 0)
            {
                strXmlData += " expensesself=\"" + intexpensesself + "\"";
            }
            if (intexpensesspouse > 0)
            {
                strXmlData += " expensesspouse=\"" + intexpensesspouse + "\"";
            }
            // The employment texts are converted, stored back and written only when not empty,
            // unlike the payment texts above.
            strnatureofemploymentself = GlobalFunction.ChangeText(strnatureofemploymentself.Trim());
            if (strnatureofemploymentself.Trim().Length > 0)
            {
                strXmlData += " natureofemploymentself=\"" + strnatureofemploymentself + "\"";
            }

            strnatureofemploymentspouse = GlobalFunction.ChangeText(strnatureofemploymentspouse.Trim());
            if (strnatureofemploymentspouse.Trim().Length > 0)
            {
                strXmlData += " natureofemploymentspouse=\"" + strnatureofemploymentspouse + "\"";
            }
            if (dbltotaldirself > 0)
            {
                strXmlData += " totaldirself=\"" + dbltotaldirself + "\"";
            }
            if (dbltotaldirspouse > 0)
            {
                strXmlData += " totaldirspouse=\"" + dbltotaldirspouse + "\"";
            }
            if (dbltotalempself > 0)
            {
                strXmlData += " totalempself=\"" + dbltotalempself + "\"";
            }
            if (dbltotalempspouse > 0)
            {
                strXmlData += " totalempspouse=\"" + dbltotalempspouse + "\"";
            }
            if (inttotalself > 0)
            {
                strXmlData += " totalself=\"" + inttotalself + "\"";
            }
            // totalspouse closes Expenses, with the else branch closing the element otherwise.
            if (inttotalspouse > 0)
            {
                strXmlData += " totalspouse=\"" + inttotalspouse + "\"/>";
            }
            else
            {
                strXmlData += "/>";
            }
            //BenifitKind
            if (intamtsharesbikself > 0)
            {
                // BenefitInKind is opened by amtsharesbikself and closed by
                // retirementsavingsamtspouse or by the else branch.
                strXmlData += " <BenefitInKind amtsharesbikself=\"" + intamtsharesbikself + "\"";
            }
            else
            {
                strXmlData += " <BenefitInKind ";
            }
            if (intamtsharesbikspouse > 0)
            {
                strXmlData += " amtsharesbikspouse=\"" + intamtsharesbikspouse + "\"";
            }
            if (intotheramtself > 0)
            {
                strXmlData += " otheramtself=\"" + intotheramtself + "\"";
            }
            if (intotheramtspouse > 0)
            {
                strXmlData += " otheramtspouse=\"" + intotheramtspouse + "\"";
            }
            // The self text is again written as otherbiktype, and the spouse text as
            // otherbiktypespouse.
            strotherbiktype = GlobalFunction.ChangeText(strotherbiktype.Trim());
            if (strotherbiktype.Trim().Length > 0)
            {
                strXmlData += " otherbiktype=\"" + strotherbiktype + "\"";
            }
            strotherbiktypespouse = GlobalFunction.ChangeText(strotherbiktypespouse.Trim());
            if (strotherbiktypespouse.Trim().Length > 0)
            {
                strXmlData += " otherbiktypespouse=\"" + strotherbiktypespouse + "\"";
            }
            if (intretirementsavingsamtself > 0)
            {
                strXmlData += " retirementsavingsamtself=\"" + intretirementsavingsamtself + "\"";
            }
            if (intretirementsavingsamtspouse > 0)
            {
                strXmlData += " retirementsavingsamtspouse=\"" + intretirementsavingsamtspouse + "\"/>";
            }
            else
            {
                strXmlData += "/>";
            }

            //ShareOption
            if (intchargeableself > 0)
            {
                // ShareOptions keeps the four attributes of the 2008 two-person version, closed by
                // rateoftaxspouse.
                strXmlData += " <ShareOptions chargeableself=\"" + intchargeableself + "\"";
            }
            else
            {
                strXmlData += " <ShareOptions ";
            }
            if (intchargeablespouse > 0)
            {
                strXmlData += " chargeablespouse=\"" + intchargeablespouse + "\"";
            }
            if (intrateoftaxself > 0)
            {
                strXmlData += " rateoftaxself=\"" + intrateoftaxself + "\"";
            }
            if (intrateoftaxspouse > 0)
            {
                strXmlData += " rateoftaxspouse=\"" + intrateoftaxspouse + "\"/>";
            }
            else
            {
                strXmlData += "/>";
            }

            //Deferred payment
            strXmlData += DeferredPayment(TaxYear, DTBLDeferredPayment);

            //Elections
            strXmlData += ElectionSection(TaxYear, DTBLElectionSection);

            //PayeTax
            if (dblpaidself > 0)
            {
                // PayeTax is placed after the DeferredPayment and ElectionSection output, as in
                // NewPayeBikPension_2008.
                strXmlData += " <PayeTax paidself=\"" + dblpaidself + "\"";
            }
            else
            {
                strXmlData += " <PayeTax ";
            }
            if (dblpaidspouse > 0)
            {
                strXmlData += " paidspouse=\"" + dblpaidspouse + "\"";
            }
            if (dblrepaidself > 0)
            {
                strXmlData += " repaidself=\"" + dblrepaidself + "\"";
            }
            if (dblrepaidspouse > 0)
            {
                strXmlData += " repaidspouse=\"" + dblrepaidspouse + "\"";
            }
            if (dblunderpaidself > 0)
            {
                strXmlData += " underpaidself=\"" + dblunderpaidself + "\"";
            }
            // underpaidspouse closes PayeTax when positive.
            if (dblunderpaidspouse > 0)
            {
                strXmlData += " underpaidspouse=\"" + dblunderpaidspouse + "\"/>";
            }
            else
            {
                strXmlData += "/>";
            }
            //SocialWelfare
            if (intamtcarersallowanceself > 0)
            {
                // SocialWelfare ends the fragment, closed by welfareincomespouse or by the else
                // branch.
                strXmlData += " <SocialWelfare amtcarersallowanceself=\"" + intamtcarersallowanceself + "\"";
            }
            else
            {
                strXmlData += " <SocialWelfare ";
            }
            if (intamtcarersallowancespouse > 0)
            {
                strXmlData += " amtcarersallowancespouse=\"" + intamtcarersallowancespouse + "\"";
            }
            if (intbenefitsself > 0)
            {
                strXmlData += " benefitsself=\"" + intbenefitsself + "\"";
            }
            if (intbenefitsspouse > 0)
            {
                strXmlData += " benefitsspouse=\"" + intbenefitsspouse + "\"";
            }
            if (intwelfareincomeself > 0)
            {
                strXmlData += " welfareincomeself=\"" + intwelfareincomeself + "\"";
            }
            if (intwelfareincomespouse > 0)
            {
                strXmlData += " welfareincomespouse=\"" + intwelfareincomespouse + "\"/>";
            }
            else
            {
                strXmlData += "/>";
            }
            // Returns the fragment, and the instance's text fields now hold their converted
            // values.
            return strXmlData;
        }
    }
}
