/*
 * Builds XML fragments for a personal tax credits return by string concatenation, reading amounts,
 * flags and text from members of the partial clsPTaxPersonalTaxCredits class plus a few values
 * passed as arguments. PersonalTaxCreditReturn1_2007 writes self and spouse attributes for each
 * element, while PersonalTaxCreditReturn_2007 writes the same element sequence with most spouse
 * attributes left out. Both emit elements in one fixed order, ending with PersonalTaxCredit,
 * WidowedParentCredit and an empty AgeTaxCredit, and return them as siblings without a wrapping
 * root. Several text members are trimmed, passed through GlobalFunction.ChangeText and written
 * back, so calling either method changes those members as a side effect, and all members read must
 * be set before the call.
 */
using System;

namespace PT_BusinessLayer
{
    public partial class clsPTaxPersonalTaxCredits
    {
        /// <summary>
        /// Returns the fragment with both self and spouse values. Each element is built in pieces:
        /// the first attribute is written together with the opening tag when its value qualifies,
        /// otherwise the bare tag name is written; middle attributes are appended one by one; the
        /// last attribute carries the closing "/&gt;", and if it does not qualify a lone "/&gt;" is
        /// appended instead. intps and intpss feed LoanInterest, while intiris, intirisp,
        /// strtenppsns and strtenppsnsp feed NonResidentLandlord.
        /// </summary>
        public string PersonalTaxCreditReturn1_2007(int intps, int intpss, int intiris, int intirisp, string strtenppsns, string strtenppsnsp, int TaxYear)
        {
            string str;
            str = "";
            // amtmedexpenses is written only for a positive intreliefclaimed and is capped at
            // eight digits: 123456789 becomes "99999999", while 5000 stays "5000". A zero or
            // negative value leaves the bare opening tag so the description can still attach.
            if (intreliefclaimed > 0)
            {
                if (intreliefclaimed > 99999999)
                    str = str + " <MedicalExpenses amtmedexpenses=" + "\"" + "99999999" + "\"" + "";
                else
                    str = str + " <MedicalExpenses amtmedexpenses=" + "\"" + intreliefclaimed + "\"" + "";
            }

            else
                str = str + " <MedicalExpenses ";

            // A null description becomes an empty string first, because Trim on null would throw;
            // the cleaned text is then stored back into the member, not just used locally.
            if (strotherespensesdesc == null)
                strotherespensesdesc = "";

            strotherespensesdesc = GlobalFunction.ChangeText(strotherespensesdesc.Trim());

            // Unlike the other elements, MedicalExpenses is closed with ">" rather than "/>",
            // because it holds the nested MedicalExpensesDtls block that is closed explicitly
            // further down.
            if (strotherespensesdesc != "")
                str = str + " otherespensesdesc=" + "\"" + strotherespensesdesc + "\"" + ">";
            else
                str = str + ">";

            str = str + " <MedicalExpensesDtls> ";

            // Only applianceexpenses and totalexpenses need positive values inside MedExpenses;
            // the middle amounts use != 0, so a negative amount such as -50 is still written as
            // dentalexpenses="-50" while zero is dropped.
            if (intapplianceexpenses > 0)
                str = str + " <MedExpenses applianceexpenses=" + "\"" + intapplianceexpenses + "\"" + "";
            else
                str = str + " <MedExpenses ";

            if (intassessments != 0)
                str = str + " assessments=" + "\"" + intassessments + "\"" + "";

            if (intdentalexpenses != 0)
                str = str + " dentalexpenses=" + "\"" + intdentalexpenses + "\"" + "";

            if (intdiagnosticexpenses != 0)
                str = str + " diagnosticexpenses=" + "\"" + intdiagnosticexpenses + "\"" + "";

            if (intdrugsexpenses != 0)
                str = str + " drugsexpenses=" + "\"" + intdrugsexpenses + "\"" + "";

            if (inthospitalexpenses != 0)
                str = str + " hospitalexpenses=" + "\"" + inthospitalexpenses + "\"" + "";

            if (strnursinghome1 == null)
                strnursinghome1 = "";

            // nursinghome1 is the only text attribute inside MedExpenses and goes through the same
            // null-to-empty, Trim and ChangeText steps, overwriting the member.
            strnursinghome1 = GlobalFunction.ChangeText(strnursinghome1.Trim());

            if (strnursinghome1 != "")
                str = str + " nursinghome1=" + "\"" + strnursinghome1 + "\"" + "";

            if (intnursinghomeexpenses != 0)
                str = str + " nursinghomeexpenses=" + "\"" + intnursinghomeexpenses + "\"" + "";

            if (intorthopticexpenses != 0)
                str = str + " orthopticexpenses=" + "\"" + intorthopticexpenses + "\"" + "";

            if (intotherexpenses != 0)
                str = str + " otherexpenses=" + "\"" + intotherexpenses + "\"" + "";

            if (intphysioexpenses != 0)
                str = str + " physioexpenses=" + "\"" + intphysioexpenses + "\"" + "";

            if (intservices != 0)
                str = str + " services=" + "\"" + intservices + "\"" + "";

            if (intspeechtherapy != 0)
                str = str + " speechtherapy=" + "\"" + intspeechtherapy + "\"" + "";

            // totalexpenses uses the same eight-digit cap as amtmedexpenses and also closes
            // MedExpenses; with no positive total only "/>" is appended.
            if (intamtmedexpenses > 0)
            {
                if (intamtmedexpenses > 99999999)
                    str = str + " totalexpenses=" + "\"" + "99999999" + "\"" + "/>";
                else
                    str = str + " totalexpenses=" + "\"" + intamtmedexpenses + "\"" + "/>";
            }

            else
                str = str + "/>";

            // Deductions sits beside MedExpenses inside MedicalExpensesDtls; compensation and
            // totaldeductions need positive values, insdeduction and publicdeduction only need
            // non-zero ones.
            if (intcompensation > 0)
                str = str + " <Deductions compensation=" + "\"" + intcompensation + "\"" + "";
            else
                str = str + " <Deductions ";

            if (intinsdeduction != 0)
                str = str + " insdeduction=" + "\"" + intinsdeduction + "\"" + "";

            if (intpublicdeduction != 0)
                str = str + " publicdeduction=" + "\"" + intpublicdeduction + "\"" + "";

            if (inttotaldeductions > 0)
                str = str + " totaldeductions=" + "\"" + inttotaldeductions + "\"" + "/>";
            else
                str = str + "/>";

            // These two closing tags must follow Deductions and come in this order, matching the
            // MedicalExpenses and MedicalExpensesDtls tags opened with ">" above; every other
            // element in the fragment is self-closing.
            str = str + "</MedicalExpensesDtls>";

            str = str + "</MedicalExpenses>";

            // HealthInsurance is a two-attribute element: the self amount opens it and the spouse
            // amount closes it, so with both zero the output is " <HealthInsurance />".
            if (intamthealthself > 0)
                str = str + " <HealthInsurance amthealthself=" + "\"" + intamthealthself + "\"" + "";
            else
                str = str + " <HealthInsurance ";

            if (intamthealthspouse > 0)
                str = str + " amthealthspouse=" + "\"" + intamthealthspouse + "\"" + "/>";
            else
                str = str + "/>";

            // BESFilmRelief is appended without a leading space, unlike most elements; amtbesself
            // and seedcapitalspouse are written only when positive, the four middle amounts
            // whenever non-zero.
            if (intamtbesself > 0)
                str = str + "<BESFilmRelief amtbesself=" + "\"" + intamtbesself + "\"" + "";
            else
                str = str + "<BESFilmRelief ";

            if (intamtbesspouse != 0)
                str = str + " amtbesspouse=" + "\"" + intamtbesspouse + "\"" + "";

            if (intamtfilmself != 0)
                str = str + " amtfilmself=" + "\"" + intamtfilmself + "\"" + "";

            if (intamtfilmspouse != 0)
                str = str + " amtfilmspouse=" + "\"" + intamtfilmspouse + "\"" + "";

            if (intseedcapitalself != 0)
                str = str + " seedcapitalself=" + "\"" + intseedcapitalself + "\"" + "";

            if (intseedcapitalspouse > 0)
                str = str + " seedcapitalspouse=" + "\"" + intseedcapitalspouse + "\"" + "/>";
            else
                str = str + "/>";

            // RelativeAllowance mixes its tests: norelative and relativeallowspouse need positive
            // values, while the two middle attributes use >= 0.
            if (intnorelative > 0)
                str = str + " <RelativeAllowance norelative=" + "\"" + intnorelative + "\"" + "";
            else
                str = str + " <RelativeAllowance ";

            // Because of >= 0, a zero is still written, for example norelativespouse="0"; only a
            // negative value leaves these two attributes out.
            if (intnorelativespouse >= 0)
                str = str + " norelativespouse=" + "\"" + intnorelativespouse + "\"" + "";

            if (intrelativeallow >= 0)
                str = str + " relativeallow=" + "\"" + intrelativeallow + "\"" + "";

            if (intrelativeallowspouse > 0)
                str = str + " relativeallowspouse=" + "\"" + intrelativeallowspouse + "\"" + "/>";
            else
                str = str + "/>";

            // Landlord and address text go through null-to-empty, Trim and ChangeText and are
            // written back to their members; the extra Trim when appending works on the already
            // cleaned value.
            if (strlandlord == null)
                strlandlord = "";

            strlandlord = GlobalFunction.ChangeText(strlandlord.Trim());

            if (strlandlord != "")
                str = str + " <RentAllowance landlord=" + "\"" + strlandlord.Trim() + "\"" + "";
            else
                str = str + " <RentAllowance ";

            // landlordppsn is null-guarded but neither trimmed nor passed through ChangeText, so
            // it is written exactly as stored.
            if (strlandlordppsn == null)
                strlandlordppsn = "";

            if (strlandlordppsn != "")
                str = str + " landlordppsn=" + "\"" + strlandlordppsn + "\"" + "";

            if (strlordaddress1 == null)
                strlordaddress1 = "";

            strlordaddress1 = GlobalFunction.ChangeText(strlordaddress1.Trim());

            if (strlordaddress1 != "")
                str = str + " lordaddress1=" + "\"" + strlordaddress1.Trim() + "\"" + "";

            if (strlordaddress2 == null)
                strlordaddress2 = "";

            strlordaddress2 = GlobalFunction.ChangeText(strlordaddress2.Trim());

            if (strlordaddress2 != "")
                str = str + " lordaddress2=" + "\"" + strlordaddress2.Trim() + "\"" + "";

            if (strrentaddress1 == null)
                strrentaddress1 = "";

            strrentaddress1 = GlobalFunction.ChangeText(strrentaddress1.Trim());

            if (strrentaddress1 != "")
                str = str + " rentaddress1=" + "\"" + strrentaddress1.Trim() + "\"" + "";

            if (strrentaddress2 == null)
                strrentaddress2 = "";

            strrentaddress2 = GlobalFunction.ChangeText(strrentaddress2.Trim());

            if (strrentaddress2 != "")
                str = str + " rentaddress2=" + "\"" + strrentaddress2.Trim() + "\"" + "";

            if (strrentaddress3 == null)
                strrentaddress3 = "";

            strrentaddress3 = GlobalFunction.ChangeText(strrentaddress3.Trim());

            if (strrentaddress3 != "")
                str = str + " rentaddress3=" + "\"" + strrentaddress3.Trim() + "\"" + "";

            // rentpaid and rentpaids55 are alternatives: one is written only when the other is
            // zero. With intrentpaid=800 and intrentpaids55=0 the output gets rentpaid="800"; with
            // both positive, or both zero, neither attribute appears.
            if (intrentpaid > 0 && intrentpaids55 == 0)
                str = str + " rentpaid=" + "\"" + intrentpaid + "\"" + "";
            else if (intrentpaid == 0 && intrentpaids55 > 0)
                str = str + " rentpaids55=" + "\"" + intrentpaids55 + "\"" + "";

            // The spouse pair follows the same either-or rule and also carries the closing "/>"
            // for RentAllowance, with a lone "/>" when neither spouse alternative applies.
            if (intrentpaidspouse > 0 && intrentpaids55spouse == 0)
                str = str + " rentpaidspouse=" + "\"" + intrentpaidspouse + "\"" + "/>";
            else if (intrentpaidspouse == 0 && intrentpaids55spouse > 0)
                str = str + " rentpaids55spouse=" + "\"" + intrentpaids55spouse + "\"" + "/>";
            else
                str = str + "/>";

            // HomeAllowance always ends with a lookback attribute, so its tag is opened
            // unconditionally and lookback closes it.
            str = str + " <HomeAllowance ";

            if (intclaim > 0)
                str = str + " claim=" + "\"" + intclaim + "\"" + "";

            // Yes/no members are compared after Trim and ToUpper, so " yes " or "Yes" gives "true"
            // and any other text, including "Y" or an empty string, gives "false". These members
            // are not null-guarded, so a null value throws NullReferenceException here and in the
            // similar checks below.
            if (strlookback.Trim().ToUpper() == "YES")
                str = str + " lookback=" + "\"" + "true" + "\"" + "/>";
            else
                str = str + " lookback=" + "\"" + "false" + "\"" + "/>";

            // BlindAllowance always carries all four flags; the attribute name and opening quote
            // are written first and the branch supplies the value and the closing quote.
            str = str + " <BlindAllowance blindallowself=" + "\"" + "";
            if (strblindallowself.Trim().ToUpper() == "YES")
                str = str + "true" + "\"" + "";
            else
                str = str + "false" + "\"" + "";

            if (strblindallowspouse.Trim().ToUpper() == "YES")
                str = str + " blindallowspouse=" + "\"" + "true" + "\"" + "";
            else
                str = str + " blindallowspouse=" + "\"" + "false" + "\"" + "";

            str = str + " dogallowself=" + "\"" + "";
            if (strdogallowself.Trim().ToUpper() == "YES")
                str = str + "true" + "\"" + "";
            else
                str = str + "false" + "\"" + "";

            // dogallowspouse is the last flag and closes BlindAllowance in both branches.
            if (strdogallowspouse.Trim().ToUpper() == "YES")
                str = str + " dogallowspouse=" + "\"" + "true" + "\"" + "/>";
            else
                str = str + " dogallowspouse=" + "\"" + "false" + "\"" + "/>";

            // JobAssistance and SharePurchase are self/spouse pairs built like HealthInsurance,
            // each amount written only when positive.
            if (intamtjobclaimself > 0)
                str = str + " <JobAssistance amtjobclaimself=" + "\"" + intamtjobclaimself + "\"" + "";
            else
                str = str + " <JobAssistance ";

            if (intamtjobclaimspouse > 0)
                str = str + " amtjobclaimspouse=" + "\"" + intamtjobclaimspouse + "\"" + "/>";
            else
                str = str + "/>";

            if (intamtshareself > 0)
                str = str + " <SharePurchase amtshareself=" + "\"" + intamtshareself + "\"" + "";
            else
                str = str + " <SharePurchase ";

            if (intamtsharespouse > 0)
                str = str + " amtsharespouse=" + "\"" + intamtsharespouse + "\"" + "/>";
            else
                str = str + "/>";

            // SeaAllowance, ServiceCharges and GiftsDonations open with a positive-only self
            // amount, append middle values when non-zero, and close with a positive-only spouse
            // value or a lone "/>".
            if (intseaclaimself > 0)
                str = str + " <SeaAllowance seaclaimself=" + "\"" + intseaclaimself + "\"" + "";
            else
                str = str + " <SeaAllowance ";

            if (intseaclaimspouse != 0)
                str = str + " seaclaimspouse=" + "\"" + intseaclaimspouse + "\"" + "";

            if (intseanodaysself != 0)
                str = str + " seanodaysself=" + "\"" + intseanodaysself + "\"" + "";

            if (intseanodaysspouse != 0)
                str = str + " seanodaysspouse=" + "\"" + intseanodaysspouse + "\"" + "";

            if (intseasalaryself != 0)
                str = str + " seasalaryself=" + "\"" + intseasalaryself + "\"" + "";

            if (intseasalaryspouse > 0)
                str = str + " seasalaryspouse=" + "\"" + intseasalaryspouse + "\"" + "/>";
            else
                str = str + "/>";

            if (intscannualself > 0)
                str = str + " <ServiceCharges scannualself=" + "\"" + intscannualself + "\"" + "";
            else
                str = str + " <ServiceCharges ";

            if (intscannualspouse != 0)
                str = str + " scannualspouse=" + "\"" + intscannualspouse + "\"" + "";

            if (intsctagsystemself != 0)
                str = str + " sctagsystemself=" + "\"" + intsctagsystemself + "\"" + "";

            if (intsctagsystemspouse > 0)
                str = str + " sctagsystemspouse=" + "\"" + intsctagsystemspouse + "\"" + "/>";
            else
                str = str + "/>";

            if (intapprovedbodies > 0)
                str = str + " <GiftsDonations approvedbodies=" + "\"" + intapprovedbodies + "\"" + "";
            else
                str = str + " <GiftsDonations ";

            if (intapprovedbodiesspouse != 0)
                str = str + " approvedbodiesspouse=" + "\"" + intapprovedbodiesspouse + "\"" + "";

            if (intapprovedsportbodies != 0)
                str = str + " approvedsportbodies=" + "\"" + intapprovedsportbodies + "\"" + "";

            if (intapprovedsportbodiesspouse > 0)
                str = str + " approvedsportbodiesspouse=" + "\"" + intapprovedsportbodiesspouse + "\"" + "/>";
            else
                str = str + "/>";

            // IncapacitatedPersonAllow and TuitionFees follow the same two-attribute self/spouse
            // pattern as HealthInsurance.
            if (intincappersonallow > 0)
                str = str + " <IncapacitatedPersonAllow incappersonallow=" + "\"" + intincappersonallow + "\"" + "";
            else
                str = str + " <IncapacitatedPersonAllow ";

            if (intincappersonallowspouse > 0)
                str = str + " incappersonallowspouse=" + "\"" + intincappersonallowspouse + "\"" + "/>";
            else
                str = str + "/>";

            if (intapprovedcollegesself > 0)
                str = str + " <TuitionFees approvedcollegesself=" + "\"" + intapprovedcollegesself + "\"" + "";
            else
                str = str + " <TuitionFees ";

            if (intapprovedcollegesspouse > 0)
                str = str + " approvedcollegesspouse=" + "\"" + intapprovedcollegesspouse + "\"" + "/>";
            else
                str = str + "/>";

            // OccupierRelief always writes the self and spouse incentive flags as true or false;
            // occupierreliefself follows when non-zero, and occupierreliefspouse only when
            // positive, closing the element.
            str = str + " <OccupierRelief indicatepropincentiveself=" + "\"" + "";
            if (strindicatepropincentiveself.Trim().ToUpper() == "YES")
                str = str + "true" + "\"" + "";
            else
                str = str + "false" + "\"" + "";

            if (strindicatepropincentivespouse.Trim().ToUpper() == "YES")
                str = str + " indicatepropincentivespouse=" + "\"" + "true" + "\"" + "";
            else
                str = str + " indicatepropincentivespouse=" + "\"" + "false" + "\"" + "";

            if (intoccupierreliefself != 0)
                str = str + " occupierreliefself=" + "\"" + intoccupierreliefself + "\"" + "";

            if (intoccupierreliefspouse > 0)
                str = str + " occupierreliefspouse=" + "\"" + intoccupierreliefspouse + "\"" + "/>";
            else
                str = str + "/>";

            // TradeUnion has only the two flags, both always written, the spouse flag closing the
            // element.
            str = str + " <TradeUnion tradeunionsubself=" + "\"" + "";
            if (strtradeunionsubself.Trim().ToUpper() == "YES")
                str = str + "true" + "\"" + "";
            else
                str = str + "false" + "\"" + "";

            if (strtradeunionsubspouse.Trim().ToUpper() == "YES")
                str = str + " tradeunionsubspouse=" + "\"" + "true" + "\"" + "/>";
            else
                str = str + " tradeunionsubspouse=" + "\"" + "false" + "\"" + "/>";

            // numincapchild is a count written only when positive; it closes
            // IncapacitatedChildAllow.
            if (intincapchildallowamt > 0)
                str = str + " <IncapacitatedChildAllow incapchildallowamt=" + "\"" + intincapchildallowamt + "\"" + "";
            else
                str = str + " <IncapacitatedChildAllow ";

            if (intnumincapchild > 0)
                str = str + " numincapchild=" + "\"" + intnumincapchild + "\"" + "/>";
            else
                str = str + "/>";

            // LoanInterest takes its values from the intps and intpss arguments rather than class
            // members, writing each only when positive.
            if (intps > 0)
                str = str + " <LoanInterest intpaidself=" + "\"" + intps + "\"" + "";
            else
                str = str + " <LoanInterest ";

            if (intpss > 0)
                str = str + " intpaidspouse=" + "\"" + intpss + "\"" + "/>";
            else
                str = str + "/>";

            // YearOfMarriage writes its amounts only when positive but always ends with the
            // yomrelief flag, which closes the element.
            if (intamtrepaymentclaimedself > 0)
                str = str + " <YearOfMarriage amtrepaymentclaimedself=" + "\"" + intamtrepaymentclaimedself + "\"" + "";
            else
                str = str + " <YearOfMarriage ";

            if (intamtrepaymentclaimedspouse > 0)
                str = str + " amtrepaymentclaimedspouse=" + "\"" + intamtrepaymentclaimedspouse + "\"" + "";

            if (intamtspouseincome > 0)
                str = str + " amtspouseincome=" + "\"" + intamtspouseincome + "\"" + "";

            str = str + " yomrelief=" + "\"" + "";
            if (stryomrelief.Trim().ToUpper() == "YES")
                str = str + "true" + "\"" + "/>";
            else
                str = str + "false" + "\"" + "/>";

            // NonResidentLandlord takes its amounts and tenant numbers from the arguments.
            // strtenppsns and strtenppsnsp are trimmed only for the length test, so they must not
            // be null, and a non-empty value is written untrimmed.
            if (intiris > 0)
                str = str + " <NonResidentLandlord amttaxwithheldself=" + "\"" + intiris + "\"" + "";
            else
                str = str + " <NonResidentLandlord ";

            if (intirisp > 0)
                str = str + " amttaxwithheldspouse=" + "\"" + intirisp + "\"" + "";

            if (strtenppsns.Trim().Length > 0)
                str = str + " tenantppsnself=" + "\"" + strtenppsns + "\"" + "";

            // With no spouse tenant number, the element is closed by a lone "/>" whichever of the
            // later branches is taken.
            if (strtenppsnsp.Trim().Length > 0)
                str = str + " tenantppsnspouse=" + "\"" + strtenppsnsp + "\"" + "/>";
            else if (intiris > 0 || intirisp > 0 || strtenppsns.Trim().Length > 0 || strtenppsnsp.Trim().Length > 0)
                str = str + "/>";
            else
                str = str + "/>";

            // In this method PersonalTaxCredit always carries an amount, so a zero credit is
            // written as amount="0".
            str = str + "<PersonalTaxCredit" + " amount=" + "\"" + intamtpersonaltaxcredit + "\"" + "/>";

            // The widowed parent amount is written as concatenated, without a cap; zero or
            // negative gives an empty WidowedParentCredit element.
            if (dblamtwidowedparentcredit > 0)
                str = str + " <WidowedParentCredit" + " amount=" + "\"" + dblamtwidowedparentcredit + "\"" + "/>";
            else
                str = str + "<WidowedParentCredit/>";

            // AgeTaxCredit is always written empty; no member feeds it.
            str = str + "<AgeTaxCredit/>";

            // The result is a run of sibling elements with no root, so it forms well-formed XML
            // only once placed inside an enclosing element.
            return str;
        }

        /// <summary>
        /// Builds the same element sequence as PersonalTaxCreditReturn1_2007 but with self values
        /// only: spouse attributes are dropped from every self/spouse element except
        /// YearOfMarriage, which still writes amtrepaymentclaimedspouse and amtspouseincome. The
        /// medical expenses block, the text cleaning and the yes/no handling are the same, so the
        /// same members are rewritten by ChangeText.
        /// </summary>
        public string PersonalTaxCreditReturn_2007(int intps, int intpss, int intiris, int intirisp, string strtenppsns, string strtenppsnsp, int TaxYear)
        {
            string str;
            str = "";
            if (intreliefclaimed > 0)
            {
                if (intreliefclaimed > 99999999)
                    str = str + " <MedicalExpenses amtmedexpenses=" + "\"" + "99999999" + "\"" + "";
                else
                    str = str + " <MedicalExpenses amtmedexpenses=" + "\"" + intreliefclaimed + "\"" + "";
            }

            else
                str = str + " <MedicalExpenses ";

            if (strotherespensesdesc == null)
                strotherespensesdesc = "";

            strotherespensesdesc = GlobalFunction.ChangeText(strotherespensesdesc.Trim());

            if (strotherespensesdesc != "")
                str = str + " otherespensesdesc=" + "\"" + strotherespensesdesc + "\"" + ">";
            else
                str = str + ">";

            str = str + " <MedicalExpensesDtls> ";

            if (intapplianceexpenses > 0)
                str = str + " <MedExpenses applianceexpenses=" + "\"" + intapplianceexpenses + "\"" + "";
            else
                str = str + " <MedExpenses ";

            if (intassessments != 0)
                str = str + " assessments=" + "\"" + intassessments + "\"" + "";

            if (intdentalexpenses != 0)
                str = str + " dentalexpenses=" + "\"" + intdentalexpenses + "\"" + "";

            if (intdiagnosticexpenses != 0)
                str = str + " diagnosticexpenses=" + "\"" + intdiagnosticexpenses + "\"" + "";

            if (intdrugsexpenses != 0)
                str = str + " drugsexpenses=" + "\"" + intdrugsexpenses + "\"" + "";

            if (inthospitalexpenses != 0)
                str = str + " hospitalexpenses=" + "\"" + inthospitalexpenses + "\"" + "";

            if (strnursinghome1 == null)
                strnursinghome1 = "";

            strnursinghome1 = GlobalFunction.ChangeText(strnursinghome1.Trim());

            if (strnursinghome1 != "")
                str = str + " nursinghome1=" + "\"" + strnursinghome1 + "\"" + "";

            if (intnursinghomeexpenses != 0)
                str = str + " nursinghomeexpenses=" + "\"" + intnursinghomeexpenses + "\"" + "";

            if (intorthopticexpenses != 0)
                str = str + " orthopticexpenses=" + "\"" + intorthopticexpenses + "\"" + "";

            if (intotherexpenses != 0)
                str = str + " otherexpenses=" + "\"" + intotherexpenses + "\"" + "";

            if (intphysioexpenses != 0)
                str = str + " physioexpenses=" + "\"" + intphysioexpenses + "\"" + "";

            if (intservices != 0)
                str = str + " services=" + "\"" + intservices + "\"" + "";

            if (intspeechtherapy != 0)
                str = str + " speechtherapy=" + "\"" + intspeechtherapy + "\"" + "";

            if (intamtmedexpenses > 0)
            {
                if (intamtmedexpenses > 99999999)
                    str = str + " totalexpenses=" + "\"" + "99999999" + "\"" + "/>";
                else
                    str = str + " totalexpenses=" + "\"" + intamtmedexpenses + "\"" + "/>";
            }

            else
                str = str + "/>";

            if (intcompensation > 0)
                str = str + " <Deductions compensation=" + "\"" + intcompensation + "\"" + "";
            else
                str = str + " <Deductions ";

            if (intinsdeduction != 0)
                str = str + " insdeduction=" + "\"" + intinsdeduction + "\"" + "";

            if (intpublicdeduction != 0)
                str = str + " publicdeduction=" + "\"" + intpublicdeduction + "\"" + "";

            if (inttotaldeductions > 0)
                str = str + " totaldeductions=" + "\"" + inttotaldeductions + "\"" + "/>";
            else
                str = str + "/>";

            str = str + "</MedicalExpensesDtls>";

            str = str + "</MedicalExpenses>";

            // Without a spouse attribute, the self amount both opens and closes HealthInsurance; a
            // zero or negative amount gives the compact "<HealthInsurance/>" with no leading
            // space.
            if (intamthealthself > 0)
                str = str + " <HealthInsurance amthealthself=" + "\"" + intamthealthself + "\"" + "/>";
            else
                str = str + "<HealthInsurance/>";

            if (intamtbesself > 0)
                str = str + "<BESFilmRelief amtbesself=" + "\"" + intamtbesself + "\"" + "";
            else
                str = str + "<BESFilmRelief ";

            if (intamtfilmself != 0)
                str = str + " amtfilmself=" + "\"" + intamtfilmself + "\"" + "";

            // seedcapitalself is the closing attribute here and so needs a positive value, whereas
            // the two-sided version writes it whenever non-zero.
            if (intseedcapitalself > 0)
                str = str + " seedcapitalself=" + "\"" + intseedcapitalself + "\"" + "/>";
            else
                str = str + "/>";

            if (intnorelative > 0)
                str = str + " <RelativeAllowance norelative=" + "\"" + intnorelative + "\"" + "";
            else
                str = str + " <RelativeAllowance ";

            // relativeallow closes RelativeAllowance here and needs a positive value, while the
            // two-sided version also writes zero.
            if (intrelativeallow > 0)
                str = str + " relativeallow=" + "\"" + intrelativeallow + "\"" + "/>";
            else
                str = str + "/>";

            if (strlandlord == null)
                strlandlord = "";

            strlandlord = GlobalFunction.ChangeText(strlandlord.Trim());

            if (strlandlord != "")
                str = str + " <RentAllowance landlord=" + "\"" + strlandlord.Trim() + "\"" + "";
            else
                str = str + " <RentAllowance ";

            if (strlandlordppsn == null)
                strlandlordppsn = "";

            if (strlandlordppsn != "")
                str = str + " landlordppsn=" + "\"" + strlandlordppsn + "\"" + "";

            if (strlordaddress1 == null)
                strlordaddress1 = "";

            strlordaddress1 = GlobalFunction.ChangeText(strlordaddress1.Trim());

            if (strlordaddress1 != "")
                str = str + " lordaddress1=" + "\"" + strlordaddress1.Trim() + "\"" + "";

            if (strlordaddress2 == null)
                strlordaddress2 = "";

            strlordaddress2 = GlobalFunction.ChangeText(strlordaddress2.Trim());

            if (strlordaddress2 != "")
                str = str + " lordaddress2=" + "\"" + strlordaddress2.Trim() + "\"" + "";

            if (strrentaddress1 == null)
                strrentaddress1 = "";

            strrentaddress1 = GlobalFunction.ChangeText(strrentaddress1.Trim());

            if (strrentaddress1 != "")
                str = str + " rentaddress1=" + "\"" + strrentaddress1.Trim() + "\"" + "";

            if (strrentaddress2 == null)
                strrentaddress2 = "";

            strrentaddress2 = GlobalFunction.ChangeText(strrentaddress2.Trim());

            if (strrentaddress2 != "")
                str = str + " rentaddress2=" + "\"" + strrentaddress2.Trim() + "\"" + "";

            if (strrentaddress3 == null)
                strrentaddress3 = "";

            strrentaddress3 = GlobalFunction.ChangeText(strrentaddress3.Trim());

            if (strrentaddress3 != "")
                str = str + " rentaddress3=" + "\"" + strrentaddress3.Trim() + "\"" + "";

            // With no spouse pair to follow, the chosen rent attribute closes RentAllowance
            // itself; when neither alternative applies, a lone "/>" closes it.
            if (intrentpaid > 0 && intrentpaids55 == 0)
                str = str + " rentpaid=" + "\"" + intrentpaid + "\"" + "/>";
            else if (intrentpaid == 0 && intrentpaids55 > 0)
                str = str + " rentpaids55=" + "\"" + intrentpaids55 + "\"" + "/>";
            else
                str = str + "/>";

            str = str + " <HomeAllowance ";

            if (intclaim > 0)
                str = str + " claim=" + "\"" + intclaim + "\"" + "";

            if (strlookback.Trim().ToUpper() == "YES")
                str = str + " lookback=" + "\"" + "true" + "\"" + "/>";
            else
                str = str + " lookback=" + "\"" + "false" + "\"" + "/>";

            str = str + " <BlindAllowance blindallowself=" + "\"" + "";
            if (strblindallowself.Trim().ToUpper() == "YES")
                str = str + "true" + "\"" + "";
            else
                str = str + "false" + "\"" + "";
            // dogallowself becomes the closing flag of BlindAllowance in this variant, since
            // neither spouse flag is written.
            str = str + " dogallowself=" + "\"" + "";
            if (strdogallowself.Trim().ToUpper() == "YES")
                str = str + "true" + "\"" + "/>";
            else
                str = str + "false" + "\"" + "/>";

            // Self-only elements such as JobAssistance and SharePurchase reduce to a single test:
            // the amount closes the tag, or an empty element is written.
            if (intamtjobclaimself > 0)
                str = str + " <JobAssistance amtjobclaimself=" + "\"" + intamtjobclaimself + "\"" + "/>";
            else
                str = str + " <JobAssistance/>";

            if (intamtshareself > 0)
                str = str + " <SharePurchase amtshareself=" + "\"" + intamtshareself + "\"" + "/>";
            else
                str = str + " <SharePurchase/>";

            if (intseaclaimself > 0)
                str = str + " <SeaAllowance seaclaimself=" + "\"" + intseaclaimself + "\"" + "";
            else
                str = str + " <SeaAllowance ";

            // Sea and service amounts that the two-sided version writes when non-zero are written
            // here only when positive, so for example a negative seanodaysself is dropped.
            if (intseanodaysself > 0)
                str = str + " seanodaysself=" + "\"" + intseanodaysself + "\"" + "";

            if (intseasalaryself > 0)
                str = str + " seasalaryself=" + "\"" + intseasalaryself + "\"" + "/>";
            else
                str = str + "/>";

            if (intscannualself > 0)
                str = str + " <ServiceCharges scannualself=" + "\"" + intscannualself + "\"" + "";
            else
                str = str + " <ServiceCharges ";

            if (intsctagsystemself > 0)
                str = str + " sctagsystemself=" + "\"" + intsctagsystemself + "\"" + "/>";
            else
                str = str + "/>";

            if (intapprovedbodies > 0)
                str = str + " <GiftsDonations approvedbodies=" + "\"" + intapprovedbodies + "\"" + "";
            else
                str = str + " <GiftsDonations ";

            // approvedsportbodies is the closing attribute of GiftsDonations here and so needs a
            // positive value.
            if (intapprovedsportbodies > 0)
                str = str + " approvedsportbodies=" + "\"" + intapprovedsportbodies + "\"" + "/>";
            else
                str = str + "/>";

            if (intincappersonallow > 0)
                str = str + " <IncapacitatedPersonAllow incappersonallow=" + "\"" + intincappersonallow + "\"" + "/>";
            else
                str = str + " <IncapacitatedPersonAllow/>";

            if (intapprovedcollegesself > 0)
                str = str + " <TuitionFees approvedcollegesself=" + "\"" + intapprovedcollegesself + "\"" + "/>";
            else
                str = str + " <TuitionFees/>";

            str = str + " <OccupierRelief indicatepropincentiveself=" + "\"" + "";
            if (strindicatepropincentiveself.Trim().ToUpper() == "YES")
                str = str + "true" + "\"" + "";
            else
                str = str + "false" + "\"" + "";

            if (intoccupierreliefself > 0)
                str = str + " occupierreliefself=" + "\"" + intoccupierreliefself + "\"" + "/>";
            else
                str = str + "/>";

            str = str + " <TradeUnion tradeunionsubself=" + "\"" + "";
            if (strtradeunionsubself.Trim().ToUpper() == "YES")
                str = str + "true" + "\"" + "/>";
            else
                str = str + "false" + "\"" + "/>";

            if (intincapchildallowamt > 0)
                str = str + " <IncapacitatedChildAllow incapchildallowamt=" + "\"" + intincapchildallowamt + "\"" + "";
            else
                str = str + " <IncapacitatedChildAllow ";

            if (intnumincapchild > 0)
                str = str + " numincapchild=" + "\"" + intnumincapchild + "\"" + "/>";
            else
                str = str + "/>";

            // LoanInterest always writes intpaidself, even when intps is zero or negative, unlike
            // the two-sided version, which leaves non-positive values out.
            str = str + " <LoanInterest intpaidself=" + "\"" + intps + "\"" + "/>";

            if (intamtrepaymentclaimedself > 0)
                str = str + " <YearOfMarriage amtrepaymentclaimedself=" + "\"" + intamtrepaymentclaimedself + "\"" + "";
            else
                str = str + " <YearOfMarriage ";

            // YearOfMarriage is the one element that keeps its spouse-related attributes in this
            // self-only variant.
            if (intamtrepaymentclaimedspouse > 0)
                str = str + " amtrepaymentclaimedspouse=" + "\"" + intamtrepaymentclaimedspouse + "\"" + "";

            if (intamtspouseincome > 0)
                str = str + " amtspouseincome=" + "\"" + intamtspouseincome + "\"" + "";

            str = str + " yomrelief=" + "\"" + "";
            if (stryomrelief.Trim().ToUpper() == "YES")
                str = str + "true" + "\"" + "/>";
            else
                str = str + "false" + "\"" + "/>";

            if (intiris > 0)
                str = str + " <NonResidentLandlord amttaxwithheldself=" + "\"" + intiris + "\"" + "";
            else
                str = str + " <NonResidentLandlord ";

            // The self tenant number is the closing attribute here; strtenppsns must not be null
            // because it is trimmed for the test.
            if (strtenppsns.Trim().Length > 0)
                str = str + " tenantppsnself=" + "\"" + strtenppsns + "\"" + "/>";
            else
                str = str + "/>";

            // A non-positive credit gives an empty PersonalTaxCredit element here instead of
            // amount="0".
            if (intamtpersonaltaxcredit > 0)
                str = str + "<PersonalTaxCredit" + " amount=" + "\"" + intamtpersonaltaxcredit + "\"" + "/>";
            else
                str = str + "<PersonalTaxCredit/>";

            if (dblamtwidowedparentcredit > 0)
                str = str + " <WidowedParentCredit" + " amount=" + "\"" + dblamtwidowedparentcredit + "\"" + "/>";
            else
                str = str + "<WidowedParentCredit/>";

            str = str + "<AgeTaxCredit/>";

            // Returns the self-only fragment, ending with the same WidowedParentCredit and
            // AgeTaxCredit elements as the two-sided version.
            return str;
        }
    }
}
