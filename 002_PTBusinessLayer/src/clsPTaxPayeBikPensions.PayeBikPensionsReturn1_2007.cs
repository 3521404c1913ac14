/*
 * Turns the class's employment, expenses, benefit-in-kind, share-option, PAYE tax and welfare
 * fields into one string of six sibling self-closing XML elements: Employment, Expenses,
 * BenefitInKind, ShareOptions, PayeTax and SocialWelfare, always in that order and with no
 * enclosing root. Both methods read the same instance fields of this partial class.
 * PayeBikPensionsReturn1_2007 writes each self attribute followed by its spouse counterpart, while
 * PayeBikPensionsReturn_2007 writes self attributes only. Numbers appear only when above zero,
 * dates only when not DateTime.MinValue, and text only when non-empty after
 * GlobalFunction.ChangeText. Both methods store the changed text back into their string fields, so
 * they alter instance state while reading it.
 */
using System;

namespace PT_BusinessLayer
{
    public partial class clsPTaxPayeBikPensions
    {
        /// <summary>
        /// Builds the joint fragment by repeated string concatenation. Each element is opened
        /// either with its first attribute or as a bare tag, then gets its optional attributes. It
        /// is closed by whichever branch of its last attribute's if/else runs, so each element is
        /// closed exactly once. For example, with only intsalarypayeself = 30000 set, the
        /// Employment part reads &lt;Employment  salarypayeself="30000"/&gt;. The double space
        /// comes from the bare tag's trailing space plus the attribute's leading space, and XML
        /// parsers ignore it.
        /// </summary>
        public string PayeBikPensionsReturn1_2007(int TaxYear)
        {
            // The accumulator starts empty, so the first element has no leading space, while each
            // later element is prefixed with one. The result is a flat run of siblings, so it has
            // no single root element of its own.
            string strPayeBikPensions = "";

            //Employment
            if (intamtchargeabletaxself > 0)
                strPayeBikPensions = strPayeBikPensions + "<Employment amtchargeabletaxself=\"" + intamtchargeabletaxself.ToString() + "\"";
            else
                strPayeBikPensions = strPayeBikPensions + "<Employment ";
            // Spouse attributes follow their self counterparts. A value of zero or below is left
            // out entirely, so a missing attribute and a zero amount look the same in the output.
            // For example, intamtchargeabletaxspouse = 0 adds nothing, while 1200 adds
            // amtchargeabletaxspouse="1200".
            if (intamtchargeabletaxspouse > 0)
                strPayeBikPensions = strPayeBikPensions + " amtchargeabletaxspouse=\"" + intamtchargeabletaxspouse.ToString() + "\"";
            if (intannuitypensionself > 0)
                strPayeBikPensions = strPayeBikPensions + " annuitypensionself=\"" + intannuitypensionself.ToString() + "\"";
            if (intannuitypensionspouse > 0)
                strPayeBikPensions = strPayeBikPensions + " annuitypensionspouse=\"" + intannuitypensionspouse.ToString() + "\"";
            if (intfarmretirementpensionself > 0)
                strPayeBikPensions = strPayeBikPensions + " farmretirementpensionself=\"" + intfarmretirementpensionself.ToString() + "\"";
            if (intfarmretirementpensionspouse > 0)
                strPayeBikPensions = strPayeBikPensions + " farmretirementpensionspouse=\"" + intfarmretirementpensionspouse.ToString() + "\"";
            if (intforeignpayeself > 0)
                strPayeBikPensions = strPayeBikPensions + " foreignpayeself=\"" + intforeignpayeself.ToString() + "\"";
            if (intforeignpayespouse > 0)
                strPayeBikPensions = strPayeBikPensions + " foreignpayespouse=\"" + intforeignpayespouse.ToString() + "\"";

            // Each attribute is written only after the previous checks, so attribute order in the
            // output follows the order of these statements and not the order of the field
            // declarations.
            if (intgrossamtpaymentself > 0)
                strPayeBikPensions = strPayeBikPensions + " grossamtpaymentself=\"" + intgrossamtpaymentself.ToString() + "\"";
            if (intgrossamtpaymentspouse > 0)
                strPayeBikPensions = strPayeBikPensions + " grossamtpaymentspouse=\"" + intgrossamtpaymentspouse.ToString() + "\"";
            // Null is replaced with "" first so that the Trim call below cannot throw a
            // NullReferenceException. The field itself is overwritten, so it is non-null once this
            // method has run.
            if (strnatureofpaymentself == null)
                strnatureofpaymentself = "";
            // The trimmed value is passed through GlobalFunction.ChangeText and stored back in the
            // field, and the emptiness test below uses that stored result. Calling the method
            // again feeds the already-changed value through ChangeText a second time. For example,
            // "  Bonus " is trimmed to "Bonus" before ChangeText sees it.
            strnatureofpaymentself = GlobalFunction.ChangeText(strnatureofpaymentself.Trim());
            // The attribute is emitted only when ChangeText's result is non-empty, and the value
            // is trimmed once more as it is written.
            if (strnatureofpaymentself != "")
                strPayeBikPensions = strPayeBikPensions + " natureofpaymentself=\"" + strnatureofpaymentself.Trim() + "\"";
            // The spouse text field follows the same sequence: null becomes empty, then trim,
            // ChangeText and write-back.
            if (strnatureofpaymentspouse == null)
                strnatureofpaymentspouse = "";
            strnatureofpaymentspouse = GlobalFunction.ChangeText(strnatureofpaymentspouse.Trim());
            if (strnatureofpaymentspouse != "")
                strPayeBikPensions = strPayeBikPensions + " natureofpaymentspouse=\"" + strnatureofpaymentspouse.Trim() + "\"";
            if (intnonpayeincomeself > 0)
                strPayeBikPensions = strPayeBikPensions + " nonpayeincomeself=\"" + intnonpayeincomeself.ToString() + "\"";
            if (intnonpayeincomespouse > 0)
                strPayeBikPensions = strPayeBikPensions + " nonpayeincomespouse=\"" + intnonpayeincomespouse.ToString() + "\"";

            if (intnonpayepensionincomeself > 0)
                strPayeBikPensions = strPayeBikPensions + " nonpayepensionincomeself=\"" + intnonpayepensionincomeself.ToString() + "\"";
            if (intnonpayepensionincomespouse > 0)
                strPayeBikPensions = strPayeBikPensions + " nonpayepensionincomespouse=\"" + intnonpayepensionincomespouse.ToString() + "\"";
            if (intpayepensionself > 0)
                strPayeBikPensions = strPayeBikPensions + " payepensionself=\"" + intpayepensionself.ToString() + "\"";
            if (intpayepensionspouse > 0)
                strPayeBikPensions = strPayeBikPensions + " payepensionspouse=\"" + intpayepensionspouse.ToString() + "\"";

            if (intpublicofficeself > 0)
                strPayeBikPensions = strPayeBikPensions + " publicofficeself=\"" + intpublicofficeself.ToString() + "\"";
            if (intpublicofficespouse > 0)
                strPayeBikPensions = strPayeBikPensions + " publicofficespouse=\"" + intpublicofficespouse.ToString() + "\"";
            if (intsalarypayeself > 0)
                strPayeBikPensions = strPayeBikPensions + " salarypayeself=\"" + intsalarypayeself.ToString() + "\"";
            if (intsalarypayespouse > 0)
                strPayeBikPensions = strPayeBikPensions + " salarypayespouse=\"" + intsalarypayespouse.ToString() + "\"";

            if (inttsrclaimedself > 0)
                strPayeBikPensions = strPayeBikPensions + " tsrclaimedself=\"" + inttsrclaimedself.ToString() + "\"";
            // inttsrclaimedspouse is the last Employment attribute, so both branches here carry
            // the "/>" that closes the element. If an attribute is added after it, that "/>" must
            // move to the new last check, or the element stays unclosed and the string is no
            // longer well-formed XML.
            if (inttsrclaimedspouse > 0)
                strPayeBikPensions = strPayeBikPensions + " tsrclaimedspouse=\"" + inttsrclaimedspouse.ToString() + "\"/>";
            else
                strPayeBikPensions = strPayeBikPensions + "/>";

            //Expenses
            if (intallowancesself > 0)
                strPayeBikPensions = strPayeBikPensions + " <Expenses allowancesself=\"" + intallowancesself.ToString() + "\"";
            else
                strPayeBikPensions = strPayeBikPensions + " <Expenses ";
            // Expenses was opened above with a leading space that separates it from the previous
            // "/>", either carrying allowancesself or as a bare "<Expenses " tag. Each attribute
            // added here supplies its own leading space.
            if (intallowancesspouse > 0)
                strPayeBikPensions = strPayeBikPensions + " allowancesspouse=\"" + intallowancesspouse.ToString() + "\"";

            if (intcontributionsself > 0)
                strPayeBikPensions = strPayeBikPensions + " contributionsself=\"" + intcontributionsself.ToString() + "\"";
            if (intcontributionsspouse > 0)
                strPayeBikPensions = strPayeBikPensions + " contributionsspouse=\"" + intcontributionsspouse.ToString() + "\"";
            if (intexpensesself > 0)
                strPayeBikPensions = strPayeBikPensions + " expensesself=\"" + intexpensesself.ToString() + "\"";
            if (intexpensesspouse > 0)
                strPayeBikPensions = strPayeBikPensions + " expensesspouse=\"" + intexpensesspouse.ToString() + "\"";
            // The nature-of-employment fields use the same null-to-empty, trim, ChangeText and
            // write-back sequence as the nature-of-payment fields, including the extra Trim when
            // written.
            if (strnatureofemploymentself == null)
                strnatureofemploymentself = "";
            strnatureofemploymentself = GlobalFunction.ChangeText(strnatureofemploymentself.Trim());
            if (strnatureofemploymentself != "")
                strPayeBikPensions = strPayeBikPensions + " natureofemploymentself=\"" + strnatureofemploymentself.Trim() + "\"";
            if (strnatureofemploymentspouse == null)
                strnatureofemploymentspouse = "";
            strnatureofemploymentspouse = GlobalFunction.ChangeText(strnatureofemploymentspouse.Trim());
            if (strnatureofemploymentspouse != "")
                strPayeBikPensions = strPayeBikPensions + " natureofemploymentspouse=\"" + strnatureofemploymentspouse.Trim() + "\"";
            if (inttotalself > 0)
                strPayeBikPensions = strPayeBikPensions + " totalself=\"" + inttotalself.ToString() + "\"";
            // inttotalspouse is the last Expenses attribute, so the closing "/>" rides on this
            // check or on its else branch.
            if (inttotalspouse > 0)
                strPayeBikPensions = strPayeBikPensions + " totalspouse=\"" + inttotalspouse.ToString() + "\"/>";
            else
                strPayeBikPensions = strPayeBikPensions + "/>";

            //BenefitsInKind
            if (intamtsharesbikself > 0)
                strPayeBikPensions = strPayeBikPensions + " <BenefitInKind amtsharesbikself=\"" + intamtsharesbikself.ToString() + "\"";
            else
                strPayeBikPensions = strPayeBikPensions + " <BenefitInKind ";
            // BenefitInKind is opened above with amtsharesbikself or as a bare tag. The spouse and
            // other-amount attributes follow it in self/spouse pairs.
            if (intamtsharesbikspouse > 0)
                strPayeBikPensions = strPayeBikPensions + " amtsharesbikspouse=\"" + intamtsharesbikspouse.ToString() + "\"";
            if (intotheramtself > 0)
                strPayeBikPensions = strPayeBikPensions + " otheramtself=\"" + intotheramtself.ToString() + "\"";
            if (intotheramtspouse > 0)
                strPayeBikPensions = strPayeBikPensions + " otheramtspouse=\"" + intotheramtspouse.ToString() + "\"";
            // The other-benefit type text is normalized like the nature fields. The field is
            // overwritten with the ChangeText result.
            if (strotherbiktype == null)
                strotherbiktype = "";
            strotherbiktype = GlobalFunction.ChangeText(strotherbiktype.Trim());
            // Unlike the nature fields, the value is written without a second Trim, so any leading
            // or trailing whitespace in ChangeText's result is kept in the attribute.
            if (strotherbiktype != "")
                strPayeBikPensions = strPayeBikPensions + " otherbiktype=\"" + strotherbiktype + "\"";
            if (strotherbiktypespouse == null)
                strotherbiktypespouse = "";
            strotherbiktypespouse = GlobalFunction.ChangeText(strotherbiktypespouse.Trim());
            if (strotherbiktypespouse != "")
                strPayeBikPensions = strPayeBikPensions + " otherbiktypespouse=\"" + strotherbiktypespouse + "\"";
            if (intretirementsavingsamtself > 0)
                strPayeBikPensions = strPayeBikPensions + " retirementsavingsamtself=\"" + intretirementsavingsamtself.ToString() + "\"";
            // intretirementsavingsamtspouse closes BenefitInKind, so any new attribute for this
            // element must be placed before it, or take over the "/>".
            if (intretirementsavingsamtspouse > 0)
                strPayeBikPensions = strPayeBikPensions + " retirementsavingsamtspouse=\"" + intretirementsavingsamtspouse.ToString() + "\"/>";
            else
                strPayeBikPensions = strPayeBikPensions + "/>";

            //ShareOptions
            if (intaggnetgainsself > 0)
                strPayeBikPensions = strPayeBikPensions + " <ShareOptions aggnetgainsself=\"" + intaggnetgainsself.ToString() + "\"";
            else
                strPayeBikPensions = strPayeBikPensions + " <ShareOptions ";
            // ShareOptions is the largest element. It mixes integer amounts, double tax figures
            // and dates, all in self/spouse pairs.
            if (intaggnetgainsspouse > 0)
                strPayeBikPensions = strPayeBikPensions + " aggnetgainsspouse=\"" + intaggnetgainsspouse.ToString() + "\"";
            if (intamtchargeincomeself > 0)
                strPayeBikPensions = strPayeBikPensions + " amtchargeincomeself=\"" + intamtchargeincomeself.ToString() + "\"";
            if (intamtchargeincomespouse > 0)
                strPayeBikPensions = strPayeBikPensions + " amtchargeincomespouse=\"" + intamtchargeincomespouse.ToString() + "\"";
            // Double values are formatted with double.ToString under the current culture. For
            // example, 1234.5 is written as "1234.5" under a culture using a decimal point and as
            // "1234,5" under one using a decimal comma, and 250.0 is written as "250".
            if (dblamtitpaymentself > 0)
                strPayeBikPensions = strPayeBikPensions + " amtitpaymentself=\"" + dblamtitpaymentself.ToString() + "\"";
            if (dblamtitpaymentspouse > 0)
                strPayeBikPensions = strPayeBikPensions + " amtitpaymentspouse=\"" + dblamtitpaymentspouse.ToString() + "\"";
            if (dblamttaxdueself > 0)
                strPayeBikPensions = strPayeBikPensions + " amttaxdueself=\"" + dblamttaxdueself.ToString() + "\"";
            if (dblamttaxduespouse > 0)
                strPayeBikPensions = strPayeBikPensions + " amttaxduespouse=\"" + dblamttaxduespouse.ToString() + "\"";
            if (intchargeableself > 0)
                strPayeBikPensions = strPayeBikPensions + " chargeableself=\"" + intchargeableself.ToString() + "\"";
            if (intchargeablespouse > 0)
                strPayeBikPensions = strPayeBikPensions + " chargeablespouse=\"" + intchargeablespouse.ToString() + "\"";
            // Convert.ToDateTime(null) resolves to the string overload and returns
            // DateTime.MinValue, so a date left at its default is omitted. Any other value is
            // written with ToShortDateString, whose pattern follows the current culture; for
            // example, 5 March 2007 may appear as "05/03/2007" or "3/5/2007". The whole DateTime
            // is compared, so a MinValue date with a time part set is still written.
            if (dtdateexcercisedself != Convert.ToDateTime(null))
                strPayeBikPensions = strPayeBikPensions + " dateexcercisedself=\"" + dtdateexcercisedself.ToShortDateString() + "\"";
            if (dtdateexcercisedspouse != Convert.ToDateTime(null))
                strPayeBikPensions = strPayeBikPensions + " dateexcercisedspouse=\"" + dtdateexcercisedspouse.ToShortDateString() + "\"";
            if (dtdatesaleself != Convert.ToDateTime(null))
                strPayeBikPensions = strPayeBikPensions + " datesaleself=\"" + dtdatesaleself.ToShortDateString() + "\"";
            if (dtdatesalespouse != Convert.ToDateTime(null))
                strPayeBikPensions = strPayeBikPensions + " datesalespouse=\"" + dtdatesalespouse.ToShortDateString() + "\"";
            // dateshareoptionexcercised is a separate field from dateexcercised above. Each is
            // tested and written under its own attribute, so both can appear together.
            if (dtdateshareoptionexcercisedself != Convert.ToDateTime(null))
                strPayeBikPensions = strPayeBikPensions + " dateshareoptionexcercisedself=\"" + dtdateshareoptionexcercisedself.ToShortDateString() + "\"";
            if (dtdateshareoptionexcercisedspouse != Convert.ToDateTime(null))
                strPayeBikPensions = strPayeBikPensions + " dateshareoptionexcercisedspouse=\"" + dtdateshareoptionexcercisedspouse.ToShortDateString() + "\"";
            if (intdeferredchargeableself > 0)
                strPayeBikPensions = strPayeBikPensions + " deferredchargeableself=\"" + intdeferredchargeableself.ToString() + "\"";
            if (intdeferredchargeablespouse > 0)
                strPayeBikPensions = strPayeBikPensions + " deferredchargeablespouse=\"" + intdeferredchargeablespouse.ToString() + "\"";
            if (intdisposedself > 0)
                strPayeBikPensions = strPayeBikPensions + " disposedself=\"" + intdisposedself.ToString() + "\"";
            if (intdisposedspouse > 0)
                strPayeBikPensions = strPayeBikPensions + " disposedspouse=\"" + intdisposedspouse.ToString() + "\"";
            // The integer share fields follow the same above-zero test. Their attribute names are
            // copied from the field names without their int prefix.
            if (intmvsharesperiodbself > 0)
                strPayeBikPensions = strPayeBikPensions + " mvsharesperiodbself=\"" + intmvsharesperiodbself.ToString() + "\"";
            if (intmvsharesperiodbspouse > 0)
                strPayeBikPensions = strPayeBikPensions + " mvsharesperiodbspouse=\"" + intmvsharesperiodbspouse.ToString() + "\"";
            if (intnotdisposedself > 0)
                strPayeBikPensions = strPayeBikPensions + " notdisposedself=\"" + intnotdisposedself.ToString() + "\"";
            if (intnotdisposedspouse > 0)
                strPayeBikPensions = strPayeBikPensions + " notdisposedspouse=\"" + intnotdisposedspouse.ToString() + "\"";
            if (intrateoftaxself > 0)
                strPayeBikPensions = strPayeBikPensions + " rateoftaxself=\"" + intrateoftaxself.ToString() + "\"";
            // intrateoftaxspouse is the last ShareOptions attribute and carries the closing "/>".
            // The else branch closes the element when the spouse rate is zero or below.
            if (intrateoftaxspouse > 0)
                strPayeBikPensions = strPayeBikPensions + " rateoftaxspouse=\"" + intrateoftaxspouse.ToString() + "\"/>";
            else
                strPayeBikPensions = strPayeBikPensions + "/>";

            //Tax
            if (dblpaidself > 0)
                strPayeBikPensions = strPayeBikPensions + " <PayeTax paidself=\"" + dblpaidself.ToString() + "\"";
            else
                strPayeBikPensions = strPayeBikPensions + " <PayeTax ";
            // PayeTax amounts are doubles, so the culture-dependent formatting noted for the
            // share-option tax figures applies to paid, repaid and underpaid as well.
            if (dblpaidspouse > 0)
                strPayeBikPensions = strPayeBikPensions + " paidspouse=\"" + dblpaidspouse.ToString() + "\"";
            if (dblrepaidself > 0)
                strPayeBikPensions = strPayeBikPensions + " repaidself=\"" + dblrepaidself.ToString() + "\"";
            if (dblrepaidspouse > 0)
                strPayeBikPensions = strPayeBikPensions + " repaidspouse=\"" + dblrepaidspouse.ToString() + "\"";
            if (dblunderpaidself > 0)
                strPayeBikPensions = strPayeBikPensions + " underpaidself=\"" + dblunderpaidself.ToString() + "\"";
            // dblunderpaidspouse closes PayeTax. A negative underpayment is omitted just like a
            // zero one.
            if (dblunderpaidspouse > 0)
                strPayeBikPensions = strPayeBikPensions + " underpaidspouse=\"" + dblunderpaidspouse.ToString() + "\"/>";
            else
                strPayeBikPensions = strPayeBikPensions + "/>";

            //Welfare Details
            if (intamtcarersallowanceself > 0)
                strPayeBikPensions = strPayeBikPensions + " <SocialWelfare amtcarersallowanceself=\"" + intamtcarersallowanceself.ToString() + "\"";
            else
                strPayeBikPensions = strPayeBikPensions + " <SocialWelfare ";
            // SocialWelfare is opened above with carer's allowance or as a bare tag. It has three
            // self/spouse pairs.
            if (intamtcarersallowancespouse > 0)
                strPayeBikPensions = strPayeBikPensions + " amtcarersallowancespouse=\"" + intamtcarersallowancespouse.ToString() + "\"";
            if (intbenefitsself > 0)
                strPayeBikPensions = strPayeBikPensions + " benefitsself=\"" + intbenefitsself.ToString() + "\"";
            if (intbenefitsspouse > 0)
                strPayeBikPensions = strPayeBikPensions + " benefitsspouse=\"" + intbenefitsspouse.ToString() + "\"";
            if (intwelfareincomeself > 0)
                strPayeBikPensions = strPayeBikPensions + " welfareincomeself=\"" + intwelfareincomeself.ToString() + "\"";
            // This is the last element, so the returned string always ends with "/>" from one of
            // these two branches.
            if (intwelfareincomespouse > 0)
                strPayeBikPensions = strPayeBikPensions + " welfareincomespouse=\"" + intwelfareincomespouse.ToString() + "\"/>";
            else
                strPayeBikPensions = strPayeBikPensions + "/>";

            // Consider the case where every numeric field is zero or below, every date is MinValue
            // and every text field is empty after ChangeText. The result is then "<Employment />
            // <Expenses /> <BenefitInKind /> <ShareOptions /> <PayeTax /> <SocialWelfare />".
            return strPayeBikPensions;
        }

        /// <summary>
        /// This is the single-person variant: the same six elements in the same order with the same
        /// inclusion tests, but only self attributes. Spouse fields are neither read nor normalized
        /// here, so spouse text fields keep whatever null or raw value they hold. Each element is
        /// closed by its last self-attribute check instead of the spouse one.
        /// </summary>
        public string PayeBikPensionsReturn_2007(int TaxYear)
        {
            // The accumulator starts empty, so Employment has no leading space and every later
            // element opens with one, as in the joint builder.
            string strPayeBikPensions = "";

            //Employment
            if (intamtchargeabletaxself > 0)
                strPayeBikPensions = strPayeBikPensions + "<Employment amtchargeabletaxself=\"" + intamtchargeabletaxself.ToString() + "\"";
            else
                strPayeBikPensions = strPayeBikPensions + "<Employment ";
            // Self attributes are written in the same relative order as in
            // PayeBikPensionsReturn1_2007, with the spouse lines removed.
            if (intannuitypensionself > 0)
                strPayeBikPensions = strPayeBikPensions + " annuitypensionself=\"" + intannuitypensionself.ToString() + "\"";
            if (intfarmretirementpensionself > 0)
                strPayeBikPensions = strPayeBikPensions + " farmretirementpensionself=\"" + intfarmretirementpensionself.ToString() + "\"";
            if (intforeignpayeself > 0)
                strPayeBikPensions = strPayeBikPensions + " foreignpayeself=\"" + intforeignpayeself.ToString() + "\"";
            if (intgrossamtpaymentself > 0)
                strPayeBikPensions = strPayeBikPensions + " grossamtpaymentself=\"" + intgrossamtpaymentself.ToString() + "\"";
            // Self text is normalized and written back here too. If both builders run on the same
            // instance, natureofpaymentself passes through ChangeText once per call.
            if (strnatureofpaymentself == null)
                strnatureofpaymentself = "";
            strnatureofpaymentself = GlobalFunction.ChangeText(strnatureofpaymentself.Trim());
            if (strnatureofpaymentself != "")
                strPayeBikPensions = strPayeBikPensions + " natureofpaymentself=\"" + strnatureofpaymentself.Trim() + "\"";
            if (intnonpayeincomeself > 0)
                strPayeBikPensions = strPayeBikPensions + " nonpayeincomeself=\"" + intnonpayeincomeself.ToString() + "\"";
            if (intnonpayepensionincomeself > 0)
                strPayeBikPensions = strPayeBikPensions + " nonpayepensionincomeself=\"" + intnonpayepensionincomeself.ToString() + "\"";
            if (intpayepensionself > 0)
                strPayeBikPensions = strPayeBikPensions + " payepensionself=\"" + intpayepensionself.ToString() + "\"";
            if (intpublicofficeself > 0)
                strPayeBikPensions = strPayeBikPensions + " publicofficeself=\"" + intpublicofficeself.ToString() + "\"";
            if (intsalarypayeself > 0)
                strPayeBikPensions = strPayeBikPensions + " salarypayeself=\"" + intsalarypayeself.ToString() + "\"";
            // tsrclaimedself is the last Employment attribute in this variant, so it carries the
            // closing "/>". The else branch closes a bare or partly filled element.
            if (inttsrclaimedself > 0)
                strPayeBikPensions = strPayeBikPensions + " tsrclaimedself=\"" + inttsrclaimedself.ToString() + "\"/>";
            else
                strPayeBikPensions = strPayeBikPensions + "/>";

            //Expenses
            if (intallowancesself > 0)
                strPayeBikPensions = strPayeBikPensions + " <Expenses allowancesself=\"" + intallowancesself.ToString() + "\"";
            else
                strPayeBikPensions = strPayeBikPensions + " <Expenses ";
            // The contributions and expenses amounts follow the above-zero rule. The attribute is
            // omitted for zero or negative values.
            if (intcontributionsself > 0)
                strPayeBikPensions = strPayeBikPensions + " contributionsself=\"" + intcontributionsself.ToString() + "\"";
            if (intexpensesself > 0)
                strPayeBikPensions = strPayeBikPensions + " expensesself=\"" + intexpensesself.ToString() + "\"";
            // The same null-to-empty guard applies, so the Trim call below cannot throw.
            if (strnatureofemploymentself == null)
                strnatureofemploymentself = "";
            strnatureofemploymentself = GlobalFunction.ChangeText(strnatureofemploymentself.Trim());
            // This variant writes natureofemploymentself without the extra Trim that the joint
            // builder applies, so the two methods can differ if ChangeText returns surrounding
            // whitespace.
            if (strnatureofemploymentself != "")
                strPayeBikPensions = strPayeBikPensions + " natureofemploymentself=\"" + strnatureofemploymentself + "\"";
            // totalself closes Expenses here; in the joint builder totalspouse takes that role.
            if (inttotalself > 0)
                strPayeBikPensions = strPayeBikPensions + " totalself=\"" + inttotalself.ToString() + "\"/>";
            else
                strPayeBikPensions = strPayeBikPensions + "/>";

            //BenefitsInKind
            if (intamtsharesbikself > 0)
                strPayeBikPensions = strPayeBikPensions + " <BenefitInKind amtsharesbikself=\"" + intamtsharesbikself.ToString() + "\"";
            else
                strPayeBikPensions = strPayeBikPensions + " <BenefitInKind ";
            if (intotheramtself > 0)
                strPayeBikPensions = strPayeBikPensions + " otheramtself=\"" + intotheramtself.ToString() + "\"";
            // otherbiktype is normalized, stored back and written without a second Trim, as in the
            // joint builder.
            if (strotherbiktype == null)
                strotherbiktype = "";
            strotherbiktype = GlobalFunction.ChangeText(strotherbiktype.Trim());
            if (strotherbiktype != "")
                strPayeBikPensions = strPayeBikPensions + " otherbiktype=\"" + strotherbiktype + "\"";
            // retirementsavingsamtself closes BenefitInKind in this variant.
            if (intretirementsavingsamtself > 0)
                strPayeBikPensions = strPayeBikPensions + " retirementsavingsamtself=\"" + intretirementsavingsamtself.ToString() + "\"/>";
            else
                strPayeBikPensions = strPayeBikPensions + "/>";

            //ShareOptions
            if (intaggnetgainsself > 0)
                strPayeBikPensions = strPayeBikPensions + " <ShareOptions aggnetgainsself=\"" + intaggnetgainsself.ToString() + "\"";
            else
                strPayeBikPensions = strPayeBikPensions + " <ShareOptions ";
            // ShareOptions keeps the joint builder's order of self attributes: integer amounts
            // first, then double tax figures, then dates, then the remaining integers.
            if (intamtchargeincomeself > 0)
                strPayeBikPensions = strPayeBikPensions + " amtchargeincomeself=\"" + intamtchargeincomeself.ToString() + "\"";
            // The double values are formatted with the current culture, so the decimal separator
            // in the output depends on where the code runs.
            if (dblamtitpaymentself > 0)
                strPayeBikPensions = strPayeBikPensions + " amtitpaymentself=\"" + dblamtitpaymentself.ToString() + "\"";
            if (dblamttaxdueself > 0)
                strPayeBikPensions = strPayeBikPensions + " amttaxdueself=\"" + dblamttaxdueself.ToString() + "\"";
            if (intchargeableself > 0)
                strPayeBikPensions = strPayeBikPensions + " chargeableself=\"" + intchargeableself.ToString() + "\"";
            // Dates equal to DateTime.MinValue are omitted. Others use the culture-dependent short
            // date pattern, as in the joint builder.
            if (dtdateexcercisedself != Convert.ToDateTime(null))
                strPayeBikPensions = strPayeBikPensions + " dateexcercisedself=\"" + dtdateexcercisedself.ToShortDateString() + "\"";
            if (dtdatesaleself != Convert.ToDateTime(null))
                strPayeBikPensions = strPayeBikPensions + " datesaleself=\"" + dtdatesaleself.ToShortDateString() + "\"";
            if (dtdateshareoptionexcercisedself != Convert.ToDateTime(null))
                strPayeBikPensions = strPayeBikPensions + " dateshareoptionexcercisedself=\"" + dtdateshareoptionexcercisedself.ToShortDateString() + "\"";
            if (intdeferredchargeableself > 0)
                strPayeBikPensions = strPayeBikPensions + " deferredchargeableself=\"" + intdeferredchargeableself.ToString() + "\"";
            if (intdisposedself > 0)
                strPayeBikPensions = strPayeBikPensions + " disposedself=\"" + intdisposedself.ToString() + "\"";
            if (intmvsharesperiodbself > 0)
                strPayeBikPensions = strPayeBikPensions + " mvsharesperiodbself=\"" + intmvsharesperiodbself.ToString() + "\"";
            if (intnotdisposedself > 0)
                strPayeBikPensions = strPayeBikPensions + " notdisposedself=\"" + intnotdisposedself.ToString() + "\"";
            // rateoftaxself closes ShareOptions in this variant.
            if (intrateoftaxself > 0)
                strPayeBikPensions = strPayeBikPensions + " rateoftaxself=\"" + intrateoftaxself.ToString() + "\"/>";
            else
                strPayeBikPensions = strPayeBikPensions + "/>";

            //Tax
            if (dblpaidself > 0)
                strPayeBikPensions = strPayeBikPensions + " <PayeTax paidself=\"" + dblpaidself.ToString() + "\"";
            else
                strPayeBikPensions = strPayeBikPensions + " <PayeTax ";
            // The repaid and underpaid doubles are written only when positive. A zero or negative
            // value leaves the attribute out.
            if (dblrepaidself > 0)
                strPayeBikPensions = strPayeBikPensions + " repaidself=\"" + dblrepaidself.ToString() + "\"";
            // underpaidself closes PayeTax in this variant.
            if (dblunderpaidself > 0)
                strPayeBikPensions = strPayeBikPensions + " underpaidself=\"" + dblunderpaidself.ToString() + "\"/>";
            else
                strPayeBikPensions = strPayeBikPensions + "/>";

            //Welfare Details
            if (intamtcarersallowanceself > 0)
                strPayeBikPensions = strPayeBikPensions + " <SocialWelfare amtcarersallowanceself=\"" + intamtcarersallowanceself.ToString() + "\"";
            else
                strPayeBikPensions = strPayeBikPensions + " <SocialWelfare ";
            // SocialWelfare follows the same pattern as the other elements, with benefitsself and
            // welfareincomeself after the opening carer's allowance.
            if (intbenefitsself > 0)
                strPayeBikPensions = strPayeBikPensions + " benefitsself=\"" + intbenefitsself.ToString() + "\"";
            // welfareincomeself closes the final element, so the result always ends with "/>".
            if (intwelfareincomeself > 0)
                strPayeBikPensions = strPayeBikPensions + " welfareincomeself=\"" + intwelfareincomeself.ToString() + "\"/>";
            else
                strPayeBikPensions = strPayeBikPensions + "/>";

            // For example, with only intsalarypayeself = 30000 and dblpaidself = 6000.5 set, the
            // result begins <Employment  salarypayeself="30000"/> <Expenses /> and contains
            // <PayeTax paidself="6000.5"/> under a decimal-point culture.
            return strPayeBikPensions;
        }
    }
}
